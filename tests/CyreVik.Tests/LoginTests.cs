using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using CyreVik.Model;
using Xunit;

namespace CyreVik.Tests
{
    [Collection("server")]
    public class LoginTests
    {
        readonly ServerFixture server;

        public LoginTests(ServerFixture server)
        {
            this.server = server;
            // As Program.Main: under Mono a service call where WinForms' synchronization context is installed may hang.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            // What Program.Main sets before it opens LoginFrm (site names from the endpoint of the config).
            AppString.SetCulture("zh-CN");
            // The failure tests assert that UserName stays null after a refused login, and the
            // success test expects IsPower to become 9 rather than this -1.
            var user = UserLoginInfo.CurrentUserInfo;
            user.CurrentComputer = "TESTPC";
            user.TransKey = "TESTKEY";
            user.EncryptStr = "TESTKEY-ENCRYPTED";
            user.WebSite = "http://erp.cyrevik.test/";
            user.SystemDomain = "cyrevik.test";
            user.DomainName = "erp";
            user.FunctionList = "";
            user.UserName = null;
            user.UserGuid = Guid.Empty;
            user.IsPower = -1;
        }

        /// <summary>Runs the user's steps from the form's message loop: a message box they open is answered by
        /// Dialogs' timer, which under Mono does not tick again while its own Tick handler still runs.</summary>
        static void Later(Form f, Action steps)
        {
            // BeginInvoke returns at once, so the callback inside Dialogs' Tick handler finishes
            // before the steps run. A message box the steps open is then closed by a later tick.
            f.BeginInvoke(steps);
        }

        /// <summary>Shows the form as Program does, types code and password, clicks login; a form still open after
        /// the click is closed. Returns the message boxes shown and whether the form stayed open.</summary>
        internal static List<string> Login(LoginFrm lf, string code, string pass, out bool stayed)
        {
            bool open = false;
            // ShowDialog returns only after the click is accepted or the steps close the form, so
            // the messages are complete when Run returns.
            var messages = Dialogs.Run(() => lf.ShowDialog(), f => Later(f, () =>
            {
                f.Controls.Find("tbCode", true)[0].Text = code;
                f.Controls.Find("tbPass", true)[0].Text = pass;
                ((Button)f.Controls.Find("btnLogin", true)[0]).PerformClick();
                // An accepted login sets DialogResult. A form that is still visible with None
                // means the click was refused: a wrong password leaves None, so open is true.
                open = f.Visible && f.DialogResult == DialogResult.None;
                if (open) f.Close();
            }));
            stayed = open;
            return messages;
        }

        [Fact]
        public void Login_with_a_user_of_the_server_fills_the_session_and_returns_OK()
        {
            var lf = new LoginFrm();

            var messages = Login(lf, "admin", "admin123", out bool stayed);

            var admin = server.Table("users").Select("code='admin'")[0];
            var user = UserLoginInfo.CurrentUserInfo;
            Assert.Empty(messages);
            Assert.False(stayed);
            Assert.Equal(DialogResult.OK, lf.DialogResult);
            Assert.Equal(admin["SoftFunctionList"].ToString(), user.FunctionList);
            Assert.Equal(admin["employeeName"].ToString(), user.UserName);
            Assert.Equal(Guid.Parse(admin["employeeGuid"].ToString()), user.UserGuid);
            Assert.Equal(9, user.IsPower);
        }

        [Fact]
        public void Wrong_password_shows_link_fail_and_stays()
        {
            var messages = Login(new LoginFrm(), "admin", "wrong", out bool stayed);

            Assert.Equal(new[] { AppString.sLinkFail }, messages);
            Assert.True(stayed);
            Assert.Null(UserLoginInfo.CurrentUserInfo.UserName);
        }

        [Fact]
        public void Login_that_cannot_reach_the_service_shows_the_network_message_and_stays()
        {
            bool open = false;
            var messages = Dialogs.Run(() => new LoginFrm().ShowDialog(), f => Later(f, () =>
            {
                // Any other modal form is closed unfilled, so only the login form gets the typed
                // values.
                if (!(f is LoginFrm)) { f.Close(); return; }
                f.Controls.Find("tbCode", true)[0].Text = "admin";
                f.Controls.Find("tbPass", true)[0].Text = "admin123";
                // The service's address is reached through the proxy setting; nothing listens on this one.
                var proxy = WebRequest.DefaultWebProxy;
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
                try
                {
                    ((Button)f.Controls.Find("btnLogin", true)[0]).PerformClick();
                    open = f.Visible && f.DialogResult == DialogResult.None;
                }
                finally
                {
                    WebRequest.DefaultWebProxy = proxy;
                    f.Close();
                }
            }));

            // Which of the handler's messages depends on the runtime's text of the failure.
            Assert.Contains(Assert.Single(messages), new[] { "网络宽带不稳定或不通,请检查网络", AppString.sExceptionLink });
            Assert.True(open);
            Assert.Null(UserLoginInfo.CurrentUserInfo.UserName);
        }

