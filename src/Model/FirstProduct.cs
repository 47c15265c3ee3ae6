/*
 * Converts craft-step records between a positional string array and a list-view row. FormatMethod
 * and FormatMethod2 read a FirstProcess from array slots 1 to 6 and never read slot 0.
 * ListAllMethod writes a FirstProcess into a ListViewItem. That item's Name joins an ID and the
 * same six fields with '|', in the order the parsers read them. The instance properties group a
 * task number, a quantity and a list of such steps.
 */
namespace CyreVik.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public class FirstProduct
    {
        /// <summary>
        /// Parses the same way as FormatMethod and also stores the model number and first quantity
        /// passed in. lstL needs at least seven elements, or the indexing throws.
        /// </summary>
        public static FirstProcess FormatMethod2(string sTaskNo, string sModelNo, int FirstQuantity, string[] lstL)
        {
            FirstProcess process = new FirstProcess {
                TaskNo = sTaskNo,
                ModelNo = sModelNo
            };
            // Slot 1 must look like "code:name". With no colon, strArray[1] throws
            // IndexOutOfRangeException, and any text after a second colon is dropped.
            string[] strArray = lstL[1].Split(new char[] { ':' });
            process.CraftCode = strArray[0];
            process.CraftCodeName = strArray[1];
            process.FirstQuantity = FirstQuantity;
            // An empty or null numeric slot leaves the default 0. Other text goes through
            // decimal.Parse with the current culture and throws FormatException if it is not a
            // number.
            if (!string.IsNullOrEmpty(lstL[2]))
            {
                process.Dilution = decimal.Parse(lstL[2]);
            }
            if (!string.IsNullOrEmpty(lstL[3]))
            {
                process.Temperature = decimal.Parse(lstL[3]);
            }
            if (!string.IsNullOrEmpty(lstL[4]))
            {
                process.Duration = int.Parse(lstL[4]);
            }
            // The memo is copied as it is, so an empty string stays empty rather than null.
            process.Memo = lstL[5];
            // With no raw text, lstRaw stays null, and ListAllMethod checks for that.
            if (!string.IsNullOrEmpty(lstL[6]))
            {
                List<UsedRaw> list = new List<UsedRaw>();
                List<UsedRaw> list2 = list;
                char[] separator = new char[] { ';' };
                foreach (string str2 in lstL[6].Split(separator))
                {
                    UsedRaw item = new UsedRaw();
                    // Each entry has the form "guid:name=quantity". Turning '=' into ':' lets one
                    // split yield three parts, so "g1:Soda=1.5" gives g1, Soda and 1.5. An empty
                    // entry, such as one after a trailing ';', has no second part and throws.
                    string str4 = str2.Replace("=", ":");
                    char[] chArray4 = new char[] { ':' };
                    string[] strArray4 = str4.Split(chArray4);
                    item.RawGuid = strArray4[0];
                    item.RawName = strArray4[1];
                    item.RawQuantity = decimal.Parse(strArray4[2]);
                    list2.Add(item);
                }
                process.lstRaw = list2;
            }
            return process;
        }

        /// <summary>
        /// Parses a step from lstL for the given task number and leaves ModelNo and FirstQuantity
        /// unset. The slot rules are the same as in FormatMethod2.
        /// </summary>
        public static FirstProcess FormatMethod(string sTaskNo, string[] lstL)
        {
            FirstProcess process = new FirstProcess {
                TaskNo = sTaskNo
            };
            string[] strArray = lstL[1].Split(new char[] { ':' });
            process.CraftCode = strArray[0];
            process.CraftCodeName = strArray[1];
            if (!string.IsNullOrEmpty(lstL[2]))
            {
                process.Dilution = decimal.Parse(lstL[2]);
            }
            if (!string.IsNullOrEmpty(lstL[3]))
            {
                process.Temperature = decimal.Parse(lstL[3]);
            }
            if (!string.IsNullOrEmpty(lstL[4]))
            {
                process.Duration = int.Parse(lstL[4]);
            }
            process.Memo = lstL[5];
            if (!string.IsNullOrEmpty(lstL[6]))
            {
                List<UsedRaw> list = new List<UsedRaw>();
                List<UsedRaw> list2 = list;
                char[] separator = new char[] { ';' };
                foreach (string str2 in lstL[6].Split(separator))
                {
                    UsedRaw item = new UsedRaw();
                    string str4 = str2.Replace("=", ":");
                    char[] chArray4 = new char[] { ':' };
                    string[] strArray4 = str4.Split(chArray4);
                    item.RawGuid = strArray4[0];
                    item.RawName = strArray4[1];
                    item.RawQuantity = decimal.Parse(strArray4[2]);
                    list2.Add(item);
                }
                process.lstRaw = list2;
            }
            return process;
        }

        /// <summary>
        /// Builds a ListViewItem for one step. Text holds a readable summary, and Name holds a
        /// '|'-joined record whose slots match what FormatMethod reads.
        /// </summary>
        public static ListViewItem ListAllMethod(int iFirstProcessID, FirstProcess model)
        {
            string str = string.Empty;
            // Only positive numbers and a non-empty memo go into the text, each as " title:value"
            // with the title taken from AppString.
            if (model.Dilution > 0M)
            {
                str = str + " " + AppString.sWaterTitle + ":" + model.Dilution.ToString();
            }
            if (model.Temperature > 0M)
            {
                str = str + " " + AppString.sTempTitle + ":" + model.Temperature.ToString();
            }
            if (model.Duration > 0)
            {
                str = str + " " + AppString.sTimeTitle + ":" + model.Duration.ToString();
            }
            if (!string.IsNullOrEmpty(model.Memo))
            {
                str = str + " " + AppString.sMemoTitle + ":" + model.Memo;
            }
            // list2 collects each raw as "guid:name=quantity", the form the parsers split on. str2
            // builds the readable " name:quantity" list.
            List<string> list = new List<string>();
            List<string> list2 = list;
            string str2 = string.Empty;
            if (model.lstRaw != null)
            {
                foreach (UsedRaw raw in model.lstRaw)
                {
                    str2 = str2 + " " + raw.RawName + ":" + raw.RawQuantity.ToString();
                    list2.Add(raw.RawGuid + ":" + raw.RawName + "=" + raw.RawQuantity.ToString());
                }
            }
            ListViewItem item = new ListViewItem();
            // For example, craft name Wash, dilution 2.5, duration 30 and one raw Soda 1.5 give
            // "Wash==> {sWaterTitle}:2.5 {sTimeTitle}:30==> Soda:1.5". With no extras at all, the
            // text is just the craft name.
            if (!string.IsNullOrEmpty(str))
            {
                str = model.CraftCodeName + "==>" + str;
            }
            else
            {
                str = model.CraftCodeName;
            }
            if (!string.IsNullOrEmpty(str2))
            {
                str = str + "==>" + str2;
            }
            item.Text = str;
            // Unlike Text, Name keeps zero values and an empty memo. ID 7, craft C1:Wash, dilution
            // 2.5, temperature 0, duration 30, no memo and raw g1 Soda 1.5 give
            // "7|C1:Wash|2.5|0|30||g1:Soda=1.5". A '|' inside a memo or name would shift the later
            // slots.
            item.Name = iFirstProcessID.ToString() + "|" + model.CraftCode + ":" + model.CraftCodeName + "|" + model.Dilution.ToString() + "|" + model.Temperature.ToString() + "|" + model.Duration.ToString() + "|" + model.Memo + "|" + string.Join(";", list2.ToArray());
            return item;
        }

        public string TaskNo { get; set; }

        public int FirstQuantity { get; set; }

        /// <summary>
        /// Steps of the task. None of the static methods above read or set it.
        /// </summary>
        public List<FirstProcess> lstProcess { get; set; }
    }
}
