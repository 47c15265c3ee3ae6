/*
 * Supplies ListFrm's GetData with the quick-print list from the service, filtered by the selected
 * driver, the trimmed keyword and the craft checkbox.
 */
using System.Data;
using CyreVik.Model;

namespace CyreVik
{
    /// <summary>
    /// 快速打单：未打印的收货单
    /// </summary>
    public partial class QuickPrintListFrm : ListFrm
    {
        public QuickPrintListFrm()
        {
            InitializeComponent();
            FillDriver(cbDriver);
            // The designer leaves this checkbox without a caption, so it is set here from
            // AppString.
            chkCraft.Text = AppString.sProcessTitle;
        }

        protected override DataTable GetData()
        {
            // The checkbox is sent as the integer 1 or 0.
            return ToTable(transClient.GetQuickPrintList(sKey, ID(cbDriver), tbKeyWord.Text.Trim(), chkCraft.Checked ? 1 : 0));
        }
    }
}
