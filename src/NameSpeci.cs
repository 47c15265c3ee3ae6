/*
 * Filters the cached DtAllClassStyle table in memory, with no service call, keeping rows whose b
 * or y column contains the keyword.
 */
using System.Data;
using CyreVik.Model;

namespace CyreVik
{
    /// <summary>
    /// 分类管理：缓存的款式和规格（DtAllClassStyle：a 类别编号，b 类别，x 款式编号，y 款式）
    /// </summary>
    public partial class NameSpeci : ListFrm
    {
        public NameSpeci()
        {
            InitializeComponent();
        }

        protected override DataTable GetData()
        {
            // Doubling quotes, e.g. a'b becomes a''b, keeps the keyword inside the filter's string
            // literal.
            string sLike = tbKeyWord.Text.Trim().Replace("'", "''");
            return new DataView(UserLoginInfo.CurrentUserInfo.DtAllClassStyle, "b like '%" + sLike + "%' or y like '%" + sLike + "%'", "", DataViewRowState.CurrentRows).ToTable();
        }
    }
}
