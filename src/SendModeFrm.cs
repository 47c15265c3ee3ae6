/*
 * Lists the style and craft combinations the service returns for the client chosen in the combo
 * box. It opens SendModeSubFrm either empty, for a new combination, or filled from a
 * double-clicked row. rrDt keeps one fixed set of columns and stays bound to the grid, and each
 * search only swaps its rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CyreVik.Dal;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using InputFun;
using Newtonsoft.Json;

namespace CyreVik
{
    /// <summary>
    /// 一步到位加工单: a client's earlier style and craft combinations (rrDt); a row, or the new button, opens
    /// SendModeSubFrm for that client.
    /// </summary>
    public partial class SendModeFrm : Form
    {
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        readonly string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// styleGuid, styleName, sendCraftStyle, codeList, unitPrice, cList; SendModeSubFrm adds each new combination at the top.
        /// </summary>
        public DataTable rrDt = new DataTable();

        public SendModeFrm()
        {
            InitializeComponent();
            // The grid is bound right after this, so it shows these six columns in this order.
            foreach (string col in new[] { "styleGuid", "styleName", "sendCraftStyle", "codeList", "unitPrice", "cList" })
                rrDt.Columns.Add(col);
            dataGridView1.DataSource = rrDt;
        }

        private void SendModeFrm_Load(object sender, EventArgs e)
        {
            Tb_ClientDal.GetClientMethod(cbClient, UserLoginInfo.CurrentUserInfo.DtAllClient);
        }

        public void GetData()
        {
            // Rows are cleared before the client check, so with no client chosen the grid ends up
            // empty instead of showing the last client's rows.
            rrDt.Rows.Clear();
            ListItem client = (ListItem)cbClient.SelectedItem;
            if (client == null || string.IsNullOrEmpty(client.ID))
                return;
            DataTable dt = JsonConvert.DeserializeObject<DataTable>(transClient.GetCraftStylebyClient(sKey, client.ID));
            // Rows are copied into rrDt instead of binding the server table, so the grid keeps its
            // binding and columns.
            foreach (DataRow dr in dt.Rows)
                rrDt.ImportRow(dr);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ListItem client = (ListItem)cbClient.SelectedItem;
            if (client == null || string.IsNullOrEmpty(client.ID))
            {
                MessageBox.Show(AppString.sSelectClient);
                return;
            }
            new SendModeSubFrm(client.ID, client.Name).ShowDialog(this);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ListItem client = (ListItem)cbClient.SelectedItem;
            // RowIndex is -1 for the column header, which has no row to open.
            if (e.RowIndex < 0 || client == null || string.IsNullOrEmpty(client.ID))
                return;
            // The grid shows rrDt's DefaultView, so the row is read through that view; after a
            // column sort, the grid index no longer matches rrDt.Rows.
            DataRow dr = rrDt.DefaultView[e.RowIndex].Row;
            new SendModeSubFrm(client.ID, client.Name, dr["styleGuid"].ToString(), dr["styleName"].ToString(), dr["sendCraftStyle"].ToString(),
                dr["codeList"].ToString(), dr["unitPrice"].ToString(), dr["cList"].ToString()).ShowDialog(this);
        }
    }
}
