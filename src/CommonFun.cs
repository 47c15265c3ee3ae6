/*
 * Holds helpers shared by the forms, with no state kept between calls. Logging and Base64 writing
 * place their files under the application's base directory and create folders as needed; the grid
 * export also writes there. Downloads log their failures through AddLog instead of throwing.
 * ConvertDateColumnType is the only instance method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace CyreVik
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class CommonFun
    {
        /// <summary>
        /// 写日志：追加到程序目录 Log\类别_日期.txt
        /// </summary>
        public static void AddLog(string msg, string category)
        {
            // A log write that fails with IOException is dropped without reaching the caller. The
            // file name gives one file per category per day.
            try
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, category + "_" + DateTime.Now.ToString("yyyyMMdd") + ".txt"), msg + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// 子串出现次数
        /// </summary>
        public static int SubstringCount(string str, string substring)
        {
            if (string.IsNullOrEmpty(str) || string.IsNullOrEmpty(substring))
            {
                return 0;
            }
            int count = 0;
            // The search resumes after each match, so matches do not overlap: "aaaa" with "aa"
            // counts 2, not 3.
            for (int i = str.IndexOf(substring); i >= 0; i = str.IndexOf(substring, i + substring.Length))
            {
                count++;
            }
            return count;
        }

        /// <summary>
        /// 下载图片保存到本地
        /// </summary>
        public static void DoGetImage(string url, string path)
        {
            DoGetPNGFile(url, path);
        }

        /// <summary>
        /// 下载文件保存到本地；下载失败时保留原文件
        /// </summary>
        public static void DoGetPNGFile(string url, string path)
        {
            try
            {
                byte[] data;
                using (WebClient client = new WebClient())
                {
                    // The whole file is downloaded before anything is written, so a failed
                    // download leaves any existing file at path untouched.
                    data = client.DownloadData(url);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, data);
            }
            catch (Exception ex)
            {
                // Any exception, from either the download or the write, is logged under
                // DownloadErr and not rethrown.
                AddLog(DateTime.Now + "||url=" + url + "||ex=" + ex.Message, "DownloadErr");
            }
        }

        /// <summary>
        /// 节假日限制：执行时间落在不可用日期且已到不可用时间时返回 "0"，否则原样返回执行时间
        /// </summary>
        /// <param name="notCanDate">不可用日期，以逗号或竖线分隔（yyyy-MM-dd）</param>
        /// <param name="notCanTime">当天开始不可用的时间（HH:mm）</param>
        /// <param name="time">执行时间（yyyy-MM-dd HH:mm）</param>
        public static string HolidayByDate(string notCanDate, string notCanTime, string time)
        {
            DateTime exec;
            if (!DateTime.TryParse(time, out exec))
            {
                // A time that cannot be parsed is treated as blocked.
                return "0";
            }
            foreach (string date in notCanDate.Split(new[] { ',', '|', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                DateTime day;
                TimeSpan from;
                // A day matches on its date only, and the block applies from notCanTime onward.
                // For example, "18:00" blocks 18:00 but passes 17:30. A notCanTime that cannot be
                // parsed blocks the whole matching day.
                if (DateTime.TryParse(date.Trim(), out day) && day.Date == exec.Date
                    && (!TimeSpan.TryParse(notCanTime, out from) || exec.TimeOfDay >= from))
                {
                    return "0";
                }
            }
            return time;
        }

        /// <summary>
        /// 把日期列转换为文本列（yyyy-MM-dd HH:mm），供报表直接显示
        /// </summary>
        public DataTable ConvertDateColumnType(DataTable dt)
        {
            // Clone copies the schema without any rows, which is what allows the column types to
            // be changed here.
            DataTable result = dt.Clone();
            foreach (DataColumn col in result.Columns)
            {
                if (col.DataType == typeof(DateTime))
                {
                    col.DataType = typeof(string);
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = result.NewRow();
                foreach (DataColumn col in dt.Columns)
                {
                    object value = row[col];
                    newRow[col.ColumnName] = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm") : value;
                }
                result.Rows.Add(newRow);
            }
            return result;
        }

        /// <summary>
        /// 把 Base64 内容写入程序目录下的文件夹
        /// </summary>
        public static void WriterFile(string folder, string fileName, string base64)
        {
            // Backslashes in fileName become the platform separator, so a name with subfolders
            // lands in matching folders under folder.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder, fileName.Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, Convert.FromBase64String(base64));
        }

        /// <summary>
        /// 文件内容转为 Base64 字符串
        /// </summary>
        public static string ImageDatabytestring(string path)
        {
            return Convert.ToBase64String(File.ReadAllBytes(path));
        }

        /// <summary>
        /// 起止日期加上每天的分界时间（yyyy-MM-dd HH:00:00）
        /// </summary>
        public static void FormatDateMethod(ref string beginTime, ref string endTime, int hour)
        {
            // Each value keeps only its date and then adds hour. For example, hour 8 turns any
            // time on a day into 08:00:00 of that day.
            beginTime = DateTime.Parse(beginTime).Date.AddHours(hour).ToString("yyyy-MM-dd HH:mm:ss");
            endTime = DateTime.Parse(endTime).Date.AddHours(hour).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 导出表格：可见列以制表符分隔写入程序目录下的文件，Excel 可直接打开
        /// </summary>
        public static void DataGridViewToExcel(DataGridView dgv, string fileName)
        {
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible)
                {
                    columns.Add(col);
                }
            }
            // Sorting by DisplayIndex writes the columns in their on-screen order rather than
            // their collection order.
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", columns.ConvertAll(c => c.HeaderText)));
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // This skips the grid's blank row for adding new data.
                if (!row.IsNewRow)
                {
                    sb.AppendLine(string.Join("\t", columns.ConvertAll(c => Convert.ToString(row.Cells[c.Index].Value))));
                }
            }
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            // The file is written as UTF-16, so Chinese headers and values keep their characters.
            File.WriteAllText(path, sb.ToString(), Encoding.Unicode);
        }
    }
}
