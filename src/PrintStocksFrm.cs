/*
 * Lists each client's stock: GetData asks the service for stocks matching the trimmed keyword.
 */
using System.Data;

namespace CyreVik
{
    /// <summary>
    /// 库存打印：各客户的库存
    /// </summary>
    public partial class PrintStocksFrm : ListFrm
    {
        public PrintStocksFrm()
        {
            InitializeComponent();
        }

        protected override DataTable GetData()
        {
            return ToTable(transClient.GetStocks(sKey, tbKeyWord.Text.Trim()));
        }
    }
}
