/*
 * Shows one record's report in a ReportViewer, with a QR code image stored on disk, and can send
 * the report straight to the printer. Load sets up the window, creates the QR JPEG under sFilePath
 * when it is missing, picks an embedded RDLC report from PrintReceiveSelect, and starts a worker
 * thread. That thread fetches the record from the web service as JSON. SelectMethod then switches
 * back to the UI thread, edits the first row, binds it with the report parameters and refreshes
 * the viewer. For a direct print, Export fills m_streams with EMF pages and PrintSetting prints
 * them. The viewer's own print button instead flags the record as printed through the service and
 * closes the form.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CyreVik.Model;
using com.google.tangCode;
using com.google.tangCode.common;
using com.google.tangCode.qrcode.decoder;
using System.Threading;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;
using System.Globalization;

namespace CyreVik
{
    public class ReceiveFrmPrint : Form
    {
        /// <summary>
        /// Holds the rendered EMF pages for a direct print. Each Export call rebuilds the list, and
        /// PrintPage reads it.
        /// </summary>
        private IList<Stream> m_streams;
        private ReportViewer reportViewer1;
        private Button btnSelect;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private readonly TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// Read once from the logged-in user when the form is created, then passed as the first
        /// argument of every service call here.
        /// </summary>
        readonly string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// When non-empty, it is appended to the QR content and the image file name, and shown in
        /// brackets after the quantity cell.
        /// </summary>
        string sQty = string.Empty;
        string sValue = string.Empty;
        string keyId = string.Empty;
        /// <summary>
        /// A value of 0 prints the report directly after it is shown; any other value only displays
        /// it.
        /// </summary>
        int iview = 1;
        /// <summary>
        /// Passed unchanged to the report as the PrintNo parameter.
        /// </summary>
        string pNo = string.Empty;
        /// <summary>
        /// Directory prefix for QR images. File names are joined to it with no separator inserted
        /// between them.
        /// </summary>
        string sFilePath = UserLoginInfo.CurrentUserInfo.FilePath;
        /// <summary>
        /// Copied from the report's default page settings in PrintStream, before PrintSetting
        /// applies it to the print document.
        /// </summary>
        bool isLandSapces = false;
        private IContainer components = null;

        public ReceiveFrmPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// sTaskNo is both the service lookup value and the base of the QR text, and key identifies
        /// the record for the service and the print flag. Example: sTaskNo "A1" with sQty "3" gives
        /// QR text A1_3 and the image file A1_3.jpg.
        /// </summary>
        public ReceiveFrmPrint(string sTaskNo, string key, int iView = 1, string sQty="", string printNo="")
        {
            InitializeComponent();
            sValue = sTaskNo;
            keyId = key;
            iview = iView;
            this.sQty = sQty;
            this.pNo = printNo;
        }

        /// <summary>
        /// Runs on the worker thread, so the blocking service call stays off the UI thread. arg
        /// must be an object array whose first element is the report resource name.
        /// </summary>
        private void ThreadProcSafe(object arg)
        {
            try
            {
                object[] arg1 = arg as object[];
                string sreportName = (string)arg1[0];
                string sInfo = transClient.ReceiveFrmPrint(sKey, sValue, keyId);
                DataTable transAll = JsonConvert.DeserializeObject<DataTable>(sInfo);
                SelectMethod(transAll, sreportName);
            }
            catch (Exception ex)
            {
                // A failed call is logged and closes the form, as a failed report build does.
                CommonFun.AddLog("ThreadProcSafe=" + ex.Message.ToString(), "ReceiveFrmPrint_Load_");
                // Close is only posted when the call comes from another thread, which is the usual
                // case because Load and btnSelect_Click start this method on a new thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.Close));
                }
            }
        }

        /// <summary>
        /// Restyles the viewer's built-in toolbar after each refresh. If no ToolStrip is found in
        /// the viewer's control tree, nothing changes.
        /// </summary>
        private void AdjustReportViewerButtons()
        {
            try
            {
                
                // 获取ReportViewer内部的工具栏
                ToolStrip toolStrip = GetReportViewerToolStrip(reportViewer1);
                if (toolStrip != null)
                {
                    // 调整工具栏按钮大小（可选）
                    toolStrip.ImageScalingSize = new Size(24, 24);
                    // AutoSize is turned off first; otherwise the strip would compute its own size
                    // and the fixed 95 by 95 would not hold.
                    toolStrip.AutoSize = false;
                    toolStrip.Size = new Size(95, 95);
                    toolStrip.Padding = new Padding(0);

                    // Only the print button is relabelled; page setup and print layout keep their own captions.
                    foreach (ToolStripItem item in toolStrip.Items)
                    {
                        // Matches on the internal item name, not the caption, so the match holds
                        // whatever language the viewer shows.
                        if (item is ToolStripButton button && button.Name == "print")
                        {
                            // 设置按钮大小和样式
                            button.Padding = new Padding(0);
                            button.Text = "打 印 ";
                            button.Font = new Font("黑体", 10, FontStyle.Bold); // 增加字体大小
                            button.ForeColor = Color.Red;
                            button.ToolTipText = "点我打印";
                            button.TextImageRelation = TextImageRelation.ImageBeforeText;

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
        /// Searches depth first and returns the first ToolStrip found, checking each control before
        /// its children. Returns null when the viewer has none.
        /// </summary>
        private ToolStrip GetReportViewerToolStrip(ReportViewer reportViewer)
        {
            foreach (Control control in reportViewer.Controls)
            {
                if (control is ToolStrip toolStrip)
                {
                    return toolStrip;
                }
                if (control.HasChildren)
                {
                    ToolStrip foundStrip = FindToolStripInControl(control);
                    if (foundStrip != null) return foundStrip;
                }
            }
            return null;
        }

        /// <summary>
        /// Same search as GetReportViewerToolStrip, applied recursively to each nested level.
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
                    ToolStrip foundStrip = FindToolStripInControl(control);
                    if (foundStrip != null) return foundStrip;
                }
            }
            return null;
        }
        /// <summary>
        /// Any exception during setup is logged and closes the form before any thread starts.
        /// </summary>
        private void ReceiveFrmPrint_Load(object sender, EventArgs e)
        {
            try
            {
                // A flow name containing "_tc" gives a fixed, centred 660 by 960 window. The same
                // marker later trims the quantity and reformats the accept time in SelectMethod.
                if (UserLoginInfo.CurrentUserInfo.Rdlcflow.Contains("_tc"))
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                    this.Width = 660;
                    this.Height = 960;
                }
                CultureInfo cultureInfo = CultureInfo.CurrentCulture;
                // Under a Chinese UI culture the layout choice is hidden, and PrintReceiveSelect
                // keeps whatever value it had, including 0.
                if (cultureInfo.Name.Contains("zh"))
                {
                    radioButton1.Visible = false;
                    radioButton2.Visible = false;
                    radioButton3.Visible = false;
                    btnSelect.Visible = false;
                    reportViewer1.Location = new System.Drawing.Point(0, 20);
                }
                else
                {
                    // Outside a Chinese culture, choice 0 is raised to 1, so the English report
                    // becomes the default; radioButton1 stays hidden.
                    if (UserLoginInfo.CurrentUserInfo.PrintReceiveSelect == 0)
                    {
                        UserLoginInfo.CurrentUserInfo.PrintReceiveSelect = 1;
                    }
                    
                    radioButton1.Visible = false;
                    radioButton2.Visible = true;
                    radioButton3.Visible = true;
                    btnSelect.Visible = true;
                }



                //创建二维码
                if (string.IsNullOrEmpty(sQty))
                {
                    // The QR image is only generated when its file is missing, so an existing file
                    // for the same task number and quantity is reused.
                    if (!System.IO.File.Exists(sFilePath + sValue + ".jpg"))
                        CreatQR(sValue, sValue);
                }
                else
                {
                    if (!System.IO.File.Exists(sFilePath + sValue + "_" + sQty + ".jpg"))
                        CreatQR(sValue + "_" + sQty, sValue + "_" + sQty);
                }
                
                // PrintReceiveSelect values 0, 1 and 2 choose the default or flow report, the
                // English report, or the blank English report. Any other value keeps
                // AppString.sReceiveReportName. btnSelect_Click maps the radio buttons onto the
                // same values.
                string reportName = AppString.sReceiveReportName;
                switch (UserLoginInfo.CurrentUserInfo.PrintReceiveSelect)
                {
                    case 0:
                        if (string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.Rdlcflow))
                        {
                            reportName = "CyreVik.ReceiveReport.rdlc";
                        }
                        else
                        {
                            reportName = UserLoginInfo.CurrentUserInfo.Rdlcflow;
                        }
                        break;
                    case 1:
                        reportName = "CyreVik.ReceiveReport_en-US.rdlc";
                        break;
                    case 2:
                        reportName = "CyreVik.ReceiveReport_en-US_blank.rdlc";
                        break;

                }

                // Only the report name goes in the argument array; ThreadProcSafe reads the task
                // number and key from fields.
                Thread thread = new Thread(new ParameterizedThreadStart(ThreadProcSafe));//新开线程去处理WCF
                thread.Start(new object[] { reportName});
            }
            catch (Exception ex)
            {
                CommonFun.AddLog("ex=" + ex.Message.ToString(), "ReceiveFrmPrint_Load_");
                this.Close();
            }
            
        }

        //生成二维码
        private string CreatQR(string sTaskNo, string sContent, bool AddPic = false)
        {
            try
            {
                // Encodes sContent as a 300 by 300 UTF-8 QR code at error correction level H. The
                // image is saved as a JPEG at sFilePath plus sTaskNo plus ".jpg" and that path is
                // returned; on failure the error is logged and an empty string is returned.
                int size = 300;
                MultiFormatWriter writer = new MultiFormatWriter();
                Hashtable hints = new Hashtable
            {
                { EncodeHintType.CHARACTER_SET, "UTF-8" },
                { EncodeHintType.ERROR_CORRECTION, ErrorCorrectionLevel.H }
            };
                ByteMatrix bm = writer.encode(sContent, BarcodeFormat.QR_CODE, size, size, hints);
                Bitmap img = bm.ToBitmap();

                // Copies the matrix bitmap onto a 32-bit ARGB canvas of the same size, which is
                // the bitmap the logo is drawn on and that gets saved.
                Bitmap imgReslut = new Bitmap(img.Width, img.Height, PixelFormat.Format32bppArgb);
                using (Graphics gs = Graphics.FromImage(imgReslut))
                {
                    gs.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    gs.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    gs.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    gs.DrawImage(img, 0, 0);
                }
                Graphics g = Graphics.FromImage(imgReslut);
                // Only callers that pass AddPic as true get a logo; Load uses the default, false.
                if (AddPic)
                {
                    string path = sFilePath + "\\logo.jpg";
                    if (System.IO.File.Exists(path))
                    {
                        Image icon = Image.FromFile(path);

                        //中心图片1/3.5画布宽或者为图片宽，小的那个
                        Size codeSize = writer.GetEncodeSize(sContent, BarcodeFormat.QR_CODE, size, size);
                        // The logo size is the smaller of the encoded width divided by 3.5 and the
                        // logo's own size. Example: a width of 300 gives 85, so a 200 pixel logo
                        // shrinks to 85 and a 60 pixel logo stays 60.
                        var iw = Math.Min((int)(codeSize.Width / 3.5), icon.Width);
                        //中心图片1/3.5画布高或者为图片高，小的那个
                        var ih = Math.Min((int)(codeSize.Height / 3.5), icon.Height);

                        // Centring uses the bitmap size. With a 300 pixel image and an 85 pixel
                        // logo, left is (300 - 85) / 2 = 107.
                        int left = (img.Width - iw) / 2;//居中显示
                        int top = (img.Height - ih) / 2;
                        g.FillRectangle(Brushes.White, left, top, iw, ih); //先画一个等同于图片大小的白框，防止loog图遮挡二维码定位块

                        g.DrawImage(icon, left, top, iw, ih);   //把logo画到画布的中心
                    }
                    
                }

                // This path must match the LogoUrl that SelectMethod builds from sValue and sQty,
                // or the report shows no QR image.
                string fileName = sFilePath + sTaskNo + ".jpg";
                imgReslut.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);//保存图片
                return fileName;
            }
            catch (Exception ex)
            {
                CommonFun.AddLog("createimg=" + ex.Message.ToString(), "shaxi");
                return string.Empty;
            }
        }


        /// <summary>
        /// First called from the worker thread, it re-invokes itself on the viewer's thread, so
        /// every row edit and viewer call below runs there. Only row 0 is read or changed; an empty
        /// table throws, and the form closes.
        /// </summary>
        private void SelectMethod(DataTable dt, string sReportName)
        {
            try
            {
                if (this.reportViewer1.InvokeRequired)
                {
                    //设置父窗体中的委托方法的实例
                    SetDataTableCallback d = new SetDataTableCallback(SelectMethod);
                    this.reportViewer1.Invoke(d, new object[] { dt, sReportName });
                }
                else
                {
                    // ClientNo gains the process remarks and then the brand, each after " /" and
                    // only when non-empty. Example: ClientNo C1, remarks R and an empty brand give
                    // "C1 /R".
                    string sClientNo = dt.Rows[0]["ClientNo"].ToString();

                    string sFirstFlag = dt.Rows[0]["FirstFlag"].ToString();
                    if (!string.IsNullOrEmpty(dt.Rows[0]["processRemarks"].ToString()))
                    {
                        sClientNo = sClientNo + " /" + dt.Rows[0]["processRemarks"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Brand"].ToString()))
                    {
                        sClientNo = sClientNo + " /" + dt.Rows[0]["Brand"].ToString();
                    }
                    dt.Rows[0]["ClientNo"] = sClientNo;

                    // ClientName gains the supplier the same way: N1 with supplier S2 gives "N1
                    // /S2".
                    string sClientName = dt.Rows[0]["ClientName"].ToString();
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Supplier"].ToString()))
                    {
                        sClientName = sClientName + " /" + dt.Rows[0]["Supplier"].ToString();
                    }
                    dt.Rows[0]["ClientName"] = sClientName;

                    if (!string.IsNullOrEmpty(sQty))
                    {
                        // Example: quantity "10/pcs" with sQty "3" becomes "10/pcs  (3)".
                        dt.Rows[0]["quantity"] = dt.Rows[0]["quantity"].ToString() + "  (" + sQty.ToString() + ")";
                    }
                    // The table is replaced by the one ConvertDateColumnType returns, so the
                    // flow-specific edits below apply to that returned table.
                    dt = new CommonFun().ConvertDateColumnType(dt);
                    dt.AcceptChanges();

                    if (UserLoginInfo.CurrentUserInfo.Rdlcflow.Contains("_tc"))
                    {
                        //不显示单位
                        dt.Rows[0]["quantity"] = dt.Rows[0]["quantity"].ToString().Split('/')[0];
                        // acceptTime must parse as a date in the current culture; otherwise the
                        // exception closes the form.
                        dt.Rows[0]["acceptTime"] = DateTime.Parse(dt.Rows[0]["acceptTime"].ToString()).ToString("yyyy-MM-dd HH:mm");

                    }
                    dt.AcceptChanges();

                    // Old sources are cleared first so a reselected layout does not keep the
                    // previous table. The table is bound as DataSet1, the dataset name each report
                    // definition must use.
                    reportViewer1.LocalReport.DataSources.Clear();
                    reportViewer1.LocalReport.EnableExternalImages = true;
                    reportViewer1.LocalReport.ReportEmbeddedResource = sReportName;

                    ReportDataSource rptDateSource = new ReportDataSource();
                    rptDateSource.Name = "DataSet1";
                    rptDateSource.Value = dt;
                    reportViewer1.LocalReport.DataSources.Add(rptDateSource);

                    var sCompanyPic = "";
                    // CompanyPic stays empty unless PrintCompanyName is 0.
                    if (UserLoginInfo.CurrentUserInfo.PrintCompanyName == 0)
                    {
                        sCompanyPic = "file:///" + AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\images\\CompanyPic.jpg";
                    }
                    var logoUrl = "";
                    if (!string.IsNullOrEmpty(sQty))
                    {
                        logoUrl = "file:///" + sFilePath + sValue + "_" + sQty + ".jpg";
                    }
                    else
                    {
                        logoUrl = "file:///" + sFilePath + sValue + ".jpg";
                    }
                    
                    var execTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    // When both holiday settings are set, HolidayByDate may replace the time. An
                    // empty or "0" result closes the form without showing the report.
                    if (!string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.NotCanDate) && !string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.NotCanTime))
                    {
                        execTime = CommonFun.HolidayByDate(UserLoginInfo.CurrentUserInfo.NotCanDate, UserLoginInfo.CurrentUserInfo.NotCanTime, execTime);
                        if (string.IsNullOrEmpty(execTime) || execTime == "0")
                        {
                            this.Close();
                            return;
                        }
                        
                    }
                    String watermarkStyle;
                    // A FirstFlag of "1" sends the urgent watermark text with a dashed style; any
                    // other value sends empty text and the style None.
                    if (sFirstFlag == "1")
                    {
                        sFirstFlag = "加急";
                        watermarkStyle = "Dashed";
                    }
                    else
                    {
                        sFirstFlag = "";
                        watermarkStyle = "None";
                    }

                    ReportParameter[] para = new ReportParameter[]
                    {
                        new ReportParameter("LogoUrl",logoUrl),
                        new ReportParameter("CompanyPic",sCompanyPic),
                        new ReportParameter("ExecTime",execTime),
                        new ReportParameter("PrintNo",pNo),
                        new ReportParameter("WatermarkText",sFirstFlag ),
                        new ReportParameter("WatermarkSTyle",watermarkStyle )
                        
                    };

                    //小二维码
                    if (sReportName.Contains("small"))
                    {
                        // Reports whose name contains "small" get only the four shared parameters,
                        // without the watermark pair, because SetParameters throws for a parameter
                        // the report does not define.
                        para = new ReportParameter[]
                        {
                        new ReportParameter("LogoUrl",logoUrl),
                        new ReportParameter("CompanyPic",sCompanyPic),
                        new ReportParameter("ExecTime",execTime),
                        new ReportParameter("PrintNo",pNo)
                        };
                    }



                    this.reportViewer1.LocalReport.SetParameters(para);

                    ReportParameter[] pr =
                    {
                        new ReportParameter("LogoUrl",logoUrl),
                        new ReportParameter("CompanyPic",sCompanyPic),
                        new ReportParameter("ExecTime",execTime),
                        new ReportParameter("PrintNo",pNo)
                        
                    };

                    // The report is refreshed before AdjustReportViewerButtons runs, and only
                    // after that is the optional direct print started.
                    reportViewer1.SetDisplayMode(DisplayMode.Normal);
                    reportViewer1.RefreshReport();

                    AdjustReportViewerButtons();

                    // With iview set to 0, the report is also rendered and sent to the default
                    // printer without a dialog.
                    if (iview == 0)
                    {
                        PrintStream(reportViewer1.LocalReport);
                    }


                }

            }
            catch (Exception e)
            {
                CommonFun.AddLog("SelectMethod=" + e.Message.ToString(), "ReceiveFrmPrint_Load_");
                this.Close();
            }
            
        }

        /// <summary>
        /// The order matters: the orientation is read first, Export then fills m_streams, and
        /// PrintSetting uses both.
        /// </summary>
        private void PrintStream(LocalReport localReport)
        {
           isLandSapces = localReport.GetDefaultPageSettings().IsLandscape;

            Export(localReport);
            PrintSetting();
        }

        /// <summary>
        /// Throws when nothing was rendered or the default printer is invalid. These exceptions
        /// reach SelectMethod's handler, which logs them and closes the form.
        /// </summary>
        private void PrintSetting()
        {
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception(AppString.sNoDataTitle);
            PrintDocument printDoc = new PrintDocument();

            System.Configuration.AppSettingsReader appReader = new System.Configuration.AppSettingsReader();

            // StandardPrintController prints without the progress dialog that the default
            // controller shows.
            printDoc.PrintController = new StandardPrintController();
            if (!printDoc.PrinterSettings.IsValid)
                throw new Exception(AppString.sNoPrinterTitle);

            printDoc.DefaultPageSettings.Landscape = isLandSapces;

            printDoc.PrintPage += new PrintPageEventHandler(PrintPage);


            printDoc.PrinterSettings.Copies = (short)1;

            // Print raises PrintPage for each page. After it returns, ChangeText is raised with
            // the record key if a handler is attached.
            printDoc.Print();

            //委托调用，修改文本后回调刷新（现在没有考虑处理文件）
            if (ChangeText != null)
                ChangeText(keyId);


        }

        /// <summary>
        /// Draws the first rendered stream and sets HasMorePages to false, so each Print call
        /// outputs exactly one page.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            Metafile pageImage = new Metafile(m_streams[0]);

            // Adjust rectangular area with printer margins.
            Rectangle adjustedRect = new Rectangle(
                    ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                    ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                    ev.PageBounds.Width,
                    ev.PageBounds.Height);

            // Draw the report content
            ev.Graphics.DrawImage(pageImage, adjustedRect);

            ev.HasMorePages = false;
        }

        /// <summary>
        /// Renders the report as EMF images. The renderer asks CreateStream for a stream for each
        /// page, and each stream is then rewound so PrintPage reads it from the start.
        /// </summary>
        private void Export(LocalReport localReport)
        {
            string deviceInfo = @"<DeviceInfo>
                 <OutputFormat>EMF</OutputFormat>
             </DeviceInfo>";
            m_streams = new List<Stream>();
            Warning[] warnings;
            localReport.Render("Image", deviceInfo, CreateStream,   out warnings);
            foreach (Stream stream in m_streams)
                stream.Position = 0;
        }

        /// <summary>
        /// Render callback: the arguments are ignored, and a new MemoryStream is added to m_streams
        /// in render order.
        /// </summary>
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding,
            string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }


        /// <summary>
        /// Raised after a direct print, with keyId as its argument.
        /// </summary>
        public event ChangeTextHandler ChangeText;

        private void reportViewer1_Print(object sender, ReportPrintEventArgs e)
        {
        }

        /// <summary>
        /// The checked button's value is written to PrintReceiveSelect on the shared user info,
        /// where Load reads it for the next form. With no button checked, the user is prompted and
        /// nothing reloads.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            string reportName = string.Empty;
            if (radioButton1.Checked)
            {

                UserLoginInfo.CurrentUserInfo.PrintReceiveSelect = 0;
                if (string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.Rdlcflow))
                {
                    reportName = "CyreVik.ReceiveReport.rdlc";
                }
                else
                {
                    reportName = UserLoginInfo.CurrentUserInfo.Rdlcflow;
                }
                
            }
            if (radioButton2.Checked)
            {
                UserLoginInfo.CurrentUserInfo.PrintReceiveSelect = 1;
                reportName = "CyreVik.ReceiveReport_en-US.rdlc";
            }
            if (radioButton3.Checked)
            {
                UserLoginInfo.CurrentUserInfo.PrintReceiveSelect = 2;
                reportName = "CyreVik.ReceiveReport_en-US_blank.rdlc";
            }

            if (string.IsNullOrEmpty(reportName))
            {
                MessageBox.Show(AppString.sSelectPlease);
                return;
            }
            else
            {
                // Reloading repeats the service call and rebuilds the report on a new worker
                // thread.
                Thread thread = new Thread(new ParameterizedThreadStart(ThreadProcSafe));//新开线程去处理WCF
                thread.Start(new object[] { reportName});
            }
            
        }

        /// <summary>
        /// Fires when the viewer's own print begins. The record is flagged as printed through the
        /// service, then the form closes.
        /// </summary>
        private void reportViewer1_PrintingBegin(object sender, ReportPrintEventArgs e)
        {
            transClient.SetPrintFlag(sKey, keyId, 1);
            this.Close();
        }

        /// <summary>
        /// Disposes the components container, if one exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, sizes and positions come from the form's resource file through ApplyResources. The
        /// viewer hides navigation, export, zoom, find, refresh, parameter and other controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReceiveFrmPrint));
            this.reportViewer1 = new ReportViewer();
            this.btnSelect = new Button();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            resources.ApplyResources(this.reportViewer1, "reportViewer1");
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowBackButton = false;
            this.reportViewer1.ShowContextMenu = false;
            this.reportViewer1.ShowCredentialPrompts = false;
            this.reportViewer1.ShowDocumentMapButton = false;
            this.reportViewer1.ShowExportButton = false;
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowPageNavigationControls = false;
            this.reportViewer1.ShowParameterPrompts = false;
            this.reportViewer1.ShowProgress = false;
            this.reportViewer1.ShowPromptAreaButton = false;
            this.reportViewer1.ShowRefreshButton = false;
            this.reportViewer1.ShowStopButton = false;
            this.reportViewer1.ShowZoomControl = false;
            this.reportViewer1.Print += new ReportPrintEventHandler(this.reportViewer1_Print);
            this.reportViewer1.PrintingBegin += new ReportPrintEventHandler(this.reportViewer1_PrintingBegin);
            // 
            // btnSelect
            // 
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // ReceiveFrmPrint
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.reportViewer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReceiveFrmPrint";
            this.Load += new EventHandler(this.ReceiveFrmPrint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Matches SelectMethod's signature so that SelectMethod can pass itself to Control.Invoke.
        /// </summary>
        private delegate void SetDataTableCallback(DataTable dt, string sReportName);
    }
}
