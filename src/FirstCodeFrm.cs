/*
 * Maintains first-inspection craft codes: the grid lists rows from GetFirstCode, clicking a row
 * copies it into the two text boxes, and Save sends the boxes as a FirstCodeInfo to
 * EditFirstCodeData. The iID field carries the clicked row's ID from the grid handler to Save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;

namespace CyreVik
{
    /// <summary>
    /// 初检工艺（首件编码）：列表、新增、修改（GetFirstCode / EditFirstCodeData）
    /// </summary>
    public partial class FirstCodeFrm : Form
    {
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// ID of the row loaded into the boxes; BtnNew_Click sets it back to 0.
        /// </summary>
        int iID = 0;

        public FirstCodeFrm()
        {
            InitializeComponent();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            iID = 0;
            tbCode.Text = "";
            tbName.Text = "";
            // The form's Load event is also wired to this handler, so opening the form clears the
            // boxes and fills the grid.
            dataGridView1.DataSource = JsonConvert.DeserializeObject<DataTable>(transClient.GetFirstCode(sKey));
        }

        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives row index -1 and has no bound row to read.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataRow dr = ((DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem).Row;
            iID = int.Parse(dr["ID"].ToString());
            tbCode.Text = dr["CraftCode"].ToString();
            tbName.Text = dr["CraftCodeName"].ToString();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            FirstCodeInfo model = new FirstCodeInfo { ID = iID, CraftCode = tbCode.Text.Trim(), CraftCodeName = tbName.Text.Trim() };
            if (model.CraftCode == "" || model.CraftCodeName == "")
            {
                MessageBox.Show(AppString.sInputErr);
                return;
            }
            if (transClient.EditFirstCodeData(sKey, JsonConvert.SerializeObject(model)) == "1")
            {
                // 打样录入缓存的初检工艺下次重新获取
                UserLoginInfo.CurrentUserInfo.DtPreCraftList = null;
                // On a "1" reply, re-running the reset clears the boxes, sets iID to 0 and reloads
                // the grid with the saved change.
                BtnNew_Click(sender, e);
            }
            else
            {
                MessageBox.Show(AppString.sFail);
            }
        }
    }
}
