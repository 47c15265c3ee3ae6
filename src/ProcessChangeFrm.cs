/*
 * Replaces one craft of a task with another craft. Load binds the task's current crafts to cbxOld
 * and all crafts to cbxNew. Save sends both crafts, the task number and the old craft's list
 * position to the service. Only a reply of "1" closes the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;
using static CyreVik.ReceiveFrm;

namespace CyreVik
{
    /// <summary>
    /// 更换工艺: replaces one craft of a task (picked from its crafts) by another craft.
    /// </summary>
    public partial class ProcessChangeFrm : Form
    {
        private string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        private TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        private readonly string sTaskNo;

        /// <summary>
        /// The caption is shown in label1 above the two lists.
        /// </summary>
        public ProcessChangeFrm(string taskNo, string caption)
        {
            InitializeComponent();
            sTaskNo = taskNo;
            label1.Text = caption;
        }

        private void ProcessChangeFrm_Load(object sender, EventArgs e)
        {
            string sResult = transClient.GetTaskCraftInfo(sKey, sTaskNo);
            // An empty reply leaves cbxOld unbound, so btnSave_Click returns at its null check.
            if (!string.IsNullOrEmpty(sResult))
            {
                cbxOld.DataSource = JsonConvert.DeserializeObject<List<SelectCraftCode>>(sResult);
                cbxOld.DisplayMember = "CraftCodeName";
            }
            cbxNew.DataSource = UserLoginInfo.CurrentUserInfo.DtAllCraftList;
            // cbxNew shows CraftStyle and yields craftCode as its SelectedValue, so the save sends
            // both the code and the shown text.
            cbxNew.DisplayMember = "CraftStyle";
            cbxNew.ValueMember = "craftCode";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SelectCraftCode old = cbxOld.SelectedItem as SelectCraftCode;
            if (old == null || cbxNew.SelectedValue == null)
            {
                return;
            }
            // The old craft's position in cbxOld is sent along with its code and name, which
            // identifies which occurrence of that craft in the task is being replaced.
            string sResult = transClient.NewSettle2025_ReplaceCraftSave(sKey, cbxNew.SelectedValue.ToString(), cbxNew.Text,
                old.CraftCode, old.CraftCodeName, sTaskNo, cbxOld.SelectedIndex);
            // Any reply other than exactly "1", including an empty one, shows the failure message
            // and keeps the form open.
            if (sResult == "1")
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(AppString.sFail);
            }
        }
    }
}
