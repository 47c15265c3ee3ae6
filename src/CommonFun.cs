using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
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
    }
}
