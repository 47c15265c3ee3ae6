using System;
using System.Data;
using System.Windows.Forms;
using CyreVik.Model;
using InputFun;

namespace CyreVik
{
    /// <summary>
    /// Picks a class and style pair of DtAllClassStyle (a class id, b class name, x style id, y style name):
    /// SguidValue and CguidValue are the style and class ids, sStyleName and sClassName their names.
    /// </summary>
    public partial class SelectTypeSmall : Form
    {
        public string SguidValue { get; set; }
        public string CguidValue { get; set; }
        public string sClassName { get; set; }
        public string sStyleName { get; set; }

        public SelectTypeSmall(int styleID, int classID)
        {
            InitializeComponent();
            foreach (DataRow dr in UserLoginInfo.CurrentUserInfo.DtAllClassStyle.Rows)
            {
                ListItem li = new ListItem(dr["a"] + "|" + dr["x"], dr["b"] + " " + dr["y"]);
                listBox1.Items.Add(li);
                if (li.ID == classID + "|" + styleID)
                    listBox1.SelectedItem = li;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ListItem li = (ListItem)listBox1.SelectedItem;
            if (li == null)
                return;
            string[] ids = li.ID.Split('|');
            DataRow dr = UserLoginInfo.CurrentUserInfo.DtAllClassStyle.Select("a=" + ids[0] + " and x=" + ids[1])[0];
            CguidValue = ids[0];
            SguidValue = ids[1];
            sClassName = dr["b"].ToString();
            sStyleName = dr["y"].ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
