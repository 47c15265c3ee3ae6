/*
 * Main MDI window of the client. At load it fetches the account configuration from the
 * TransWebService SOAP client into UserLoginInfo.CurrentUserInfo, checks this terminal with the
 * service, makes sure the company picture exists, and starts a background thread that loads the
 * background image and caches shared lookup tables. Most menu and toolbar handlers create a child
 * form and pass it to OnlyOpenMethod to show inside this window, while a few report and help
 * windows open as free windows. A timer re-reads the payment fields and runs PayMethod on a new
 * thread, which uses the pos counter to decide whether to remind, stop or exit. The refresh
 * command repeats the caching and config load, rebuilds the file cache folder and downloads the
 * files listed in a remote XML manifest.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.ServiceModel;
using CyreVik.TransServiceRef;
using System.Threading;
using System.IO;
using System.Xml;
using System.Net;
using Newtonsoft.Json;
using CyreVik.Model;
using System.Drawing;

namespace CyreVik
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// One SOAP client reused by the config load, the payment timer and the cache loader.
        /// MainFrm_Load creates its own separate client for the terminal test.
        /// </summary>
        private readonly TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// Static readonly, so it keeps whatever EncryptStr held when the type was initialized.
        /// Later assignments to CurrentUserInfo.EncryptStr, such as the one in MainFrm_Load, do not
        /// change it. GetCurrentSysDataMethod and TimerPay_Tick pass this value, while
        /// GetConfigMethod reads EncryptStr directly.
        /// </summary>
        private static readonly string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        public MainFrm()
        {
            InitializeComponent();
            // Starts from a mostly hidden layout. Only the task menu is forced visible, and every
            // other item listed here stays off unless a later step turns it back on.
            TaskToolStripMenuItem.Visible = true;
            ClientToolStripMenuItem.Visible = false;
            CashClasstoolStripMenuItem.Visible = false;
            CashToolStripMenuItem.Visible = false;
            CashInputToolStripMenuItem.Visible = false;
            SdqToolStripMenuItem.Visible = false;
            SdqPriceToolStripMenuItem.Visible = false;
            ReceiveToolStripMenuItem.Visible = false;
            ReceiveToolStrip.Visible = false;
            ManageToolStripMenuItem.Visible = false;
            ClassStyleToolStripMenuItem.Visible = false;
            PricetoolStripMenuItem.Visible = false;
            ProofInputStripMenuItem.Visible = false;
            ProofListtoolStripMenuItem.Visible = false;
            DevProofListtoolStripMenuItem.Visible = false;
            DevSampletoolStripMenuItem.Visible = false;
            FirstInputtoolStripMenuItem.Visible = false;
            FirstListtoolStripMenuItem.Visible = false;
            PriceQuottoolStripMenuItem.Visible = false;
            DivideToolStripMenuItem.Visible = false;
            FlowCardToolStripMenuItem.Visible = false;
            FlowCardInputToolStripMenuItem.Visible = false;
            FlowCardDataToolStripMenuItem.Visible = false;
            SettlementtoolStripMenuItem.Visible = false;
            StatementToolStripMenuItem.Visible = false;
            DeliverySoonToolStrip.Visible = false;
            SettleToolStripMenuItem.Visible = false;
            MobilePrintToolStrip.Visible = false;
            SendModeToolStrip.Visible = false;
            HelpToolStripMenuItem.Visible = false;
            toolStrip2.Visible = false;
            // Runs after all the defaults above, so any visibility it sets on this form is not
            // overwritten by the constructor.
            AppString.ViewFunction(this, "");
            // Under an en-US UI culture the rework list button is hidden, whatever ViewFunction
            // set for it.
            if (AppString.CurrentUICulture.Contains("en-US"))
            {
                ReWorkCardToolStrip.Visible = false;
            }
        }
         
        private void ClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClientFrm ClientForm = new ClientFrm();
            OnlyOpenMethod(ClientForm);
        }

        /// <summary>
        /// Shared by most handlers. When CommonFunction.CheckChildFrmExist returns true for the
        /// form's Name, the freshly built instance is dropped without being shown, so a name the
        /// check reports as present is not opened twice. Otherwise the form becomes an MDI child of
        /// this window, centered and TopMost.
        /// </summary>
        private void OnlyOpenMethod(Form newForm)
        {
            if (CommonFunction.CheckChildFrmExist(newForm.Name,this))
            {
                
            }
            else
            {
                newForm.MdiParent = this;
                newForm.StartPosition = FormStartPosition.CenterScreen;
                newForm.TopMost = true;
                newForm.Show();
            }
        }
        private void ReceiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReceiveFrm ReceiveForm = new ReceiveFrm();
            OnlyOpenMethod(ReceiveForm);
        }

        /// <summary>
        /// Reads a single-row JSON table from the service and copies its columns into
        /// CurrentUserInfo. MainFrm_Load calls it before anything that reads these flags, and the
        /// refresh command calls it again.
        /// </summary>
        public void GetConfigMethod()
        {
            string sConfig = transClient.GetSoftconfig(UserLoginInfo.CurrentUserInfo.EncryptStr);
            // An empty reply is logged, a message is shown and Application.Exit is requested.
            if (string.IsNullOrEmpty(sConfig))
            {
                CommonFun.AddLog("||sConfig=" + sConfig, "LoginFrm_Load");
                MessageBox.Show(AppString.sTransKeyErrorTitle);
                Application.Exit();
            }
            try
            {
                // Only row 0 is read. A missing column, an empty table, or a value that int.Parse
                // or DateTime.Parse rejects throws into the catch below. That catch shows a
                // message and closes this form, and the fields after the failing one keep their
                // earlier values.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sConfig);
                UserLoginInfo.CurrentUserInfo.RGFeeFlag = dt.Rows[0]["RGFeeFlag"].ToString();
                UserLoginInfo.CurrentUserInfo.Rdlcflow = dt.Rows[0]["Rdlcflow"].ToString();
                // The report name overrides apply only when the server value is non-empty. An
                // empty Rdlcflow or Rdlcsend keeps the report names already held in AppString.
                if (!string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.Rdlcflow))
                {
                    AppString.sReceiveReportName = UserLoginInfo.CurrentUserInfo.Rdlcflow;
                }
                UserLoginInfo.CurrentUserInfo.Rdlcsend = dt.Rows[0]["Rdlcsend"].ToString();
                if (!string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.Rdlcsend))
                {
                    AppString.TempReportContract = UserLoginInfo.CurrentUserInfo.Rdlcsend;
                }
                UserLoginInfo.CurrentUserInfo.OperationLog = dt.Rows[0]["OperationLog"].ToString();
                UserLoginInfo.CurrentUserInfo.NoSubChar = dt.Rows[0]["NoSubChar"].ToString();
                UserLoginInfo.CurrentUserInfo.FanFlag = dt.Rows[0]["FanFlag"].ToString();
                UserLoginInfo.CurrentUserInfo.OperationFee = dt.Rows[0]["OperationFee"].ToString();
                UserLoginInfo.CurrentUserInfo.ModifyFlag = dt.Rows[0]["ModifyFlag"].ToString();
                UserLoginInfo.CurrentUserInfo.PrintCode = dt.Rows[0]["PrintCode"].ToString();
                UserLoginInfo.CurrentUserInfo.PrintSendSelect = int.Parse(dt.Rows[0]["PrintSendSelect"].ToString());
                UserLoginInfo.CurrentUserInfo.SettleMemo = dt.Rows[0]["SettleMemo"].ToString();
                UserLoginInfo.CurrentUserInfo.CompanyMemo = dt.Rows[0]["CompanyMemo"].ToString();
                UserLoginInfo.CurrentUserInfo.CompanyName = dt.Rows[0]["CompanyName"].ToString();
                UserLoginInfo.CurrentUserInfo.BossName = dt.Rows[0]["BossName"].ToString();
                UserLoginInfo.CurrentUserInfo.CompanyTelephone = dt.Rows[0]["CompanyTelephone"].ToString();
                UserLoginInfo.CurrentUserInfo.CompanyAddress = dt.Rows[0]["CompanyAddress"].ToString();
                UserLoginInfo.CurrentUserInfo.ERP = dt.Rows[0]["ERP"].ToString();
                UserLoginInfo.CurrentUserInfo.PrintPrice = dt.Rows[0]["PrintPrice"].ToString();
                UserLoginInfo.CurrentUserInfo.WgtBagFlag = int.Parse(dt.Rows[0]["WgtBagFlag"].ToString());
                UserLoginInfo.CurrentUserInfo.IsPrintSendCraft = dt.Rows[0]["IsPrintSendCraft"].ToString();
                UserLoginInfo.CurrentUserInfo.SendCraftMade = dt.Rows[0]["sendCraftMade"].ToString();
                UserLoginInfo.CurrentUserInfo.OrderQuantityFlag = dt.Rows[0]["OrderQuantityFlag"].ToString();
                UserLoginInfo.CurrentUserInfo.Showprice = dt.Rows[0]["showprice"].ToString();
                // Several properties take their value from a column with a different name, e.g.
                // QuickPrintFlag from sstj_mode and SdqTitle from DirektorMobile. Keep these
                // pairings when adding fields.
                UserLoginInfo.CurrentUserInfo.QuickPrintFlag = dt.Rows[0]["sstj_mode"].ToString();
                UserLoginInfo.CurrentUserInfo.Timehour = dt.Rows[0]["timehour"].ToString();
                // The four payment fields read here are refreshed later by TimerPay_Tick and drive
                // the decisions in PayMethod.
                UserLoginInfo.CurrentUserInfo.IsPay = int.Parse(dt.Rows[0]["isPay"].ToString());
                UserLoginInfo.CurrentUserInfo.PayDate = DateTime.Parse(dt.Rows[0]["payDate"].ToString());
                UserLoginInfo.CurrentUserInfo.CycleDays = int.Parse(dt.Rows[0]["cycleDays"].ToString());
                UserLoginInfo.CurrentUserInfo.PayMoney = int.Parse(dt.Rows[0]["payMoney"].ToString());
                UserLoginInfo.CurrentUserInfo.clothsizeFlag = dt.Rows[0]["clothsizeFlag"].ToString();
                UserLoginInfo.CurrentUserInfo.MaxAdditional = int.Parse(dt.Rows[0]["MaxAdditional"].ToString());
                UserLoginInfo.CurrentUserInfo.PrintCompanyName = int.Parse(dt.Rows[0]["printCompanyName"].ToString());
                UserLoginInfo.CurrentUserInfo.NotCanDate = dt.Rows[0]["notCanDate"].ToString();
                UserLoginInfo.CurrentUserInfo.NotCanTime = dt.Rows[0]["notCanTime"].ToString();
                UserLoginInfo.CurrentUserInfo.SdqTitle = dt.Rows[0]["DirektorMobile"].ToString();
                UserLoginInfo.CurrentUserInfo.StorageFlag = int.Parse(dt.Rows[0]["StorageFlag"].ToString());
                UserLoginInfo.CurrentUserInfo.DlistFrx = int.Parse(dt.Rows[0]["DlistFrx"].ToString());
                UserLoginInfo.CurrentUserInfo.MaxPics = int.Parse(dt.Rows[0]["MaxPics"].ToString());
                UserLoginInfo.CurrentUserInfo.ChunangFlag = int.Parse(dt.Rows[0]["ChunangFlag"].ToString());
                UserLoginInfo.CurrentUserInfo.BrandFlag = int.Parse(dt.Rows[0]["BrandFlag"].ToString());
                UserLoginInfo.CurrentUserInfo.IsEnableNativeLog = int.Parse(dt.Rows[0]["IsEnableNativeLog"].ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(AppString.sSystemRequirement);
                CommonFun.AddLog("||配置出错日志:" + ex.Message, "LoginFrm_Load");
                Close();
                return;
            }
        }

      

        /// <summary>
        /// The steps run in a fixed order: configuration first so OperationLog is known, then the
        /// terminal check, then the company picture and the background thread. A failure in the
        /// check or the picture step ends the process with Environment.Exit(0).
        /// </summary>
        private void MainFrm_Load(object sender, EventArgs e)
        {
            GetConfigMethod();
            // OperationLog equal to "1" keeps the settle menu hidden; any other value, including
            // an empty one, shows it.
            if (UserLoginInfo.CurrentUserInfo.OperationLog == "1")
            {
                SettleToolStripMenuItem.Visible = false;
            }
            else
            {
                SettleToolStripMenuItem.Visible = true;
            }
            TransWebServiceSoapClient transWebServiceSoapClient = new TransWebServiceSoapClient();
            var sComputer = UserLoginInfo.CurrentUserInfo.CurrentComputer;
            try
            {
                // Only the exact reply "1" lets the program continue. Any other string, or an
                // exception from the call, ends the process.
                string sReslut = transWebServiceSoapClient.Test(UserLoginInfo.CurrentUserInfo.TransKey, UserLoginInfo.CurrentUserInfo.CurrentComputer);
                if (sReslut != "1")
                {
                    MessageBox.Show(AppString.terminalErr);
                    Environment.Exit(0);
                }
                else
                {
                    // The transfer key, the constant string and the computer name are hashed
                    // together in this order. The 23 characters starting at index 6 are kept as
                    // EncryptStr for later service calls, so changing any input or the order
                    // changes the value.
                    string EncryptStr = USecurity.MD5(UserLoginInfo.CurrentUserInfo.TransKey + "<SECRET_SALT>" + UserLoginInfo.CurrentUserInfo.CurrentComputer);
                    EncryptStr = EncryptStr.Substring(6, 23);
                    UserLoginInfo.CurrentUserInfo.EncryptStr = EncryptStr;
                }
            }
            catch (Exception ex)
            {
                CommonFun.AddLog(System.DateTime.Now.ToString() + "||sComputer=" + sComputer + "||ex=" + ex.Message.ToString(), "ATerErr");
                Environment.Exit(0);
            }

            try
            {
                // The picture is looked up in the images folder next to the executable. A missing
                // file is first fetched under a name built from TransKey.
                string sCompanyPic = AppDomain.CurrentDomain.BaseDirectory + @"images\CompanyPic.jpg";
                bool bPicFlag = File.Exists(sCompanyPic);
                string sURL = UserLoginInfo.CurrentUserInfo.WebSite + @"customFile/" + UserLoginInfo.CurrentUserInfo.TransKey + ".jpg";
                if (!bPicFlag)
                {
                    CommonFun.DoGetImage(sURL, sCompanyPic);
                }
                // Starts the background image and cache loading before the fallback download
                // below, so the two can run at the same time.
                Thread thdLoginLoad = new Thread(new ThreadStart(MainMethod));
                thdLoginLoad.Start();
                bPicFlag = File.Exists(sCompanyPic);
                // If the key-specific picture was not obtained, a generic one is tried from the
                // same site. If the file still does not exist, the user is told to update and the
                // process ends.
                if (!bPicFlag)
                {
                    sURL = UserLoginInfo.CurrentUserInfo.WebSite + @"customFile/" + @"CompanyPic.jpg";
                    CommonFun.DoGetImage(sURL, sCompanyPic);
                    bPicFlag = File.Exists(sCompanyPic);
                    if (!bPicFlag)
                    {
                        CommonFun.AddLog(DateTime.Now.ToString() + "||sKey=图片不存在", "LoginFrm_Load");
                        MessageBox.Show(AppString.sUpdateRequirement);
                        Environment.Exit(0);
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonFun.AddLog(System.DateTime.Now.ToString() + "||ex=" + ex.Message.ToString(), "PicErr");
                Environment.Exit(0);
            }
            // The form title becomes the resource title, then "_Ver ", the app version, " _ " and
            // the user name.
            Text = Text + @"_Ver " + UserLoginInfo.CurrentUserInfo.AppVersion + @" _ " + UserLoginInfo.CurrentUserInfo.UserName;
            // 用户企业信息的显示
            toolStripStatusLabel3.Text =  AppString.sWSA + UserLoginInfo.CurrentUserInfo.CompanyName;
            toolStripStatusLabel2.Text = AppString.sProducter + @" " + AppString.ServiceLink;
        }
        /// <summary>
        /// Counts PayMethod runs while a payment is pending; zero means the reminder cycle is
        /// stopped. It is shared between the timer and the threads the timer starts.
        /// </summary>
        int pos = 0;
        /// <summary>
        /// With IsPay 0 the timer stops and the counter resets. Otherwise the counter grows by one
        /// and the days to PayDate are checked. TimeSpan.Days truncates toward zero, so a PayDate 5
        /// days ago gives -5: the pay window is shown and the thread then pauses 10 s. A date more
        /// than 3 days ahead resets the counter.
        /// </summary>
        public void PayMethod()
        {
            if (UserLoginInfo.CurrentUserInfo.IsPay == 0)
            {
                timerPay.Enabled = false;
                timerPay.Stop();
                pos = 0;
            }
            else
            {
                pos = pos + 1;
                DateTime dtNow = DateTime.Now;
                DateTime dt = UserLoginInfo.CurrentUserInfo.PayDate;

                TimeSpan ts = dt - dtNow;
                int dDays = ts.Days;
                if (dDays < -3)
                {
                    // Application.OpenForms is searched by name so a second PayFrm is not opened
                    // while one is already up. ShowDialog blocks this thread until the window
                    // closes.
                    var pf = (PayFrm)Application.OpenForms["PayFrm"];
                    if (pf == null)
                    {
                        PayFrm payfrm = new PayFrm();
                        payfrm.TopMost = true;
                        payfrm.StartPosition = FormStartPosition.CenterScreen;
                        payfrm.ShowDialog();
                    }
                    Thread.Sleep(10000);
                }
                else if (dDays > 3)
                {
                    pos = 0;
                }
            }
            // A zero counter stops the timer. A counter below 60 shows the pay window if none is
            // open and keeps the timer running. For example, with PayDate 2 days ahead every run
            // adds one, and the 60th run reaches the message-and-exit branch.
            if (pos == 0)
            {
                timerPay.Enabled = false;
                timerPay.Stop();
                pos = 0;
            }
            else if (pos < 60)
            {
                var pf = (PayFrm)Application.OpenForms["PayFrm"];
                if (pf == null)
                {
                    PayFrm payfrm = new PayFrm();
                    payfrm.TopMost = true;
                    payfrm.StartPosition = FormStartPosition.CenterScreen;
                    payfrm.ShowDialog();
                }
                if (timerPay.Enabled == false)
                {
                    timerPay.Enabled = true;
                    timerPay.Start();
                }

            }
            else
            {
                MessageBox.Show(AppString.sAppPay);
                Application.Exit();
            }
        }

        /// <summary>
        /// The first tick comes after the 60-second interval set on the timer, and the interval is
        /// then lengthened to 1,200,000 ms (20 minutes). With IsPay 1, each tick re-reads the
        /// payment fields using sKey. If IsPay is still 1, it starts PayMethod on a new thread, so
        /// this handler returns without waiting for the dialog or the pause.
        /// </summary>
        private void TimerPay_Tick(object sender, EventArgs e)
        {
            if (UserLoginInfo.CurrentUserInfo.IsPay == 1)
            {
                timerPay.Interval = 1200000;
                DataTable dt;
                string sConfig = transClient.GetSoftconfig(sKey);
                dt = JsonConvert.DeserializeObject<DataTable>(sConfig);

                UserLoginInfo.CurrentUserInfo.IsPay = int.Parse(dt.Rows[0]["isPay"].ToString());
                UserLoginInfo.CurrentUserInfo.PayDate = DateTime.Parse(dt.Rows[0]["payDate"].ToString());
                UserLoginInfo.CurrentUserInfo.CycleDays = int.Parse(dt.Rows[0]["cycleDays"].ToString());
                UserLoginInfo.CurrentUserInfo.PayMoney = int.Parse(dt.Rows[0]["payMoney"].ToString());
                // When the server now reports anything but 1, the timer is stopped and no further
                // reminders run.
                if (UserLoginInfo.CurrentUserInfo.IsPay == 1)
                {
                    Thread thdLoginLoad = new Thread(new ThreadStart(PayMethod));
                    thdLoginLoad.Start();
                }
                else
                {
                    timerPay.Enabled = false;
                    timerPay.Stop();
                }
            }
            else
            {
                timerPay.Enabled = false;
                timerPay.Stop();
            }

        }
        /// <summary>
        /// Runs on the thread started in MainFrm_Load. The background picture is downloaded when it
        /// is missing or was last written more than 10 days ago. A file written 12 days ago is
        /// replaced; one written 10 days ago or more recently is reused.
        /// </summary>
        private void MainMethod()
        {
            try
            {
                string sURL;
                sURL = @"http://www.downloads.example/update/soft/mainbg.png";
                string sFileName = AppDomain.CurrentDomain.BaseDirectory + @"images\mainbg.png";
                if (File.Exists(sFileName))
                {
                    FileInfo fi = new FileInfo(sFileName);
                    var dt = fi.LastWriteTime;
                    var t = DateTime.Now - dt;
                    var days = t.TotalDays;
                    if (days > 10)
                    {
                        if (fi.Extension.ToLower().Contains(".png"))
                        {
                            CommonFun.DoGetPNGFile(sURL, sFileName);
                        }
                    }
                }
                else
                {
                    CommonFun.DoGetPNGFile(sURL, sFileName);
                }
                // Reading the bytes into a MemoryStream means the image does not hold the file
                // open, as Image.FromFile would. The image is assigned through BeginInvoke because
                // BackgroundImage belongs to the UI thread.
                Image backgroundImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(sFileName)));
                this.BeginInvoke(new Action(() => this.BackgroundImage = backgroundImage));
            }
            catch (Exception ex)
            {
                // A failure here only shows a message; the cache load below still runs.
                MessageBox.Show(AppString.sSystemRequirement + @"获取系统背景图片有错" + ex.Message.ToString());
            }

            try
            {
                // An exception while caching shows a message and closes this window through Invoke
                // on the UI thread. Closing the main form ends the process via MainFrm_FormClosed.
                GetCurrentSysDataMethod();
            }
            catch (Exception ex)
            {
                MessageBox.Show(AppString.sSystemRequirement + @"获取系统数据有错" + ex.Message.ToString());
                this.Invoke(new Action(Close));
                return;
            }

        }

        private void DivideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FengGangFrm feng = new FengGangFrm();
            OnlyOpenMethod(feng);
        }
        #region 任务管理 ManageToolStripMenuItem_Click  收入管理 IncomeToolStripMenuItem_Click

        private void ManageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TaskFrm taskFrm = new TaskFrm();
            OnlyOpenMethod(taskFrm);
        }

        private void CashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CashListFrm incomelist = new CashListFrm();
            OnlyOpenMethod(incomelist);
        }

        private void InputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CashInputFrm incomeinput = new CashInputFrm();
            OnlyOpenMethod(incomeinput);
        }

        private void SdqToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SdqFrm sdq = new SdqFrm();
            OnlyOpenMethod(sdq);
        }

        private void SdqPriceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SdqPriceFrm sdqPri = new SdqPriceFrm();
            OnlyOpenMethod(sdqPri);
        }

        private void IncomeClasstoolStripMenuItem12_Click(object sender, EventArgs e)
        {
            CashClassFrm incomeclass = new CashClassFrm();
            OnlyOpenMethod(incomeclass);
        }
        #endregion

        #region 打样管理
        private void ProofInputStripMenuItem_Click(object sender, EventArgs e)
        {
            ProofInputFrm proofinput = new ProofInputFrm(null, "");
            OnlyOpenMethod(proofinput);
        }

        private void ProofListtoolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ProofListFrm prooflist = new ProofListFrm();
            OnlyOpenMethod(prooflist);
        }


        #endregion

        #region 首件管理
        private void FirstInputtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            FirstProcessFrm firstinput = new FirstProcessFrm("");
            OnlyOpenMethod(firstinput);
        }

        private void DevSampletoolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevProofInputFrm devproofinput = new DevProofInputFrm(null, "");
            OnlyOpenMethod(devproofinput);
        }
        private void DevProofListtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            DevProofListFrm devproof = new DevProofListFrm();
            OnlyOpenMethod(devproof);
        }
        private void PriceQuottoolStripMenuItem_Click(object sender, EventArgs e)
        {
            PriceQuotationFrm devproofinput = new PriceQuotationFrm();
            OnlyOpenMethod(devproofinput);
        }
        private void FirstListtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            FirstProcessListFrm firstprooflist = new FirstProcessListFrm();
            OnlyOpenMethod(firstprooflist);
        }
        #endregion

        #region 原料进销存
        private void RawInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RawInput rawinput = new RawInput();
            OnlyOpenMethod(rawinput);
        }
        #endregion

        #region 流程卡录入
        private void FlowCardInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcessCardInput flowcardinput = new ProcessCardInput();
            OnlyOpenMethod(flowcardinput);
        }
        #endregion

        #region 流程卡列表
        private void FlowCardListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcessCardList flowcardlist = new ProcessCardList();
            OnlyOpenMethod(flowcardlist);
        }
        #endregion

        #region 流程卡数据管理
        private void FlowCardDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TypeManage flowcarddata = new TypeManage();
            OnlyOpenMethod(flowcarddata);
        }
        #endregion


        #region 快速打单
        private void QuickPrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuickPrintListFrm quickprint = new QuickPrintListFrm();
            OnlyOpenMethod(quickprint);
        }
        #endregion

        #region 帮助信息
        /// <summary>
        /// Help, mobile print, delivery notice, stock print and the report window open as
        /// independent top-level windows without the duplicate check, so each click opens another
        /// one.
        /// </summary>
        private void HelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HelpVideoFrm HelpFrm = new HelpVideoFrm();
            HelpFrm.StartPosition = FormStartPosition.CenterScreen;
            HelpFrm.Show();
        }
        #endregion

        #region 移动打单
        private void QuickPrintTool_Click(object sender, EventArgs e)
        {
            MobilePrint mobileprint = new MobilePrint();
            mobileprint.StartPosition = FormStartPosition.CenterScreen;
            mobileprint.Show();
        }

        #endregion

        #region 统计报表
        private void ReporttoolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettlementFrm RepForm = new SettlementFrm();
            RepForm.StartPosition = FormStartPosition.CenterScreen;
            RepForm.Show();
        }
        #endregion

        #region 待出通知

        private void DeliverySoonToolStrip_Click(object sender, EventArgs e)
        {
            DeliverySoonFrm RepForm =  new DeliverySoonFrm();
            RepForm.StartPosition = FormStartPosition.CenterScreen;
            RepForm.Show();
        }
        #endregion

        #region 库存打印

        private void StocksPrintTool_Click(object sender, EventArgs e)
        {
            PrintStocksFrm sp =  new PrintStocksFrm();
            sp.StartPosition = FormStartPosition.CenterScreen;
            sp.Show();
        }

        #endregion

        #region 刷新缓存数据
        /// <summary>
        /// Rebuilds cached state on demand, in this order: lookup tables, company picture,
        /// configuration, then the file cache. The folder at FilePath is deleted with all its
        /// contents and recreated empty before the manifest files are downloaded. An exception in
        /// any step skips the remaining steps and the success message.
        /// </summary>
        private void RefreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetCurrentSysDataMethod();
            string strcompanypic = AppDomain.CurrentDomain.BaseDirectory + @"images\CompanyPic.jpg";
            // Unlike MainFrm_Load, this URL is built from DomainName and SystemDomain and fetches
            // the generic picture name without first checking for a local copy.
            string surl = @"http://" + UserLoginInfo.CurrentUserInfo.DomainName + @"." + UserLoginInfo.CurrentUserInfo.SystemDomain + @"/customFile/CompanyPic.jpg";
            CommonFun.DoGetImage(surl, strcompanypic);
            GetConfigMethod();
            if (Directory.Exists(UserLoginInfo.CurrentUserInfo.FilePath))
            {
                Directory.Delete(UserLoginInfo.CurrentUserInfo.FilePath, true);
            }
            if (!Directory.Exists(UserLoginInfo.CurrentUserInfo.FilePath))
            {
                Directory.CreateDirectory(UserLoginInfo.CurrentUserInfo.FilePath);
            }
            UpdateOthers();
            MessageBox.Show(AppString.sSuccess);
        }
        /// <summary>
        /// Downloads the manifest, reads the count attribute of filelist, and takes the name
        /// attribute of that many children. Each file is fetched into the executable's folder. An
        /// unparsable count becomes 0, so nothing is fetched. A count larger than the number of
        /// children makes ChildNodes return null, and the first loop throws out of this method.
        /// </summary>
        private void UpdateOthers()
        {
            string sURLBase = @"http://www.downloads.example/update/soft/";
            string sfileUrl = sURLBase + @"othersupdate.xml";
            XmlDocument doc = new XmlDocument();
            // With XmlResolver set to null, DTDs and external entities in the downloaded manifest
            // are not resolved.
            doc.XmlResolver = null;
            doc.LoadXml(new WebClient().DownloadString(sfileUrl));
            doc.Normalize();
            XmlElement root = doc.DocumentElement;
            XmlNode filelist = root.SelectSingleNode("filelist");
            int count;
            string countstr = filelist.Attributes["count"].Value;
            int.TryParse(countstr, out count);
            List<string> filename = new List<string>();
            for (int i = 0; i < count; i++)
            {
                XmlNode file = filelist.ChildNodes[i];
                string name = file.Attributes["name"].Value;
                filename.Add(name);
            }
            string sTempCacheDir;
            sTempCacheDir = AppDomain.CurrentDomain.BaseDirectory;
            for (int k = 0; k < count; k++)
            {
                try
                {
                    string sName = string.Empty;
                    string sURL = sURLBase;
                    string sFileName = sTempCacheDir;
                    // A name with a slash is treated as one subfolder plus a file. For example,
                    // "plugins/a.dll" gives the URL base + "plugins/a.dll" and the local path
                    // BaseDirectory\plugins\a.dll, and the folder is created if missing. Only the
                    // first two parts of the split are used.
                    if(filename[k].Contains("/"))
                    {
                        string[] sFile = filename[k].Split('/');
                        string sDir = sFile[0];
                        sURL = sURL + sDir+"/";
                        sFileName = sFileName + sDir+@"\";
                        // A name whose resolved path falls outside the executable's folder, such
                        // as one whose folder part is "..", raises an error. The catch below logs
                        // it and that entry is skipped.
                        if (!IsInsideDirectory(sTempCacheDir, sFileName))
                        {
                            throw new InvalidOperationException("Invalid file name: " + filename[k]);
                        }
                        if (!Directory.Exists(sFileName))
                        {
                            Directory.CreateDirectory(sFileName);
                        }
                        sName = sFile[1];
                    }
                    else
                    {
                        sName = filename[k];
                    }
                    if (!IsInsideDirectory(sTempCacheDir, sFileName + sName))
                    {
                        throw new InvalidOperationException("Invalid file name: " + filename[k]);
                    }
                    // Each entry has its own try, so a failed file is logged under UpdateErr and
                    // the remaining entries are still downloaded.
                    MyDownloadFile(sURL + sName, sFileName + sName);
                }
                catch (Exception ex)
                {
                    CommonFun.AddLog(DateTime.Now.ToString()+ "||ex=" + ex.Message.ToString(), "UpdateErr");
                }
            }
        }

        /// <summary>
        /// Both paths are made absolute, and the base gets a trailing separator so that C:\app does
        /// not match C:\app2\x. The prefix test ignores case.
        /// </summary>
        private static bool IsInsideDirectory(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Copies the response stream into the file in 1024-byte chunks, and FileMode.Create
        /// replaces any existing file. Errors are rethrown to the caller, which in UpdateOthers
        /// logs them per entry.
        /// </summary>
        public void MyDownloadFile(string URL, string filename)
        {
           
            try
            {
                WebRequest webRequest = WebRequest.Create(URL);
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                long totalbytes = webResponse.ContentLength;
                
                Stream st = webResponse.GetResponseStream();
                Stream so = new FileStream(filename, FileMode.Create);
                long totalDownloadedByte = 0;
                byte[] by = new byte[1024];
                int osize = st.Read(by, 0, by.Length);
                while (osize > 0)
                {
                    totalDownloadedByte = osize + totalDownloadedByte;
                    so.Write(by, 0, osize);
                    osize = st.Read(by, 0, by.Length);
                }
               
                so.Close();
                st.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Fills CurrentUserInfo with lookup tables from the service: crafts, hidden and no-return
        /// crafts, colors, order styles, drivers, outside factories and clients. MainMethod calls
        /// it on its background thread and the refresh command calls it on the UI thread, which is
        /// why closing goes through Invoke.
        /// </summary>
        private void GetCurrentSysDataMethod()
        {
            #region 企业静态数据

            //缓存工序
            var craft = transClient.GetAllCraftInfo(sKey);
            if (!string.IsNullOrEmpty(craft))
            {
                // One schema is shared by three tables through Clone. Every craft goes into dt,
                // crafts whose e is "1" are copied into dt1, and crafts with a non-empty f get a
                // row in dt2 holding only craftCode and relatedCraft.
                var dt = new DataTable();
                dt.Columns.Add("craftCode", typeof(string));
                dt.Columns.Add("CraftStyle", typeof(string));
                dt.Columns.Add("craftLevel", typeof(int));
                dt.Columns.Add("parentCode", typeof(string));
                dt.Columns.Add("relatedCraft", typeof(string));
                dt.Columns.Add("spy", typeof(string));
                dt.Columns.Add("qpy", typeof(string));
                var dt1 = dt.Clone();
                var dt2 = dt.Clone();
                List<ReceiveFrm.CraftInfo> infos = JsonConvert.DeserializeObject<List<ReceiveFrm.CraftInfo>>(craft);
                foreach (var userInfo in infos)
                {
                    DataRow newdr = dt.NewRow();
                    newdr["craftCode"] = userInfo.a;
                    newdr["CraftStyle"] = userInfo.b;
                    // spy and qpy hold the first-letter and the full pinyin forms of the craft
                    // name b, computed by the Chinese helper.
                    newdr["spy"] = Chinese.GetFirstPinYin(userInfo.b);
                    newdr["qpy"] = Chinese.GetFullPinYin(userInfo.b);
                    newdr["craftLevel"] = userInfo.c;
                    newdr["parentCode"] = userInfo.d;
                    newdr["relatedCraft"] = userInfo.f;
                    dt.Rows.Add(newdr);
                    if (userInfo.e == "1")
                    {
                        DataRow newdr1 = dt1.NewRow();
                        newdr1["craftCode"] = userInfo.a;
                        newdr1["CraftStyle"] = userInfo.b;
                        newdr1["spy"] = Chinese.GetFirstPinYin(userInfo.b);
                        newdr1["qpy"] = Chinese.GetFullPinYin(userInfo.b);
                        newdr1["craftLevel"] = userInfo.c;
                        newdr1["parentCode"] = userInfo.d;
                        newdr1["relatedCraft"] = userInfo.f;
                        dt1.Rows.Add(newdr1);
                    }
                    if (!string.IsNullOrEmpty(userInfo.f))
                    {
                        DataRow newdr2 = dt2.NewRow();
                        newdr2["craftCode"] = userInfo.a;
                        newdr2["relatedCraft"] = userInfo.f;
                        dt2.Rows.Add(newdr2);
                    }
                }
                UserLoginInfo.CurrentUserInfo.DtCommonCraftList = dt1;  //缓存常用卡片的数据
                UserLoginInfo.CurrentUserInfo.DtAllCraftList = dt;//缓存系统卡片的信息
                UserLoginInfo.CurrentUserInfo.DtRelateList = dt2;//缓存工序跳转的数据
            }
            else
            {
                // An empty craft reply shows a message and closes the window, but the remaining
                // calls in this method still run.
                MessageBox.Show(AppString.sSystemRequirement);
                this.Invoke(new Action(Close));
            }
            
            //缓存不可视工序
            var noCraft = transClient.GetNoViewCraftInfo(sKey);
            UserLoginInfo.CurrentUserInfo.NoViewCraftInfo = JsonConvert.DeserializeObject<DataTable>(noCraft);

            //缓存不可返单工序
            var noFanDanCraft = transClient.GetFanDanCraftInfo(sKey);
            UserLoginInfo.CurrentUserInfo.NoFanDanCraftInfo = JsonConvert.DeserializeObject<DataTable>(noFanDanCraft);


            #region 缓存颜色

           var sColorTable = transClient.GetColorTable(sKey);
           UserLoginInfo.CurrentUserInfo.ColorTable = JsonConvert.DeserializeObject<DataTable>(sColorTable);

            #endregion

            #region 缓存服装款式
            var dtOrderStyle = transClient.GetOrderStyle(sKey);
            UserLoginInfo.CurrentUserInfo.DtAllClassStyle = JsonConvert.DeserializeObject<DataTable>(dtOrderStyle);
            // Distinct pairs are taken from the style table: columns a and b become DtAllClass,
            // and x and y become DtAllStyle. With no rows, the user is told and the window is
            // closed.
            if (UserLoginInfo.CurrentUserInfo.DtAllClassStyle.Rows.Count > 0)
            {
                DataView dataView = UserLoginInfo.CurrentUserInfo.DtAllClassStyle.DefaultView;
                UserLoginInfo.CurrentUserInfo.DtAllClass = dataView.ToTable(true, new string[] { "a", "b" });
                UserLoginInfo.CurrentUserInfo.DtAllStyle = dataView.ToTable(true, new string[] { "x","y"});
            }
            else {
                MessageBox.Show(AppString.sStyleTitle+" "+AppString.sTypeTitle);
                this.Invoke(new Action(Close));
            }
            #endregion

            //缓存司机
            var driver = transClient.GetDriverList(sKey);
            UserLoginInfo.CurrentUserInfo.DtDriver = JsonConvert.DeserializeObject<DataTable>(driver);

            //缓存供应商
            var outFactery = transClient.GetOutFactory(sKey,"","","",2);
            UserLoginInfo.CurrentUserInfo.DtOutFactory = JsonConvert.DeserializeObject<DataTable>(outFactery);
            // When the deserialized supplier table has no columns, the expected columns are added
            // so later code can read them by name.
            if (UserLoginInfo.CurrentUserInfo.DtOutFactory.Columns.Count == 0)
            {
                UserLoginInfo.CurrentUserInfo.DtOutFactory.Columns.Add("factoryGuid", typeof(string));
                UserLoginInfo.CurrentUserInfo.DtOutFactory.Columns.Add("factoryName", typeof(string));
                UserLoginInfo.CurrentUserInfo.DtOutFactory.Columns.Add("clientGuid", typeof(string));
                UserLoginInfo.CurrentUserInfo.DtOutFactory.Columns.Add("clientName", typeof(string));
                UserLoginInfo.CurrentUserInfo.DtOutFactory.Columns.Add("isValid", typeof(int));
            }

            //缓存客户
            var dtClient = transClient.GetClientList(sKey,"");
            UserLoginInfo.CurrentUserInfo.DtAllClient = JsonConvert.DeserializeObject<DataTable>(dtClient);
            // DtOnLineClient is rebuilt only when at least one client exists, as a copy of the
            // clients whose OnLine is 1. With no clients it keeps its previous value and a message
            // is shown.
            if (UserLoginInfo.CurrentUserInfo.DtAllClient.Rows.Count > 0)
            {
                DataRow[] dataRows = UserLoginInfo.CurrentUserInfo.DtAllClient.Select("OnLine=1");
                UserLoginInfo.CurrentUserInfo.DtOnLineClient = UserLoginInfo.CurrentUserInfo.DtAllClient.Clone();
                foreach (DataRow dr in dataRows)
                {
                    UserLoginInfo.CurrentUserInfo.DtOnLineClient.ImportRow(dr);
                }
            }
            else {
                MessageBox.Show(AppString.sNoClient);
            }
            #endregion

        }

        #endregion

        #region 录入快驳单
        private void QuickPrintSendToolStrip_Click(object sender, EventArgs e)
        {
            QuickPrintSendFrm sp = new QuickPrintSendFrm();
            OnlyOpenMethod(sp);
        }
        #endregion

        #region 统计新的全部报表

        private void ReportToolStrip_Click(object sender, EventArgs e)
        {
            PrintRSreportFrm sp = new PrintRSreportFrm();
            sp.StartPosition = FormStartPosition.CenterScreen;
            sp.Show();
        }

        #endregion

        /// <summary>
        /// Environment.Exit ends the whole process, including any background threads started by
        /// this form.
        /// </summary>
        private void MainFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

        #region 结算

        private void SettleToolStripButton3_Click(object sender, EventArgs e)
        {
            SettlementFrm settlement = new SettlementFrm();
            OnlyOpenMethod(settlement);
        }

        private void SettleToolStripButton1_Click(object sender, EventArgs e)
        {
            SettlementFrm1 settlement = new SettlementFrm1();
            OnlyOpenMethod(settlement);
        }

        private void SettleToolStripButton2_Click(object sender, EventArgs e)
        {
            SettlementFrm2 settlement = new SettlementFrm2();
            OnlyOpenMethod(settlement);
        }

        private void SettleToolStripButton4_Click(object sender, EventArgs e)
        {
            SettlementFrm3 settlement = new SettlementFrm3();
            OnlyOpenMethod(settlement);
        }

        private void SettlementtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettlementFrm settlement = new SettlementFrm();
            OnlyOpenMethod(settlement);
        }
        #endregion

        #region 对账
        private void StatementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StatementFrm settlement = new StatementFrm();
            OnlyOpenMethod(settlement);
        }
        #endregion

        #region 发货单操作 
        private void SendModeToolStrip_Click(object sender, EventArgs e)
        {
            SendModeFrm sendmode = new SendModeFrm();
            OnlyOpenMethod(sendmode);
        }
        #endregion

        #region 返单列表操作 
        private void ReWorkCardToolStrip_Click(object sender, EventArgs e)
        {
            ReWorkListFrm sendmode = new ReWorkListFrm();
            OnlyOpenMethod(sendmode);
        }
        #endregion

        #region 分类管理
        private void ClassStyleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NameSpeci sendmode = new NameSpeci();
            OnlyOpenMethod(sendmode);
        }
        

        #endregion

        /// <summary>
        /// Only reveals the second toolbar; its three buttons open SettlementFrm1, SettlementFrm2
        /// and SettlementFrm3 through OnlyOpenMethod.
        /// </summary>
        private void SettleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStrip2.Visible = true;
        }

        #region  到货管理

        private void ArrivedToolStrip_Click(object sender, EventArgs e)
        {
           
            ArrivedListFrm jgFrm = new ArrivedListFrm();
            OnlyOpenMethod(jgFrm);
        }

        #endregion
    }
}
