/*
 * Describes one delivery of a task: bag count and weight, quantities sent, added, stored, returned
 * and defective, plus the sender, driver car, factory and user who recorded it.
 */
namespace CyreVik.Model
{
    using System;

    public class DeliveryInfo
    {
        public int Bags { get; set; }

        public int Weight { get; set; }

        public int ID { get; set; }

        public Guid DeliveryGuid { get; set; }

        public string TaskNo { get; set; }

        public int RealSend { get; set; }

        public string SendRemarks { get; set; }

        /// <summary>
        /// Typed as a string, unlike UserGuid below, which is a Guid.
        /// </summary>
        public string SendGuid { get; set; }

        public string SendName { get; set; }

        public DateTime SendTime { get; set; }

        public Guid UserGuid { get; set; }

        public string UserName { get; set; }

        public string CarNumber { get; set; }

        /// <summary>
        /// Held as a string, not a Guid, like SendGuid.
        /// </summary>
        public string factoryGuid { get; set; }

        public string factoryName { get; set; }

        /// <summary>
        /// All these quantities are independent ints; nothing here ties them to RealSend.
        /// </summary>
        public int Additional { get; set; }

        public int Storage { get; set; }

        public int backQuantity { get; set; }

        public int badQuantity { get; set; }

        public DateTime AddTime { get; set; }
    }
}
