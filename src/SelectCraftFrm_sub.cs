/*
 * Lists each row of the given table as an item with craftCode as its ID and CraftStyle as its
 * name, and preselects the item whose ID equals code. OK or a double-click copies the selection
 * into idValue and nameValue.
 */
using System;
using System.Data;
using System.Windows.Forms;
using InputFun;

namespace CyreVik
{
    /// <summary>
    /// Picks one member (craftCode, CraftStyle) of a craft group; idValue and nameValue are "" when none is picked.
    /// </summary>
    public partial class SelectCraftFrm_sub : Form
    {
        public string idValue { get; set; }
        public string nameValue { get; set; }

        public SelectCraftFrm_sub(string code, string name, DataTable dt)
        {
            InitializeComponent();
            foreach (DataRow dr in dt.Rows)
            {
                ListItem li = new ListItem(dr["craftCode"].ToString(), dr["CraftStyle"].ToString());
                listBox1.Items.Add(li);
                // If several rows share the code, the last one stays selected.
                if (li.ID == code)
                    listBox1.SelectedItem = li;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ListItem li = (ListItem)listBox1.SelectedItem;
            idValue = li?.ID ?? "";
            nameValue = li?.Name ?? "";
            this.DialogResult = DialogResult.OK;
        }
    }
}
