/*
 * Shows a notice built once from AppString text, the user's PayMoney and PayDate as yyyy-MM-dd; OK
 * only closes it.
 */
using System;
using System.Windows.Forms;
using CyreVik.Model;

namespace CyreVik
{
    /// <summary>
    /// 续费提醒
    /// </summary>
    public partial class PayFrm : Form
    {
        public PayFrm()
        {
            InitializeComponent();
            label1.Text = AppString.sAppPay + Environment.NewLine + AppString.sAmountTitle + ": " + UserLoginInfo.CurrentUserInfo.PayMoney
                + "    " + UserLoginInfo.CurrentUserInfo.PayDate.ToString("yyyy-MM-dd");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
