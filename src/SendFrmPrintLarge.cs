/*
 * Shows a delivery note in a ReportViewer and can also print it straight to the default printer.
 * On load it fetches the note as JSON from TransWebServiceSoapClient.SendFrmPrint and turns it
 * into a DataTable with GetPrintDataMethod. It may also write a QR image file, then picks an
 * embedded RDLC report name and calls SelectMethod, which rebinds the table, sets the report
 * parameters and refreshes the viewer. The layout buttons, picture buttons, amount checkbox and
 * date picker each change one input (report name, company picture, data or print time) and call
 * SelectMethod again. When iview is 0, SelectMethod renders the report to EMF streams through
 * Export, and PrintSetting prints them page by page through PrintPage.
 */
using com.google.tangCode;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;


using CyreVik.Model;
using CyreVik.TransServiceRef;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;

namespace CyreVik
{
    public partial class SendFrmPrintLarge : Form
    {
        /// <summary>
        /// One in-memory EMF stream per rendered page, added by CreateStream during Export and read
        /// in order by PrintPage.
        /// </summary>
        private IList<Stream> m_streams;
        /// <summary>
        /// Index of the next page PrintPage draws; Export resets it to 0 before each render.
        /// </summary>
        private int m_currentPageIndex;
        /// <summary>
        /// Delivery identifier sent to the service calls and to ChangeText2; it stays Guid.Empty
        /// when the parameterless constructor is used.
        /// </summary>
        Guid sDeliveryGuid = Guid.Empty;
        private readonly TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// Read from the current user once, when the form is created, and sent as the first
        /// argument of every service call.
        /// </summary>
        private readonly string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// JSON returned by SendFrmPrint; Load treats an empty value as nothing to print.
        /// </summary>
        string sData = string.Empty;
        /// <summary>
        /// A value of 0 makes the next SelectMethod call print directly after refreshing;
        /// SelectMethod then sets it to 1, so later rebuilds only update the preview.
        /// </summary>
        int iview = 1;
        bool bPrintCraft = true;
        bool bPrintBanCraft = false;
        bool bPrintAmount = false;
        /// <summary>
        /// Set in the constructor from whether the per-domain marker file exists; when true, the
        /// first layout uses the delegate report.
        /// </summary>
        bool bRdlc = false;
        DataTable dt = new DataTable();
        string taskNo = string.Empty;
        string url = string.Empty;
        string qrContent = string.Empty;
        string sCompanyPic = "file:///" + AppDomain.CurrentDomain.BaseDirectory
          + @"\images\CompanyPic.jpg";
        /// <summary>
        /// Embedded report resource name used by SelectMethod; Load and the layout buttons replace
        /// it.
        /// </summary>
        string sSendReportLargeName = AppString.sSendReportLargeName;

        private readonly string CurrentUICulture = System.Globalization.CultureInfo.CurrentUICulture.Name;
        /// <summary>
        /// Suffix _en-US that is appended to report names when the UI culture name contains "en".
        /// </summary>
        string enFlag = "";
        /// <summary>
        /// Folder prefix for QR image files; file names are appended to it directly, with no
        /// separator added.
        /// </summary>
        string sFilePath=UserLoginInfo.CurrentUserInfo.FilePath;
        /// <summary>
        /// Copied from the report's default page settings in PrintStream and applied to the
        /// PrintDocument.
        /// </summary>
        bool isLandSapces =false;
        /// <summary>
        /// Raised with the delivery guid after a direct print finishes.
        /// </summary>
        public event ChangeTextHandler2 ChangeText2;

