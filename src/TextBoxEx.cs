using System.Windows.Forms;

namespace CyreVik
{
    /// <summary>
    /// 登录窗口的密码框
    /// </summary>
    public class TextBoxEx : TextBox
    {
    }
}
