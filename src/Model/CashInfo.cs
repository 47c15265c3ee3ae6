/*
 * Describes one cash entry with separate income and expense amounts, integer class and state
 * codes, and text fields shown next to those codes.
 */
namespace CyreVik.Model
{
    using System;

    public class CashInfo
    {
        public Guid CashGuid { get; set; }

        public DateTime CashDate { get; set; }

        public string CashNo { get; set; }

        public string CashSummary { get; set; }

        public decimal Income { get; set; }

        public decimal Expense { get; set; }

        /// <summary>
        /// Held as an integer, separately from the ClassName string below.
        /// </summary>
        public int CashClass { get; set; }

        /// <summary>
        /// Held as an integer, separately from the stateName string below.
        /// </summary>
        public int CashState { get; set; }

        public DateTime AddTime { get; set; }

        public string ClassName { get; set; }

        public string stateName { get; set; }

        public string PayFlag { get; set; }
    }
}
