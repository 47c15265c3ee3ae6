/*
 * Runs the client startup sequence. It grants folder permissions, loads the report locale and UI
 * culture, builds a machine identity from CPU and disk (or MAC) identifiers, seeds and reads the
 * exe config, and derives the web site, domain and service token from it. It then allows a single
 * instance through a named mutex, shows the login form, checks the remote version and runs the
 * main form. Most steps write into UserLoginInfo.CurrentUserInfo, which later web service calls
 * read. Any exception inside Main's main try is logged, mapped to a message box by its text, and
 * ends the process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using System.Diagnostics;
using FastReport.Utils;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Threading;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Management;
using System.Runtime.InteropServices;
using CyreVik.TransServiceRef;
using CyreVik.Model;
using CyreVik.Dal;
using System.Xml.Linq;
using System.Drawing;
namespace CyreVik
{
    static class Program
    {
        /// <summary>
        /// Named mutex created by Check and closed by Form_FormClosed. Holding it in a static field
        /// keeps it alive for the whole run.
        /// </summary>
        static Mutex singleton = null;
        [DllImport("user32.dll", 
        EntryPoint = "SetProcessDPIAware")]
        private static extern bool SetProcessDPIAware();
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Under Mono a WCF call made where WinForms' synchronization context is installed may hang until its timeout.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Outside the main try, only platform and permission errors are ignored here; any
            // other exception leaves Main unhandled.
            try { SetAccess("Users", Application.StartupPath); } catch (PlatformNotSupportedException) { } catch (UnauthorizedAccessException) { }
            try
            {
                string sFileName = System.AppDomain.CurrentDomain.BaseDirectory + "\\Chinese.frl";
                Res.LoadLocale(sFileName);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                string languagename = CultureInfo.CurrentUICulture.Name;
                AppString.SetCulture(languagename);
                string sHddInfo = new ComputerDal().getHddInfo().Trim();
                string sMacAddress = new ComputerDal().GetMacAddress();
                // A disk identifier shorter than 5 characters is replaced by the MAC address with
                // colons removed. For example, getHddInfo's integer rule can return "1", which is
                // too short, so the MAC is used instead.
                if (sHddInfo.Trim().Length < 5)
                {
                    sHddInfo = sMacAddress.Trim().Replace(":", "");
                }
                string sCpu = new ComputerDal().GetCpuID().Trim();
                string sComputerInfo = sCpu + sHddInfo;
                // ComputerDal's fallback texts are non-empty, so this exit happens only when the
                // CPU and disk/MAC values really came back empty.
                if (string.IsNullOrEmpty(sComputerInfo))
                {
                    string msg1 = DateTime.Now.ToString() + "||sComputer=" + sComputerInfo + "||sInfo=" + sHddInfo + "||sCpu=" + sCpu;
                    CommonFun.AddLog(msg1, "ATerErr");
                    System.Windows.Forms.MessageBox.Show("电脑本身或有未知软件：阻止洗水管理系统 运行，请检查");
                    System.Environment.Exit(0);
                }
                sComputerInfo = sComputerInfo.Replace("\x06\x18", "");
                // This identity is an input to the EncryptStr hash below, so changing how it is
                // built changes the token sent on every service call.
                UserLoginInfo.CurrentUserInfo.CurrentComputer = sComputerInfo;

                try { PermissionManager.AddSecurityControll2Folder(AppDomain.CurrentDomain.BaseDirectory); } catch (PlatformNotSupportedException) { } catch (UnauthorizedAccessException) { }

                string sAppName = "CyreVik.exe.config";
                string xmlpath = AppDomain.CurrentDomain.BaseDirectory + sAppName;
                // Missing keys are seeded and saved before the file is read back, so the lookups
                // below normally find every key. A missing config file throws to the outer catch.
                AppConfigHelper.Add_appSettings(xmlpath);
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                xDoc.Load(xmlpath);
                xDoc.Normalize();
                string value1 = string.Empty;
                string sVersion = string.Empty;
                string sWServicekey = string.Empty;
                string sWebSitetmp = string.Empty;
                string sCompanyName = string.Empty;

                // Scans <add> elements in any section and matches keys case-sensitively, unlike
                // ModifyAppConfig. Elements without a key are skipped, and a later duplicate
                // overwrites an earlier value.
                XmlNodeList nodexs = xDoc.GetElementsByTagName("add");
                for (int i = 0; i < nodexs.Count; i++)
                {
                    XmlAttributeCollection attributexs = nodexs[i].Attributes;
                    if (attributexs == null) continue;
                    XmlAttribute attributexk = attributexs["key"];
                    if (attributexk == null) continue;
                    switch (attributexk.Value)
                    {
                        case "AppName":
                            value1 = attributexs["value"].Value;
                            break;
                        case "Version":
                            sVersion = attributexs["value"].Value;
                            break;
                        case "WServicekey":
                            sWServicekey = attributexs["value"].Value;
                            break;
                        case "CompanyName":
                            sCompanyName = attributexs["value"].Value;
                            break;
                    }

                }
                // Only the first endpoint's address is used. If that endpoint has no address
                // attribute, the code throws to the outer catch.
                XmlNodeList nodess = xDoc.GetElementsByTagName("endpoint");
                for (int i = 0; i < nodess.Count; i++)
                {
                    XmlAttributeCollection attributess = nodess[i].Attributes;
                    if (attributess == null) continue;
                    sWebSitetmp = attributess["address"].Value;
                    break;
                }
                string domainPattern = "(http|https)://(?<domain>[^(|/]*)";
                Regex domainRegex = new Regex(domainPattern, RegexOptions.IgnoreCase);
                Match domainMatch = domainRegex.Match(sWebSitetmp);
                string sWebSite = "";
                if (domainMatch.Success)
                {
                    sWebSite = "http://" + (domainMatch.Groups["domain"]).Value + "/";
                }
                // Defaults are written to the file only. The in-memory variables stay empty for
                // this run, so AppVersion and CompanyName are left unset here.
                if (string.IsNullOrEmpty(value1))
                {
                    AppConfigHelper.ModifyAppConfig("AppName", "CyreVik", xmlpath);  
                }
                if (string.IsNullOrEmpty(sVersion))
                {
                    AppConfigHelper.ModifyAppConfig("Version", "1.0", xmlpath);
                }
                else
                {
                    UserLoginInfo.CurrentUserInfo.AppVersion = sVersion;
                }
                if (string.IsNullOrEmpty(sCompanyName))
                {
                    AppConfigHelper.ModifyAppConfig("CompanyName", "", xmlpath);
                }
                else
                {
                    UserLoginInfo.CurrentUserInfo.CompanyName = sCompanyName;
                }
                
                try
                {
                    if (string.IsNullOrEmpty(sWServicekey))
                    {
                        // When no service key is configured, KeyFrm is shown. An OK result ends
                        // the process; any other result continues startup with neither TransKey
                        // nor EncryptStr set.
                        KeyFrm kf = new KeyFrm();
                        kf.ShowDialog();
                        kf.FormClosed += new FormClosedEventHandler(Form_FormClosed);
                        if (kf.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                             Environment.Exit(0);
                        }
                    }
                    else
                    {
                        UserLoginInfo.CurrentUserInfo.TransKey = sWServicekey;
                        // EncryptStr is the 23 characters starting at index 6 of the MD5 of key,
                        // fixed text and machine identity. A hash string shorter than 29
                        // characters throws, which is logged as "KeyErr" and ends the process.
                        string md5key = USecurity.MD5(UserLoginInfo.CurrentUserInfo.TransKey + "SALT_PLACEHOLDER" + UserLoginInfo.CurrentUserInfo.CurrentComputer).Substring(6, 23);
                        UserLoginInfo.CurrentUserInfo.EncryptStr = md5key;
                    }
                }
                catch(Exception eee)
                {
                    string msg1 = DateTime.Now.ToString() + "||ex=" + eee.Message.ToString();
                    CommonFun.AddLog(msg1, "KeyErr");
                    Environment.Exit(0);
                }
                // Apart from localhost addresses, the dot count from CommonFun.SubstringCount must
                // be exactly 2, or the process logs and exits. An empty sWebSite also fails this
                // test.
                if (!sWebSite.Contains("http://localhost:"))
                {
                    int iResult = CommonFun.SubstringCount(sWebSite, ".");
                    if (iResult != 2)
                    {
                        string msg11 = DateTime.Now.ToString() + "|配置文件中的address不对";
                        CommonFun.AddLog(msg11, "AppConfigErr");
                        Environment.Exit(0);
                    }
                }
                UserLoginInfo.CurrentUserInfo.WebSite = sWebSite;
                UserLoginInfo.CurrentUserInfo.SystemDomain = sWebSite.Replace(sWebSite.Split('.')[0] + ".", "").Replace("/", "");
                UserLoginInfo.CurrentUserInfo.DomainName = sWebSite.Split('.')[0].Replace("http://", "").Replace("/","");

                // Check returns true only for the process that creates the mutex, so a second
                // instance exits here.
                bool blMutex=Check();
                if (blMutex)
                {
                    LoginFrm lf = new LoginFrm();
                    lf.ShowDialog();
                    lf.FormClosed += new FormClosedEventHandler(Form_FormClosed);
                    if (lf.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // VersionMethod returns true only after starting the updater, in which
                        // case this process exits. Otherwise a downloaded updater is moved into
                        // place before the main form runs.
                        bool isf = VersionMethod();
                        if (isf)
                        {
                          System.Environment.Exit(0);
                        }
                        else
                        {
                            UpdateAppMethod();
                         Application.Run(new MainFrm());
                        }
                    }
                    else
                    {
                        System.Environment.Exit(0);
                    }
                }
                else
                {
                    System.Environment.Exit(0);
                }
            }
            catch (Exception eeex)
            {
                CommonFun.AddLog(System.DateTime.Now.ToString() + "||ex=" + eeex.Message.ToString(), "ProgramErr");
                // The message box is chosen by substrings of the exception text: ".com" or
                // "TransWeb" shows a network message, "html" or "DOCTYPE" shows a second one, and
                // anything else shows AppString.sExceptionLink. Every branch exits with code 0.
                if (eeex.Message.Contains(".com") || eeex.Message.Contains("TransWeb"))
                {
                    System.Windows.Forms.MessageBox.Show("网络宽带不稳定或不通,请检查网络或宽带");
                }
                else if (eeex.Message.Contains("html") || eeex.Message.Contains("DOCTYPE"))
                {
                    System.Windows.Forms.MessageBox.Show("宽带欠费,1.请缴费，或者2.无线网卡连手机热点");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(AppString.sExceptionLink);
                }
                System.Environment.Exit(0);
            }
        }
        /// <summary>
        /// If tempFile\UpdateApp.exe exists, it replaces UpdateApp.exe in the base directory. The
        /// old file is deleted first because File.Move throws when the destination exists. Errors
        /// are logged under "UpdateApp" and not rethrown.
        /// </summary>
        public static void UpdateAppMethod()
        {
            try
            {
               //tempFile\\UpdateApp.exe
                string str = AppDomain.CurrentDomain.BaseDirectory + "tempFile\\UpdateApp.exe";
                string str2 = AppDomain.CurrentDomain.BaseDirectory + "UpdateApp.exe";
                bool isf = System.IO.File.Exists(str);
                if (isf)
                {
                    bool isf2 = System.IO.File.Exists(str2);
                    if (isf2)
                    {

                        // Clears the ReadOnly attribute, found by searching the attribute text,
                        // before deleting, because File.Delete refuses read-only files.
                        if (System.IO.File.GetAttributes(str2).ToString().IndexOf("ReadOnly") != -1)
                        {
                            System.IO.File.SetAttributes(str2, FileAttributes.Normal);
                        }
                        System.IO.File.Delete(str2);
                    }
                    System.IO.File.Move(str, str2);
                }
            }
            catch (Exception exx)
            {
                CommonFun.AddLog(DateTime.Now.ToString() + "||ex=" + exx.Message.ToString(), "UpdateApp");
            }
        }
              //update 参数维护
        private static void MainMethod()
        {
            try
            {
                TransWebServiceSoapClient ts = new TransWebServiceSoapClient();

                string sCompanyPicPath = AppDomain.CurrentDomain.BaseDirectory + "images\\CompanyPic.jpg";
                string sUrl = UserLoginInfo.CurrentUserInfo.WebSite + "customFile/" + UserLoginInfo.CurrentUserInfo.TransKey + ".jpg";
                bool isLogoExists = false;
                bool isf = System.IO.File.Exists(sCompanyPicPath);//本地有
                HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(sUrl);      //实例化WebRequest对象 ,服务器上有
                HttpWebResponse webreponse;
                try
                {
                    webreponse = (HttpWebResponse)webrequest.GetResponse();     //创建HttpWebResponse对象
                }
                catch (WebException webex)
                {
                    // A non-success HTTP status still yields a response with its status code. A
                    // failure with no response leaves webreponse null, and the StatusCode read
                    // below then throws to the outer catch.
                    webreponse = (HttpWebResponse)webex.Response;
                }
                if (webreponse.StatusCode == HttpStatusCode.OK)                 //判断文件是否存在
                {
                    isLogoExists = true;
                }
                webrequest.Abort();
                webreponse.Close();

                //{本地有，服务器上没有 服务器上上载 //{本地无，服务器上有 服务器上下载
                if (!isf & isLogoExists)
                {
                    CommonFun.DoGetImage(sUrl, sCompanyPicPath);
                }              
                if ((isf && !isLogoExists))
                {
                    MemoryStream mStream = new MemoryStream();
                    Bitmap bm = new Bitmap(sCompanyPicPath);
                    // The local picture is re-encoded as GIF bytes and base64 text, then sent to
                    // both SaveCustomFile and SaveUploadFile under the name TransKey + ".jpg".
                    bm.Save(mStream, System.Drawing.Imaging.ImageFormat.Gif);
                    byte[] arr = new byte[mStream.Length];
                    arr = mStream.GetBuffer(); 
                    string picbufferstr = Convert.ToBase64String(arr);
                    ts.SaveCustomFile(UserLoginInfo.CurrentUserInfo.EncryptStr, picbufferstr, UserLoginInfo.CurrentUserInfo.TransKey + ".jpg");
                    ts.SaveUploadFile(UserLoginInfo.CurrentUserInfo.EncryptStr, picbufferstr, UserLoginInfo.CurrentUserInfo.TransKey + ".jpg");
                }
                //客户端文件
                string path = System.AppDomain.CurrentDomain.BaseDirectory ;
                DirectoryInfo dirInfo = new DirectoryInfo(path);
                var fName = System.IO.Directory.GetFiles(path);//获取该目录下文件名称  
                if (fName.Length != 0)
                {
                    List<string> lst = new List<string>();
                    foreach (string file in fName)//遍历文件名  
                    {
                        string s = Path.GetFileName(file);
                        // This is a substring test on upper-cased names, so with DomainName "www"
                        // the file "REPORTWWW.FRX" matches. Full upper-case paths are kept.
                        if (s.ToUpper().Contains(UserLoginInfo.CurrentUserInfo.DomainName.ToUpper() + ".FRX"))
                        {
                            lst.Add(file.ToUpper());
                        }
                    }
                    if(lst.Count>0)
                    {
                        string sDowns = ts.GetDownloadFiles(UserLoginInfo.CurrentUserInfo.EncryptStr).ToLower();
                        // The server list is split on commas, and each name removes at most one
                        // local file whose upper-cased file name equals it exactly. Spaces around
                        // commas would stop a match.
                        string[] arrFiles = sDowns.ToUpper().Split(',');
                        foreach (string sfile in arrFiles)
                        {
                            for (int i = 0; i < lst.Count; i++)
                            {
                                string file = lst[i];
                                string s = Path.GetFileName(file).ToUpper();
                                if (s.Equals(sfile))
                                {
                                    lst.Remove(file);
                                    break;
                                }
                            }
                        }
                        // For each remaining file, the server URL is probed. A 200 status skips
                        // the upload, any other status uploads the file, and any exception skips
                        // it. The finally block releases the request and response.
                        foreach (string s in lst)
                        {
                            HttpWebRequest webrequest2 = null;
                            HttpWebResponse webreponse2 = null;
                            try
                            {
                                string sFileName = Path.GetFileName(s);
                                string sUrl2 = UserLoginInfo.CurrentUserInfo.WebSite + "customFile/" + sFileName;
                                webrequest2 = (HttpWebRequest)WebRequest.Create(sUrl2);      //实例化WebRequest对象 ,服务器上有
                                try
                                {
                                    webreponse2 = (HttpWebResponse)webrequest2.GetResponse();     //创建HttpWebResponse对象

                                }
                                catch (WebException webex)
                                {
                                    webreponse2 = (HttpWebResponse)webex.Response;
                                }
                                if (webreponse2.StatusCode == HttpStatusCode.OK)                 //判断文件是否存在
                                {
                                    continue;
                                }
                                else 
                                {
                                        using (FileStream fs = new FileStream(s, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                                        {
                                            BinaryReader br = new BinaryReader(fs);
                                            // Reads the whole file in one call, with its length
                                            // cast to int.
                                            byte[] bytedata = br.ReadBytes((int)fs.Length);
                                            string picbufferstr = Convert.ToBase64String(bytedata);
                                            ts.SaveCustomFile(UserLoginInfo.CurrentUserInfo.EncryptStr, picbufferstr, sFileName);
                                        }
                                }
   
                              }
                              catch
                              {
                                  continue;
                              }
                              finally
                              {
                                  if (webrequest2 != null)
                                  {
                                      webrequest2.Abort();
                                  }
                                  if (webreponse2 != null)
                                  {
                                      webreponse2.Close();
                                  }
                              }
                    
                        }
                    }
                }


                string sDown = AppDomain.CurrentDomain.BaseDirectory + "DownloadFiles\\";
                if (System.IO.Directory.Exists(sDown))
                {
                    string[] dirs = Directory.GetFileSystemEntries(sDown);
                    foreach (string dir in dirs)
                    {
                        if (File.Exists(dir))
                        {
                            FileInfo fileinfo_NewFileName = new FileInfo(dir);
                            DateTime dt1 = fileinfo_NewFileName.LastWriteTime;
                            TimeSpan ts1 = DateTime.Now - dt1;
                            double iFilesNum = ts1.TotalDays;
                            // The extension is lowercased before the test, so ".JPG" and ".jpeg"
                            // files older than 90 days are deleted.
                            if (iFilesNum > 90 && (fileinfo_NewFileName.Extension.ToLower().Contains(".jpeg") || fileinfo_NewFileName.Extension.ToLower().Contains(".jpg")))
                            {
                                File.Delete(dir);
                            }
                        }
                    }
                }

                bool isDowPNG = false;
                string msgpng = AppDomain.CurrentDomain.BaseDirectory + "images\\mainbg.png";
                if (System.IO.File.Exists(msgpng))
                {
                    DateTime dt1 = System.IO.File.GetLastWriteTime(msgpng);
                    TimeSpan ts1 = DateTime.Now - dt1;
                    Random ra = new Random();  
                    int iRan1 = ra.Next(0, 10);
                    // ra.Next(0, 10) returns 0 to 9, so the image is refreshed once it is older
                    // than a random 6 to 15 days. A missing file is always fetched.
                    if (ts1.TotalDays > (6 + iRan1))
                    {
                        File.Delete(msgpng);
                        isDowPNG = true;
                    }
                }
                else
                {
                    isDowPNG = true;
                }
                if (isDowPNG)
                {

                    string sMessageUrl = "http://www." + UserLoginInfo.CurrentUserInfo.SystemDomain + "/update/soft/mainbg.png";
                    CommonFun.DoGetPNGFile(sMessageUrl,msgpng);
                }
            }
            catch (Exception ee)
            {
                CommonFun.AddLog(System.DateTime.Now.ToString() + "上传下载||ex=" + ee.Message.ToString(), "MainMethodErr");
            }
        }
        /// <summary>
        /// Downloads modeupdate.xml from the same host pattern and compares the root's Version
        /// child to AppVersion as plain strings, so any difference, including an older version,
        /// starts UpdateApp.exe. It returns true only if the start succeeded. AppVersion is
        /// overwritten with the remote value either way. A download or parse error, or a missing
        /// Version node, returns false so startup continues.
        /// </summary>
        public static bool VersionMethod()
        {
            try
            {
                bool isUpdateVer = false;
                string uri = "http://www." + UserLoginInfo.CurrentUserInfo.SystemDomain + "/update/soft/modeupdate.xml";
                XmlDocument xmlDoc = new XmlDocument();
                using (WebClient wc = new WebClient())
                {
                    string sXml = wc.DownloadString(uri);
                    xmlDoc.LoadXml(sXml);
                    xmlDoc.Normalize();
                    XmlElement root = xmlDoc.DocumentElement;
                    string sNewVErsion =  root.SelectSingleNode("Version").InnerText;
                    if (sNewVErsion != UserLoginInfo.CurrentUserInfo.AppVersion)
                    {
                        try
                        {
                            Process.Start("UpdateApp.exe");
                            isUpdateVer = true;
                        }
                        catch (Exception eex)
                        {
                            CommonFun.AddLog(System.DateTime.Now.ToString() + "||出错日志:" + eex.Message, "UpdateAppVerErr");
                        }
                    }
                    UserLoginInfo.CurrentUserInfo.AppVersion = sNewVErsion;
                }
                return isUpdateVer;
            }
            catch (Exception ex)
            {
                CommonFun.AddLog(System.DateTime.Now.ToString() + "||ex=" + ex.Message.ToString(), "VersionMethodVerErr");
                return false;
            }
        }
        /// <summary>
        /// Same steps as PermissionManager.SetAccessRole: set a folder-only rule, then add an
        /// inheritable one. It returns false without writing if either change reports no
        /// modification.
        /// </summary>
        private static bool SetAccess(string user, string folder)
        {
            FileSystemAccessRule fsAccessRight1 = new FileSystemAccessRule(user, FileSystemRights.FullControl, InheritanceFlags.None, PropagationFlags.NoPropagateInherit, AccessControlType.Allow);
            DirectoryInfo dir = new DirectoryInfo(folder);
            DirectorySecurity dSecurity = dir.GetAccessControl(AccessControlSections.Access);
            bool isModified = false;
            dSecurity.ModifyAccessRule(AccessControlModification.Set, fsAccessRight1, out isModified);
            if (!isModified)
            {
                return false;
            }
            FileSystemAccessRule fsAccessRight2 = new FileSystemAccessRule(user,
                FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly, AccessControlType.Allow);
            dSecurity.ModifyAccessRule(AccessControlModification.Add, fsAccessRight2, out isModified);
            if (!isModified)
            {
                return false;
            }
            dir.SetAccessControl(dSecurity);
            return true;
        }
        /// <summary>
        /// Closing the mutex releases its name so another instance can start.
        /// </summary>
        private static void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (singleton != null)
            {
                singleton.Close();
            }
        }
        private static bool Check()
        {
            bool isOnly;
            // The mutex is not owned initially; isOnly reports whether this call created it. Its
            // name is the assembly full name, which includes the version, so different versions
            // use different names.
            singleton = new Mutex(false, Assembly.GetExecutingAssembly().FullName, out isOnly);
            return isOnly;
        }
    }
}
