/*
 * Drives the cash voucher forms (CashInputFrm, CashListFrm) and the reading grid SdqFrm the way a
 * user would, then checks two things: the message texts the UI showed and the rows the shared
 * server fixture stored. Each test finds controls by name, fills them, and triggers a save through
 * Dialogs.Run, which returns the texts of the dialogs raised during the action. It then reads the
 * fixture's tables. Tests that must store nothing compare row counts before and after, so they do
 * not depend on rows left by earlier tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyreVik.Model;
using Xunit;

namespace CyreVik.Tests
{
    /// <summary>
    /// Shares one ServerFixture with the other classes of the "server" collection, so stored rows
    /// build up in the same tables, and xUnit runs the collection's tests one after another.
    /// </summary>
    [Collection("server")]
    public class CashTests
    {
        readonly ServerFixture server;

        public CashTests(ServerFixture server)
        {
            this.server = server;
            // Runs before every test, since xUnit builds a new instance of the class for each
            // test.
            Session.Start();
        }

        /// <summary>
        /// Searches child controls at any depth and takes the first match; a name that matches
        /// nothing throws at the [0] index instead of returning null.
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        static List<string> Save(CashInputFrm input)
        {
            return Dialogs.Run(() => Find<Button>(input, "button1").PerformClick());
        }

        [Fact]
        public void A_saved_voucher_is_listed_with_the_sum()
        {
            var list = new CashListFrm();
            list.Show();
            var input = new CashInputFrm();
            input.Show();
            // The mask turns the four digits 0512 into the stored voucher number 05-12, checked
            // below.
            Find<MaskedTextBox>(input, "maskedTextBox1").Text = "0512";
            // Controls are named by row and column: textBox00 is row 1's summary, textBox02 its
            // expense amount and comboBox03 its class; class index 1 is stored as CashClass 1 and
            // listed as 日常开支.
            Find<TextBox>(input, "textBox00").Text = "电费";
            Find<TextBox>(input, "textBox02").Text = "12.5";
            Find<ComboBox>(input, "comboBox03").SelectedIndex = 1;

            Assert.Equal(new[] { AppString.sSaveConfirm, AppString.sSuccess }, Save(input));

            DataRow row = server.Table("cash").Select("CashSummary='电费'").Single();
            Assert.Equal("05-12|12.5|1|0", row["CashNo"] + "|" + row["Expense"] + "|" + row["CashClass"] + "|" + row["CashState"]);
            // A successful save disposes the input form, and the open list shows the new voucher
            // and its sum.
            Assert.True(input.IsDisposed);
            Assert.Contains(((List<CashInfo>)Find<DataGridView>(list, "dataGridView1").DataSource), c => c.CashSummary == "电费" && c.ClassName == "日常开支");
            Assert.Contains(AppString.sCreditTitle + ": 12.5", Find<Label>(list, "lblSum").Text);
            list.Dispose();
        }

        [Fact]
        public void Income_rows_keep_the_voucher_number()
        {
            var input = new CashInputFrm();
            input.Show();
            Find<MaskedTextBox>(input, "maskedTextBox1").Text = "0703";
            Find<TextBox>(input, "textBox00").Text = "收回货款";
            // Column 1 (textBox01, textBox11) takes income amounts; both rows of one voucher get
            // the same CashNo.
            Find<TextBox>(input, "textBox01").Text = "300";
            Find<TextBox>(input, "textBox10").Text = "收回押金";
            Find<TextBox>(input, "textBox11").Text = "50";

            Assert.Equal(new[] { AppString.sSaveConfirm, AppString.sSuccess }, Save(input));

            Assert.Equal(new[] { "07-03", "07-03" }, new[] { "收回货款", "收回押金" }.Select(n => server.Table("cash").Select("CashSummary='" + n + "'").Single()["CashNo"]));
        }

        [Fact]
        public void CashInputFrm_row_checks_refuse_before_anything_is_sent()
        {
            int stored = server.Table("cash").Rows.Count;
            var input = new CashInputFrm();
            input.Show();
            // An empty form fails on the voucher number first, before any confirmation is asked.
            Assert.Equal(new[] { AppString.sNoEmptyVoucherNo }, Save(input));

            Find<MaskedTextBox>(input, "maskedTextBox1").Text = "0601";
            Find<TextBox>(input, "textBox10").Text = "房租";
            // A row with a summary but no amount is refused with its one-based row number in
            // front, here 2 for the textBox1x row.
            Assert.Equal(new[] { "2" + AppString.sNoEmpty }, Save(input));

            Find<TextBox>(input, "textBox12").Text = "800";
            // Once the row has an expense amount, it also needs a class.
            Assert.Equal(new[] { "2" + AppString.sSelectPlease }, Save(input));

            Find<ComboBox>(input, "comboBox13").SelectedIndex = 2;
            Find<TextBox>(input, "textBox20").Text = "收款";
            Find<TextBox>(input, "textBox21").Text = "100";
            // Row 2 now holds an expense and row 3 an income; this check comes only after the
            // confirmation, and the save is still refused.
            Assert.Equal(new[] { AppString.sSaveConfirm, AppString.sdebitcreditNoSameTime }, Save(input));

            // None of the refused saves reached the server.
            Assert.Equal(stored, server.Table("cash").Rows.Count);
            input.Dispose();
        }

        static List<string> Click(SdqFrm sdq, int row, int col, DialogResult answer = DialogResult.OK)
        {
            var grid = Find<DataGridView>(sdq, "dataGridView1");
            grid.CurrentCell = grid.Rows[row].Cells[col];
            // Calls the private handler directly, so no real mouse click is needed; answer is the
            // result Dialogs.Run gives the confirmation dialog.
            var click = typeof(SdqFrm).GetMethod("dataGridView1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance);
            return Dialogs.Run(() => click.Invoke(sdq, new object[] { grid, new DataGridViewCellEventArgs(col, row) }), null, answer);
        }

        [Fact]
        public void A_reading_saved_in_SdqFrm_is_listed_again()
        {
            var sdq = new SdqFrm();
            sdq.Show();
            var grid = Find<DataGridView>(sdq, "dataGridView1");
            // Row 0 is the blank entry row, with ID 0 in column 1.
            Assert.Equal(0, grid.Rows[0].Cells[1].Value);
            grid.Rows[0].Cells[2].Value = 1500m;
            grid.Rows[0].Cells[6].Value = 23000.5m;

            // Column 9 is the update column: a click there asks for confirmation and on OK stores
            // the row, with column 2 as Water_0 and column 6 as Ac_0.
            Assert.Equal(new[] { AppString.sSaveConfirm }, Click(sdq, 0, 9));

            DataRow row = server.Table("sdq").Select("Water_0=1500").Single();
            Assert.Equal(23000.5, row["Ac_0"]);
            // After the save the grid reloads: a blank row stays on top and the stored reading
            // follows it with its new ID.
            Assert.Equal(0, grid.Rows[0].Cells[1].Value);
            Assert.Equal(Convert.ToInt32(row["ID"]), grid.Rows[1].Cells[1].Value);
            Assert.Equal(23000.5m, grid.Rows[1].Cells[6].Value);
            sdq.Dispose();
        }

        [Fact]
        public void A_reading_is_saved_with_its_value_under_a_decimal_comma_culture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // sv-SE writes 96.5 as 96,5, so this checks that the values are still stored as 96.5
            // and 24000.25 under a decimal comma culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("sv-SE");
            try
            {
                var sdq = new SdqFrm();
                sdq.Show();
                var grid = Find<DataGridView>(sdq, "dataGridView1");
                grid.Rows[0].Cells[5].Value = 96.5m;
                grid.Rows[0].Cells[6].Value = 24000.25m;

                Assert.Equal(new[] { AppString.sSaveConfirm }, Click(sdq, 0, 9));

                DataRow row = server.Table("sdq").Select("Ac_0=24000.25").Single();
                Assert.Equal(96.5, row["Steam_0"]);
                sdq.Dispose();
            }
            finally
            {
                // Restored in finally because the culture belongs to the thread and would
                // otherwise carry over into later tests.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SdqFrm_saves_only_from_the_update_column_and_after_OK()
        {
            int stored = server.Table("sdq").Rows.Count;
            var sdq = new SdqFrm();
            sdq.Show();

            // A click outside column 9 raises no dialog.
            Assert.Empty(Click(sdq, 0, 2));
            // Cancel on the confirmation stores nothing either.
            Assert.Equal(new[] { AppString.sSaveConfirm }, Click(sdq, 0, 9, DialogResult.Cancel));

            Assert.Equal(stored, server.Table("sdq").Rows.Count);
            sdq.Dispose();
        }

        [Fact]
        public void SdqSetTitle_saves_the_six_captions()
        {
            var sdq = new SdqFrm();
            sdq.Show();

            // btnTitle opens a caption dialog; the callback gets that form, fills its six boxes
            // and confirms.
            Dialogs.Run(() => Find<Button>(sdq, "btnTitle").PerformClick(), f =>
            {
                for (int i = 1; i <= 6; i++)
                    Find<TextBox>(f, "textBox" + i).Text = "表" + i;
                Find<Button>(f, "btnOK").PerformClick();
            });

            // The captions are joined with | and kept both in the session and in softconfig's
            // DirektorMobile column; the fourth caption heads grid column 6.
            Assert.Equal("表1|表2|表3|表4|表5|表6", UserLoginInfo.CurrentUserInfo.SdqTitle);
            Assert.Equal("表1|表2|表3|表4|表5|表6", server.Table("softconfig").Rows[0]["DirektorMobile"]);
            Assert.Equal("表4", Find<DataGridView>(sdq, "dataGridView1").Columns[6].HeaderText);
            sdq.Dispose();
        }
    }
}
