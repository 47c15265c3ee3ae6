/*
 * Shows dated readings from a SOAP service in a grid for a chosen date range, lets the user save
 * one edited row back, and lets the user rename six column headers. Loading and searching both go
 * through BindData, which fetches JSON for the two picker dates, puts an extra row at the top and
 * moves the end picker to that row's date. Clicking the button column parses the clicked row,
 * builds JSON by hand, asks for confirmation, calls SdqUpdate, then rebinds from the first day of
 * the current month. The client and sKey fields are shared by both service calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using CyreVik.Model;
using CyreVik.TransServiceRef;

namespace CyreVik
{
    public partial class SdqFrm : Form
    {
        /// <summary>
        /// One service client is created with the form and reused for every fetch and update.
        /// </summary>
        TransWebServiceSoapClient client = new TransWebServiceSoapClient();
        /// <summary>
        /// The key is read once, when the form is built, and passed as the first argument of each
        /// service call.
        /// </summary>
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;

        public SdqFrm()
        {
            InitializeComponent();

            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
            // Any culture name containing "zh", such as "zh-CN", gets the Chinese button caption;
            // every other culture gets "Update". This replaces the caption the designer set.
            if (!ci.Name.Contains("zh"))
            {
                Cupdate.Text = "Update";
            }
            else
            {
                Cupdate.Text = "更新";
            }
        }

        private void SdqFrm_Load(object sender, EventArgs e)
        {
            // The start picker moves to day 1 of the current month, keeping the month and year.
            // The end picker keeps its value here, and BindData then overwrites it.
            dateTimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime dt1 = dateTimePicker1.Value;
            DateTime dt2 = dateTimePicker2.Value;
            BindData(dt1, dt2);
        }

        private void BindData(DateTime dt1, DateTime dt2)
        {
            // Clearing the source and turning off auto-generation means the new list binds only to
            // the designer's columns, matched by DataPropertyName.
            dataGridView1.DataSource = null;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.RowTemplate.Height = 40;

            string js = client.GetSdqList(sKey, dt1, dt2);

            // The service returns JSON text, which is turned into the list of rows shown in the
            // grid.
            List<SdqInfo> SdqList = JsonConvert.DeserializeObject<List<SdqInfo>>(js);
            List<SdqInfo> NewSdqList = new List<SdqInfo>();
            SdqInfo sinfo = new SdqInfo();
            // A new row always goes first, with every reading set to 1. When records come back,
            // its date is one day after the first returned record: a first record dated the 10th
            // gives the 11th. With no records, it is dated now.
            if (SdqList.Count > 0)
            {
                sinfo.InputDay = SdqList[0].InputDay.AddDays(1);
                sinfo.Ac_0 = 1;
                sinfo.Ac_1 = 1;
                sinfo.Ac_2 = 1;
                sinfo.Steam_0 = 1;
                sinfo.Water_0 = 1;
                sinfo.Water_1 = 1;
                sinfo.Water_2 = 1;
                NewSdqList.Add(sinfo);
                NewSdqList.AddRange(SdqList);
            }
            else
            {
                sinfo.InputDay = DateTime.Now;
                sinfo.Ac_0 = 1;
                sinfo.Ac_1 = 1;
                sinfo.Ac_2 = 1;
                sinfo.Steam_0 = 1;
                sinfo.Water_0 = 1;
                sinfo.Water_1 = 1;
                sinfo.Water_2 = 1;
                NewSdqList.Add(sinfo);
            }

            // The end picker takes the new row's date, so the next search with unchanged pickers
            // reaches up to that day.
            dateTimePicker2.Value = sinfo.InputDay;
            dataGridView1.DataSource = NewSdqList;

            // SdqTitle holds '|'-separated names. "A|B|C|D|E|F" puts A to C on columns 2 to 4 and
            // D to F on columns 6 to 8, so column 5 (Steam_0) keeps its header. The string needs
            // at least six parts.
            if (!string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.SdqTitle))
            {
                string[] sArray = UserLoginInfo.CurrentUserInfo.SdqTitle.Split('|');
                dataGridView1.Columns[2].HeaderText = sArray[0];
                dataGridView1.Columns[3].HeaderText = sArray[1];
                dataGridView1.Columns[4].HeaderText = sArray[2];
                dataGridView1.Columns[6].HeaderText = sArray[3];
                dataGridView1.Columns[7].HeaderText = sArray[4];
                dataGridView1.Columns[8].HeaderText = sArray[5];
            }
        }

        /// <summary>
        /// Search uses both pickers as they stand, including the end date BindData set last time.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DateTime dt1 = dateTimePicker1.Value;
            DateTime dt2 = dateTimePicker2.Value;

            BindData(dt1, dt2);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row and column come from CurrentCell, not from e. Column 9 is the Update button
            // column. Clicks on any other column do nothing.
            int iRow = dataGridView1.CurrentCell.RowIndex;
            int icol = dataGridView1.CurrentCell.ColumnIndex;
            if (icol == 9)
            {
                decimal _INPUT_1 = 0;
                decimal _INPUT_2 = 0;
                decimal _INPUT_3 = 0;
                decimal _INPUT_4 = 0;
                decimal _INPUT_5 = 0;
                decimal _INPUT_6 = 0;
                decimal _INPUT_7 = 0;

                if (iRow + 1 < dataGridView1.Rows.Count)
                {
                    DataGridViewRow dr1 = dataGridView1.Rows[iRow + 1];
                    _INPUT_1 = decimal.Parse(dr1.Cells[2].Value.ToString());
                    _INPUT_2 = decimal.Parse(dr1.Cells[3].Value.ToString());
                    _INPUT_3 = decimal.Parse(dr1.Cells[4].Value.ToString());
                    _INPUT_4 = decimal.Parse(dr1.Cells[5].Value.ToString());

                    _INPUT_5 = decimal.Parse(dr1.Cells[6].Value.ToString());
                    _INPUT_6 = decimal.Parse(dr1.Cells[7].Value.ToString());
                    _INPUT_7 = decimal.Parse(dr1.Cells[8].Value.ToString());
                }

                DataGridViewRow dr = dataGridView1.Rows[iRow];

                // The ID and date are read without a try block, unlike the reading cells below.
                int iID = int.Parse(dr.Cells[1].Value.ToString());
                string sdate = dr.Cells[0].Value.ToString();

                // Cells 2 to 8 are each parsed on their own. On the first failure, the message
                // shows the zero-based row index followed by AppString.sRow and
                // AppString.sInputErr, and nothing is sent.
                string aa1 = dr.Cells[2].Value.ToString();
                decimal _INPUT_8 = 0;
                try
                {
                    _INPUT_8 = decimal.Parse(aa1);
                }
                catch
                {
                    MessageBox.Show(iRow.ToString() + AppString.sRow + AppString.sInputErr);
                    return;
                }

                string aa2 = dr.Cells[3].Value.ToString();
                decimal _INPUT_9 = 0;
                try
                {
                    _INPUT_9 = decimal.Parse(aa2);
                }
                catch
                {
                    MessageBox.Show(iRow.ToString() + AppString.sRow + AppString.sInputErr);
                    return;
                }

                string aa3 = dr.Cells[4].Value.ToString();
                decimal _INPUT_10 = 0;
                try
                {
                    _INPUT_10 = decimal.Parse(aa3);
                }
                catch
                {
                    MessageBox.Show(iRow.ToString() + AppString.sRow + AppString.sInputErr);
                    return;
                }

                string aa4 = dr.Cells[5].Value.ToString();
                decimal _INPUT_11 = 0;
                try
                {
                    _INPUT_11 = decimal.Parse(aa4);
                }
                catch
                {
                    MessageBox.Show(iRow.ToString() + AppString.sRow + AppString.sInputErr);
                    return;
                }

                string aa5 = dr.Cells[6].Value.ToString();
                decimal _INPUT_12 = 0;
                try
                {
                    _INPUT_12 = decimal.Parse(aa5);
                }
                catch
                {
                    MessageBox.Show(iRow.ToString() + AppString.sRow + AppString.sInputErr);
                    return;
                }

                string aa6 = dr.Cells[7].Value.ToString();
                decimal _INPUT_13 = 0;
                try
                {
                    _INPUT_13 = decimal.Parse(aa6);
                }
                catch
                {
                    MessageBox.Show(iRow.ToString() + AppString.sRow + AppString.sInputErr);
                    return;
                }

                string aa7 = dr.Cells[8].Value.ToString();
                decimal _INPUT_14 = 0;
                try
                {
                    _INPUT_14 = decimal.Parse(aa7);
                }
                catch
                {
                    MessageBox.Show(iRow.ToString() + AppString.sRow + AppString.sInputErr);
                    return;
                }

                // The JSON is built by hand. The water readings and the date go in as strings,
                // while steam and ac_0..ac_2 go in as bare numbers. Each reading is the value
                // decimal.Parse read above, written with the invariant culture's decimal point,
                // for example "12.5". The key casing here follows the column property names.
                string sjs;
                sjs = "{";
                sjs += "\"ID\":\"" + iID.ToString() + "\",";
                // The date is the cell value's ToString(), so its text follows the current
                // culture's date format.
                sjs += "\"InputDay\":\"" + sdate + "\",";
                sjs += "\"Water_0\":\"" + _INPUT_8.ToString(CultureInfo.InvariantCulture) + "\",";
                sjs += "\"Water_1\":\"" + _INPUT_9.ToString(CultureInfo.InvariantCulture) + "\",";
                sjs += "\"Water_2\":\"" + _INPUT_10.ToString(CultureInfo.InvariantCulture) + "\",";
                sjs += "\"Steam_0\":" + _INPUT_11.ToString(CultureInfo.InvariantCulture) + ",";
                sjs += "\"ac_0\":" + _INPUT_12.ToString(CultureInfo.InvariantCulture) + ",";
                sjs += "\"ac_1\":" + _INPUT_13.ToString(CultureInfo.InvariantCulture) + ",";
                sjs += "\"ac_2\":" + _INPUT_14.ToString(CultureInfo.InvariantCulture);
                sjs += @"}";

                MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
                // Cancel leaves before the update and the refresh, so the user's unsaved grid
                // edits stay on screen.
                DialogResult result = MessageBox.Show(AppString.sSaveConfirm, AppString.sSaveTitle, messButton);
                if (result == DialogResult.OK)
                {
                    client.SdqUpdate(sKey, sjs);
                }
                else
                {
                    return;
                }

                // After a save, the start date goes back to the first of the month while the end
                // date is kept. BindData then fetches again and adds a new top row.
                dateTimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                DateTime dt1 = dateTimePicker1.Value;
                DateTime dt2 = dateTimePicker2.Value;
                BindData(dt1, dt2);
            }
        }

        private void btnTitle_Click(object sender, EventArgs e)
        {
            // The title dialog stays on top. Only OK triggers a reread of SdqTitle, which uses the
            // same six-part column mapping as BindData.
            SdqSetTitle fm = new SdqSetTitle();
            fm.TopMost = true;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.SdqTitle))
                {
                    string[] sArray = UserLoginInfo.CurrentUserInfo.SdqTitle.Split('|');
                    dataGridView1.Columns[2].HeaderText = sArray[0];
                    dataGridView1.Columns[3].HeaderText = sArray[1];
                    dataGridView1.Columns[4].HeaderText = sArray[2];
                    dataGridView1.Columns[6].HeaderText = sArray[3];
                    dataGridView1.Columns[7].HeaderText = sArray[4];
                    dataGridView1.Columns[8].HeaderText = sArray[5];
                }
            }
        }
    }
}
