/*
 * Plain data holder for one client row, with settable properties and no logic.
 */
using System;
using System.Data.SqlClient;
using CyreVik;

namespace CyreVik.Model
{
   public  class Tb_ClientInfo
    {
        public Guid ClientGuid { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string ClientAddress { get; set; }
        public string ClientLink { get; set; }
        public string ClientTel { get; set; }
        public string ClientMemo { get; set; }
        /// <summary>
        /// An int flag rather than a bool, and its values are not checked here.
        /// </summary>
        public int OnLine { get; set; }
        public DateTime AddTime { get; set; }
        public string FullClientName { get; set; }
    }
}
