/*
 * Flattens one delivered task into a single row. It holds client, style and brand text, the
 * quantities sent, added, stored, returned and bad, a unit price with an amount, and the driver,
 * remarks and factory.
 */
namespace CyreVik.Model
{
    public class TaskPrintPrice
    {
        public int Weight { get; set; }

        public int Bags { get; set; }

        /// <summary>
        /// A string here, while DeliveryInfo holds the same kind of key as a Guid.
        /// </summary>
        public string DeliveryGuid { get; set; }

        public string TaskNo { get; set; }

        public string ClientName { get; set; }

        public int RealSend { get; set; }

        public int Quantity { get; set; }

        public string StyleName { get; set; }

        public string ClientNo { get; set; }

        public decimal Unitprice { get; set; }

        public string SendCraftStyle { get; set; }

        /// <summary>
        /// Stored separately from Unitprice. Nothing here multiplies price by quantity.
        /// </summary>
        public decimal Amount { get; set; }

        public string Brand { get; set; }

        public string Supplier { get; set; }

        public string Driver { get; set; }

        public string SendRemarks { get; set; }

        public string ClientCodeNo { get; set; }

        public int Additional { get; set; }

        public int Storage { get; set; }

        public int badQuantity { get; set; }

        public int backQuantity { get; set; }

        public string factoryName { get; set; }

        public string factoryGuid { get; set; }
    }
}
