/*
 * Lists clients through ListFrm: GetData sends the trimmed keyword to GetClientList and converts
 * the result with ToTable.
 */
using System.Data;

namespace CyreVik
{
    /// <summary>
    /// 客户管理：客户列表
    /// </summary>
    public partial class ClientFrm : ListFrm
    {
        public ClientFrm()
        {
            InitializeComponent();
        }

        protected override DataTable GetData()
        {
            return ToTable(transClient.GetClientList(sKey, tbKeyWord.Text.Trim()));
        }
    }
}
