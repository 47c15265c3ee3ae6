/*
 * Collects a receiving entry and submits it as a task. Style, color and driver come from picker
 * dialogs; each pick fills a read-only text box and a private id field. The craft summary and the
 * craft list are exposed as public properties so another form can set them. Save validates the
 * input, sends the task and its crafts as JSON, records the receiving, then opens the label print
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CyreVik.Dal;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using InputFun;
using Newtonsoft.Json;

namespace CyreVik
{
    /// <summary>
    /// 收货
    /// </summary>
    public partial class ReceiveFrm : Form
    {
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// The session key is passed first in every service call made by this form.
        /// </summary>
        readonly string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// The current craft selection is handed to SelectCraftFrm when it opens and replaced
        /// through FrmSelectCraftCode. Save converts each entry into a SelectCraftCode_0.
        /// </summary>
        List<SelectCraftCode> _listCraftCode = new List<SelectCraftCode>();
        /// <summary>
        /// classID and styleID stay 0 until a style is picked. Save looks up the pair in
        /// DtAllClassStyle and rejects the entry when no row matches.
        /// </summary>
        int classID = 0;
        int styleID = 0;
        /// <summary>
        /// colorId is only handed back to SelectColor; save sends the color name from tbColor as
        /// Brand.
        /// </summary>
        string colorId = "";
        /// <summary>
        /// driverGuid stays empty until a driver is picked. Save sends Guid.Empty for the task in
        /// that case, and passes the raw string to AddReceivingRecord.
        /// </summary>
        string driverGuid = "";

        /// <summary>
        /// The value is backed by the label, so whatever the label shows is sent as CraftStyle.
        /// </summary>
        public string FrmCraftStyle
        {
            get { return lblCraftStyle.Text; }
            set { lblCraftStyle.Text = value; }
        }
        /// <summary>
        /// This property is write-only and swaps in the caller's list instance.
        /// </summary>
        public List<SelectCraftCode> FrmSelectCraftCode
        {
            set { _listCraftCode = value; }
        }
        /// <summary>
        /// FrmSignFlag and FrmFirstFlag are passed to SelectCraftFrm and copied into the task.
        /// </summary>
        public string FrmSignFlag { get; set; } = "";
        public int FrmFirstFlag { get; set; }

        public ReceiveFrm()
        {
            InitializeComponent();
        }

        private void ReceiveFrm_Load(object sender, EventArgs e)
        {
            // Fills the client combo from the client table cached for the logged-in user.
            Tb_ClientDal.GetClientMethod(cbClient, UserLoginInfo.CurrentUserInfo.DtAllClient);
        }

        private void tbStyle_Click(object sender, EventArgs e)
        {
            SelectTypeSmall frm = new SelectTypeSmall(styleID, classID);
            frm.TopMost = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The picker returns its ids as strings, which are parsed to ints. Passing the
                // current ids back lets the picker start from the last choice.
                styleID = int.Parse(frm.SguidValue);
                classID = int.Parse(frm.CguidValue);
                tbStyle.Text = frm.sClassName + frm.sStyleName;
            }
        }

        private void tbColor_Click(object sender, EventArgs e)
        {
            SelectColor frm = new SelectColor(colorId, tbColor.Text);
            frm.TopMost = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                colorId = frm.idValue;
                tbColor.Text = frm.nameValue;
            }
        }

        private void tbDriver_Click(object sender, EventArgs e)
        {
            SelectDriver frm = new SelectDriver(driverGuid, tbDriver.Text);
            frm.TopMost = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                driverGuid = frm.guidValue;
                tbDriver.Text = frm.nameValue;
            }
        }

        private void btnCraft_Click(object sender, EventArgs e)
        {
            // The dialog opens modal with this form as owner, and its result is not read here.
            SelectCraftFrm frm = new SelectCraftFrm("", UserLoginInfo.CurrentUserInfo.DtAllCraftList, _listCraftCode, 0, FrmSignFlag, FrmFirstFlag, cbClient.Text, tbClientNo.Text);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Sends the task (TaskSendData answers "keyId|taskNo"), records its receiving and prints its label.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order: client, style, quantity, crafts. The first failure shows a
            // message and returns before anything is sent.
            ListItem client = (ListItem)cbClient.SelectedItem;
            if (client == null || string.IsNullOrEmpty(client.ID))
            {
                MessageBox.Show(AppString.sSelectClient);
                return;
            }
            // Columns a and x hold the class and style ids. The matched row also supplies g (style
            // guid), b (class name) and y (style name).
            DataRow[] drs = UserLoginInfo.CurrentUserInfo.DtAllClassStyle.Select("a=" + classID + " and x=" + styleID);
            if (drs.Length == 0)
            {
                MessageBox.Show(AppString.sSelectStyle);
                return;
            }
            // Only a positive integer passes, so "0", "-3" and "1.5" are rejected.
            if (!int.TryParse(tbQuantity.Text.Trim(), out int quantity) || quantity <= 0)
            {
                MessageBox.Show(AppString.sQtyError);
                return;
            }
            List<SelectCraftCode_0> codeList = new List<SelectCraftCode_0>();
            foreach (SelectCraftCode item in _listCraftCode)
            {
                // A craft's first two characters name its level-1 parent, and the first matching
                // row is used. For example, code "0103" looks up "01", which gives lc = 1.
                DataRow[] drCs = UserLoginInfo.CurrentUserInfo.DtAllCraftList.Select(" craftLevel=1 and craftCode='" + item.CraftCode.Substring(0, 2) + "'");
                codeList.Add(new SelectCraftCode_0 { lc = int.Parse(drCs[0]["craftCode"].ToString()), ln = drCs[0]["CraftStyle"].ToString(), c = item.CraftCode, n = item.CraftCodeName, f = item.SubmitFlag });
            }
            if (codeList.Count == 0)
            {
                MessageBox.Show(AppString.sAddCraftName);
                return;
            }
            TaskInfo task = new TaskInfo();
            task.ClientGuid = client.ID;
            task.ClientName = client.Name;
            // An empty client number is sent as "#".
            task.ClientNo = string.IsNullOrEmpty(tbClientNo.Text.Trim()) ? "#" : tbClientNo.Text.Trim();
            task.StyleGuid = drs[0]["g"].ToString();
            task.StyleName = drs[0]["b"].ToString() + drs[0]["y"].ToString();
            task.ClassID = classID;
            task.ClassName = drs[0]["b"].ToString();
            task.Brand = tbColor.Text;
            task.Quantity = quantity;
            task.OrderQuantity = quantity;
            task.CraftStyle = FrmCraftStyle;
            task.SignFlag = FrmSignFlag;
            task.FirstFlag = FrmFirstFlag;
            task.ReceiveNo = "-";
            task.ReceiveGuid = string.IsNullOrEmpty(driverGuid) ? Guid.Empty : Guid.Parse(driverGuid);
            task.ReceiveName = tbDriver.Text;
            task.AcceptTime = dateTimePicker1.Value;
            task.UserGuid = UserLoginInfo.CurrentUserInfo.UserGuid;
            task.UserName = UserLoginInfo.CurrentUserInfo.UserName;

            // The reply "keyId|taskNo" is split so that [0] is the key and [1] the task number.
            // The receiving record uses the task number, the quantity twice and the time to the
            // second.
            string[] keyTask = transClient.TaskSendData(sKey, JsonConvert.SerializeObject(task), JsonConvert.SerializeObject(codeList)).Split('|');
            transClient.AddReceivingRecord(sKey, keyTask[1], driverGuid, tbDriver.Text, quantity, dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                task.UserGuid.ToString(), task.UserName, task.ReceiveNo, quantity, "", "");

            // ReceiveFrmPrint takes the task number first and the key second. The form's inputs
            // are not cleared afterwards.
            ReceiveFrmPrint frmPrint = new ReceiveFrmPrint(keyTask[1], keyTask[0]);
            frmPrint.StartPosition = FormStartPosition.CenterScreen;
            frmPrint.TopMost = true;
            frmPrint.ShowDialog();
        }

        /// <summary>
        /// 工艺信息（服务端 JSON 列名）：a 编码，b 名称，c 级别，d 上级编码，e 常用标记，f 关联工艺
        /// </summary>
        public class CraftInfo
        {
            public string a { get; set; }
            public string b { get; set; }
            public string c { get; set; }
            public string d { get; set; }
            public string e { get; set; }
            public string f { get; set; }
        }

        /// <summary>
        /// 已选工艺
        /// </summary>
        public class SelectCraftCode
        {
            public string CraftCode { get; set; }
            public string CraftCodeName { get; set; }
            /// <summary>
            /// Only SubmitFlag is carried into the submitted craft entry, as f.
            /// </summary>
            public int SubmitFlag { get; set; }
            public int ColorFlag { get; set; }
        }

        /// <summary>
        /// 提交的工艺（服务端 JSON 列名）：lc 一级编码，ln 一级名称，c 编码，n 名称，f 提交标记
        /// </summary>
        public class SelectCraftCode_0
        {
            public int lc { get; set; }
            public string ln { get; set; }
            public string c { get; set; }
            public string n { get; set; }
            public int f { get; set; }
        }
    }
}
