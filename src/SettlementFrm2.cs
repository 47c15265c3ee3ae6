using System;
using System.Data;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;

namespace CyreVik
{
    /// <summary>
    /// 结算送货: the deliveries of the tasks given a billing month, with price and amount (GetSettleDeliveryList).
    /// </summary>
    public partial class SettlementFrm2 : Form
    {
        private string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        private TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();

        public SettlementFrm2()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetData();
        }

        public void GetData()
        {
            dataGridView1.DataSource = JsonConvert.DeserializeObject<DataTable>(transClient.GetSettleDeliveryList(sKey));
        }
    }
}
