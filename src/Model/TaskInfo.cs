/*
 * Describes one processing task from acceptance to sending and settlement. It holds client, brand,
 * style, craft and class details, several quantity counts, the people and times for receiving,
 * processing and sending, and settlement year, month, state and date. It carries data only and
 * does not compute or check anything.
 */
namespace CyreVik.Model
{
    using System;

    public class TaskInfo
    {
        /// <summary>
        /// Free text; the type puts no format on it.
        /// </summary>
        public string RxSheet { get; set; }

        public int Weight { get; set; }

        public int sendFlag { get; set; }

        public int badQuantity { get; set; }

        public int backQuantity { get; set; }

        public int OrderQuantity { get; set; }

        public int ProofNo { get; set; }

        public string ClientCodeNo { get; set; }

        public int ID { get; set; }

        public string TaskNo { get; set; }

        public string ClientName { get; set; }

        public string Brand { get; set; }

        public string Supplier { get; set; }

        public int Quantity { get; set; }

        public string CraftStyle { get; set; }

        public string SignFlag { get; set; }

        public DateTime AcceptTime { get; set; }

        public DateTime ProcessTime { get; set; }

        public DateTime SendTime { get; set; }

        public string ProcessRemarks { get; set; }

        public int TaskState { get; set; }

        /// <summary>
        /// Nullable, so a missing value can be told apart from a recorded 0.
        /// </summary>
        public int? RealSend { get; set; }

        public DateTime AddTime { get; set; }

        /// <summary>
        /// Held as a string, as are ModeGuid and StyleGuid, while SendGuid, ReceiveGuid and
        /// UserGuid below are Guids.
        /// </summary>
        public string ClientGuid { get; set; }

        public string ModeGuid { get; set; }

        public string ModeName { get; set; }

        public string StyleGuid { get; set; }

        public string StyleName { get; set; }

        public string SendName { get; set; }

        public Guid SendGuid { get; set; }

        public string ReceiveName { get; set; }

        public Guid ReceiveGuid { get; set; }

        public string ClientNo { get; set; }

        public string ReceiveNo { get; set; }

        /// <summary>
        /// Nullable like RealSend, so an unset count differs from 0.
        /// </summary>
        public int? Storage { get; set; }

        /// <summary>
        /// The year and month are separate ints, apart from the full SettlementDate.
        /// </summary>
        public int SettlementYear { get; set; }

        public int SettlementMonth { get; set; }

        public int SettlementState { get; set; }

        public DateTime SettlementDate { get; set; }

        public string UserName { get; set; }

        public Guid UserGuid { get; set; }

        public int ClassID { get; set; }

        public string ClassName { get; set; }

        public int CheckCraft { get; set; }

        /// <summary>
        /// The decimal price per unit. No amount is derived from it here.
        /// </summary>
        public decimal UnitPrice { get; set; }

        public int Defective { get; set; }

        /// <summary>
        /// Flags such as CheckCraft, Defective and FirstFlag are plain ints, so the type does not
        /// limit their values.
        /// </summary>
        public int FirstFlag { get; set; }

        public string SendCraftStyle { get; set; }

        public int Additional { get; set; }

        /// <summary>
        /// Decimal, while Weight above is an int.
        /// </summary>
        public decimal WgtPer { get; set; }
    }
}
