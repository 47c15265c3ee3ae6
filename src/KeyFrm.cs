/*
 * Takes a key from the text box and writes it as the WServicekey setting in the config file beside
 * the executable, then closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using CyreVik.Dal;
using CyreVik.Model;

namespace CyreVik
{
    /// <summary>
    /// 输入服务密钥：写入程序配置文件的 WServicekey，返回 OK 后程序退出重启
    /// </summary>
    public partial class KeyFrm : Form
    {
        public KeyFrm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string sKey = tbKey.Text.Trim();
            // Whitespace-only input trims to empty and is rejected, leaving the dialog open.
            if (string.IsNullOrEmpty(sKey))
            {
                MessageBox.Show(AppString.sTransKey);
                return;
            }
            string xmlpath = AppDomain.CurrentDomain.BaseDirectory + "CyreVik.exe.config";
            AppConfigHelper.ModifyAppConfig("WServicekey", sKey, xmlpath);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
