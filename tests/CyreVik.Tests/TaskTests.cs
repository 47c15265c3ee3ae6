/*
 * Exercises the task list, stack splitting and task photo forms against the test server. Each test
 * receives fresh goods with Receive, so it works on a new task number. It then drives the forms
 * directly or through Dialogs.Run, answering nested dialogs and file pickers by queueing clicks
 * with BeginInvoke so they run once the modal loop is up. Results are checked on the controls and
 * by asking the server again, through the service client or ServerFixture.Table. Pump keeps the
 * message loop turning while the forms' background work and report loading finish.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using InputFun;
using Newtonsoft.Json;
using Xunit;

namespace CyreVik.Tests
{
    [Collection("server")]
    public class TaskTests
    {
        /// <summary>
        /// Client and Driver are the ids of the client and of the receiving driver in the search
        /// combo boxes; Receive sends both with every task.
        /// </summary>
        const string Client = "2ae8a751-b210-42e3-8ebe-7dae539c25cb", Driver = "52A3FD72-B16F-4575-ACDE-B1A37CA6D35A";
        readonly ServerFixture server;
        readonly TransWebServiceSoapClient client = new TransWebServiceSoapClient();
        readonly string sKey;

        public TaskTests(ServerFixture server)
        {
            this.server = server;
            Session.Start();
            sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        }

        /// <summary>
        /// Searches all nested controls and takes the first match; a missing name throws
        /// IndexOutOfRangeException.
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>Receives goods as ReceiveFrm does (TaskSendData, AddReceivingRecord): "keyId|taskNo" split.</summary>
        string[] Receive(int qty)
        {
            // A task with no crafts ("[]") for the test client, received now by the driver.
            var task = new TaskInfo { ClientGuid = Client, ClientName = "新潮服饰", ClientNo = "#", StyleName = "长裤", Quantity = qty, AcceptTime = DateTime.Now, ReceiveGuid = Guid.Parse(Driver), ReceiveName = "王强" };
            string[] keyTask = client.TaskSendData(sKey, JsonConvert.SerializeObject(task), "[]").Split('|');
            // The receiving record takes the full quantity, so the task counts as received in the
            // list.
            client.AddReceivingRecord(sKey, keyTask[1], Driver, "王强", qty, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", "", "-", qty, "", "");
            return keyTask;
        }

        /// <summary>The task list searched for the task number with client and receiving driver picked, tou as given.</summary>
        static DataTable Search(TaskFrm frm, string taskNo, int tou)
        {
            Find<TextBox>(frm, "tbTaskNo").Text = taskNo;
            foreach (string name in new[] { "cbClient", "cbReceive" })
            {
                var cb = Find<ComboBox>(frm, name);
                // Each combo box holds one of the two ids, so matching either picks the client in
                // one box and the driver in the other.
                cb.SelectedItem = cb.Items.Cast<ListItem>().First(i => i.ID == Client || i.ID == Driver);
            }
            // The tou index is passed as it is; the first test shows that index 0 lists the task
            // and index 1 does not.
            Find<ComboBox>(frm, "cbTou").SelectedIndex = tou;
            Find<Button>(frm, "btnSearch").PerformClick();
            return (DataTable)Find<DataGridView>(frm, "dataGridView1").DataSource;
        }

        [Fact]
        public void The_task_list_shows_the_received_task_by_its_filters()
        {
            string[] keyTask = Receive(80);
            var frm = new TaskFrm();
            frm.Show();

            DataTable rows = Search(frm, keyTask[1], 0);
            Assert.Equal(keyTask[1], rows.Rows.Cast<DataRow>().Single()["TaskNo"]);
            Assert.Equal(80L, rows.Rows[0]["Quantity"]);
            Assert.Empty(Search(frm, keyTask[1], 1).Rows);
            frm.Dispose();
        }

        [Fact]
        public void Splitting_a_task_into_stacks_stores_them_and_prints_one_card_per_stack()
        {
            string[] keyTask = Receive(100);
            var frm = new TaskFrm();
            frm.Show();
            Search(frm, keyTask[1], 0);
            var printed = new List<string>();

            // Two kinds of dialog appear: the split form, and one report preview for each stack.
            Dialogs.Run(() => Find<Button>(frm, "btnPart").PerformClick(), f =>
            {
                if (f is TaskPartFrm)
                {
                    // 60 + 40 equals the task's 100, so the check saves the split.
                    Find<TextBox>(f, "textBox1").Text = "60+40";
                    Find<Button>(f, "btnCheck").PerformClick();
                    // The print-all click is queued, so it runs after the save step has returned.
                    f.BeginInvoke((Action)(() =>
                    {
                        Find<Button>(f, "btnAll").PerformClick();
                        f.Close();
                    }));
                }
                else
                {
                    var report = Find<Microsoft.Reporting.WinForms.ReportViewer>(f, "reportViewer1").LocalReport;
                    // The report's data source is filled later, so the loop waits up to 10 seconds
                    // for it.
                    Pump(10000, () => report.DataSources.Count > 0);
                    printed.Add(((DataTable)report.DataSources[0].Value).Rows[0]["quantity"].ToString());
                    f.Close();
                }
            });

            DataRow[] parts = server.Table("taskparts").Select("taskNo='" + keyTask[1] + "'");
            Assert.Equal("60+40", string.Join("+", parts.Select(p => p["partQty"])));
            // Each card shows the task quantity, two spaces and its stack quantity in brackets.
            Assert.Equal(new[] { "100  (60)", "100  (40)" }, printed);
            frm.Dispose();
        }

        /// <summary>Runs the message loop for up to ms milliseconds, until done says so.</summary>
        static void Pump(int ms, Func<bool> done = null)
        {
            // ms / 50 rounds of 50 ms; with no condition the loop runs for the whole time, and a
            // false condition ends it at the time limit without failing.
            for (int i = 0; i < ms / 50 && (done == null || !done()); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>A noisy JPG of a few chunks' size, as a camera picture (in a folder of its own: the file
        /// dialog opens where the last one was chosen).</summary>
        static string Picture()
        {
            // Files left from earlier tests are deleted, so the folder holds only the new picture.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cyrevik-pics")).FullName;
            foreach (string old in Directory.GetFiles(dir))
                File.Delete(old);
            string path = Path.Combine(dir, Guid.NewGuid() + ".jpg");
            // A fixed seed gives the same noise on every run; noise keeps the JPEG from
            // compressing down to a small file.
            var rnd = new Random(1);
            using (var bmp = new Bitmap(240, 180))
            {
                for (int x = 0; x < bmp.Width; x++)
                    for (int y = 0; y < bmp.Height; y++)
                        bmp.SetPixel(x, y, Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256)));
                bmp.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }

        [Fact]
        public void An_uploaded_photo_is_stored_and_listed_and_delete_removes_it()
        {
            string[] keyTask = Receive(50);
            string pic = Picture();
            // A fresh install: no download has made the photo folder yet.
            if (Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "DownloadFiles"))
                Directory.Delete(AppDomain.CurrentDomain.BaseDirectory + "DownloadFiles", true);
            var frm = new TaskFrm();
            frm.Show();
            Search(frm, keyTask[1], 0);
            int listed = 0, left = -1;
            string title = null, stored = null;

            // Two kinds of dialog appear: the upload form and the file dialog it opens.
            var messages = Dialogs.Run(() => Find<Button>(frm, "btnPic").PerformClick(), f =>
            {
                if (f is UploadTaskPicFrm)
                {
                    title = f.Text;
                    f.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            // Choose a file, send it, wait up to 10 seconds for the list, then
                            // read back what the server stored for the task's only photo.
                            Find<Button>(f, "btnUpload").PerformClick();
                            Find<Button>(f, "btuSubmit").PerformClick();
                            var lv = Find<ListView>(f, "listView1");
                            Pump(10000, () => lv.Items.Count > 0);
                            listed = lv.Items.Count;
                            stored = client.GetFileBinaryStr(server.Table("taskpics").Select("taskNo='" + keyTask[1] + "'").Single()["filePath"].ToString());
                            lv.Items[0].Selected = true;
                            // A right click: the context menu as the system opens it for the list.
                            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lv, new object[] { Message.Create(lv.Handle, 0x007B, lv.Handle, (IntPtr)0x50005) });
                            lv.ContextMenuStrip.Items[0].PerformClick();
                            left = lv.Items.Count;
                        }
                        finally
                        {
                            f.Close();
                        }
                    }));
                }
                else
                {
                    f.BeginInvoke((Action)(() =>
                    {
                        Pump(1000);
                        // The file name box is the plain ComboBox with DropDown style; putting the
                        // path there and pressing the accept button chooses the file.
                        f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = pic;
                        ((Button)f.AcceptButton).PerformClick();
                    }));
                }
            });

            // The upload form's caption ends with the task number and the client name.
            Assert.EndsWith(keyTask[1] + "|新潮服饰", title);
            Assert.Equal(1, listed);
            // The stored Base64 text must equal the picture's bytes as they are, so the upload
            // changes nothing in the file.
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(pic)), stored);
            // The only message is the delete confirmation, made of two texts joined together.
            Assert.Equal(new[] { AppString.sDelIn48h + AppString.sCurrentDelTip }, messages);
            Assert.Equal(0, left);
            // After the delete the server lists no photos for the task.
            Assert.Equal("[]", client.GetPicList(sKey, keyTask[1], 2));
            frm.Dispose();
        }

        [Fact]
        public void Stack_quantities_must_sum_to_the_task_quantity()
        {
            string[] keyTask = Receive(100);
            var frm = new TaskPartFrm(keyTask[1], 100, keyTask[0]);
            frm.Show();
            var text = Find<TextBox>(frm, "textBox1");

            var messages = Dialogs.Run(() =>
            {
                // 60 + 50 is more than the task's 100, so the text is cut back to the first part
                // with an error message.
                text.Text = "60+50";
                Assert.Equal("60", text.Text);
                // 30 + 20 makes only 50, so the check gives the second error and stores nothing.
                text.Text = "30+20";
                Find<Button>(frm, "btnCheck").PerformClick();
            });

            Assert.Equal(new[] { AppString.sInputErr, AppString.sInputErr }, messages);
            Assert.Equal("[]", client.GetPartList(sKey, keyTask[1]));
            // 100 fits exactly: the check saves, shows one message and closes the form.
            text.Text = "100";
            messages = Dialogs.Run(() => Find<Button>(frm, "btnCheck").PerformClick());
            Assert.Equal(new[] { AppString.sDelTitle }, messages);
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void No_photo_can_be_chosen_once_the_task_has_MaxPics_photos()
        {
            string[] keyTask = Receive(50);
            byte[] data = File.ReadAllBytes(Picture());
            int max = UserLoginInfo.CurrentUserInfo.MaxPics;
            // Fills the task up to the session's photo limit directly through the service.
            for (int i = 0; i < max; i++)
            {
                client.UploadFileData(sKey, keyTask[1] + "_" + i + ".jpg", "p.jpg", 0, data);
                client.UploadTaskPicInfo(sKey, keyTask[1], keyTask[1] + "_" + i + ".jpg");
            }
            var frm = new UploadTaskPicFrm(keyTask[1]);
            frm.Show();

            // A file dialog (the gate letting a choice through) is cancelled.
            var messages = Dialogs.Run(() => Find<Button>(frm, "btnUpload").PerformClick(), f => f.BeginInvoke((Action)f.Close));

            // The one message names the limit.
            Assert.Contains(max.ToString(), Assert.Single(messages));
            frm.Dispose();
        }

        [Fact]
        public void Four_cards_wrap_into_a_second_row_and_a_resize_keeps_the_typed_split()
        {
            string[] keyTask = Receive(100);
            // Four stacks of 25 are stored before the form opens, so it starts with four cards.
            client.TaskPartAdd(sKey, keyTask[1], "25;;a||25;;a||25;;a||25;;a");
            var frm = new TaskPartFrm(keyTask[1], 100, keyTask[0]);
            frm.Show();
            var panel = Find<Panel>(frm, "panel1");
            var cards = panel.Controls.Cast<Control>().ToList();

            // The panel fits three 200-pixel columns: the fourth card starts a second row.
            Assert.Equal(3, panel.Width / 200);
            Assert.Equal(4, cards.Select(c => c.Location).Distinct().Count());
            var text = Find<TextBox>(frm, "textBox1");
            text.Text = "50+50";
            // A resize rebuilds the cards (the old ones are disposed) but keeps the split typed in
            // the text box.
            frm.Width += 20;
            Assert.Equal("50+50", text.Text);
            Assert.All(cards, c => Assert.True(c.IsDisposed));
            frm.Dispose();
        }

        [Fact]
        public void A_photo_held_open_is_not_stored_and_stays_queued_and_a_double_submit_stores_it_once()
        {
            string[] keyTask = Receive(50);
            string jpg = Picture(), pic = Path.ChangeExtension(jpg, ".JPG");
            // The picture is renamed to an upper-case .JPG extension.
            File.Move(jpg, pic);
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "btuSubmit_Click_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            // Counts the upload failures written to today's log by counting "上传C||ex=" entries;
            // with no log there are none.
            Func<int> failures = () => File.Exists(log) ? File.ReadAllText(log).Split(new[] { "上传C||ex=" }, StringSplitOptions.None).Length - 1 : 0;
            int failed = failures();
            var frm = new UploadTaskPicFrm(keyTask[1]);
            frm.Show();
            var queued = Find<ListView>(frm, "listView2");
            var listed = Find<ListView>(frm, "listView1");
            var submit = Find<Button>(frm, "btuSubmit");

            Dialogs.Run(() => Find<Button>(frm, "btnUpload").PerformClick(), f => f.BeginInvoke((Action)(() =>
            {
                Pump(1000);
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = pic;
                ((Button)f.AcceptButton).PerformClick();
            })));
            Assert.Equal(1, queued.Items.Count);

            // The form's worker changes no control off the UI thread.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                // No sharing is allowed, so the upload cannot read the file and fails.
                using (new FileStream(pic, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    submit.PerformClick();
                    // The submit button is enabled again when the worker ends; the loop waits up
                    // to 20 seconds for that.
                    Pump(20000, () => submit.Enabled);
                }
                Assert.True(submit.Enabled);
                // After the failure the photo stays queued, nothing is listed, the server holds no
                // photo and the log has one failure more.
                Assert.Equal(1, queued.Items.Count);
                Assert.Equal(0, listed.Items.Count);
                Assert.Equal("[]", client.GetPicList(sKey, keyTask[1], 2));
                Assert.Equal(failed + 1, failures());

                // Two clicks in a row must store the photo once: one listed, none queued, one row
                // on the server.
                submit.PerformClick();
                submit.PerformClick();
                Pump(20000, () => submit.Enabled && listed.Items.Count > 0);
            }
            finally
            {
                // The flag is static, so it is reset even when an assertion fails, or later tests
                // would run with it set.
                Control.CheckForIllegalCrossThreadCalls = false;
            }
            Assert.Equal(1, listed.Items.Count);
            Assert.Equal(0, queued.Items.Count);
            Assert.Single(JsonConvert.DeserializeObject<DataTable>(client.GetPicList(sKey, keyTask[1], 2)).Rows);
            frm.Dispose();
        }
    }
}
