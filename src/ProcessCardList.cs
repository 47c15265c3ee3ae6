/*
 * Lists process cards in a grid, filtered by card type, keyword, date range and client. Load fills
 * the type and client lists, sets the start date a month back and runs the first search. The
 * search button runs the same query again. Edit and print open a modal dialog for the card whose
 * keyId is in the current grid row.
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
    /// 流程卡列表
    /// </summary>
    public partial class ProcessCardList : Form
    {
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;

        public ProcessCardList()
        {
            InitializeComponent();
        }

        private void ProcessCardList_Load(object sender, EventArgs e)
        {
            DataTable dt = JsonConvert.DeserializeObject<DataTable>(transClient.GetTypeInfoList(sKey, "流程卡类型", ""));
            // The empty first entry means cbType.Text can be sent as an empty string, which it is
            // until a type is picked, because no index is selected here.
            cbType.Items.Add("");
            foreach (DataRow dr in dt.Rows)
            {
                cbType.Items.Add(dr["typeName"].ToString());
            }
            Tb_ClientDal.GetClientMethod(cbClient, UserLoginInfo.CurrentUserInfo.DtAllClient);
            dtpBegin.Value = DateTime.Today.AddMonths(-1);
            Serch();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public void Serch()
        {
            // Needs a selected client item; its ListItem ID is the client guid sent to the
            // service.
            string clientGuid = ((ListItem)cbClient.SelectedItem).ID;
            string json = transClient.GetProcessDataDetailedList(sKey, cbType.Text, tbKeyWord.Text.Trim(), dtpBegin.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.ToString("yyyy-MM-dd"), clientGuid);
            dataGridView1.DataSource = JsonConvert.DeserializeObject<DataTable>(json);
        }

        private int CurrentKeyId()
        {
            // Returns 0 when there is no current row, for example after an empty result, so edit
            // and print then do nothing.
            return dataGridView1.CurrentRow == null ? 0 : Convert.ToInt32(dataGridView1.CurrentRow.Cells["keyId"].Value);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Serch();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (CurrentKeyId() > 0)
            {
                // The dialog is modal, and the grid is not requeried when it closes.
                new ProcessCardInput(CurrentKeyId()).ShowDialog();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (CurrentKeyId() > 0)
            {
                new ProcessCardPrintFrm(CurrentKeyId()).ShowDialog();
            }
        }
    }
}
