/*
 * Describes one proofing order: client and style details, colour, weight and wash notes, craft and
 * wash totals, several pricing coefficients, the resulting profit and price, and state and task
 * links. No values are computed here; totals and coefficients are stored as given.
 */
namespace CyreVik.Model
{
    using System;

    public class ProofingInfo
    {
        public Guid ProofGuid { get; set; }

        public int ProofNo { get; set; }

        public int PrintFlag { get; set; }

        public DateTime CreatDate { get; set; }

        public Guid ClientGuid { get; set; }

        public string ClientName { get; set; }

        public string CraftNameList { get; set; }

        public string ClientNo { get; set; }

        public string StyleNo { get; set; }

        public int ClassID { get; set; }

        public string ClassName { get; set; }

        public Guid StyleGuid { get; set; }

        public string StyleName { get; set; }

        public int Quantity { get; set; }

        public string ProofColor { get; set; }

        /// <summary>
        /// Held as a string, so the weight is not numeric in this type.
        /// </summary>
        public string ProofWeight { get; set; }

        public string ProofMemo { get; set; }

        public string WashName { get; set; }

        public string WashInstruction { get; set; }

        public DateTime AddTime { get; set; }

        /// <summary>
        /// CraftTotal, WashTotal, the three coefficients, OrderProfit and OrderPrice are
        /// independent decimals, and no relation between them is enforced here.
        /// </summary>
        public decimal CraftTotal { get; set; }

        public decimal WashTotal { get; set; }

        public decimal AdditionalCoefficient { get; set; }

        public decimal ProfitCoefficient { get; set; }

        public decimal TaxCoefficient { get; set; }

        public decimal OrderProfit { get; set; }

        public decimal OrderPrice { get; set; }

        /// <summary>
        /// Declared as a decimal, unlike the int flags PrintFlag and IsTask.
        /// </summary>
        public decimal ProofState { get; set; }

        public int IsTask { get; set; }

        /// <summary>
        /// One string; any list structure inside it depends on the code that writes it.
        /// </summary>
        public string TaskNoList { get; set; }
    }
}
