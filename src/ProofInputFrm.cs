/*
 * Edits one proofing record in a Windows form. On load it fills the client, class and style lists
 * from tables cached on UserLoginInfo.CurrentUserInfo, copies an existing ProofingInfo into the
 * controls, and asks the TransWebService for the record's process steps, craft list, chosen crafts
 * and pictures. Pictures download on a pool thread into the local DownloadFiles folder and are
 * browsed, added and deleted through ListPic and pictureBox1. Process steps live in listView_All,
 * where each item's Name holds pipe-separated step data, and they can be reordered by drag and
 * drop. BtnSubmit_Click validates the fields, uploads new pictures, and sends the record, craft
 * codes, task numbers and steps in one EditProofingData call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using CyreVik.Model;
using InputFun;
using System.Drawing;
using System.Threading;
using CyreVik.Dal;
using static CyreVik.ReceiveFrm;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;
using System.Data;

namespace CyreVik
{
    public partial class ProofInputFrm : Form
    {
        /// <summary>
        /// Service proxy used by every remote call on this form; each handler waits for the reply
        /// before it goes on.
        /// </summary>
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// Read once from the logged-in user when the form is built, and passed as the first
        /// argument of the service calls.
        /// </summary>
        private readonly string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// The record being edited. Null means a new proof: ProofNo is then 0 on load and on
        /// submit, and picture and craft deletes stay local.
        /// </summary>
        ProofingInfo pInfo = null;
        /// <summary>
        /// Initial task number from the constructor, copied into tbTaskNo on Load.
        /// </summary>
        string sTaskNoValue = string.Empty;
        /// <summary>
        /// Empty until Load adds its three columns and the craft rows from the reply;
        /// BtnSelect_Click hands it to the craft dialog.
        /// </summary>
        DataTable dtCraftList = new DataTable();
        /// <summary>
        /// Position the LvItem setter uses to choose between replacing an item and appending one.
        /// </summary>
        int _iSelectValue = 0;
        /// <summary>
        /// Chosen process steps. Only their CraftCode values are sent on submit. The list is
        /// replaced wholesale by the load reply or by the FrmSelectCraftCode setter.
        /// </summary>
        List<CyreVik.Model.ProofProcessInfo> _listProcess = new List<CyreVik.Model.ProofProcessInfo>();
        /// <summary>
        /// Local picture folder. Every ImageLocation is this prefix plus a PicInfo.filePath, and
        /// Next, Prev and delete compare against that same string.
        /// </summary>
        string sPath = AppDomain.CurrentDomain.BaseDirectory + "DownloadFiles\\";

        /// <summary>
        /// model may be null for a new proof. sTaskNo reaches the text box only in Load, after the
        /// form is shown.
        /// </summary>
        public ProofInputFrm(ProofingInfo model, string sTaskNo)
        {
            InitializeComponent();
            this.pInfo = model;
            sTaskNoValue = sTaskNo;
        }

        /// <summary>
        /// Set-only; the value goes straight into the read-only craft name box, which submit sends
        /// as CraftNameList.
        /// </summary>
        public string FrmCraftStyleList
        {
            set {
                this.tbxCraftNameList.Text = value;
            }
        }

        /// <summary>
        /// Set-only; it overwrites the task number box, which submit then validates and sends.
        /// </summary>
        public string FrmSelectTaskNoList {
            set { this.tbTaskNo.Text = value; }
        }

        /// <summary>
        /// Pictures of this proof. It stays null until the load reply lists pictures or the first
        /// upload creates it.
        /// </summary>
        public List<PicInfo> ListPic { get; set; }

        /// <summary>
        /// Puts a process step into listView_All at _iSelectValue. A value above Items.Count
        /// appends; otherwise the item at that position is removed and the new one is inserted
        /// there. With 3 items, 4 appends and 1 replaces the second item.
        /// </summary>
        public ListViewItem LvItem {
            set {
                ListViewItem item = value;
                if(_iSelectValue > listView_All.Items.Count) {
                    listView_All.Items.Add(item);
                } else {
                    listView_All.Items.RemoveAt(_iSelectValue);
                    listView_All.Items.Insert(_iSelectValue, item);
                }
            }
        }

        public int ISelectValue {
            set {
                this._iSelectValue = value;
            }
        }

        public List<ProofProcessInfo> FrmSelectCraftCode {
            set {
                _listProcess = value;
            }
        }

        //获取初始化工艺名称
        public void CraftMethod() {
            // Fetches only while either cached table is missing. The cache sits on the shared user
            // info, so once both exist, later calls (from Load, Button1_Click and the edit menu)
            // do no network work. If the first table comes back empty, nothing is cached and the
            // next call asks again.
            if (UserLoginInfo.CurrentUserInfo.DtPreCraftList == null || UserLoginInfo.CurrentUserInfo.DtPreRawList == null) {
                //获取工艺名称，填充DT
                string resMsg = this.transClient.GetCodeRawFirstInfo(sKey);
                // The reply is DataSet JSON: table 0 holds crafts and table 1 raw materials.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resMsg);
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0) {
                    //把Datetable变成按工艺名称首字母升序排序
                    DataView dv = dt.DefaultView;
                    // ToTable copies the view in its sorted order, so the cached table keeps that
                    // order.
                    dv.Sort = "b ASC";
                    UserLoginInfo.CurrentUserInfo.DtPreCraftList = dv.ToTable();
                    //获取原料，填充DT
                    DataTable dtRaw = ds.Tables[1];
                    // The raw table is sorted on its own column b in the same way.
                    DataView dvRaw = dtRaw.DefaultView;
                    dvRaw.Sort = "b ASC";
                    UserLoginInfo.CurrentUserInfo.DtPreRawList = dvRaw.ToTable();
                }
            }
        }

        /// <summary>
        /// Order matters: CraftMethod and the three combo fills run before the record is copied,
        /// because the selections below search the combo items.
        /// </summary>
        private void ProofInputFrm_Load(object sender, EventArgs e)
        {
            this.tbTaskNo.Text = sTaskNoValue;
            // The picture buttons start hidden and show only once the reply lists at least one
            // picture or the user uploads one.
            this.btnDel.Visible = false;
            this.btnNext.Visible = false;
            this.btnPrev.Visible = false;
            CraftMethod();
            //获取客户
            DataTable dtClient = UserLoginInfo.CurrentUserInfo.DtAllClient;
            Tb_ClientDal.GetClientMethod(this.cbxClient, dtClient, 1);
            //获取类型
            this.GetClassMethod(this.cbxClass);
            //获取款式
            this.GetStyleMethod(this.cbxStyle);
            // Stays 0 for a new proof and is still sent to both service calls below.
            int proofNo = 0;
            if (pInfo != null)
            {
                proofNo = pInfo.ProofNo;
                this.dateTimePicker1.Value = pInfo.CreatDate;
                // Items are matched by ListItem.ID against the client's Guid text; with no match,
                // the selection stays where the fill left it.
                foreach (ListItem item in this.cbxClient.Items)
                {
                    if (item.ID.Equals(pInfo.ClientGuid.ToString()))
                    {
                        this.cbxClient.SelectedItem = item;
                        break;
                    }
                }
                // The style Guid finds a row of DtAllClassStyle. Its column a picks the class
                // entry and column x the style entry, the same columns BtnSubmit_Click uses to
                // find the row again.
                DataRow[] drClassStyle = UserLoginInfo.CurrentUserInfo.DtAllClassStyle.Select("g='" + pInfo.StyleGuid.ToString() + "'");
                if (drClassStyle.Length > 0)
                {
                    foreach (ListItem item in this.cbxClass.Items)
                    {
                        if (item.ID.Equals(drClassStyle[0]["a"].ToString()))
                        {
                            this.cbxClass.SelectedItem = item;
                            break;
                        }
                    }
                    foreach (ListItem item in this.cbxStyle.Items)
                    {
                        if (item.ID.Equals(drClassStyle[0]["x"].ToString()))
                        {
                            this.cbxStyle.SelectedItem = item;
                            break;
                        }
                    }
                }
                this.tbClientNo.Text = pInfo.ClientNo;
                this.tbQuantity.Text = pInfo.Quantity.ToString();
                this.tbColor.Text = pInfo.ProofColor;
                this.tbWeight.Text = pInfo.ProofWeight;
                this.tbStyleNumber.Text = pInfo.StyleNo;
                this.tbWashName.Text = pInfo.WashName;
                this.tbWashInstruction.Text = pInfo.WashInstruction;
                this.tbMemo.Text = pInfo.ProofMemo;
                this.tbxCraftNameList.Text = pInfo.CraftNameList;
                this.tbOrderPrice.Text = pInfo.OrderPrice.ToString();
            }
            string imgResMsg = this.transClient.GetProofCraftImg(sKey, proofNo);
            // Table 0 of this reply holds the process steps and table 1 the raw materials, joined
            // through FirstProcessID = FPID.
            string resMsgTask = this.transClient.GetTaskFirstAllInfo(sKey, proofNo.ToString());
            DataSet dsTask = JsonConvert.DeserializeObject<DataSet>(resMsgTask);
            DataTable dtTask = dsTask.Tables[0];
            DataTable dtRaw = dsTask.Tables[1];
            for (int i = 0; i < dtTask.Rows.Count; i++)
            {
                FirstProcess model = new FirstProcess();
                DataRow dr = dtTask.Rows[i];
                model.CraftCodeName = dr["CraftCodeName"].ToString();
                model.CraftCode = dr["CraftCode"].ToString();
                // These Parse calls throw on empty or non-numeric values, which stops the rest of
                // Load.
                model.Dilution = decimal.Parse(dr["Dilution"].ToString());
                model.Temperature = decimal.Parse(dr["Temperature"].ToString());
                model.Duration = int.Parse(dr["Duration"].ToString());
                model.Memo = dr["Memo"].ToString();
                int firsyProcessID = int.Parse(dr["FirstProcessID"].ToString());
                // When the raw table has no rows, lstRaw is left as the model created it.
                if (dtRaw.Rows.Count > 0)
                {
                    DataRow[] drRaw = dtRaw.Select("FPID=" + firsyProcessID.ToString());
                    model.lstRaw = new List<UsedRaw>();
                    foreach (DataRow item in drRaw)
                    {
                        UsedRaw rawModel = new UsedRaw();
                        rawModel.RawGuid = item["RawGuid"].ToString();
                        rawModel.RawName = item["RawName"].ToString();
                        rawModel.RawQuantity = decimal.Parse(item["Quantity"].ToString());
                        model.lstRaw.Add(rawModel);
                    }
                }
                // ListAllMethod builds the list item from the step. Its Name is the pipe-separated
                // text that submit and the edit menu split again.
                var vItem = FirstProduct.ListAllMethod(firsyProcessID, model);
                listView_All.Items.Add(vItem);
            }
            if (!string.IsNullOrEmpty(imgResMsg))
            {
                // The reply is split on '|', and a field left empty (no process or no picture)
                // keeps its place. Part 0 is the craft list, part 1 the proof process list, and
                // part 2 the picture list.
                string[] mgs = imgResMsg.Split('|');
                // These columns are added once per form, since Load runs once.
                this.dtCraftList.Columns.Add("craftCode", typeof(string));
                this.dtCraftList.Columns.Add("CraftStyle", typeof(string));
                this.dtCraftList.Columns.Add("craftLevel", typeof(int));
                //第一个是初始化工艺名称
                List<CraftInfo> craftList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CraftInfo>>(mgs[0]);
                foreach (var item in craftList)
                {
                    DataRow dr = dtCraftList.NewRow();
                    dr["craftCode"] = item.a;
                    dr["CraftStyle"] = item.b;
                    dr["craftLevel"] = item.c;
                    dtCraftList.Rows.Add(dr);
                }
                //第二个是试样工艺
                if (mgs.Length > 1)
                {
                    // A null result becomes an empty list, so submit and BtnDelCraft_Click can use
                    // _listProcess without a null check.
                    this._listProcess = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ProofProcessInfo>>(mgs[1]) ?? new List<ProofProcessInfo>();
                    //第三个是图片名称
                    if (!string.IsNullOrEmpty(mgs[2]))
                    {
                        this.ListPic = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PicInfo>>(mgs[2]);
                        if (ListPic.Count > 0)
                        {
                            this.btnDel.Visible = true;
                            this.btnPrev.Visible = true;
                            this.btnNext.Visible = true;
                            // Pictures are downloaded on a pool thread so the form stays
                            // responsive. The first picture is shown only after every file has
                            // been fetched. The thread gets its own copy of the list, which
                            // upload and delete change meanwhile.
                            WaitCallback w1 = new WaitCallback(DoSomething);
                            ThreadPool.QueueUserWorkItem(w1, new List<PicInfo>(ListPic));
                        }
                        else
                        {
                            this.btnDel.Visible = false;
                            this.btnPrev.Visible = false;
                            this.btnNext.Visible = false;
                        }
                    }
                }
            }

        }
        //线程的函数
        void DoSomething(object o)
        {
            // Runs on a pool thread: only the downloads happen here, and the control update is
            // marshalled through Invoke.
            try
            {
                List<PicInfo> listPath = (List<PicInfo>)o;
                if (listPath.Count > 0)
                {
                    foreach (var sFileName in listPath)
                    {
                        // Files already present under sPath are skipped by DirectDownloadFiles, so
                        // reopening a proof reuses earlier downloads.
                        DirectDownloadFiles(sFileName.filePath);
                    }
                    //下载完成后，实例化一个主线程加载图片的delegat
                    this.Invoke(new MyInvokeDelegate(ChangeText), new object[] { listPath[0].filePath });
                }
            }
            catch (Exception ex)
            {
                // A failed download, or the form closed before the downloads end.
                CommonFun.AddLog(System.DateTime.Now.ToString() + "||ex=" + ex.Message.ToString(), "ProofImgErr");
            }
        }

        //实例化一个主线程加载图片的delegat
        void ChangeText(string name)
        {
            // Setting ImageLocation makes the PictureBox load the file from that path; Next, Prev
            // and delete later compare this same string.
            this.pictureBox1.ImageLocation = sPath + name;
            this.lblNotice.Text = AppString.sDoubleClickTolarge;
        }

        public void DirectDownloadFiles(string sFileName)
        {
            // The existence check uses sPath. The service returns the content as a string, and
            // CommonFun.WriterFile writes it under the folder name DownloadFiles.
            if (!System.IO.File.Exists(sPath + sFileName))
            {
                // The server path is proof\ plus the file name, matching the path BtnSubmit_Click
                // uploads to.
                string sFileContent = this.transClient.GetFileBinaryStr("proof\\" + sFileName);
                CommonFun.WriterFile("DownloadFiles", sFileName, sFileContent);
            }
        }

        /// <summary>
        /// 获取类型
        /// </summary>
        /// <param name="cbx">类型下拉框</param>
        /// <returns>返回下拉框内容</returns>
        private void GetClassMethod(ComboBox cbx)
        {
            // Item 0 is a placeholder with an empty ID, which BtnSubmit_Click rejects. Data rows
            // take column a as ID and b as text.
            cbx.Items.Clear();
            cbx.Items.Add(new ListItem("", AppString.sSelectStyleTitle));
            foreach (DataRow dr in UserLoginInfo.CurrentUserInfo.DtAllClass.Rows)
            {
                cbx.Items.Add(new ListItem(dr["a"].ToString(), dr["b"].ToString()));
            }
            cbx.SelectedIndex = 0;
        }
        /// <summary>
        /// 获取款式
        /// </summary>
        /// <param name="cbx">款式下拉框</param>
        /// <returns>返回下拉框内容</returns>
        private void GetStyleMethod(ComboBox cbx)
        {
            // Same pattern as the class list, with column x as ID and y as text; the placeholder
            // again has an empty ID.
            cbx.Items.Clear();
            cbx.Items.Add(new ListItem("", AppString.sSelectTypeTitle));
            foreach (DataRow dr in UserLoginInfo.CurrentUserInfo.DtAllStyle.Rows)
            {
                cbx.Items.Add(new ListItem(dr["x"].ToString(), dr["y"].ToString()));
            }
            cbx.SelectedIndex = 0;
        }
        /// <summary>
        /// 提交试样信息
        /// </summary>
        /// <returns></returns>
        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            // Checks run in form order. The first failure shows its message and returns, so
            // nothing is sent unless every check passes.
            ProofingInfo model = new ProofingInfo();
            ListItem itemClass = (ListItem)this.cbxClass.SelectedItem;
            if (itemClass == null || string.IsNullOrEmpty(itemClass.ID))
            {
                MessageBox.Show(AppString.sSelectStyleTitleTip);
                return;
            }
            ListItem itemStyle = (ListItem)this.cbxStyle.SelectedItem;
            if (itemStyle == null || string.IsNullOrEmpty(itemStyle.ID))
            {
                MessageBox.Show(AppString.sSelectTypeTitleTip);
                return;
            }
            // The filter is built from the two IDs: class 3 and style 7 give "a=3 and x=7". The
            // first matching row supplies StyleGuid, ClassID and a StyleName that joins columns b
            // and y.
            DataRow[] drClassStyle = UserLoginInfo.CurrentUserInfo.DtAllClassStyle.Select("a=" + itemClass.ID + " and x=" + itemStyle.ID + "");
            if (drClassStyle.Length > 0)
            {
                model.StyleGuid = Guid.Parse(drClassStyle[0]["g"].ToString());
                model.StyleName = drClassStyle[0]["b"].ToString() + drClassStyle[0]["y"].ToString();
                model.ClassID = int.Parse(drClassStyle[0]["a"].ToString());
                model.ClassName = drClassStyle[0]["b"].ToString();
            }
            else
            {
                MessageBox.Show(AppString.sSelectStyleTitleTip);
                return;
            }
            model.ProofNo = 0;
            if (pInfo != null)
            {
                model.ProofNo = pInfo.ProofNo;
            }
            model.StyleNo = this.tbStyleNumber.Text.Trim();
            model.ProofColor = this.tbColor.Text.Trim();
            model.WashInstruction = this.tbWashInstruction.Text.Trim();
            model.ProofMemo = this.tbMemo.Text.Trim();
            model.CraftNameList = this.tbxCraftNameList.Text;
            model.WashName = this.tbWashName.Text.Trim();
            // int.Parse rejects empty, non-numeric or out-of-range text. Beyond that only zero is
            // refused, so a negative number passes.
            int iQuantity = 0;
            try
            {
                iQuantity = int.Parse(this.tbQuantity.Text);
                if (iQuantity == 0)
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
            model.Quantity = iQuantity;
            ListItem item = (ListItem)this.cbxClient.SelectedItem;
            if (item == null || string.IsNullOrEmpty(item.ID))
            {
                MessageBox.Show(AppString.sSelectClient);
                return;
            }
            model.ClientGuid = Guid.Parse(item.ID);
            model.ClientName = item.Name;
            model.CreatDate = dateTimePicker1.Value;
            model.ClientNo = this.tbClientNo.Text.Trim();
            model.ProofWeight = this.tbWeight.Text.Trim();
            try
            {
                // An empty box leaves OrderPrice at its default. Text that fails decimal.Parse,
                // including blanks only (trimmed to empty), shows the price error.
                if (!string.IsNullOrEmpty(this.tbOrderPrice.Text))
                {
                    model.OrderPrice = decimal.Parse(this.tbOrderPrice.Text.Trim());
                }
            }
            catch
            {
                MessageBox.Show(AppString.sPriceError);
                return;
            }
            //任务单号   
            string taskNo = this.tbTaskNo.Text.Trim();
            // An empty task number skips these checks and is sent empty.
            if (!string.IsNullOrEmpty(taskNo))
            {
                // Text of 8 characters or fewer fails at once. Semicolons become commas, and each
                // comma part must be at least 9 characters and parse as int, so no part may exceed
                // 2147483647. For example, "123456789;234567890" becomes "123456789,234567890",
                // and both parts pass.
                if (taskNo.Length > 8)
                {
                    if (taskNo.Contains(",") || taskNo.Contains(";"))
                    {
                        taskNo = taskNo.Replace(";", ",");
                    }
                }
                else
                {
                    MessageBox.Show(AppString.sInputErr);
                    return;
                }
                try
                {
                    string[] number = taskNo.Split(',');
                    foreach (string num in number)
                    {
                        if (num.Length < 9)
                        {
                            MessageBox.Show(AppString.sInputErr);
                            return;
                        }
                        int.Parse(num);
                    }
                }
                catch
                {
                    MessageBox.Show(AppString.sInputErr);
                    return;
                }
            }
            //放文件名
            List<string> filePath = new List<string>();
            // Uploads only pictures whose addTime equals the date one year after today, the stamp
            // BtnUpload_Click gives new files. Each match goes to proof\ plus its name and is
            // listed in filePathStr.
            if (this.ListPic != null && this.ListPic.Count > 0)
            {
                foreach (var picModel in this.ListPic)
                {
                    if (picModel.addTime.Equals(DateTime.Now.AddYears(1).ToString("yyyy-MM-dd"))) {
              
                        string pStringBinary = CommonFun.ImageDatabytestring(sPath + picModel.filePath);
            
                        transClient.UploadFile(UserLoginInfo.CurrentUserInfo.EncryptStr, @"proof\" + picModel.filePath, pStringBinary);
                        filePath.Add(picModel.filePath);
                    }

                }
            }
            string filePathStr = string.Empty;
            if (filePath.Count > 0)
            {
                filePathStr = string.Join(",", filePath.ToArray());
            }
            string mainValue = string.Empty;
            // Every code is followed by a comma: codes C1 and C2 give "C1,C2,".
            foreach (var item2 in _listProcess)
            {
                mainValue += item2.CraftCode + ",";
            }
            // Four fields joined by '|': the record JSON, the craft codes, the task numbers and
            // the comma-joined new picture names, e.g. json|C1,C2,|123456789|p.jpg.
            string dataStr = JsonConvert.SerializeObject(model) + "|" + mainValue + "|" + taskNo + "|" + filePathStr;
            string craftStr = string.Empty;
            // With an empty list, craftStr stays empty. Otherwise each item's Name is split on '|'
            // and rebuilt as a FirstProcess tagged with the task number, in list order, so the
            // drag-and-drop order is the order sent.
            if (this.listView_All.Items.Count > 0)
            {
                FirstProduct fModel = new FirstProduct();
                fModel.TaskNo = taskNo;
                fModel.FirstQuantity = 0;
                List<FirstProcess> lstProcess = new List<FirstProcess>();
                foreach (ListViewItem sItem in this.listView_All.Items)
                {
                    string[] s = sItem.Name.Split('|');
                    FirstProcess f = FirstProduct.FormatMethod(taskNo, s);
                    lstProcess.Add(f);
                }
                fModel.lstProcess = lstProcess;
                craftStr = JsonConvert.SerializeObject(fModel);
            }
            string resMsg = transClient.EditProofingData(sKey, dataStr, craftStr);
            // Any reply other than "0" counts as success.
            if (!resMsg.Equals("0"))
            {
                // Refreshes an open ProofListFrm for the chosen client before closing; if none is
                // open, only the message shows.
                ProofListFrm frmProof = (ProofListFrm)Application.OpenForms["ProofListFrm"];
                if (frmProof != null)
                {
                    //更新试验单DataGridview
                    frmProof.GetData("",item.ID);
                }
                MessageBox.Show((AppString.sSuccess));
                this.Close();
            }
            else
            {
                MessageBox.Show(AppString.sFail);
            }
        }
        /// <summary>
        /// 选择工艺
        /// </summary>
        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // The dialog receives the craft table built on load, the current process list and this
            // form.
            ProofSelectCraftFrm frm = new ProofSelectCraftFrm(this.dtCraftList, this._listProcess,this);
            frm.ShowDialog(this);
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            // Finds the shown picture by comparing sPath plus each name with ImageLocation, then
            // moves one forward with wrap-around: with 3 pictures, the third goes back to the
            // first. If the shown path is not in ListPic, nothing changes.
            if (this.pictureBox1.ImageLocation != null && ListPic != null && ListPic.Count > 0)
            {
                string imageLocation = this.pictureBox1.ImageLocation;
                for (int i = 0; i < ListPic.Count; i++)
                {
                    string sPicStr = sPath + ListPic[i].filePath;
                    if (sPicStr.Equals(imageLocation))
                    {
                        if (i + 1 < ListPic.Count)
                        {
                            this.pictureBox1.ImageLocation = sPath + ListPic[i + 1].filePath;
                        }
                        else
                        {
                            this.pictureBox1.ImageLocation = sPath + ListPic[0].filePath;
                        }
                        break;
                    }
                }
            }
        }

        private void BtnPrev_Click(object sender, EventArgs e)
        {
            // Mirror of BtnNext_Click: with 3 pictures, the first steps back to the third.
            if (this.pictureBox1.ImageLocation != null && ListPic != null && ListPic.Count > 0)
            {
                string imageLocation = this.pictureBox1.ImageLocation;
                for (int i = 0; i < ListPic.Count; i++)
                {
                    string sPicStr = sPath + ListPic[i].filePath;
                    if (sPicStr.Equals(imageLocation))
                    {
                        if (i - 1 > -1)
                        {
                            this.pictureBox1.ImageLocation = sPath + ListPic[i - 1].filePath;
                        }
                        else
                        {
                            this.pictureBox1.ImageLocation = sPath + ListPic[ListPic.Count - 1].filePath;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 删除试验单图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
            DialogResult mr = MessageBox.Show(AppString.sCurrentDelTip, AppString.sDelTitle, buttons);
            if (mr == System.Windows.Forms.DialogResult.OK)
            {
                string fullFilePath = this.pictureBox1.ImageLocation;
                if (string.IsNullOrEmpty(fullFilePath) || ListPic == null)
                {
                    return;
                }
                // The server gets the file name after the last backslash: ProofNo 15 and x.jpg
                // send "15|x.jpg". The local copy and list entry go only when the reply is "1".
                string fileName = fullFilePath.Substring(fullFilePath.LastIndexOf(@"\") + 1);
                if (pInfo == null)
                {
                    // A new proof has nothing on the server, so only the local copy and entry are
                    // removed.
                    DelLoacalMethod(fullFilePath);
                }
                else
                {
                    string resMsg = this.transClient.DelProofImg(sKey, pInfo.ProofNo.ToString() + "|" + fileName);
                    if (resMsg.Equals("1"))
                    {
                        DelLoacalMethod(fullFilePath);
                    }
                }
            }
        }
        /// <summary>
        /// 删除本地路径
        /// </summary>
        /// <param name="FullFileName"></param>
        private void DelLoacalMethod(string FullFileName)
        {
            // The first entry whose name occurs in the full path is removed along with the local
            // file, and the entry after it is shown, wrapping to the first. The next entry is
            // picked before the removal, so with one picture left the wrap picks that same entry.
            for (int i = 0; i < ListPic.Count; i++)
            {
                PicInfo model = ListPic[i];
                PicInfo nextModel;
                if (i == ListPic.Count - 1)
                {
                    nextModel = ListPic[0];
                }
                else
                {
                    nextModel = ListPic[i + 1];
                }
                if (FullFileName.Contains(model.filePath))
                {
                    ListPic.Remove(model);
                    if (File.Exists(FullFileName))
                    {
                        File.Delete(FullFileName);
                    }
                    if (!string.IsNullOrEmpty(nextModel.filePath))
                    {
                        this.pictureBox1.ImageLocation = sPath + nextModel.filePath;
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// 双击窗体图片最大化显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // Each double click toggles between normal and maximized.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }
        /// <summary>
        /// 删除选中工艺
        /// </summary>
        private void BtnDelCraft_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
            DialogResult mr = MessageBox.Show(AppString.sDelAllTip, AppString.sDelTitle, buttons);
            if (mr == System.Windows.Forms.DialogResult.OK)
            {
                // For a saved proof, the server deletes the steps first, and the local list and
                // craft names clear only on reply "1". A new proof clears locally at once.
                if (pInfo != null)
                {
                    string resMsg = this.transClient.DelProofProcess(sKey, pInfo.ProofNo);
                    if (resMsg.Equals("1"))
                    {
                        _listProcess.Clear();
                        tbxCraftNameList.Clear();
                        this.FrmCraftStyleList = string.Empty;
                    }
                }
                else
                {
                    _listProcess.Clear();
                    tbxCraftNameList.Clear();
                    this.FrmCraftStyleList = string.Empty;
                }
            }
        }
        /// <summary>
        /// 上传试样图片
        /// </summary>
        private void BtnUpload_Click(object sender, EventArgs e)
        {
            // The buttons show before the dialog opens, so they stay visible even if it is
            // cancelled.
            this.btnDel.Visible = true;
            this.btnPrev.Visible = true;
            this.btnNext.Visible = true;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Picture(*.jpg)|*.jpg;*.jpeg";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string extraName = System.IO.Path.GetExtension(ofd.FileName);
                // Any extension containing .JP passes, in any case, e.g. .jpg or .jpeg.
                if (!extraName.ToUpper().Contains(".JP"))
                {
                    MessageBox.Show(AppString.sJPGFormat);
                    return;
                }
                FileInfo fi = new FileInfo(ofd.FileName);
                // Size in units of 1,024,000 bytes, rounded up, so any larger file gives 2 and is
                // refused: 900,000 bytes gives 1 and passes, while 1,500,000 gives 2 and fails.
                double filelength = Math.Ceiling(fi.Length / 1024000.0);
                if (filelength > 1.2)
                {
                    MessageBox.Show(AppString.sNoMoreTitle + "1.2M");
                    return;
                }
                if (!Directory.Exists(this.sPath))
                {
                    Directory.CreateDirectory(this.sPath);
                }
                // The name is the local time to the second. A second upload in the same second
                // overwrites the copy, because File.Copy is told to overwrite.
                string fileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".jpg";
                File.Copy(ofd.FileName, sPath + fileName, true);
                this.pictureBox1.ImageLocation = sPath + fileName;
                if (ListPic == null)
                {
                    this.ListPic = new List<PicInfo>();
                }
                PicInfo model = new PicInfo();
                // This stamp marks the picture as new; it is how BtnSubmit_Click picks which
                // pictures to upload.
                model.addTime = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd");
                model.filePath = fileName;
                ListPic.Add(model);
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Count + 1 lies past the end of the list, marking a new step rather than an edit.
            int index = listView_All.Items.Count + 1;
            // The first codes again when FirstCodeFrm has saved one since.
            CraftMethod();
            PresciptionFrm frmPform = new PresciptionFrm(UserLoginInfo.CurrentUserInfo.DtPreCraftList, UserLoginInfo.CurrentUserInfo.DtPreRawList, null, index);
            frmPform.StartPosition = FormStartPosition.CenterScreen;
            frmPform.TopMost = true;
            frmPform.ShowDialog();
        }

        private void EdittoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The context menu can open over an empty area, with nothing selected.
            if (this.listView_All.SelectedItems.Count == 0)
            {
                return;
            }
            // The selected item's position and its pipe-separated Name go to the dialog; the Name
            // is parsed with an empty task number.
            int index = this.listView_All.SelectedItems[0].Index;
            ListViewItem item = this.listView_All.SelectedItems[0];
            var vItem = this.listView_All.SelectedItems[0].Name;
            string[] s = vItem.Split('|');
            FirstProcess model = FirstProduct.FormatMethod("", s);

            // The first codes again when FirstCodeFrm has saved one since.
            CraftMethod();
            PresciptionFrm frmPform = new PresciptionFrm(UserLoginInfo.CurrentUserInfo.DtPreCraftList, UserLoginInfo.CurrentUserInfo.DtPreRawList, model, index);
            frmPform.StartPosition = FormStartPosition.CenterScreen;
            frmPform.TopMost = true;
            frmPform.ShowDialog();
        }

        private void DeltoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
            // The same resource string serves as both text and caption.
            DialogResult mr = MessageBox.Show(AppString.sDelTitle, AppString.sDelTitle, buttons);
            if (mr == System.Windows.Forms.DialogResult.OK)
            {
                // Removes every selected item; the Selected test repeats the collection's own
                // condition.
                foreach (ListViewItem item in this.listView_All.SelectedItems)
                {
                    if (item.Selected)
                    {
                        item.Remove();
                    }
                }
                this.listView_All.Refresh();
            }
        }

        private void ListView_All_DragDrop(object sender, DragEventArgs e)
        {
            // Index -1 means the mark is hidden, as set by DragLeave or by DragOver when no item
            // is near.
            int index = this.listView_All.InsertionMark.Index;
            //   If the insertion mark is not visible, exit this method.
            if (index == -1)
            {
                return;
            }
            //   If the insertion mark is to the right of the itemUnder
            //   at the cursor position, the insert location should be 
            //   after the item and not before it.
            if (this.listView_All.InsertionMark.AppearsAfterItem)
            {
                index++;
            }
            //   Create an array of the dragged items.
            Dictionary<ListViewItem, int> items = (Dictionary<ListViewItem, int>)
                e.Data.GetData(typeof(Dictionary<ListViewItem, int>));
            // Each dragged item is replaced by a copy at index; if it came from at or after index,
            // index grows so the next copy lands after it. Trace: in A,B,C,D, dragging D before A
            // inserts D' at 0, removes D, and index becomes 1. Dragging B after D inserts at 4,
            // giving A,B,C,D,B', and removing B leaves A,C,D,B'.
            foreach (var kv in items)
            {
                //   Insert a copy (clone) of the dragged item at the target index.
                //   A copy can be inserted twice, insert the original item only.
                //   To Move:  Remove the item being moved...
                ListViewItem draggedItem3 = (ListViewItem)kv.Key.Clone();
                // Name carries the step data read on submit and edit, so it is set on the copy
                // explicitly.
                draggedItem3.Name = kv.Key.Name;
                this.listView_All.Items.Insert(index, draggedItem3);
                this.listView_All.Items.Remove(kv.Key);
                if (kv.Value >= index)
                    index++;
            }
        }

        private void ListView_All_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts whatever effect the source allows; ItemDrag offers only Move.
            e.Effect = e.AllowedEffect;
        }

        private void ListView_All_DragLeave(object sender, EventArgs e)
        {
            listView_All.InsertionMark.Index = -1;
        }

        private void ListView_All_DragOver(object sender, DragEventArgs e)
        {
            Point targetPoint = this.listView_All.PointToClient(new Point(e.X, e.Y));
            //   Retrieve the index of the insertion mark; 
            int targetIndex = this.listView_All.InsertionMark.NearestIndex(targetPoint);
            //   Set the location of the insertion mark. If you are dragging to
            //   the right of the itemUnder at the current cursor location,
            //   the insertion mark appears on the right of the itemUnder; 
            //   otherwise, it appears on the left.
            if (targetIndex > -1)
            {
                Rectangle itemBounds = listView_All.GetItemRect(targetIndex);
                // The mark goes after the item when the cursor is right of its midpoint: bounds
                // with Left 100 and Width 80 give 140, so X 150 puts it after.
                if (targetPoint.X > itemBounds.Left + (itemBounds.Width / 2))
                {
                    listView_All.InsertionMark.AppearsAfterItem = true;
                }
                else
                {
                    listView_All.InsertionMark.AppearsAfterItem = false;
                }
            }
            listView_All.InsertionMark.Index = targetIndex;
        }

        private class ListViewIndexComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                // Orders by current position: indexes 5 and 2 give 3, placing x after y.
                return ((ListViewItem)x).Index - ((ListViewItem)y).Index;
            }
        }

        private void ListView_All_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Each selected item is stored with its index at drag start; ListView_All_DragDrop
            // reads this dictionary back from the drag data and uses the indexes to shift its
            // insertion point.
            Dictionary<ListViewItem, int> sItemDictionary = new Dictionary<ListViewItem, int>();
            //这里就是把选中行的项和序号保存在字典里，以备释放的时候用
            foreach (ListViewItem item in this.listView_All.SelectedItems) sItemDictionary.Add(item, item.Index);
            listView_All.DoDragDrop(sItemDictionary, DragDropEffects.Move);
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            FirstCodeFrm frmMain = new FirstCodeFrm();
            frmMain.StartPosition = FormStartPosition.CenterScreen;
            frmMain.TopMost = true;
            frmMain.ShowDialog();
        }

        private void BtnSelectTaskNo_Click(object sender, EventArgs e)
        {
            // Only a saved proof with ProofNo above 0 opens the task picker; for a new proof, the
            // first click disables the button.
            if (pInfo != null)
            {
                if (pInfo.ProofNo > 0)
                {
                    ProofSelectTask frm = new ProofSelectTask(pInfo.ProofNo, this.tbTaskNo.Text);
                    frm.ShowDialog(this);
                }
            }
            else
            {
                this.btnSelectTaskNo.Enabled = false;
            }
        }
        /// <summary>
        /// Matches ChangeText's signature, for the Invoke in DoSomething that moves the picture
        /// update onto the UI thread.
        /// </summary>
        private delegate void MyInvokeDelegate(string name);
    }
}
