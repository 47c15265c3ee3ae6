/*
 * Plain data holder for one income record, with no logic or validation.
 */
using System;
using System.Data.SqlClient;
using CyreVik;

namespace CyreVik.Model
{
    public class IncomeInfo
    {
        public Guid IncomeGuid { get; set; }
        public Guid FromGuid { get; set; }
        public string IncomeSummary { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Kept as a string, unlike the DateTime AddTime, so no date parsing happens here.
        /// </summary>
        public string IncomeDate { get; set; }
        public int IncomeClass { get; set; }
        public DateTime AddTime { get; set; }	
    	public string Memo { get; set; }
    }
}
