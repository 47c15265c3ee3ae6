// Stand-in for Microsoft ReportViewer's local report (Microsoft.Reporting.WinForms; not served by
// any registry here): only the members the program calls. No .rdlc is read: the report is the
// registered data sources and the parameter values, shown, printed and rendered as plain data.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CyreVik.Stubs;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding,
        string mimeType, bool willSeek);

    /// <summary>A rendering remark; the plain rendering here never makes one.</summary>
    public sealed class Warning { }

    public sealed class ReportPageSettings
    {
        internal ReportPageSettings(bool isLandscape) { IsLandscape = isLandscape; }
        public bool IsLandscape { get; }
    }

    public sealed class ReportDataSource
    {
        public string Name { get; set; }
        /// <summary>The data: a DataTable in every caller (null in the designers).</summary>
        public object Value { get; set; }
    }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        internal string Name { get; }
        internal string Value { get; }
    }

    public sealed class LocalReport
    {
        private readonly List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
        private string resource;

        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        /// <summary>Kept only; nothing here loads images.</summary>
        public bool EnableExternalImages { get; set; }

        /// <summary>The report's name. A new name drops the parameter values set so far.</summary>
        public string ReportEmbeddedResource
        {
            get => resource;
            set
            {
                if (value != resource) parameters.Clear();
                resource = value;
            }
        }

        /// <summary>Sets each value by name, keeping the order first set.</summary>
        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            foreach (ReportParameter p in values)
            {
                int i = parameters.FindIndex(kv => kv.Key == p.Name);
                var kvp = new KeyValuePair<string, string>(p.Name, p.Value);
                if (i < 0) parameters.Add(kvp); else parameters[i] = kvp;
            }
        }

        public void SetParameters(ReportParameter parameter) => SetParameters(new[] { parameter });

        /// <summary>With no layout read, the page is the default portrait one.</summary>
        public ReportPageSettings GetDefaultPageSettings() => new ReportPageSettings(false);

        /// <summary>
        /// Asks <paramref name="createStream"/> for one stream and writes the report into it as
        /// UTF-8 plain text (whatever format or device info is asked for), leaving the stream at
        /// its end.
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            string name = string.IsNullOrEmpty(resource) ? "Report" : Path.GetFileNameWithoutExtension(resource);
            Stream stream = createStream(name, "txt", Encoding.UTF8, "text/plain", false);
            byte[] bytes = Encoding.UTF8.GetBytes(string.Join("\r\n", TextLines()) + "\r\n");
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
            warnings = new Warning[0];
        }

        /// <summary>The report name, then one "name = value" line per parameter.</summary>
        internal string[] HeaderLines() =>
            new[] { resource ?? "" }.Concat(parameters.Select(kv => kv.Key + " = " + kv.Value)).ToArray();

        internal KeyValuePair<string, object>[] Sources() =>
            DataSources.Select(d => new KeyValuePair<string, object>(d.Name, d.Value)).ToArray();

        internal List<string> TextLines() => StubView.TextLines(HeaderLines(), Sources());
    }
}
