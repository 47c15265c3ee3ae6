/*
 * Lists records whose GetData sends the trimmed keyword box to GetMobilePrintList and turns the
 * JSON reply into the grid's table.
 */
using System.Data;

namespace CyreVik
{
    /// <summary>
    /// 移动打单：在线客户未打印的收货单
    /// </summary>
    public partial class MobilePrint : ListFrm
    {
        public MobilePrint()
        {
            InitializeComponent();
        }

        protected override DataTable GetData()
        {
            return ToTable(transClient.GetMobilePrintList(sKey, tbKeyWord.Text.Trim()));
        }
    }
}
