/*
 * The dialog's label shows two AppString values on separate lines, set once in the constructor.
 */
using System.Windows.Forms;
using CyreVik.Model;

namespace CyreVik
{
    /// <summary>
    /// 帮助信息：联络服务商
    /// </summary>
    public partial class HelpVideoFrm : Form
    {
        public HelpVideoFrm()
        {
            InitializeComponent();
            label1.Text = AppString.sProducter + System.Environment.NewLine + AppString.ServiceLink;
        }
    }
}
