/*
 * Collects one send entry for a client and submits it to the trans web service. The constructors
 * store the client, style, price and craft-code arguments, and Load turns them into control values
 * and entries in _listCraftCode. The picker buttons and boxes open dialogs that update the driver,
 * style, client-number and factory fields. btnSumbit_Click then checks the input, builds a
 * TaskInfo, a craft-code list and a DeliveryInfo, and sends them to SendModeSubmit as JSON. On
 * success it prints the entry, adds the craft combination to an open SendModeFrm's table and
 * closes. The public setters write to controls, so they only work after InitializeComponent has
 * run in a constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using InputFun;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using static CyreVik.ReceiveFrm;
namespace CyreVik
{
    public partial class SendModeSubFrm : Form
    {
        /// <summary>
        /// The SOAP client is created with each form instance and is used only by the submit call.
        /// </summary>
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// Read once, when the form is constructed, and passed as the first argument of
        /// SendModeSubmit, so a later change to the current user is not seen here.
        /// </summary>
        readonly string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;

        /// <summary>
        /// Only the constructors set these. Load reads all of them; ClientGuid and ClientName are
        /// also used by the factory picker and by submit. CodeList holds '+'-separated craft codes,
        /// and CList holds client numbers, several when it contains a comma.
        /// </summary>
        string ClientGuid;
        string ClientName;
        string StyleGuid;
        string StyleName;
        string SendCraftStyle;
        string CodeList;
        string CList;
        string UnitPrice;
        string frmSignFlag;
        string frmCraftStyle;

        /// <summary>
        /// Both stay 0 until Load finds the style row or the style picker returns; submit refuses
        /// the entry while either is 0.
        /// </summary>
        int classID = 0;
        int styleID = 0;
        int frmFirstFlag = 0; //是否首单：0，加数；1，首单
        /// <summary>
        /// Setting this also overwrites the remarks box, and submit reads that box for both
        /// task.SignFlag and delivery.SendRemarks.
        /// </summary>
        public string FrmSignFlag
        {
            get { return frmSignFlag; }
            set 
            { 
                frmSignFlag = value;
                tbSendRemarks.Text = value;
            }
        }
        /// <summary>
        /// Write-only; it replaces the list instance itself. A list set before Load gets Load's
        /// codes appended to it, and one set after Load drops them.
        /// </summary>
        public List<SelectCraftCode> FrmSelectCraftCode
        {
            set { _listCraftCode = value; }
        }
        /// <summary>
        /// Feeds two labels: lblCraftStyle is sent as task.CraftStyle, and lblSendCraftStyle, with
        /// each "--&gt;" turned into "+" (so "A--&gt;B" becomes "A+B"), is sent as the craftStyle
        /// argument.
        /// </summary>
        public string FrmCraftStyle
        {
            get { return frmCraftStyle; }
            set
            {
                frmCraftStyle = value;
                lblCraftStyle.Text = value;
                lblSendCraftStyle.Text = value.Replace("-->", "+");
            }
        }
        public int FrmFirstFlag
        {
            get { return frmFirstFlag; }
            set { frmFirstFlag = value; }
        }
        /// <summary>
        /// Leaves ClientGuid null, so Load closes the form straight away.
        /// </summary>
        public SendModeSubFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Without style, codes or price, the user has to pick a style and crafts before submit
        /// accepts the entry.
        /// </summary>
        public SendModeSubFrm(string clientGuid, string clientName)
        {
            InitializeComponent();
            ClientGuid = clientGuid;
            ClientName = clientName;
        }
        public SendModeSubFrm(string clientGuid, string clientName, string styleGuid, string styleName, string sendCraftStyle, string codelist, string unitPrice,string cList)
        {
            InitializeComponent();
            ClientGuid = clientGuid;
            ClientName = clientName;
            StyleGuid = styleGuid;
            StyleName = styleName;
            SendCraftStyle = sendCraftStyle;
            CodeList = codelist;
            UnitPrice = unitPrice;
            CList = cList;
        }
        /// <summary>
        /// Splits CodeList on '+' and adds an entry with SubmitFlag 1 for each code found in
        /// DtAllCraftList; codes with no row are skipped. For example, "0101+0203" makes two
        /// lookups and at most two entries.
        /// </summary>
        private void SendModeSubFrm_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CodeList))
            {
                string[] list = CodeList.Split(new char[] { '+' });
                foreach (string s in list)
                {
                    SelectCraftCode code1 = new SelectCraftCode();

                    // Only the first matching row is used.
                    DataRow[] drs = UserLoginInfo.CurrentUserInfo.DtAllCraftList.Select("craftCode='" + s + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        code1.CraftCode = drs[0]["craftCode"].ToString();
                        code1.CraftCodeName = drs[0]["CraftStyle"].ToString();
                        code1.SubmitFlag = 1;
                        _listCraftCode.Add(code1);
                    }
                }

                
            }
            // The client-number picker is shown only when CList holds several numbers; a single
            // number goes straight into the box.
            btnSelectClientNo.Enabled = false;
            btnSelectClientNo.Visible = false;
            if (!string.IsNullOrEmpty(CList))
            {
               
                if (CList.Contains(","))
                {
                    btnSelectClientNo.Enabled = true;
                    btnSelectClientNo.Visible = true;
                }
                else
                {
                    tbClientNo.Text = CList;
                }

            }

            // With no client guid the form closes during its own load.
            if (!string.IsNullOrEmpty(ClientGuid))
            {
                lblClientGuid.Text = ClientGuid;
                lblClientName.Text = ClientName;

                if (!string.IsNullOrEmpty(StyleGuid) && !string.IsNullOrEmpty(StyleName))
                {
                    cbStyle.Text = StyleName;
                    // The style row is found by matching its "g" column to StyleGuid, and its "a"
                    // and "x" columns become classID and styleID. With no match both stay 0 and
                    // submit asks for a style.
                    DataRow[] drSelect = UserLoginInfo.CurrentUserInfo.DtAllClassStyle.Select("g='" + StyleGuid + "'");
                    if (drSelect.Length > 0)
                    {
                        classID = int.Parse(drSelect[0]["a"].ToString());
                        styleID = int.Parse(drSelect[0]["x"].ToString());
                    }
                }
                // The send craft label is set from the argument only when craft codes were also
                // passed.
                if (!string.IsNullOrEmpty(SendCraftStyle) && !string.IsNullOrEmpty(CodeList))
                {
                    lblSendCraftStyle.Text = SendCraftStyle;

                }

                // A price above zero is shown. Zero or below leaves the box empty, so submit asks
                // for a price whenever the box is visible.
                if (!string.IsNullOrEmpty(UnitPrice))
                {
                    if(decimal.Parse(UnitPrice)>0)
                    tbPrice.Text = UnitPrice;
                    else
                    tbPrice.Text = "";
                }

                #region 设置打印
                // Each flag is compared with a single string. Any value other than "1" leaves a
                // box unchecked, and any value other than "0" shows the price controls.
                if (UserLoginInfo.CurrentUserInfo.IsPrintSendCraft == "1")
                    cbxPrint.Checked = true;
                else
                    cbxPrint.Checked = false;

                // Hiding the price controls goes together with the same flag test in submit, which
                // then accepts an empty price as 0.
                if (UserLoginInfo.CurrentUserInfo.OperationFee == "0")
                {
                    label1.Visible = false;
                    tbPrice.Visible = false;
                    cbxAmount.Visible = false;
             
                }
                else
                {
                    label1.Visible = true;
                    tbPrice.Visible = true;
                    cbxAmount.Visible = true;
                }

                if (UserLoginInfo.CurrentUserInfo.PrintPrice == "1")
                    cbxAmount.Checked = true;
                else
                    cbxAmount.Checked = false;

                #endregion
                // The receiving driver is preset only when exactly one driver row has the fixed
                // name in the filter. With no such row, or several, the user must pick one.
                DataTable dt = UserLoginInfo.CurrentUserInfo.DtDriver;
                if (dt != null)
                {
                    DataRow[] drSel = dt.Select("employeeName='自运'");
                    if (1 == drSel.Length)
                    {
                        RdriverGuId = drSel[0]["employeeGuid"].ToString();
                        RdriverName = drSel[0]["employeeName"].ToString();
                        txtDriverR.Text = RdriverName;
                    }
                }

                LoadFactory(ClientGuid);
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Fills cbFactory with a placeholder item whose ID is empty, followed by the client's
        /// factories, and selects index 0. The placeholder is therefore selected by default, and
        /// submit sends an empty factory unless the user picks another. An empty guid hides the
        /// box.
        /// </summary>
        public void LoadFactory(string clientGuid)
        {
            if (!string.IsNullOrEmpty(clientGuid))
            {
                cbFactory.Visible = true;
                if (UserLoginInfo.CurrentUserInfo.DtOutFactory.Rows.Count > 0)
                {
                    DataRow[] dr = UserLoginInfo.CurrentUserInfo.DtOutFactory.Select(" clientGuid='" + clientGuid + "' ");
                    if (dr.Length > 0)
                    {
                        cbFactory.Items.Clear();
                        cbFactory.Items.Add(new ListItem("", AppString.sFactory));
                        foreach (DataRow row in dr)
                        {
                            cbFactory.Items.Add(new ListItem(row["factoryGuid"].ToString(), row["factoryName"].ToString()));
                        }
                        
                    }
                    else
                    {
                        cbFactory.Items.Clear();
                        cbFactory.Items.Add(new ListItem("", AppString.sFactory));
                    }
                }
                else
                {
                    cbFactory.Items.Clear();
                    cbFactory.Items.Add(new ListItem("", AppString.sFactory));
                }
                cbFactory.SelectedIndex = 0;
            }
            else
            {
                cbFactory.Visible = false;
            }
            
        }

        /// <summary>
        /// Filled by Load or replaced through FrmSelectCraftCode, handed as the same instance to
        /// SelectCraftFrm, and read by submit.
        /// </summary>
        List<SelectCraftCode> _listCraftCode = new List<SelectCraftCode>();
    

        /// <summary>
        /// Opens the style picker with the current IDs. Returned values that are not numbers throw,
        /// and the exception is logged and not shown to the user.
        /// </summary>
        private void cbStyle_Click(object sender, EventArgs e)
        {
            try
            {
                SelectTypeSmall frm = new SelectTypeSmall(styleID, classID);
                frm.TopMost = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    styleID = int.Parse(frm.SguidValue);
                    classID = int.Parse(frm.CguidValue);
                    cbStyle.Text = frm.sClassName + frm.sStyleName;
                }
            }
            catch (Exception ee)
            {
                CommonFun.AddLog(DateTime.Now.ToString() + "||出错日志:" + ee.Message, "cbStyle_Click");
            }
        }

        /// <summary>
        /// Sending driver. Picking one is optional: submit copies these into delivery.SendGuid and
        /// SendName even when they are empty.
        /// </summary>
        string driverGuId = "";
        string driverName = "";
        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectDriver frm = new SelectDriver(driverGuId, driverName);
            frm.TopMost = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                driverGuId = frm.guidValue;
                driverName = frm.nameValue;
                txtDriver.Text = frm.nameValue;
            }
        }

        /// <summary>
        /// Each edit copies the real-send value into both quantity boxes, so the two start equal to
        /// it. Any later change to this box overwrites edits made in them.
        /// </summary>
        private void tbRealSend_TextChanged(object sender, EventArgs e)
        {
            txtQuantity_s_Recive.Text = tbRealSend.Text;
            txtQuantity_s.Text = tbRealSend.Text;
        }

        /// <summary>
        /// Runs only when a client name is known. The dialog gets the same list instance that
        /// submit reads, so crafts picked there count only through that list.
        /// </summary>
        private void btnSelectCraft_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ClientName))
            {
                string clientNo = tbClientNo.Text;
                SelectCraftFrm frm = new SelectCraftFrm("", UserLoginInfo.CurrentUserInfo.DtAllCraftList, _listCraftCode, 1, "", 0, ClientName, clientNo);
                frm.ShowDialog(this);
            }
            
        }

        /// <summary>
        /// Checks run in this order: style, receiving driver, quantity, price, order quantity,
        /// craft codes, real send, additional, send time. The first one that fails shows a message
        /// and returns, and nothing is sent.
        /// </summary>
        private void btnSumbit_Click(object sender, EventArgs e)
        {
            TaskInfo task = new TaskInfo();
            task.ReceiveNo = "-";
            task.ProofNo = 0;
            task.TaskNo = "";
            task.ProcessRemarks = "";
            
            task.ClientGuid = ClientGuid;
            task.ClientName = ClientName;
            
            #region 款式类型
            if (0 == classID)
            {
                MessageBox.Show(AppString.sSelectStyleTitleTip);
                return;
            }
            if (0 == styleID)
            {
                MessageBox.Show(AppString.sSelectTypeTitleTip);
                return;
            }
            // Looks the style up again by both IDs. StyleName joins the "b" and "y" columns, and
            // ClassName is "b" alone.
            DataRow[] drs = UserLoginInfo.CurrentUserInfo.DtAllClassStyle.Select("a=" + classID.ToString() + " and x=" + styleID.ToString());
            if(drs.Length>0)
            {
                task.StyleGuid = drs[0]["g"].ToString();
                task.StyleName = drs[0]["b"].ToString() + drs[0]["y"].ToString();
                task.ClassID = int.Parse(drs[0]["a"].ToString());
                task.ClassName = drs[0]["b"].ToString();
            }
            else
            {
                MessageBox.Show(AppString.sSelectStyleTitle);
                return;
            }
            #endregion

            #region 外出发货信息
            // The receiving driver value may hold several guids separated by commas; only the
            // first is used, so "g1,g2" sends g1.
            if (!string.IsNullOrEmpty(RdriverGuId))
            {
                if (RdriverGuId.Contains(","))
                {
                    task.ReceiveGuid = Guid.Parse(RdriverGuId.Substring(0, RdriverGuId.IndexOf(',')));
                }
                else
                {
                    task.ReceiveGuid = Guid.Parse(RdriverGuId);
                }
                task.ReceiveName = txtDriverR.Text;
            }
            else
            {
                MessageBox.Show(AppString.sSelectDirverTitle);
                return;
            }
            #endregion

            // Every entry from this form carries this fixed mode id and name.
            task.ModeGuid = "A5CAF628-0F90-4EE5-9E33-933D97247323";
            task.ModeName = "加工";
            
            #region 接收信息
            int quantity;
            try
            {
                // Only zero is refused here. A negative quantity passes this check, but it is
                // refused later because a real send above zero then exceeds it.
                quantity = int.Parse(txtQuantity_s.Text);
                if (quantity == 0)
                {
                    MessageBox.Show(AppString.sQtyError);
                    return;
                }
            }
            catch
            {
                MessageBox.Show(AppString.sQtyError);
                return;
            }

            // Stays 0 when the box is empty and hidden.
            decimal unitPrices = 0;
            string styleUnitPrice = tbPrice.Text.Trim();
            if (!string.IsNullOrEmpty(styleUnitPrice))
            {
                try
                {
                    unitPrices = decimal.Parse(styleUnitPrice);
                }
                catch
                {
                    MessageBox.Show(AppString.sPriceError);
                    return;
                }
            }
            else if (UserLoginInfo.CurrentUserInfo.OperationFee != "0")
            {
                // An empty price in the shown box is refused rather than taken as zero, so the user
                // must type 0 on purpose; with the box hidden (OperationFee "0") it is sent as 0.
                MessageBox.Show("单价没有填写，如果本单不要单价，请填写0");
                tbPrice.Focus();
                tbPrice.BackColor = Color.Orange;
                return;
            }
            task.UnitPrice = unitPrices;

            task.Quantity = quantity;

             task.FirstFlag = frmFirstFlag;

            // Guarded like the quantity parse above: a non-numeric order quantity is refused.
            try
            {
                task.OrderQuantity = int.Parse(txtQuantity_s_Recive.Text);
            }
            catch
            {
                MessageBox.Show(AppString.sQtyError);
                return;
            }
            task.WgtPer = 0;
            task.Weight = 0;

            task.AcceptTime = dateTimePickerR.Value;
            task.CraftStyle = lblCraftStyle.Text;
            // Single quotes and semicolons are stripped. An empty client number is sent as "#".
            string strClientNo = tbClientNo.Text.Trim().Replace("'", "").Replace(";", "");
            if (string.IsNullOrEmpty(strClientNo))
            {
                strClientNo = "#";
            }
            task.ClientNo = strClientNo;
            // The verbatim strings remove the two-character texts \n and \r before single
            // backslashes, so a typed "a\nb" becomes "ab". Real line breaks are kept, and quotes
            // and semicolons are removed.
            task.SignFlag = tbSendRemarks.Text.Trim().Replace(@"\n", "").Replace(@"\r", "").Replace(@"\", "").Replace("'", "").Replace(";", "").Replace("\"", "");
            task.UserGuid = UserLoginInfo.CurrentUserInfo.UserGuid;
            task.UserName = UserLoginInfo.CurrentUserInfo.UserName;
            task.Brand = "";
            task.Supplier = "";
            #endregion

            #region 处理信息
            string UserGuid = UserLoginInfo.CurrentUserInfo.UserGuid.ToString();
            string UserName = UserLoginInfo.CurrentUserInfo.UserName;
            // For each picked code, its first two characters select the level-1 parent row. That
            // row's code is stored as an int in lc and its name in ln. For example, "0305" looks
            // up parent "03", and lc becomes 3.
            List<SelectCraftCode_0> codeList = new List<SelectCraftCode_0>();
            if (_listCraftCode != null && _listCraftCode.Count > 0)
            {
                foreach (SelectCraftCode item in _listCraftCode)
                {
                    SelectCraftCode_0 code0 = new SelectCraftCode_0();
                    DataRow[] drCs = UserLoginInfo.CurrentUserInfo.DtAllCraftList.Select(" craftLevel=1 and craftCode='"+item.CraftCode.Substring(0,2)+"'");
                    code0.lc = int.Parse(drCs[0]["craftCode"].ToString());
                    code0.ln = drCs[0]["CraftStyle"].ToString();

                     code0.c = item.CraftCode;
                     code0.n = item.CraftCodeName;
                     code0.f = item.SubmitFlag;
                    codeList.Add(code0);
                }
            }
            // With no craft codes the craft button is highlighted and nothing is sent.
            if (codeList.Count == 0)
            {
                btnSelectCraft.Focus();
                btnSelectCraft.BackColor = Color.OrangeRed;
                MessageBox.Show(AppString.sAddCraftName);
                return;
            }
            #endregion

            string sendDriverGuid = RdriverGuId;
            string sendDriverName = RdriverName;

            DeliveryInfo delivery = new DeliveryInfo();
            delivery.DeliveryGuid = Guid.NewGuid();

            #region 
            try
            {
                // An empty box counts as 0 and is refused by the else branch, and text that is not
                // a number is caught below. For example, with Quantity 100, a real send of 120 is
                // refused and 80 is accepted.
                int realSend = 0;
                if (!string.IsNullOrEmpty(tbRealSend.Text))
                {
                     realSend = int.Parse(tbRealSend.Text);
                }
                delivery.Storage = 0;
                delivery.backQuantity = 0;
                delivery.badQuantity = 0;

                if (realSend > 0)
                {
                    if (realSend > task.Quantity)
                    {
                        tbRealSend.BorderStyle = BorderStyle.Fixed3D;
                        tbRealSend.BackColor = Color.HotPink;
                        MessageBox.Show(AppString.sQtyError + ":,可能是：１输入数字超收货数,或者２下面否已有送货");
                        return;
                    }
                }
                else
                {
                    tbRealSend.BorderStyle = BorderStyle.Fixed3D;
                    tbRealSend.BackColor = Color.HotPink;
                    MessageBox.Show(AppString.sQtyError + ":请填写实发数量");
                    return;
                }
                delivery.RealSend = realSend;
               
            }
            catch
            {
                MessageBox.Show(AppString.sQtyError);
                return;
            }

            // Unlike task.SignFlag, this copy of the remarks is only trimmed.
            delivery.SendRemarks = tbSendRemarks.Text.Trim();

            delivery.SendGuid = driverGuId;
            delivery.SendName = driverName;

            // Optional; an empty box means 0. Values above MaxAdditional are refused, and there is
            // no lower bound here.
            int additional = 0;
            if (!string.IsNullOrEmpty(txtAdditional.Text))
            {
                try
                {
                     additional = int.Parse(txtAdditional.Text);
                     if (additional > UserLoginInfo.CurrentUserInfo.MaxAdditional)
                     {
                         MessageBox.Show(AppString.sAddiQtyErr + " " + UserLoginInfo.CurrentUserInfo.MaxAdditional.ToString());
                         return;
                     }
                }
                catch
                {
                    MessageBox.Show(AppString.sInputErr);
                    return;
                }
            }
          
            delivery.Additional = additional;
            delivery.SendTime = dateTimePickerS.Value;
            // TimeSpan.Days drops the part-day, so a send time 3 days 23 hours ahead gives 3 and
            // passes, while 4 full days ahead is refused. Past times give a negative value and
            // pass.
            int days = (delivery.SendTime - DateTime.Now).Days;
            if (days > 3)
            {
                MessageBox.Show(AppString.sTimeErr);
                return;
            }
            delivery.UserGuid = UserLoginInfo.CurrentUserInfo.UserGuid;
            delivery.UserName = UserLoginInfo.CurrentUserInfo.UserName;
            delivery.CarNumber = "";

            string factoryGuid = "";
            string factoryName = "";
            // The placeholder's empty ID leaves both factory fields empty.
            ListItem liFactory = (ListItem)cbFactory.SelectedItem;
            if (liFactory != null && !string.IsNullOrEmpty(liFactory.ID))
            {
                factoryGuid = liFactory.ID;
                factoryName = liFactory.Name;
            }
            delivery.factoryGuid = factoryGuid;
            delivery.factoryName = factoryName;

            string craftStyle = lblSendCraftStyle.Text.Trim();
            // These three JSON strings, the user, the driver and the craft style are all sent in
            // the one service call below.
            string jsQc = JsonConvert.SerializeObject(task);
            string jsCc = JsonConvert.SerializeObject(codeList);
            string jsSer = JsonConvert.SerializeObject(delivery);

            try
            {
                // Nothing is sent unless the user confirms; Cancel leaves the form open with its
                // values intact.
                MessageBoxButtons mBottons = MessageBoxButtons.OKCancel;
                DialogResult dressult = MessageBox.Show(AppString.sSumbitTip, AppString.sSumbitTitle, mBottons);
                if (dressult == DialogResult.OK)
                {
                    string strMsg = transClient.SendModeSubmit(this.sKey, jsQc, UserGuid, UserName, jsCc, sendDriverGuid, sendDriverName, jsSer, craftStyle);

                        // The service reply is read as "guid|number"; a reply without a '|' makes
                        // the [1] index throw, which the catch below logs and shows, leaving the
                        // dialog open with nothing printed.
                        var spGuids = strMsg.Split(new char[] { '|' })[0];
                        var spNos = strMsg.Split(new char[] { '|' })[1];
                        // If either part is empty, nothing is printed or added to the list and the
                        // form stays open.
                        if (!string.IsNullOrEmpty(spGuids) && !string.IsNullOrEmpty(spNos))
                        {
                            // The print form gets the new guid and number, plus the two checkbox
                            // states for printing and showing the amount.
                            SendFrmPrintLarge frmPrint = new SendFrmPrintLarge(Guid.Parse(spGuids), spNos, cbxPrint.Checked, 1, cbxAmount.Checked,false);
                            frmPrint.StartPosition = FormStartPosition.CenterScreen;
                            frmPrint.TopMost = true;
                            frmPrint.ShowDialog();

                            #region 加入成功后更新指数LIST
                            // Looks up an open SendModeFrm by name. When found, its rrDt table
                            // gets a row for this craft combination.
                            SendModeFrm frmManage = (SendModeFrm)Application.OpenForms["SendModeFrm"];
                            if (null != frmManage)
                            {
                                if (_listCraftCode.Count > 0)
                                {
                                    // The codes are parsed to ints and sorted, so the key does not
                                    // depend on pick order: "0203" and "0101" give 101 and 203,
                                    // joined as "101+203". Leading zeros are lost in this step.
                                    List<int> l = new List<int>();
                                    foreach (SelectCraftCode_0 c in codeList)
                                    {
                                        l.Add(int.Parse(c.c));
                                    }
                                    l.Sort();

                                    string codeListString = string.Join<int>("+", l.ToArray());

                                    DataTable dtList = frmManage.rrDt;
                                    bool bExist = false;
                                    foreach (DataRow rrs in dtList.Rows)
                                    {
                                        if (rrs["codeList"].ToString() == codeListString)
                                        {
                                            bExist = true;
                                            break;
                                        }
                                    }
                                    // A new combination is inserted at the top of the table. An
                                    // existing one is left unchanged, including its price.
                                    if (!bExist)
                                    {
                                        DataRow rrRow = dtList.NewRow();
                                        rrRow["styleGuid"] = task.StyleGuid;
                                        rrRow["styleName"] = task.StyleName;
                                        rrRow["sendCraftStyle"] = craftStyle;
                                        rrRow["codeList"] = codeListString;
                                        rrRow["unitPrice"] = unitPrices;
                                        dtList.Rows.InsertAt(rrRow, 0);
                                    }
                                }
                            }
                            #endregion

                            // The form closes only after a successful submit and print.
                            this.Close();
                        }
                }
            }
            catch (Exception ex)
            {
                CommonFun.AddLog(ex.Message.ToString(), "SendFrm");
                MessageBox.Show(ex.Message, AppString.sErrorMessageTitle);
            }
            #endregion
        }

        /// <summary>
        /// The chosen value from the client-number picker replaces the text in tbClientNo.
        /// </summary>
        private void btnSelectClientNo_Click(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(CList))
            {
                string clientNo = tbClientNo.Text;
                SelectClientNo frm = new SelectClientNo(clientNo, CList);
                frm.TopMost = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    tbClientNo.Text = frm.guidValue;
                }
            
            }
        }
        /// <summary>
        /// Receiving driver. Load may preset it, submit requires it, and submit also sends it as
        /// the send driver arguments.
        /// </summary>
        string RdriverGuId = "";
        string RdriverName = "";
        private void btnRdriverSelect_Click(object sender, EventArgs e)
        {
            SelectDriver frm = new SelectDriver(RdriverGuId, RdriverName);
            frm.TopMost = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RdriverGuId = frm.guidValue;
                RdriverName = frm.nameValue;
                txtDriverR.Text = frm.nameValue;
            }
        }

        /// <summary>
        /// Opens the factory picker with the current selection. On OK the items are rebuilt from
        /// DtOutFactory without the placeholder, and the returned ID is selected. An ID with no
        /// matching item leaves nothing selected, so submit sends no factory. An empty ID resets
        /// the box to the placeholder alone.
        /// </summary>
        private void cbFactory_Click(object sender, EventArgs e)
        {
            ListItem li = ((ListItem)cbFactory.SelectedItem);
            string guid = string.Empty;
            string name = string.Empty;
            if (li != null)
            {
                guid = li.ID;
                name = li.Name;
            }

            SelectFactory frm = new SelectFactory(ClientGuid, ClientName, guid, name);
            frm.TopMost = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataRow[] dr = UserLoginInfo.CurrentUserInfo.DtOutFactory.Select(" clientGuid='" + ClientGuid + "' ");

                cbFactory.Items.Clear();
                foreach (DataRow row in dr)
                {
                    cbFactory.Items.Add(new ListItem(row["factoryGuid"].ToString(), row["factoryName"].ToString()));
                }

                if (!string.IsNullOrEmpty(frm.guidValue))
                {
                    foreach (ListItem item in cbFactory.Items)
                    {
                        if (item.ID.Equals(frm.guidValue))
                        {
                            cbFactory.SelectedItem = item;
                            break;
                        }
                    }
                }
                else
                {
                    cbFactory.Items.Clear();
                    cbFactory.Items.Add(new ListItem("", AppString.sFactory));
                    cbFactory.SelectedIndex = 0;
                }
            }
        }

    }
}
