/*
 * Lists arrivals through the ListFrm base. The constructor fills the filter controls, and GetData
 * turns their current values into one GetArrivedList service call whose result becomes a table.
 */
using System;
using System.Data;
using CyreVik.Dal;
using CyreVik.Model;
using InputFun;

namespace CyreVik
{
    /// <summary>
    /// 到货管理：到货列表
    /// </summary>
    public partial class ArrivedListFrm : ListFrm
    {
        public ArrivedListFrm()
        {
            InitializeComponent();
            // The begin date starts one month back, and the end picker keeps its default of the
            // current date, so the first search covers the last month.
            dtpBegin.Value = DateTime.Today.AddMonths(-1);
            Tb_ClientDal.GetDeliveryClientMethod(cbClient, UserLoginInfo.CurrentUserInfo.DtAllClient);
            cbArrive.Items.AddRange(new object[] { new ListItem("", AppString.sStateTitle), new ListItem("1", "已到货"), new ListItem("0", "未到货") });
            cbArrive.SelectedIndex = 0;
            FillDriver(cbDriver);
        }

        protected override DataTable GetData()
        {
            // Both dates are sent as yyyy-MM-dd text, so any time of day on the pickers is
            // dropped.
            return ToTable(transClient.GetArrivedList(sKey, tbKeyWord.Text.Trim(), ID(cbClient), dtpBegin.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.ToString("yyyy-MM-dd"), ID(cbArrive), ID(cbDriver)));
        }
    }
}
