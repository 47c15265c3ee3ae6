/*
 * Shows the price quotation list in a read-only grid. The designer hooks both form Load and the
 * Search button to BtnSearch_Click, so the grid fills on open and refreshes on each click.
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
    /// 报价列表（GetPriceQuotationData）
    /// </summary>
    public partial class PriceQuotationFrm : Form
    {
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();

        public PriceQuotationFrm()
        {
            InitializeComponent();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // The service reply is a JSON array of rows, read straight into a DataTable and bound
            // as the grid source.
            dataGridView1.DataSource = JsonConvert.DeserializeObject<DataTable>(transClient.GetPriceQuotationData(UserLoginInfo.CurrentUserInfo.EncryptStr));
        }
    }
}
