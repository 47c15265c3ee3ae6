/*
 * Shows settlement data for a chosen client in two grids, a summary tab and a detail tab, loaded
 * from the web service either by date range or by billing month. A search button press or a tab
 * switch starts a worker thread that checks the inputs and then runs the same method again on the
 * UI thread through Invoke. That second run calls the service, turns the JSON reply into a
 * DataTable, adds a totals row, renames the columns and binds the grid. The fields iSearchFlag and
 * classFlag carry the search mode and the grouping checkbox between handlers, and the edit and
 * confirm handlers read cells by position, so they depend on the service's column order. Price and
 * billing-month edits are sent back to the service, and on a "1" reply they are written into the
 * grid and the totals row is recalculated.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using Newtonsoft.Json;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using InputFun;
using System.Linq;
using System.Security.Cryptography;
using System.Net.Sockets;
using static CyreVik.ReceiveFrm;
using System.Threading;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json.Linq;

namespace CyreVik
{
    public partial class SettlementFrm1 : BaseForm
    {
        /// <summary>
        /// Encrypted user string, read once when the form is created. It is the first argument of
        /// every service call here, so a later change to the logged-in user's info is not seen by
        /// this form.
        /// </summary>
        private string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// One SOAP client, shared by the load, edit, confirm and print paths for the lifetime of
        /// the form.
        /// </summary>
        readonly TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// Search mode: 0 queries by the date range on tabPage3 and 1 by the billing month on
        /// tabPage4. It is set by button1_Click and tabControl1_SelectedIndexChanged from whichever
        /// of those two pages is showing.
        /// </summary>
        private int iSearchFlag = 0;

        /// <summary>
        /// Grouping switch that mirrors checkBox0. A value of 1 adds a style column to the summary,
        /// which moves every later summary column right by one and narrows how detail price edits
        /// spread. The designer checks checkBox0 before it attaches the handler, so this stays 0
        /// until ThreadProcSafe1 runs or the box is toggled; ThreadProcSafe2 only reads it.
        /// </summary>
        private int classFlag = 0;

        /// <summary>
        /// Columns that get no show/hide checkbox in SBKHSBYQ. That method tests with
        /// string.Contains on this whole comma-joined text, so any column name found inside it
        /// matches; a column called Name, for example, would be skipped because it occurs within
        /// ClientName. Detail columns renamed by ThreadProcSafe2 no longer carry these English
        /// names, so they do get checkboxes.
        /// </summary>
        readonly string NoViewCol = "YM,TaskNo,ClientName,acceptTime,sendTime,ClientNo,StyleName,craftStyle,qty,sendQty,unitprice,Amount,DeliveryGuid,CraftCodeList,factoryName,SendRemarks";

       /// <summary>
       /// Maps a checkbox's text (the column header) to the grid column name. SBKHSBYQ fills it and
       /// CheckBox1_CheckedChanged reads it; entries are overwritten on each rebuild but never
       /// removed.
       /// </summary>
       readonly Dictionary<string, string> temps = new Dictionary<string, string>();

        public SettlementFrm1()
        {
            InitializeComponent();
            // Set on the row template, so it applies to the rows created by each later binding.
            dataGridView1.RowTemplate.MinimumHeight = 35;
        }
        private void SettlementFrm1_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Default range runs from the first of the current month to tomorrow; on the 17th, for
            // example, it spans the 1st to the 18th.
            string sBeginTime = DateTime.Now.ToString("yyyy-MM-01");
            string sEndTime = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
            int iTimeHour = int.Parse(UserLoginInfo.CurrentUserInfo.Timehour);
            // Both strings are passed by reference, so FormatDateMethod can rewrite them with the
            // user's hour setting. The pickers receive the rewritten text, which DateTime.Parse
            // must then accept.
            CommonFun.FormatDateMethod(ref sBeginTime, ref sEndTime, iTimeHour);
            dateTimePicker3.Value = DateTime.Parse(sBeginTime);
            dateTimePicker4.Value = DateTime.Parse(sEndTime);

            // Both month combos get the same list. cbxYM feeds tbYearMonth through its selection
            // handler, and cbxYearM supplies the month that button2_Click applies.
            GetYMMethod(cbxYM);
            GetYMMethod(cbxYearM);

        }
        /// <summary>
        /// Fills the combo with a placeholder followed by 25 months, newest first: i = 0 gives
        /// three months ahead and i = 24 gives 21 months back. If the current month is May, the
        /// list runs from August of this year down to August two years earlier. Each month entry
        /// passes the same yyyy-MM text as both ListItem arguments, so a reader of ListItem.ID gets
        /// that text for any month.
        /// </summary>
        private void GetYMMethod(ComboBox cbx)
        {
            cbx.Items.Clear();
            cbx.Items.Add(new ListItem("", "选择结账年月"));
            //获取往前2年3个月的数据
            DateTime dtTime, dtNow = DateTime.Now;
            dtTime = dtNow.AddMonths(3);
            //往前取24个月，2年的数据
            for (int i = 0; i < 25; i++)
            {
                dtNow = DateTime.Now;
                dtTime = dtNow.AddMonths(3);
                // Steps back one calendar month per pass. AddMonths clamps the day of the month
                // (the 31st can become the 30th), which does not change the yyyy-MM text.
                dtTime = dtTime.AddMonths(-1 * i);
                cbx.Items.Add(new ListItem(dtTime.ToString("yyyy-MM"), dtTime.ToString("yyyy-MM")));
            }
            // Selects the placeholder. For cbxYM this also fires cbxYM_SelectedIndexChanged.
            cbx.SelectedIndex = 0;
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event keeps the grid from showing its default error dialog.
            // AllowUserToAddRows is off, so the new-row test never returns early and Cancel is set
            // for every row.
            if (dataGridView1.Rows[e.RowIndex].IsNewRow) { return; }
            e.Cancel = true;
        }

        /// <summary>
        /// Records the search mode from the visible criteria page, then clears and reloads
        /// whichever result page is visible. CanFocus works as a visibility test here because a
        /// TabControl hides its unselected pages, so at most one page of each pair passes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (tabPage3.CanFocus)
            {
                iSearchFlag =  0;
            }
            if (tabPage4.CanFocus)
            {
                iSearchFlag = 1;
            }
            if (tabPage1.CanFocus)
            {
               
                // Unbinding first empties the grid while the worker runs; SetdataGridView1 rebinds
                // it afterwards.
                dataGridView1.DataSource = null;
                dataGridView1.DataBindings.Clear();
                // The thread only checks the inputs and then hands the whole method back to the UI
                // thread (see ThreadProcSafe1).
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProcSafe1));
                if (!t.IsAlive) t.Start();

            }
            if (tabPage2.CanFocus)
            {
                dataGridView2.DataSource = null;
                dataGridView2.DataBindings.Clear();
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProcSafe2));
                if (!t.IsAlive) t.Start();
            }

        }
        /// <summary>
        /// Loads the summary tab. On the worker thread it reads and checks the inputs, finds
        /// InvokeRequired true and Invokes itself, so the checks run a second time on the UI thread
        /// before the else branch calls the service and binds. If a check fails during the worker
        /// run, it returns and nothing is invoked.
        /// </summary>
        private void ThreadProcSafe1()
        {
            string sBeginTime = dateTimePicker3.Value.ToString("yyyy-MM-dd HH:mm");
            string sEndTime = dateTimePicker4.Value.ToString("yyyy-MM-dd HH:mm");
            string sClientGuid = lblClientGuid.Text;
          
            // Reads classFlag from checkBox0 again on each pass, so the query, the totals layout
            // and SetdataGridView1 all use the same layout.
            if (checkBox0.Checked)
            {
                classFlag = 1;
            }
            else
            {
                classFlag = 0;
            }
            // Print flag 1 is the same value btnPrint_Click sends for its summary table; the
            // detail loads send 0.
            int iPrintFlag = 1;

            // The month text is checked even in date-range mode, so a malformed month in
            // tbYearMonth also blocks a date search.
            string sYM = tbYearMonth.Text;
            if (!string.IsNullOrEmpty(sYM))
            {
                if (sYM.Contains("-"))
                {
                    string[] arrDate = sYM.Split('-');
                    // Only the first two dash-separated parts are read: "2021-09-05" is checked as
                    // year 2021 and month 9. A text such as "2021-" has an empty second part and
                    // fails TryParse.
                    if (!int.TryParse(arrDate[0], out int iYM) || !int.TryParse(arrDate[1], out int iM))
                    {
                        MessageBox.Show("结账年月的格式不对，请检查，形如：2021-09");
                        return;
                    }
                    // Rejects years before 2000 and next-year months beyond the window that
                    // GetYMMethod offers; any month of the current year passes this test.
                    if (iYM < 2000 || BeyondOfferedMonths(iYM, iM))
                    {
                        MessageBox.Show("结账年月的格式不对，请检查，形如：2021-09");
                        return;
                    }
                    // Month 13 is rejected here. Month 0 passes this test, but the parse of
                    // "2021-00-01" below throws, so it is rejected there.
                    if (iM < 0 || iM > 12)
                    {
                        MessageBox.Show("结账年月的格式不对，请检查，形如：2021-09");
                        return;
                    }
                }
                try
                {
                    // Final check for any non-empty text, including text with no dash that skipped
                    // the checks above: "202109" becomes "202109-01" and must parse, or the load
                    // stops.
                    DateTime.Parse(sYM + "-01");
                }
                catch
                {
                    MessageBox.Show("结账年月的格式不对，请检查，形如：2021-09");
                    return;
                }
            }
            // Picker text is never empty, so both of these parses always run.
            if (!string.IsNullOrEmpty(sBeginTime))
            {
                try
                {
                    DateTime.Parse(sBeginTime);
                }
                catch
                {
                    MessageBox.Show("开始日期格式不对，请检查");
                    return;
                }
            }
            if (!string.IsNullOrEmpty(sEndTime))
            {
                try
                {
                    DateTime.Parse(sEndTime);
                }
                catch
                {
                    MessageBox.Show("结束日期的格式不对，请检查");
                    return;
                }
            }

           
            //检查按钮是否委托到主线程
            if (this.dataGridView1.InvokeRequired)
            {
                // Runs this whole method again on the UI thread, checks included, and blocks the
                // worker until it finishes.
                FunDelegate fun = new FunDelegate(ThreadProcSafe1);
                this.Invoke(fun);
            }
            else
            {
                string sResult = "";
               
                // Only flags 0 and 1 start a query; any other value leaves sResult as the empty
                // string.
                if (iSearchFlag == 0)//计划日期
                {
                    sResult = transClient.NewSettle2025_GetGroupList(sKey, sClientGuid, sBeginTime, sEndTime, classFlag, iPrintFlag);
                }
                if (iSearchFlag == 1)//年月日期
                {
                    // Month mode needs a month, even though the checks above let an empty one
                    // through.
                    if (string.IsNullOrEmpty(sYM))
                    {
                        MessageBox.Show("结账年月请检查，形如：2021-09");
                        return;
                    }
                    sResult = transClient.NewSettle2025_GetGroupListYM(sKey, sClientGuid, sYM, classFlag, iPrintFlag);
                }
                // The column order of this table fixes the indices used below and in the edit
                // handlers.
                DataTable dtbj = JsonConvert.DeserializeObject<DataTable>(sResult);
                if (dtbj != null && dtbj.Rows.Count > 0)
                {
                    // Without grouping, the totals row has its label in column 2 and sums in
                    // columns 3 (qty), 4 (sendQty) and 6 (Amount). The grouped layout below is the
                    // same, moved right by one.
                    if (classFlag == 0)
                    {
                        DataRow drLast = dtbj.NewRow();
                        drLast[2] = "合计";
                        drLast[3] = dtbj.Compute("Sum(qty)", null);
                        drLast[4] = dtbj.Compute("Sum(sendQty)", null);
                        // The amount total is stored as N3 text, so 12345.6 becomes "12,345.600"
                        // under an English-style culture. The edit handlers later overwrite it
                        // with a plain decimal.
                        drLast[6] = string.Format("{0:N3}", dtbj.Compute("Sum(Amount)", null));
                        dtbj.Rows.Add(drLast);
                        //列名
                        dtbj.Columns["YM"].ColumnName = "结账年月";
                        dtbj.Columns["ClientName"].ColumnName = "客户";
                        dtbj.Columns["craftStyle"].ColumnName = "工艺";
                        dtbj.Columns["qty"].ColumnName = "收货数";
                        dtbj.Columns["sendQty"].ColumnName = "送货数";
                        dtbj.Columns["unitprice"].ColumnName = "单价";
                        dtbj.Columns["Amount"].ColumnName = "金额";
                    }
                    else
                    {
                        DataRow drLast = dtbj.NewRow();
                        drLast[3] = "合计";
                        drLast[4] = dtbj.Compute("Sum(qty)", null);
                        drLast[5] = dtbj.Compute("Sum(sendQty)", null);
                        drLast[7] = string.Format("{0:N3}", dtbj.Compute("Sum(Amount)", null));
                        dtbj.Rows.Add(drLast);
                        //列名
                        dtbj.Columns["YM"].ColumnName = "结账年月";
                        dtbj.Columns["StyleName"].ColumnName = "款式";
                        dtbj.Columns["ClientName"].ColumnName = "客户";
                        dtbj.Columns["craftStyle"].ColumnName = "工艺";
                        dtbj.Columns["qty"].ColumnName = "收货数";
                        dtbj.Columns["sendQty"].ColumnName = "送货数";
                        dtbj.Columns["unitprice"].ColumnName = "单价";
                        dtbj.Columns["Amount"].ColumnName = "金额";
                    }


                    // Marks every row, the totals row included, as unchanged before binding.
                    dtbj.AcceptChanges();
                }
                // Also called with null or an empty table, which clears the grid.
                SetdataGridView1(dtbj);
            }
        }

        /// <summary>
        /// Keeps one row per distinct value of columnName. Rows are added in parallel and TryAdd
        /// keeps whichever row reaches a key first, so with duplicates the kept row can differ
        /// between runs, and the result follows the dictionary's order, not the input order. A null
        /// table returns null and an empty one returns an empty clone with the same columns; all
        /// null cells are DBNull.Value and so collapse into one row.
        /// </summary>
        public static DataTable ParallelDistinctByColumn2(DataTable table, string columnName)
        {
            if (table == null || table.Rows.Count == 0)
                return table?.Clone();

            var concurrentDict = new ConcurrentDictionary<object, DataRow>();

            Parallel.ForEach(table.AsEnumerable(), row =>
            {
                var key = row[columnName];
                concurrentDict.TryAdd(key, row);
            });

            var result = table.Clone();
            foreach (var row in concurrentDict.Values)
            {
                result.ImportRow(row);
            }
            return result;
        }
        /// <summary>
        /// Loads the detail tab with the same worker-then-Invoke pattern as ThreadProcSafe1, but
        /// with print flag 0. It does not update classFlag, so it uses the grouping last stored by
        /// checkBox0_CheckedChanged or ThreadProcSafe1.
        /// </summary>
        private void ThreadProcSafe2()
        {
            string sBeginTime = dateTimePicker3.Value.ToString("yyyy-MM-dd HH:mm");
            string sEndTime = dateTimePicker4.Value.ToString("yyyy-MM-dd HH:mm");
            string sClientGuid = lblClientGuid.Text;
            int iPrintFlag = 0;


            string sYM = tbYearMonth.Text;
            if (!string.IsNullOrEmpty(sYM))
            {
                if (sYM.Contains("-"))
                {
                    string[] arrDate = sYM.Split('-');
                    if (!int.TryParse(arrDate[0], out int iYM) || !int.TryParse(arrDate[1], out int iM))
                    {
                        MessageBox.Show("结账年月的格式不对，请检查，形如：2021-09");
                        return;
                    }
                    if (iYM < 2000 || BeyondOfferedMonths(iYM, iM))
                    {
                        MessageBox.Show("结账年月的格式不对，请检查，形如：2021-09");
                        return;
                    }
                    if (iM < 0 || iM > 12)
                    {
                        MessageBox.Show("结账年月的格式不对，请检查，形如：2021-09");
                        return;
                    }
                }
                try
                {
                    DateTime.Parse(sYM + "-01");
                }
                catch
                {
                    MessageBox.Show("结账年月的格式不对，请检查，形如：2021-09");
                    return;
                }
            }
            if (!string.IsNullOrEmpty(sBeginTime))
            {
                try
                {
                    DateTime.Parse(sBeginTime);
                }
                catch
                {
                    MessageBox.Show("开始日期格式不对，请检查");
                    return;
                }
            }
            if (!string.IsNullOrEmpty(sEndTime))
            {
                try
                {
                    DateTime.Parse(sEndTime);
                }
                catch
                {
                    MessageBox.Show("结账年月的格式不对，请检查，形如：2021-09");
                    return;
                }
            }
            //检查按钮是否委托到主线程
            if (this.dataGridView2.InvokeRequired)
            {
                FunDelegate fun = new FunDelegate(ThreadProcSafe2);
                this.Invoke(fun);
            }
            else
            {
                string sResult = "";
                if (iSearchFlag == 0)//计划日期
                {
                    sResult = transClient.NewSettle2025_GetGroupList(sKey, sClientGuid, sBeginTime, sEndTime, classFlag, iPrintFlag);
                }
                if (iSearchFlag == 1)//年月日期
                {
                    if (string.IsNullOrEmpty(sYM))
                    {
                        MessageBox.Show("结账年月请检查，形如：2021-09");
                        return;
                    }
                    sResult = transClient.NewSettle2025_GetGroupListYM(sKey, sClientGuid, sYM, classFlag, iPrintFlag);
                }

                DataTable dtbj = JsonConvert.DeserializeObject<DataTable>(sResult);
                if (dtbj != null && dtbj.Rows.Count > 0)
                {
                    // Detail totals row: label in column 7, received and sent quantities in
                    // columns 8 and 9, and amount text in column 11. dataGridView2_CellEndEdit
                    // later rewrites column 11 of this last row.
                    DataRow drLast = dtbj.NewRow();
                    drLast[7] = "合计";
                    drLast[8] = dtbj.Compute("Sum(qty)", null);
                    drLast[9] = dtbj.Compute("Sum(sendQty)", null);
                    drLast[11] = string.Format("{0:N3}", dtbj.Compute("Sum(Amount)", null));
                    dtbj.Rows.Add(drLast);
                    //列名
                    dtbj.Columns["YM"].ColumnName = "结账年月";
                    dtbj.Columns["TaskNo"].ColumnName = "单号";
                    dtbj.Columns["acceptTime"].ColumnName = "收货日期";
                    dtbj.Columns["sendTime"].ColumnName = "送货日期";
                    dtbj.Columns["ClientNo"].ColumnName = "款号";
                    dtbj.Columns["StyleName"].ColumnName = "款式";
                    dtbj.Columns["ClientName"].ColumnName = "客户";
                    dtbj.Columns["craftStyle"].ColumnName = "工艺";
                    dtbj.Columns["qty"].ColumnName = "收货数";
                    dtbj.Columns["sendQty"].ColumnName = "送货数";
                    dtbj.Columns["unitprice"].ColumnName = "单价";
                    dtbj.Columns["Amount"].ColumnName = "金额";
                    dtbj.Columns["factoryName"].ColumnName = "加工厂";
                    dtbj.Columns["SendRemarks"].ColumnName = "备注";
                    dtbj.AcceptChanges();
                }

                SetdataGridView2(dtbj);
            }
        }
        /// <summary>
        /// Rebuilds panel1 as a single row of checkboxes, one for each column of D that NoViewCol
        /// does not match. Each box records its header-to-name pair in temps before its handler can
        /// need it, and starts checked if its column is visible. Checked is set after the handler
        /// is attached, so CheckBox1_CheckedChanged fires for each visible column, which only shows
        /// it again.
        /// </summary>
        public void SBKHSBYQ(DataGridView D)
        {
            int X = 0;
            panel1.Controls.Clear();
            //接收 单行多选按钮 
            List<CheckBox> listCheckBox = new List<CheckBox>();
            foreach (DataGridViewColumn item in D.Columns)//将df的所有列加入到checkbox控件中
            {
                //不显示的字段
                
                if(NoViewCol.Contains(item.Name))
                {
                    continue;
                }
                temps[item.HeaderText] = item.Name;
                CheckBox check = new CheckBox();
                check.CheckedChanged += CheckBox1_CheckedChanged;//绑定勾选事件 
                //网格名字=复选框名字=列名称=绑定字段
                check.Name = item.Name.ToString();
                //复选框文本 = 列的标题
                check.Text = item.HeaderText.ToString();
                check.Checked = item.Visible == true ? true : false;//是否勾选 
                check.AutoSize = true;
                //复选框的位置，根据标题的长度进行排列
                check.Location = new Point(X, 0);
                // The next box starts (characters + 3) × 24 pixels further right, so a
                // two-character header advances X by 120. The rendered text width is not measured.
                X += (check.Text.Length +3)* 24;
                listCheckBox.Add(check);//逐个添加复选框 多行/单行
            }
            CheckBox[] cb = listCheckBox.ToArray();
            // Whichever grid D is, the handlers on these boxes act on dataGridView2.
            panel1.Controls.AddRange(cb);
        }
        /// <summary>
        /// 单个复选框勾选时对应DG的具体内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Looks the column up by the box's text, so two columns with the same header share one
            // temps entry and the later column name wins.
            if (dataGridView2 != null && sender != null)
            { 
                if (temps.Count > 0)
                {
                    CheckBox cb = (CheckBox)sender;
                    string sColName = temps[cb.Text];
                    //选中时
                    if (cb.Checked == true&&!string.IsNullOrEmpty(sColName))
                    { 
                        dataGridView2.Columns[sColName].Visible = true;//就显示
                    }
                    else//未选中时
                        dataGridView2.Columns[sColName].Visible = false;//不显示
                }
            } 
        }

        /// <summary>
        /// Binds through a new BindingSource and sizes the columns by their renamed headers, so it
        /// relies on ThreadProcSafe2 having renamed them. The column renamed from craftStyle fills
        /// the remaining width, with a 520-pixel minimum. The columns renamed from factoryName and
        /// SendRemarks are hidden before SBKHSBYQ runs, so their checkboxes start unchecked.
        /// </summary>
        private void SetdataGridView2(DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                // The export button appears on the first non-empty load and is not hidden again
                // when a later load is empty.
                btnExp.Visible = true;
                BindingSource bsBindingSource = new BindingSource();
                bsBindingSource.DataSource = dt;
                dataGridView2.DataSource = bsBindingSource;
                dataGridView2.Columns["结账年月"].Width = 120;
                dataGridView2.Columns["客户"].Width = 110;
                dataGridView2.Columns["单号"].Width = 130;
                dataGridView2.Columns["收货日期"].Width = 130;
                dataGridView2.Columns["送货日期"].Width = 130;
                dataGridView2.Columns["款式"].Width = 100;
                
                dataGridView2.Columns["款号"].MinimumWidth = 100;
                dataGridView2.Columns["收货数"].Width = 100;
                dataGridView2.Columns["送货数"].Width = 100;
                dataGridView2.Columns["单价"].Width = 90;
                dataGridView2.Columns["金额"].Width = 120;
                dataGridView2.Columns["工艺"].MinimumWidth = 520;
                dataGridView2.Columns["工艺"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                
                

                dataGridView2.Columns["加工厂"].Visible = false;
                dataGridView2.Columns["备注"].Visible = false;

                // Grouped results get a wider style column.
                if (classFlag == 1)
                {
                    dataGridView2.Columns["款式"].Width = 180;
                }


                SBKHSBYQ(dataGridView2);
            }
            else
            {
                // A missing or empty result clears the grid, while panel1 keeps the checkboxes
                // from the previous load.
                dataGridView2.DataSource = null;

            }
        }
        /// <summary>
        /// Summary version of SetdataGridView2. ThreadProcSafe1 renames StyleName only when
        /// classFlag is 1, so the style column width is set only in that case.
        /// </summary>
        private void SetdataGridView1(DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                btnExp.Visible = true;
                BindingSource bsBindingSource = new BindingSource();
                bsBindingSource.DataSource = dt;
                dataGridView1.DataSource = bsBindingSource;
                dataGridView1.Columns["结账年月"].Width = 150;
                dataGridView1.Columns["客户"].Width = 150;
                dataGridView1.Columns["收货数"].Width = 150;
                dataGridView1.Columns["送货数"].Width = 150;
                dataGridView1.Columns["金额"].Width = 150;
                dataGridView1.Columns["工艺"].MinimumWidth = 260;
                dataGridView1.Columns["工艺"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (classFlag == 1)
                {
                    dataGridView1.Columns["款式"].Width = 180;
                }
            }
            else
            {
                dataGridView1.DataSource = null;
            }
        }
        /// <summary>
        /// Runs after each binding of the summary grid. It blanks any billing month returned as
        /// "0-00", locks columns 0 to 6, and shows or hides the column after the amount according
        /// to classFlag. It then styles the last row, the totals row that ThreadProcSafe1 adds, as
        /// white on dark red and makes it read-only. The loop stops before that row.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridViewTextBoxColumn txt = new DataGridViewTextBoxColumn();
            for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
            {
                var cellvalue = dataGridView1.Rows[i].Cells["结账年月"].Value.ToString();
                if (cellvalue == "0-00")
                {
                    dataGridView1.Rows[i].Cells["结账年月"].Value = "";
                }
            }
            // Locking the columns here also locks the price column; dataGridView1_CellClick
            // unlocks it again on demand.
            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.Columns[1].ReadOnly = true;
            dataGridView1.Columns[2].ReadOnly = true;
            dataGridView1.Columns[3].ReadOnly = true;
            dataGridView1.Columns[4].ReadOnly = true;
            dataGridView1.Columns[5].ReadOnly = true;
            dataGridView1.Columns[6].ReadOnly = true;
            // The hidden column is the task key that the edit handlers read at iIndex + 2: column
            // 7 when ungrouped and column 8 when grouped, because grouping moves the amount to
            // column 7.
            if (classFlag == 1)
            {
                dataGridView1.Columns[7].Visible = true;
                dataGridView1.Columns[8].Visible = false;
                
            }
            else
            {
                dataGridView1.Columns[7].Visible = false;
            }
            dataGridView1.Rows[dataGridView1.Rows.Count - 1].DefaultCellStyle.BackColor = Color.DarkRed;

            dataGridView1.Rows[dataGridView1.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.White;

            dataGridView1.Rows[dataGridView1.Rows.Count - 1].ReadOnly = true;

        }
        /// <summary>
        /// Detail version of dataGridView1_DataBindingComplete. On every binding it blanks "0-00"
        /// months, locks columns 0 to 11, hides columns 12 and 13 (column 13 holds the price key
        /// read by the price edit) and marks the totals row.
        /// </summary>
        private void dataGridView2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridViewTextBoxColumn txt = new DataGridViewTextBoxColumn();
            for (int i = 0; i < dataGridView2.Rows.Count - 1; i++)
            {
                var cellvalue = dataGridView2.Rows[i].Cells["结账年月"].Value.ToString();
                if (cellvalue == "0-00")
                {
                    dataGridView2.Rows[i].Cells["结账年月"].Value = "";
                }
            }
            dataGridView2.Columns[0].ReadOnly = true;
            dataGridView2.Columns[1].ReadOnly = true;
            dataGridView2.Columns[2].ReadOnly = true;
            dataGridView2.Columns[3].ReadOnly = true;
            dataGridView2.Columns[4].ReadOnly = true;
            dataGridView2.Columns[5].ReadOnly = true;
            dataGridView2.Columns[6].ReadOnly = true;
            dataGridView2.Columns[7].ReadOnly = true;
            dataGridView2.Columns[8].ReadOnly = true;
            dataGridView2.Columns[9].ReadOnly = true;
            dataGridView2.Columns[10].ReadOnly = true;
            dataGridView2.Columns[11].ReadOnly = true;
            dataGridView2.Columns[12].Visible = false;
            dataGridView2.Columns[13].Visible = false;
            dataGridView2.Rows[dataGridView2.Rows.Count - 1].DefaultCellStyle.BackColor = Color.DarkRed;

            dataGridView2.Rows[dataGridView2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.White;

            dataGridView2.Rows[dataGridView2.Rows.Count - 1].ReadOnly = true;

        }

        /// <summary>
        /// Unit price is column 5, or column 6 when the style column is present. A click there
        /// unlocks the whole price column until the next binding and opens the editor. The totals
        /// row stays locked because the row itself is read-only.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int iIndex = 5;
            if (classFlag == 1)
            {
                iIndex = iIndex + 1;
            }
            if (dataGridView1.CurrentCell.ColumnIndex == iIndex)//如果点击单价列，那么单价列就变成可编辑。
            {
                dataGridView1.Columns["单价"].ReadOnly = false;
                dataGridView1.BeginEdit(true);
            }
        }

        /// <summary>
        /// Handles a finished price edit on the summary grid. If the value differs from the one
        /// CellBeginEdit saved in Tag, it sends the new price with the row's key from column iIndex
        /// + 2. Only a "1" reply changes the grid: amount = price × received quantity (column
        /// iIndex − 2), so 2.5 × 400 = 1000, and then the totals amount is rebuilt. Any parse or
        /// service exception is logged and reported, and the edited text stays in the cell.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int iIndex = 5;
            if (classFlag == 1)
            {
                iIndex = iIndex + 1;
            }
            object oldValue = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
            object newValue = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // An unchanged cell makes no service call.
            if (e.ColumnIndex == iIndex && !object.Equals(oldValue, newValue))
            {
                try
                {
                    decimal dPrice = decimal.Parse(dataGridView1.Rows[e.RowIndex].Cells[iIndex].Value.ToString());
                    // The quantity must parse as an int; any other text goes to the catch.
                    int iQty = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[iIndex - 2].Value.ToString());
                    string sTaskNo = dataGridView1.Rows[e.RowIndex].Cells[iIndex + 2].Value.ToString();
                    string iResult = transClient.NewSettle2025_ConfirmPrice(sKey, sTaskNo, dPrice);
                    if (iResult == "1")
                    {
                        decimal dAmount = dPrice * iQty;
                        dataGridView1.Rows[e.RowIndex].Cells[iIndex + 1].Value = dAmount;

                        int iRow = dataGridView1.Rows.Count;

                        decimal dtotal = 0;
                        //合计重新计算

                        for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                        {
                            // The sum parses each amount's text, so every non-total amount cell
                            // must hold a number.
                            decimal dtempAmount = decimal.Parse(dataGridView1.Rows[i].Cells[iIndex + 1].Value.ToString());
                            dtotal += dtempAmount;
                        }
                        // Replaces the formatted total text with a plain decimal.
                        dataGridView1.Rows[iRow - 1].Cells[iIndex + 1].Value = dtotal;
                    }
                }
                catch (Exception ex)
                {
                    CommonFun.AddLog(DateTime.Now + "||出错日志:" + ex.Message, "dataGridView1_CellEndEdit");
                    MessageBox.Show("输入有错，请输入数字哟", "错误提示");
                }
            }
        }

        /// <summary>
        /// After an OK/Cancel prompt, applies the month chosen in cbxYearM to every loaded row of
        /// the visible result page. The month must contain a dash and pass the same year and month
        /// limits as the search. Task keys from all rows except the totals row go comma-joined into
        /// one NewSettle2025_ConfirmYM call, and on a "1" reply column 0 of those rows shows the
        /// new month.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ListItem item = (ListItem)cbxYearM.SelectedItem;
            string sValue = string.Empty;
            if (item != null)
            {
                sValue = item.ID;
            }
            
            //检查年月
            if (sValue.Contains("-"))
            {
                string[] arrDate = sValue.Split('-');
                // Month entries come from GetYMMethod as yyyy-MM text, so both parts parse.
                // Neither placeholder argument contains a dash, so the placeholder ends in the
                // else branch below.
                int iYM = int.Parse(arrDate[0]);
                int iM = int.Parse(arrDate[1]);
                if (iYM < 2000 || BeyondOfferedMonths(iYM, iM))
                {
                    MessageBox.Show("1结账年月的格式不对，请检查，形如：2021-09");
                    return;
                }
                if (iM < 0 || iM > 12)
                {
                    MessageBox.Show("2结账年月的格式不对，请检查，形如：2021-09");
                    return;
                }
            }
            else
            {
                MessageBox.Show("3结账年月的格式不对，请检查，形如：2021-09");
                return;
            }
            if (tabPage1.CanFocus)
            {
                // Same price-column offset as the summary edit handlers; the task key is two
                // columns to its right.
                int iIndex = 5;
                if (classFlag == 1)
                {
                    iIndex = iIndex + 1;
                }
                MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
                DialogResult dr = MessageBox.Show(AppString.sSumbitTip, AppString.sSaveTitle, messButton);
                if (dr == DialogResult.OK)
                {
                    List<string> listTaskNo = new List<string>();
                    // Rows.Count − 1 leaves out the totals row.
                    for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                    {
                        listTaskNo.Add(dataGridView1.Rows[i].Cells[iIndex + 2].Value.ToString());
                    }
                    if (listTaskNo.Count > 0)
                    {
                        string sTaskNo = string.Join(",", listTaskNo.ToArray());
                        string sResult = transClient.NewSettle2025_ConfirmYM(sKey, sTaskNo, sValue);
                        if (sResult == "1")//成功
                        {
                            for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                            {
                                dataGridView1.Rows[i].Cells[0].Value = sValue;
                            }
                        }
                    }
                }
            }
            if (tabPage2.CanFocus)
            {
                MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
                DialogResult dr = MessageBox.Show(AppString.sSumbitTip, AppString.sSaveTitle, messButton);
                if (dr == DialogResult.OK)
                {
                    List<string> listTaskNo = new List<string>();
                    for (int i = 0; i < dataGridView2.Rows.Count - 1; i++)
                    {
                        // Detail rows carry their task key in column 1.
                        listTaskNo.Add(dataGridView2.Rows[i].Cells[1].Value.ToString());
                    }
                    if (listTaskNo.Count > 0)
                    {
                        string sTaskNo = string.Join(",", listTaskNo.ToArray());
                        string sResult = transClient.NewSettle2025_ConfirmYM(sKey, sTaskNo, sValue);
                        if (sResult == "1")//成功
                        {
                            for (int i = 0; i < dataGridView2.Rows.Count - 1; i++)
                            {
                                dataGridView2.Rows[i].Cells[0].Value = sValue;
                            }
                        }
                    }
                }
            }
        }


        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Saves the value in the cell's Tag before editing, so dataGridView1_CellEndEdit can
            // skip unchanged edits.
            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }

        private void cbxClientName_Click(object sender, EventArgs e)
        {
            // The client box is read-only; clicking it opens a picker seeded with the current guid
            // and name text. On OK, guidValue goes into lblClientGuid, which every query sends,
            // and nameValue goes into the box.
            string sGuid = lblClientGuid.Text;
            string sUniqueName = cbxClientName.Text;
            SelectClientMultiple frm = new SelectClientMultiple(sGuid, sUniqueName);
            frm.TopMost = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                lblClientGuid.Text = frm.guidValue;
                cbxClientName.Text = frm.nameValue;
            }
        }

        private void checkBox0_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps classFlag in step with the checkbox; the grids are not reloaded until the next
            // search or tab switch.
            if (checkBox0.Checked)
            {
                classFlag = 1;
            }
            else
            {
                classFlag = 0;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching result pages reloads the new page with the current criteria through the
            // same worker-thread path as button1_Click. Here the grid is chosen by SelectedTab,
            // not by CanFocus.
            if (tabPage3.CanFocus)
            {
                iSearchFlag = 0;
            }
            if (tabPage4.CanFocus)
            {
                iSearchFlag = 1;
            }
            if (tabControl1.SelectedTab == tabPage1)
            {

                dataGridView1.DataSource = null;
                dataGridView1.DataBindings.Clear();
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProcSafe1));
                t.Start();

            }
            if (tabControl1.SelectedTab == tabPage2)
            {
                dataGridView2.DataSource = null;
                dataGridView2.DataBindings.Clear();
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProcSafe2));
                t.Start();
            }
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 10 is unit price and column 0 the billing month. Clicking either unlocks both
            // columns until the next binding; the totals row stays locked because the row is
            // read-only.
            if (dataGridView2.CurrentCell.ColumnIndex == 10 || dataGridView2.CurrentCell.ColumnIndex == 0)//如果点击单价列或结账年月列，那么该列就变成可编辑。
            {
                dataGridView2.Columns["单价"].ReadOnly = false;
                dataGridView2.Columns["结账年月"].ReadOnly = false; 
                dataGridView2.BeginEdit(true);
            }
        }

        private void dataGridView2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Same handling as dataGridView1_DataError: with no new-row placeholder, Cancel is set
            // for every row.
            if (dataGridView2.Rows[e.RowIndex].IsNewRow) { return; }
            e.Cancel = true;
        }

        private void dataGridView2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Saves the value in Tag before editing, so dataGridView2_CellEndEdit can skip
            // unchanged edits.
            dataGridView2.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = dataGridView2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }

        private void dataGridView2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Sends a changed detail cell to the service. A month edit in column 0 goes through
            // SetYMMethod, and its int.Parse failures land in the catch here. A price edit in
            // column 10 first confirms the edited task. On a "1" reply, the price is copied to
            // every non-total row with the same column 13 key (and, when classFlag is 1, the same
            // column 6 code). Their amounts are recomputed, one more confirm goes out for all of
            // them, and the totals amount is rebuilt.
            object oldValue = dataGridView2.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
            object newValue = dataGridView2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (!object.Equals(oldValue, newValue))
            {
                if (e.ColumnIndex == 0)
                {
                    try
                    {
                        int iRowNo = dataGridView2.CurrentCell.RowIndex;
                        //流水号
                        string sTaskNo = dataGridView2.Rows[iRowNo].Cells[1].Value.ToString();
                        //结账年月
                        string sYM = dataGridView2.Rows[iRowNo].Cells[0].Value.ToString();

                        SetYMMethod(sTaskNo, sYM, iRowNo);

                    }
                    catch (Exception ex)
                    {
                        CommonFun.AddLog(DateTime.Now + "||出错日志:" + ex.Message, "dataGridView2_CellEndEdit");
                        MessageBox.Show("输入有错，请输入数字哟", "错误提示");
                        return;
                    }
                }
                if (e.ColumnIndex == 10)
                {
                    try
                    {
                        //单价

                        decimal dPrice = decimal.Parse(dataGridView2.Rows[e.RowIndex].Cells[10].Value.ToString());
                        // Column 8 is the received quantity, the same one the totals row sums
                        // under qty.
                        int iQty = int.Parse(dataGridView2.Rows[e.RowIndex].Cells[8].Value.ToString());
                        string sTaskNo = dataGridView2.Rows[e.RowIndex].Cells[1].Value.ToString();
                        string sCraftCode = dataGridView2.Rows[e.RowIndex].Cells[6].Value.ToString();
                        //价格指纹
                        string sCraftGuid = dataGridView2.Rows[e.RowIndex].Cells[13].Value.ToString();
                        string iResult = transClient.NewSettle2025_ConfirmPrice(sKey, sTaskNo, dPrice);

                        if (iResult == "1")
                        {
                            decimal dAmount = dPrice * iQty;
                            dataGridView2.Rows[e.RowIndex].Cells[11].Value = dAmount;

                            int iRow = dataGridView2.Rows.Count;
                            List<string> listTask = new List<string>();
                            decimal dtotal = 0;
                            //合计重新计算
                            for (int i = 0; i < dataGridView2.Rows.Count - 1; i++)
                            {
                                //价格指纹
                                string sTmpCraftGuid = dataGridView2.Rows[i].Cells[13].Value.ToString();
                                string sTmpCraftCode = dataGridView2.Rows[i].Cells[6].Value.ToString();
                                string sTmpTaskNo = dataGridView2.Rows[i].Cells[1].Value.ToString();
                                // The edited row matches its own key, so it is rewritten and added
                                // to listTask too.
                                if (sTmpCraftGuid == sCraftGuid)
                                {
                                    if (classFlag == 0)
                                    {
                                        listTask.Add(sTmpTaskNo);
                                        dataGridView2.Rows[i].Cells[10].Value = dPrice;
                                        // Amount = price × received quantity, so 3.2 × 150 = 480.
                                        dataGridView2.Rows[i].Cells[11].Value = dPrice * int.Parse(dataGridView2.Rows[i].Cells[8].Value.ToString());
                                    }
                                    else
                                    {
                                        if (sCraftCode == sTmpCraftCode)
                                        {
                                            listTask.Add(sTmpTaskNo);
                                            dataGridView2.Rows[i].Cells[10].Value = dPrice;
                                            dataGridView2.Rows[i].Cells[11].Value = dPrice * int.Parse(dataGridView2.Rows[i].Cells[8].Value.ToString());
                                        }
                                    }
                                }
                                // Every non-total row is summed, whether it matched or not, so the
                                // total covers the whole grid.
                                decimal dtempAmount = decimal.Parse(dataGridView2.Rows[i].Cells[11].Value.ToString());
                                dtotal += dtempAmount;
                            }
                            if (listTask.Count > 0)
                            {
                                string sTask = string.Join(",", listTask.ToArray());
                                // The grid rows were already updated above, before this
                                // comma-joined call.
                                transClient.NewSettle2025_ConfirmPrice(sKey, sTask, dPrice);
                            }

                            // Replaces the formatted total text in the last row with a plain
                            // decimal.
                            dataGridView2.Rows[iRow - 1].Cells[11].Value = dtotal;
                        }
                    }
                    catch (Exception ex)
                    {
                        CommonFun.AddLog(DateTime.Now + "||出错日志:" + ex.Message, "dataGridView2_CellEndEdit");
                        MessageBox.Show("输入有错，请输入数字哟", "错误提示");
                        return;
                    }
                }
            }
        }

        private void toolStripMenuItemEdit_Click(object sender, EventArgs e)
        {
            // Opens the process picker for the current detail row. The task's existing process
            // list comes from GetTaskCraftInfo (an empty reply leaves the list empty); the client
            // guid comes from column 2 and the client number from column 5.
            int iRowIndex = dataGridView2.CurrentCell.RowIndex;
            string sTaskNo = dataGridView2.Rows[iRowIndex].Cells[1].Value.ToString();
            // The totals row has DBNull in its task column, and DBNull's text is empty, so a
            // right-click on the totals row stops here.
            if (string.IsNullOrEmpty(sTaskNo))
            {
                return;
            }
            string sClientGuid = dataGridView2.Rows[iRowIndex].Cells[2].Value.ToString();
            string sClientNo = dataGridView2.Rows[iRowIndex].Cells[5].Value.ToString();
            int iDynamicFlag = 0;
            //修改进之前既有的工艺
            List<SelectCraftCode> listObj = new List<SelectCraftCode>();

            string sResult = transClient.GetTaskCraftInfo(sKey, sTaskNo);
            if (!string.IsNullOrEmpty(sResult))
            {
                listObj = JsonConvert.DeserializeObject<List<SelectCraftCode>>(sResult);
            }
            SelectCraftFrm frm3 = new SelectCraftFrm(sTaskNo, UserLoginInfo.CurrentUserInfo.DtAllCraftList,
               listObj, 3, "", iDynamicFlag,sClientGuid,sClientNo);
            // SelectCraftFrm (iFlag 3) writes its choice back to the open SendFrm.
            SendFrm sendFrm = new SendFrm { Opacity = 0, ShowInTaskbar = false };
            sendFrm.Show();
            frm3.ShowDialog(this);
            sendFrm.Close();
        }

        private void toolStripMenuItemChange_Click(object sender, EventArgs e)
        {
            int iRowIndex = dataGridView2.CurrentCell.RowIndex;
            string sTaskNo = dataGridView2.Rows[iRowIndex].Cells[1].Value.ToString();
            // Empty task text, as on the totals row, ends here.
            if (string.IsNullOrEmpty(sTaskNo))
            {
                return;
            }
            // sYM holds the space-joined values of columns 2, 1, 5, 6 and 7 of the row, which
            // ProcessChangeFrm receives together with the task number.
            string sYM = dataGridView2.Rows[iRowIndex].Cells[2].Value.ToString() + " "
                + dataGridView2.Rows[iRowIndex].Cells[1].Value.ToString() + " "
                + dataGridView2.Rows[iRowIndex].Cells[5].Value.ToString() + " "
                + dataGridView2.Rows[iRowIndex].Cells[6].Value.ToString() + " "
                + dataGridView2.Rows[iRowIndex].Cells[7].Value.ToString();
            //检查流水单的长度
            if (sTaskNo.Length == 9)
            {
                // Only task numbers of exactly nine characters open the change form; others do
                // nothing.
                ProcessChangeFrm frm = new ProcessChangeFrm(sTaskNo, sYM);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.TopMost = true;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// A billing month of next year past the last one GetYMMethod offers (three months ahead).
        /// </summary>
        private static bool BeyondOfferedMonths(int iYM, int iM)
        {
            // In November dtLast is February of next year, so next year's 02 passes and 03 is
            // beyond. In May dtLast is August of this year, so every month of next year is beyond.
            // Months of the current year and of earlier years are never beyond.
            DateTime dtLast = DateTime.Now.AddMonths(3);
            return iYM > DateTime.Now.Year && (iYM > dtLast.Year || iM > dtLast.Month);
        }
        /// <summary>
        /// An empty month passes the checks and is still sent to the service. Any other value must
        /// contain "-", have a year from 2000 to the current year or the months of the next year that
        /// GetYMMethod offers, and a month from 0 to 12.
        /// </summary>
        private void SetYMMethod(string sTaskNo, string sYM, int iCurrentRowIndex)
        {
            if (string.IsNullOrEmpty(sTaskNo))
            {
                MessageBox.Show("请点选单");
                return;
            }
            string sResult;
            if (!string.IsNullOrEmpty(sYM))
            {
                if (sYM.Contains("-"))
                {
                    string[] arrDate = sYM.Split('-');
                    // int.Parse throws on non-numeric parts; dataGridView2_CellEndEdit catches
                    // that and shows its input message.
                    int iYM = int.Parse(arrDate[0]);
                    int iM = int.Parse(arrDate[1]);
                    if (iYM < 2000 || BeyondOfferedMonths(iYM, iM))
                    {
                        MessageBox.Show("结账年月的格式不对，请检查，形如：2021-09");
                        return;
                    }
                    if (iM < 0 || iM > 12)
                    {
                        MessageBox.Show("结账年月的格式不对，请检查，形如：2021-09");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("结账年月的格式不对，请检查，形如：2021-09");
                    return;
                }
            }
            sResult = transClient.NewSettle2025_ConfirmYM(sKey, sTaskNo, sYM);
            if (sResult == "1")
            {
                // Column 0 of the edited row is set only when the service replies "1".
                dataGridView2.Rows[iCurrentRowIndex].Cells[0].Value = sYM;
            }
        }

        private void btnExp_Click(object sender, EventArgs e)
        {
            //客户 + 日期
            string sUniqueName = cbxClientName.Text;
            ListItem item = (ListItem)cbxYM.SelectedItem;
            string sValue = string.Empty;
            if (item != null)
            {
                sValue = item.ID;
            }
            string sCode = sUniqueName + "_" + sValue;
            if (tabPage1.CanFocus)
            {
                CommonFun.DataGridViewToExcel(dataGridView1, sCode + "汇总.xls");
            }
            if (tabPage2.CanFocus)
            {
                string sClientGuid = lblClientGuid.Text;
                CommonFun.DataGridViewToExcel(dataGridView2, sCode + "明细.xls");
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints by querying the service again instead of reading the grids. checkBox1 adds
            // the summary (print flag 1) and checkBox2 the detail (flag 0), each with a totals
            // row. In month mode only the emptiness of tbYearMonth is checked. The tables present
            // choose the FastReport template, and the first cell of each table goes into that
            // table's title.
            if (!checkBox1.Checked && !checkBox2.Checked)
            {
                return;
            }
            DataSet ds = new DataSet();
            string sBeginTime = dateTimePicker3.Value.ToString("yyyy-MM-dd HH:mm");
            string sEndTime = dateTimePicker4.Value.ToString("yyyy-MM-dd HH:mm");
            string sClientGuid = lblClientGuid.Text;
            string sClientName = cbxClientName.Text;
            DataTable dtGroup = new DataTable();
            if (checkBox1.Checked)
            {
                string sResult = "";
              
                if (iSearchFlag == 0)//计划日期
                {
                    sResult = transClient.NewSettle2025_GetGroupList(sKey, sClientGuid, sBeginTime, sEndTime, classFlag, 1);
                }
                if (iSearchFlag == 1)//年月日期
                {
                    string sYM = tbYearMonth.Text;
                    if(string.IsNullOrEmpty(sYM))
                    {
                        MessageBox.Show("结账年月请检查，形如：2021-09");
                        return;
                    }
                    sResult = transClient.NewSettle2025_GetGroupListYM(sKey, sClientGuid, sYM, classFlag, 1);
                }
                dtGroup = JsonConvert.DeserializeObject<DataTable>(sResult);
                // The totals row is added only when there is data, so an empty summary stays empty
                // and the no-data check below can detect it.
                if (dtGroup.Rows.Count > 0)
                {
                    DataRow drLast = dtGroup.NewRow();
                    // The original column names are still in place here, so the totals row is
                    // filled by name rather than by position.
                    drLast["craftStyle"] = "合计";
                    drLast["qty"] = dtGroup.Compute("Sum(qty)", null);
                    drLast["sendQty"] = dtGroup.Compute("Sum(sendQty)", null);
                    drLast["Amount"] = string.Format("{0:N3}", dtGroup.Compute("Sum(Amount)", null));
                    dtGroup.Rows.Add(drLast);
                    dtGroup.AcceptChanges();
                }
            }



            DataTable dtList = new DataTable();
            if (checkBox2.Checked)
            {
                string sResult = "";
                if (iSearchFlag == 0)//计划日期
                {
                    sResult = transClient.NewSettle2025_GetGroupList(sKey, sClientGuid, sBeginTime, sEndTime, classFlag, 0);
                }
                if (iSearchFlag == 1)//年月日期
                {
                    string sYM = tbYearMonth.Text;
                    if (string.IsNullOrEmpty(sYM))
                    {
                        MessageBox.Show("结账年月请检查，形如：2021-09");
                        return;
                    }
                    sResult = transClient.NewSettle2025_GetGroupListYM(sKey, sClientGuid, sYM, classFlag, 0);
                }

                dtList = JsonConvert.DeserializeObject<DataTable>(sResult);
                if (dtList.Rows.Count > 0)
                {
                    DataRow drLast = dtList.NewRow();
                    drLast["craftStyle"] = "合计";
                    drLast["qty"] = dtList.Compute("Sum(qty)", null);
                    drLast["sendQty"] = dtList.Compute("Sum(sendQty)", null);
                    drLast["Amount"] = string.Format("{0:N3}", dtList.Compute("Sum(Amount)", null));
                    dtList.Rows.Add(drLast);
                    dtList.AcceptChanges();
                }
            }
            // Both tables start as new empty DataTables, so an unchecked box counts as no rows
            // here.
            if (dtList.Rows.Count == 0 && dtGroup.Rows.Count == 0)
            {
                MessageBox.Show(AppString.sNoDataTitle);
                return;
            }

            string sDateGroup = string.Empty;
            string sDateList = string.Empty;

            FastReport.Report rpt = new FastReport.Report();

            if (checkBox1.Checked && dtGroup.Rows.Count > 0)
            {
                // These names are what the Tables.Contains tests below check and what RegisterData
                // exposes to the template.
                dtGroup.TableName = "dtGroup";
                // The DataSet holds copies and is disposed together with the report after Show
                // returns.
                ds.Tables.Add(dtGroup.Copy());
                // Column 0 of the first row, the column the grids treat as the billing month.
                sDateGroup = dtGroup.Rows[0][0].ToString();
            }
            if (checkBox2.Checked && dtList.Rows.Count > 0)
            {
                dtList.TableName = "dtList";
                ds.Tables.Add(dtList.Copy());
                sDateList = dtList.Rows[0][0].ToString();
            }



            if (ds != null && ds.Tables.Count > 0)
            {

                if (ds.Tables.Contains("dtGroup") && ds.Tables.Contains("dtList"))
                {
                    // Template for summary and detail together; the next two branches load
                    // single-table templates.
                    rpt.Load(AppDomain.CurrentDomain.BaseDirectory + @"\\settlegl.frx");


                    rpt.SetParameterValue("paramdtGroupTitle", sClientName + " " + sDateGroup + " 汇总表 ");
                    rpt.SetParameterValue("paramdtListTitle", sClientName + " " + sDateList + " 明细表 ");

                }
                else if (ds.Tables.Contains("dtGroup"))
                {
                    rpt.Load(AppDomain.CurrentDomain.BaseDirectory + @"\\settleg.frx");
                    rpt.SetParameterValue("paramdtGroupTitle", sClientName + " " + sDateGroup + " 汇总表 ");

                }
                else if (ds.Tables.Contains("dtList"))
                {
                    rpt.Load(AppDomain.CurrentDomain.BaseDirectory + @"\\settlel.frx");
                    rpt.SetParameterValue("paramdtListTitle", sClientName + " " + sDateList + " 明细表 ");

                }
                else
                {
                    return;
                }

                // Registered after the template is loaded; company name and print time are set for
                // whichever template was chosen.
                rpt.RegisterData(ds);
                rpt.SetParameterValue("paramCompanyTitle", UserLoginInfo.CurrentUserInfo.CompanyName);
                rpt.SetParameterValue("paramPrintDate", " " + AppString.sPrintDateTitle + "：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                rpt.Show();

                ds.Dispose();
                rpt.Dispose();
            }
        }

        //结账 年月
        private void cbxYM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies a picked month into tbYearMonth, which the month search and printing read. An
            // empty ID leaves the typed text as it is.
            ListItem item = (ListItem)cbxYM.SelectedItem;
            string sValue = string.Empty;
            if (item != null)
            {
                sValue = item.ID;
            }
            if (!string.IsNullOrEmpty(sValue))
            {
                tbYearMonth.Text = sValue;
            }
        }

        private void dataGridView2_MouseClick(object sender, MouseEventArgs e)
        {
            // Tints every cell of the current row. The tint is never removed, so earlier clicked
            // rows stay tinted until the grid is bound again.
            if (dataGridView2.CurrentCell != null)
            {
                int rowindex = dataGridView2.CurrentCell.RowIndex;
                for (int i = 0; i < dataGridView2.Rows[rowindex].Cells.Count; i++)
                {
                    dataGridView2.Rows[rowindex].Cells[i].Style.BackColor = Color.FromArgb(158, 185, 212);
                }
            }
        }

        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            // Same row tint as dataGridView2_MouseClick, applied to the summary grid.
            if (dataGridView1.CurrentCell != null)
            {
                int rowindex = dataGridView1.CurrentCell.RowIndex;
                for (int i = 0; i < dataGridView1.Rows[rowindex].Cells.Count; i++)
                {
                    dataGridView1.Rows[rowindex].Cells[i].Style.BackColor = Color.FromArgb(158, 185, 212);
                }
            }
        }

        /// <summary>
        /// Parameterless delegate through which the worker threads Invoke ThreadProcSafe1 and
        /// ThreadProcSafe2 on the UI thread.
        /// </summary>
        private delegate void FunDelegate();
    }
}
