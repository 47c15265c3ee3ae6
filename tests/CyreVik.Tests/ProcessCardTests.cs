/*
 * Tests the process card screens and the type manager against the shared server. Forms are filled
 * through their named controls and clicked, with Dialogs.Run collecting message boxes and
 * answering modal pickers; results are then read from the server's tables and the forms' grids.
 * The constructor starts the default session, and xUnit builds a new instance for each test, so
 * every test runs with that session and with the fixture shared by the "server" collection.
 * Helpers create cards straight through the service with random picture names and count download
 * errors in the day's log.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Xunit;

namespace CyreVik.Tests
{
    [Collection("server")]
    public class ProcessCardTests
    {
        readonly ServerFixture server;

        public ProcessCardTests(ServerFixture server)
        {
            this.server = server;
            Session.Start();
        }

        static T Find<T>(Form f, string name) where T : Control
        {
            // Searches the whole control tree by name; a missing name throws at the [0] index.
            return (T)f.Controls.Find(name, true)[0];
        }

        static DataTable Grid(Form f)
        {
            return (DataTable)Find<DataGridView>(f, "dataGridView1").DataSource;
        }

        [Fact]
        public void A_filled_card_with_client_and_crafts_is_saved_and_shown_in_the_list()
        {
            var list = new ProcessCardList();
            list.Show();
            var input = new ProcessCardInput();
            input.Show();
            Find<ComboBox>(input, "title1").Text = "大货";
            Find<TextBox>(input, "ybkh").Text = "YB-T1";
            Find<TextBox>(input, "tbQty").Text = "120";

            var messages = Dialogs.Run(() =>
            {
                // The private click handler is invoked with a null sender; the modal client picker
                // it opens is handled below.
                typeof(ProcessCardInput).GetMethod("clientName_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(input, new object[] { null, EventArgs.Empty });
                Find<Button>(input, "btnMake").PerformClick();
                Find<Button>(input, "button1").PerformClick();
            }, f => f.BeginInvoke((Action)(() =>
            {
                // BeginInvoke posts the filling to the dialog's own message loop, so it runs after
                // the timer tick returns, while the dialog is showing. The client picker and the
                // other pickers are told apart by type.
                if (f is SelectClientMultiple)
                {
                    // The user clicks the row, then ticks it.
                    var clb = Find<CheckedListBox>(f, "checkedListBox1");
                    // The row is selected before it is ticked, as a user's click would do.
                    clb.SelectedIndex = clb.Items.Cast<DataRowView>().ToList().FindIndex(r => r["ClientName"].ToString() == "华美制衣");
                    clb.SetItemChecked(clb.SelectedIndex, true);
                }
                else
                {
                    Find<CheckBox>(f, "1001").Checked = true;
                    Find<CheckBox>(f, "3001").Checked = true;
                }
                Find<Button>(f, "button1").PerformClick();
            })));

            Assert.Equal(new[] { AppString.sSumbitTip, AppString.sSuccess }, messages);
            DataRow card = server.Table("processcards").Select("ybkh='YB-T1'").Single();
            Assert.Equal("dd7f32ea-43eb-41d4-903a-9fc6f34d997b", card["clientGuid"]);
            Assert.Equal("华美制衣", card["clientName"]);
            Assert.Equal("大货|长裤|牛仔布", card["title1"] + "|" + card["ks"] + "|" + card["bz"]);
            Assert.Equal("1001+3001|普洗+烘干", card["CraftCodeList"] + "|" + card["CraftNameList"]);
            // The quantity is stored as a long, hence 120L; a boxed int would not compare equal.
            Assert.Equal(120L, card["acceptQty"]);
            Assert.True(input.IsDisposed);
            DataTable rows = Grid(list);
            Assert.Contains(card["keyId"], rows.AsEnumerable().Select(r => r["keyId"]));
            Assert.DoesNotContain(1L, rows.AsEnumerable().Select(r => r["keyId"]));

            // The admin of the seed reopens the card from the list and may delete its pictures.
            var grid = Find<DataGridView>(list, "dataGridView1");
            // Making the new card's cell current lets btnEdit act on that row.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["keyId"].Value.Equals(card["keyId"])).Cells["keyId"];
            string reopened = null;
            bool canDelete = false;
            // The edit form is filled through BeginInvoke. Its upload button opens the picture
            // form while Dialogs.Run is still watching, and that form is read directly and closed.
            Dialogs.Run(() => Find<Button>(list, "btnEdit").PerformClick(), f =>
            {
                if (f is ProcessCardPic)
                {
                    canDelete = Find<Button>(f, "btnDel").Visible;
                    f.Close();
                }
                else f.BeginInvoke((Action)(() =>
                {
                    reopened = Find<TextBox>(f, "ybkh").Text;
                    Find<Button>(f, "btuUpload").PerformClick();
                    f.Close();
                }));
            });
            Assert.Equal("YB-T1", reopened);
            Assert.True(canDelete);
            list.Dispose();
        }

        static readonly string Downloads = AppDomain.CurrentDomain.BaseDirectory + "DownloadFiles" + Path.DirectorySeparatorChar;

        /// <summary>
        /// Creates a card through the service with comma-joined picture names and returns the new
        /// keyId parsed from the reply.
        /// </summary>
        static int NewCard(string ybkh, string fileNames)
        {
            return int.Parse(new TransWebServiceSoapClient().SendProcessDataDetailed(UserLoginInfo.CurrentUserInfo.EncryptStr, 0, "大货",
                "dd7f32ea-43eb-41d4-903a-9fc6f34d997b", "华美制衣", "2024-05-01", ybkh, "长裤", "牛仔布", "", "", fileNames, "", "", "管理员", 1));
        }

        static string[] NewNames(int count)
        {
            return Enumerable.Range(0, count).Select(i => Guid.NewGuid().ToString("N") + ".jpg").ToArray();
        }

        /// <summary>As btnUpload_Click adds the picture the user chose.</summary>
        static void AddPicture(ProcessCardPic pic, string name)
        {
            pic.listPic.Add(new PicInfo { filePath = name, addTime = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd") });
        }

        static int LoggedDownloadErrors()
        {
            // The file name holds today's date, so only errors logged today are counted; a missing
            // file counts as zero.
            string log = AppDomain.CurrentDomain.BaseDirectory + "Log" + Path.DirectorySeparatorChar + "shaxi_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
            return File.Exists(log) ? File.ReadAllLines(log).Count(l => l.StartsWith("downloadimg=")) : 0;
        }

        [Fact]
        public void Pictures_added_between_two_saves_are_linked_once_and_delete_without_a_picture_asks_nothing()
        {
            int keyId = NewCard("YB-P2", "");
            var pic = new ProcessCardPic(keyId);
            pic.Show();
            // Deleting on a card with no picture must show no message box at all.
            Assert.Empty(Dialogs.Run(() => Find<Button>(pic, "btnDel").PerformClick()));

            Directory.CreateDirectory(Downloads);
            string[] names = NewNames(2);
            foreach (string name in names)
            {
                File.WriteAllBytes(Downloads + name, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
                AddPicture(pic, name);
                // The card is saved after each picture, so the second save runs with the first
                // picture already linked.
                Assert.Equal(new[] { AppString.sSuccess }, Dialogs.Run(() => ReceiveTests.Call(pic, "button1_Click")));
            }

            // Both names are linked exactly once and in the order added; relinking the first
            // picture would add a third row.
            Assert.Equal(names, server.Table("processcardpics").Select("keyId=" + keyId).Select(r => r["filePath"].ToString()));
            Assert.Equal("2", Find<Label>(pic, "label2").Text);
            pic.Dispose();
            foreach (string name in names)
                File.Delete(Downloads + name);
        }

        [Fact]
        public void Pictures_still_downloading_outlast_an_added_picture_and_a_closed_form()
        {
            // Two sets of 200 new names; only the first of shown is uploaded, none of the others.
            string[] shown = NewNames(200), closed = NewNames(200);
            // Errors already in today's log are the baseline for the count below.
            int errors = LoggedDownloadErrors();
            using (var image = new Bitmap(2, 2, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            using (var png = new MemoryStream())
            {
                image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                new TransWebServiceSoapClient().UploadFile(UserLoginInfo.CurrentUserInfo.EncryptStr, shown[0], Convert.ToBase64String(png.ToArray()));
            }
            var pic = new ProcessCardPic(NewCard("YB-P3", string.Join(",", shown)));
            pic.Show();
            // A picture is added while the 200 downloads are under way.
            AddPicture(pic, "added.jpg");
            var box = Find<PictureBox>(pic, "pictureBox1");
            // Pumps messages for up to 400 × 50 ms, about 20 s, until the picture box gets an
            // image location.
            for (int i = 0; i < 400 && box.ImageLocation == null; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.EndsWith(shown[0], box.ImageLocation);
            pic.Dispose();

            var early = new ProcessCardPic(NewCard("YB-P4", string.Join(",", closed)));
            early.Show();
            // Disposed at once, before its downloads can finish.
            early.Dispose();
            for (int i = 0; i < 400 && LoggedDownloadErrors() == errors; i++)
            {
                Thread.Sleep(50);
            }
            // The file for the last name exists, so downloading went on to the end after the form
            // was disposed.
            Assert.True(File.Exists(Downloads + closed.Last()));
            // Exactly one new error line is expected for the whole run.
            Assert.Equal(errors + 1, LoggedDownloadErrors());
            foreach (string name in shown.Concat(closed))
                File.Delete(Downloads + name);
        }

        [Fact]
        public void Print_writes_a_QR_image_of_the_card_text()
        {
            string qr = UserLoginInfo.CurrentUserInfo.FilePath + "5C0F6D2A-8E41-4B7A-9D3E-2F6A1B7C8D90.jpg";
            // Deleted first, so the check reads an image written by this print.
            File.Delete(qr);
            var print = new ProcessCardPrintFrm(1);

            print.Show();

            using (var image = new Bitmap(qr))
            {
                Assert.Equal("P-5c0f6d2a-8e41-4b7a-9d3e-1", new ZXing.BarcodeReader().Decode(image).Text);
            }
            var card = (DataTable)Find<Microsoft.Reporting.WinForms.ReportViewer>(print, "reportViewer1").LocalReport.DataSources[0].Value;
            Assert.Equal("YB-0301|2024-03-01 |file:///" + qr, card.Rows[0]["ybkh"] + "|" + card.Rows[0]["inputDate"] + "|" + card.Rows[0]["QRPic"]);
            print.Dispose();
        }

        [Fact]
        public void TypeManage_lists_the_types_and_filters_them()
        {
            var tm = new TypeManage();
            tm.Show();
            // Without a filter, every type row on the server is listed.
            Assert.Equal(server.Table("typeinfo").Rows.Count, Grid(tm).Rows.Count);

            Find<TextBox>(tm, "tbTypeValue").Text = "布种";
            Find<Button>(tm, "btnSearch").PerformClick();

            Assert.Equal(new[] { "牛仔布", "斜纹布" }, Grid(tm).AsEnumerable().Select(r => r["typeName"].ToString()));
            tm.Dispose();
        }

        [Theory]
        [InlineData("ClientToolStripMenuItem", 0, false, "")]
        [InlineData("FlowCardInputToolStripMenuItem", 0, true, "")]
        [InlineData("FlowCardInputToolStripMenuItem", 1, false, "")]
        [InlineData("FlowCardEditToolStripMenuItem", 1, true, "YB-0301")]
        public void ProcessCardInput_opens_by_the_rights_in_FunctionList(string functions, int keyId, bool open, string ybkh)
        {
            // FunctionList is replaced by one right. The input right opens a new card (keyId 0)
            // but not card 1; the edit right opens card 1 with its sample number; the client right
            // opens neither.
            UserLoginInfo.CurrentUserInfo.FunctionList = functions;
            var input = new ProcessCardInput(keyId);

            input.Show();
            // DoEvents lets a close the form posted while showing take effect before the check.
            Application.DoEvents();

            Assert.Equal(open, !input.IsDisposed && input.Visible);
            if (open)
            {
                Assert.True(Find<Button>(input, "button1").Visible);
                Assert.Equal(ybkh, Find<TextBox>(input, "ybkh").Text);
            }
            input.Dispose();
        }
    }
}