        /// <summary>
        /// Leaves the delivery guid empty and the task number blank, so Load queries the service
        /// with those defaults.
        /// </summary>
        public SendFrmPrintLarge()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the delivery, the task number and the print options that Load and
        /// GetPrintDataMethod read later; an iView of 0 asks for immediate printing once the report
        /// is built.
        /// </summary>
        public SendFrmPrintLarge(Guid DeliveryGuid, string sTaskNo, bool isPrintCraft, int iView = 1, bool isPrintAmount=false,bool PrintBanCraft=false)
        {
            InitializeComponent();
            sDeliveryGuid = DeliveryGuid;
            taskNo = sTaskNo;
            iview = iView;
            bPrintCraft = isPrintCraft;
            bPrintBanCraft = PrintBanCraft;
            bPrintAmount = isPrintAmount;
            // Keeps the checkbox in step with the amount flag, so the checkbox starts from the
            // caller's choice.
            if (!isPrintAmount)
            {
                cbxAmount.Checked = false;
            }
            else
            {
                cbxAmount.Checked = true;
            }
            // This local path names a marker file in the application folder, one per domain; only
            // whether it exists matters, and it leaves the sFilePath field unchanged.
            string sFilePath = AppDomain.CurrentDomain.BaseDirectory + "\\" + "rdlc_" +
                        UserLoginInfo.CurrentUserInfo.DomainName + ".txt";
            bRdlc = File.Exists(sFilePath);
        }

        /// <summary>
        /// Handles the picture buttons created in Load: the button text, e.g. CompanyPic1, becomes
        /// images\CompanyPic1.jpg under the application folder, and the report is rebuilt with it.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {

            RadioButton rb = (RadioButton)sender;
            string sText = rb.Text;
            sCompanyPic = "file:///" + AppDomain.CurrentDomain.BaseDirectory + "\\images\\" + sText + ".jpg";
            SelectMethod(sCompanyPic);
        }

