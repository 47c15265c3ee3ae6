/*
 * Drives the receiving forms and their pickers against a shared test server, then checks the rows
 * the server stored, the messages shown and the label QR image written to disk. Static helpers
 * find controls by name, call private event handlers by reflection, answer dialogs, pick list
 * entries, tick crafts, wait for and print reports, and swap a form's service client for one that
 * cannot connect. Each test drives the forms inside Dialogs.Run, whose callback answers each
 * dialog by its form type, and then compares the message list that Dialogs.Run returns.
 * SendModeTests imports these helpers through a static using.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace CyreVik.Tests
{
    /// <summary>
    /// Tests in the "server" collection share one ServerFixture, which xUnit passes to the
    /// constructor, and xUnit does not run them in parallel with each other.
    /// </summary>
    [Collection("server")]
    public class ReceiveTests
    {
        readonly ServerFixture server;

        public ReceiveTests(ServerFixture server)
        {
            this.server = server;
            // This runs before every test, because xUnit builds a new instance of the class for
            // each test.
            Session.Start();
        }

        internal static T Find<T>(Control f, string name) where T : Control
        {
            // Searches all nested controls and takes the first match. A missing name throws
            // IndexOutOfRangeException and a control of another type throws InvalidCastException,
            // so a renamed control fails the test at once.
            return (T)f.Controls.Find(name, true)[0];
        }

        internal static void Call(object form, string handler)
        {
            // Handlers are private instance methods taking (sender, EventArgs), and they get a
            // null sender with EventArgs.Empty. A missing handler makes GetMethod return null and
            // the call throw NullReferenceException. Exceptions thrown inside the handler arrive
            // wrapped in TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Answers a dialog after the helper's timer tick has returned, so the dialog's own modal windows get answered too.</summary>
        internal static Action<Form> Later(Action<Form> answer)
        {
            return f => f.BeginInvoke(new Action(() => answer(f)));
        }

        internal static void Pick(Form f, string text)
        {
            var list = Find<ListBox>(f, "listBox1");
            // Entries are matched by their ToString text. When none matches, FindIndex gives -1,
            // which clears the selection before OK is clicked.
            list.SelectedIndex = list.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == text);
            Find<Button>(f, "btnOK").PerformClick();
        }

        internal static void TickCrafts(Form f, params string[] codes)
        {
            // Each craft checkbox is named by its craft code, so codes such as "1001" are used as
            // control names.
            foreach (string code in codes)
                Find<CheckBox>(f, code).Checked = true;
            Find<Button>(f, "button1").PerformClick();
        }

        /// <summary>Waits for the report the print form loads, then clicks the viewer's print button.</summary>
        internal static void PrintReport(Form f)
        {
            var viewer = Find<ReportViewer>(f, "reportViewer1");
            // Pumps messages every 50 ms for at most 100 rounds, about five seconds, until some
            // data source has a value. With no data sources, All is true, so the loop runs its
            // full length.
            for (int i = 0; i < 100 && viewer.LocalReport.DataSources.All(d => d.Value == null); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // Takes the first button of the viewer's first tool strip.
            viewer.Controls.OfType<ToolStrip>().First().Items.OfType<ToolStripButton>().First().PerformClick();
        }

        /// <summary>The service out of reach, as in a network outage: a port nothing listens on, not through the proxy.</summary>
        internal static TransWebServiceSoapClient Unreachable()
        {
            return new TransWebServiceSoapClient(new BasicHttpBinding { UseDefaultWebProxy = false }, new EndpointAddress("http://127.0.0.1:1/TransWebService.asmx"));
        }

        /// <summary>Puts a client in the form's place, as the form's own field.</summary>
        internal static void UseClient(Form f, TransWebServiceSoapClient client)
        {
            // The field must be named transClient. Without it, GetField returns null and SetValue
            // throws.
            f.GetType().GetField("transClient", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, client);
        }

        internal static string DecodeQr(string file)
        {
            using (var image = new Bitmap(file))
            {
                // Decode returns null when no barcode is found, so reading Text then throws and
                // fails the test. The using block disposes the bitmap, which releases the file.
                return new ZXing.BarcodeReader().Decode(image).Text;
            }
        }

        [Fact]
        public void A_receiving_becomes_a_task_and_its_label_QR_decodes_to_the_task_number()
        {
            var frm = new ReceiveFrm();
            frm.Show();
            var client = Find<ComboBox>(frm, "cbClient");
            // The client is chosen by its display text, the same way Pick matches list entries.
            client.SelectedIndex = client.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "华美制衣");
            Find<TextBox>(frm, "tbClientNo").Text = "K-100";
            Find<TextBox>(frm, "tbQuantity").Text = "300";

            // Each dialog these actions open goes to the Later callback, which tells the dialogs
            // apart by form type.
            var messages = Dialogs.Run(() =>
            {
                Call(frm, "tbStyle_Click");
                Call(frm, "tbColor_Click");
                Call(frm, "tbDriver_Click");
                Find<Button>(frm, "btnCraft").PerformClick();
                Find<Button>(frm, "btnSave").PerformClick();
            }, Later(f =>
            {
                if (f is SelectTypeSmall) Pick(f, "牛仔 长裤");
                if (f is SelectDriver) Pick(f, "王强");
                if (f is SelectColor)
                {
                    Find<TextBox>(f, "tbNewColor").Text = "红色";
                    Find<Button>(f, "btnAddNew").PerformClick();
                    Find<Button>(f, "button1").PerformClick();
                }
                if (f is SelectCraftFrm)
                {
                    Find<TextBox>(f, "tbSignFlag").Text = "急";
                    TickCrafts(f, "1001", "2001");
                }
                if (f is ReceiveFrmPrint) PrintReport(f);
            }));

            // The submit tip must be the only message, so any error or warning shown during the
            // save fails here.
            Assert.Equal(new[] { AppString.sSumbitTip }, messages);
            DataRow task = server.Table("tasks").Select("ClientNo='K-100'").Single();
            // The style is stored without the space shown in the picker entry, and the colour
            // typed into the colour picker ends up in the Brand column.
            Assert.Equal("dd7f32ea-43eb-41d4-903a-9fc6f34d997b|华美制衣|牛仔长裤|红色|300", string.Join("|", task["ClientGuid"], task["ClientName"], task["StyleName"], task["Brand"], task["Quantity"]));
            Assert.Equal("普洗-->猫须|急|王强|1", string.Join("|", task["CraftStyle"], task["SignFlag"], task["ReceiveName"], task["PrintFlag"]));
            string taskNo = task["TaskNo"].ToString();
            // The craft rows must come back in the order 1001 then 2001, because Assert.Equal
            // compares the sequences in order.
            Assert.Equal(new[] { "1001", "2001" }, server.Table("taskcrafts").Select("TaskNo='" + taskNo + "'").Select(r => r["c"].ToString()));
            Assert.Equal(300L, server.Table("receivings").Select("TaskNo='" + taskNo + "'").Single()["Quantity"]);
            Assert.Contains("红色", server.Table("colors").AsEnumerable().Select(r => r["cName"].ToString()));
            // The label image is stored as FilePath + TaskNo + ".jpg", and its QR code must hold
            // exactly the task number.
            Assert.Equal(taskNo, DecodeQr(UserLoginInfo.CurrentUserInfo.FilePath + taskNo + ".jpg"));
            frm.Dispose();
        }

        [Fact]
        public void An_unticked_craft_stays_out_after_a_search_and_is_not_written_back()
        {
            var frm = new ReceiveFrm();
            frm.Show();
            // The craft form opens with craft 1001 already chosen and marked as submitted.
            var chosen = new List<ReceiveFrm.SelectCraftCode> { new ReceiveFrm.SelectCraftCode { CraftCode = "1001", CraftCodeName = "普洗", SubmitFlag = 1 } };
            var craft = new SelectCraftFrm("", UserLoginInfo.CurrentUserInfo.DtAllCraftList, chosen, 0, "", 0, "华美制衣", "");
            craft.Show();

            // Ticks 1002 and unticks the pre-chosen 1001 before filtering.
            Find<CheckBox>(craft, "1002").Checked = true;
            Find<CheckBox>(craft, "1001").Checked = false;
            Find<TextBox>(craft, "tbKeyWord").Text = "洗";
            // Typing a keyword refilters the list, and the rebuilt list must not tick 1001 again
            // from the initial selection.
            Assert.False(Find<CheckBox>(craft, "1001").Checked);
            Dialogs.Run(() => Find<Button>(craft, "button1").PerformClick());

            // Confirming writes the craft style back to the receiving form, which must hold only
            // the craft still ticked.
            Assert.Equal("酵洗", frm.FrmCraftStyle);
            craft.Dispose();
            frm.Dispose();
        }

        [Fact]
        public void The_colour_picker_ticks_only_the_current_id_finds_a_new_colour_and_shows_a_failed_delete()
        {
            // The colour list has grown to id 12, the current colour.
            DataTable colors = UserLoginInfo.CurrentUserInfo.ColorTable;
            // Adds rows from one past the largest id up to 12. With a largest id of 9 it adds 10,
            // 11 and 12; with 12 or more it adds none. Each row holds an id, a name and two empty
            // columns.
            for (int id = colors.AsEnumerable().Max(r => Convert.ToInt32(r["id"])) + 1; id <= 12; id++)
                colors.Rows.Add(id, "色" + id, "", "");
            var frm = new SelectColor("12", "色12");
            frm.Show();
            var list = Find<CheckedListBox>(frm, "checkedListBox1");
            var search = Find<TextBox>(frm, "cbkh");

            // A search that does not match the current colour's name must leave nothing ticked,
            // even though the list is rebuilt.
            search.Text = "黑";
            Assert.Empty(list.CheckedItems);

            Find<TextBox>(frm, "tbNewColor").Text = "紫罗兰";
            Dialogs.Run(() => Find<Button>(frm, "btnAddNew").PerformClick());
            search.Text = "紫罗";
            // The new colour must be found by a partial name and must be the only match.
            Assert.Equal(new[] { "紫罗兰" }, list.Items.Cast<DataRowView>().Select(r => r["cName"].ToString()));

            // The client is swapped only here, so the add above still reached the server and only
            // the delete fails.
            UseClient(frm, Unreachable());
            list.SetItemChecked(0, true);
            var messages = Dialogs.Run(() => Find<Button>(frm, "btnDel").PerformClick());
            // The failed delete shows exactly one message, and the colour stays on the server.
            Assert.Single(messages);
            Assert.Contains("紫罗兰", server.Table("colors").AsEnumerable().Select(r => r["cName"].ToString()));
            frm.Dispose();
        }

        [Fact]
        public void A_label_whose_service_call_fails_closes_and_the_program_goes_on()
        {
            // The client is replaced before Show, so the form's load uses the unreachable one.
            var frm = new ReceiveFrmPrint("000000000", "0");
            UseClient(frm, Unreachable());
            frm.Show();
            // Pumps messages every 50 ms for at most 200 rounds, about ten seconds, waiting for
            // the form to close itself after the failed call.
            for (int i = 0; i < 200 && !frm.IsDisposed; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(frm.IsDisposed);
        }
    }
}
