/*
 * On load, fetches the price list JSON, deserializes it into SdqPriceInfo objects and binds them
 * to the read-only grid. The grid builds its columns from the objects' public properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CyreVik.Model;
using Newtonsoft.Json;

namespace CyreVik
{
    public partial class SdqPriceFrm : Form
    {
        TransServiceRef.TransWebServiceSoapClient client = new TransServiceRef.TransWebServiceSoapClient();
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;

        public SdqPriceFrm()
        {
            InitializeComponent();
        }

        private void SdqPriceFrm_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = JsonConvert.DeserializeObject<List<SdqPriceInfo>>(client.GetSdqPriceList(sKey));
        }
    }
}
