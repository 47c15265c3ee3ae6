/*
 * Lets a user enter a new proofing record, or edit an existing one, and send it to the web
 * service. On load it fills the client list and builds distinct class and sub-style lists from one
 * style table fetched from the service. When a record was passed in, it also selects the matching
 * entries and fills the text boxes. It then fetches a '|'-separated reply holding the craft list,
 * the chosen processes and picture names. Pictures download on a thread-pool thread and the first
 * is shown back on the UI thread. Submit serializes the record plus the chosen craft codes and
 * refreshes an open list form when the service succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyreVik.Dal;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using System.Threading;
using Newtonsoft.Json;

namespace CyreVik
{
    public partial class DevProofInputFrm : Form
    {
        //接口调用
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        //全局变量
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// Null means a new record; otherwise its ProofNo is sent both to the craft query on load
        /// and with the record on submit.
        /// </summary>
        ProofingInfo pInfo = null;//当前打样信息
        string sTaskNoValue = string.Empty;//FrmProofSearch中打开此窗口传入的任务单号值

        /// <summary>
        /// Replaced on load by the service reply and by the FrmSelectCraftCode setter; submit turns
        /// its CraftCode values into the comma list after '|'.
        /// </summary>
        List<ProofProcessInfo> _listProcess = new List<ProofProcessInfo>();//所选工艺
        /// <summary>
        /// Columns are added on load only when the craft reply is non-empty; the craft dialog
        /// receives this table as it stands.
        /// </summary>
        DataTable dtCraftList = new DataTable();//工艺列表

        /// <summary>
        /// Ends with a backslash so picture file names append directly; every ImageLocation is
        /// built the same way, so next/prev can find the current picture by string comparison.
        /// </summary>
        string sPath = AppDomain.CurrentDomain.BaseDirectory + "DownloadFiles\\";//文件下载路径

        /// <summary>
        /// Each row carries a class id and name in a and b, a sub-style id and name in x and y, and
        /// the style Guid in g, as the Select calls below read them.
        /// </summary>
        DataTable dtStyle = new DataTable();//款式大分类、小分类列表
        /// <summary>
        /// Distinct (a, b) pairs sorted by b, one combo entry per class.
        /// </summary>
        DataTable dClass = new DataTable();//款式大分类列表
        /// <summary>
        /// Distinct (x, y) pairs sorted by y, listed for every class alike.
        /// </summary>
        DataTable dStyle = new DataTable();//款式小分类列表

        
        /// <summary>
        /// 打样信息录入
        /// </summary>
        /// <param name="model">打样信息（有则为编辑，无则为新增）</param>
        /// <param name="sTaskNo">打样任务信息</param>
        public DevProofInputFrm(ProofingInfo model, string sTaskNo)
        {
            InitializeComponent();
            pInfo = model;
            sTaskNoValue = sTaskNo;
        }
        #region 属性
        /// <summary>
        /// 款式列表值
        /// </summary>
        public string FrmCraftStyleList
        {
            set
            {
                // Writes straight into the read-only text box, so submit picks up the new text as
                // CraftNameList.
                tbxCraftNameList.Text = value;
            }
        }
        /// <summary>
        /// 工艺code
        /// </summary>
        public List<ProofProcessInfo> FrmSelectCraftCode
        {
            set
            {
                // Replaces the list reference; submit reads whatever list is held when it is
                // clicked.
                _listProcess = value;
            }
        }
        /// <summary>
        /// Null until load finds a picture segment; next/prev check for null and empty before using
        /// it.
        /// </summary>
        public List<PicInfo> listPic
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void ProofInputFrm_Load(object sender, EventArgs e)
        {
            // Hidden until load finds at least one picture.
            btnNext.Visible = false;
            btnPrev.Visible = false;
            //绑定客户
            Tb_ClientDal.GetClientMethod(this.cbxClient,UserLoginInfo.CurrentUserInfo.DtAllClient,1);
            //绑定服装款式
            string sReturn = transClient.GetAllStyle(sKey);
            dtStyle = JsonConvert.DeserializeObject<DataTable>(sReturn);
            DataView dataView = dtStyle.DefaultView;
            dataView.Sort = "b ASC";
            // ToTable(true, ...) keeps one row per distinct (a, b) combination, in the view's
            // current sort; e.g. three styles under class 1 give a single class row.
            dClass = dataView.ToTable(true, new string[] { "a", "b" });
            dataView.Sort = "y ASC";
            dStyle = dataView.ToTable(true, new string[] { "x", "y" });
            // Must run after dClass and dStyle are built, since both methods read those tables.
            GetClassMethod(this.cbxClass);
            GetStyleMethod(this.cbxStyle);

            // Stays 0 for a new record, which is what the craft query receives then.
            int iProofNo = 0;
            if (pInfo != null)//说明是编辑  赋值
            {
                iProofNo = pInfo.ProofNo;
                dateTimePicker1.Value = pInfo.CreatDate;//打样日期
                // Matches ListItem.ID against the client Guid as a string; with no match the combo
                // keeps the selection GetClientMethod left.
                foreach (InputFun.ListItem item in cbxClient.Items)
                {
                    if (item.ID.Equals(pInfo.ClientGuid.ToString()))
                    {
                        cbxClient.SelectedItem = item;
                        break;
                    }
                }
                // Looks up the record's style by Guid to recover its class id (a) and sub-style id
                // (x); with no row both combos stay on their placeholder.
                DataRow[] drS = dtStyle.Select("g='" + pInfo.StyleGuid.ToString() + "'");
                if (drS.Length > 0)
                {
                    foreach (InputFun.ListItem item in cbxClass.Items)
                    {
                        if (item.ID.Equals(drS[0]["a"].ToString()))
                        {
                            cbxClass.SelectedItem = item;
                            break;
                        }
                    }
                    foreach (InputFun.ListItem item in cbxStyle.Items)
                    {
                        if (item.ID.Equals(drS[0]["x"].ToString()))
                        {
                            cbxStyle.SelectedItem = item;
                            break;
                        }
                    }
                }
                tbClientNo.Text = pInfo.ClientNo;
                tbQuantity.Text = pInfo.Quantity + "";
                tbColor.Text = pInfo.ProofColor;
                tbWeight.Text = pInfo.ProofWeight;
                tbxCraftNameList.Text = pInfo.CraftNameList;
                tbMemo.Text = pInfo.ProofMemo;
            }
            else
            {//新增时
            }
            //查询制作工艺
            string retureStr = transClient.GetProofCraftImg(sKey, iProofNo);
            if (!string.IsNullOrEmpty(retureStr))
            {
                // Split on '|', an empty segment (no chosen process or no picture) keeping its
                // place, so segment 0 is the craft list, 1 the chosen processes and 2 the pictures.
                string[] sifCraft = retureStr.Split('|');
                dtCraftList.Columns.Add("craftCode", System.Type.GetType("System.String"));
                dtCraftList.Columns.Add("CraftStyle", System.Type.GetType("System.String"));
                dtCraftList.Columns.Add("craftLevel", System.Type.GetType("System.Int32"));
                // Each CraftInfo maps a, b and c to the code, style and level columns.
                List<ReceiveFrm.CraftInfo> craftList = JsonConvert.DeserializeObject<List<ReceiveFrm.CraftInfo>>(sifCraft[0]);
                foreach (ReceiveFrm.CraftInfo c in craftList)
                {
                    DataRow dr = dtCraftList.NewRow();
                    dr["craftCode"] = c.a;
                    dr["CraftStyle"] = c.b;
                    dr["craftLevel"] = c.c;
                    dtCraftList.Rows.Add(dr);

                }
                //已选工艺及图片处理
                if (sifCraft.Length > 1)
                {
                    // An empty or "null" segment deserializes to null, so the fallback keeps a
                    // list that submit can loop over.
                    _listProcess = JsonConvert.DeserializeObject<List<ProofProcessInfo>>(sifCraft[1]) ?? new List<ProofProcessInfo>();
                    // Index 2 is read whenever Length > 1: the reply keeps all three segments,
                    // empty ones included.
                    if (!string.IsNullOrEmpty(sifCraft[2]))
                    {
                        listPic = JsonConvert.DeserializeObject<List<PicInfo>>(sifCraft[2]);
                        if (listPic.Count > 0)
                        {
                            btnPrev.Visible = true;
                            btnNext.Visible = true;
                            // Downloads run off the UI thread so the form stays responsive while
                            // files are fetched.
                            WaitCallback mthread = new WaitCallback(DoSomething);
                            System.Threading.ThreadPool.QueueUserWorkItem(mthread, listPic);
                           
                        }
                        else
                        {
                            btnPrev.Visible = false;
                            btnNext.Visible = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fetches every listed picture in order, then shows the first one through Invoke, because
        /// controls may only be changed on the thread that created them.
        /// </summary>
        private void DoSomething(object o)
        {
            try
            {
                List<PicInfo> list = (List<PicInfo>)o;
                if (list.Count > 0)
                {
                    foreach (PicInfo p in list)
                    {
                        DirectDownloadFiles(p.filePath);
                    }
                    // Invoke blocks this worker until ChangeText has run on the UI thread.
                    this.Invoke(new MyInvokeDelegate(ChangeText), list[0].filePath);

                }
            }
            catch (Exception ex)
            {
                // A failed download, or the form closed before the downloads end.
                CommonFun.AddLog(System.DateTime.Now.ToString() + "||ex=" + ex.Message.ToString(), "DevProofImgErr");
            }
        }
        delegate void MyInvokeDelegate(string name);
        private void ChangeText(string name)
        {
            // Same sPath + name form that next/prev compare against.
            pictureBox1.ImageLocation = sPath +name;
            lblNotice.Text = AppString.sDoubleClickTolarge;
          
        }

        //直接下载图片
        public void DirectDownloadFiles(string sFileName)
        {
            // Files already present are not fetched again, so a server file with an unchanged name
            // is not downloaded a second time.
            if (!File.Exists(sPath + sFileName))
            {
                string valueReturn = transClient.GetFileBinaryStr("proof\\" + sFileName); //路径格式为：文件夹\文件名
                // Writes the returned string under the DownloadFiles folder with the same file
                // name that sPath + name later reads.
                CommonFun.WriterFile("DownloadFiles", sFileName, valueReturn);
            }
        }
        
        /// <summary>
        /// 获取大类
        /// </summary>
        private void GetClassMethod(ComboBox cbx)
        {
            cbx.Items.Clear();
            // Placeholder with an empty ID at index 0; submit treats an empty ID as no selection.
            cbx.Items.Add(new InputFun.ListItem("", AppString.sSelectStyleTitle));

            foreach (DataRow dr in dClass.Rows)
            {
                cbx.Items.Add(new InputFun.ListItem(dr["a"].ToString(), dr["b"].ToString()));
            }
            cbx.SelectedIndex = 0;
        }
        /// <summary>
        /// 获取小类
        /// </summary>
        private void GetStyleMethod(ComboBox cbx)
        {
            cbx.Items.Clear();
            // Placeholder with an empty ID at index 0, as for classes.
            cbx.Items.Add(new InputFun.ListItem("", AppString.sSelectTypeTitle));

            foreach (DataRow dr in dStyle.Rows)
            {
                cbx.Items.Add(new InputFun.ListItem(dr["x"].ToString(), dr["y"].ToString()));
            }
            cbx.SelectedIndex = 0;
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            ProofingInfo pInfoNow = new ProofingInfo();
            #region 检验数据
            // Checks run in order: class, sub-style, their style row, quantity, then client; the
            // first failure shows a message and returns before any service call.
            InputFun.ListItem list = (InputFun.ListItem)cbxClass.SelectedItem;
            if (list == null || string.IsNullOrEmpty(list.ID))
            {
                //未选择大类
                MessageBox.Show(AppString.sSelectStyleTitleTip);
                return;
            }
            InputFun.ListItem listType = (InputFun.ListItem)cbxStyle.SelectedItem;
            if (listType == null || string.IsNullOrEmpty(listType.ID))
            {
                //关联类别为空
                MessageBox.Show(AppString.sSelectTypeTitleTip);
                return;
            }
            // Since the sub-style combo lists all sub-styles regardless of class, the chosen pair
            // may have no row, and then the class message is shown.
            DataRow[] drS = dtStyle.Select("a="+list.ID+" and x="+listType.ID);
            if (drS.Length > 0)
            {
                pInfoNow.StyleGuid = Guid.Parse(drS[0]["g"].ToString());
                // Class and sub-style names are joined with no separator, e.g. "Shirt" and "Long"
                // give "ShirtLong".
                pInfoNow.StyleName = drS[0]["b"].ToString() + drS[0]["y"].ToString(); 
                pInfoNow.ClassID = int.Parse(drS[0]["a"].ToString());
                pInfoNow.ClassName = drS[0]["b"].ToString();  
            }
            else
            {
                MessageBox.Show(AppString.sSelectStyleTitleTip);
                return;
            }


            // Editing keeps the original ProofNo so the service receives the existing number
            // rather than 0.
            pInfoNow.ProofNo = 0;//新增默认为0， 修改时传值
            if (pInfo != null)
            {
                pInfoNow.ProofNo = pInfo.ProofNo;
            }
            
            pInfoNow.ProofColor = tbColor.Text.Trim();
            pInfoNow.CraftNameList = tbxCraftNameList.Text;
            // E.g. "Wash-->Dye-->Press" becomes "Wash+Dye+Press".
            pInfoNow.WashInstruction = pInfoNow.CraftNameList.Replace("-->", "+");
            int iQuantity = 0;
            try
            {
                // Empty or non-numeric text throws and is caught below; 0 is rejected explicitly,
                // while negative numbers are accepted.
                iQuantity = int.Parse(tbQuantity.Text);
                if (iQuantity == 0)
                {
                    //打样数量输入有误
                    MessageBox.Show(AppString.sQtyError);
                    return;
                }
            }
            catch
            {
                //打样数量输入有误
                MessageBox.Show(AppString.sQtyError);
                return;
            }
            pInfoNow.Quantity = iQuantity;
            
            InputFun.ListItem sCItem = (InputFun.ListItem)cbxClient.SelectedItem; 
            if (sCItem == null || string.IsNullOrEmpty(sCItem.ID))
            {   
                //客户为空
                MessageBox.Show(AppString.sSelectClient);
                return;
            }
            // The ID comes from the client list item, so it is parsed as a Guid string.
            pInfoNow.ClientGuid = Guid.Parse(sCItem.ID);
            pInfoNow.ClientName = sCItem.Name;

            pInfoNow.CreatDate = dateTimePicker1.Value;
            pInfoNow.ClientNo = tbClientNo.Text.Trim();
            pInfoNow.ProofWeight = tbWeight.Text.Trim();
            pInfoNow.ProofMemo = tbMemo.Text.Trim();
            //工艺code
            string sR = string.Empty;
            foreach (ProofProcessInfo p in _listProcess)
            {
                // Leaves a trailing comma, e.g. codes 12 and 15 give "12,15,"; an empty list gives
                // "".
                sR = sR + p.CraftCode + ",";
            }
            // Payload is the record's JSON, a '|', then the code list.
            string sJson = JsonConvert.SerializeObject(pInfoNow) + "|" + sR;
            #endregion

            string sReturn = transClient.DevEditProofingData(sKey, sJson);
            // Only the reply "0" counts as failure; any other reply is treated as success.
            if (!sReturn.Equals("0"))
            {
                // Refreshes the list window only if it is open under that form name.
                DevProofListFrm frm = (DevProofListFrm)Application.OpenForms["DevProofListFrm"];
                if (frm != null)
                {
                    frm.GetData();
                }
                MessageBox.Show(AppString.sSuccess);
                this.Close();
            }
            else
            {
                MessageBox.Show(AppString.sFail);
            }
        }
        //选择工艺
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Gets the craft table, the current chosen list and this form; shown modally, so
            // submit cannot run until it closes.
            ProofSelectCraftFrm frm = new ProofSelectCraftFrm(dtCraftList, _listProcess, this);
            frm.ShowDialog(this);
        }

        //图片预览
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Finds the current picture by full path and moves forward, wrapping from the last to
            // the first, e.g. with three pictures the third leads back to the first.
            if (pictureBox1.ImageLocation != null && listPic != null && listPic.Count > 0)
            {
                string sCurPath = pictureBox1.ImageLocation;
                for (int i = 0; i < listPic.Count; i++)
                {
                    if ((sPath + listPic[i].filePath).Equals(sCurPath))
                    {
                        if (i + 1 < listPic.Count)
                        { pictureBox1.ImageLocation = sPath + listPic[i + 1].filePath; }
                        else
                        { pictureBox1.ImageLocation = sPath + listPic[0].filePath; }
                        break;
                    }
                }
            }
        }
        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Same search as next, moving backward and wrapping from the first to the last.
            if (pictureBox1.ImageLocation != null && listPic != null && listPic.Count > 0)
            {
                string sCurPath = pictureBox1.ImageLocation;
                for (int i = 0; i < listPic.Count; i++)
                {
                    string s = sPath + listPic[i].filePath;
                    if (s.Equals(sCurPath))
                    {
                        if (i - 1 > -1)
                        { pictureBox1.ImageLocation = sPath + listPic[i - 1].filePath; }
                        else
                        { pictureBox1.ImageLocation = sPath + listPic[listPic.Count - 1].filePath; }
                        break;
                    }
                }
            }
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // Toggles between Normal and Maximized so the picture can be seen larger.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }
    }
}
