/*
 * Lets the user tick one color from the shared color table, narrow the list by typing, add a
 * color, or delete the ticked one through the web service. Load binds
 * UserLoginInfo.CurrentUserInfo.ColorTable to the list and ticks the entry that matches the id or
 * name passed to the constructor. The ItemCheck handler clears every other tick whenever one is
 * already set, so ticks stay single. Filtering binds the list to a copy holding only the matching
 * rows. Adding and deleting replace or edit the shared table itself, so the change remains in it
 * after this form closes. idValue and nameValue carry the result out.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using CyreVik.TransServiceRef;
using CyreVik.Model;
namespace CyreVik
{
    public partial class SelectColor : Form
    {
        /// <summary>
        /// Set by button1_Click to the ids of the ticked items, joined with commas; it is empty
        /// when nothing is ticked.
        /// </summary>
        public string idValue { get; set; }
        /// <summary>
        /// Set by checkedListBox1_SelectedIndexChanged to the display texts of the ticked items,
        /// joined with commas, as they were at the last selection change.
        /// </summary>
        public string nameValue { get; set; }
        /// <summary>
        /// With this constructor sid and sName stay empty, so Load can tick only an entry whose id
        /// or name fields are empty strings.
        /// </summary>
        public SelectColor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Id of the entry to tick on Load; cbkh_TextChanged also reads it as a comma-separated
        /// list of ids.
        /// </summary>
        string sid = "";
        /// <summary>
        /// Name that Load compares with cName, qpy or spy when no id matches; it is also shown in
        /// labColor after each filter.
        /// </summary>
        string sName = "";
        public SelectColor(string id, string name)
        {
            sid = id;
            sName = name;
            InitializeComponent();
        }
        /// <summary>
        /// Holds the full color table from Load on, and only btnAddNew_Click replaces it; filtering
        /// reads it but never narrows it, so each filter runs over every row.
        /// </summary>
        DataTable dtColor = new DataTable();
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// Read once, when the form is built, and passed as the first argument of every service
        /// call here.
        /// </summary>
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        private void SelectClient_Load(object sender, EventArgs e)
        {
            // dtColor and the shared ColorTable are now the same object, so rows that btnDel_Click
            // removes from ColorTable also drop out of later filters.
            dtColor = UserLoginInfo.CurrentUserInfo.ColorTable;
            if (dtColor != null && dtColor.Rows.Count > 0)
            {
                // ValueMember "id" is what SelectedValue returns in button1_Click; DisplayMember
                // "cName" is the shown text that GetItemText returns.
                checkedListBox1.DataSource = dtColor;
                checkedListBox1.ValueMember = "id";
                checkedListBox1.DisplayMember = "cName";
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    System.Data.DataRowView dr = (System.Data.DataRowView)checkedListBox1.Items[i];
                    // Columns are read by position: column 0 is compared as the id and columns 1
                    // to 3 as names, so the column order of the table decides what can match.
                    string id = dr.Row[0].ToString();
                    string cName = dr.Row[1].ToString();
                    string qpy = dr.Row[2].ToString();
                    string spy = dr.Row[3].ToString();
                    if (sid == id)
                    {
                        this.checkedListBox1.SetItemChecked(i, true);
                        // Stops at the id match; ticking it clears an earlier name match, as the
                        // list allows only one ticked item.
                        break;
                    }
                    else if ((sName == cName || sName == qpy || sName == spy) && checkedListBox1.CheckedItems.Count == 0)
                    {
                        // The first name match is ticked, and the loop goes on to an id match.
                        this.checkedListBox1.SetItemChecked(i, true);
                    }
                }
                // Shows the passed name with every occurrence of AppString.sColorTitle removed.
                labColor.Text = sName.Replace(AppString.sColorTitle, "");
            }
            else
            {
                // With no table or no rows there is nothing to pick, so the form closes; Close
                // does not end this method, so the brand check below still runs.
                MessageBox.Show(AppString.sNoColor);
                this.Close();
            }

            // With BrandFlag 2, each occurrence of AppString.sColorTitle in the caption, the
            // labels and the buttons is replaced by AppString.sBrandTitle.
            if (UserLoginInfo.CurrentUserInfo.BrandFlag == 2)
            {
                this.Text = this.Text.Replace(AppString.sColorTitle, AppString.sBrandTitle);
                labColor.Text = labColor.Text.Replace(AppString.sColorTitle, AppString.sBrandTitle);
                label1.Text = label1.Text.Replace(AppString.sColorTitle, AppString.sBrandTitle);
                label2.Text = label2.Text.Replace(AppString.sColorTitle, AppString.sBrandTitle);
                label3.Text = label3.Text.Replace(AppString.sColorTitle, AppString.sBrandTitle);
                btnAddNew.Text = btnAddNew.Text.Replace(AppString.sColorTitle, AppString.sBrandTitle);
                button1.Text = button1.Text.Replace(AppString.sColorTitle, AppString.sBrandTitle);
            }
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            string sId = string.Empty;
            // Each ticked item is selected first, because SelectedValue reads the selected item,
            // so this returns that item's id. The selection change also runs
            // checkedListBox1_SelectedIndexChanged, which refreshes labColor and nameValue. One
            // tick gives e.g. "3", and two ticks would give "3,7".
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                if (checkedListBox1.GetItemChecked(i))//判断第i项是否被选中
                {
                    //选中第i项
                    this.checkedListBox1.SetSelected(i, true);
                    sId += (string.IsNullOrEmpty(sId) ? "" : ",") + this.checkedListBox1.SelectedValue.ToString();
                }
            }
            idValue = sId;
            // Setting DialogResult closes a form shown with ShowDialog. button1 is also the
            // AcceptButton, so pressing Enter runs this method.
            this.DialogResult = DialogResult.OK;
        }

        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sColor = string.Empty;
            // Walks CheckedItems rather than Items, so the text lists only ticked entries, in list
            // order; with none ticked, labColor and nameValue both become empty.
            for (int i = 0; i < checkedListBox1.CheckedItems.Count; i++)
            {
                sColor += (string.IsNullOrEmpty(sColor) ? "" : ",") + checkedListBox1.GetItemText(checkedListBox1.CheckedItems[i]);
            }
            labColor.Text = sColor;
            nameValue = sColor;
        }

        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the clicked item changes state, so CheckedItems still holds
            // the old ticks. If there are any, every item except e.Index is cleared, so at most
            // the clicked item stays ticked once its own change applies.
            if (this.checkedListBox1.CheckedItems.Count > 0)
            {
                for (int k = 0; k < checkedListBox1.Items.Count; k++)
                {
                    if (k != e.Index)
                    {
                        this.checkedListBox1.SetItemCheckState(k, CheckState.Unchecked);
                    }
                }
            }
        }

        private void cbkh_TextChanged(object sender, EventArgs e)
        {
            // Both cbkh and tbNewColor raise this handler, but only cbkh's text is used as the
            // filter.
            string sFilter = EscapeLikeValue(cbkh.Text);
            // Substring match over three columns. For the text "re" the expression is cName like
            // '%re%' or spy like '%re%' or qpy like '%re%'. An empty box gives '%%', which matches
            // any text.
            DataRow[] drArr = dtColor.Select(" cName like '%" + sFilter + "%' or  spy like '%" + sFilter + "%'  or  qpy like '%" + sFilter + "%' ");
            // Clone copies only the columns, so the matching rows are copied in with ImportRow and
            // the list is bound to this copy, leaving dtColor whole.
            DataTable dt = dtColor.Clone();
            foreach (DataRow dr in drArr)
            {
                dt.ImportRow(dr);
            }

            // Rebinding replaces the items and drops their ticks, so the ticks are set again
            // below.
            checkedListBox1.DataSource = dt;
            checkedListBox1.ValueMember = "id";
            checkedListBox1.DisplayMember = "cName";
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                string id = (checkedListBox1.Items[i] as System.Data.DataRowView).Row[0].ToString();
                // sid is compared id by id, so when sid is "12" the rows with id "1" and "2"
                // stay unticked.
                if (sid.Split(',').Contains(id))
                {
                    this.checkedListBox1.SetItemChecked(i, true);
                }
            }
            // Unlike Load, this shows sName with the color title left in.
            labColor.Text = sName;
        }

        /// <summary>
        /// Makes text fit inside a quoted DataTable.Select LIKE pattern. [, ], * and % are wrapped
        /// in brackets so that each matches itself, and a single quote is doubled so it does not
        /// end the string. For example, 50%'s becomes 50[%]''s, and null gives an empty string.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value ?? string.Empty)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private void SelectClient_Activated(object sender, EventArgs e)
        {
            // Puts the cursor in the filter box each time the form becomes active.
            cbkh.Focus();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimmed, so a name made only of spaces is never sent.
                string sColorValue = tbNewColor.Text.Trim();
                if (!string.IsNullOrEmpty(sColorValue))
                {
                    // A non-empty reply is read as a JSON DataTable, which then replaces both
                    // dtColor and the shared ColorTable; an empty reply changes nothing and shows
                    // no message.
                    string sMsg = transClient.AddColor(sKey, sColorValue);
                    if (!string.IsNullOrEmpty(sMsg))
                    {
                        tbNewColor.Text = "";
                        dtColor = UserLoginInfo.CurrentUserInfo.ColorTable = JsonConvert.DeserializeObject<System.Data.DataTable>(sMsg);
                        // If the returned table has no rows, the list keeps its previous source.
                        if (UserLoginInfo.CurrentUserInfo.ColorTable.Rows.Count > 0)
                        {
                            checkedListBox1.DataSource = UserLoginInfo.CurrentUserInfo.ColorTable;
                            checkedListBox1.ValueMember = "id";
                            checkedListBox1.DisplayMember = "cName";
                        }
                        // Ticks the entry whose cName equals the new name exactly, and the
                        // ItemCheck handler clears any other tick.
                        for (int i = 0; i < checkedListBox1.Items.Count; i++)
                        {
                            string cName = (checkedListBox1.Items[i] as System.Data.DataRowView).Row[1].ToString();
                            if (sColorValue == cName)
                            {
                                this.checkedListBox1.SetItemChecked(i, true);
                            }
                        }
                        labColor.Text = sColorValue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the exception text. A failure while reading the JSON comes after
                // tbNewColor has been cleared but before the list is rebound.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            string sID = string.Empty;
            string pID = string.Empty;
            // Takes only the first ticked item. The key sent is its column 0 and column 3 joined
            // by a colon, e.g. id 7 with column 3 "hs" gives "7:hs"; column 3 is the one Load
            // compares as spy.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                if (checkedListBox1.GetItemChecked(i))//判断第i项是否被选中
                {
                    pID = (checkedListBox1.Items[i] as System.Data.DataRowView).Row[0].ToString();
                    string cName = (checkedListBox1.Items[i] as System.Data.DataRowView).Row[3].ToString();
                    sID = pID + ":" + cName;
                    break;
                }
            }
            if (!string.IsNullOrEmpty(sID))
            {
                string sMsg = string.Empty;
                try
                {
                    // A thrown call is reported here and then falls through with sMsg still empty.
                    sMsg = transClient.DelColorData(sKey, sID, UserLoginInfo.CurrentUserInfo.UserName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
                // Only the reply "1" counts as success. Any other reply, or none, leaves both the
                // list and the table unchanged, without a message.
                if (sMsg == "1")
                {
                    // Scans from the last row so that RemoveAt does not shift rows still to be
                    // visited, and stops at the first id match found from the end.
                    for (int i = UserLoginInfo.CurrentUserInfo.ColorTable.Rows.Count - 1; i >= 0; i--)
                    {
                        string id = UserLoginInfo.CurrentUserInfo.ColorTable.Rows[i]["id"].ToString();
                        if (id == pID)
                        {
                            UserLoginInfo.CurrentUserInfo.ColorTable.Rows.RemoveAt(i);
                            break;
                        }
                    }
                    // Rebinds the list to the full table, which drops any filter typed in cbkh; if
                    // no rows remain, the list keeps its current source.
                    if (UserLoginInfo.CurrentUserInfo.ColorTable.Rows.Count > 0)
                    {
                        checkedListBox1.DataSource = UserLoginInfo.CurrentUserInfo.ColorTable;
                        checkedListBox1.ValueMember = "id";
                        checkedListBox1.DisplayMember = "cName";
                    }
                    MessageBox.Show(AppString.sSuccess);
                }
            }
        }
    }
}
