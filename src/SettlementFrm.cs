/*
 * Queries the service for priced tasks between two dates for one client and a keyword, and shows
 * the returned JSON table in the grid.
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
    /// 结算: the tasks received in a date range with their price and amount (GetTasktoPrice).
    /// </summary>
    public partial class SettlementFrm : Form
    {
        private string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        private TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();

        public SettlementFrm()
        {
            InitializeComponent();
        }

        private void SettlementFrm_Load(object sender, EventArgs e)
        {
            Tb_ClientDal.GetClientMethod(cbxClient, UserLoginInfo.CurrentUserInfo.DtAllClient);
            // Sets the start date to the first of the current month: on the 17th, AddDays(1 - 17)
            // moves back 16 days to the 1st.
            dateTimePicker1.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetData();
        }

        public void GetData()
        {
            // Dates are sent as yyyy-MM-dd, and each search replaces the grid's data source.
            string sResult = transClient.GetTasktoPrice(sKey, dateTimePicker1.Value.ToString("yyyy-MM-dd"), dateTimePicker2.Value.ToString("yyyy-MM-dd"),
                ((ListItem)cbxClient.SelectedItem).ID, tbKeyWord.Text.Trim());
            dataGridView1.DataSource = JsonConvert.DeserializeObject<DataTable>(sResult);
        }
    }
}
