/*
 * Describes one return against an outbound record: the task number, the out key and sequence
 * number, who returned it, the quantity, the times, the recording user and remarks.
 */
namespace CyreVik.Model
{
    using System;

    public class tb_ReturnInfo
    {
        public int keyId { get; set; }

        public string taskNo { get; set; }

        public int outkeyId { get; set; }

        public int orderNo { get; set; }

        public string returnGuid { get; set; }

        public string returnName { get; set; }

        /// <summary>
        /// A plain int; nothing here checks it against the quantity sent.
        /// </summary>
        public int returnQty { get; set; }

        public DateTime returnTime { get; set; }

        public DateTime addTime { get; set; }

        public string userGuid { get; set; }

        public string userName { get; set; }

        public string returnRemarks { get; set; }
    }
}
