using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace CyreVik
{
    /// <summary>
    /// 客户选择
    /// </summary>
    public partial class SelectClientMultiple : Form
    {
        /// <summary>
        /// sGuid 已选客户
        /// </summary>
        string sGuid = "";
        /// <summary>
        /// sName 已选客户
        /// </summary>
        string sName = "";
        /// <summary>
        /// 可选客户
        /// </summary>
        DataTable dtReceive = new DataTable();

        public SelectClientMultiple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="guid">已选客户</param>
        /// <param name="name">已选客户</param>
        public SelectClientMultiple(string guid, string name)
        {
            this.sGuid = guid;
            this.sName = name;
            InitializeComponent();
        }

        /// <summary>
        /// guidValue 选择后赋值
        /// </summary>
        public string guidValue { get; set; }
        /// <summary>
        /// nameValue 选择后赋值
        /// </summary>
        public string nameValue { get; set; }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectClientMultiple_Load(object sender, EventArgs e)
        {
            dtReceive = Model.UserLoginInfo.CurrentUserInfo.DtAllClient;

            //全部在线客户
            if (dtReceive != null && dtReceive.Rows.Count > 0)
            {
                DataRow[] rows = dtReceive.Select("OnLine=1");
                DataTable dt = dtReceive.Clone();
                foreach (DataRow dr in rows)
                {
                    dt.ImportRow(dr);
                }

                // From here on dtReceive holds only online clients, so filtering in
                // cbkh_TextChanged never shows offline ones.
                dtReceive = dt.Copy();

                checkedListBox1.DataSource = dtReceive;
                checkedListBox1.ValueMember = "ClientGuid";
                checkedListBox1.DisplayMember = "ClientName";

                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    // Column 0 of the row is read as the guid that is compared against the
                    // incoming selection.
                    string guid = (checkedListBox1.Items[i] as DataRowView).Row[0].ToString();
                    if (sGuid.Contains(guid))
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }

                // The label shows the incoming names with the "客户:" prefix removed.
                labDriver.Text = sName.Replace("客户:", "");
            }
            else
            {
                // With no client data, the dialog closes during Load and guidValue and nameValue
                // stay null.
                MessageBox.Show(Model.AppString.sNoClient);
                this.Close();
                return;
            }
            
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Back to the whole list, so checked clients that the filter hides are returned too.
            cbkh.Text = "";
            string str = string.Empty;
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                if (checkedListBox1.GetItemChecked(i))
                {
                    // Selecting the item makes SelectedValue return its ClientGuid.
                    this.checkedListBox1.SetSelected(i, true);
                    str = str + (string.IsNullOrEmpty(str) ? "" : ",") + this.checkedListBox1.SelectedValue.ToString();
                }
            }

            // The result is a comma-separated list of ClientGuid values in list order, or an empty
            // string if nothing is checked.
            this.guidValue = str;
            // nameValue from every checked item, whether or not SetSelected changed the selection.
            checkedListBox1_SelectedIndexChanged(sender, e);

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 选中项改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = string.Empty;
            for (int i = 0; i < this.checkedListBox1.CheckedItems.Count; i++)
            {
                // GetItemText returns the ClientName shown in the list, set through DisplayMember.
                str = str + (string.IsNullOrEmpty(str) ? "" : ",") + this.checkedListBox1.GetItemText(this.checkedListBox1.CheckedItems[i]);
            }
            this.labDriver.Text = str;
            this.nameValue = str;
        }

        /// <summary>
        /// 选中项改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // sGuid follows every check and uncheck, so the filter's rebinding restores them.
            string guid = (checkedListBox1.Items[e.Index] as DataRowView).Row[0].ToString();
            sGuid = e.NewValue == CheckState.Checked ? (sGuid.Contains(guid) ? sGuid : sGuid + "," + guid) : sGuid.Replace(guid, "");
        }

        /// <summary>
        /// 文本改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbkh_TextChanged(object sender, EventArgs e)
        {
            // Typed text is escaped so quotes and wildcard characters match literally. Empty text
            // gives '%%', which matches every online client.
            DataRow[] dr = dtReceive.Select(" ClientName like '%" + EscapeLikeValue(cbkh.Text) + "%' ");

            DataTable dt = dtReceive.Clone();
            foreach (DataRow drow in dr)
            {
                dt.ImportRow(drow);
            }

            // Rebinding replaces all items; the checks restored are the ones in sGuid, which
            // ItemCheck keeps up to date.
            checkedListBox1.DataSource = dt;
            checkedListBox1.ValueMember = "ClientGuid";
            checkedListBox1.DisplayMember = "ClientName";

            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                string guid = (checkedListBox1.Items[i] as DataRowView).Row[0].ToString();
                if (sGuid.Contains(guid))
                {
                    checkedListBox1.SetItemChecked(i, true);
                }
            }

            checkedListBox1_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// 转义过滤条件中的特殊字符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            // A null value is treated as empty text.
            foreach (char c in value ?? string.Empty)
            {
                // A single quote is doubled so it stays inside the quoted filter literal.
                if (c == '\'')
                    sb.Append("''");
                else if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
