/*
 * A plain data holder with public get/set properties and no logic, pairing a Shuiguid and task
 * number with client, craft code, quantities, a time and a decimal amount.
 */
using System;

namespace CyreVik.Model
{
    public class FengGangInfo
    {
        public Guid Shuiguid { get; set; }

        public string Taskno { get; set; }

        public Guid ClientGuid { get; set; }

        public string ClientName { get; set; }

        public string ClientNo { get; set; }

        public int Totalquantity { get; set; }

        public int Taskquantity { get; set; }

        public string Craftcode { get; set; }

        public string Craftcodename { get; set; }

        public int Quantity { get; set; }

        public DateTime Addtime { get; set; }

        public decimal Amount { get; set; }
    }
}
