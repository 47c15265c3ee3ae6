/*
 * Fills the grid with the service's type list, filtered by the two text boxes, once when the form
 * loads and again on each search click.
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
    /// 流程卡数据管理
    /// </summary>
    public partial class TypeManage : Form
    {
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// Read once when the form is built, so every call from this form sends that key.
        /// </summary>
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;

        public TypeManage()
        {
            InitializeComponent();
        }

        private void TypeManage_Load(object sender, EventArgs e)
        {
            GetData();
        }

        public void GetData()
        {
            // Filters are sent trimmed; on first load the boxes are still blank, so both go empty.
            string json = transClient.GetTypeInfoList(sKey, tbTypeValue.Text.Trim(), tbTypeName.Text.Trim());
            // The JSON reply becomes a DataTable that replaces the grid's earlier rows.
            dataGridView1.DataSource = JsonConvert.DeserializeObject<DataTable>(json);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetData();
        }
    }
}
