/*
 * Carries an ID, a number code, a delivery Guid, a user name and an add time for one record.
 */
namespace CyreVik.Model
{
    using System;

    public class DeliveryMInfo
    {
        public int ID { get; set; }

        public string NumberCode { get; set; }

        public Guid DeliveryGuid { get; set; }

        public string UserName { get; set; }

        public DateTime AddTime { get; set; }
    }
}
