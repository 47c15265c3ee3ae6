/*
 * Describes a client with a name, an address, contact fields, a memo, an integer OnLine value and
 * a creation time.
 */
namespace CyreVik.Model
{
    using System;

    public class ClientInfo
    {
        public Guid ClientGuid { get; set; }

        public string ClientName { get; set; }

        public string ClientAddress { get; set; }

        public string ClientLink { get; set; }

        public string ClientTel { get; set; }

        public string ClientMemo { get; set; }

        /// <summary>
        /// An int rather than a bool, so the type itself does not limit it to 0 and 1.
        /// </summary>
        public int OnLine { get; set; }

        public DateTime AddTime { get; set; }
    }
}
