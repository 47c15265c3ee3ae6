/*
 * Exercises the two craft pickers against craft tables that are either built in the test or cached
 * in the session. The tests check which boxes stay ticked through keyword searches, group boxes
 * and variant picks, and the text each picker writes back when confirmed. Each test first opens a
 * ReceiveFrm or a ProcessCardInput, and the picked result is read back from that open form as
 * FrmCraftStyle, or as FrmCraftCode and FrmCraftName. The helpers read the picker's state: Ticked
 * returns the ticked box texts sorted, and Listed returns the list view in its own order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyreVik.Model;
using Xunit;

namespace CyreVik.Tests
{
    /// <summary>The craft pickers: SelectCraftFrm (tasks) and SelectCraftFrm_1 (process cards).</summary>
    [Collection("server")]
    public class CraftTests
    {
        readonly ServerFixture server;

        public CraftTests(ServerFixture server)
        {
            this.server = server;
            Session.Start();
        }

        /// <summary>
        /// Delegates to the search helper of ReceiveTests, so both classes find controls the same
        /// way.
        /// </summary>
        static T Find<T>(Control f, string name) where T : Control
        {
            return ReceiveTests.Find<T>(f, name);
        }

        /// <summary>A craft table as MainFrm caches it; each row is "code|name|level|parent".</summary>
        static DataTable Crafts(params string[] rows)
        {
            var dt = new DataTable();
            foreach (string c in new[] { "craftCode", "CraftStyle", "parentCode", "relatedCraft", "spy", "qpy" })
                dt.Columns.Add(c, typeof(string));
            dt.Columns.Add("craftLevel", typeof(int));
            foreach (string row in rows)
            {
                // Rows read code|name|level|parent, so "500101|漂白1|2|50" gives craftCode 500101,
                // CraftStyle 漂白1, craftLevel 2 and parentCode 50; a top-level row still needs its
                // trailing | so that p[3] exists and the parent is empty.
                string[] p = row.Split('|');
                dt.Rows.Add(p[0], p[1], p[3], "", "", "", int.Parse(p[2]));
            }
            return dt;
        }

        static string[] Ticked(Form craft)
        {
            // Texts of the ticked boxes in panel1, sorted ordinally so the assertions do not
            // depend on box order; a craft ticked in two boxes appears twice.
            return Find<Panel>(craft, "panel1").Controls.OfType<CheckBox>().Where(c => c.Checked).Select(c => c.Text).OrderBy(t => t, StringComparer.Ordinal).ToArray();
        }

        static string[] Listed(Form craft)
        {
            // Unlike Ticked, keeps the list view's own order, which follows the order the crafts
            // were picked.
            return Find<ListView>(craft, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void A_craft_unticked_in_the_common_block_or_in_a_group_block_stays_out_after_a_search()
        {
            var frm = new ReceiveFrm();
            frm.Show();
            var chosen = new List<ReceiveFrm.SelectCraftCode>
            {
                new ReceiveFrm.SelectCraftCode { CraftCode = "1001", CraftCodeName = "普洗", SubmitFlag = 1 },
                new ReceiveFrm.SelectCraftCode { CraftCode = "1003", CraftCodeName = "石磨", SubmitFlag = 1 },
            };
            // Both crafts are passed as already chosen, so both start ticked in the picker.
            var craft = new SelectCraftFrm("", UserLoginInfo.CurrentUserInfo.DtAllCraftList, chosen, 0, "", 0, "华美制衣", "");
            craft.Show();
            var keyWord = Find<TextBox>(craft, "tbKeyWord");

            // The search leaves only 猫须's block, so 普洗 shows only in the common block; 石磨 is in no common block.
            keyWord.Text = "猫";
            // The -1 suffix names the common block's copy of 1001.
            Find<CheckBox>(craft, "1001-1").Checked = false;
            keyWord.Text = "";
            Find<CheckBox>(craft, "1003").Checked = false;
            keyWord.Text = "石";
            // Searching for 石 and clearing the search again must not tick 石磨 back.
            keyWord.Text = "";

            // Neither untick is undone by the searches, so the confirmed picker writes an empty
            // craft text.
            Assert.Empty(Ticked(craft));
            Dialogs.Run(() => Find<Button>(craft, "button1").PerformClick());
            Assert.Equal("", frm.FrmCraftStyle);
            craft.Dispose();
            frm.Dispose();
        }

        [Fact]
        public void A_variant_pick_offers_its_own_group_and_stays_ticked_after_a_search_and_show_all()
        {
            // Four groups of variants; the third has another code prefix than the others.
            var crafts = Crafts("50|洗水|1|", "500101|漂白1|2|50", "500102|漂白2|2|50", "500103|印花1|2|50", "500104|印花2|2|50",
                "60|后整|1|", "600101|磨砂1|2|60", "600102|磨砂2|2|60", "500105|染色1|2|50", "500106|染色2|2|50", "500107|喷砂|2|50");
            var craft = new SelectCraftFrm("", crafts, new List<ReceiveFrm.SelectCraftCode>(), 0, "", 0, "", "");
            craft.Show();
            // The variants 染色1 and 染色2 appear as one group box with the text 染色X.
            var group = Find<Panel>(craft, "panel1").Controls.OfType<CheckBox>().Single(c => c.Text == "染色X");
            string[] offered = null;

            // OnClick is protected, so it is called through reflection to act like a user click on
            // the group box; this opens the variant list, which the callback reads before picking
            // 染色2.
            Dialogs.Run(() => typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(group, new object[] { EventArgs.Empty }),
                ReceiveTests.Later(f =>
                {
                    offered = Find<ListBox>(f, "listBox1").Items.Cast<object>().Select(i => i.ToString()).ToArray();
                    ReceiveTests.Pick(f, "染色2");
                }));
            Find<CheckBox>(craft, "500107").Checked = true;

            // Only the group's own variants are offered, none of the 漂白, 印花 or 磨砂 variants.
            Assert.Equal(new[] { "染色1", "染色2" }, offered);
            Find<TextBox>(craft, "tbKeyWord").Text = "染";
            // Under the keyword 染 only the picked variant counts as ticked; 喷砂 drops out but is
            // ticked again once btnAll shows all crafts.
            Assert.Equal(new[] { "染色2" }, Ticked(craft));
            Find<Button>(craft, "btnAll").PerformClick();
            Assert.Equal(new[] { "喷砂", "染色2" }, Ticked(craft));
            // The list view keeps pick order, while Ticked sorts ordinally.
            Assert.Equal(new[] { "染色2", "喷砂" }, Listed(craft));
            craft.Dispose();
        }

        [Fact]
        public void Two_variants_of_one_group_ticked_in_the_common_block_open_again()
        {
            var crafts = Crafts("50|洗水|1|", "500103|印花1|2|50", "500104|印花2|2|50");
            UserLoginInfo.CurrentUserInfo.DtAllCraftList = crafts;
            // Sets the session's craft tables, making every level-2 craft a common craft.
            UserLoginInfo.CurrentUserInfo.DtCommonCraftList = crafts.Select("craftLevel=2").CopyToDataTable();
            var frm = new ReceiveFrm();
            frm.Show();
            // Ticks the common block's copies of both 印花 variants; the picked names are joined
            // with -->.
            Dialogs.Run(() => Find<Button>(frm, "btnCraft").PerformClick(), ReceiveTests.Later(f => ReceiveTests.TickCrafts(f, "500103-1", "500104-1")));
            Assert.Equal("印花1-->印花2", frm.FrmCraftStyle);

            string[] listed = null, ticked = null;
            Dialogs.Run(() => Find<Button>(frm, "btnCraft").PerformClick(), ReceiveTests.Later(f =>
            {
                // Any other form that opens on the way is just closed, so only the picker is
                // inspected.
                if (f is SelectCraftFrm)
                {
                    listed = Listed(f);
                    ticked = Ticked(f);
                }
                f.Close();
            }));

            Assert.Equal(new[] { "印花1", "印花2" }, listed);
            // Reopened, the picker lists both variants and has three ticked boxes, with 印花2 in two
            // of them.
            Assert.Equal(new[] { "印花1", "印花2", "印花2" }, ticked);
            frm.Dispose();
        }

        [Fact]
        public void A_step_whose_code_lies_inside_a_listed_code_is_listed_and_saved()
        {
            // 5001 is the leading part of 50011; both must still be listed and saved as separate
            // steps.
            var crafts = Crafts("50|洗水|1|", "50011|酶洗|2|50", "5001|冰洗|2|50");
            var input = new ProcessCardInput();
            input.Show();
            var steps = new SelectCraftFrm_1(0, crafts, "", "", "");
            steps.Show();
            Find<CheckBox>(steps, "50011").Checked = true;
            Find<CheckBox>(steps, "5001").Checked = true;
            Dialogs.Run(() => Find<Button>(steps, "button1").PerformClick());
            // SelectCraftFrm_1 joins codes and names with + in tick order and writes them to the
            // open ProcessCardInput.
            Assert.Equal("50011+5001|酶洗+冰洗", input.FrmCraftCode + "|" + input.FrmCraftName);

            var frm = new ReceiveFrm();
            frm.Show();
            var craft = new SelectCraftFrm("", crafts, new List<ReceiveFrm.SelectCraftCode>(), 0, "", 0, "", "");
            craft.Show();
            Find<CheckBox>(craft, "50011").Checked = true;
            Find<CheckBox>(craft, "5001").Checked = true;
            Dialogs.Run(() => Find<Button>(craft, "button1").PerformClick());
            // SelectCraftFrm keeps both steps as well, joined with -->.
            Assert.Equal("酶洗-->冰洗", frm.FrmCraftStyle);
            steps.Dispose();
            input.Dispose();
            craft.Dispose();
            frm.Dispose();
        }
    }
}
