/*
 * Loads settlement data per year-month and client from a SOAP service into a grid. The user can
 * edit compensation, discount and reason on those rows, and each edit is written back through the
 * same service. Loading fills the year-month list, choosing a month loads that month's delivery
 * clients, and the query button builds the grid table. That table gets a derived net amount per
 * row, a fixed column order, a total row and display column names. Later handlers address cells by
 * position, so they rely on that order and on the total row staying last. A context menu sums
 * selected amount cells or opens a detail window for the current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CyreVik.Dal;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;
using InputFun;

namespace CyreVik
{
    /// <summary>
    /// 一站式退补款处理窗口（按年月客户分组显示）
    /// </summary>
    public partial class SettlementFrm3 : Form
    {
        /// <summary>
        /// Taken from the logged-in user once, when the form is created, and passed as the first
        /// argument of every service call on this form.
        /// </summary>
        private string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// One SOAP client is created per form and shared by the month lookup, the query and every
        /// cell update.
        /// </summary>
        private TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        public SettlementFrm3()
        {
            InitializeComponent();
        }

        #region  控件事件

        private void cbxYM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cast straight to ListItem, so every item in cbxYM must be a ListItem, as GetYMMethod
            // ensures.
            ListItem li = (ListItem)cbxYM.SelectedItem;
            string strYm = string.Empty;
            if (li != null)
            {
                strYm = li.ID;
            }

            // An empty ID, as on the placeholder item, skips the service call and leaves cbxClient
            // as it was.
            if (!string.IsNullOrEmpty(strYm))
            {
                string jsonStr = transClient.SettlementClientDeliveryPrintList(sKey, strYm);//取当月客户送货列表
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(jsonStr);

                // The month's delivery list and cbxClient go to
                // Tb_ClientDal.GetDeliveryClientMethod, which uses them to fill the client
                // choices.
                Tb_ClientDal.GetDeliveryClientMethod(cbxClient, dt);
            }
        }
        /// <summary>
        /// 年月
        /// </summary>
        /// <param name="cbx"></param>
        private void GetYMMethod(ComboBox cbx)
        {
            // Clearing and adding a placeholder first keeps index 0 as the "please select" entry
            // on every reload.
            cbx.Items.Clear();
            cbx.Items.Add(new ListItem("", AppString.sSelectPlease));
            
            DateTime dt;
            DateTime selectnecessaryTime;
            // Produces 25 entries, newest first, starting three months ahead of the current month
            // and ending 21 months before it; with i = 0 the entry is now + 3 months, with i = 24
            // it is now − 21 months.
            for (int i = 0; i < 25; i++)
            {
                dt = DateTime.Now;
                dt = dt.AddMonths(3);
                selectnecessaryTime = dt.AddMonths(-i);
                cbx.Items.Add(new ListItem(selectnecessaryTime.ToString("yyyy-MM"), selectnecessaryTime.ToString("yyyy-MM")));
            }
            // Selecting index 0 raises cbxYM_SelectedIndexChanged on the placeholder, which does
            // nothing because its ID is empty.
            cbx.SelectedIndex = 0;
        }
        private void SettlementFrm3_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Filling the year-month list here triggers the first SelectedIndexChanged, so the
            // form must be loaded before months can be chosen.
            GetYMMethod(cbxYM);///年月
        }
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Because this handler is attached, the grid does not show its default error dialog;
            // for any row that is not the new-row placeholder the event is cancelled.
            if (dataGridView1.Rows[e.RowIndex].IsNewRow) { return; }
            e.Cancel = true;
        }
        #endregion


        #region 数据

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The query runs directly on the UI thread, so the form waits for the service reply.
            ThreadProcSafe();
        }
        private void ThreadProcSafe()
        {
            ListItem li = (ListItem)cbxYM.SelectedItem;
            string strYm = string.Empty;
            if (li != null)
            {
                strYm = li.ID;
            }
            ListItem li2 = (ListItem)cbxClient.SelectedItem;
            string strClient = string.Empty;
            // A client chosen from the list takes priority; otherwise the trimmed text box value
            // is sent, which may be empty.
            if (li2 != null && !string.IsNullOrEmpty(li2.ID))
            {
                strClient = li2.Name;
            }
            else
            {
                strClient = tbClientName.Text.Trim();
            }

            string jsonStr = transClient.GetSettleDeliveryHandleGroupList(sKey, strClient, strYm);
            DataTable dtSource = JsonConvert.DeserializeObject<DataTable>(jsonStr);
            // A null or empty result clears the grid instead of building the table.
            if (dtSource != null && dtSource.Rows.Count > 0)
            {
                dtSource.Columns.Remove("settlementYear");
                dtSource.Columns.Remove("settlementMonth");
                // Added with no type, so it is a string column; net values are stored as text and
                // parsed back below.
                dtSource.Columns.Add("lastAmount");//净总值

                Int32 totalQuantity = 0, totalRealSend = 0;
                decimal totalAmount = 0, totalIndemnityAmount = 0, totalDiscountAmount = 0, totalLastAmount = 0;
                // Blank cells count as zero in both the row and the totals, but a non-numeric
                // value makes Parse throw, and nothing here catches it.
                foreach (DataRow row in dtSource.Rows)
                {
                    if (!string.IsNullOrEmpty(row["quantity"].ToString()))
                    {
                        totalQuantity += Int32.Parse(row["quantity"].ToString());
                    }
                    if (!string.IsNullOrEmpty(row["RealSend"].ToString()))
                    {
                        totalRealSend += Int32.Parse(row["RealSend"].ToString());
                    }
                    decimal amount = 0;
                    if (!string.IsNullOrEmpty(row["amount"].ToString()))
                    {
                        amount = decimal.Parse(row["amount"].ToString());
                        totalAmount += decimal.Parse(row["amount"].ToString());
                    }
                    decimal IndemnityAmount = 0;
                    if (!string.IsNullOrEmpty(row["IndemnityAmount"].ToString()))
                    {
                        IndemnityAmount = decimal.Parse(row["IndemnityAmount"].ToString());
                        totalIndemnityAmount += decimal.Parse(row["IndemnityAmount"].ToString());
                    }
                    decimal DiscountAmount = 0;
                    if (!string.IsNullOrEmpty(row["DiscountAmount"].ToString()))
                    {
                        DiscountAmount = decimal.Parse(row["DiscountAmount"].ToString());
                        totalDiscountAmount += decimal.Parse(row["DiscountAmount"].ToString());
                    }
                    // Net = amount − compensation − discount, for example 1000 − 50 − 20 = 930,
                    // written as text into the new column.
                    row["lastAmount"] = amount - IndemnityAmount - DiscountAmount;
                    totalLastAmount += decimal.Parse(row["lastAmount"].ToString());
                }
                //列顺序
                dtSource.Columns["settlementYM"].SetOrdinal(0);
                // These ordinals fix the positions that DataBindingComplete, CellEndEdit, the sum
                // menu and the view menu read by index: 2 net, 5 amount, 6 compensation, 7
                // discount, 8 reason, 9 client GUID.
                dtSource.Columns["clientName"].SetOrdinal(1);
                dtSource.Columns["lastAmount"].SetOrdinal(2);
                dtSource.Columns["quantity"].SetOrdinal(3);
                dtSource.Columns["RealSend"].SetOrdinal(4);
                dtSource.Columns["amount"].SetOrdinal(5);
                dtSource.Columns["IndemnityAmount"].SetOrdinal(6);
                dtSource.Columns["DiscountAmount"].SetOrdinal(7);
                dtSource.Columns["IndemnityReason"].SetOrdinal(8);
                dtSource.Columns["clientGuid"].SetOrdinal(9);
                //合计值
                DataRow dr = dtSource.NewRow();
                // The total row leaves column 0 empty, so CellEndEdit sees an empty year-month on
                // it and makes no update. Added last, it is also the grid's final row.
                dr[1] = "合计";
                dr[2] = totalLastAmount;
                dr[3] = totalQuantity;
                dr[4] = totalRealSend;
                dr[5] = totalAmount;
                dr[6] = totalIndemnityAmount;
                dr[7] = totalDiscountAmount;
                dtSource.Rows.Add(dr);

                //修改列名
                dtSource.Columns["settlementYM"].ColumnName = "年月";
                // Only display names change here; clientGuid keeps its name because the grid hides
                // it by that name below.
                dtSource.Columns["clientName"].ColumnName = "客户";
                dtSource.Columns["lastAmount"].ColumnName = "净产值";
                dtSource.Columns["quantity"].ColumnName = "收货数";
                dtSource.Columns["RealSend"].ColumnName = "送货数";
                dtSource.Columns["amount"].ColumnName = "金额";
                dtSource.Columns["IndemnityAmount"].ColumnName = "赔款";
                dtSource.Columns["DiscountAmount"].ColumnName = "折让";
                dtSource.Columns["IndemnityReason"].ColumnName = "赔款原因";
                // Commits the added row and computed values so the table starts with no pending
                // changes.
                dtSource.AcceptChanges();

                dataGridView1.DataSource = dtSource;
                // The reason column fills the leftover width but never shrinks below 260 pixels.
                dataGridView1.Columns["赔款原因"].MinimumWidth = 260;
                dataGridView1.Columns["赔款原因"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dataGridView1.Columns["clientGuid"].Visible = false;
            }
            else
            {
                dataGridView1.DataSource = null;
            }
        }
        #endregion

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Numbers the row headers from 1 and stops before the last row, leaving the total row
            // unnumbered.
            for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
            {
                int index = i + 1;
                dataGridView1.Rows[i].HeaderCell.Value = index.ToString();
            }
            // Only compensation, discount and reason (columns 6 to 8) stay editable; net,
            // quantities and amount come from the service or are derived.
            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.Columns[1].ReadOnly = true;
            dataGridView1.Columns[2].ReadOnly = true;
            dataGridView1.Columns[3].ReadOnly = true;
            dataGridView1.Columns[4].ReadOnly = true;
            dataGridView1.Columns[5].ReadOnly = true;
            dataGridView1.Columns[6].ReadOnly = false;
            dataGridView1.Columns[7].ReadOnly = false;
            dataGridView1.Columns[8].ReadOnly = false;

            dataGridView1.Columns[9].Visible = false;
            // These lines assume at least one bound row, as built by ThreadProcSafe, and mark the
            // final total row in dark red and read-only.
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].DefaultCellStyle.BackColor = Color.DarkRed;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.White;
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].ReadOnly = true;

        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ///合计和月份客户外的不予修改
            if (dataGridView1.CurrentCell.ColumnIndex > 5
                && dataGridView1.Rows.Count - dataGridView1.CurrentCell.RowIndex > 0)
            {
                // The row check holds for every existing row, so in effect only the column limit
                // decides whether editing starts.
                dataGridView1.BeginEdit(true);
            }
        }
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // On the total row column 0 holds no value and yields an empty string, so the
                // condition below skips it.
                string strYm = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                string strClient = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();

                // Only edits to columns 6 to 8 recompute the net amount and reach the service.
                if ((!string.IsNullOrEmpty(strYm) && !string.IsNullOrEmpty(strClient))
                    && e.ColumnIndex > 5 && e.ColumnIndex < 9)
                {

                    decimal totalAmount = 0;//总金额
                    if (!string.IsNullOrEmpty(dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString()))
                    {
                        totalAmount = decimal.Parse(dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString());
                    }
                    decimal IndemnityAmount = 0;//赔款
                    if (!string.IsNullOrEmpty(dataGridView1.Rows[e.RowIndex].Cells[6].Value.ToString()))
                    {
                        IndemnityAmount = decimal.Parse(dataGridView1.Rows[e.RowIndex].Cells[6].Value.ToString());
                    }
                    decimal DiscountAmount = 0;//折让
                    if (!string.IsNullOrEmpty(dataGridView1.Rows[e.RowIndex].Cells[7].Value.ToString()))
                    {
                        DiscountAmount = decimal.Parse(dataGridView1.Rows[e.RowIndex].Cells[7].Value.ToString());
                    }
                    // For example, amount 1000, compensation 50 and discount 20 give 930 in column
                    // 2.
                    decimal lastAmount = totalAmount - IndemnityAmount - DiscountAmount;//金额-赔款-折让=净值
                    dataGridView1.Rows[e.RowIndex].Cells[2].Value = lastAmount;

                    //更新合计
                    if (e.ColumnIndex == 2 || e.ColumnIndex == 6 || e.ColumnIndex == 7)
                    {
                        decimal lastAmountSum = 0, IndemnityAmountSum = 0, DiscountAmountSum = 0;
                        // Sums every row except the last, then writes the sums into the total row.
                        for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                        {
                            var row = dataGridView1.Rows[i];
                            if (!string.IsNullOrEmpty(row.Cells[2].Value.ToString()))
                            {
                                lastAmountSum += decimal.Parse(row.Cells[2].Value.ToString());
                            }
                            if (!string.IsNullOrEmpty(row.Cells[6].Value.ToString()))
                            {
                                IndemnityAmountSum += decimal.Parse(row.Cells[6].Value.ToString());
                            }
                            if (!string.IsNullOrEmpty(row.Cells[7].Value.ToString()))
                            {
                                DiscountAmountSum += decimal.Parse(row.Cells[7].Value.ToString());
                            }
                        }
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[2].Value = lastAmountSum;
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[6].Value = IndemnityAmountSum;
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[7].Value = DiscountAmountSum;
                    }


                    //数据库
                    string IndemnityReason = dataGridView1.Rows[e.RowIndex].Cells[8].Value.ToString();
                    string clientGuid = dataGridView1.Rows[e.RowIndex].Cells[9].Value.ToString();
                    // Sends this row's current compensation, discount and reason together, not
                    // only the edited cell.
                    transClient.UpdateSettleData(sKey, clientGuid, strClient, strYm, IndemnityAmount, DiscountAmount, IndemnityReason);
                }
            }
            catch
            {
                // Any exception in the block lands here, including a failed number parse (then the
                // service is not called) and a failed service call.
                MessageBox.Show("输入有错，请输入数字哟", "错误提示");
            }
        }

        private void SumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Get the total number of selected cells (SelectedCells.Count)
            Int32 selectedCellCount = dataGridView1.GetCellCount(DataGridViewElementStates.Selected);
            // Nothing happens when no cell is selected.
            if (selectedCellCount > 0)
            {
                //Check if all cells are selected
                if (dataGridView1.AreAllCellsSelected(true))
                {
                    MessageBox.Show("All cells are selected", "Selected Cells");
                }
                else
                {
                    // Only summed when part of the grid is selected; a full selection shows a
                    // notice instead.
                    decimal decTotal = 0;
                    //Sum the selected amount cells
                    for (int i = 0; i < selectedCellCount; i++)
                    {
                        DataGridViewCell selectedCell = dataGridView1.SelectedCells[i];
                        int index = selectedCell.ColumnIndex;
                        // Selected cells outside columns 2 to 7 are skipped.
                        if (index > 1 && index < 8)
                        {
                            decimal decSelected = 0;
                            try
                            {
                                decSelected = decimal.Parse(dataGridView1.SelectedCells[i].Value.ToString());
                                decTotal += decSelected;
                            }
                            catch
                            {
                                // A cell that does not parse as a number, such as a blank
                                // compensation or discount, adds nothing.
                                continue;
                            }
                        }
                        else { continue; }
                    }
                    // A total of zero or less shows no message at all.
                    if (decTotal > 0)
                    {
                        MessageBox.Show(decTotal.ToString(), "合计");
                    }
                }
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row have index −1 and are ignored.
            if (e.RowIndex < 0) { return; }
            string strYm = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
            string strClient = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();

            // The menu text follows the last clicked row; on the total row it shows the total
            // label with an empty year-month.
            ViewToolStripMenuItem.Text = "查看:" + strClient + " " + strYm + " 月结单详情";
        }

        private void ViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing opens when the grid has no current cell.
            if (dataGridView1.CurrentCell == null) { return; }
            int index = dataGridView1.CurrentCell.RowIndex;
            string strYm = dataGridView1.Rows[index].Cells[0].Value.ToString();
            string strClient = dataGridView1.Rows[index].Cells[1].Value.ToString();

            SettlementFrm3_sub frm = new SettlementFrm3_sub(strYm, strClient);
            // Opened modally, so this form waits until the detail window closes.
            frm.ShowDialog();
        }
    }
}
