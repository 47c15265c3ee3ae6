using System;
using System.Windows.Forms;

namespace CyreVik
{
    /// <summary>
    /// Picks one client number of a comma-joined list; guidValue holds the choice.
    /// </summary>
    public partial class SelectClientNo : Form
    {
        public string guidValue { get; set; }

        public SelectClientNo(string currentNo, string clientNoList)
        {
            InitializeComponent();
            listBox1.Items.AddRange(clientNoList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            listBox1.SelectedItem = currentNo;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            guidValue = listBox1.SelectedItem?.ToString() ?? "";
            this.DialogResult = DialogResult.OK;
        }
    }
}
