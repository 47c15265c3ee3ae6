// Shared by the report stand-ins (ReportViewer/, FastReport/): turns the registered data and the
// parameter values into plain text lines and into a window body (name = value lines above one grid
// per data source). No report layout is read; this is all the stand-ins show, print or render.
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace CyreVik.Stubs
{
    internal static class StubView
    {
        /// <summary>Rows of a data source as tab-separated lines, the column names first.</summary>
        internal static IEnumerable<string> TableLines(object data)
        {
            DataTable table = data as DataTable ?? (data as DataView)?.ToTable();
            if (table != null)
            {
                yield return string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                foreach (DataRow row in table.Rows)
                    yield return string.Join("\t", row.ItemArray.Select(v => v?.ToString()));
            }
            else if (data is IEnumerable items && !(data is string))
            {
                foreach (object item in items)
                    yield return item?.ToString();
            }
            else if (data != null)
            {
                yield return data.ToString();
            }
        }

        /// <summary>The parameter lines, then each source as "[name]" and its rows.</summary>
        internal static List<string> TextLines(IEnumerable<string> parameterLines,
            IEnumerable<KeyValuePair<string, object>> sources)
        {
            var lines = new List<string>(parameterLines);
            foreach (var source in sources)
            {
                lines.Add("[" + source.Key + "]");
                lines.AddRange(TableLines(source.Value));
            }
            return lines;
        }

        /// <summary>A read-only box of the parameter lines above one grid per data source.</summary>
        internal static Control Build(string[] parameterLines, IEnumerable<KeyValuePair<string, object>> sources)
        {
            var body = new Panel { Dock = DockStyle.Fill };
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (var source in sources)
            {
                var page = new TabPage(source.Key ?? "");
                page.Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    DataSource = source.Value,
                });
                tabs.TabPages.Add(page);
            }
            var text = new TextBox
            {
                Dock = DockStyle.Top,
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Height = 20 + 16 * System.Math.Min(parameterLines.Length, 8),
                Lines = parameterLines,
            };
            // Docking runs from the last control added, so the box takes the top first.
            body.Controls.Add(tabs);
            body.Controls.Add(text);
            return body;
        }

        /// <summary>Draws lines from <paramref name="next"/> on one printed page; returns the next line.</summary>
        internal static int PrintLines(PrintPageEventArgs e, IList<string> lines, int next)
        {
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            using (var format = new StringFormat())
            {
                format.SetTabStops(0f, new[] { 110f });
                int first = next;
                float y = e.MarginBounds.Top;
                float step = font.GetHeight(e.Graphics);
                while (next < lines.Count && y + step <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lines[next++] ?? "", font, Brushes.Black, e.MarginBounds.Left, y, format);
                    y += step;
                }
                e.HasMorePages = next < lines.Count && next > first;
            }
            return next;
        }
    }
}
