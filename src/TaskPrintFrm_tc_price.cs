/*
 * Builds a printable delivery note from a caller-supplied DataTable and shows it in a
 * ReportViewer, with or without prices. The constructor rewrites the table's rows and appends a
 * total row, accumulating the amount and quantity totals. On Load the form checks the images
 * folder and may add one radio button per matching company picture, then chooses the report.
 * SelectMethod is the single render path: it binds the table, sets the report parameters,
 * refreshes the viewer and restyles its print button. The price radio buttons and the picture
 * buttons each change shared state and then call SelectMethod again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZXing;
using System.Drawing.Imaging;
using System.IO;
namespace CyreVik
{
    //注意：此窗体只打印，不监管，不操作，不签名 
    public partial class TaskPrintFrm_tc_price : Form
    {
        private string _sNumberCode = string.Empty;
        private DataTable dt = new DataTable();
        /// <summary>
        /// Sum of every row's Amount, built in the constructor; SelectMethod turns it into the
        /// DaXie parameter, and the total row shows it when it is positive.
        /// </summary>
        private double dAmount = 0;
        /// <summary>
        /// Sum of realsend after any Additional has been added; written to the total row.
        /// </summary>
        private int iQuantity = 0;
        string sDriver = string.Empty;//司机信息
        /// <summary>
        /// Default company picture path; radioButton_CheckedChanged replaces it with the picture
        /// the user picks.
        /// </summary>
        private string sCompanyPic = "file:///" + AppDomain.CurrentDomain.BaseDirectory + "\\images\\" + "CompanyPic.jpg";
        /// <summary>
        /// Embedded report resource that SelectMethod loads; Load and btnSelect_Click switch it
        /// between the plain and the with-price layout.
        /// </summary>
        string sReportName = "CyreVik.TaskPrintPreview_SimpleReport.rdlc";
        /// <summary>
        /// One shared font, so restyling the print button on every refresh reuses it instead of
        /// creating a new Font each time.
        /// </summary>
        private readonly Font printFont = new Font("黑体", 10, FontStyle.Bold);
        /// <summary>
        /// Expects at least one row and the columns read below (sendTime, SendName, Additional,
        /// realsend, Amount, factoryName, ClientNo, Brand, ClientName, SendCraftStyle, StyleName).
        /// The caller's table is changed in place, because dt holds the same reference.
        /// </summary>
        public TaskPrintFrm_tc_price(string sNumberCode, DataTable lstP)
        {
            InitializeComponent();
            _sNumberCode = sNumberCode;
            //构造送货页面
            dt = lstP;

            // Columns.Add throws if a column with this name already exists, so the same table
            // cannot go through this constructor twice.
            dt.Columns.Add("NumberCode", typeof(string));
            dt.Columns.Add("sendDate", typeof(string));
            // Only the first row gets the number code, send date and company details; the other
            // rows leave these cells null.
            dt.Rows[0]["NumberCode"] = _sNumberCode;

            dt.Rows[0]["sendDate"] = dt.Rows[0]["sendTime"];
            //公司地址，电话，备注

            dt.Columns.Add("CompanyAddress", typeof(string));
            dt.Columns.Add("CompanyTelephone", typeof(string));
            dt.Columns.Add("CompanyMemo", typeof(string));

            dt.Rows[0]["CompanyAddress"] = Model.UserLoginInfo.CurrentUserInfo.CompanyAddress;
            dt.Rows[0]["CompanyTelephone"] = Model.UserLoginInfo.CurrentUserInfo.CompanyTelephone;
            dt.Rows[0]["CompanyMemo"] = Model.UserLoginInfo.CurrentUserInfo.CompanyMemo;

            sDriver = dt.Rows[0]["SendName"].ToString();
            foreach (DataRow dr in dt.Rows)
            {
                //只打印送货数量
                if (!String.IsNullOrEmpty(dr["Additional"].ToString()))
                {
                    // Folds the extra quantity into the sent quantity, e.g. realsend 10 with
                    // Additional 2 is stored and counted as 12.
                    dr["realsend"] = int.Parse(dr["realsend"].ToString()) + int.Parse(dr["Additional"].ToString());
                }

                // The sum is taken before a zero amount is blanked below, so blanking never
                // changes the total.
                dAmount += double.Parse(dr["Amount"].ToString());
                iQuantity += int.Parse(dr["realsend"].ToString());
                
                if (double.Parse(dr["Amount"].ToString()).Equals(0))
                {
                    // A zero amount becomes DBNull, so the report shows an empty cell instead of
                    // 0.
                    dr["Amount"] = DBNull.Value; 
                }
                // These values build SendCraftStyle below as "style factory" on the first line and
                // "ClientNo Brand" on the second.
                string factoryName = dr["factoryName"].ToString();
                string No = dr["ClientNo"].ToString();
                string Brand = dr["Brand"].ToString();
                string clientName = dr["ClientName"].ToString();

                if (!String.IsNullOrEmpty(factoryName))//去除工厂名称
                {
                    // Removes the "/factory" suffix, e.g. ClientName "A/B" with factoryName "B"
                    // becomes "A".
                    clientName = clientName.Replace("/" + factoryName, "");
                    dr["ClientName"] = clientName;
                }
                //将工厂名称自动加到名称后面
                dr["SendCraftStyle"] = (dr["SendCraftStyle"].ToString() + " " + factoryName + "\r\n" + No + " " + Brand);
            }
            // The total row is added after the loop, so it is not summed into itself; only
            // StyleName, Amount and realsend are filled.
            DataRow drTotal = dt.NewRow();
            drTotal["StyleName"] = Model.AppString.sTotalTitle;
            // When the sum is zero or negative, the total row's Amount stays null and prints
            // blank.
            if (dAmount > 0)//如果为0就不计算
            {
                drTotal["Amount"] = dAmount;
            }
            drTotal["realsend"] = iQuantity;
            dt.Rows.Add(drTotal);
            // Marks every row, including the added ones, as unchanged.
            dt.AcceptChanges();
        }
        /// <summary>
        /// 调整按钮大小和文本
        /// </summary>
        private void AdjustReportViewerButtons()
        {
            // Any failure here is shown in a message box and not rethrown, so the report still
            // displays.
            try
            {
                // 获取ReportViewer的工具栏
                var toolStrip = GetReportViewerToolStrip(reportViewer1);

                // If no ToolStrip is found, the viewer is left with its default toolbar.
                if (toolStrip != null)
                {
                    // 1. 设置ToolStrip的ImageScalingSize（影响图标大小）
                    toolStrip.ImageScalingSize = new Size(24, 24); // 图标变大
                    // AutoSize is turned off first; otherwise the fixed 95x95 size would be
                    // overridden.
                    toolStrip.AutoSize = false;
                    toolStrip.Size = new Size(95, 95);
                    // 2. 设置整个ToolStrip的Padding（影响按钮内部间距）
                    toolStrip.Padding = new Padding(0);
                    // 3. 设置按钮之间的间距
                    foreach (ToolStripItem item in toolStrip.Items)
                    {
                        // Only the item named "print" is restyled; the other toolbar items keep
                        // their defaults.
                        if (item is ToolStripButton button && button.Name == "print")
                        {
                            // 设置每个按钮的Padding
                            button.Padding = new Padding(0); // 按钮内边距
                            button.Text = "打 印 ";
                            button.Font = printFont;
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
            // Depth-first search in control order; the first ToolStrip reached is returned, and
            // null if there is none.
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
            // Same search as GetReportViewerToolStrip, applied recursively to each child level.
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
        private void TaskPrintPreviewFrm_Load(object sender, EventArgs e)
        {
            
            sReportName = "CyreVik.TaskPrintPreview_SimpleReport.rdlc";
            List<string> files = new List<string>();
            string path = AppDomain.CurrentDomain.BaseDirectory + "\\images";
            DirectoryInfo TheFolder = new DirectoryInfo(path);
            // GetFiles throws if the images folder does not exist.
            FileInfo[] fileInfo = TheFolder.GetFiles();
            foreach (FileInfo fi in fileInfo)
            {
                // Case-sensitive substring match, so any file whose name contains "CompanyPic"
                // counts, whatever its extension.
                if(fi.Name.Contains("CompanyPic"))
                {
                    files.Add(fi.Name);
                }
            } 
            // Picture choices appear only with two or more matches; e.g. three files give buttons
            // at x = 2, 122 and 242.
            if(files.Count>1)
            {
                int i = 0;
                foreach (string file in files)
                {
                    RadioButton radioButton1 = new RadioButton();
                    radioButton1.AutoSize = true;
                    radioButton1.Top = 3;
                    radioButton1.Location = new Point(i * 120+2 , 3);
                    radioButton1.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
                    if (i == 0)
                    {                       
                        radioButton1.Text = "CompanyPic";
                    }
                    else
                    {
                        // The label comes from the position, not the file name: the buttons read
                        // CompanyPic, CompanyPic1, CompanyPic2, and radioButton_CheckedChanged
                        // builds the path from this label.
                        radioButton1.Text = "CompanyPic" + i.ToString();
                    }
                    radioButton1.Visible = true;
                    radioButton1.Name = "radioButton" + i.ToString();
                    i++;
                    panel1.Controls.Add(radioButton1);
                }
            }
            sReportName = "CyreVik.TaskPrintPreview_SimpleReport.rdlc";
            // radioButton4 starts checked in the designer, so the first render uses the with-price
            // layout.
            if(radioButton1.Checked)
            {
                sReportName = "CyreVik.TaskPrintPreview_SimpleReport.rdlc";
            }
            if(radioButton4.Checked)
            {
                sReportName = "CyreVik.TaskPrintPreview_SimpleReport_withPrice.rdlc";
            }

            SelectMethod(sCompanyPic);

        }
        /// <summary>
        /// Each call rebuilds the report from the current dt, sReportName and the picture path it
        /// is given.
        /// </summary>
        private void SelectMethod(string sCompanyPic)
        {

            // The full dAmount is converted to Chinese capital form, even when the layout without
            // prices is shown.
            string sDaXie = RMBCapitalization.ConvertToChinese(dAmount);

            // Clearing first stops repeated calls from adding a second DataSet1 source.
            this.reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.EnableExternalImages = true;
            reportViewer1.LocalReport.ReportEmbeddedResource = sReportName;
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1;
            reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            reportDataSource1.Name = "DataSet1";//这里为上文Report 中填写的名称
            reportDataSource1.Value = dt;//datatable
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            // Names must match the parameters defined in both report layouts; SendRemark is always
            // sent empty.
            Microsoft.Reporting.WinForms.ReportParameter[] rptPar = new Microsoft.Reporting.WinForms.ReportParameter[]
            {
                    new Microsoft.Reporting.WinForms.ReportParameter("DriverName", sDriver),
                    new Microsoft.Reporting.WinForms.ReportParameter("CompanyPic", sCompanyPic),
                    new Microsoft.Reporting.WinForms.ReportParameter("DaXie", sDaXie),
                    new Microsoft.Reporting.WinForms.ReportParameter("SendRemark", ""),
            };
            this.reportViewer1.LocalReport.SetParameters(rptPar);

            this.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            this.reportViewer1.RefreshReport();
            // Runs after every refresh, so the print button is restyled each time the report is
            // rebuilt.
            AdjustReportViewerButtons();
        }

        /// <summary>
        /// Wired to CheckedChanged of radioButton1 and radioButton4, so it also runs for the button
        /// losing its check, and a switch can render twice.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {           
            if (radioButton1.Checked)
            {
                sReportName = "CyreVik.TaskPrintPreview_SimpleReport.rdlc";
            }
            if (radioButton4.Checked)
            {
                sReportName = "CyreVik.TaskPrintPreview_SimpleReport_withPrice.rdlc";
            }
            SelectMethod(sCompanyPic);
        }
        private void reportViewer1_PrintingBegin(object sender, Microsoft.Reporting.WinForms.ReportPrintEventArgs e)
        {

        }
        /// <summary>
        /// Also fires when a button is unchecked; each call renders with that button's picture,
        /// e.g. "CompanyPic1" maps to images\CompanyPic1.jpg.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            string selectCompanyPic = rb.Text;
            sCompanyPic = @"file:///" + AppDomain.CurrentDomain.BaseDirectory + "\\images\\" + selectCompanyPic + ".jpg"; ;
            SelectMethod(sCompanyPic);
        }
    }
}
