/*
 * Fills the list from the cached driver table, one item per row, with employeeGuid as ID and
 * employeeName as name, and preselects the item whose ID equals guid. OK or a double-click copies
 * the pick into guidValue and nameValue.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CyreVik.Model;
using InputFun;

namespace CyreVik
{
    /// <summary>
    /// Picks a driver of DtDriver; guidValue and nameValue hold the choice ("" for none).
    /// </summary>
    public partial class SelectDriver : Form
    {
        public string guidValue { get; set; }
        public string nameValue { get; set; }

        public SelectDriver(string guid, string name)
        {
            InitializeComponent();
            foreach (DataRow dr in UserLoginInfo.CurrentUserInfo.DtDriver.Rows)
            {
                ListItem li = new ListItem(dr["employeeGuid"].ToString(), dr["employeeName"].ToString());
                listBox1.Items.Add(li);
                if (li.ID == guid)
                    listBox1.SelectedItem = li;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ListItem li = (ListItem)listBox1.SelectedItem;
            // With nothing selected, both values become "" and the dialog still returns OK, so
            // only the empty ID shows that no driver was chosen.
            guidValue = li?.ID ?? "";
            nameValue = li?.Name ?? "";
            this.DialogResult = DialogResult.OK;
        }
    }
}
