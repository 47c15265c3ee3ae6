/*
 * Checks helper rules that need no server: filling a client combo with only online clients,
 * rewriting an app config file, showing menu and toolbar items from a comma-separated function
 * list, and filling a mode combo from lstMode. Each test builds its inputs in memory or in a
 * temporary file, then asserts on the resulting controls or XML.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using CyreVik.Dal;
using CyreVik.Model;
using InputFun;
using Xunit;

namespace CyreVik.Tests
{
    public class RulesTests
    {
        [Fact]
        public void GetClientMethod_lists_only_online_clients_after_the_title()
        {
            var dt = new DataTable();
            dt.Columns.Add("ClientGuid");
            dt.Columns.Add("ClientName");
            dt.Columns.Add("OnLine", typeof(int));
            // Two of the three clients are online, so the combo should hold the title entry plus
            // g1 and g3, leaving out the row whose OnLine is 0.
            dt.Rows.Add("g1", "Alpha", 1);
            dt.Rows.Add("g2", "Beta", 0);
            dt.Rows.Add("g3", "Gamma", 1);
            var cbx = new ComboBox();

            Tb_ClientDal.GetClientMethod(cbx, dt);

            var items = cbx.Items.Cast<ListItem>().ToList();
            // The title item comes first with an empty ID, and it is the selected item.
            Assert.Equal(new[] { "", "g1", "g3" }, items.Select(i => i.ID));
            Assert.Equal(AppString.sClientTitle, items[0].Name);
            Assert.Equal(0, cbx.SelectedIndex);

            // Called again on the same combo with a third argument of 0, the combo ends with four
            // items where the first call left three.
            Tb_ClientDal.GetClientMethod(cbx, dt, 0);
            Assert.Equal(4, cbx.Items.Count);
        }

        [Fact]
        public void AppConfigHelper_changes_the_config_file()
        {
            string path = Path.GetTempFileName();
            // An add element without a key (a connection string) comes before the setting.
            File.WriteAllText(path, "<configuration><connectionStrings><add name=\"db\" connectionString=\"x\" /></connectionStrings>"
                + "<appSettings><add key=\"WServicekey\" value=\"\" /></appSettings></configuration>");

            // Sets the value of the existing key, then Add_appSettings runs on the same file.
            // Afterwards the key must still occur once and a CompanyName setting must exist.
            AppConfigHelper.ModifyAppConfig("WServicekey", "K-123", path);
            AppConfigHelper.Add_appSettings(path);

            var doc = new XmlDocument();
            doc.Load(path);
            Assert.Equal("K-123", ((XmlElement)doc.SelectSingleNode("//appSettings/add[@key='WServicekey']")).GetAttribute("value"));
            Assert.Equal(1, doc.SelectNodes("//appSettings/add[@key='WServicekey']").Count);
            Assert.NotNull(doc.SelectSingleNode("//appSettings/add[@key='CompanyName']"));
            // The temporary file is deleted only when every assertion passes.
            File.Delete(path);
        }

        [Fact]
        public void ViewFunction_shows_exactly_the_items_named_in_FunctionList()
        {
            // Entries are matched as whole names, so btnSettle and the nested mnuCash, which are
            // not in the list, must stay hidden.
            UserLoginInfo.CurrentUserInfo.FunctionList = "mnuTask,btnReceive,mnuCopy";
            var menu = new MenuStrip();
            var top = new ToolStripMenuItem { Name = "mnuTask", Visible = false };
            var sub = new ToolStripMenuItem { Name = "mnuCash", Visible = false };
            // Unnamed separators sit among the named items, both at the top level and inside the
            // dropdown.
            top.DropDownItems.Add(new ToolStripSeparator());
            top.DropDownItems.Add(sub);
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add(top);
            var tools = new ToolStrip();
            var btnReceive = new ToolStripButton { Name = "btnReceive", Visible = false };
            var btnSettle = new ToolStripButton { Name = "btnSettle", Visible = false };
            // Its name is a part of the entry btnReceive.
            var btnRec = new ToolStripButton { Name = "btnRec", Visible = false };
            tools.Items.Add(btnReceive);
            tools.Items.Add(btnSettle);
            tools.Items.Add(btnRec);
            var context = new ContextMenuStrip();
            context.Items.Add(new ToolStripSeparator());
            var copy = new ToolStripMenuItem { Name = "mnuCopy", Visible = false };
            context.Items.Add(copy);

            // Each strip type is passed on its own: a menu strip with a dropdown, a tool strip and
            // a context menu.
            AppString.ViewFunction(menu);
            AppString.ViewFunction(tools);
            AppString.ViewFunction(context);

            // Available is the state Visible set; Visible itself also needs a shown parent.
            Assert.True(top.Available);
            Assert.False(sub.Available);
            Assert.True(btnReceive.Available);
            Assert.False(btnSettle.Available);
            Assert.False(btnRec.Available);
            Assert.True(copy.Available);
        }

        [Fact]
        public void GetModeMethod_fills_the_combo_from_lstMode()
        {
            // Sets the culture first so that lstMode holds the zh-CN strings.
            AppString.SetCulture("zh-CN");
            var cbx = new ComboBox();

            UserLoginInfo.GetModeMethod(cbx, 1);

            // There is one combo item per lstMode entry. Each entry is "id:name", and the item
            // selected for argument 1 must carry the two halves of lstMode[1].
            Assert.Equal(AppString.lstMode.Length, cbx.Items.Count);
            var selected = (ListItem)cbx.SelectedItem;
            Assert.Equal(AppString.lstMode[1].Split(':')[0], selected.ID);
            Assert.Equal(AppString.lstMode[1].Split(':')[1], selected.Name);
        }
    }
}
