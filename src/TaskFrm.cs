using System;
using System.Data;
using System.Windows.Forms;
using CyreVik.Dal;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using InputFun;
using Newtonsoft.Json;

namespace CyreVik
{
    /// <summary>
    /// 任务管理：工单列表（分页），分堆打印与大货图片
    /// </summary>
    public partial class TaskFrm : Form
    {
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        int pageIndex = 1;
        const int pageSize = 50;

        public TaskFrm()
        {
            InitializeComponent();
        }

        private void TaskFrm_Load(object sender, EventArgs e)
        {
            Tb_ClientDal.GetClientMethod(cbClient, UserLoginInfo.CurrentUserInfo.DtAllClient);
            UserLoginInfo.GetModeMethod(cbMode, 0);
            GetDriverMethod(cbReceive, AppString.sConsigneeTitle);
            GetDriverMethod(cbSend, AppString.sSenderTitle);
            foreach (string s in AppString.lstTou)
            {
                cbTou.Items.Add(new ListItem(s.Split(':')[0], s.Split(':')[1]));
            }
            cbTou.SelectedIndex = 0;
            dtpBegin.Value = DateTime.Today.AddMonths(-1);
            Serch();
        }

        private void GetDriverMethod(ComboBox cbx, string title)
        {
            cbx.Items.Add(new ListItem("", title));
            foreach (DataRow dr in UserLoginInfo.CurrentUserInfo.DtDriver.Rows)
            {
                cbx.Items.Add(new ListItem(dr["employeeGuid"].ToString(), dr["employeeName"].ToString()));
            }
            cbx.SelectedIndex = 0;
        }

        /// <summary>
        /// 查询当前页
        /// </summary>
        public void Serch()
        {
            string json = transClient.GetTaskList_Page(sKey, tbTaskNo.Text.Trim(), ((ListItem)cbClient.SelectedItem).ID, ((ListItem)cbMode.SelectedItem).ID,
                dtpBegin.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.ToString("yyyy-MM-dd"), ((ListItem)cbReceive.SelectedItem).ID, ((ListItem)cbSend.SelectedItem).ID,
                dtpBegin1.Checked ? dtpBegin1.Value.ToString("yyyy-MM-dd") : "", dtpEnd1.Checked ? dtpEnd1.Value.ToString("yyyy-MM-dd") : "",
                int.Parse(((ListItem)cbTou.SelectedItem).ID), pageIndex, pageSize);
            DataTable dt = JsonConvert.DeserializeObject<DataTable>(json);
            dataGridView1.DataSource = dt;
            lblPage.Text = pageIndex.ToString();
            btnPrev.Enabled = pageIndex > 1;
            btnNext.Enabled = dt.Rows.Count == pageSize;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            pageIndex = 1;
            Serch();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            pageIndex--;
            Serch();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            pageIndex++;
            Serch();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            new DataGridViewPrint(dataGridView1, Text, dtpBegin.Value.ToString("yyyy-MM-dd") + " ~ " + dtpEnd.Value.ToString("yyyy-MM-dd")).Print();
        }

        private void btnPart_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null)
            {
                MessageBox.Show(AppString.sSelectTaskTitle);
                return;
            }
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
            new UploadTaskPicFrm(row.Cells["TaskNo"].Value + "|" + row.Cells["ClientName"].Value).ShowDialog(this);
        }
    }
}
