/*
 * Lets the user split a task's quantity into piles and print one label per pile. LoadMethod
 * fetches the task's parts from the web service as JSON and turns each row into a card button in
 * panel1, with matching entries in lstBtn. textBox1 holds a "+"-separated split that is checked
 * against the task quantity on every keystroke, with the running sum in label3. btnCheck_Click
 * sends the split to TaskPartAdd and reloads the cards on success. The card and print-all buttons
 * open ReceiveFrmPrint for each pile, and Resize rebuilds the cards to fit the new panel width.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using CyreVik.Model;
using Newtonsoft.Json;
using CyreVik.TransServiceRef;
using System.Threading;

namespace CyreVik
{
    public partial class TaskPartFrm : Form
    {
        /// <summary>
        /// An empty taskNo means the parameterless constructor was used, and Load then shows an
        /// error and closes the form.
        /// </summary>
        string taskNo = string.Empty;
        /// <summary>
        /// The quantity is kept as text and parsed back with int.Parse wherever sums are compared;
        /// btnCheck_Click also compares it as text to spot the single-pile default.
        /// </summary>
        string taskQty = string.Empty;
        string keyId = string.Empty;
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// The key is read once when the form is built and passed as the first argument to every
        /// service call here.
        /// </summary>
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        DataTable rrDt = new DataTable();
        /// <summary>
        /// Holds the cards in the order they were added to panel1. btnAll_Click indexes it by panel
        /// position, so LoadMethod always rebuilds both together.
        /// </summary>
        List<Button> lstBtn = new List<Button>();
        /// <summary>
        /// Holds the "+"-joined quantities of the last load. btnCheck_Click returns without calling
        /// the service while the input still equals it.
        /// </summary>
        string sViewTxt = string.Empty;

        public TaskPartFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// keyId is not used on this form itself; it is handed on to each ReceiveFrmPrint dialog.
        /// </summary>
        public TaskPartFrm(string sTaskNo, int iQty, string keyId)
        {
            InitializeComponent();
            taskNo = sTaskNo;
            taskQty = iQty.ToString();
            this.keyId = keyId;
        }

        /// <summary>
        /// Load任务堆数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TaskPartFrm_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(taskNo))
            {
                lbltaskNo.Text = taskNo;
                lblQty.Text = taskQty;
                LoadMethod();
                // The print-all button is enabled only when LoadMethod actually placed cards in
                // the panel.
                if (panel1.Controls.Count > 0)
                {
                    btnAll.Enabled = true;
                }
                else
                {
                    btnAll.Enabled = false;
                }
            }
            else
            {
                MessageBox.Show("Error!");
                this.Close();
            }
        }

        /// <summary>
        /// 加载堆数
        /// </summary>
        private void LoadMethod()
        {
            // When the service returns null or empty, nothing below runs, so the previous cards,
            // text and sViewTxt stay as they were.
            string ws = transClient.GetPartList(sKey, taskNo);
            if (!string.IsNullOrEmpty(ws))
            {
                // The cards of the last load go with their fonts, which the panel does not free.
                foreach (Button old in lstBtn) { Font oldFont = old.Font; old.Dispose(); oldFont.Dispose(); }
                this.panel1.Controls.Clear();
                int x = 6;
                int y = 8;
                // Each row must carry printNo, id and partQty columns, which are read below to
                // build the card.
                rrDt = (DataTable)JsonConvert.DeserializeObject(ws, (typeof(DataTable)));
                int iNum = 0;
                lstBtn = new List<Button>();
                
                btnAll.Visible = true;
                int lengh = rrDt.Rows.Count;
                List<string> QtyList = new List<string>();
                for (int i = 0; i < lengh; i++)
                {
                    Button btn = new Button();
                    btn.Size = new Size(175, 40);
                    btn.Click += new EventHandler(this.btnCard_Click);
                    btn.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold);//字体 
                    btn.Name = rrDt.Rows[i]["printNo"].ToString();
                    // The pile quantity follows the colon, and both print handlers recover it by
                    // splitting the text on ':' and taking the second piece.
                    btn.Text = "第" + rrDt.Rows[i]["id"].ToString() + "张卡:" + rrDt.Rows[i]["partQty"].ToString();
                    QtyList.Add(rrDt.Rows[i]["partQty"].ToString());
                  
                    int pilwidth = panel1.Width;
                    // One column fits per 200 pixels of panel width, and columns are 190 pixels
                    // apart. For example, a 600-wide panel gives 3 columns: cards 0, 1 and 2 sit
                    // at x 6, 196 and 386 with y 8, and card 3 wraps to x 6 at y 58.
                    double iColNo = Math.Floor(pilwidth / 200d);
                    if (iNum % iColNo == 0)
                    {
                        x = 6;
                        // Every row after the first starts 50 pixels lower.
                        if (iNum > 0)
                        {
                            y += 50;
                        }
                    }
                    else x += 190;
                    btn.Location = new Point(x, y);
                    lstBtn.Add(btn);
                    iNum++;
                }
                Button[] cards = lstBtn.ToArray();
                this.panel1.Controls.AddRange(cards);
                sViewTxt = string.Join("+", QtyList.ToArray());
                // Setting the box raises TextChanged, which refreshes label3 with the sum. Because
                // sViewTxt holds the same string, an unedited submit is skipped.
                textBox1.Text = string.Join("+", QtyList.ToArray());
            }
        }

      
        /// <summary>
        /// 确认分堆
        /// 序列化为String
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                string sInput = textBox1.Text;
                // Empty input, or the whole quantity as one number, is sent as an empty list after
                // the user confirms with OK. The form closes only when the service returns "1".
                if (string.IsNullOrEmpty(sInput)||sInput==taskQty)//默认模式
                {
                    MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
                    DialogResult dr = MessageBox.Show(AppString.sDelTitle, AppString.sDelAllTip, messButton);
                    if (dr==DialogResult.OK)
                    {
                        string ReturnStr = transClient.TaskPartAdd(sKey, taskNo, "");
                        if (ReturnStr == "1")
                        {  
                            this.Close(); 
                        }
                    }
                }
                else//堆数模式
                {
                    if (sViewTxt == sInput) return;
                    // Leading and trailing '+' signs are removed before splitting. An empty piece
                    // between two '+' signs, or a non-number, makes int.Parse throw, and the catch
                    // reports it as an input error.
                    string[] partArr = sInput.Trim('+').Split('+');
                    int iSum=0;
                    string sList = string.Empty;
                    List<string> lstInput = new List<string>();
                    foreach (string p in partArr)
                    {
                        // Zero piles are dropped. For example, with taskQty 10, the input "4+0+6"
                        // sums to 10 and is sent as "4;;a||6;;a".
                        if (int.Parse(p) > 0)
                        {
                            lstInput.Add(p + ";;a");
                            iSum += int.Parse(p);
                        }
                    }
                    // The piles must add up to exactly the task quantity; a smaller total is
                    // rejected here even though typing allowed it.
                    if (iSum!=int.Parse(taskQty))
                    { 
                        MessageBox.Show(AppString.sInputErr);
                        return;
                    }
                    sList = string.Join("||", lstInput.ToArray());
                    string ReturnStr = transClient.TaskPartAdd(sKey, taskNo, sList);
                    if (ReturnStr == "1")
                    {
                        // The reload shows the cards as the service now stores them, replacing the
                        // old buttons.
                        LoadMethod();
                        btnAll.Enabled = true;
                    }
                    else return;
                }
            }
            catch
            {
                MessageBox.Show(AppString.sInputErr);
            }
        }

        /// <summary>
        /// 打印label
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCard_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            string partQty = btn.Text.Split(':')[1];
            // The colour marks cards already sent to print during this load; a reload creates
            // fresh buttons without it.
            btn.BackColor = Color.Chocolate;
            string printNo = btn.Name;
            ReceiveFrmPrint rfp = new ReceiveFrmPrint(taskNo, keyId, 1, partQty, printNo);
            rfp.StartPosition = FormStartPosition.CenterScreen;
            rfp.TopMost = true;
            rfp.ShowDialog(this);
        }

        /// <summary>
        /// 循环
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAll_Click(object sender, EventArgs e)
        {   
            if (panel1.Controls.Count > 0)
            {
                // The bound comes from the panel, but the buttons come from lstBtn, which is valid
                // only while both hold the same cards in the same order.
                for (int i = 0; i < panel1.Controls.Count; i++)
                {
                    Button btn = lstBtn[i];
                    if (btn.Visible)
                    {
                        string printNo = btn.Name;
                        string partQty = btn.Text.Split(':')[1];
                        ReceiveFrmPrint rfp = new ReceiveFrmPrint(taskNo, keyId, 1, partQty, printNo);
                        rfp.StartPosition = FormStartPosition.CenterScreen;
                        rfp.TopMost = true;
                        // Each dialog is modal, so the next card's dialog opens only after this
                        // one closes and a two-second wait has passed.
                        rfp.ShowDialog();
                        Thread.Sleep(2000);
                    }
                }
            }
            else
            {
                MessageBox.Show("无可打印任务！请先确定各堆数量");
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Parse failures while typing, such as a letter, are swallowed, which leaves label3
            // unchanged.
            try
            {
               // Stray '+' signs at either end are ignored for checking, so "4+5+" is checked as
               // "4+5".
               string ntext= textBox1.Text.Trim('+');
               if (!string.IsNullOrEmpty(ntext))
               {
                   if (ntext.Contains("+"))
                   {
                       string[] iarr = ntext.Trim('+').Split('+');
                       int sum = 0;
                       foreach (string s in iarr)
                       {
                           sum += int.Parse(s);
                       }
                       // For example, with taskQty 10, typing "4+5+3" sums to 12, so the text is
                       // cut back to "4+5". That change raises TextChanged again, which sets
                       // label3 to 9.
                       if (sum > int.Parse(taskQty))
                       {
                           int a=ntext.LastIndexOf('+');
                           textBox1.Text = ntext.Substring(0, a);
                           MessageBox.Show(AppString.sInputErr);
                           return;
                       }
                       else
                           label3.Text = sum.ToString();
                   }
                   else 
                   {
                       // A single number larger than the task quantity empties the box instead of
                       // trimming it.
                       if (int.Parse(ntext) > int.Parse(taskQty))
                       {
                           textBox1.Text = "";
                           MessageBox.Show(AppString.sInputErr);
                           textBox1.Clear();
                           return;
                       }
                       label3.Text = int.Parse(ntext).ToString();
                   }
               }
               else
                   label3.Text = "0";
            }
            catch
            {

            }
        }

        /// <summary>
        /// 改变窗体大小时，调整标签位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TaskPartFrm_Resize(object sender, EventArgs e)
        {
            // The buttons are rebuilt on every resize so the column count follows the new panel
            // width. Each resize calls the service again; the split being typed is kept.
            string sInput = textBox1.Text;
            LoadMethod();
            // Putting the text back raises TextChanged, so the restored split is checked again and
            // label3 is recomputed.
            textBox1.Text = sInput;
        }
    }
}
