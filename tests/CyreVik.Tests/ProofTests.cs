/*
 * Tests the proof, development sample, first-process and price quotation screens against the
 * shared server. A form's private controls are reached through F and set as a user would, buttons
 * are clicked inside Dialogs.Run, and the saved rows are read back from the server's tables. Lists
 * are hosted in a plain MDI container, and rows are reopened through the list's double-click
 * handler; the reopened form is then taken from Application.OpenForms by name. Picture tests write
 * local JPEG files to DownloadFiles or upload them through the service, then wait for the form's
 * picture box to show one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Xunit;

namespace CyreVik.Tests
{
    [Collection("server")]
    public class ProofTests
    {
        readonly ServerFixture server;

        public ProofTests(ServerFixture server)
        {
            this.server = server;
            Session.Start();
        }

        static T F<T>(object o, string name)
        {
            // Starts at the runtime type and walks the base types, so a field declared on a base
            // form is found too. When no type declares the name, t becomes null after object and
            // the next GetField throws NullReferenceException.
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
        }

        static void Click(object o, string button) => F<Button>(o, button).PerformClick();

        static void OpenRow(ProofListFrm list, string column, string value)
        {
            var grid = F<DataGridView>(list, "dataGridView1");
            // Takes the first row whose cell text equals the value (First throws if there is
            // none), then calls the private double-click handler for column 0 of that row.
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Index;
            typeof(ProofListFrm).GetMethod("DataGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { grid, new DataGridViewCellEventArgs(0, row) });
        }

        static void Fill(Form f, string quantity, string taskNo = "")
        {
            // Index 1 is chosen in each combo; tbTaskNo exists only on ProofInputFrm, so other
            // forms skip it.
            F<ComboBox>(f, "cbxClient").SelectedIndex = 1;
            F<ComboBox>(f, "cbxClass").SelectedIndex = 1;
            F<ComboBox>(f, "cbxStyle").SelectedIndex = 1;
            F<TextBox>(f, "tbQuantity").Text = quantity;
            if (f is ProofInputFrm) F<TextBox>(f, "tbTaskNo").Text = taskNo;
        }

        /// <summary>Ticks the first two crafts of ProofSelectCraftFrm and clicks OK.</summary>
        static void PickCrafts(Form dialog)
        {
            // Only the dialog's direct controls are searched, so the list must sit on the dialog
            // itself rather than inside a container.
            var box = dialog.Controls.OfType<CheckedListBox>().First();
            box.SetItemChecked(0, true);
            box.SetItemChecked(1, true);
            Click(dialog, "btnOK");
        }

        [Fact]
        public void Proof_is_saved_with_crafts_step_and_picture_listed_and_reopened()
        {
            // A random eight-character suffix keeps the style number, the picture name and the
            // first code unique per run.
            string styleNo = "ST" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string pic = styleNo + ".jpg";
            string file = AppDomain.CurrentDomain.BaseDirectory + "DownloadFiles/" + pic;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The 2×2 JPEG in DownloadFiles is the local copy of the picture; the byte comparison
            // after the submit checks that it was uploaded.
            new System.Drawing.Bitmap(2, 2).Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            var main = new Form { IsMdiContainer = true };
            main.Show();
            var list = new ProofListFrm { MdiParent = main };
            list.Show();
            var frm = new ProofInputFrm(null, "");
            frm.Show();
            Fill(frm, "20", "123456789");
            F<TextBox>(frm, "tbStyleNumber").Text = styleNo;
            F<TextBox>(frm, "tbOrderPrice").Text = "3.5";
            frm.ListPic = new List<PicInfo> { new PicInfo { filePath = pic, addTime = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd") } };
            Dialogs.Run(() => Click(frm, "btnSelect"), PickCrafts);
            // A first code saved now (FirstCodeFrm) is offered by Add Step.
            var codes = new FirstCodeFrm();
            codes.Show();
            F<TextBox>(codes, "tbCode").Text = styleNo;
            F<TextBox>(codes, "tbName").Text = "初检" + styleNo;
            Click(codes, "btnSave");
            codes.Dispose();
            // In the step dialog, the first combo takes the code just saved (found by ID), the
            // last combo takes index 1, the first text box takes the dilution 1.5 and the last
            // takes 2. btnAddRaw adds that line before OK.
            Dialogs.Run(() => Click(frm, "button1"), d =>
            {
                var craft = d.Controls.OfType<ComboBox>().First();
                craft.SelectedItem = craft.Items.Cast<InputFun.ListItem>().First(i => i.ID == styleNo);
                d.Controls.OfType<ComboBox>().Last().SelectedIndex = 1;
                d.Controls.OfType<TextBox>().First().Text = "1.5";
                d.Controls.OfType<TextBox>().Last().Text = "2";
                Click(d, "btnAddRaw");
                Click(d, "btnOK");
            });

            var messages = Dialogs.Run(() => Click(frm, "btnSubmit"));

            Assert.Equal(new[] { AppString.sSuccess }, messages);
            DataRow proof = server.Table("proofs").Select("StyleNo='" + styleNo + "'").Single();
            string no = proof["ProofNo"].ToString();
            // Craft names are joined with "-->" here, unlike the "+" a development sample uses.
            Assert.Equal("普洗-->酵洗", proof["CraftNameList"]);
            Assert.Equal(2, server.Table("proofprocess").Select("ProofNo=" + no).Length);
            // Exactly one first-process row carries this proof number as Key, the dilution 1.5 and
            // the new code.
            Assert.Single(server.Table("firstprocess").Select("Key='" + no + "' and Dilution=1.5 and CraftCode='" + styleNo + "'"));
            // The server copy under the proof folder must match the local file byte for byte,
            // compared as Base64 text.
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(file)), new TransWebServiceSoapClient().GetFileBinaryStr("proof\\" + pic));

            OpenRow(list, "ProofNo", no);
            var reopened = (ProofInputFrm)Application.OpenForms["ProofInputFrm"];
            // Waits up to 100 × 20 ms for the picture box to get a location, because the picture
            // loads after the form opens.
            for (int i = 0; i < 100 && F<PictureBox>(reopened, "pictureBox1").ImageLocation == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.Equal("20", F<TextBox>(reopened, "tbQuantity").Text);
            Assert.Equal(1, F<ComboBox>(reopened, "cbxClient").SelectedIndex);
            Assert.Equal("普洗-->酵洗", F<TextBox>(reopened, "tbxCraftNameList").Text);
            Assert.Equal(1, F<ListView>(reopened, "listView_All").Items.Count);
            Assert.EndsWith(pic, F<PictureBox>(reopened, "pictureBox1").ImageLocation);
            Assert.Equal("123456789", F<TextBox>(reopened, "tbTaskNo").Text);

            // The task picker, shown from the MDI child, writes the ticked tasks back to it.
            string task = new TransWebServiceSoapClient().TaskSendData("k", Newtonsoft.Json.JsonConvert.SerializeObject(new TaskInfo { ClientName = "华美制衣", Quantity = 5, AcceptTime = DateTime.Now }), "[]").Split('|')[1];
            Dialogs.Run(() => Click(reopened, "btnSelectTaskNo"), d =>
            {
                var box = d.Controls.OfType<CheckedListBox>().First();
                // The ticked task, found by ID, replaces the earlier task number in the field.
                box.SetItemChecked(box.Items.Cast<InputFun.ListItem>().ToList().FindIndex(i => i.ID == task), true);
                Click(d, "btnOK");
            });
            Assert.Equal(task, F<TextBox>(reopened, "tbTaskNo").Text);
            reopened.Dispose();
            list.Dispose();
            main.Dispose();
        }

        /// <summary>Pumps the form's messages until its picture box shows a picture (or about 5 s pass).</summary>
        static string ShownPicture(Form f)
        {
            var box = F<PictureBox>(f, "pictureBox1");
            for (int i = 0; i < 250 && box.ImageLocation == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return box.ImageLocation;
        }

        [Fact]
        public void Proof_without_crafts_or_steps_is_reopened_with_its_picture()
        {
            string styleNo = "NS" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string pic = styleNo + ".jpg";
            string file = AppDomain.CurrentDomain.BaseDirectory + "DownloadFiles/" + pic;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new System.Drawing.Bitmap(2, 2).Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            var main = new Form { IsMdiContainer = true };
            main.Show();
            var list = new ProofListFrm { MdiParent = main };
            list.Show();
            var frm = new ProofInputFrm(null, "");
            frm.Show();
            // No crafts, steps or task number are given; Fill with quantity 4 leaves tbTaskNo
            // empty.
            Fill(frm, "4");
            F<TextBox>(frm, "tbStyleNumber").Text = styleNo;
            frm.ListPic = new List<PicInfo> { new PicInfo { filePath = pic, addTime = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd") } };
            Assert.Equal(new[] { AppString.sSuccess }, Dialogs.Run(() => Click(frm, "btnSubmit")));
            string no = server.Table("proofs").Select("StyleNo='" + styleNo + "'").Single()["ProofNo"].ToString();

            OpenRow(list, "ProofNo", no);
            var reopened = (ProofInputFrm)Application.OpenForms["ProofInputFrm"];
            Assert.EndsWith(pic, ShownPicture(reopened));
            // Edit over the empty step list, with no step selected.
            Assert.Empty(Dialogs.Run(() => F<ToolStripMenuItem>(reopened, "EdittoolStripMenuItem2").PerformClick()));
            // Saving the reopened proof again, unchanged, must still succeed.
            Assert.Equal(new[] { AppString.sSuccess }, Dialogs.Run(() => Click(reopened, "btnSubmit")));
            // A development form opened on the same proof number must show the same picture.
            var dev = new DevProofInputFrm(new ProofingInfo { ProofNo = int.Parse(no), CreatDate = DateTime.Now }, "");
            dev.Show();
            Assert.EndsWith(pic, ShownPicture(dev));
            Fill(dev, "4");
            Assert.Equal(new[] { AppString.sSuccess }, Dialogs.Run(() => Click(dev, "btnSubmit")));
            // After three saves there is still no step row and exactly one picture link, so
            // resaving does not copy the link.
            Assert.Empty(server.Table("proofprocess").Select("ProofNo=" + no));
            Assert.Single(server.Table("proofimgs").Select("ProofNo=" + no));
            list.Dispose();
            main.Dispose();
        }

        [Fact]
        public void Pictures_still_downloading_survive_an_added_picture_and_a_closed_form()
        {
            var client = new TransWebServiceSoapClient();
            var stream = new MemoryStream();
            new System.Drawing.Bitmap(2, 2).Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
            string prefix = "DL" + Guid.NewGuid().ToString("N").Substring(0, 8) + "_";
            // Twelve names share a random prefix, and the same JPEG bytes are uploaded under each.
            var pics = Enumerable.Range(0, 12).Select(i => prefix + i + ".jpg").ToList();
            foreach (string pic in pics)
                client.UploadFile("k", "proof\\" + pic, Convert.ToBase64String(stream.ToArray()));
            var p = new ProofingInfo { StyleNo = prefix, Quantity = 1, CreatDate = DateTime.Now };
            // The proof JSON, "|||" and the comma-joined names form one argument; the reply is
            // parsed as the new proof number.
            p.ProofNo = int.Parse(client.EditProofingData("k", Newtonsoft.Json.JsonConvert.SerializeObject(p) + "|||" + string.Join(",", pics), ""));
            string folder = AppDomain.CurrentDomain.BaseDirectory + "DownloadFiles/";
            Func<bool> downloaded = () => pics.All(pic => File.Exists(folder + pic));
            Action removeLocal = () => pics.ForEach(pic => File.Delete(folder + pic));
            // Local copies are deleted, so the form must download every picture itself.
            removeLocal();

            // A picture is added (as Upload does) while the first ones are still downloading.
            var frm = new ProofInputFrm(p, "");
            frm.Show();
            // Waits in 1 ms sleeps, up to 5000 rounds, until the first file arrives, so the
            // picture is added while the rest are still downloading.
            for (int i = 0; i < 5000 && !File.Exists(folder + pics[0]); i++)
                System.Threading.Thread.Sleep(1);
            frm.ListPic.Add(new PicInfo { filePath = "added.jpg", addTime = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd") });
            Assert.EndsWith(pics[0], ShownPicture(frm));
            // All twelve files arrive despite the picture added during the download.
            Assert.True(downloaded());
            frm.Dispose();

            // The form is closed before its download thread ends. The test host (not the program) lets an exception
            // on a pool thread pass unseen, so the thread's body is run here on a thread of the test.
            foreach (Func<Form> open in new Func<Form>[] { () => new ProofInputFrm(p, ""), () => new DevProofInputFrm(p, "") })
            {
                var closed = open();
                closed.Show();
                closed.Dispose();
                Exception escaped = null;
                var worker = new System.Threading.Thread(() =>
                {
                    try
                    {
                        // DoSomething runs on the disposed form with all twelve names. Reflection
                        // wraps any exception it throws in TargetInvocationException, and its
                        // InnerException is kept.
                        closed.GetType().GetMethod("DoSomething", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(closed, new object[] { pics.Select(pic => new PicInfo { filePath = pic }).ToList() });
                    }
                    catch (TargetInvocationException e)
                    {
                        escaped = e.InnerException;
                    }
                });
                worker.Start();
                // Join waits for the body to end, so the check sees its outcome.
                worker.Join();
                Assert.Null(escaped);
            }
        }

        [Fact]
        public void First_process_step_edit_replaces_its_step_after_a_delete_or_drag()
        {
            var frm = new FirstProcessFrm("");
            frm.Show();
            F<TextBox>(frm, "tbFirstQuantity").Text = "30";
            var steps = F<ListView>(frm, "listView_All");
            // Each step's item Name holds '|'-separated fields; field 5 is the memo typed, so
            // memos lists the steps in display order.
            Func<string> memos = () => string.Join(",", steps.Items.Cast<ListViewItem>().Select(i => i.Name.Split('|')[5]));
            Action<string> add = memo =>
            {
                // Each added step uses craft index 1, and its submit must show no message box.
                F<ComboBox>(frm, "cbxCraft").SelectedIndex = 1;
                F<TextBox>(frm, "tbMemo").Text = memo;
                Assert.Empty(Dialogs.Run(() => Click(frm, "btnSubmit")));
            };
            Action<int> select = index =>
            {
                foreach (ListViewItem item in steps.Items) item.Selected = item.Index == index;
            };
            add("A");
            add("B");

            // B is picked for editing, then A is deleted.
            select(1);
            // Edit starts on B at index 1. Deleting A then moves B to index 0, and the resubmit
            // must still replace B, not whatever sits at the old index.
            F<ToolStripMenuItem>(frm, "EdittoolStripMenuItem2").PerformClick();
            select(0);
            Dialogs.Run(() => F<ToolStripMenuItem>(frm, "DeltoolStripMenuItem2").PerformClick());
            F<TextBox>(frm, "tbMemo").Text = "B2";
            Assert.Empty(Dialogs.Run(() => Click(frm, "btnSubmit")));
            Assert.Equal("B2", memos());

            // C is picked for editing, then dragged before B2.
            add("C");
            select(1);
            F<ToolStripMenuItem>(frm, "EdittoolStripMenuItem2").PerformClick();
            // The insertion mark before item 0 is where the drop places the dragged step.
            steps.InsertionMark.Index = 0;
            steps.InsertionMark.AppearsAfterItem = false;
            // The drag data maps the dragged item, C, to its index 1.
            var data = new DataObject(new Dictionary<ListViewItem, int> { { steps.Items[1], 1 } });
            // The private drop handler is called directly with a move effect, without a real drag.
            typeof(FirstProcessFrm).GetMethod("listView_All_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(frm, new object[] { steps, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move) });
            Assert.Equal("C,B2", memos());
            F<TextBox>(frm, "tbMemo").Text = "C2";
            Assert.Empty(Dialogs.Run(() => Click(frm, "btnSubmit")));
            // The edit started before the drag replaces C at its new place, ahead of B2.
            Assert.Equal("C2,B2", memos());
            // Closing runs inside Dialogs.Run so that any message box the close shows is answered.
            Dialogs.Run(() => frm.Close());
        }

        [Theory]
        [InlineData("0", "", "sQtyError")]
        [InlineData("x", "", "sQtyError")]
        [InlineData("5", "12345678", "sInputErr")]
        [InlineData("5", "123456789;1234", "sInputErr")]
        [InlineData("5", "12345678901", "sInputErr")]
        [InlineData("5", "123456789;987654321", "sSuccess")]
        public void ProofInputFrm_checks_quantity_and_task_numbers(string quantity, string taskNo, string message)
        {
            var frm = new ProofInputFrm(null, "");
            frm.Show();
            // Quantity 0 or text gives sQtyError. Task numbers of 8 or 11 digits, or with a
            // 4-digit part, give sInputErr, while two 9-digit numbers joined by ';' are accepted.
            Fill(frm, quantity, taskNo);

            var messages = Dialogs.Run(() => Click(frm, "btnSubmit"));

            // The expected text is read from the AppString field of that name, and it must be the
            // only message.
            Assert.Equal(new[] { (string)typeof(AppString).GetField(message).GetValue(null) }, messages);
            // Only a successful save closes the form.
            Assert.Equal(message == "sSuccess", frm.IsDisposed);
            frm.Dispose();
        }

        [Fact]
        public void Development_sample_is_saved_and_listed()
        {
            var list = new DevProofListFrm();
            list.Show();
            var frm = new DevProofInputFrm(null, "");
            frm.Show();
            Fill(frm, "7");
            // A new GUID makes the colour unique, and the saved row is found by it.
            F<TextBox>(frm, "tbColor").Text = "DEV-" + Guid.NewGuid().ToString("N");
            Dialogs.Run(() => Click(frm, "btnSelect"), PickCrafts);

            var messages = Dialogs.Run(() => Click(frm, "btnSubmit"));

            Assert.Equal(new[] { AppString.sSuccess }, messages);
            DataRow proof = server.Table("proofs").Select("ProofColor='" + F<TextBox>(frm, "tbColor").Text + "'").Single();
            // The development sample stores its crafts joined with "+" in WashInstruction.
            Assert.Equal("普洗+酵洗", proof["WashInstruction"]);
            // The list was opened before the save, so it must show the new proof afterwards.
            Assert.Contains(F<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>(), r => r.Cells["ProofNo"].Value.ToString() == proof["ProofNo"].ToString());
            list.Dispose();
        }

        [Fact]
        public void Price_quotation_lists_the_proofs_with_their_price()
        {
            var p = new ProofingInfo { ClientName = "华美制衣", StyleNo = "Q" + Guid.NewGuid().ToString("N"), Quantity = 3, OrderPrice = 12.5m, CreatDate = DateTime.Now };
            // "|||" with nothing after it saves the proof with no pictures.
            new TransWebServiceSoapClient().EditProofingData("k", Newtonsoft.Json.JsonConvert.SerializeObject(p) + "|||", "");
            var frm = new PriceQuotationFrm();

            frm.Show();

            var row = F<DataGridView>(frm, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["StyleNo"].Value.ToString() == p.StyleNo);
            // The price is compared as a double, whatever numeric type the grid cell holds.
            Assert.Equal(12.5, Convert.ToDouble(row.Cells["OrderPrice"].Value));
            frm.Dispose();
        }

        [Fact]
        public void First_process_is_saved_listed_and_reopened()
        {
            var frm = new FirstProcessFrm("");
            frm.Show();
            // The form prefills the task number, which then keys the checks below.
            string taskNo = F<TextBox>(frm, "tbTaskNo").Text;
            F<TextBox>(frm, "tbModelNo").Text = "M-1";
            F<TextBox>(frm, "tbFirstQuantity").Text = "30";
            F<ComboBox>(frm, "cbxCraft").SelectedIndex = 1;
            F<TextBox>(frm, "tbDilution").Text = "1.5";
            F<ComboBox>(frm, "cbxRaw").SelectedIndex = 1;
            F<TextBox>(frm, "tbQuantity").Text = "2";
            Click(frm, "button2");
            // button2 and then btnSubmit add the step whose line later holds "=2".
            Click(frm, "btnSubmit");

            var messages = Dialogs.Run(() => Click(frm, "button1"));

            // The save asks for confirmation, reports success and then shows the after-save text,
            // in that order.
            Assert.Equal(new[] { AppString.sSaveConfirm, AppString.sSuccess, AppString.sSaveAfter }, messages);
            Assert.Single(server.Table("firstprocess").Select("TaskNo='" + taskNo + "' and ModelNo='M-1' and FirstQuantity=30"));
            var list = new FirstProcessListFrm();
            list.Show();
            OpenRow(list, "TaskNo", taskNo);
            var reopened = (FirstProcessFrm)Application.OpenForms["FirstProcessFrm"];
            Assert.Equal("M-1", F<TextBox>(reopened, "tbModelNo").Text);
            Assert.Equal("30", F<TextBox>(reopened, "tbFirstQuantity").Text);
            Assert.Contains("=2", F<ListView>(reopened, "listView_All").Items[0].Name);
            Dialogs.Run(() => reopened.Close());
            list.Dispose();
        }

        [Theory]
        [InlineData("", "30", true, "sPOTitle")]
        [InlineData("M-1", "0", true, "sFirstQuantity")]
        [InlineData("M-1", "x", true, "sFirstQuantity")]
        [InlineData("M-1", "30", false, "sSelectPlease")]
        public void FirstProcessFrm_requires_model_quantity_and_a_step(string modelNo, string quantity, bool step, string message)
        {
            var frm = new FirstProcessFrm("");
            frm.Show();
            F<TextBox>(frm, "tbModelNo").Text = modelNo;
            F<TextBox>(frm, "tbFirstQuantity").Text = quantity;
            F<ComboBox>(frm, "cbxCraft").SelectedIndex = 1;
            // Each case fails one check. An empty model number gives sPOTitle, quantity 0 or text
            // gives sFirstQuantity, and a missing step gives sSelectPlease; each still shows the
            // save confirmation first.
            if (step) Click(frm, "btnSubmit");

            var messages = Dialogs.Run(() => Click(frm, "button1"));

            Assert.Equal(new[] { AppString.sSaveConfirm, (string)typeof(AppString).GetField(message).GetValue(null) }, messages);
            // A rejected save leaves the form open.
            Assert.False(frm.IsDisposed);
            Dialogs.Run(() => frm.Close());
        }
    }
}
