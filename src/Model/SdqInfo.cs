/*
 * Defines two plain data holders: one dated row of decimal readings, and one row of decimal prices
 * keyed by a string period. Neither has any logic.
 */
using System;
using System.Data.SqlClient;
using CyreVik;

namespace CyreVik.Model
{
   public  class SdqInfo
    {
        public int ID { get; set; }
        public DateTime InputDay { get; set; }
        public decimal Water_0 { get; set; }
        public decimal Water_1 { get; set; }
        public decimal Water_2{ get; set; }
        public decimal Steam_0 { get; set; }
        public decimal Ac_0 { get; set; }
        public decimal Ac_1{ get; set; }
        public decimal Ac_2 { get; set; }
        public DateTime AddTime { get; set; }
    }
    /// <summary>
    /// Its fields drop the underscore used by SdqInfo (Water0 against Water_0), so any mapping
    /// between the two must match names by hand.
    /// </summary>
    public class SdqPriceInfo
    {
        public int ID { get; set; }
        public string CurrentYM { get; set; }
        public decimal Water0 { get; set; }
        public decimal Water1 { get; set; }
        public decimal Water2 { get; set; }
        public decimal AcPrice { get; set; }
        public decimal SteamPrice { get; set; }
        public decimal Ac0 { get; set; }
        public decimal Ac1 { get; set; }
        public decimal Ac2 { get; set; }
        public decimal Rent { get; set; }
        /// <summary>
        /// Lower-case, and an int rather than a decimal like the fields beside it.
        /// </summary>
        public int outgoings { get; set; }
    }
}
