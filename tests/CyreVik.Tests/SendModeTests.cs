using System.Data;
using System.Linq;
using System.Windows.Forms;
using CyreVik.Model;
using InputFun;
using Xunit;
using static CyreVik.Tests.ReceiveTests;

namespace CyreVik.Tests
{
    [Collection("server")]
    public class SendModeTests
    {
        readonly ServerFixture server;

        public SendModeTests(ServerFixture server)
        {
            this.server = server;
            Session.Start();
        }

        static SendModeFrm OpenFor(string clientName)
        {
            var frm = new SendModeFrm();
            frm.Show();
            var client = Find<ComboBox>(frm, "cbClient");
            client.SelectedIndex = client.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == clientName);
            Find<Button>(frm, "btnSearch").PerformClick();
            return frm;
        }

        [Fact]
        public void A_one_step_order_stores_task_and_delivery_prints_its_QR_and_adds_the_combination()
        {
            var frm = OpenFor("新潮服饰");

            var messages = Dialogs.Run(() => Find<Button>(frm, "btnAdd").PerformClick(), Later(f =>
            {
                if (f is SendModeSubFrm)
                {
                    Call(f, "cbStyle_Click");
                    Find<TextBox>(f, "tbRealSend").Text = "50";
                    Find<TextBox>(f, "tbPrice").Text = "2.5";
                    Find<Button>(f, "btnSelectCraft").PerformClick();
                    Find<Button>(f, "btnSumbit").PerformClick();
                }
                if (f is SelectTypeSmall) Pick(f, "休闲 外套");
                if (f is SelectCraftFrm) TickCrafts(f, "2001", "1002");
                if (f is SendFrmPrintLarge) PrintReport(f);
            }));

            Assert.Equal(new[] { AppString.sSumbitTip, AppString.sSumbitTip }, messages);
            DataRow task = server.Table("tasks").Select("SendCraftStyle='猫须+酵洗'").Single();
            Assert.Equal("新潮服饰|休闲外套|50|自运|猫须-->酵洗", string.Join("|", task["ClientName"], task["StyleName"], task["Quantity"], task["ReceiveName"], task["CraftStyle"]));
            DataRow delivery = server.Table("deliveries").Select("TaskNo='" + task["TaskNo"] + "'").Single();
            Assert.Equal(50L, delivery["RealSend"]);
            Assert.Equal(1L, delivery["PrintFlag"]);
            string[] guid = delivery["DeliveryGuid"].ToString().Split('-');
            Assert.EndsWith("/w.aspx?o=" + delivery["DeliveryGuid"], DecodeQr(UserLoginInfo.CurrentUserInfo.FilePath + guid[1] + "-" + guid[2] + ".jpg"));
            Assert.Equal("1002+2001|猫须+酵洗", frm.rrDt.Rows[0]["codeList"] + "|" + frm.rrDt.Rows[0]["sendCraftStyle"]);
            frm.GetData();
            Assert.Contains("1002+2001", frm.rrDt.Rows.Cast<DataRow>().Select(r => r["codeList"]));
            frm.Dispose();
        }

        [Fact]
        public void SendModeSubFrm_reads_back_the_factory_client_no_and_driver_pickers()
        {
            var sub = new SendModeSubFrm("2ae8a751-b210-42e3-8ebe-7dae539c25cb", "新潮服饰", "", "", "", "", "", "K1,K2");
            sub.Show();

            Dialogs.Run(() =>
            {
                Call(sub, "cbFactory_Click");
                Find<Button>(sub, "btnSelectClientNo").PerformClick();
                Find<Button>(sub, "btnRdriverSelect").PerformClick();
            }, Later(f =>
            {
                if (f is SelectFactory)
                {
                    Find<TextBox>(f, "tbNewFactory").Text = "新潮二厂";
                    Find<Button>(f, "btnAdd").PerformClick();
                    Find<Button>(f, "btnOK").PerformClick();
                }
                if (f is SelectClientNo) Pick(f, "K2");
                if (f is SelectDriver) Pick(f, "赵刚");
            }));

            Assert.Equal("新潮二厂", ((ListItem)Find<ComboBox>(sub, "cbFactory").SelectedItem).Name);
            Assert.Single(server.Table("factories").Select("factoryName='新潮二厂' and clientName='新潮服饰'"));
            Assert.Equal("K2", Find<TextBox>(sub, "tbClientNo").Text);
            Assert.Equal("赵刚", Find<TextBox>(sub, "txtDriverR").Text);
            sub.Dispose();
        }
    }
}
