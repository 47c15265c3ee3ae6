/*
 * Fills WinForms combo boxes from client and factory DataTables that the caller has already
 * loaded; no query runs here. Each method clears the box and adds a placeholder item with an empty
 * value. It then adds one ListItem per row, with the GUID as the value and the name as the text.
 * Finally it selects index 0, so the placeholder shows.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using CyreVik.Model;
using InputFun;

namespace CyreVik.Dal
{
    /// <summary>
    /// 客户数据层处理
    /// </summary>
    public class Tb_ClientDal
    {
        /// <summary>
        /// 填充送货客户名称下拉列表
        /// </summary>
        /// <param name="cbx"></param>
        public static void GetDeliveryClientMethod(ComboBox cbx, DataTable dtClient)
        {
            cbx.Items.Clear();
            // 客户
            cbx.Items.Add(new ListItem("", AppString.sClientTitle));
            // On a null or empty table, the box keeps only the placeholder, which stays selected.
            if (dtClient != null && dtClient.Rows.Count > 0)
            {
                foreach (DataRow dr in dtClient.Rows)
                {
                    cbx.Items.Add(new ListItem(dr["ClientGuid"].ToString(), dr["ClientName"].ToString()));
                }
            }
            cbx.SelectedIndex = 0;
        }
        /// <summary>
        /// 填充客户名称下拉列表
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="OnLine">1：表示在线客户</param>
        public static void GetClientMethod(ComboBox cbx, DataTable dtClient, int OnLine = 1)
        {
            cbx.Items.Clear();
            // 客户
            cbx.Items.Add(new ListItem("", AppString.sClientTitle));
            if (dtClient != null && dtClient.Rows.Count > 0)
            {
                // "1=1" matches every row. With OnLine equal to 1 (the default), this is replaced
                // by only the rows whose OnLine column is 1. Any other value keeps all rows.
                DataRow[] drAll = dtClient.Select("1=1");
                if (OnLine == 1)
                {
                    drAll = dtClient.Select("OnLine=1");
                }
                foreach (DataRow dr in drAll)
                {
                    cbx.Items.Add(new ListItem(dr["ClientGuid"].ToString(), dr["ClientName"].ToString()));
                }
            }
            cbx.SelectedIndex = 0;
        }
        /// <summary>
        /// 填充走货工厂下拉列表
        /// </summary>
        /// <param name="cbx"></param>
        public static void GetOutFactoryMethod(ComboBox cbx, DataTable dtFactory)
        {
            // On a null or empty table, the box is left untouched, old items included, unlike the
            // other two methods.
            if (dtFactory != null && dtFactory.Rows.Count > 0)
            {
                // Only factories whose clientGuid equals this fixed GUID are listed.
                DataRow[] drAll = dtFactory.Select("clientGuid='DD7F32EA-43EB-41D4-903A-9FC6F34D997B'");
                cbx.Items.Clear();
                cbx.Items.Add(new ListItem("", AppString.sSelectPlease));
                foreach (DataRow dr in drAll)
                {
                    cbx.Items.Add(new ListItem(dr["factoryGuid"].ToString(), dr["factoryName"].ToString()));
                }
                cbx.SelectedIndex = 0;
            }
        }

    }
}
