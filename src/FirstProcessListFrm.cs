/*
 * Reuses the ProofListFrm list form with two changes: its query calls GetFirstProcessList with the
 * base key and filter values, and opening a row builds a FirstProcessFrm.
 */
using System.Data;
using System.Windows.Forms;

namespace CyreVik
{
    /// <summary>
    /// 首件指示列表（GetFirstProcessList），双击按任务单号打开首件指示
    /// </summary>
    public class FirstProcessListFrm : ProofListFrm
    {
        public FirstProcessListFrm()
        {
            Name = "FirstProcessListFrm";
            Text = "First Process List";
        }

        protected override string Query(string clientGuid, string keyWord, string start, string end)
        {
            return transClient.GetFirstProcessList(sKey, clientGuid, keyWord, start, end);
        }

        protected override Form OpenForm(DataRow row)
        {
            // The form is keyed by the row's TaskNo column.
            return new FirstProcessFrm(row["TaskNo"].ToString());
        }
    }
}
