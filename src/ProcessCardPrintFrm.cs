using com.google.tangCode;
using com.google.tangCode.common;
using com.google.tangCode.qrcode.decoder;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyreVik.Model;

namespace CyreVik
{
    public class ProcessCardPrintFrm : Form
    {
        private ReportViewer reportViewer1;
        /// <summary>
        /// Record key passed to GetPrintData_Process and appended to the QR content; only read when
        /// Load fires.
        /// </summary>
        private int keyId = 0;
        private CyreVik.TransServiceRef.TransWebServiceSoapClient transClient = new CyreVik.TransServiceRef.TransWebServiceSoapClient();
        /// <summary>
        /// Session value from the login info, sent as the first argument of GetPrintData_Process.
        /// </summary>
        private string sKey = CyreVik.Model.UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// 文件路径
        /// </summary>
        private string sFilePath = UserLoginInfo.CurrentUserInfo.FilePath;
        public ProcessCardPrintFrm(int keyId)
        {
            if (keyId == 0)
            {
                this.Close();
            }
            InitializeComponent();
    
        
            this.keyId = keyId;
        }

        /// <summary>
        /// Gives every ToolStripButton on the viewer toolbar the same print caption, font and red
        /// colour. The designer hides the back, export, find, navigation, refresh, stop and zoom
        /// controls. Errors are only shown in a message box, so the report stays on screen.
        /// </summary>
        private void AdjustReportViewerButtons()
        {
            try
            {
                // 直接获取ReportViewer的工具栏
                var toolStrip = GetReportViewerToolStrip(this.reportViewer1);
                if (toolStrip != null)
                {
                    // 调整工具栏大小
                    toolStrip.ImageScalingSize = new Size(24, 24);
                    // AutoSize is turned off so the fixed 95x95 size below is kept instead of
                    // being recomputed from the items.
                    toolStrip.AutoSize = false;
                    toolStrip.Size = new Size(95,95);
                    toolStrip.Padding = new Padding(0);

                    // 调整工具栏按钮
                    foreach (var item in toolStrip.Items)
                    {
                        if (item is ToolStripButton button)
                        {
                            button.Padding = new Padding(0);
                            button.Text = "打 印 ";
                            button.Font = new Font("黑体", 10, FontStyle.Bold);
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
        /// Depth-first search over the viewer's child controls that returns the first ToolStrip
        /// found, or null if there is none.
        /// </summary>
        private ToolStrip GetReportViewerToolStrip(ReportViewer reportViewer)
        {
            // 直接查找ReportViewer中的ToolStrip控件
            foreach (Control control in reportViewer.Controls)
            {
                if (control is ToolStrip toolStrip)
                {
                    return toolStrip;
                }

                // 递归查找子控件
                if (control.HasChildren)
                {
                    var foundToolStrip = FindToolStripInControl(control);
                    if (foundToolStrip != null)
                        return foundToolStrip;
                }
            }
            return null;
        }

        /// <summary>
        /// Each child is tested and then searched before its next sibling, so a ToolStrip nested
        /// inside an earlier child wins over a later direct child.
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
                    var foundToolStrip = FindToolStripInControl(control);
                    if (foundToolStrip != null)
                        return foundToolStrip;
                }
            }
            return null;
        }

        /// <summary>
        /// 创建二维码图片
        /// </summary>
        /// <param name="sTaskNo">任务编号</param>
        /// <param name="sContent">二维码内容</param>
        /// <param name="AddPic">是否添加材料图片</param>
        /// <returns></returns>
        private string CreatQR(string sTaskNo, string sContent, bool AddPic = false)
        {
            // Encodes sContent as a 300x300 QR code in UTF-8 at error correction level H, copies
            // it onto a 32-bit ARGB bitmap and saves it as a JPEG at sFilePath + sTaskNo + ".jpg".
            // It returns that path, or an empty string after logging any exception.
            try
            {
                int sPicSize = 300;
                MultiFormatWriter mfw = new MultiFormatWriter();
                Hashtable ht = new Hashtable();
                ht.Add(EncodeHintType.CHARACTER_SET, "UTF-8");
                ht.Add(EncodeHintType.ERROR_CORRECTION, ErrorCorrectionLevel.H);//这个地方是用来设置纠错级别的
                ByteMatrix bm = mfw.encode(sContent, BarcodeFormat.QR_CODE, sPicSize, sPicSize, ht);
                Bitmap bt = bm.ToBitmap();

                Bitmap newBitmap = new Bitmap(bt.Width, bt.Height, PixelFormat.Format32bppArgb);

                using (Graphics g = Graphics.FromImage(newBitmap))
                {
                    // 设置高质量参数
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.CompositingQuality = CompositingQuality.HighQuality;
                    // 在新图像上绘制原始图像
                    g.DrawImage(bt, 0, 0);
                }
                Graphics g1 = Graphics.FromImage(newBitmap);
                // sFilePath is concatenated directly, so it must already end with a path
                // separator.
                string sTempFile = this.sFilePath + sTaskNo + ".jpg";
                newBitmap.Save(sTempFile, ImageFormat.Jpeg);
                return sTempFile;
            }
            catch (Exception es)
            {
                CommonFun.AddLog("createimg=" + es.Message.ToString(), "shaxi");
                return string.Empty;
            }
        }

        private void ProcessCardPrintFrm_Load(object sender, EventArgs e)
        {
        
            // The "_tc" flow gets a fixed, centred window here and the matching _tc report further
            // down.
            if (UserLoginInfo.CurrentUserInfo.Rdlcflow.Contains("_tc"))
            {
                this.StartPosition = FormStartPosition.CenterScreen;
                this.Width = 660;
                this.Height = 960;
               
            }



            string sdownloadPath = AppDomain.CurrentDomain.BaseDirectory + "DownloadFiles\\";
            string ss = transClient.GetPrintData_Process(sKey, keyId);
            // sa[0] holds the main table JSON and sa[1] the file list JSON, so the payload needs
            // at least one '|'.
            string[] sa = ss.Split('|');
            DataTable dtMain =  JsonConvert.DeserializeObject<DataTable>(sa[0]);
            dtMain.Columns["inputdate"].DataType = typeof(string);
            string sTaskNO = dtMain.Rows[0]["pGuid"].ToString();
            // Uses the first row's pGuid, which must have at least 24 characters. With keyId 57
            // the result is "P-", then the first 24 lowercased characters, then "57".
            string sCode = "P-" + sTaskNO.ToLower().Substring(0,24) + keyId.ToString();

            // The QR image is cached by pGuid: an existing file is reused without being
            // regenerated.
            if (!File.Exists(this.sFilePath + sTaskNO + ".jpg"))
            {
                CreatQR(sTaskNO, sCode);
            }
               
            string sImg = "file:///" + this.sFilePath + sTaskNO + ".jpg";
       
           
            // Each row gets the same path so the report can bind the image to a field.
            dtMain.Columns.Add("QRPic",typeof(string));

            foreach (DataRow dr in dtMain.Rows)
            {
                dr["QRPic"] = sImg;
            }

            //日期format
            foreach(DataRow dr in dtMain.Rows)
            {
                // Drops a midnight time part from the text, leaving the date and a trailing space;
                // other times are left unchanged.
                dr["inputdate"] = dr["inputdate"].ToString().Replace("00:00:00", "");
            }
            dtMain.AcceptChanges();



            DataTable data = JsonConvert.DeserializeObject<DataTable>(sa[1]);



            // Cleared first so DataSet1 is added only once.
            reportViewer1.LocalReport.DataSources.Clear();

            if (UserLoginInfo.CurrentUserInfo.Rdlcflow.Contains("_tc"))
            {
                reportViewer1.LocalReport.ReportEmbeddedResource = "CyreVik.ProcessCard_tc.rdlc";
            }
            else
            {
                reportViewer1.LocalReport.ReportEmbeddedResource = "CyreVik.ProcessCard.rdlc";
            }
         

            ReportDataSource reportDataSource = new ReportDataSource();
            // This name must match the dataset name inside the RDLC.
            reportDataSource.Name = "DataSet1";
            reportDataSource.Value = dtMain;
            reportViewer1.LocalReport.DataSources.Add(reportDataSource);
            reportViewer1.LocalReport.EnableExternalImages = true;

            string sCompanyName = UserLoginInfo.CurrentUserInfo.CompanyName;
            string ssFileName = "";

       
            // Only the first column of the last row is used. With no rows, JeanPic gets an empty
            // string.
            if (data.Rows.Count > 0)
            {
                string sTwoCode = data.Rows[data.Rows.Count - 1][0].ToString();
                // This local shadows the sFilePath field and points into DownloadFiles under the
                // application base directory.
                string sFilePath = sdownloadPath + sTwoCode ;
                if (!File.Exists(sFilePath))
                {
                   // When the file is not cached, its content is fetched from the service and
                   // passed to CommonFun.WriterFile with the DownloadFiles folder and the same
                   // name.
                   string ssBase = transClient.GetFileBinaryStr(sTwoCode);
                    CommonFun.WriterFile("DownloadFiles", sTwoCode, ssBase);
                }
                ssFileName = "file:///" + sFilePath;

            }

              // Both parameters must be declared in whichever RDLC was selected.
              ReportParameter[] reportParameter = new ReportParameter[2];
              reportParameter[0] = new ReportParameter("JeanPic", ssFileName);
              reportParameter[1] = new ReportParameter("CompanyName",sCompanyName);
              reportViewer1.LocalReport.SetParameters(reportParameter);


            reportViewer1.SetDisplayMode(DisplayMode.Normal);
            reportViewer1.RefreshReport();
            // Runs after RefreshReport, once the viewer holds its toolbar controls.
            AdjustReportViewerButtons();
        }

        protected override void Dispose(bool disposing)
        {
            // Only frees designer components when called from Dispose(), not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessCardPrintFrm));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            resources.ApplyResources(this.reportViewer1, "reportViewer1");
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowBackButton = false;
            this.reportViewer1.ShowExportButton = false;
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowPageNavigationControls = false;
            this.reportViewer1.ShowRefreshButton = false;
            this.reportViewer1.ShowStopButton = false;
            this.reportViewer1.ShowZoomControl = false;
            // 
            // ProcessCardPrintFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProcessCardPrintFrm";
            this.Load += new System.EventHandler(this.ProcessCardPrintFrm_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
