/*
 * Describes one outsourced task line: client, style and craft text, a unit price, the factory, and
 * separate counts for owed, bad, returned, sent, returned-back and last quantities, plus a state
 * flag.
 */
namespace CyreVik.Model
{
    using System;

    public class tb_task_outInfo
    {
        public int keyId { get; set; }

        public string taskNo { get; set; }

        public string clientGuid { get; set; }

        public string clientName { get; set; }

        public string clientNo { get; set; }

        public string styleGuid { get; set; }

        public string styleName { get; set; }

        public string craftCode { get; set; }

        public string craftStyle { get; set; }

        public DateTime addTime { get; set; }

        /// <summary>
        /// Decimal, while every quantity field here is an int.
        /// </summary>
        public decimal unitprice { get; set; }

        public string factoryGuid { get; set; }

        public string factoryName { get; set; }

        /// <summary>
        /// The six quantity fields are independent ints, and this type enforces no balance between
        /// them.
        /// </summary>
        public int oweQty { get; set; }

        public int badQty { get; set; }

        public int backQty { get; set; }

        /// <summary>
        /// An int flag, so the type does not limit its values.
        /// </summary>
        public int stateFlag { get; set; }

        public int sendQty { get; set; }

        public int returnQty { get; set; }

        public int lastQty { get; set; }
    }
}
