/*
 * A form for creating or editing one process card through a SOAP service. On load it checks the
 * user's function list and fills three combo boxes from a single type list. When the form was
 * built with a positive id, it also fetches that record as a JSON table and copies its one row
 * into the controls, including the hidden client guid. Client and craft values come from dialogs:
 * the FrmCraftName and FrmCraftCode setters write straight into the craft controls. Both save
 * buttons share one handler. It validates the fields, sends every value and, on a positive reply,
 * refreshes an open card list, prints if asked, and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using CyreVik.Model;
using CyreVik.TransServiceRef;

namespace CyreVik
{
    public class ProcessCardInput : Form
    {
        /// <summary>
        /// Nothing in this form assigns this field. It is only read on save, where it is passed as
        /// the file names argument, so it must be set from outside through FrmFileNames.
        /// </summary>
        private string frmFileNames;
        public string FrmFileNames
        {
            get { return frmFileNames; }
            set { frmFileNames = value; }
        }
        
        private string frmCraftName;
        /// <summary>
        /// The setter also writes the text box, and save reads the text box rather than this field,
        /// so later edits in the box are what get sent.
        /// </summary>
        public string FrmCraftName
        {
            get { return frmCraftName; }
            set 
            {
                frmCraftName = value;
                tbCraftNameList.Text = value;
            }
        }

        /// <summary>
        /// The setter mirrors the value into lblCraftCodeList. Save sends that label's text, and
        /// btnMake passes it to the craft selector as the current selection.
        /// </summary>
        private string frmCraftCode;
        public string FrmCraftCode
        {
            get { return frmCraftCode; }
            set 
            {
                frmCraftCode = value;
                lblCraftCodeList.Text = value;
            }
        }

        /// <summary>
        /// One client per form instance, used for the type list, the record fetch and the save.
        /// </summary>
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// Read from the logged-in user when the form is constructed and passed as the first
        /// argument of every service call.
        /// </summary>
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// Empty until a client is picked or a record is loaded; save refuses while it is empty,
        /// even if a name is shown.
        /// </summary>
        string clientGuid = "";
        /// <summary>
        /// Zero means a new card; a positive value selects the record to edit and is also handed to
        /// the picture and craft dialogs.
        /// </summary>
        int kId = 0;

        public ProcessCardInput()
        {
            InitializeComponent();
        }

        public ProcessCardInput(int ikId)
        {
            // Set before InitializeComponent so the Load handler sees it.
            kId = ikId;
            InitializeComponent();
        }

        /// <summary>
        /// Wired to both button1 and button2; the sender's Name decides whether to print after
        /// saving.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            string sTitle = this.title1.Text;
            string cName = this.clientName.Text;
            string iDate = this.inputDate.Text;
            string ybNo = this.ybkh.Text;
            string sKs = this.ks.Text;
            string sBZ = this.bz.Text;
            string cbNo = this.cbkh.Text;
            string sGylc = this.gylc.Text;
            string sGylcM = this.tbCraftNameList.Text;
            string sGylcNM = this.lblCraftCodeList.Text;

            // The first empty field in this order is reported and nothing is sent. Values are not
            // trimmed, so a field holding only spaces passes.
            if (sTitle == "")
            {
                MessageBox.Show(AppString.sSelectType);
                return;
            }
            else if (cName == "" || clientGuid == "")
            {
                MessageBox.Show(AppString.sSelectClient);
                return;
            }
            else if (ybNo == "")
            {
                MessageBox.Show(AppString.sInputOriginalPO);
                return;
            }
            else if (sKs == "")
            {
                MessageBox.Show(AppString.sSelectStyle);
                return;
            }
            else if (sBZ == "")
            {
                MessageBox.Show(AppString.sSelectCloth);
                return;
            }
            // The key comes from the keyId label, which Load fills from the record's keyId column;
            // int.Parse throws if that text is not an integer.
            int id_pk = int.Parse(keyId.Text);
            // A blank or whitespace quantity defaults to 1; " 12 " becomes 12, while "abc" or a
            // value beyond int range shows the error and sends nothing.
            int acceptQty = 1;
            if (!string.IsNullOrEmpty(tbQty.Text.Trim()))
            {
                try
                {
                    acceptQty = int.Parse(tbQty.Text.Trim());
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show(AppString.sQtyError);
                    return;
                }
            }
            // The craft names and codes come from tbCraftNameList and lblCraftCodeList, and the
            // user name comes from the current login.
            string result = transClient.SendProcessDataDetailed(sKey, id_pk, sTitle, clientGuid, cName, iDate, ybNo, sKs, sBZ, cbNo, sGylc, FrmFileNames,sGylcM,sGylcNM, UserLoginInfo.CurrentUserInfo.UserName, acceptQty);
            // The service returns the card's key as a string; a positive value means the save
            // worked and is reused below as the id to print. A non-numeric reply throws here, and
            // zero or less leaves the form open with the failure message.
            if(int.Parse(result) > 0)
            {
                MessageBox.Show(AppString.sSuccess);
                // Returns null when no card list window is open, and the refresh is then skipped.
                ProcessCardList frm = (ProcessCardList)System.Windows.Forms.Application.OpenForms["ProcessCardList"];
                if (frm != null)
                {
                    frm.Serch();
                }
                if (btn.Name == "button2")        //保存并打印
                {
                    // Prints the id the service returned rather than kId, so a newly created card
                    // can be printed too.
                    ProcessCardPrintFrm fm = new ProcessCardPrintFrm(int.Parse(result));
                    fm.StartPosition = FormStartPosition.CenterScreen;
                    fm.ShowDialog();
                }
                // Runs only after the print dialog closes, because ShowDialog is modal.
                this.Close();
            }
            else
            {
                MessageBox.Show(AppString.sFail);
            }

        }

        private void ProcessCardInput_Load(object sender, EventArgs e)
        {
            string functionList = UserLoginInfo.CurrentUserInfo.FunctionList;
            // button1 is shown only to users holding the input or the edit right.
            if (functionList.Contains("FlowCardInputToolStripMenuItem") || functionList.Contains("FlowCardEditToolStripMenuItem"))
            {
                button1.Visible = true;
            }
            else
            {
                button1.Visible = false;
            }
            
            // The same two rights are tested again, closing the form when the user has neither.
            if (!functionList.Contains("FlowCardInputToolStripMenuItem") && !functionList.Contains("FlowCardEditToolStripMenuItem"))
            {
                this.Close();
            }
            BindCBX();
            if (kId > 0)
            {
                // Editing an existing card additionally needs the edit right.
                if (!functionList.Contains("FlowCardEditToolStripMenuItem"))
                {
                    this.Close();
                }
                string json = transClient.GetProcessDataDetailedInfo(sKey, kId);
                if (!string.IsNullOrEmpty(json))
                {
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(json);
                    // Controls are filled only when exactly one row comes back, and every column
                    // name read below must exist in that row.
                    if (dt.Rows.Count == 1)
                    {
                        keyId.Text = dt.Rows[0]["keyId"].ToString();
                        title1.Text = dt.Rows[0]["title1"].ToString();
                        clientName.Text = dt.Rows[0]["clientName"].ToString();
                        // Restoring the guid lets a save pass validation without picking the
                        // client again.
                        clientGuid = dt.Rows[0]["clientGuid"].ToString();
                        inputDate.Text = dt.Rows[0]["inputDate"].ToString();
                        ybkh.Text = dt.Rows[0]["ybkh"].ToString();
                        ks.Text = dt.Rows[0]["ks"].ToString();
                        bz.Text = dt.Rows[0]["bz"].ToString();
                        cbkh.Text = dt.Rows[0]["cbkh"].ToString();
                        gylc.Text = dt.Rows[0]["gylc"].ToString();
                        lblCraftCodeList.Text = dt.Rows[0]["CraftCodeList"].ToString();
                        tbCraftNameList.Text = dt.Rows[0]["CraftNameList"].ToString();
                        tbQty.Text = dt.Rows[0]["acceptQty"].ToString();//接收数量
                    }
                }

            }

            // Stretches gylc down to 10 pixels above btnMake; with gylc at Y 200 and btnMake at Y
            // 420, the height becomes 210.
            int txtY = this.gylc.Location.Y;
            int btnY = this.btnMake.Location.Y;
            gylc.Height = btnY - txtY - 10;
        }

        /// <summary>
        /// Fetches the whole type list once with empty filters and splits it by typeValue into
        /// three tables. Clone copies only the schema, so ImportRow can add the matching rows.
        /// Display and value are both typeName, so the text that save reads is the shown name.
        /// </summary>
        private void BindCBX() 
        {
            string json = transClient.GetTypeInfoList(sKey, "", "");
            DataTable dt = JsonConvert.DeserializeObject<DataTable>(json);
            DataTable ks_dt = dt.Clone();
            DataTable bz_dt = dt.Clone();
            DataTable type_dt = dt.Clone();
            DataRow[] dr1 = dt.Select("typeValue='款式'");
            foreach (DataRow row in dr1)
            {
                ks_dt.ImportRow(row);
            }
            ks.DataSource = ks_dt;
            ks.DisplayMember = "typeName";
            ks.ValueMember = "typeName";

            DataRow[] dr2 = dt.Select("typeValue='布种'");
            foreach (DataRow row in dr2)
            {
                bz_dt.ImportRow(row);
            }
            this.bz.DataSource = bz_dt;
            this.bz.DisplayMember = "typeName";
            this.bz.ValueMember = "typeName";

            DataRow[] type_dr = dt.Select("typeValue='流程卡类型'");
            foreach (DataRow row in type_dr)
            {
                type_dt.ImportRow(row);
            }
            this.title1.DataSource = type_dt;
            this.title1.DisplayMember = "typeName";
            this.title1.ValueMember = "typeName";
        }

        private void clientName_Click(object sender, EventArgs e)
        {
            // The picker receives the current guid and name; only OK replaces both, and cancelling
            // keeps the old pair.
            SelectClientMultiple sc = new SelectClientMultiple(clientGuid, clientName.Text);
            sc.TopMost = true;
            if (sc.ShowDialog() == DialogResult.OK)
            {
                clientName.Text = sc.nameValue;
                clientGuid = sc.guidValue;
            }
        }

        private void btuUpload_Click(object sender, EventArgs e)
        {
            // For a new card kId is 0, so the picture dialog is opened with that id.
            ProcessCardPic pic = new ProcessCardPic(kId);
            pic.ShowDialog();
        }

        private void btnMake_Click(object sender, EventArgs e)
        {
            string customer_name = this.clientName.Text;//客户
            string po2 = this.ybkh.Text;//原PO2
            string Craft_Code2 = this.lblCraftCodeList.Text;
            // Passes the card id, the user's full craft list, the current code list, the client
            // and the PO; the selector is shown with this form as owner.
            SelectCraftFrm_1 selectCrafts = new SelectCraftFrm_1(kId, UserLoginInfo.CurrentUserInfo.DtAllCraftList, Craft_Code2, customer_name, po2);
            selectCrafts.ShowDialog(this);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The layout comes from the resource file. clientName is read-only so that only the picker
        /// sets it, and button2 shares button1's click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessCardInput));
            this.inputDate = new System.Windows.Forms.DateTimePicker();
            this.title1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.keyId = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.clientName = new System.Windows.Forms.TextBox();
            this.ybkh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbkh = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gylc = new System.Windows.Forms.TextBox();
            this.ks = new System.Windows.Forms.ComboBox();
            this.bz = new System.Windows.Forms.ComboBox();
            this.btuUpload = new System.Windows.Forms.Button();
            this.tbCraftNameList = new System.Windows.Forms.TextBox();
            this.btnMake = new System.Windows.Forms.Button();
            this.lblCraftCodeList = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.tbQty = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // inputDate
            // 
            resources.ApplyResources(this.inputDate, "inputDate");
            this.inputDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.inputDate.Name = "inputDate";
            // 
            // title1
            // 
            resources.ApplyResources(this.title1, "title1");
            this.title1.FormattingEnabled = true;
            this.title1.Name = "title1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // keyId
            // 
            resources.ApplyResources(this.keyId, "keyId");
            this.keyId.Name = "keyId";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // clientName
            // 
            resources.ApplyResources(this.clientName, "clientName");
            this.clientName.Name = "clientName";
            this.clientName.ReadOnly = true;
            this.clientName.Click += new System.EventHandler(this.clientName_Click);
            // 
            // ybkh
            // 
            resources.ApplyResources(this.ybkh, "ybkh");
            this.ybkh.Name = "ybkh";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cbkh
            // 
            resources.ApplyResources(this.cbkh, "cbkh");
            this.cbkh.Name = "cbkh";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // gylc
            // 
            resources.ApplyResources(this.gylc, "gylc");
            this.gylc.Name = "gylc";
            // 
            // ks
            // 
            resources.ApplyResources(this.ks, "ks");
            this.ks.FormattingEnabled = true;
            this.ks.Name = "ks";
            // 
            // bz
            // 
            resources.ApplyResources(this.bz, "bz");
            this.bz.FormattingEnabled = true;
            this.bz.Name = "bz";
            // 
            // btuUpload
            // 
            resources.ApplyResources(this.btuUpload, "btuUpload");
            this.btuUpload.Name = "btuUpload";
            this.btuUpload.UseVisualStyleBackColor = true;
            this.btuUpload.Click += new System.EventHandler(this.btuUpload_Click);
            // 
            // tbCraftNameList
            // 
            resources.ApplyResources(this.tbCraftNameList, "tbCraftNameList");
            this.tbCraftNameList.Name = "tbCraftNameList";
            // 
            // btnMake
            // 
            resources.ApplyResources(this.btnMake, "btnMake");
            this.btnMake.Name = "btnMake";
            this.btnMake.UseVisualStyleBackColor = true;
            this.btnMake.Click += new System.EventHandler(this.btnMake_Click);
            // 
            // lblCraftCodeList
            // 
            resources.ApplyResources(this.lblCraftCodeList, "lblCraftCodeList");
            this.lblCraftCodeList.Name = "lblCraftCodeList";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // tbQty
            // 
            resources.ApplyResources(this.tbQty, "tbQty");
            this.tbQty.Name = "tbQty";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ProcessCardInput
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCraftCodeList);
            this.Controls.Add(this.tbCraftNameList);
            this.Controls.Add(this.btnMake);
            this.Controls.Add(this.btuUpload);
            this.Controls.Add(this.bz);
            this.Controls.Add(this.ks);
            this.Controls.Add(this.gylc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbQty);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbkh);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ybkh);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.keyId);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.title1);
            this.Controls.Add(this.inputDate);
            this.Controls.Add(this.clientName);
            this.Name = "ProcessCardInput";
            this.Load += new System.EventHandler(this.ProcessCardInput_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox clientName;
        private System.Windows.Forms.DateTimePicker inputDate;
        private System.Windows.Forms.ComboBox title1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label keyId;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox ybkh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox cbkh;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox gylc;
        private System.Windows.Forms.ComboBox ks;
        private System.Windows.Forms.ComboBox bz;
        private System.Windows.Forms.Button btuUpload;
        private System.Windows.Forms.TextBox tbCraftNameList;
        private System.Windows.Forms.Button btnMake;
        private System.Windows.Forms.Label lblCraftCodeList;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox tbQty;
        private System.Windows.Forms.Label label1;

    }
}
