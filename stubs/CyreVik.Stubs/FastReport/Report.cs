// Stand-in for FastReport (FastReport.Report, FastReport.Utils.Res; not served by any registry
// here): only the members the program calls. No .frx or .frl file is read or written: Show lists
// the parameter values and one grid per registered table in a plain window.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyreVik.Stubs;

namespace FastReport
{
    public class Report : IDisposable
    {
        private readonly List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
        private DataSet data;
        private string fileName = "";

        /// <summary>Remembers the report file name (shown as the window title); the file is not read.</summary>
        public void Load(string fileName) => this.fileName = fileName ?? "";

        public void SetParameterValue(string name, object value)
        {
            parameters.RemoveAll(kv => kv.Key == name);
            parameters.Add(new KeyValuePair<string, object>(name, value));
        }

        public void RegisterData(DataSet data) => this.data = data;

        /// <summary>Shows the parameters and the registered tables in a modal window.</summary>
        public void Show()
        {
            string[] lines = parameters.Select(kv => kv.Key + " = " + kv.Value).ToArray();
            var tables = data == null
                ? new KeyValuePair<string, object>[0]
                : data.Tables.Cast<DataTable>().Select(t => new KeyValuePair<string, object>(t.TableName, t)).ToArray();
            using (var form = new Form
            {
                Text = Path.GetFileName(fileName.Replace('\\', '/')),
                Size = new Size(900, 640),
                StartPosition = FormStartPosition.CenterScreen,
            })
            {
                form.Controls.Add(StubView.Build(lines, tables));
                form.ShowDialog();
            }
        }

        public void Dispose() => data = null;
    }
}

namespace FastReport.Utils
{
    public static class Res
    {
        /// <summary>
        /// Remembers the locale file name only: the stand-in's window has no texts of FastReport's
        /// own to translate. A missing file is no error.
        /// </summary>
        public static void LoadLocale(string fileName) => LocaleFile = fileName;

        internal static string LocaleFile { get; private set; }
    }
}
