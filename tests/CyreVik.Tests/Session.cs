using System;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;

namespace CyreVik.Tests
{
    /// <summary>
    /// Puts the tests where the program stands after login and the main window's start (behind the
    /// licence check): the session fields Program and LoginFrm set, then the main window's own
    /// GetConfigMethod and GetCurrentSysDataMethod, all from the stand-in server.
    /// </summary>
    public static class Session
    {
        public const string Code = "admin";
        public const string Password = "admin123";

        public static void Start(string code = Code, string password = Password)
        {
            // As Program.Main: under Mono a WCF call made where WinForms' synchronization context is installed may hang.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            AppString.SetCulture("zh-CN");
            var user = UserLoginInfo.CurrentUserInfo;
            user.CurrentComputer = "TESTPC";
            user.TransKey = "TESTKEY";
            user.EncryptStr = "TESTKEY-ENCRYPTED";
            user.WebSite = "http://erp.cyrevik.test/";
            user.SystemDomain = "cyrevik.test";
            user.DomainName = "erp";
            user.FilePath = AppDomain.CurrentDomain.BaseDirectory + "qrimg" + System.IO.Path.DirectorySeparatorChar;
            System.IO.Directory.CreateDirectory(user.FilePath);

            var client = new TransWebServiceSoapClient();
            DataTable login = JsonConvert.DeserializeObject<DataTable>(client.LoginCheck(user.EncryptStr, code, password, user.CurrentComputer));
            user.FunctionList = login.Rows[0]["SoftFunctionList"].ToString();
            user.UserName = login.Rows[0]["employeeName"].ToString();
            user.UserGuid = Guid.Parse(login.Rows[0]["employeeGuid"].ToString());
            int craftCode = int.Parse(login.Rows[0]["craftCode"].ToString());
            user.IsPower = craftCode < 3 ? 0 : craftCode;

            using (var main = new MainFrm())
            {
                main.GetConfigMethod();
                typeof(MainFrm).GetMethod("GetCurrentSysDataMethod", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            }
        }
    }
}
