/*
 * Lists cash records with a sum line. On load the class and payment filters are filled and a first
 * search runs. Each search passes the filters to BindData, which fetches both the list and the
 * totals with the same arguments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CyreVik.Model;
using Newtonsoft.Json;

namespace CyreVik
{
    public partial class CashListFrm : Form
    {
        TransServiceRef.TransWebServiceSoapClient client = new TransServiceRef.TransWebServiceSoapClient();
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;

        public CashListFrm()
        {
            InitializeComponent();
        }

        private void CashListFrm_Load(object sender, EventArgs e)
        {
            // Class entries use the class ID as their ListItem ID, after a first entry whose ID
            // "0" selects all classes.
            cbxClass.Items.Add(new InputFun.ListItem("0", AppString.sSelectPlease));
            foreach (var item in JsonConvert.DeserializeObject<List<CashClassInfo>>(client.GetCashClass(sKey)))
            {
                cbxClass.Items.Add(new InputFun.ListItem(item.ID.ToString(), item.ClassName));
            }
            cbxClass.SelectedIndex = 0;
            foreach (string s in AppString.lstPay)
            {
                // Each lstPay entry is read as ID, colon, text.
                string[] p = s.Split(':');
                cbxPay.Items.Add(new InputFun.ListItem(p[0], p[1]));
            }
            cbxPay.SelectedIndex = 0;
            // The begin date starts at the first of the current month, and the end picker keeps
            // its default.
            dateTimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData(txtKeyWord.Text.Trim(), dateTimePicker1.Value, dateTimePicker2.Value, ((InputFun.ListItem)cbxClass.SelectedItem).ID, ((InputFun.ListItem)cbxPay.SelectedItem).ID);
        }

        /// <summary>
        /// cls is a cash class ID ("0" all), payFlag "0" unpaid, "1" paid, "2" all (AppString.lstPay).
        /// </summary>
        public void BindData(string keyWord, DateTime begin, DateTime end, string cls, string payFlag)
        {
            dataGridView1.DataSource = JsonConvert.DeserializeObject<List<CashInfo>>(client.GetCashList(sKey, keyWord, begin, end, cls, payFlag));
            // The sum call returns a list, and only its first element is shown.
            CashSumInfo sum = JsonConvert.DeserializeObject<List<CashSumInfo>>(client.GetCashSum(sKey, keyWord, begin, end, cls, payFlag))[0];
            lblSum.Text = AppString.sDebitTitle + ": " + sum.sumIncome + "   " + AppString.sCreditTitle + ": " + sum.sumExpense + "   " + AppString.sBalanceTitle + ": " + sum.sumTotal;
        }
    }
}
