/*
 * Describes one outbound send for a task: the task number and linked out key, a sequence number,
 * the sender, the quantity sent, timestamps, the recording user, remarks and process IDs.
 */
namespace CyreVik.Model
{
    using System;

    public class tb_Delivery_OutInfo
    {
        public Guid deliveryGuid { get; set; }

        public string taskNo { get; set; }

        /// <summary>
        /// An int key that tb_ReturnInfo and tb_task_outInfo also carry.
        /// </summary>
        public int outkeyId { get; set; }

        public int orderNo { get; set; }

        public string sendGuid { get; set; }

        public string sendName { get; set; }

        public int sendQty { get; set; }

        public DateTime sendTime { get; set; }

        public string userGuid { get; set; }

        public string userName { get; set; }

        public DateTime addTime { get; set; }

        public string sendRemarks { get; set; }

        /// <summary>
        /// One string; how several IDs are separated inside it is set by the code that writes it.
        /// </summary>
        public string processIds { get; set; }
    }
}