        [Fact]
        public void Login_window_takes_its_background_on_its_own_thread()
        {
            int uiThread = Thread.CurrentThread.ManagedThreadId;
            var setOn = new List<int>();
            var lf = new LoginFrm();
            lf.BackgroundImageChanged += (s, e) => setOn.Add(Thread.CurrentThread.ManagedThreadId);

            Dialogs.Run(() => lf.ShowDialog(), f => Later(f, () =>
            {
                // Waits at most 200 × 50 ms = 10 s, pumping messages so that a background set
                // posted back to the UI thread can arrive. The loop ends on the first change.
                for (int i = 0; i < 200 && setOn.Count == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                f.Close();
            }));

            // Exactly one change, made on the thread that created the form.
            Assert.Equal(new[] { uiThread }, setOn);
        }

        [Fact]
        public void Empty_field_is_refused_before_any_service_call()
        {
            // A call with the empty code would be refused by the server and show sLinkFail as well.
            var messages = Login(new LoginFrm(), "", "admin123", out bool stayed);

            // Only the empty-field message appears, with no sLinkFail, which shows the check ran
            // before any service call.
            Assert.Equal(new[] { AppString.sAccountPwdNoEmpty }, messages);
            Assert.True(stayed);
        }

        [Fact]
        public void Code_box_takes_only_letters_digits_underscore_and_backspace()
        {
            var tbCode = new LoginFrm().Controls.Find("tbCode", true)[0];
            // OnKeyPress is protected; calling it by reflection runs the box's KeyPress handlers
            // without a window, and Handled set to true marks a refused key.
            var onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            string refused = "";

            var messages = Dialogs.Run(() =>
            {
                // The first five characters are accepted; the last three are each refused with one
                // sOnlyLetter_Number message, so three messages are expected.
                foreach (char c in "aZ9_\b#中 ")
                {
                    var e = new KeyPressEventArgs(c);
                    onKeyPress.Invoke(tbCode, new object[] { e });
                    if (e.Handled) refused += c;
                }
            });

            Assert.Equal("#中 ", refused);
            Assert.Equal(Enumerable.Repeat(AppString.sOnlyLetter_Number, 3), messages);
        }

        static string ConfigKey(string config)
        {
            // Takes the first add element whose key is WServicekey; First throws if the config has
            // no such entry.
            return XDocument.Load(config).Descendants("add").First(a => (string)a.Attribute("key") == "WServicekey").Attribute("value").Value;
        }

        /// <summary>Types a key into KeyFrm (as Program opens it) and clicks OK; a form still open is closed.</summary>
        static List<string> EnterKey(KeyFrm kf, string key)
        {
            return Dialogs.Run(() => kf.ShowDialog(), f => Later(f, () =>
            {
                f.Controls.Find("tbKey", true)[0].Text = key;
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                // If OK was refused, the form is still visible and is closed here so that
                // ShowDialog returns.
                if (f.Visible) f.Close();
            }));
        }

        [Fact]
        public void KeyFrm_writes_the_key_to_the_program_config_and_returns_OK()
        {
            string config = AppDomain.CurrentDomain.BaseDirectory + "CyreVik.exe.config";
            // The shipped text is written back in finally, so the key stored here does not reach
            // the empty-key test, which expects an empty value.
            string shipped = File.ReadAllText(config);
            try
            {
                var kf = new KeyFrm();

                // The spaces around the key check that KeyFrm trims it: the config must hold
                // "K-4711".
                var messages = EnterKey(kf, " K-4711 ");

                Assert.Empty(messages);
                Assert.Equal(DialogResult.OK, kf.DialogResult);
                Assert.Equal("K-4711", ConfigKey(config));
            }
            finally
            {
                File.WriteAllText(config, shipped);
            }
        }

        [Fact]
        public void KeyFrm_refuses_an_empty_key()
        {
            string config = AppDomain.CurrentDomain.BaseDirectory + "CyreVik.exe.config";
            var kf = new KeyFrm();

            var messages = EnterKey(kf, "  ");

            Assert.Equal(new[] { AppString.sTransKey }, messages);
            Assert.NotEqual(DialogResult.OK, kf.DialogResult);
            // This depends on the shipped config's key being empty and on the previous test
            // restoring the file.
            Assert.Equal("", ConfigKey(config));
        }
    }
}
