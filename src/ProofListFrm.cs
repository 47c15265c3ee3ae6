/*
 * Lists proofs filtered by client, keyword and date range, and opens the proof under a
 * double-clicked row as an MDI child. sData keeps the raw JSON of the last reply, so a row can be
 * mapped back to its full proof object. Query and OpenForm are virtual, so a subclass can change
 * the service call and the form opened while reusing the grid flow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CyreVik.Dal;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;

namespace CyreVik
{
    /// <summary>
    /// 打样列表：按客户、关键字、日期查询（GetProofList），双击打开打样录入
    /// </summary>
    public partial class ProofListFrm : Form
    {
        protected TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        protected string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// Raw JSON of the last reply; it starts as an empty array.
        /// </summary>
        string sData = "[]";

        public ProofListFrm()
        {
            InitializeComponent();
            Tb_ClientDal.GetClientMethod(cbxClient, UserLoginInfo.CurrentUserInfo.DtAllClient);
            dtpStart.Value = DateTime.Today.AddMonths(-1);
        }

        /// <summary>
        /// Takes the keyword first, while Query takes the client guid first, so the two are swapped
        /// here.
        /// </summary>
        public void GetData(string keyWord, string clientGuid)
        {
            sData = Query(clientGuid, keyWord, dtpStart.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.ToString("yyyy-MM-dd"));
            dataGridView1.DataSource = JsonConvert.DeserializeObject<DataTable>(sData);
        }

        public void GetData()
        {
            GetData(tbKeyWord.Text.Trim(), ((InputFun.ListItem)cbxClient.SelectedItem).ID);
        }

        protected virtual string Query(string clientGuid, string keyWord, string start, string end)
        {
            return transClient.GetProofList(sKey, clientGuid, keyWord, start, end);
        }

        /// <summary>The proof of a row, as the reply holds it.</summary>
        protected ProofingInfo Proof(DataRow row)
        {
            // The row's position in its table picks the entry from a fresh parse of sData. For
            // example, the third row gives index 2. Sorting the grid changes only the view, not
            // the table's Rows order, so the index still matches the reply.
            return JsonConvert.DeserializeObject<List<ProofingInfo>>(sData)[row.Table.Rows.IndexOf(row)];
        }

        protected virtual Form OpenForm(DataRow row)
        {
            ProofingInfo proof = Proof(row);
            return new ProofInputFrm(proof, proof.TaskNoList);
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // With a DataTable source, DataBoundItem is a DataRowView, and its Row is what
            // OpenForm receives.
            Form frm = OpenForm(((DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem).Row);
            // The new form shares this form's MDI parent and is shown modelessly.
            frm.MdiParent = MdiParent;
            frm.Show();
        }
    }
}
