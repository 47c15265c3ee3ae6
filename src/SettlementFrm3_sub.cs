using System;
using System.Data;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;

namespace CyreVik
{
    /// <summary>
    /// 月结单详情: the month's delivery detail of one client (the settlement detail rows of that billing month).
    /// </summary>
    public partial class SettlementFrm3_sub : Form
    {
        private string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        private TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        private readonly string sYM;
        private readonly string sClientName;

        public SettlementFrm3_sub(string ym, string clientName)
        {
            InitializeComponent();
            sYM = ym;
            sClientName = clientName;
            Text = clientName + " " + ym + " 月结单详情";
        }

        private void SettlementFrm3_sub_Load(object sender, EventArgs e)
        {
            // The client is found by name, and single quotes are doubled to keep the Select
            // expression valid. When names repeat, the first row's ClientGuid is used.
            DataRow[] rows = UserLoginInfo.CurrentUserInfo.DtAllClient.Select("ClientName='" + sClientName.Replace("'", "''") + "'");
            // An unknown name or an empty ym leaves the grid empty without a service call.
            if (rows.Length == 0 || string.IsNullOrEmpty(sYM))
            {
                return;
            }
            string sResult = transClient.NewSettle2025_GetGroupListYM(sKey, rows[0]["ClientGuid"].ToString(), sYM, 0, 0);
            dataGridView1.DataSource = JsonConvert.DeserializeObject<DataTable>(sResult);
        }
    }
}
