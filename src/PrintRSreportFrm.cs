/*
 * Shows either the receiving report or the delivery report, filtered by client, driver, keyword
 * and date range. It supplies GetData to the ListFrm base, and the report combo's index picks
 * which service call runs.
 */
using System;
using System.Data;
using CyreVik.Dal;
using CyreVik.Model;

namespace CyreVik
{
    /// <summary>
    /// 收送货报表：收货报表和送货报表
    /// </summary>
    public partial class PrintRSreportFrm : ListFrm
    {
        public PrintRSreportFrm()
        {
            InitializeComponent();
            // Only the start date is set, so the range runs from one month back to the picker's
            // default end value.
            dtpBegin.Value = DateTime.Today.AddMonths(-1);
            cbReport.Items.AddRange(new object[] { AppString.sReceListTitle, AppString.sDeliveryListTitle });
            // Index 0 is the receive list and index 1 the delivery list; GetData depends on this
            // order.
            cbReport.SelectedIndex = 0;
            Tb_ClientDal.GetDeliveryClientMethod(cbClient, UserLoginInfo.CurrentUserInfo.DtAllClient);
            FillDriver(cbDriver);
        }

        protected override DataTable GetData()
        {
            // Dates are sent as yyyy-MM-dd text with no time part.
            string clientGuid = ID(cbClient), begin = dtpBegin.Value.ToString("yyyy-MM-dd"), end = dtpEnd.Value.ToString("yyyy-MM-dd");
            if (cbReport.SelectedIndex == 0)
            {
                return ToTable(transClient.GetPickupList(sKey, tbKeyWord.Text.Trim(), clientGuid, begin, end, ID(cbDriver)));
            }
            return ToTable(transClient.rptPDList(sKey, tbKeyWord.Text.Trim(), clientGuid, begin, end, ID(cbDriver)));
        }
    }
}
