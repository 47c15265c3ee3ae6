/*
 * Supplies ListFrm's GetData with the service's quick send list, filtered only by the trimmed
 * keyword from the text box.
 */
using System.Data;

namespace CyreVik
{
    /// <summary>
    /// 快驳单：未打印的送货单
    /// </summary>
    public partial class QuickPrintSendFrm : ListFrm
    {
        public QuickPrintSendFrm()
        {
            InitializeComponent();
        }

        protected override DataTable GetData()
        {
            return ToTable(transClient.QuickPrintSendList(sKey, tbKeyWord.Text.Trim()));
        }
    }
}
