/*
 * Base list form: a subclass overrides GetData to return a DataTable for its filters, and Serch
 * binds that table to the grid on load and on each Search click. Print hands the grid to
 * DataGridViewPrint with the form title and today's date. The static helpers turn service JSON
 * into tables and read IDs from ListItem combos.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using InputFun;
using Newtonsoft.Json;

namespace CyreVik
{
    /// <summary>
    /// 主窗口的列表窗口：上方查询条件（子类放入 panelFilter）、查询和打印按钮，下方列表
    /// </summary>
    public partial class ListFrm : Form
    {
        protected readonly TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        protected readonly string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;

        public ListFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按查询条件取列表数据
        /// </summary>
        protected virtual DataTable GetData()
        {
            // The base returns null, which leaves the grid empty until a subclass overrides this.
            return null;
        }

        protected static DataTable ToTable(string json)
        {
            return JsonConvert.DeserializeObject<DataTable>(json);
        }

        protected static string ID(ComboBox cb)
        {
            // Assumes the combo holds ListItem objects and has a selected item.
            return ((ListItem)cb.SelectedItem).ID;
        }

        /// <summary>
        /// 司机下拉列表（UserLoginInfo.DtDriver）
        /// </summary>
        protected static void FillDriver(ComboBox cb)
        {
            // The first item has an empty ID and is selected at the end, so ID() returns "" until
            // the user picks a driver.
            cb.Items.Add(new ListItem("", AppString.sDriverTitle));
            foreach (DataRow dr in UserLoginInfo.CurrentUserInfo.DtDriver.Rows)
            {
                cb.Items.Add(new ListItem(dr["employeeGuid"].ToString(), dr["employeeName"].ToString()));
            }
            cb.SelectedIndex = 0;
        }

        public void Serch()
        {
            dataGridView1.DataSource = GetData();
        }

        private void ListFrm_Load(object sender, EventArgs e)
        {
            Serch();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Serch();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            new DataGridViewPrint(dataGridView1, Text, DateTime.Now.ToString("yyyy-MM-dd")).Print();
        }
    }
}
