/*
 * Drives the main window and the list screens it opens against the service at
 * ServerFixture.Address. Each test starts a session, builds a form, reaches its private menu items
 * and fields by reflection, and runs clicks inside Dialogs.Run, which returns every message box
 * text and hands other modal forms to a callback. Several tests first write tasks, deliveries or
 * config values through the service, so the screens have known data to find. The last test starts
 * the built program as a separate mono process with an edited config, then reads its exit, its
 * config and its log. Membership of the "server" collection makes these tests run one at a time
 * with the other classes that share the server's data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;
using Xunit;

namespace CyreVik.Tests
{
    [Collection("server")]
    public class MainTests
    {
        /// <summary>
        /// Looks the field up only on the object's runtime type, not on its base types. A name that
        /// is not found leaves a null FieldInfo, and the call then fails with a
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Calls a test-only op of the stand-in that sets a column of the soft config row.</summary>
        static void SetSoftconfig(string column, string value)
        {
            using (var c = new WebClient { Proxy = null, Encoding = Encoding.UTF8 })
            {
                c.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                // The envelope is built by concatenation, so column and value must be plain text
                // with no XML markup characters, as with "isPay" and "0".
                c.UploadString(ServerFixture.Address, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><SetSoftconfig xmlns=\"http://tempuri.org/\"><sColumn>"
                    + column + "</sColumn><sValue>" + value + "</sValue></SetSoftconfig></s:Body></s:Envelope>");
            }
        }

        [Fact]
        public void Refresh_reloads_the_caches_with_pinyin_columns()
        {
            Session.Start();
            // The picture folder where the login puts it.
            LoginTests.Login(new LoginFrm(), Session.Code, Session.Password, out _);
            var user = UserLoginInfo.CurrentUserInfo;
            // Cleared first so that the craft-list checks can only pass if the refresh loads the
            // table again.
            user.DtAllCraftList = null;
            using (var main = new MainFrm())
            {
                var messages = Dialogs.Run(() => Field<ToolStripMenuItem>(main, "RefreshToolStripMenuItem").PerformClick());
                Assert.Equal(new[] { AppString.sSuccess }, messages);
            }
            Assert.True(Directory.Exists(user.FilePath));
            // Single fails unless exactly one craft has this style; the pinyin columns of that row
            // must hold the initials and the full spelling.
            DataRow craft = user.DtAllCraftList.Select("CraftStyle='酵洗'").Single();
            Assert.Equal("jx", craft["spy"]);
            Assert.Equal("jiaoxi", craft["qpy"]);
            // Each common craft must match exactly one row of the full list by craftCode, so the
            // common list is a subset, and the next line makes it a proper one.
            Assert.All(user.DtCommonCraftList.Rows.Cast<DataRow>(), r => Assert.Single(user.DtAllCraftList.Select("craftCode='" + r["craftCode"] + "'")));
            Assert.True(user.DtCommonCraftList.Rows.Count < user.DtAllCraftList.Rows.Count);
            Assert.All(user.DtRelateList.Rows.Cast<DataRow>(), r => Assert.NotEqual("", r["relatedCraft"]));
            Assert.Equal(3, user.ColorTable.Rows.Count);
            // ToTable(true, "a", "b") keeps one row per distinct pair of those two columns, so the
            // class table must hold one row per distinct pair in the class-style table.
            Assert.Equal(user.DtAllClassStyle.DefaultView.ToTable(true, "a", "b").Rows.Count, user.DtAllClass.Rows.Count);
            Assert.Equal(3, user.DtDriver.Rows.Count);
            Assert.NotEmpty(user.DtOutFactory.Rows);
            Assert.Equal(new[] { "华美制衣", "新潮服饰" }, user.DtOnLineClient.Rows.Cast<DataRow>().Select(r => r["ClientName"].ToString()).Take(2));
            Assert.True(user.DtAllClient.Rows.Count > user.DtOnLineClient.Rows.Count);
        }

        [Fact]
        public void Chinese_gives_initials_and_full_pinyin_and_passes_others_through()
        {
            // Each Chinese character gives the first letter of its pinyin, so two characters give
            // two letters.
            Assert.Equal("sm", Chinese.GetFirstPinYin("石磨"));
            // Letters, digits and the hyphen pass through unchanged; only the Chinese characters
            // are spelled out.
            Assert.Equal("A1-puxi", Chinese.GetFullPinYin("A1-普洗"));
            Assert.Equal("lvlue", Chinese.GetFullPinYin("驴略"));
        }

        [Fact]
        public void Menus_show_only_what_the_user_may_use()
        {
            // Clerk session: the client and receive items must be available, while cash, proof
            // list, send mode and help stay hidden.
            Session.Start("clerk_1", "clerk123");
            using (var main = new MainFrm())
            {
                // Available is read instead of Visible because the form is never shown here, and
                // Visible reports false for items of a form that is not shown.
                Func<string, bool> shown = name => Field<ToolStripItem>(main, name).Available;
                Assert.True(shown("ClientToolStripMenuItem") && shown("ReceiveToolStripMenuItem") && shown("ReceiveToolStrip"));
                Assert.False(shown("CashToolStripMenuItem") || shown("ProofListtoolStripMenuItem") || shown("SendModeToolStrip") || shown("HelpToolStripMenuItem"));
            }
            Session.Start();
            using (var main = new MainFrm())
            {
                Assert.True(Field<ToolStripItem>(main, "CashToolStripMenuItem").Available && Field<ToolStripItem>(main, "SendModeToolStrip").Available);
            }
        }

        [Fact]
        public void Each_menu_item_opens_its_window_once()
        {
            Session.Start();
            var main = new MainFrm();
            // Builds delegates to the same private methods; delegates with the same target and
            // method compare equal, so -= detaches the Load and FormClosed handlers, and Show then
            // runs without them.
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "MainFrm_Load");
            main.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), main, "MainFrm_FormClosed");
            main.Show();
            var notMdi = new[] { "RefreshToolStripMenuItem", "SettleToolStripMenuItem", "HelpToolStripMenuItem", "DeliverySoonToolStrip", "StocksPrintToolStrip", "ReportToolStrip", "MobilePrintToolStrip" };
            // Collects the top-level items of the menu strip and both tool strips, plus one level
            // of their drop-down items; deeper drop-downs are not reached.
            var items = new[] { "menuStrip1", "toolStrip1", "toolStrip2" }.SelectMany(s => Field<ToolStrip>(main, s).Items.Cast<ToolStripItem>())
                .SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem m ? m.DropDownItems.Cast<ToolStripItem>() : new ToolStripItem[0]))
                .Where(i => !notMdi.Contains(i.Name)).ToList();
            Dialogs.Run(() =>
            {
                // Every item is clicked twice, with DoEvents after each click. The second pass
                // checks that clicking an item whose window is already open adds no second child.
                foreach (ToolStripItem item in items.Concat(items))
                {
                    item.PerformClick();
                    Application.DoEvents();
                }
            }, f => f.Close());
            var names = main.MdiChildren.Select(f => f.Name).ToList();
            Assert.Equal(names.Distinct(), names);
            Assert.Equal(30, names.Count);
            Assert.Contains("ArrivedListFrm", names);
            foreach (Form f in main.MdiChildren)
                f.Dispose();
            main.Dispose();
        }

        [Fact]
        public void Main_window_takes_its_background_on_its_own_thread()
        {
            Session.Start();
            var main = new MainFrm();
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "MainFrm_Load");
            main.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), main, "MainFrm_FormClosed");
            int uiThread = System.Threading.Thread.CurrentThread.ManagedThreadId;
            var setOn = new List<int>();
            // Records the thread each background change fires on, so a change made on the worker
            // itself would show up as a different id.
            main.BackgroundImageChanged += (s, e) => setOn.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
            main.Show();
            // The worker the main window's Load starts.
            var worker = new System.Threading.Thread((System.Threading.ThreadStart)Delegate.CreateDelegate(typeof(System.Threading.ThreadStart), main, "MainMethod")) { IsBackground = true };

            var messages = Dialogs.Run(() =>
            {
                worker.Start();
                // Waits up to 400 rounds of 50 ms, about 20 s, while the worker runs or no
                // background has been set; DoEvents runs any call the worker posts to the UI
                // thread.
                for (int i = 0; i < 400 && (worker.IsAlive || setOn.Count == 0); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            });

            Assert.False(worker.IsAlive);
            Assert.Empty(messages);
            Assert.Equal(new[] { uiThread }, setOn);
            main.Dispose();
        }

        [Fact]
        public void Version_check_goes_on_when_the_updater_cannot_start()
        {
            var user = UserLoginInfo.CurrentUserInfo;
            string version = user.AppVersion;
            user.SystemDomain = "cyrevik.test";
            user.AppVersion = "0.9";
            try
            {
                // The stand-in's modeupdate.xml names 1.0; there is no UpdateApp.exe where the tests run.
                var versionMethod = typeof(MainFrm).Assembly.GetType("CyreVik.Program").GetMethod("VersionMethod");
                // VersionMethod is public and static on the Program class, found by name. It must
                // return false and still record the newer version in AppVersion.
                Assert.False((bool)versionMethod.Invoke(null, null));
                Assert.Equal("1.0", user.AppVersion);
            }
            finally
            {
                user.AppVersion = version;
            }
        }

        [Fact]
        public void PayMethod_reminds_while_unpaid_and_stops_once_paid()
        {
            Session.Start();
            using (var main = new MainFrm())
            {
                var timer = Field<Timer>(main, "timerPay");
                var shown = new List<string>();
                // The isPay value reaches PayMethod only through a fresh GetConfigMethod call,
                // which is why it runs again after the config changes below.
                main.GetConfigMethod();
                // Each modal form PayMethod opens is named and closed. While unpaid, it opens
                // PayFrm twice and leaves timerPay running.
                Dialogs.Run(main.PayMethod, f => { shown.Add(f.Name); f.Close(); });
                Assert.Equal(new[] { "PayFrm", "PayFrm" }, shown);
                Assert.True(timer.Enabled);

                // The finally block puts back 1, so later tests see the seeded value again even if
                // this part throws.
                SetSoftconfig("isPay", "0");
                try
                {
                    main.GetConfigMethod();
                    shown.Clear();
                    Dialogs.Run(main.PayMethod, f => { shown.Add(f.Name); f.Close(); });
                }
                finally
                {
                    SetSoftconfig("isPay", "1");
                }
                Assert.Empty(shown);
                Assert.False(timer.Enabled);
            }
        }

        [Fact]
        public void List_screens_search_by_their_filters()
        {
            Session.Start();
            var user = UserLoginInfo.CurrentUserInfo;
            var client = new TransWebServiceSoapClient();
            // Built from the time of day down to the millisecond, so only this run's tasks match
            // the keyword.
            string no = "MT" + DateTime.Now.ToString("HHmmssfff");
            DataRow driver = user.DtDriver.Rows[1];
            var task = new TaskInfo
            {
                ClientGuid = "dd7f32ea-43eb-41d4-903a-9fc6f34d997b", ClientName = "华美制衣", ClientNo = no, StyleName = "牛仔长裤", Quantity = 100,
                AcceptTime = DateTime.Now, ReceiveGuid = Guid.Parse(driver["employeeGuid"].ToString()), ReceiveName = driver["employeeName"].ToString(),
                ModeGuid = "B73CAA37-50DD-4B86-9301-28746926D16A", UserName = user.UserName
            };
            string crafts = "[{\"lc\":10,\"ln\":\"洗水\",\"c\":\"1001\",\"n\":\"普洗\",\"f\":1}]";
            // TaskSendData answers with '|'-separated fields; the second is the new task number.
            string taskNo = client.TaskSendData(user.EncryptStr, JsonConvert.SerializeObject(task), crafts).Split('|')[1];
            client.AddReceivingRecord(user.EncryptStr, taskNo, task.ReceiveGuid.ToString(), task.ReceiveName, 100, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", "", "-", 100, "", "");
            // The same TaskInfo becomes a second task, with the keyword plus "S" and no mode, sent
            // with a delivery of 30 pieces. The keyword then matches two tasks in different
            // states.
            task.ClientNo = no + "S";
            task.ModeGuid = null;
            var delivery = new DeliveryInfo { DeliveryGuid = Guid.NewGuid(), RealSend = 30, SendTime = DateTime.Now };
            client.SendModeSubmit(user.EncryptStr, JsonConvert.SerializeObject(task), "", "", crafts, task.ReceiveGuid.ToString(), task.ReceiveName, JsonConvert.SerializeObject(delivery), "普洗");

            // Shows the form, types the keyword, lets fill set any filter combo, clicks search and
            // keeps the grid's DataSource. The form is disposed before the caller reads the table.
            Func<ListFrm, string, Action<Control>, DataTable> search = (form, keyWord, fill) =>
            {
                form.Show();
                form.Controls.Find("tbKeyWord", true)[0].Text = keyWord;
                fill?.Invoke(form);
                ((Button)form.Controls.Find("btnSearch", true)[0]).PerformClick();
                var dt = (DataTable)((DataGridView)form.Controls.Find("dataGridView1", true)[0]).DataSource;
                form.Dispose();
                return dt;
            };
            Func<DataTable, string, string[]> col = (dt, name) => dt.Rows.Cast<DataRow>().Select(r => r[name].ToString()).ToArray();
            Action<Control, string, int> pick = (form, name, index) => ((ComboBox)form.Controls.Find(name, true)[0]).SelectedIndex = index;

            // On the arrival screen, filter entry 1 finds only the received task and entry 2 only
            // the sent one.
            Assert.Equal(new[] { no }, col(search(new ArrivedListFrm(), no, f => pick(f, "cbArrive", 1)), "ClientNo"));
            Assert.Equal(new[] { no + "S" }, col(search(new ArrivedListFrm(), no, f => pick(f, "cbArrive", 2)), "ClientNo"));
            Assert.Equal(2, search(new QuickPrintListFrm(), no, f => pick(f, "cbDriver", 2)).Rows.Count);
            Assert.Empty(search(new QuickPrintListFrm(), no, f => pick(f, "cbDriver", 1)).Rows);
            Assert.Equal(new[] { "30" }, col(search(new QuickPrintSendFrm(), no, null), "RealSend"));
            Assert.Equal(new[] { taskNo }, col(search(new ReWorkListFrm(), no, null), "TaskNo"));
            Assert.Equal(2, search(new MobilePrint(), no, null).Rows.Count);
            // The received task keeps 100 pieces, while the sent one has 100 - 30 = 70 left.
            Assert.Equal(new[] { "100", "70" }, col(search(new DeliverySoonFrm(), no, null), "Residue"));
            Assert.Equal(new[] { "华美制衣" }, col(search(new PrintStocksFrm(), "华美", null), "ClientName"));
            Assert.Equal(new[] { taskNo }, col(search(new PrintRSreportFrm(), no, null), "TaskNo"));
            Assert.Equal(new[] { "30" }, col(search(new PrintRSreportFrm(), no, f => pick(f, "cbReport", 1)), "RealSend"));
            Assert.Equal(new[] { "C001" }, col(search(new ClientFrm(), "华美", null), "ClientCode"));
            // Assert.All also passes on an empty table, so this line alone does not show that any
            // row was found.
            Assert.All(col(search(new NameSpeci(), "短裤", null), "y"), y => Assert.Equal("短裤", y));
        }

        /// <summary>Starts the built program with the config's endpoint at the address: "exited" when it stops within the
        /// time, "login" when the login window writes the company name into the config, else "running".</summary>
        static string Start(string dir, string address, int seconds)
        {
            // The copied config is edited in place. The company-name value is blanked, so its
            // return shows that the login window ran; WServicekey gets TESTKEY; and the first
            // endpoint address is replaced.
            string config = Path.Combine(dir, "CyreVik.exe.config"), text = File.ReadAllText(config);
            File.WriteAllText(config, text.Replace("\"示例洗水厂\"", "\"\"").Replace("key=\"WServicekey\" value=\"\"", "key=\"WServicekey\" value=\"TESTKEY\"")
                .Replace(System.Text.RegularExpressions.Regex.Match(text, "endpoint address=\"[^\"]*\"").Value, "endpoint address=\"" + address + "\""));
            // The program runs under mono from the copy's folder; MONO_IOMAP=all lets Mono resolve
            // file paths regardless of case and separator style.
            var psi = new ProcessStartInfo("mono", "CyreVik.exe") { WorkingDirectory = dir, UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = Process.Start(psi))
            {
                // Polls every 100 ms for up to seconds × 10 rounds, stopping early on exit or once
                // the name is written back.
                for (int i = 0; i < seconds * 10 && !p.HasExited; i++)
                {
                    if (File.ReadAllText(config).Contains("示例洗水厂")) break;
                    System.Threading.Thread.Sleep(100);
                }
                string state = p.HasExited ? "exited" : File.ReadAllText(config).Contains("示例洗水厂") ? "login" : "running";
                if (!p.HasExited) p.Kill();
                return state;
            }
        }

        [Fact]
        public void The_start_goes_on_only_with_a_two_dot_or_localhost_address()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The built program is looked up under src/bin, in a folder named after the parent of
            // the test output folder, then net48.
            string built = Path.GetFullPath(Path.Combine(dir, "../../../../../src/bin", new DirectoryInfo(dir).Parent.Name, "net48"));
            // Each run works on a fresh temporary copy, so config edits and logs never touch the
            // build output; finally removes it.
            string copy = Path.Combine(Path.GetTempPath(), "cyrevik-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(copy);
            foreach (string f in Directory.GetFiles(built))
                File.Copy(f, Path.Combine(copy, Path.GetFileName(f)));
            try
            {
                // A host with one dot: the program exits, and its AppConfigErr log mentions the
                // address.
                Assert.Equal("exited", Start(copy, "http://cyrevik.test/TransWebService.asmx", 30));
                Assert.Contains("address", File.ReadAllText(Directory.GetFiles(Path.Combine(copy, "Log"), "AppConfigErr*")[0]));
                // Two dots in the host let the start reach the login window.
                Assert.Equal("login", Start(copy, "http://erp.cyrevik.test/TransWebService.asmx", 30));
                Assert.Equal("running", Start(copy, "http://localhost:18765/TransWebService.asmx", 10));
                Assert.Single(File.ReadAllLines(Directory.GetFiles(Path.Combine(copy, "Log"), "AppConfigErr*")[0]));
            }
            finally
            {
                Directory.Delete(copy, true);
            }
        }
    }
}
