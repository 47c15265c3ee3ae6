/*
 * One raw material used in a step: its identifier text, name and decimal quantity.
 */
namespace CyreVik.Model
{
    public class UsedRaw
    {
        /// <summary>
        /// A string, filled directly from split text by FirstProduct's parsers.
        /// </summary>
        public string RawGuid { get; set; }

        public string RawName { get; set; }

        public decimal RawQuantity { get; set; }
    }
}
