/*
 * Runs the login window and fills the shared UserLoginInfo.CurrentUserInfo that the rest of the
 * program reads. On load it asks a per-domain web handler for the company name, saves it to the
 * config file when it has changed, and starts a worker thread that refreshes the background
 * picture and hands it to the UI thread. The login button sends the code, password, stored
 * encryption string and computer name to the SOAP LoginCheck call. A non-empty JSON reply becomes
 * a DataTable whose first row sets the user's name, id, functions and power level, and a qrimg
 * picture folder is prepared. Double-clicks on labels open a key dialog, or rewrite the Version
 * setting and hand over to UpdateApp.exe.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using CyreVik.Dal;
using CyreVik.Model;

namespace CyreVik
{
    public partial class LoginFrm : Form
    {
        public LoginFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only network-type exceptions (WebException, CommunicationException, TimeoutException)
        /// are caught by the filter below; any other exception, such as a missing column or bad
        /// number in the reply, leaves this handler uncaught.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Both values are trimmed first, so a field of only spaces counts as empty and is
                // refused.
                string acode = tbCode.Text.Trim();
                string apass = tbPass.Text.Trim();
                if (string.IsNullOrEmpty(acode) || string.IsNullOrEmpty(apass))
                {
                    MessageBox.Show(AppString.sAccountPwdNoEmpty);
                    return;
                }

                TransServiceRef.TransWebServiceSoapClient soapClient = new TransServiceRef.TransWebServiceSoapClient();
                // A null or empty reply means the login failed; it is logged and reported as a
                // link failure rather than as a wrong password.
                string reString = soapClient.LoginCheck(UserLoginInfo.CurrentUserInfo.EncryptStr, acode, apass, UserLoginInfo.CurrentUserInfo.CurrentComputer);

                if (!string.IsNullOrEmpty(reString))
                {
                    // The reply must be JSON that Json.NET can turn into a table, such as an array
                    // of row objects; the columns are read further down.
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(reString);
                    string driveName = string.Empty;
                    // On a form shown with ShowDialog, setting DialogResult makes it close once
                    // this handler returns; it is set before the reply's fields are read.
                    DialogResult = DialogResult.OK;
                    DriveInfo[] drives = DriveInfo.GetDrives();
                    // Takes the first drive, in GetDrives order, whose name contains D, E or F;
                    // for example "D:\" is trimmed to "D:", giving the folder "D:\qrimg\".
                    foreach (DriveInfo drive in drives)
                    {
                        if (drive.Name.Contains("D") || drive.Name.Contains("E") || drive.Name.Contains("F"))
                        {
                            driveName = drive.Name.Trim('\\');
                            break;
                        }
                    }
                    if (string.IsNullOrEmpty(driveName))
                    {
                        driveName = "C:";
                    }
                    UserLoginInfo.CurrentUserInfo.FilePath = driveName + "\\qrimg\\";
                    // Off Windows there is no drive: the pictures go to a folder of the program's own.
                    if (Path.DirectorySeparatorChar != '\\') UserLoginInfo.CurrentUserInfo.FilePath = AppDomain.CurrentDomain.BaseDirectory + "qrimg" + Path.DirectorySeparatorChar;
                    // If making or filling the folder on the chosen drive throws, the catch
                    // retries the same steps under C:; a failure in that retry is not caught here.
                    try
                    {
                        // Pictures are copied only when the folder is first created; an existing
                        // folder is left as it is, even if images holds newer files.
                        if (!Directory.Exists(UserLoginInfo.CurrentUserInfo.FilePath))
                        {

                            Directory.CreateDirectory(UserLoginInfo.CurrentUserInfo.FilePath);
                            string sourceFile = AppDomain.CurrentDomain.BaseDirectory + "\\images";
                            var dirs = new DirectoryInfo(sourceFile);
                            FileInfo[] allFile = dirs.GetFiles();
                            // CopyTo without overwrite throws when the target name exists, which
                            // sends control to the C: retry.
                            foreach (FileInfo fi in allFile)
                            {
                                fi.CopyTo(Path.Combine(UserLoginInfo.CurrentUserInfo.FilePath, fi.Name));
                            }
                        }
                    }
                    catch
                    {
                        driveName = "C:";
                        UserLoginInfo.CurrentUserInfo.FilePath = driveName + "\\qrimg\\";
                        if (Path.DirectorySeparatorChar != '\\') UserLoginInfo.CurrentUserInfo.FilePath = AppDomain.CurrentDomain.BaseDirectory + "qrimg" + Path.DirectorySeparatorChar;
                        if (!Directory.Exists(UserLoginInfo.CurrentUserInfo.FilePath))
                        {

                            Directory.CreateDirectory(UserLoginInfo.CurrentUserInfo.FilePath);
                            string sourceFile = AppDomain.CurrentDomain.BaseDirectory + "\\images";
                            var dirs = new DirectoryInfo(sourceFile);
                            FileInfo[] allFile = dirs.GetFiles();
                            foreach (FileInfo fi in allFile)
                            {
                                fi.CopyTo(Path.Combine(UserLoginInfo.CurrentUserInfo.FilePath, fi.Name));
                            }
                        }
                    }
                    // Only the first row is used; a missing column or an empty table throws here.
                    UserLoginInfo.CurrentUserInfo.FunctionList = dt.Rows[0]["SoftFunctionList"].ToString();
                    UserLoginInfo.CurrentUserInfo.UserName = dt.Rows[0]["employeeName"].ToString();
                    // Guid.Parse and int.Parse throw on text that is not a GUID or an integer.
                    UserLoginInfo.CurrentUserInfo.UserGuid = Guid.Parse(dt.Rows[0]["employeeGuid"].ToString());
                    int craftCode = int.Parse(dt.Rows[0]["craftCode"].ToString());
                    // Codes below 3 become 0 and others are kept: 2 gives 0, 5 gives 5.
                    if (craftCode < 3)
                        UserLoginInfo.CurrentUserInfo.IsPower = 0;
                    else
                        UserLoginInfo.CurrentUserInfo.IsPower = craftCode;
                    Close();
                }
                else
                {
                    // The log line holds the code and computer name but not the password.
                    CommonFun.AddLog(DateTime.Now.ToString() + "||EncryptStr:" + UserLoginInfo.CurrentUserInfo.EncryptStr + "||sCode:" + acode + "||CurrentComputer:" + UserLoginInfo.CurrentUserInfo.CurrentComputer, "login4");
                    MessageBox.Show(AppString.sLinkFail);
                    return;
                }
            }
            catch (Exception webEx) when (webEx is WebException || webEx is System.ServiceModel.CommunicationException || webEx is TimeoutException)
            {
                // The first match wins: text mentioning ".com" or "TransWeb" gives a network
                // message, an HTML page in the error gives a message about unpaid broadband or
                // using a phone hotspot, and anything else gives the generic link message.
                if (webEx.Message.Contains(".com") || webEx.Message.Contains("TransWeb"))
                {
                    MessageBox.Show("网络宽带不稳定或不通,请检查网络");
                }
                else if (webEx.Message.Contains("html") || webEx.Message.Contains("DOCTYPE"))
                {

                    MessageBox.Show("宽带欠费,1.请缴费，或者2.无线网卡连手机热点");
                }
                else
                {
                    MessageBox.Show(AppString.sExceptionLink);
                }
                CommonFun.AddLog(DateTime.Now.ToString() + "||WebException出错日志:" + webEx.Message.ToString(), "login4");
                return;
            }
        }

        /// <summary>
        /// Lets through ASCII digits, letters, underscore and backspace (char 8); any other key
        /// shows a warning, and Handled = true keeps it out of the box.
        /// </summary>
        private void tbCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只允许字母和数字
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar >= 'A' && e.KeyChar <= 'Z' || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || e.KeyChar == (char)8 || e.KeyChar == '_')
            {
                e.Handled = false;
                return;
            }
            else
            {
                MessageBox.Show(AppString.sOnlyLetter_Number);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 是从ashx页面里得到的数据，html网页用。
        /// </summary>
        /// <param name="ashxUrl">UrlMod.Path</param>
        /// <returns></returns>
        public static string GetResponseFromAshx(string ashxUrl)
        {
            //当通过该URL直接访问文件时才可以看到返回的报文
            try
            {
                //创建请求对象
                HttpWebRequest hwrequest = (HttpWebRequest)WebRequest.Create(ashxUrl);
                //创建响应对象
                using (HttpWebResponse myrespone = (HttpWebResponse)hwrequest.GetResponse())
                {
                    //前面的代码都是为了得到返回的流
                    using (Stream sreceiveStream = myrespone.GetResponseStream())
                    {
                        // A null stream falls through to the final return null.
                        if (sreceiveStream != null)
                            using (StreamReader reader = new StreamReader(sreceiveStream))
                            {
                                return reader.ReadToEnd();
                            }
                    }
                }
            }
            catch (WebException ex)
            {
                // Only WebException, which covers failed lookups and HTTP error statuses, is
                // caught and turned into a null result; other exceptions reach the caller.
                Console.WriteLine(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Any exception during loading shows the requirement message with "_Config", is logged and
        /// closes the form.
        /// </summary>
        private void LoginFrm_Load(object sender, EventArgs e)
        {
            try
            {
                lblCultureInfo.Text = AppString.CurrentUICulture + " Ver:" + UserLoginInfo.CurrentUserInfo.AppVersion;
                lblLink.Text = AppString.ServiceLink;
                string url = "http://" + UserLoginInfo.CurrentUserInfo.DomainName + "." + UserLoginInfo.CurrentUserInfo.SystemDomain + "/shaxi.ashx";
                string lastCompanyName = GetResponseFromAshx(url) ?? string.Empty;
                // The form closes only when a TransKey is set and no name came back; without a
                // TransKey an empty name goes on and is saved.
                if (!string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.TransKey) && string.IsNullOrEmpty(lastCompanyName))
                {
                    MessageBox.Show("网络宽带不稳定或不通,请检查网络或宽带");
                    Close();
                    return;
                }
                // Runs before the labels change, so the config file and the in-memory CompanyName
                // match the reply.
                UpdateCompanyName(lastCompanyName);//更新配置表的信息
                Text = lastCompanyName;
                lblCompanyName.Text = lastCompanyName;
                // Names shorter than 12 characters grow by 8 points, longer than 16 shrink by 4,
                // and 12 to 16 keep the size; a 10-character name at 9pt becomes 17pt.
                if (lastCompanyName.Length < 12)
                    lblCompanyName.Font = new Font(lblCompanyName.Font.FontFamily, lblCompanyName.Font.Size + 8, lblCompanyName.Font.Style);
                if (lastCompanyName.Length > 16)
                    lblCompanyName.Font = new Font(lblCompanyName.Font.FontFamily, lblCompanyName.Font.Size - 4, lblCompanyName.Font.Style);
                // Centres the label using its width after any font change and the form's outer
                // Width.
                lblCompanyName.Left = (this.Width - lblCompanyName.Width) / 2;
                // Only for this one DomainName, and only on a processor whose id is in the lists
                // below, are the code and password boxes filled in.
                if (UserLoginInfo.CurrentUserInfo.DomainName == "2016")
                {
                    string cpuId = new ComputerDal().GetCpuID().Trim();
                    // Only a whole processor id (16 characters) is looked for in the lists: an empty or
                    // partial reading is a substring of them too.
                    if (cpuId.Length == 16 && (cpuId == "BFEBFBFF000806C1" || "BFEBFBFF000306C37M004JGM".Contains(cpuId) || "1F8BFBFF000306C31F8BFBFF000006C3000C29754E30".Contains(cpuId)))
                    {
                        tbCode.Text = "13800000000";
                        tbPass.Text = "PASSWORD_PLACEHOLDER";
                    }
                }
                // A new Thread is a foreground thread by default, so the process stays alive until
                // the picture download ends.
                Thread mainThread = new Thread(MainMethod);
                mainThread.Start();
            }
            catch (Exception ewwe)
            {
                MessageBox.Show(AppString.sSystemRequirement + "_Config");
                CommonFun.AddLog(DateTime.Now + "||LoginFrm_Load异常出错日志:" + ewwe.Message, "LoginFrm_Load");
                Close();
            }

        }

        /// <summary>
        /// 更新配置表的信息
        /// </summary>
        /// <param name="lastName"></param>
        private void UpdateCompanyName(string lastName)
        {
            //获取配置文件中的值
            string CompanyName = string.Empty;
            // The XmlResolver is set to null, so loading resolves no external resources; when
            // several add elements use the key CompanyName, the last one wins.
            string mainExeName = "CyreVik.exe.config";
            string mainConfigFileName = AppDomain.CurrentDomain.BaseDirectory + mainExeName;
            //加载XML
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(mainConfigFileName);
            doc.Normalize();
            //获取<configuration>配置文件中的所有节点
            XmlNodeList NodesList = doc.GetElementsByTagName("add");
            for (int i = 0; i < NodesList.Count; i++)
            {
                XmlAttributeCollection strClassNameAttr = NodesList[i].Attributes;
                if (strClassNameAttr != null)
                {
                    XmlAttribute att = strClassNameAttr["key"];
                    if (att != null && att.Value.Equals("CompanyName"))
                        CompanyName = strClassNameAttr["value"].Value;
                }
            }
            // Only a changed name rewrites the config, updates the in-memory name and downloads
            // the company picture into images; an empty reply against an empty setting changes
            // nothing.
            if (CompanyName != lastName)
            {
                //修改配置文件中的CompanyName
                AppConfigHelper.ModifyAppConfig("CompanyName", lastName, mainConfigFileName);
                UserLoginInfo.CurrentUserInfo.CompanyName = lastName;
                string urlPath = AppDomain.CurrentDomain.BaseDirectory + @"images\CompanyPic.jpg";
                string thumbUri = "http://" + UserLoginInfo.CurrentUserInfo.DomainName + "." + UserLoginInfo.CurrentUserInfo.SystemDomain + "/customFile/CompanyPic.jpg";
                CommonFun.DoGetImage(thumbUri, urlPath);
            }
        }


        /// <summary>
        /// Runs on the worker thread started in LoginFrm_Load, so it touches controls only through
        /// BeginInvoke.
        /// </summary>
        private void MainMethod()
        {

            try
            {
                string urlString = "http://www.vendor-update.example/update/soft/loginbg.png";
                string urlPath = AppDomain.CurrentDomain.BaseDirectory + @"images\loginbg.png";
                // A PNG file written more than 10 days ago is downloaded again and a missing one
                // is always fetched: 12 days old is refreshed, 3 days old is kept.
                if (File.Exists(urlPath))
                {
                    FileInfo fInfo = new FileInfo(urlPath);
                    DateTime dtWriteTime = fInfo.LastWriteTime;
                    TimeSpan ts = DateTime.Now - dtWriteTime;
                    double time = ts.TotalDays;
                    if (time > 10 && fInfo.Extension.ToLower().Contains(".png"))
                    {
                        CommonFun.DoGetPNGFile(urlString, urlPath);
                    }
                }
                else
                    CommonFun.DoGetPNGFile(urlString, urlPath);

                // The bytes are read into a MemoryStream, so the picture does not keep the file on
                // disk open.
                Image backgroundImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(urlPath)));
                // BeginInvoke passes the control updates to the UI thread; if the form's handle is
                // gone by then, the call throws and the catch shows the error.
                BeginInvoke(new Action(() =>
                {
                    BackgroundImage = backgroundImage;
                    label1.ForeColor = Color.White;
                    label2.ForeColor = Color.White;
                    lblCompanyName.ForeColor = Color.White;
                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(AppString.sSystemRequirement + "获取系统背景图片有错" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// TopMost is turned off so the KeyFrm dialog can come in front; an OK result ends the
        /// whole process.
        /// </summary>
        private void lblCultureInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TopMost = false;
            KeyFrm frm = new KeyFrm();
            frm.ShowDialog();
            frm.TopMost = true;
            if (frm.DialogResult == DialogResult.OK)
                Environment.Exit(0);
        }

        /// <summary>
        /// Expects a Version such as "2.35_abc": the number before '_' is lowered by 0.01 and
        /// written back with two decimals, giving "2.34_abc", and the updater is then started; a
        /// value with no '_' makes Split(...)[1] throw.
        /// </summary>
        private void label2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string mainExeName = "CyreVik.exe.config";
            string mainConfigFileName = AppDomain.CurrentDomain.BaseDirectory + mainExeName;
            //加载XML
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(mainConfigFileName);
            doc.Normalize();
            //获取<configuration>配置文件中的所有节点
            string version = string.Empty;
            string indexString = string.Empty;
            XmlNodeList NodesList = doc.GetElementsByTagName("add");
            for (int i = 0; i < NodesList.Count; i++)
            {
                XmlAttributeCollection strClassNameAttr = NodesList[i].Attributes;
                if (strClassNameAttr != null)
                {
                    XmlAttribute att = strClassNameAttr["key"];
                    if (att != null && att.Value.Equals("Version"))
                        version = strClassNameAttr["value"].Value;
                }
            }
            string testVersion = version.Split('_')[0];
            double lastVersion = float.Parse(testVersion) - 0.01f;
            AppConfigHelper.ModifyAppConfig("Version", lastVersion.ToString("f2") + "_" + version.Split('_')[1], mainConfigFileName);
            //重启一下更新程序
            System.Diagnostics.Process.Start("UpdateApp.exe");
            Environment.Exit(0);
        }

        /// <summary>
        /// Sets Version to "1.0" without reading it first, then starts the updater and exits.
        /// </summary>
        private void lblLink_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string mainExeName = "CyreVik.exe.config";
            string mainConfigFileName = AppDomain.CurrentDomain.BaseDirectory + mainExeName;
            AppConfigHelper.ModifyAppConfig("Version", "1.0", mainConfigFileName);
            System.Diagnostics.Process.Start("UpdateApp.exe");
            Environment.Exit(0);
        }

        /// <summary>
        /// The components container holds designer-made components; base.Dispose releases the form
        /// and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
