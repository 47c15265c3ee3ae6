/*
 * Turns a caller-supplied DataTable into a delivery note and shows it in a ReportViewer whose
 * layout is chosen by the logged-in user's Rdlcsend setting. The constructor stamps the number
 * code, pads short lists with blank rows and appends a quantity total. On Load the table is bound
 * as DataSet1 and the report is refreshed without parameters. The viewer's print button is then
 * found by a recursive ToolStrip search and restyled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZXing;
using System.Drawing.Imaging;
namespace CyreVik
{
    //注意：此窗体只打印，不监管，不操作，不签名 
    public partial class TaskPrintPreview_tc : Form
    {
        private string _sNumberCode = string.Empty;
        private DataTable dt = new DataTable();
        /// <summary>
        /// Sum of realsend over the original rows only; the filler rows are added afterwards.
        /// </summary>
        private int iQuantity = 0;
        /// <summary>
        /// Expects at least one row with realsend and SendCraftStyle columns; the caller's table is
        /// modified in place.
        /// </summary>
        public TaskPrintPreview_tc(string sNumberCode, DataTable lstP)
        {
            InitializeComponent();
            _sNumberCode = sNumberCode;
            //构造送货页面
            dt = lstP;
            // Columns.Add throws if NumberCode already exists, so a table can pass through here
            // only once.
            dt.Columns.Add("NumberCode", typeof(string));
            dt.Rows[0]["NumberCode"] = _sNumberCode;

            foreach (DataRow dr in dt.Rows)
            {
                // int.Parse throws on an empty or non-numeric realsend, so every original row
                // needs a number.
                iQuantity += int.Parse(dr["realsend"].ToString());

                // Converting through ToString turns a DBNull value into an empty string.
                dr["SendCraftStyle"] = (dr["SendCraftStyle"].ToString());
            }
            int iDataCount = dt.Rows.Count;
            // Pads the list to three rows, e.g. one data row gets two "空白" rows and then the total
            // row, four rows in all.
            if (iDataCount < 3)
            {
                //添加空行，刚好打印A4大小
                for (int m = 0; m < 3 - iDataCount; m++)
                {
                    DataRow drNull = dt.NewRow();
                    drNull["SendCraftStyle"] = "空白";
                    dt.Rows.Add(drNull);
                }
            }

            // Only realsend is set, so every other column of the total row prints empty.
            DataRow drTotal = dt.NewRow();
            
            drTotal["realsend"] = iQuantity;
            dt.Rows.Add(drTotal);
            // Marks the stamped, padded and total rows as unchanged.
            dt.AcceptChanges();
        }

        /// <summary>
        /// 调整按钮大小和文本
        /// </summary>
        private void AdjustReportViewerButtons()
        {
            // Errors are shown in a message box and not rethrown.
            try
            {
                // 获取ReportViewer的工具栏
                var toolStrip = GetReportViewerToolStrip(reportViewer1);

                if (toolStrip != null)
                {
                    // 1. 设置ToolStrip的ImageScalingSize（影响图标大小）
                    toolStrip.ImageScalingSize = new Size(24, 24); // 图标变大
                    toolStrip.AutoSize = false;
                    toolStrip.Size = new Size(95, 95);
                    // 2. 设置整个ToolStrip的Padding（影响按钮内部间距）
                    toolStrip.Padding = new Padding(0);
                    // 3. 设置按钮之间的间距
                    foreach (ToolStripItem item in toolStrip.Items)
                    {
                        if (item is ToolStripButton button && button.Name == "print")
                        {
                            // 设置每个按钮的Padding
                            button.Padding = new Padding(0); // 按钮内边距
                            button.Text = "打 印 ";
                            // A new Font is created on every call here.
                            button.Font = new Font("黑体", 10, FontStyle.Bold);
                            button.ForeColor = Color.Red;
                            button.ToolTipText = "点我打印";
                            button.TextImageRelation = TextImageRelation.ImageBeforeText; // 文本在图标右侧
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("调整按钮大小时出错: " + ex.Message);
            }
        }

        /// <summary>
        /// 获取ReportViewer的工具栏
        /// </summary>
        private ToolStrip GetReportViewerToolStrip(Microsoft.Reporting.WinForms.ReportViewer reportViewer)
        {
            // Depth-first search; the first ToolStrip found is returned, or null when there is
            // none.
            foreach (Control control in reportViewer.Controls)
            {
                if (control is ToolStrip toolStrip)
                    return toolStrip;

                if (control.HasChildren)
                {
                    var childToolStrip = FindToolStripInControl(control);
                    if (childToolStrip != null)
                        return childToolStrip;
                }
            }
            return null;
        }

        /// <summary>
        /// 递归查找控件中的ToolStrip
        /// </summary>
        private ToolStrip FindToolStripInControl(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is ToolStrip toolStrip)
                    return toolStrip;

                if (control.HasChildren)
                {
                    var childToolStrip = FindToolStripInControl(control);
                    if (childToolStrip != null)
                        return childToolStrip;
                }
            }
            return null;
        }
        /// <summary>
        /// The report resource name comes from the current user's settings, and no report
        /// parameters are set.
        /// </summary>
        private void TaskPrintPreview_tc_Load(object sender, EventArgs e)
        {          
            this.reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.EnableExternalImages = true;         
            reportViewer1.LocalReport.ReportEmbeddedResource = Model.UserLoginInfo.CurrentUserInfo.Rdlcsend;
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1;
            reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            reportDataSource1.Name = "DataSet1";//这里为上文Report 中填写的名称
            reportDataSource1.Value = dt;//datatable
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);

            this.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            this.reportViewer1.RefreshReport();
            AdjustReportViewerButtons();
        }
        private void reportViewer1_PrintingBegin(object sender, Microsoft.Reporting.WinForms.ReportPrintEventArgs e)
        {

        }
    }
}
