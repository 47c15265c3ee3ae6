/*
 * Shows cash classes read-only. On load it asks the web service for them with the current user's
 * key, deserializes the JSON into CashClassInfo objects and binds the list directly to the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CyreVik.Model;
using Newtonsoft.Json;

namespace CyreVik
{
    public partial class CashClassFrm : Form
    {
        TransServiceRef.TransWebServiceSoapClient client = new TransServiceRef.TransWebServiceSoapClient();
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;

        public CashClassFrm()
        {
            InitializeComponent();
        }

        private void CashClassFrm_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = JsonConvert.DeserializeObject<List<CashClassInfo>>(client.GetCashClass(sKey));
        }
    }
}
