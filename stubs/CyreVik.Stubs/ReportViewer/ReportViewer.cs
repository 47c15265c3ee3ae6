// Stand-in for Microsoft ReportViewer's WinForms control (Microsoft.Reporting.WinForms; not served
// by any registry here): only the members the program and its designer code use. No .rdlc is read:
// RefreshReport shows the report name and parameters as "name = value" lines and each data source
// in a grid; the toolbar's print button raises Print and PrintingBegin, then prints those lines.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CyreVik.Stubs;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportPrintEventArgs : CancelEventArgs { }

    public delegate void ReportPrintEventHandler(object sender, ReportPrintEventArgs e);

    public class ReportViewer : UserControl
    {
        private readonly Panel body = new Panel { Dock = DockStyle.Fill };
        private readonly ToolStrip toolStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripLabel status = new ToolStripLabel();

        public ReportViewer()
        {
            var print = new ToolStripButton("Print") { Name = "print" };
            print.Click += (s, e) => PrintReport();
            toolStrip.Items.Add(print);
            toolStrip.Items.Add(status);
            Controls.Add(body);
            Controls.Add(toolStrip);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        // The toolbar here has only the print button, so these are kept and change nothing.
        public bool ShowBackButton { get; set; } = true;
        public bool ShowContextMenu { get; set; } = true;
        public bool ShowCredentialPrompts { get; set; } = true;
        public bool ShowDocumentMapButton { get; set; } = true;
        public bool ShowExportButton { get; set; } = true;
        public bool ShowFindControls { get; set; } = true;
        public bool ShowPageNavigationControls { get; set; } = true;
        public bool ShowParameterPrompts { get; set; } = true;
        public bool ShowProgress { get; set; } = true;
        public bool ShowPromptAreaButton { get; set; } = true;
        public bool ShowRefreshButton { get; set; } = true;
        public bool ShowStopButton { get; set; } = true;
        public bool ShowZoomControl { get; set; } = true;

        /// <summary>Raised first when the print button is clicked; Cancel stops the print.</summary>
        public event ReportPrintEventHandler Print;

        /// <summary>Raised next, as printing begins; Cancel stops the print.</summary>
        public event ReportPrintEventHandler PrintingBegin;

        /// <summary>PrintLayout shows the report on a white page, Normal on the control colour.</summary>
        public void SetDisplayMode(DisplayMode mode)
        {
            body.BackColor = mode == DisplayMode.PrintLayout ? Color.White : SystemColors.Control;
        }

        /// <summary>Rebuilds the view from the current data sources and parameter values.</summary>
        public void RefreshReport()
        {
            while (body.Controls.Count > 0) body.Controls[0].Dispose();
            Control view = StubView.Build(LocalReport.HeaderLines(), LocalReport.Sources());
            view.BackColor = body.BackColor;
            body.Controls.Add(view);
        }

        private void PrintReport()
        {
            var e = new ReportPrintEventArgs();
            Print?.Invoke(this, e);
            if (e.Cancel) return;
            PrintingBegin?.Invoke(this, e);
            if (e.Cancel) return;

            // The handlers may have closed the form; the report data is still here to print.
            var lines = LocalReport.TextLines();
            using (var doc = new PrintDocument { PrintController = new StandardPrintController() })
            {
                if (!doc.PrinterSettings.IsValid)
                {
                    if (!IsDisposed) status.Text = "No printer";
                    return;
                }
                doc.DefaultPageSettings.Landscape = LocalReport.GetDefaultPageSettings().IsLandscape;
                int next = 0;
                doc.PrintPage += (s, pe) => next = StubView.PrintLines(pe, lines, next);
                doc.Print();
            }
        }
    }
}
