/*
 * Drives the send-mode order forms against the shared test server. The tests place a one-step
 * order through pickers, read back picker results, check quantity validation when the price box is
 * hidden, and build and page a delivery note for printing. They reuse the ReceiveTests helpers for
 * finding controls, answering dialogs and decoding QR labels. They check stored task and delivery
 * rows, QR images on disk and the form's combination table. The print test calls the page handler
 * directly with in-memory pages, so no printer is needed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyreVik.Model;
using InputFun;
using Newtonsoft.Json;
using Xunit;
using static CyreVik.Tests.ReceiveTests;

namespace CyreVik.Tests
{
    /// <summary>
    /// Shares the server fixture with ReceiveTests, so xUnit runs the two classes one after the
    /// other rather than in parallel.
    /// </summary>
    [Collection("server")]
    public class SendModeTests
    {
        readonly ServerFixture server;

        public SendModeTests(ServerFixture server)
        {
            this.server = server;
            Session.Start();
        }

        /// <summary>
        /// Opens the form, selects the client by display text and searches, so the form's lists are
        /// filled for that client. The caller must dispose the form.
        /// </summary>
        static SendModeFrm OpenFor(string clientName)
        {
            var frm = new SendModeFrm();
            frm.Show();
            var client = Find<ComboBox>(frm, "cbClient");
            client.SelectedIndex = client.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == clientName);
            Find<Button>(frm, "btnSearch").PerformClick();
            return frm;
        }

        [Fact]
        public void A_one_step_order_stores_task_and_delivery_prints_its_QR_and_adds_the_combination()
        {
            var frm = OpenFor("新潮服饰");

            // Clicking Add opens the sub-form, and each dialog opened after it is answered by
            // type: the style picker, the craft picker and finally the print form.
            var messages = Dialogs.Run(() => Find<Button>(frm, "btnAdd").PerformClick(), Later(f =>
            {
                if (f is SendModeSubFrm)
                {
                    Call(f, "cbStyle_Click");
                    Find<TextBox>(f, "tbRealSend").Text = "50";
                    Find<TextBox>(f, "tbPrice").Text = "2.5";
                    Find<Button>(f, "btnSelectCraft").PerformClick();
                    // Before submitting, the style is set through its handler, the real send to
                    // 50, the price to 2.5, and the crafts through the picker.
                    Find<Button>(f, "btnSumbit").PerformClick();
                }
                if (f is SelectTypeSmall) Pick(f, "休闲 外套");
                if (f is SelectCraftFrm) TickCrafts(f, "2001", "1002");
                if (f is SendFrmPrintLarge) PrintReport(f);
            }));

            // Exactly two submit tips must appear, and no other message.
            Assert.Equal(new[] { AppString.sSumbitTip, AppString.sSumbitTip }, messages);
            // The crafts were ticked as 2001 then 1002. The task is found by a send craft style
            // that joins their names with "+", while CraftStyle joins the same names with "-->".
            DataRow task = server.Table("tasks").Select("SendCraftStyle='猫须+酵洗'").Single();
            Assert.Equal("新潮服饰|休闲外套|50|自运|猫须-->酵洗", string.Join("|", task["ClientName"], task["StyleName"], task["Quantity"], task["ReceiveName"], task["CraftStyle"]));
            DataRow delivery = server.Table("deliveries").Select("TaskNo='" + task["TaskNo"] + "'").Single();
            Assert.Equal(50L, delivery["RealSend"]);
            Assert.Equal(1L, delivery["PrintFlag"]);
            // The QR image file is named by the second and third dash groups of the delivery GUID.
            // For example, aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee gives bbbb-cccc.jpg.
            string[] guid = delivery["DeliveryGuid"].ToString().Split('-');
            Assert.EndsWith("/w.aspx?o=" + delivery["DeliveryGuid"], DecodeQr(UserLoginInfo.CurrentUserInfo.FilePath + guid[1] + "-" + guid[2] + ".jpg"));
            // The new combination is the first row of rrDt, with its codes joined as 1002+2001.
            Assert.Equal("1002+2001|猫须+酵洗", frm.rrDt.Rows[0]["codeList"] + "|" + frm.rrDt.Rows[0]["sendCraftStyle"]);
            // After a reload, the combination must still be among the rows.
            frm.GetData();
            Assert.Contains("1002+2001", frm.rrDt.Rows.Cast<DataRow>().Select(r => r["codeList"]));
            frm.Dispose();
        }

        [Fact]
        public void SendModeSubFrm_reads_back_the_factory_client_no_and_driver_pickers()
        {
            // The last argument holds the comma-separated client numbers K1 and K2, and the
            // client-no picker below chooses K2.
            var sub = new SendModeSubFrm("2ae8a751-b210-42e3-8ebe-7dae539c25cb", "新潮服饰", "", "", "", "", "", "K1,K2");
            sub.Show();

            Dialogs.Run(() =>
            {
                Call(sub, "cbFactory_Click");
                Find<Button>(sub, "btnSelectClientNo").PerformClick();
                Find<Button>(sub, "btnRdriverSelect").PerformClick();
            }, Later(f =>
            {
                if (f is SelectFactory)
                {
                    // A new factory is typed, added and confirmed. It must become the selected
                    // factory and be stored once for this client.
                    Find<TextBox>(f, "tbNewFactory").Text = "新潮二厂";
                    Find<Button>(f, "btnAdd").PerformClick();
                    Find<Button>(f, "btnOK").PerformClick();
                }
                if (f is SelectClientNo) Pick(f, "K2");
                if (f is SelectDriver) Pick(f, "赵刚");
            }));

            Assert.Equal("新潮二厂", ((ListItem)Find<ComboBox>(sub, "cbFactory").SelectedItem).Name);
            Assert.Single(server.Table("factories").Select("factoryName='新潮二厂' and clientName='新潮服饰'"));
            Assert.Equal("K2", Find<TextBox>(sub, "tbClientNo").Text);
            Assert.Equal("赵刚", Find<TextBox>(sub, "txtDriverR").Text);
            sub.Dispose();
        }

        [Fact]
        public void Submit_with_the_price_box_hidden_refuses_an_order_quantity_that_is_no_number_and_stores_an_empty_price_as_0()
        {
            UserLoginInfo.CurrentUserInfo.OperationFee = "0";
            var sub = new SendModeSubFrm("2ae8a751-b210-42e3-8ebe-7dae539c25cb", "新潮服饰", "561AC60B-F0AA-4BD1-875D-5EBECB7C0886", "休闲长裤", "普洗", "1001", "", "");
            sub.Show();
            Find<TextBox>(sub, "tbRealSend").Text = "40";
            // An empty order quantity must be refused with only the quantity error. The later
            // Single() check shows that the refused submit stored no task.
            Find<TextBox>(sub, "txtQuantity_s_Recive").Text = "";

            var refused = Dialogs.Run(() => Find<Button>(sub, "btnSumbit").PerformClick());
            Find<TextBox>(sub, "txtQuantity_s_Recive").Text = "40";
            // With the quantity set to 40, the second submit saves and opens the print form, which
            // is then printed.
            Dialogs.Run(() => Find<Button>(sub, "btnSumbit").PerformClick(), Later(f =>
            {
                if (f is SendFrmPrintLarge) PrintReport(f);
            }));

            Assert.Equal(new[] { AppString.sQtyError }, refused);
            DataRow task = server.Table("tasks").Select("ClientName='新潮服饰' and SendCraftStyle='普洗'").Single();
            // No price was ever entered, yet UnitPrice must read as 0, and both quantities must be
            // 40.
            Assert.Equal("0|40|40", Convert.ToDecimal(task["UnitPrice"]) + "|" + task["Quantity"] + "|" + task["OrderQuantity"]);
            sub.Dispose();
        }

        [Fact]
        public void A_delivery_note_without_amounts_blanks_every_line_and_direct_print_prints_every_page()
        {
            var print = new SendFrmPrintLarge(Guid.NewGuid(), "", true, 0, false);
            string data = JsonConvert.SerializeObject(new[]
            {
                new { StyleName = "休闲长裤", Brand = "", price = 2.5m, unitprice = 2.5m, SendAmount = "100" },
                new { StyleName = "休闲外套", Brand = "", price = 3.5m, unitprice = 3.5m, SendAmount = "70" }
            });
            // Passing false blanks the amounts: each line gets a price and unitprice of 0 and an
            // empty send amount, whatever the input held.
            DataTable dt = print.GetPrintDataMethod(data, false);
            Assert.Equal(new[] { "0|0|", "0|0|" }, dt.Rows.Cast<DataRow>().Select(r => r["price"] + "|" + r["unitprice"] + "|" + r["SendAmount"]));

            // Three rendered pages, printed the way PrintDocument.Print calls its PrintPage handler (no printer here).
            typeof(SendFrmPrintLarge).GetField("m_streams", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(print, new List<Stream> { EmfPage(), EmfPage(), EmfPage() });
            // PrintPage is private, so it is reached by reflection.
            MethodInfo printPage = typeof(SendFrmPrintLarge).GetMethod("PrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
            int pages = 0;
            using (var paper = new Bitmap(100, 100))
            using (Graphics g = Graphics.FromImage(paper))
            {
                PrintPageEventArgs ev;
                // Each call gets a fresh PrintPageEventArgs, which starts with HasMorePages false,
                // so the handler must set it again to ask for another page. The cap of 10 ends the
                // loop if it never turns false.
                do
                {
                    ev = new PrintPageEventArgs(g, new Rectangle(0, 0, 100, 100), new Rectangle(0, 0, 100, 100), new PageSettings());
                    printPage.Invoke(print, new object[] { null, ev });
                    pages++;
                } while (ev.HasMorePages && pages < 10);
            }
            // One call per stream: three pages in, three calls out.
            Assert.Equal(3, pages);
            print.Dispose();
        }

        /// <summary>An empty EMF page (header and end-of-file records), as a report renders one page for printing.</summary>
        static MemoryStream EmfPage()
        {
            var ms = new MemoryStream();
            // The writer is not disposed, because disposing it would close the stream being
            // returned.
            var w = new BinaryWriter(ms);
            foreach (int v in new[] { 1, 88, 0, 0, 10, 10, 0, 0, 100, 100, 0x464D4520, 0x10000, 108, 2, 1, 0, 0, 0, 1024, 768, 320, 240, 14, 20, 0, 16, 20 })
                w.Write(v);
            w.Flush();
            // Rewinds the stream so it is read from the header.
            ms.Position = 0;
            return ms;
        }
    }
}
