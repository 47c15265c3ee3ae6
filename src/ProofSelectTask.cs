/*
 * Lists the task rows returned by the service whose ProofNo is empty, "0" or equal to the given
 * proof, and pre-checks those already named in the incoming task-number string. The service's JSON
 * becomes a DataTable. On OK, the checked task numbers are joined with commas and written to the
 * calling ProofInputFrm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using InputFun;
using Newtonsoft.Json;

namespace CyreVik
{
    /// <summary>
    /// 选择打样关联的任务单（未关联打样或已关联本打样的任务），勾选的单号写回 ProofInputFrm.FrmSelectTaskNoList
    /// </summary>
    public partial class ProofSelectTask : Form
    {
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();

        public ProofSelectTask(int proofNo, string taskNos)
        {
            InitializeComponent();
            // Both ";" and "," are accepted as separators, so "T1;T2,T3" becomes T1, T2 and T3 for
            // the pre-check test.
            List<string> chosen = new List<string>(taskNos.Replace(";", ",").Split(','));
            DataTable dt = JsonConvert.DeserializeObject<DataTable>(transClient.GetProofTaskList(UserLoginInfo.CurrentUserInfo.EncryptStr));
            foreach (DataRow dr in dt.Rows)
            {
                string no = dr["ProofNo"].ToString();
                if (no == "" || no == "0" || no == proofNo.ToString())
                {
                    string taskNo = dr["TaskNo"].ToString();
                    // ID holds the bare task number that BtnOK_Click reads back; the visible text
                    // adds client, style and quantity; the last argument sets the initial check
                    // state.
                    checkedListBox1.Items.Add(new ListItem(taskNo, taskNo + " " + dr["ClientName"] + " " + dr["StyleName"] + " " + dr["Quantity"]), chosen.Contains(taskNo));
                }
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Numbers are collected in list order. With nothing checked, an empty string is
            // written back and the previous selection is cleared.
            List<string> list = new List<string>();
            foreach (ListItem item in checkedListBox1.CheckedItems)
            {
                list.Add(item.ID);
            }
            // Shown with ShowDialog(this) from an MDI child, Mono makes the main window the owner: the caller is its active child.
            ((ProofInputFrm)(Owner as ProofInputFrm ?? Owner.ActiveMdiChild)).FrmSelectTaskNoList = string.Join(",", list);
            Close();
        }
    }
}
