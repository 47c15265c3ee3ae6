using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CyreVik.Dal;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using InputFun;
using Newtonsoft.Json;

namespace CyreVik
{
    /// <summary>
    /// 对账: a client's deliveries in a date range; the print numbers them (GetNumberCode) and previews the statement.
    /// </summary>
    public partial class StatementFrm : Form
    {
        /// <summary>
        /// The key is read once, when the form is built. It goes as sInputKey on every call, so a
        /// later change to the current user's key does not reach this form.
        /// </summary>
        private string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// One client serves every call this form makes. WCF can leave a client in the Faulted
        /// state after a failed call, and later calls on the same instance then throw.
        /// </summary>
        private TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();

        public StatementFrm()
        {
            InitializeComponent();
        }

        private void StatementFrm_Load(object sender, EventArgs e)
        {
            Tb_ClientDal.GetClientMethod(cbxClient, UserLoginInfo.CurrentUserInfo.DtAllClient);
            // Starts the range on the first of the current month. On the 17th, AddDays(1 - 17)
            // moves back 16 days to the 1st.
            dateTimePicker1.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetData();
        }

        public void GetData()
        {
            // SelectedItem is cast before use, so this throws when no client is picked. Both dates
            // go as yyyy-MM-dd strings, which is the form the request's dt1 and dt2 carry.
            string sResult = transClient.GetStatementListPrint2(sKey, ((ListItem)cbxClient.SelectedItem).ID,
                dateTimePicker1.Value.ToString("yyyy-MM-dd"), dateTimePicker2.Value.ToString("yyyy-MM-dd"));
            // Json.NET builds the table's columns from the JSON rows. The print button reads this
            // table back, so it has to carry a DeliveryGuid column.
            dataGridView1.DataSource = JsonConvert.DeserializeObject<DataTable>(sResult);
        }

        /// <summary>
        /// Prints the listed deliveries under one number; a configured "_tc" send layout uses the tc forms.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataTable dt = dataGridView1.DataSource as DataTable;
            // Null covers a search that never ran or gave no table. In either case nothing is
            // numbered or printed.
            if (dt == null || dt.Rows.Count == 0)
            {
                MessageBox.Show(AppString.sNoDataTitle);
                return;
            }
            // Every listed delivery goes into one comma-separated list, in grid order, so all of
            // them fall under a single number. A row without a DeliveryGuid column makes the
            // indexer throw.
            string sGuids = string.Join(",", dt.AsEnumerable().Select(r => r["DeliveryGuid"].ToString()));
            // The number returned here is the one every print form below receives.
            string sNumberCode = transClient.GetNumberCode(sKey, sGuids, "", UserLoginInfo.CurrentUserInfo.UserName);
            Form frm;
            // Contains is case-sensitive, so only a lowercase "_tc" in the send layout name picks
            // the tc forms.
            if (UserLoginInfo.CurrentUserInfo.Rdlcsend.Contains("_tc"))
            {
                // The cast gives the conditional a common type. PrintPrice must be exactly "1" to
                // get the priced form.
                frm = UserLoginInfo.CurrentUserInfo.PrintPrice == "1" ? new TaskPrintFrm_tc_price(sNumberCode, dt.Copy()) : (Form)new TaskPrintPreview_tc(sNumberCode, dt.Copy());
            }
            else
            {
                // Each form gets its own copy of the table, so changes made while printing leave
                // the grid's rows as they are.
                frm = new TaskPrintPreview_SimpleFrm(sNumberCode, dt.Copy());
            }
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }
    }
}
