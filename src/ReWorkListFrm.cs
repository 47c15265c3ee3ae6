/*
 * Supplies ListFrm's GetData with the rework card print list, filtered by keyword, date range,
 * issuer name and driver name.
 */
using System;
using System.Data;

namespace CyreVik
{
    /// <summary>
    /// 返单列表：返工单
    /// </summary>
    public partial class ReWorkListFrm : ListFrm
    {
        public ReWorkListFrm()
        {
            InitializeComponent();
            // The range starts one month before today by default. Dates are sent as yyyy-MM-dd, so
            // the time of day is dropped.
            dtpBegin.Value = DateTime.Today.AddMonths(-1);
        }

        protected override DataTable GetData()
        {
            return ToTable(transClient.GetReWorkCardPrintList(sKey, tbKeyWord.Text.Trim(), dtpBegin.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.ToString("yyyy-MM-dd"), tbUserName.Text.Trim(), tbEmployeeName.Text.Trim()));
        }
    }
}