        private void SendFrmPrint_Load(object sender, EventArgs e)
        {
            // The date picker is shown only when IsEnableNativeLog is not 1, and SelectMethod
            // reads its value only when that setting is 0.
            dateTimePicker1.Visible = false;

            if (UserLoginInfo.CurrentUserInfo.IsEnableNativeLog == 1)
            {
                dateTimePicker1.Visible = false;
            }
            else
            {
                dateTimePicker1.Visible = true;
            }
            // Any culture name that contains "en" selects the English report variants.
            if (CurrentUICulture.Contains("en"))
            {
                enFlag = "_en-US";
            }
            #region 打印显示控制金额
            // The checkbox is hidden when OperationFee is "0"; the data still follows the amount
            // flag from the constructor.
            if (UserLoginInfo.CurrentUserInfo.OperationFee == "0")
            {
                this.cbxAmount.Visible = false;
            }
            else
            {
                this.cbxAmount.Visible = true;
            }
            #endregion

            // Collects the image files whose names contain CompanyPic; picture buttons are built
            // only when there are at least two.
            List<string> lst = new List<string>();
            string path = AppDomain.CurrentDomain.BaseDirectory + "\\images";
            DirectoryInfo TheFolder = new DirectoryInfo(path);
            FileInfo[] fileInfo = TheFolder.GetFiles();
            foreach (FileInfo NextFile in fileInfo)  //遍历文件
                if (NextFile.Name.Contains("CompanyPic"))
                {
                    lst.Add(NextFile.Name);
                }
            if (lst.Count > 1)
            {
                int i = 0;
                // Buttons sit 120 pixels apart in panel1. The first is labelled CompanyPic and the
                // later ones CompanyPic1, CompanyPic2 and so on, by position rather than by the
                // file names found, so the third button maps to images\CompanyPic2.jpg.
                foreach (string str in lst)
                {
                    RadioButton radioButton = new RadioButton();
                    radioButton.AutoSize = true;
                    radioButton.Top = 3;

                    radioButton.Location = new Point(i * 120 + 2, 3);
                    
                    radioButton.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
                    if (i == 0)
                    {
                        radioButton.Text = "CompanyPic";
                    }
                    else
                    {
                        radioButton.Text = "CompanyPic" + i;
                    }
                    radioButton.Visible = true;
                    radioButton.Name = "radioButton" + i;
                    i++;

                    this.panel1.Controls.Add(radioButton);
                }
            }
            // An empty result is treated as a deleted customer: the message is shown and the form
            // closes whichever button is pressed, and no report is built.
            sData = transClient.SendFrmPrint(sKey, sDeliveryGuid.ToString(), taskNo, bPrintCraft);
            if (string.IsNullOrEmpty(sData))
            {
                MessageBoxButtons icon = MessageBoxButtons.OKCancel;  //定义显示的按钮
                if (CurrentUICulture.Contains("en"))
                {
                    DialogResult sd = MessageBox.Show("clientName is deleted", "customer name is error", icon);
                    if (sd == DialogResult.OK || sd != DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else
                {
                    DialogResult sd = MessageBox.Show("客户被删除过，新加客户后，在收货单里选择后，确定提交再打印送货单", "客户走丢了", icon);
                    if (sd == DialogResult.OK || sd != DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                return;
            }


            // From here on, dt must hold at least one row, because the QR branch and
            // GetPrintDataMethod read or write row 0.
            dt = GetPrintDataMethod(sData,bPrintAmount);
            // With PrintCode "1", the QR encodes a link carrying the order guid. The file is named
            // after the second and third dash-separated groups of that guid, so
            // 11111111-2222-3333-... gives 2222-3333.jpg, and it is created only if it is not
            // already on disk.
            if (UserLoginInfo.CurrentUserInfo.PrintCode.Equals("1"))
            {
                string oGuid = dt.Rows[0]["orderGuid"].ToString();
                string[] sGuidPath = oGuid.Split('-');
                qrContent = "http://" + UserLoginInfo.CurrentUserInfo.DomainName + "." + UserLoginInfo.CurrentUserInfo.SystemDomain + "/w.aspx?o=" + oGuid;
                if (!File.Exists(sFilePath + sGuidPath[1] + "-" + sGuidPath[2] + ".jpg"))
                {
                    CreatQR(sGuidPath[1] + "-" + sGuidPath[2], qrContent, false);
                }

                url = "file:///" + sFilePath + sGuidPath[1] + "-" + sGuidPath[2] + ".jpg";
            }
            // With PrintCode "2", the QR encodes the task number and the file is named after it;
            // with neither code, url stays empty and LogoUrl is passed as an empty string.
            if (UserLoginInfo.CurrentUserInfo.PrintCode.Equals("2"))
            {
                if (!File.Exists(sFilePath + taskNo + ".jpg"))
                {
                    CreatQR(taskNo, taskNo, false);
                }
                url = "file:///" + sFilePath + taskNo + ".jpg";
            }
            // A per-user report name in Rdlcsend overrides the built-in layouts and hides the
            // three layout buttons.
            if (!string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.Rdlcsend))
            {
                sSendReportLargeName = UserLoginInfo.CurrentUserInfo.Rdlcsend + enFlag + ".rdlc";
                radioButton1.Visible = false;
                radioButton2.Visible = false;
                radioButton3.Visible = false;
            }
            else
            {
                // PrintSendSelect values 2 and 3 pick the second and third layouts. A value of 1
                // and every other value, including the 0 stored by the first layout button, pick
                // the first layout, which the marker file switches to the delegate report.
                switch (UserLoginInfo.CurrentUserInfo.PrintSendSelect)
                {
                    case 1:
                        this.radioButton1.Checked = true;
                        if (bRdlc)
                        {
                            sSendReportLargeName = "CyreVik.SendReportLargeDelegate.rdlc";
                        }
                        else
                        {
                            sSendReportLargeName = "CyreVik.SendReportLarge" + enFlag + ".rdlc";
                        }
                        break;
                    case 2:
                        this.radioButton2.Checked = true;
                        sSendReportLargeName = "CyreVik.SendReportLarge2" + enFlag + ".rdlc";
                        break;
                    case 3:
                        this.radioButton3.Checked = true;
                        sSendReportLargeName = "CyreVik.SendReportLarge3" + enFlag + ".rdlc";
                        break;
                    default:
                        this.radioButton1.Checked = true;
                        if (bRdlc)
                        {
                            sSendReportLargeName = "CyreVik.SendReportLargeDelegate.rdlc";
                        }
                        else
                        {
                            sSendReportLargeName = "CyreVik.SendReportLarge" + enFlag + ".rdlc";
                        }
                        break;

                }
            }

            // The layout handlers are attached only after the first build, so checking a layout
            // button above did not start an extra SelectMethod call.
            SelectMethod(sCompanyPic);
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
        }

        //二维码
        private string CreatQR(string sTaskNo, string sContent, bool AddPic = false)
        {
            // Encodes sContent as a 300 by 300 QR image with UTF-8 text and the highest
            // error-correction level, copies it onto a 32-bit ARGB bitmap, optionally centres a
            // logo on it, and saves it as a JPEG at sFilePath + sTaskNo + .jpg. It returns that
            // path, or an empty string after logging any exception; Load ignores the return value
            // and builds the URL itself.
            try
            {
                int width = 300, height = 300;
                MultiFormatWriter writer = new MultiFormatWriter();
                Hashtable hints = new Hashtable();
                //指定编码格式，防止中文 乱码
                hints.Add(EncodeHintType.CHARACTER_SET, "UTF-8");
                hints.Add(EncodeHintType.ERROR_CORRECTION, com.google.tangCode.qrcode.decoder.ErrorCorrectionLevel.H);
                com.google.tangCode.common.ByteMatrix byteMatrix = writer.encode(sContent, BarcodeFormat.QR_CODE, width, height, hints);

                Bitmap bityMap = byteMatrix.ToBitmap();


                Bitmap factBitmap = new Bitmap(bityMap.Width, bityMap.Height, PixelFormat.Format32bppArgb);

                using (Graphics graphic = System.Drawing.Graphics.FromImage(factBitmap))
                {
                    graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphic.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    graphic.DrawImage(bityMap, 0, 0);
                }

                Graphics g = Graphics.FromImage(factBitmap);
                // The logo is capped at the smaller of its own size and the encoded size divided
                // by 3.5, then centred over a white box; if both sizes are 300, the logo is at
                // most 85 pixels wide, placed at (107, 107).
                if (AddPic)
                {
                    string picPath = sFilePath + "\\logo.jpg";
                    if (File.Exists(picPath))
                    {
                        Image imgIcon = Image.FromFile(picPath);

                        System.Drawing.Size size = writer.GetEncodeSize(sContent, BarcodeFormat.QR_CODE, width, height);

                        int iconWidth = Math.Min((int)(size.Width / 3.5), imgIcon.Width);
                        int iconHeight = Math.Min((int)(size.Height / 3.5), imgIcon.Height);
                        int left = (bityMap.Width - iconWidth) / 2;
                        int top = (bityMap.Height - iconHeight) / 2;

                        g.FillRectangle(Brushes.White, left, top, iconWidth, iconHeight);
                        g.DrawImage(imgIcon, left, top, iconWidth, iconHeight);
                        imgIcon.Dispose();

                    }

                }
                string sImgPath = sFilePath + sTaskNo + ".jpg";
                factBitmap.Save(sImgPath, ImageFormat.Jpeg);
                g.Dispose();
                factBitmap.Dispose();
                bityMap.Dispose();
                return sImgPath;

            }
            catch (Exception ex)
            {
                CommonFun.AddLog("createimg=" + ex.Message.ToString(), "shaxi");
                return string.Empty;
            }
        }

        /// <summary>
        /// Rebuilds the report from the current dt, report name, company picture and print time;
        /// every handler that changes one of these calls it again. Any exception, including a
        /// printer failure from PrintStream, is logged and closes the form.
        /// </summary>
        private void SelectMethod(string sCompanyPic)
        {
            try
            {
                // Clearing the data sources and the resource name first lets the same viewer
                // switch layouts; the table is added again under DataSet1, the same name the
                // designer uses.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.ReportEmbeddedResource = "";
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                Microsoft.Reporting.WinForms.ReportDataSource rptDataSource = new Microsoft.Reporting.WinForms.ReportDataSource();
                rptDataSource.Name = "DataSet1";
                rptDataSource.Value = dt;
                this.reportViewer1.LocalReport.DataSources.Add(rptDataSource);

                // The print time defaults to now; when IsEnableNativeLog is 0, the value of the
                // visible date picker is used instead.
                string sExecTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                if (UserLoginInfo.CurrentUserInfo.IsEnableNativeLog == 0)
                {
                    sExecTime = dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                // When both NotCanDate and NotCanTime are set, the time is passed through
                // CommonFun.HolidayByDate and replaced by its result.
                if (!string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.NotCanDate) &&
                    !string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.NotCanTime))
                {
                    sExecTime = CommonFun.HolidayByDate(UserLoginInfo.CurrentUserInfo.NotCanDate, UserLoginInfo.CurrentUserInfo.NotCanTime, sExecTime);
                    // An empty or "0" result from HolidayByDate closes the dialog.
                    if (string.IsNullOrEmpty(sExecTime) || sExecTime == "0")
                    {
                        this.Close();
                        return;
                    }
                }

                // The report name is set before SetParameters because the parameters are matched
                // against that report.
                this.reportViewer1.LocalReport.ReportEmbeddedResource = sSendReportLargeName;

                // Custom layouts get all three parameters unless the name contains
                // CyreVik.SendReportLarge3, which takes only ExecTime.
                if (!string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.Rdlcsend))
                {
                    if (sSendReportLargeName.Contains("CyreVik.SendReportLarge3"))
                    {
                        this.reportViewer1.LocalReport.SetParameters(
                        new Microsoft.Reporting.WinForms.ReportParameter("ExecTime", sExecTime));
                    }
                    else
                    {
                        this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { new Microsoft.Reporting.WinForms.ReportParameter("LogoUrl", url),
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("CompanyPic", sCompanyPic),
                                                                                                                    new Microsoft.Reporting.WinForms.ReportParameter("ExecTime", sExecTime) });
                    }
                }
                if (string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.Rdlcsend))
                {
                    // For built-in layouts, PrintSendSelect below 3, including 0, gets LogoUrl,
                    // CompanyPic and ExecTime; 3 and above get only ExecTime.
                    if (UserLoginInfo.CurrentUserInfo.PrintSendSelect < 3)
                    {
                        this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { new Microsoft.Reporting.WinForms.ReportParameter("LogoUrl", url),
                                                                                                                new Microsoft.Reporting.WinForms.ReportParameter("CompanyPic", sCompanyPic),
                                                                                                                new Microsoft.Reporting.WinForms.ReportParameter("ExecTime", sExecTime) });
                    }
                    else
                    {
                        this.reportViewer1.LocalReport.SetParameters(
                        new Microsoft.Reporting.WinForms.ReportParameter("ExecTime", sExecTime));
                    }
                }


