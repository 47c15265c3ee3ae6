/*
 * Builds the form from its designer setup, which sets only the name and title. It holds no logic.
 */
using System.Windows.Forms;

namespace CyreVik
{
    /// <summary>
    /// 原料进销存（主窗口没有菜单打开它）
    /// </summary>
    public partial class RawInput : Form
    {
        public RawInput()
        {
            InitializeComponent();
        }
    }
}
