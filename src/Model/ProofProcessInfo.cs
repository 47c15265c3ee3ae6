/*
 * Describes one craft step within a proof, with its proof number, serial order, craft identifiers,
 * style and unit price.
 */
namespace CyreVik.Model
{
    using System;

    public class ProofProcessInfo
    {
        public Guid ProcessGuid { get; set; }

        public int ProofNo { get; set; }

        public int SerialNumber { get; set; }

        public int CraftID { get; set; }

        public string CraftStyle { get; set; }

        public string CraftCode { get; set; }

        public string CraftCodeName { get; set; }

        /// <summary>
        /// A decimal price for this single step. Nothing here sums it into the proof's totals.
        /// </summary>
        public decimal UnitPrice { get; set; }

        public DateTime AddTime { get; set; }
    }
}
