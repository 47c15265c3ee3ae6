/*
 * Lists pending deliveries through ListFrm: GetData sends the trimmed keyword to GetDeliverySoon
 * and converts the result with ToTable.
 */
using System.Data;

namespace CyreVik
{
    /// <summary>
    /// 待出通知：未送完的单
    /// </summary>
    public partial class DeliverySoonFrm : ListFrm
    {
        public DeliverySoonFrm()
        {
            InitializeComponent();
        }

        protected override DataTable GetData()
        {
            return ToTable(transClient.GetDeliverySoon(sKey, tbKeyWord.Text.Trim()));
        }
    }
}
