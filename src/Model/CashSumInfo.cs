/*
 * Holds the income, expense and total sums as strings rather than as numeric values.
 */
namespace CyreVik.Model
{
    public class CashSumInfo
    {
        public string sumIncome { get; set; }

        public string sumExpense { get; set; }

        public string sumTotal { get; set; }
    }
}
