/*
 * Drives the settlement, statement and batch forms against the test server and checks both what
 * their grids show and what the server's tables hold afterwards. Each test makes its own
 * deliveries through Deliver, with a date or quantity of its own so the searches find only them.
 * It then opens a form, fills its filters through Find and presses its buttons. Grid edits go
 * through Edit, which calls the form's private edit handlers as a user edit would. Modal boxes are
 * answered through Dialogs.Run, and the stored rows are read back with ServerFixture.Table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using InputFun;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using Xunit;
using static CyreVik.Tests.ReceiveTests;

namespace CyreVik.Tests
{
    [Collection("server")]
    public class SettlementTests
    {
        /// <summary>
        /// The client that every delivery here is made for and that every filter picks; its name is
        /// what the grids and saved rows are compared against.
        /// </summary>
        const string ClientGuid = "2ae8a751-b210-42e3-8ebe-7dae539c25cb", ClientName = "新潮服饰";
        readonly ServerFixture server;
        readonly TransWebServiceSoapClient client = new TransWebServiceSoapClient();

        /// <summary>
        /// xUnit builds this class anew for each test, so the session is set up again before every
        /// test.
        /// </summary>
        public SettlementTests(ServerFixture server)
        {
            this.server = server;
            Session.Start();
        }

        /// <summary>A delivered task of the test client (one-step processing order), received and sent on that day: its number.</summary>
        string Deliver(DateTime day, int qty, decimal price, string craft, string craftName)
        {
            // ClientNo carries the quantity, so a keyword search such as "JC-60" finds only the
            // delivery made with 60 pieces.
            var task = new TaskInfo { ClientGuid = ClientGuid, ClientName = ClientName, ClientNo = "JC-" + qty, StyleName = "长裤", Quantity = qty, UnitPrice = price, AcceptTime = day };
            // The craft list holds one step; its first two digits become lc, so "1003" gives 10
            // and "2001" gives 20.
            var crafts = new[] { new ReceiveFrm.SelectCraftCode_0 { lc = int.Parse(craft.Substring(0, 2)), c = craft, n = craftName, f = 1 } };
            var delivery = new DeliveryInfo { DeliveryGuid = Guid.NewGuid(), RealSend = qty, SendTime = day, SendName = "王师傅" };
            // The reply is split on '|' and its second field is the task number; a reply without a
            // '|' throws IndexOutOfRangeException here.
            return client.SendModeSubmit(UserLoginInfo.CurrentUserInfo.EncryptStr, JsonConvert.SerializeObject(task), "", "", JsonConvert.SerializeObject(crafts),
                "", "", JsonConvert.SerializeObject(delivery), craftName).Split('|')[1];
        }

        /// <summary>
        /// Only non-public instance methods are looked up, so a handler that is public or misnamed
        /// gives a null method and a NullReferenceException.
        /// </summary>
        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// First throws if no item has that ID, which fails the test before any search runs.
        /// </summary>
        static void Select(ComboBox cbx, string id)
        {
            cbx.SelectedItem = cbx.Items.Cast<ListItem>().First(i => i.ID == id);
        }

        /// <summary>
        /// Single fails unless exactly one task row has that number; the number is put into the
        /// filter text as it stands.
        /// </summary>
        static DataRow Task(ServerFixture server, string taskNo)
        {
            return server.Table("tasks").Select("TaskNo='" + taskNo + "'").Single();
        }

        /// <summary>SettlementFrm1 loads its grids on another thread that comes back through Invoke.</summary>
        static void Wait(Func<bool> done)
        {
            // Up to 600 rounds of 50 ms, about 30 seconds; DoEvents lets the Invoke callbacks from
            // the loading thread run on this thread.
            for (int i = 0; i < 600 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // Checked once more so that a timeout fails the test instead of letting it go on with
            // half-loaded grids.
            Assert.True(done());
        }

        static SettlementFrm1 Settlement1(DateTime day)
        {
            var f = new SettlementFrm1();
            // Shown first, so the controls exist and have handles before their values are set.
            f.Show();
            // Two clients, as SelectClientMultiple returns them.
            Find<Label>(f, "lblClientGuid").Text = ClientGuid + ",dd7f32ea-43eb-41d4-903a-9fc6f34d997b";
            Find<DateTimePicker>(f, "dateTimePicker3").Value = day;
            // The date range covers the whole delivery day, from midnight to 23:00.
            Find<DateTimePicker>(f, "dateTimePicker4").Value = day.AddHours(23);
            return f;
        }

        static void Edit(Form f, DataGridView grid, int row, int col, object value)
        {
            // Begin-edit, the value, then end-edit: the handlers run in the same order as for a
            // user edit, and the end handler saves what the cell holds by then.
            Call(f, grid.Name + "_CellBeginEdit", grid, new DataGridViewCellCancelEventArgs(col, row));
            grid.Rows[row].Cells[col].Value = value;
            Call(f, grid.Name + "_CellEndEdit", grid, new DataGridViewCellEventArgs(col, row));
        }

        static object[] Cells(DataGridViewRow row, params int[] cols)
        {
            // The values come back in the order the columns are given, ready to compare with an
            // expected array.
            return cols.Select(i => row.Cells[i].Value).ToArray();
        }

        [Fact]
        public void Settlement_summary_price_and_month_reach_the_tasks_and_the_detail_whose_crafts_can_change()
        {
            var day = new DateTime(2020, 1, 10);
            // Two deliveries of the same style and craft at price 2, with 100 and 50 pieces.
            string t1 = Deliver(day, 100, 2m, "1003", "石磨"), t2 = Deliver(day, 50, 2m, "1003", "石磨");
            SettlementFrm1 f = Settlement1(day);
            var summary = Find<DataGridView>(f, "dataGridView1");
            Find<Button>(f, "button1").PerformClick();
            Wait(() => summary.Rows.Count == 2);
            // They form one summary row: 100 + 50 = 150 pieces, 150 × 2 = 300, and the task
            // numbers joined by a comma.
            Assert.Equal(new object[] { "", "长裤", "石磨", ClientName, 150L, 150L, 2.0, 300.0, t1 + "," + t2 }, Cells(summary.Rows[0], 0, 1, 2, 3, 4, 5, 6, 7, 8));

            // Raising the price to 3 gives 150 × 3 = 450, and the new price is written to both
            // tasks.
            Edit(f, summary, 0, 6, 3.0);
            Assert.Equal(new object[] { 450.0, 450.0 }, new[] { summary.Rows[0].Cells[7].Value, summary.Rows[1].Cells[7].Value });
            Assert.Equal(new object[] { 3.0, 3.0 }, new[] { t1, t2 }.Select(t => Task(server, t)["UnitPrice"]));

            // A month three months back, so it differs from the months picked by the other tests.
            string ym = DateTime.Now.AddMonths(-3).ToString("yyyy-MM");
            Select(Find<ComboBox>(f, "cbxYearM"), ym);
            // Confirming the month shows one submit message, then the month appears in the row and
            // in the task's year and month fields.
            Assert.Equal(new[] { AppString.sSumbitTip }, Dialogs.Run(() => Find<Button>(f, "button2").PerformClick()));
            Assert.Equal(ym, summary.Rows[0].Cells[0].Value);
            // The stored month is a number, so it is padded to two digits to match the yyyy-MM
            // text.
            Assert.Equal(ym, Task(server, t2)["SettlementYear"] + "-" + ((long)Task(server, t2)["SettlementMonth"]).ToString("00"));

            Find<CheckBox>(f, "checkBox1").Checked = true;
            string report = null;
            // With checkBox1 ticked the print opens a window whose caption is the report file's
            // name, which the handler reads before closing it.
            Dialogs.Run(() => Find<Button>(f, "btnPrint").PerformClick(), d =>
            {
                report = d.Text;
                d.Close();
            });
            Assert.Equal("settleg.frx", report);

            // The second filter tab searches by billing month, so the detail grid lists the tasks
            // just given that month.
            Find<TabControl>(f, "tabControl2").SelectedIndex = 1;
            Find<TextBox>(f, "tbYearMonth").Text = ym;
            Find<TabControl>(f, "tabControl1").SelectedIndex = 1;
            var detail = Find<DataGridView>(f, "dataGridView2");
            // Three rows: the two tasks and, it seems, a closing row.
            Wait(() => detail.Rows.Count == 3);
            // The first task at the new price: 100 × 3 = 300, and its craft code.
            Assert.Equal(new object[] { ym, t1, 100L, 3.0, 300.0, "1003" }, Cells(detail.Rows[0], 0, 1, 8, 10, 11, 13));
            Assert.Equal(new object[] { t2, 50L, 150.0 }, Cells(detail.Rows[1], 1, 8, 11));

            // Adding a craft (SelectCraftFrm, iFlag 3) and then replacing the first one (ProcessChangeFrm).
            detail.CurrentCell = detail.Rows[0].Cells[1];
            // The edit menu adds craft 2001 through the craft picker, which gives one submit
            // message; the craft text becomes the old and new crafts joined by "-->".
            Assert.Equal(new[] { AppString.sSumbitTip }, Dialogs.Run(() => Call(f, "toolStripMenuItemEdit_Click", null, EventArgs.Empty), Later(d => TickCrafts(d, "2001"))));
            Assert.Equal("石磨-->猫须", Task(server, t1)["CraftStyle"]);
            // The change form then swaps the first craft, 1003, for 1002, and the second craft
            // stays as it was.
            Dialogs.Run(() => Call(f, "toolStripMenuItemChange_Click", null, EventArgs.Empty), d =>
            {
                Find<ComboBox>(d, "cbxNew").SelectedValue = "1002";
                Find<Button>(d, "btnSave").PerformClick();
            });
            Assert.Equal("酵洗-->猫须", Task(server, t1)["CraftStyle"]);
            f.Dispose();
        }

        [Fact]
        public void Detail_price_goes_to_rows_of_the_same_crafts_by_their_own_quantity_and_a_month_is_checked()
        {
            // A date of its own keeps these rows apart from those of the other tests.
            var day = new DateTime(2020, 1, 14);
            // Two tasks with craft 2001 (100 and 40 pieces) and one with craft 1001 (10 pieces),
            // all at price 2.
            string t1 = Deliver(day, 100, 2m, "2001", "猫须"), t2 = Deliver(day, 40, 2m, "2001", "猫须"), t3 = Deliver(day, 10, 2m, "1001", "普洗");
            SettlementFrm1 f = Settlement1(day);
            Find<TabControl>(f, "tabControl1").SelectedIndex = 1;
            var detail = Find<DataGridView>(f, "dataGridView2");
            Wait(() => detail.Rows.Count == 4);

            // Price 2.5 on the first row goes to every row with the same crafts: 100 × 2.5 = 250
            // and 40 × 2.5 = 100. The 1001 row stays at 10 × 2 = 20, and the last row sums them to
            // 370.
            Edit(f, detail, 0, 10, 2.5);
            Assert.Equal(new object[] { 250.0, 100.0, 20.0, 370.0 }, detail.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[11].Value));
            // On the server only the two 2001 tasks take the new price.
            Assert.Equal(new object[] { 2.5, 2.5, 2.0 }, new[] { t1, t2, t3 }.Select(t => Task(server, t)["UnitPrice"]));

            string ym = DateTime.Now.AddMonths(-6).ToString("yyyy-MM");
            detail.CurrentCell = detail.Rows[2].Cells[1];
            // A month typed into the first column of a detail row is stored on that row's task
            // only.
            Edit(f, detail, 2, 0, ym);
            Assert.Equal(ym, Task(server, t3)["SettlementYear"] + "-" + ((long)Task(server, t3)["SettlementMonth"]).ToString("00"));
            detail.CurrentCell = detail.Rows[1].Cells[1];
            // Each value is refused with the same message: month 13, a month in the future, and a
            // month without the dash.
            foreach (string bad in new[] { "2021-13", DateTime.Now.AddYears(1).ToString("yyyy-MM"), "202109" })
                Assert.Equal(new[] { "结账年月的格式不对，请检查，形如：2021-09" }, Dialogs.Run(() => Edit(f, detail, 1, 0, bad)));
            // After the refusals the task still has no billing year, held as 0.
            Assert.Equal(0L, Task(server, t2)["SettlementYear"]);
            f.Dispose();
        }

        [Fact]
        public void The_client_picker_keeps_the_ticks_made_before_filtering()
        {
            // The picker starts with the test client already chosen, as the label's text.
            var f = new SettlementFrm1();
            f.Show();
            Find<Label>(f, "lblClientGuid").Text = ClientGuid;
            Dialogs.Run(() => Call(f, "cbxClientName_Click", null, EventArgs.Empty), Later(d =>
            {
                var clb = Find<CheckedListBox>(d, "checkedListBox1");
                // Another client is ticked while the list is unfiltered, then the name filter is
                // typed and the choice confirmed.
                clb.SetItemChecked(clb.Items.Cast<DataRowView>().ToList().FindIndex(r => r["ClientName"].ToString() == "华美制衣"), true);
                Find<TextBox>(d, "cbkh").Text = "新潮";
                Find<Button>(d, "button1").PerformClick();
            }));

            // The tick made before filtering survives: the earlier tick comes first, then the
            // preselected client, in both the ids and the names.
            Assert.Equal("dd7f32ea-43eb-41d4-903a-9fc6f34d997b," + ClientGuid, Find<Label>(f, "lblClientGuid").Text);
            Assert.Equal("华美制衣," + ClientName, Find<TextBox>(f, "cbxClientName").Text);
            f.Dispose();
        }

        [Fact]
        public void A_billing_month_with_letters_is_refused_by_the_search()
        {
            var f = new SettlementFrm1();
            f.Show();
            Find<TabControl>(f, "tabControl2").SelectedIndex = 1;
            Find<TextBox>(f, "tbYearMonth").Text = "2021-ab";
            // The message box is found by its type name among the open forms, since it belongs to
            // another thread and Dialogs.Run does not see it.
            Func<Form> box = () => Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(m => m.GetType().Name == "MessageBoxForm" && m.Visible);
            Find<Button>(f, "button1").PerformClick();

            // The search's own thread shows the message; it is answered on that thread.
            Wait(() => box() != null);
            Form shown = box();
            Assert.Equal("结账年月的格式不对，请检查，形如：2021-09", shown.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shown));
            // BeginInvoke closes the box on the thread that owns it.
            shown.BeginInvoke(new Action(shown.Close));
            Wait(() => box() == null);
            f.Dispose();
        }

        [Fact]
        public void Compensation_and_discount_are_saved_and_give_the_net_value()
        {
            // A month of its own and a priced delivery: 80 pieces at 5 give 400.
            string ym = DateTime.Now.AddMonths(-4).ToString("yyyy-MM");
            string taskNo = Deliver(new DateTime(2020, 1, 11), 80, 5m, "2002", "手擦");
            // The task is given that billing month on the server first, so the summary form lists
            // it for that month.
            client.NewSettle2025_ConfirmYM(UserLoginInfo.CurrentUserInfo.EncryptStr, taskNo, ym);
            var f = new SettlementFrm3();
            f.Show();
            Select(Find<ComboBox>(f, "cbxYM"), ym);
            Select(Find<ComboBox>(f, "cbxClient"), ClientGuid);
            Find<Button>(f, "button1").PerformClick();
            var grid = Find<DataGridView>(f, "dataGridView1");
            // The first nine cells: the month, the client, the net value as text, both quantities,
            // the amount, compensation 0, discount 0 and no reason.
            Assert.Equal(new object[] { ym, ClientName, "400", 80L, 80L, 400.0, 0.0, 0.0, "" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(9).Select(c => c.Value));

            Assert.Empty(Dialogs.Run(() =>
            {
                // Compensation 50 saves at once; the discount 20 is entered without its own
                // end-edit, and the reason's end-edit saves both.
                grid.Rows[0].Cells[6].Value = 50.0;
                Call(f, "dataGridView1_CellEndEdit", grid, new DataGridViewCellEventArgs(6, 0));
                grid.Rows[0].Cells[7].Value = 20.0;
                grid.Rows[0].Cells[8].Value = "污渍";
                Call(f, "dataGridView1_CellEndEdit", grid, new DataGridViewCellEventArgs(8, 0));
            }));

            // The net value is 400 − 50 − 20 = 330.
            Assert.Equal("330", grid.Rows[0].Cells[2].Value.ToString());
            DataRow saved = server.Table("settledata").Select("sYM='" + ym + "'").Single();
            Assert.Equal(new object[] { ClientGuid, ClientName, 50.0, 20.0, "污渍" }, new[] { "clientGuid", "clientName", "IndemnityAmount", "DiscountAmount", "IndemnityReason" }.Select(c => saved[c]));
            // A fresh search reads the saved values back, and a 合计 row follows with the same net
            // value and quantity.
            Find<Button>(f, "button1").PerformClick();
            Assert.Equal(new object[] { "330", 50.0, 20.0, "污渍" }, new[] { 2, 6, 7, 8 }.Select(i => grid.Rows[0].Cells[i].Value));
            Assert.Equal(new object[] { "合计", "330", 80L }, new[] { 1, 2, 3 }.Select(i => grid.Rows[1].Cells[i].Value));

            grid.CurrentCell = grid.Rows[0].Cells[1];
            object subTask = null;
            // The view menu opens the tasks behind the selected row; the first of them must be
            // this delivery's task.
            Dialogs.Run(() => Call(f, "ViewToolStripMenuItem_Click", null, EventArgs.Empty), d =>
            {
                subTask = ((DataTable)Find<DataGridView>(d, "dataGridView1").DataSource).Rows[0]["TaskNo"];
                d.Close();
            });
            Assert.Equal(taskNo, subTask);

            // The selected-cell sum adds the cells of columns 2 to 7 and skips the others, wherever they are.
            grid.ClearSelection();
            // Of columns 1, 2, 5 and 9 only 2 and 5 count, so the sum is 330 + 400 = 730.
            foreach (int i in new[] { 1, 2, 5, 9 })
                grid.Rows[0].Cells[i].Selected = true;
            Assert.Equal(new[] { "730" }, Dialogs.Run(() => Call(f, "SumToolStripMenuItem_Click", null, EventArgs.Empty)));
            f.Dispose();
        }

        [Fact]
        public void Settlement_lists_show_the_task_price_and_the_settled_delivery()
        {
            // A month and a date of its own, so this delivery is the only one the keyword search
            // finds.
            string ym = DateTime.Now.AddMonths(-5).ToString("yyyy-MM");
            string taskNo = Deliver(new DateTime(2020, 1, 12), 60, 2.5m, "1002", "酵洗");
            client.NewSettle2025_ConfirmYM(UserLoginInfo.CurrentUserInfo.EncryptStr, taskNo, ym);

            var f = new SettlementFrm();
            f.Show();
            Find<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2020, 1, 12);
            Find<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2020, 1, 12);
            Select(Find<ComboBox>(f, "cbxClient"), ClientGuid);
            Find<TextBox>(f, "tbKeyWord").Text = "JC-60";
            Find<Button>(f, "btnSearch").PerformClick();
            DataRow row = ((DataTable)Find<DataGridView>(f, "dataGridView1").DataSource).Rows.Cast<DataRow>().Single();
            // 60 pieces sent, at 2.5 each: 150.
            Assert.Equal(new object[] { taskNo, "酵洗", 60L, 60L, 2.5, 150.0 }, new[] { "TaskNo", "craftStyle", "qty", "sendQty", "unitprice", "Amount" }.Select(c => row[c]));
            f.Dispose();

            // The second list shows the same task under the billing month given above, with its
            // quantity and amount.
            var f2 = new SettlementFrm2();
            f2.Show();
            Find<Button>(f2, "btnSearch").PerformClick();
            row = ((DataTable)Find<DataGridView>(f2, "dataGridView1").DataSource).Select("TaskNo='" + taskNo + "'").Single();
            Assert.Equal(new object[] { ym, 60L, 150.0 }, new[] { "YM", "RealSend", "Amount" }.Select(c => row[c]));
            f2.Dispose();
        }

        [Fact]
        public void Statement_print_numbers_the_deliveries_and_previews_the_capital_amount()
        {
            // 100 pieces at 12.345 give 1234.5, which the report must spell as the capital amount
            // below.
            string taskNo = Deliver(new DateTime(2020, 1, 13), 100, 12.345m, "1001", "普洗");
            var f = new StatementFrm();
            f.Show();
            Find<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2020, 1, 13);
            Find<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2020, 1, 13);
            Select(Find<ComboBox>(f, "cbxClient"), ClientGuid);
            Find<Button>(f, "btnSearch").PerformClick();
            DataRow row = ((DataTable)Find<DataGridView>(f, "dataGridView1").DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal(taskNo, row["TaskNo"]);

            string report = null;
            Dialogs.Run(() => Find<Button>(f, "btnPrint").PerformClick(), preview =>
            {
                var viewer = (ReportViewer)preview.GetType().GetField("reportViewer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(preview);
                var stream = new MemoryStream();
                // The report is rendered to PDF in memory, and its bytes are read as text so the
                // strings it holds can be searched.
                viewer.LocalReport.Render("PDF", null, (n, e, enc, m, s) => stream, out Warning[] warnings);
                report = Encoding.UTF8.GetString(stream.ToArray());
                preview.Close();
            });

            // Printing gives the delivery a number that starts with DZ and today's date; the
            // printed lines carry it, followed by a tab.
            string number = server.Table("deliverym").Select("DeliveryGuid='" + row["DeliveryGuid"] + "'").Single()["NumberCode"].ToString();
            Assert.StartsWith("DZ" + DateTime.Now.ToString("yyyyMMdd"), number);
            Assert.Contains("DaXie = 壹仟贰佰叁拾肆元伍角", report);
            Assert.Contains(number + "\t", report);
            f.Dispose();
        }

        [Fact]
        public void The_priced_statement_print_captions_only_the_print_button()
        {
            var user = UserLoginInfo.CurrentUserInfo;
            // The session object is shared by all tests, so the two settings are saved here and
            // put back in the finally block.
            string rdlcSend = user.Rdlcsend, printPrice = user.PrintPrice;
            user.Rdlcsend = "TaskPrint_tc";
            user.PrintPrice = "1";
            try
            {
                Deliver(new DateTime(2020, 1, 16), 30, 4m, "1001", "普洗");
                var f = new StatementFrm();
                f.Show();
                Find<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2020, 1, 16);
                Find<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2020, 1, 16);
                Select(Find<ComboBox>(f, "cbxClient"), ClientGuid);
                Find<Button>(f, "btnSearch").PerformClick();

                string[] captions = null;
                Dialogs.Run(() => Find<Button>(f, "btnPrint").PerformClick(), preview =>
                {
                    // With these settings the print opens the priced report form.
                    Assert.IsType<TaskPrintFrm_tc_price>(preview);
                    // The report viewer's toolbar also holds its print layout and page setup buttons.
                    ToolStrip bar = Find<ReportViewer>(preview, "reportViewer1").Controls.OfType<ToolStrip>().Single();
                    // Two buttons of the viewer's toolbar are added by hand, so the test can check
                    // that the radio change recaptions only the print button.
                    bar.Items.Add(new ToolStripButton("Print Layout") { Name = "printPreview" });
                    bar.Items.Add(new ToolStripButton("Page Setup") { Name = "pageSetup" });
                    Find<RadioButton>(preview, "radioButton1").Checked = true;
                    captions = bar.Items.OfType<ToolStripButton>().Select(b => b.Text).ToArray();
                    preview.Close();
                });
                // The print button's text gets spaces between its letters, and the other two keep
                // theirs.
                Assert.Equal(new[] { "打 印 ", "Print Layout", "Page Setup" }, captions);
                f.Dispose();
            }
            finally
            {
                user.Rdlcsend = rdlcSend;
                user.PrintPrice = printPrice;
            }
        }

        [Fact]
        public void Divide_list_shows_the_batches()
        {
            var f = new FengGangFrm();
            f.Show();
            Find<Button>(f, "btnSearch").PerformClick();
            var rows = (List<FengGangInfo>)Find<DataGridView>(f, "dataGridView1").DataSource;
            // The server holds two batches of 150 for one task, and the list must show both.
            Assert.Equal(new[] { 150, 150 }, rows.Select(r => r.Quantity));
            Assert.All(rows, r => Assert.Equal("250301001", r.Taskno));
            f.Dispose();
        }

        /// <summary>
        /// The cases cover zero, a zero inside the thousands, tenths and hundredths, and gaps
        /// across the 万 and 亿 groups, where a run of zeros is written as a single 零.
        /// </summary>
        [Theory]
        [InlineData(1234.5, "壹仟贰佰叁拾肆元伍角")]
        [InlineData(0, "零元整")]
        [InlineData(1001, "壹仟零壹元整")]
        [InlineData(10.05, "壹拾元零伍分")]
        [InlineData(1000100, "壹佰万零壹佰元整")]
        [InlineData(100010000, "壹亿零壹万元整")]
        public void ConvertToChinese_writes_capital_numerals_with_single_zeros(double amount, string expected)
        {
            Assert.Equal(expected, RMBCapitalization.ConvertToChinese(amount));
        }
    }
}
