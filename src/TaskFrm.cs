using System;
using System.Data;
using System.Windows.Forms;
using CyreVik.Dal;
using CyreVik.Model;
using InputFun;

namespace CyreVik
{
    /// <summary>
    /// 任务管理：工单列表（分页），分堆打印与大货图片
    /// </summary>
    public partial class TaskFrm : ListFrm
    {
        public TaskFrm()
        {
            InitializeComponent();
            // The client and mode lists are filled before the tou and driver combos, and all of
            // them before any query can run.
            Tb_ClientDal.GetClientMethod(cbClient, UserLoginInfo.CurrentUserInfo.DtAllClient);
            UserLoginInfo.GetModeMethod(cbMode, 0);
            foreach (string s in AppString.lstTou)
            {
                // Each entry is split at ':' into an ID and a label. An entry with no colon throws
                // IndexOutOfRangeException, and any text after a second colon is dropped.
                cbTou.Items.Add(new ListItem(s.Split(':')[0], s.Split(':')[1]));
            }
            // GetData parses this combo's value with int.Parse, so a selection has to exist before
            // the first query. An empty lstTou makes this assignment throw.
            cbTou.SelectedIndex = 0;
            FillDriver(cbReceive);
            // Overwrites the first driver entry with an empty-ID entry labelled with the consignee
            // title. The list must therefore hold at least one item after FillDriver.
            cbReceive.Items[0] = new ListItem("", AppString.sConsigneeTitle);
            FillDriver(cbSend);
            // Same replacement for the sender list, with the sender title.
            cbSend.Items[0] = new ListItem("", AppString.sSenderTitle);
            // The default range runs from one month before today.
            dtpBegin.Value = DateTime.Today.AddMonths(-1);
        }

        protected override DataTable GetData()
        {
            // Pages are fixed at 50 rows, and nudPage's decimal is cast to int. An unchecked
            // second date picker sends an empty string in place of a date. int.Parse throws
            // FormatException when the tou value is not an integer.
            return ToTable(transClient.GetTaskList_Page(sKey, tbTaskNo.Text.Trim(), ID(cbClient), ID(cbMode), dtpBegin.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.ToString("yyyy-MM-dd"),
                ID(cbReceive), ID(cbSend), dtpBegin1.Checked ? dtpBegin1.Value.ToString("yyyy-MM-dd") : "", dtpEnd1.Checked ? dtpEnd1.Value.ToString("yyyy-MM-dd") : "",
                int.Parse(ID(cbTou)), (int)nudPage.Value, 50));
        }

        private void btnPart_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or nothing is focused.
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null)
            {
                MessageBox.Show(AppString.sSelectTaskTitle);
                return;
            }
            // The row must carry TaskNo, Quantity and ID columns. A DBNull Quantity makes
            // Convert.ToInt32 throw InvalidCastException, and a null TaskNo or ID makes ToString
            // throw.
            new TaskPartFrm(row.Cells["TaskNo"].Value.ToString(), Convert.ToInt32(row.Cells["Quantity"].Value), row.Cells["ID"].Value.ToString()).ShowDialog(this);
        }

        private void btnPic_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null)
            {
                MessageBox.Show(AppString.sSelectTaskTitle);
                return;
            }
            // Task number and client name travel as one string joined by '|'. The two can only be
            // told apart if neither value contains '|'.
            new UploadTaskPicFrm(row.Cells["TaskNo"].Value + "|" + row.Cells["ClientName"].Value).ShowDialog(this);
        }
    }
}
