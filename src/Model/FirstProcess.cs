/*
 * Holds one processing step for a task: the craft code and name, optional dilution, temperature
 * and duration, a memo and the raw materials used. FirstProduct's FormatMethod fills it from split
 * text, and ListAllMethod turns it back into a list row.
 */
namespace CyreVik.Model
{
    using System.Collections.Generic;

    public class FirstProcess
    {
        public string TaskNo { get; set; }

        public string ModelNo { get; set; }

        public int FirstQuantity { get; set; }

        public string CraftCode { get; set; }

        public string CraftCodeName { get; set; }

        public decimal Dilution { get; set; }

        public decimal Temperature { get; set; }

        public int Duration { get; set; }

        public string Memo { get; set; }

        public string AddTime { get; set; }

        /// <summary>
        /// Left null by FirstProduct's parsers when the raw-material text is empty.
        /// </summary>
        public List<UsedRaw> lstRaw { get; set; }
    }
}