                this.reportViewer1.SetDisplayMode(DisplayMode.Normal);
                this.reportViewer1.RefreshReport();
                //设置工具栏显示的按钮大小
                AdjustReportViewerButtons();
                // Direct printing happens once: iview is reset to 1, so later rebuilds only
                // refresh the preview.
                if (iview == 0)
                {
                    PrintStream(reportViewer1.LocalReport);
                    iview = 1;
                }
            }
            catch (Exception ex)
            {
                CommonFun.AddLog(ex.Message.ToString(), "SelectMethod");
                this.Close();
            }
        }

        //设置工具栏显示的按钮--------------
        private void AdjustReportViewerButtons()
        {
            // Restyles the viewer toolbar: the first ToolStrip found under the viewer is sized to
            // 95 by 95 with 24-pixel icons, and the item named print gets red bold text and a new
            // tooltip. If no toolbar is found nothing changes, and errors are shown in a message
            // box instead of closing the form.
            try
            {
                var toolStrip = GetReportViewerToolStrip(reportViewer1);
                if (toolStrip != null)
                {
                    // 1. 整体调整工具条显示
                    toolStrip.ImageScalingSize = new Size(24, 24);  // 设置图标大小
                    toolStrip.AutoSize = false;                     // 关闭自动调整大小
                    toolStrip.Size = new Size(95, 95);             // 设置工具栏整体大小
                    toolStrip.Padding = new Padding(0);             // 去除整体内边距

                    // 2. 处理每个按钮
                    foreach (ToolStripItem item in toolStrip.Items)
                    {
                        // Only a ToolStripButton whose Name is exactly print is changed; the other
                        // toolbar items keep their look.
                        if (item is ToolStripButton button && button.Name == "print")
                        {
                            // 移除边距
                            button.Padding = new Padding(0);

                            // 设置文本
                            button.Text = "打 印 ";
                            button.Font = new Font("黑体", 10, FontStyle.Bold);  // 设置字体
                            button.ForeColor = Color.Red;  // 设置文字颜色
                            button.ToolTipText = "点我打印";  // 修改提示文字
                            button.TextImageRelation = TextImageRelation.ImageBeforeText;  // 设置文本和图片的相对位置
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"调整按钮大小时出错: {ex.Message}");
            }
        }
        // 辅助方法：递归查找ToolStrip
        private ToolStrip GetReportViewerToolStrip(ReportViewer reportViewer)
        {
            // Depth-first search: each direct child is tested before its descendants, and the
            // first ToolStrip found is returned, or null if there is none.
            foreach (Control control in reportViewer.Controls)
            {
                if (control is ToolStrip toolStrip)
                {
                    return toolStrip;
                }
                if (control.HasChildren)
                {
                    var result = FindToolStripInControl(control);
                    if (result != null) return result;
                }
            }
            return null;
        }
        /// <summary>
        /// The same depth-first search over any control's subtree, recursing into each child that
        /// has children of its own.
        /// </summary>
        private ToolStrip FindToolStripInControl(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is ToolStrip toolStrip)
                {
                    return toolStrip;
                }
                if (control.HasChildren)
                {
                    var result = FindToolStripInControl(control);
                    if (result != null) return result;
                }
            }
            return null;
        }



        /// <summary>
        /// Prints without a dialog. It takes the orientation from the report's default page
        /// settings, renders every page to EMF with Export, then prints them with PrintSetting, in
        /// that order because PrintSetting needs the filled streams.
        /// </summary>
        private void PrintStream(Microsoft.Reporting.WinForms.LocalReport localReport)
        {
            isLandSapces = localReport.GetDefaultPageSettings().IsLandscape;

            Export(localReport);
            PrintSetting();

        }
        /// <summary>
        /// Throws when nothing was rendered or the default printer is not valid; SelectMethod
        /// catches either case, logs it and closes the form.
        /// </summary>
        private void PrintSetting()
        {
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception(AppString.sNoDataTitle);
            PrintDocument printDoc = new PrintDocument();

            AppSettingsReader setting1 = new AppSettingsReader();
            //指定应用程序的默认打印控制器。
            printDoc.PrintController = new StandardPrintController();
            //判断打印机是否可用. 
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw (new Exception(AppString.sNoPrinterTitle));
            }
            else
            {
                printDoc.DefaultPageSettings.Landscape = isLandSapces; //横向设置
                printDoc.PrintPage += new PrintPageEventHandler(this.PrintPage);
                // Prints a single copy, regardless of the printer's own setting.
                printDoc.PrinterSettings.Copies = (short)1;
                //执行打印操作，Print()方法将触发PrintPage事件
                printDoc.Print();
                // Subscribers receive the delivery guid only after Print returns without throwing.
                if (ChangeText2 != null)
                {
                    ChangeText2(sDeliveryGuid.ToString());
                }
            }
        }
        /// <summary>
        /// Handler for PrintPageEvents
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Each call draws the next rendered page; HasMorePages stays true until the last one.
            Metafile pageImage = new
               Metafile(m_streams[m_currentPageIndex]);

            // Adjust rectangular area with printer margins.
            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageBounds.Width,
                ev.PageBounds.Height);


            // Draw the report content
            ev.Graphics.DrawImage(pageImage, adjustedRect);
            // Writes nothing visible; see InsertPaperBreak.
            InsertPaperBreak(ev);

            // With 3 streams, the third call raises the index to 3 and sets HasMorePages to false,
            // which ends the job.
            m_currentPageIndex++;
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);

        }
        /// <summary>
        /// Insert a paper break, represented by an empty white string
        /// </summary>
        private void InsertPaperBreak(PrintPageEventArgs e)
        {
            // Draws an empty string in white at (0, 0) with a new 12-point Arial font, so the page
            // looks unchanged.
            e.Graphics.DrawString(
                "",
                new Font("Arial", 12),
                Brushes.White,
                0f,
                0f);

        }
        /// <summary>
        /// 定义打印时候的结果集格式
        /// </summary>
        private Stream CreateStream(string name, string fileNameExtension, System.Text.Encoding encoding,
                     string mimeType, bool willSeek)
        {
            //将大文本格式的内容转换成可存储的流，并返回
            Stream stream = new MemoryStream();
            // Render calls this once per output page, and each new MemoryStream is kept in
            // m_streams in page order so PrintPage can replay them; the name and format arguments
            // are not used.
            m_streams.Add(stream);
            return stream;
        }
        /// <summary>
        /// 转换数据流
        /// </summary>
        private void Export(Microsoft.Reporting.WinForms.LocalReport localReport)
        {
            // EMF output makes each page a metafile that PrintPage can load with new
            // Metafile(stream).
            string deviceInfo = @"<DeviceInfo>
                 <OutputFormat>EMF</OutputFormat>
             </DeviceInfo>";
            // Streams and page index are reset before each render, so a second print starts at
            // page one with only the new pages; afterwards each stream is rewound to 0, because
            // writing leaves it at the end.
            m_streams = new List<Stream>();
            m_currentPageIndex = 0;
            Warning[] warnings;
            //导出数据到指定类型
            localReport.Render("Image", deviceInfo, CreateStream, out warnings);
            //设置导入的数据缓存位置为从头开始
            foreach (Stream stream in m_streams)
                stream.Position = 0;
        }
        #region 导入数据

        /// <summary>
        /// 获取送货单要打印的数据
        /// </summary>
        public DataTable GetPrintDataMethod(string sData,bool isPrintAmount)
        {
            // Deserialises the JSON into the dt field as well as returning it, so any earlier
            // table is replaced.
            dt = JsonConvert.DeserializeObject<DataTable>(sData);
            // With BrandFlag 1, a non-empty brand is put in front of the style name, e.g. brand X
            // and style 501 give X501.
            foreach (DataRow row in dt.Rows)
            {
                string StyleName = row["StyleName"].ToString().Trim();
                string Brand = row["Brand"].ToString().Trim();
                if (!string.IsNullOrEmpty(Brand) &&
                    UserLoginInfo.CurrentUserInfo.BrandFlag == 1)
                {
                    StyleName = Brand + StyleName;
                    row["StyleName"] = StyleName;
                }
            }
            // The company columns are added to the fresh table and filled only on row 0, and the
            // other rows stay DBNull; an empty table throws here.
            dt.Columns.Add("CompanyAddress", typeof(string));
            dt.Columns.Add("CompanyTelephone", typeof(string));
            dt.Columns.Add("CompanyMemo", typeof(string));
            dt.Rows[0]["CompanyAddress"] = UserLoginInfo.CurrentUserInfo.CompanyAddress;
            dt.Rows[0]["CompanyTelephone"] = UserLoginInfo.CurrentUserInfo.CompanyTelephone;
            dt.Rows[0]["CompanyMemo"] = UserLoginInfo.CurrentUserInfo.CompanyMemo;

            // Prices and the amount are blanked in every row. Restoring them needs a fresh fetch
            // from the service, which the checkbox handler does.
            if (!isPrintAmount)
            {
                foreach (DataRow row in dt.Rows)
                {
                    row["price"] = 0;
                    row["unitprice"] = 0;
                    row["SendAmount"] = "";
                }
            }
            // Later assignments to SendCraftStyle on row 0 win, so the two fixed delivery guids
            // override the value set for bPrintBanCraft.
            if (bPrintBanCraft)
            {
                dt.Rows[0]["SendCraftStyle"] = "跟版洗";
            }
            if (sDeliveryGuid == Guid.Parse("9DAE951C-2119-405B-848A-D2E78D68A498"))
            {
                dt.Rows[0]["SendCraftStyle"] = "抽打版";
            }
            if (sDeliveryGuid == Guid.Parse("196F39F6-6451-4E3C-9B66-587482DEDAB8"))
            {
                dt.Rows[0]["SendCraftStyle"] = "未洗水";
            }

            // Commits the row edits, so every row reports as Unchanged.
            dt.AcceptChanges();
            return dt;
        }
        #endregion
        /// <summary>
        /// Runs when printing starts from the viewer toolbar: it tells the service this delivery
        /// was printed (flag 1), passing the guid wrapped in single quotes, then closes the form.
        /// </summary>
        private void reportViewer1_PrintingBegin(object sender, Microsoft.Reporting.WinForms.ReportPrintEventArgs e)
        {
            transClient.SetPrintSendFlag(sKey,"'"+sDeliveryGuid.ToString() + "'", 1);
            this.Close();
        }

        /// <summary>
        /// Shared handler for the three layout buttons, attached at the end of Load. It writes the
        /// choice back to PrintSendSelect (0, 2 or 3) and rebuilds only for the button becoming
        /// checked, so a switch causes one rebuild although both buttons raise the event.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Name == "radioButton1")
            {
                if (rb.Checked)
                {
                    // Storing 0 rather than 1 still selects the first layout in Load's switch,
                    // through its default case.
                    UserLoginInfo.CurrentUserInfo.PrintSendSelect = 0;
                    if (bRdlc)
                    {
                        sSendReportLargeName = "CyreVik.SendReportLargeDelegate.rdlc";
                    }
                    else
                    {
                        sSendReportLargeName = "CyreVik.SendReportLarge" + enFlag + ".rdlc";
                    }
                }

            }
            if (rb.Name == "radioButton2")
            {
                if (rb.Checked)
                {
                    UserLoginInfo.CurrentUserInfo.PrintSendSelect = 2;
                    sSendReportLargeName = "CyreVik.SendReportLarge2" + enFlag + ".rdlc";
                }

            }
            if (rb.Name == "radioButton3")
            {
                if (rb.Checked)
                {
                    UserLoginInfo.CurrentUserInfo.PrintSendSelect = 3;
                    sSendReportLargeName = "CyreVik.SendReportLarge3" + enFlag + ".rdlc";
                }

            }
            if (rb.Checked)
            {
                SelectMethod(sCompanyPic);
            }
        }

        /// <summary>
        /// The amounts can't be recovered from the blanked table, so the data is fetched again,
        /// filtered by the checkbox's current state, and the report is rebuilt.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            sData = transClient.SendFrmPrint(sKey, sDeliveryGuid.ToString(),taskNo, bPrintCraft);
            dt = GetPrintDataMethod(sData, cbxAmount.Checked);
            SelectMethod(sCompanyPic);

        }

        /// <summary>
        /// Changing the print date resets the picture to images\CompanyPic.jpg and rebuilds;
        /// SelectMethod reads the picker's value when IsEnableNativeLog is 0.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            string picName = "CompanyPic";
            sCompanyPic = "file:///" + AppDomain.CurrentDomain.BaseDirectory
                    + @"\images\" + picName + ".jpg";
            SelectMethod(sCompanyPic);
        }
    }
}
