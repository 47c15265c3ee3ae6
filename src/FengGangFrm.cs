/*
 * Fetches the user's batch list from the web service only when Search is clicked, deserializes the
 * JSON into FengGangInfo objects and binds them to the grid, so the grid stays empty until the
 * first click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;

namespace CyreVik
{
    /// <summary>
    /// 分缸: the washing batches a task's quantity was divided into (GetFengGangMain).
    /// </summary>
    public partial class FengGangFrm : Form
    {
        private string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        private TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();

        public FengGangFrm()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetData();
        }

        public void GetData()
        {
            // Each call replaces the grid's data source with a freshly fetched list.
            dataGridView1.DataSource = JsonConvert.DeserializeObject<List<FengGangInfo>>(transClient.GetFengGangMain(sKey));
        }
    }
}
