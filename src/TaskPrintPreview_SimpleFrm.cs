/*
 * Shows a print preview of one dispatch order in a ReportViewer, built from a caller-supplied
 * DataTable. The constructor edits that table in place: it fills header columns on the first row,
 * merges extra quantities and appends a totals row. The Load handler and btnSelect_Click pick an
 * embedded report layout from the user's settings, the UI culture and the checked radio button.
 * Both then call SelectMethod, which binds the table and report parameters, re-renders the report
 * and restyles the viewer toolbar. The logo path in sCompanyPic can change through the logo
 * buttons built at load, each change triggering another render.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using CyreVik.Model;

namespace CyreVik
{
	public class TaskPrintPreview_SimpleFrm : Form
	{
		private string _sNumberCode;

		private DataTable dt = new DataTable();

		/// <summary>
		/// Sum of every row's Amount. SelectMethod also converts it to the capitalized amount text.
		/// </summary>
		private double dAmount = 0.0;

		private int iQuantity = 0;

		private string sDriver = string.Empty;

		/// <summary>
		/// Either empty or "_en-US". It is spliced into every report resource name before ".rdlc".
		/// </summary>
		private string enFlag = "";

		/// <summary>
		/// A file URI. It loads only because SelectMethod turns on EnableExternalImages.
		/// </summary>
		private string sCompanyPic = "file:///" + AppDomain.CurrentDomain.BaseDirectory + "\\images\\CompanyPic.jpg";

		private string sReportName = "CyreVik.TaskPrintPreview_SimpleReport.rdlc";

		private IContainer components = null;

		private ReportViewer reportViewer1;

		private BindingSource SendMBindingSource;

		private RadioButton radioButton3;

		private RadioButton radioButton2;

		private RadioButton radioButton1;

		private RadioButton radioButton4;

		private Panel panel1;

		/// <summary>
		/// The table needs at least one row and the columns read below. A missing value in Amount,
		/// realsend or a non-empty Additional makes Parse throw out of the constructor.
		/// </summary>
		public TaskPrintPreview_SimpleFrm(string sNumberCode, DataTable lstP)
		{
			InitializeComponent();
			_sNumberCode = sNumberCode;
			dt = lstP;
			dt.Columns.Add("NumberCode", typeof(string));
			dt.Columns.Add("sendDate", typeof(string));
			// The header values go only on row 0, so the report is expected to read them from the
			// first row.
			dt.Rows[0]["NumberCode"] = _sNumberCode;
			dt.Rows[0]["sendDate"] = dt.Rows[0]["sendTime"];
			dt.Columns.Add("CompanyAddress", typeof(string));
			dt.Columns.Add("CompanyTelephone", typeof(string));
			dt.Columns.Add("CompanyMemo", typeof(string));
			dt.Rows[0]["CompanyAddress"] = UserLoginInfo.CurrentUserInfo.CompanyAddress;
			dt.Rows[0]["CompanyTelephone"] = UserLoginInfo.CurrentUserInfo.CompanyTelephone;
			dt.Rows[0]["CompanyMemo"] = UserLoginInfo.CurrentUserInfo.CompanyMemo;
			sDriver = dt.Rows[0]["SendName"].ToString();
			foreach (DataRow row in dt.Rows)
			{
				if (!string.IsNullOrEmpty(row["Additional"].ToString()))
				{
					// Extra quantity is folded into the sent quantity before totalling. For
					// example, realsend 10 with Additional "5" stores 15.
					row["realsend"] = int.Parse(row["realsend"].ToString()) + int.Parse(row["Additional"].ToString());
				}
				// The total is taken before zero amounts are blanked below, so the sum is
				// unaffected by the blanking.
				dAmount += double.Parse(row["Amount"].ToString());
				iQuantity += int.Parse(row["realsend"].ToString());
				if (double.Parse(row["Amount"].ToString()).Equals(0.0))
				{
					// Zero becomes DBNull so the report shows an empty cell instead of 0.
					row["Amount"] = DBNull.Value;
				}
				string text = row["factoryName"].ToString();
				string text2 = row["ClientName"].ToString();
				if (!string.IsNullOrEmpty(text))
				{
					// Removes the "/factory" suffix from the client name, so "Acme/F1" with
					// factory "F1" becomes "Acme".
					text2 = text2.Replace("/" + text, "");
					row["ClientName"] = text2;
				}
				// This runs even when the factory is empty, which leaves a trailing space.
				row["SendCraftStyle"] = row["SendCraftStyle"].ToString() + " " + text;
			}
			DataRow dataRow = dt.NewRow();
			dataRow["StyleName"] = AppString.sTotalTitle;
			// The totals row has no amount unless the total is positive, which matches the
			// blanking of zero rows.
			if (dAmount > 0.0)
			{
				dataRow["Amount"] = dAmount;
			}
			dataRow["realsend"] = iQuantity;
			dt.Rows.Add(dataRow);
			dt.AcceptChanges();
			if (AppString.CurrentUICulture.Contains("en"))
			{
				enFlag = "_en-US";
			}
		}

		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton radioButton = (RadioButton)sender;
			string text = radioButton.Text;
			// The path is built from the button text, not from the real file name.
			sCompanyPic = "file:///" + AppDomain.CurrentDomain.BaseDirectory + "\\images\\" + text + ".jpg";
			SelectMethod(sCompanyPic);
		}

		private void TaskPrintPreviewFrm_Load(object sender, EventArgs e)
		{
			radioButton1.Visible = false;
			radioButton2.Visible = false;
			radioButton3.Visible = false;
			radioButton4.Visible = false;
			sReportName = "CyreVik.TaskPrintPreview_SimpleReport" + enFlag + ".rdlc";
			// OperationFee "0" keeps the plain and priced choices hidden. Any other value shows
			// them.
			if (UserLoginInfo.CurrentUserInfo.OperationFee == "0")
			{
				radioButton1.Visible = false;
				radioButton4.Visible = false;
			}
			else
			{
				radioButton1.Visible = true;
				radioButton4.Visible = true;
			}
			if (UserLoginInfo.CurrentUserInfo.PrintPrice == "1")
			{
				// Setting Checked here raises CheckedChanged, which is wired to btnSelect_Click.
				// That renders the report once before the final SelectMethod call below.
				radioButton1.Checked = false;
				radioButton4.Checked = true;
			}
			else
			{
				radioButton1.Checked = true;
				radioButton4.Checked = false;
			}
			List<string> list = new List<string>();
			string path = AppDomain.CurrentDomain.BaseDirectory + "\\images";
			DirectoryInfo directoryInfo = new DirectoryInfo(path);
			FileInfo[] files = directoryInfo.GetFiles();
			FileInfo[] array = files;
			foreach (FileInfo fileInfo in array)
			{
				if (fileInfo.Name.Contains("CompanyPic"))
				{
					list.Add(fileInfo.Name);
				}
			}
			// Logo buttons appear only when two or more files contain "CompanyPic". Their labels
			// come from a counter. With three files the labels are CompanyPic, CompanyPic1 and
			// CompanyPic2, placed at x = 2, 122 and 242.
			if (list.Count > 1)
			{
				int num = 0;
				foreach (string item in list)
				{
					RadioButton radioButton = new RadioButton();
					radioButton.AutoSize = true;
					radioButton.Top = 3;
					radioButton.Location = new Point(num * 120 + 2, 3);
					radioButton.CheckedChanged += radioButton_CheckedChanged;
					if (num == 0)
					{
						radioButton.Text = "CompanyPic";
					}
					else
					{
						radioButton.Text = "CompanyPic" + num;
					}
					radioButton.Visible = true;
					radioButton.Name = "radioButton" + num;
					num++;
					panel1.Controls.Add(radioButton);
				}
			}
			if (AppString.CurrentUICulture.Contains("en"))
			{
				enFlag = "_en-US";
				sReportName = "CyreVik.TaskPrintPreview_SimpleReport" + enFlag + ".rdlc";
				radioButton2.Visible = true;
				radioButton3.Visible = true;
			}
			if (AppString.CurrentUICulture.Contains("zh"))
			{
				sReportName = "CyreVik.TaskPrintPreview_SimpleReport.rdlc";
				radioButton1.Visible = true;
				radioButton4.Visible = true;
			}
			// These checks run in order, so the last checked button decides the layout. In
			// English, radioButton4 still gets the layout without prices.
			if (radioButton1.Checked)
			{
				sReportName = "CyreVik.TaskPrintPreview_SimpleReport" + enFlag + ".rdlc";
			}
			if (radioButton4.Checked)
			{
				if (AppString.CurrentUICulture.Contains("en"))
				{
					sReportName = "CyreVik.TaskPrintPreview_SimpleReport" + enFlag + ".rdlc";
				}
				else
				{
					sReportName = "CyreVik.TaskPrintPreview_SimpleReport_withPrice" + enFlag + ".rdlc";
				}
			}
			if (radioButton2.Checked)
			{
				sReportName = "CyreVik.TaskPrintPreview_SimpleReport" + enFlag + ".rdlc";
			}
			if (radioButton3.Checked)
			{
				sReportName = "CyreVik.TaskPrintPreview_SimpleReport_blank" + enFlag + ".rdlc";
			}
			SelectMethod(sCompanyPic);
		}

		/// <summary>
		/// The parameter hides the field of the same name. "DataSet1" and the four parameter names
		/// must match those declared in the chosen .rdlc, or the local report fails when it
		/// processes.
		/// </summary>
		private void SelectMethod(string sCompanyPic)
		{
			string daXie = RMBCapitalization.ConvertToChinese(dAmount);
			// The sources are cleared first so repeated renders do not stack data sources,
			// including the one the designer adds.
			reportViewer1.LocalReport.DataSources.Clear();
			reportViewer1.LocalReport.EnableExternalImages = true;
			reportViewer1.LocalReport.ReportEmbeddedResource = sReportName;
			ReportDataSource item = new ReportDataSource
			{
				Name = "DataSet1",
				Value = dt
			};
			reportViewer1.LocalReport.DataSources.Add(item);
			ReportParameter[] parameters = new ReportParameter[4]
			{
				new ReportParameter("DriverName", sDriver),
				new ReportParameter("CompanyPic", sCompanyPic),
				new ReportParameter("DaXie", daXie),
				new ReportParameter("SendRemark", "")
			};
			reportViewer1.LocalReport.SetParameters(parameters);
			reportViewer1.SetDisplayMode(DisplayMode.Normal);
			reportViewer1.RefreshReport();
			// The toolbar is restyled after every render.
			AdjustReportViewerButtons();
		}

		private void AdjustReportViewerButtons()
		{
			try
			{
				// Takes the first ToolStrip found. If none exists, nothing changes.
				ToolStrip reportViewerToolStrip = GetReportViewerToolStrip(reportViewer1);
				if (reportViewerToolStrip != null)
				{
					reportViewerToolStrip.ImageScalingSize = new Size(24, 24);
					reportViewerToolStrip.AutoSize = false;
					reportViewerToolStrip.Size = new Size(95, 95);
					reportViewerToolStrip.Padding = new Padding(0);
					// Every button on that strip gets the same fixed label, bold font, red color
					// and tooltip.
					foreach (ToolStripItem item in reportViewerToolStrip.Items)
					{
						ToolStripButton toolStripButton = item as ToolStripButton;
						if (toolStripButton != null)
						{
							toolStripButton.Padding = new Padding(0);
							toolStripButton.Text = "打 印 ";
							toolStripButton.Font = new Font("黑体", 10f, FontStyle.Bold);
							toolStripButton.ForeColor = Color.Red;
							toolStripButton.ToolTipText = "点我打印";
							toolStripButton.TextImageRelation = TextImageRelation.ImageBeforeText;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure while styling is shown to the user and does not stop the preview.
				MessageBox.Show("调整按钮大小时出错: " + ex.Message);
			}
		}

		/// <summary>
		/// Searches depth-first in Controls order and returns the first ToolStrip, or null if none
		/// is found.
		/// </summary>
		private ToolStrip GetReportViewerToolStrip(ReportViewer reportViewer)
		{
			foreach (Control control in reportViewer.Controls)
			{
				ToolStrip toolStrip = control as ToolStrip;
				if (toolStrip != null)
				{
					return toolStrip;
				}
				if (!control.HasChildren)
				{
					continue;
				}
				ToolStrip toolStrip2 = FindToolStripInControl(control);
				if (toolStrip2 != null)
				{
					return toolStrip2;
				}
			}
			return null;
		}

		/// <summary>
		/// Recursive helper for GetReportViewerToolStrip. It follows the same first-match,
		/// depth-first order.
		/// </summary>
		private ToolStrip FindToolStripInControl(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				ToolStrip toolStrip = control as ToolStrip;
				if (toolStrip != null)
				{
					return toolStrip;
				}
				if (!control.HasChildren)
				{
					continue;
				}
				ToolStrip toolStrip2 = FindToolStripInControl(control);
				if (toolStrip2 != null)
				{
					return toolStrip2;
				}
			}
			return null;
		}

		/// <summary>
		/// Wired to CheckedChanged of all four radio buttons, so it also runs when a button is
		/// unchecked. The layout rules repeat those in the Load handler.
		/// </summary>
		private void btnSelect_Click(object sender, EventArgs e)
		{
			if (radioButton1.Checked)
			{
				sReportName = "CyreVik.TaskPrintPreview_SimpleReport" + enFlag + ".rdlc";
			}
			if (radioButton4.Checked)
			{
				// As in the load, the priced layout is used only outside English.
				sReportName = AppString.CurrentUICulture.Contains("en") ? "CyreVik.TaskPrintPreview_SimpleReport" + enFlag + ".rdlc" : "CyreVik.TaskPrintPreview_SimpleReport_withPrice" + enFlag + ".rdlc";
			}
			if (radioButton2.Checked)
			{
				sReportName = "CyreVik.TaskPrintPreview_SimpleReport" + enFlag + ".rdlc";
			}
			if (radioButton3.Checked)
			{
				sReportName = "CyreVik.TaskPrintPreview_SimpleReport_blank" + enFlag + ".rdlc";
			}
			SelectMethod(sCompanyPic);
		}

		private void reportViewer1_PrintingBegin(object sender, ReportPrintEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer binds DataSet1 to a SendM BindingSource, but SelectMethod clears that
		/// source before each render. Every viewer toolbar feature except printing is turned off
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TaskPrintPreview_SimpleFrm));
			Microsoft.Reporting.WinForms.ReportDataSource value = new Microsoft.Reporting.WinForms.ReportDataSource();
			reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
			radioButton3 = new System.Windows.Forms.RadioButton();
			radioButton2 = new System.Windows.Forms.RadioButton();
			radioButton1 = new System.Windows.Forms.RadioButton();
			radioButton4 = new System.Windows.Forms.RadioButton();
			panel1 = new System.Windows.Forms.Panel();
			SendMBindingSource = new System.Windows.Forms.BindingSource(components);
			((System.ComponentModel.ISupportInitialize)SendMBindingSource).BeginInit();
			SuspendLayout();
			componentResourceManager.ApplyResources(reportViewer1, "reportViewer1");
			value.Name = "DataSet1";
			value.Value = SendMBindingSource;
			reportViewer1.LocalReport.DataSources.Add(value);
			reportViewer1.LocalReport.ReportEmbeddedResource = "CyreVik.TaskPrintPreview_SimpleReport.rdlc";
			reportViewer1.Name = "reportViewer1";
			reportViewer1.ShowBackButton = false;
			reportViewer1.ShowContextMenu = false;
			reportViewer1.ShowCredentialPrompts = false;
			reportViewer1.ShowDocumentMapButton = false;
			reportViewer1.ShowExportButton = false;
			reportViewer1.ShowFindControls = false;
			reportViewer1.ShowPageNavigationControls = false;
			reportViewer1.ShowParameterPrompts = false;
			reportViewer1.ShowProgress = false;
			reportViewer1.ShowPromptAreaButton = false;
			reportViewer1.ShowRefreshButton = false;
			reportViewer1.ShowStopButton = false;
			reportViewer1.ShowZoomControl = false;
			reportViewer1.PrintingBegin += new Microsoft.Reporting.WinForms.ReportPrintEventHandler(reportViewer1_PrintingBegin);
			componentResourceManager.ApplyResources(radioButton3, "radioButton3");
			radioButton3.Name = "radioButton3";
			radioButton3.TabStop = true;
			radioButton3.UseVisualStyleBackColor = true;
			radioButton3.CheckedChanged += new System.EventHandler(btnSelect_Click);
			componentResourceManager.ApplyResources(radioButton2, "radioButton2");
			radioButton2.Name = "radioButton2";
			radioButton2.TabStop = true;
			radioButton2.UseVisualStyleBackColor = true;
			radioButton2.CheckedChanged += new System.EventHandler(btnSelect_Click);
			componentResourceManager.ApplyResources(radioButton1, "radioButton1");
			radioButton1.Name = "radioButton1";
			radioButton1.TabStop = true;
			radioButton1.UseVisualStyleBackColor = true;
			radioButton1.CheckedChanged += new System.EventHandler(btnSelect_Click);
			componentResourceManager.ApplyResources(radioButton4, "radioButton4");
			radioButton4.Name = "radioButton4";
			radioButton4.TabStop = true;
			radioButton4.UseVisualStyleBackColor = true;
			radioButton4.CheckedChanged += new System.EventHandler(btnSelect_Click);
			componentResourceManager.ApplyResources(panel1, "panel1");
			panel1.Name = "panel1";
			SendMBindingSource.DataSource = typeof(CyreVik.Model.SendM);
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(radioButton1);
			base.Controls.Add(radioButton4);
			base.Controls.Add(panel1);
			base.Controls.Add(radioButton3);
			base.Controls.Add(reportViewer1);
			base.Controls.Add(radioButton2);
			base.Name = "TaskPrintPreview_SimpleFrm";
			Load += new System.EventHandler(TaskPrintPreviewFrm_Load);
			((System.ComponentModel.ISupportInitialize)SendMBindingSource).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
