using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using InputFun;
using Newtonsoft.Json;
using Xunit;

namespace CyreVik.Tests
{
    [Collection("server")]
    public class TaskTests
    {
        const string Client = "2AE8A751-B210-42E3-8EBE-7DAE539C25CB", Driver = "52A3FD72-B16F-4575-ACDE-B1A37CA6D35A";
        readonly ServerFixture server;
        readonly TransWebServiceSoapClient client = new TransWebServiceSoapClient();
        readonly string sKey;

        public TaskTests(ServerFixture server)
        {
            this.server = server;
            // Mono's HttpWebRequest can deadlock a UI-thread service call under the WinForms context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            Session.Start();
            sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        }

        static T Find<T>(Form f, string name) where T : Control
        {
            if (f.Controls.Find(name, true).Length == 0) throw new Exception(name + ": " + string.Join(",", f.Controls.Cast<Control>().Select(c => c.Name)));
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>Receives goods as ReceiveFrm does (TaskSendData, AddReceivingRecord): "keyId|taskNo" split.</summary>
        string[] Receive(int qty)
        {
            var task = new TaskInfo { ClientGuid = Client, ClientName = "新潮服饰", ClientNo = "#", StyleName = "长裤", Quantity = qty, AcceptTime = DateTime.Now, ReceiveGuid = Guid.Parse(Driver), ReceiveName = "王强" };
            string[] keyTask = client.TaskSendData(sKey, JsonConvert.SerializeObject(task), "[]").Split('|');
            client.AddReceivingRecord(sKey, keyTask[1], Driver, "王强", qty, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", "", "-", qty, "", "");
            return keyTask;
        }

        /// <summary>The task list searched for the task number with client and receiving driver picked, tou as given.</summary>
        static DataTable Search(TaskFrm frm, string taskNo, int tou)
        {
            Find<TextBox>(frm, "tbTaskNo").Text = taskNo;
            foreach (string name in new[] { "cbClient", "cbReceive" })
            {
                var cb = Find<ComboBox>(frm, name);
                cb.SelectedItem = cb.Items.Cast<ListItem>().First(i => i.ID == Client || i.ID == Driver);
            }
            Find<ComboBox>(frm, "cbTou").SelectedIndex = tou;
            Find<Button>(frm, "btnSearch").PerformClick();
            return (DataTable)Find<DataGridView>(frm, "dataGridView1").DataSource;
        }

        [Fact]
        public void The_task_list_shows_the_received_task_by_its_filters()
        {
            string[] keyTask = Receive(80);
            var frm = new TaskFrm();
            frm.Show();

            DataTable rows = Search(frm, keyTask[1], 0);
            Assert.Equal(keyTask[1], rows.Rows.Cast<DataRow>().Single()["TaskNo"]);
            Assert.Equal(80L, rows.Rows[0]["Quantity"]);
            Assert.Empty(Search(frm, keyTask[1], 1).Rows);
            frm.Dispose();
        }

        [Fact]
        public void Splitting_a_task_into_stacks_stores_them_and_prints_one_card_per_stack()
        {
            string[] keyTask = Receive(100);
            var frm = new TaskFrm();
            frm.Show();
            Search(frm, keyTask[1], 0);
            var printed = new List<string>();

            Dialogs.Run(() => Find<Button>(frm, "btnPart").PerformClick(), f =>
            {
                if (f is TaskPartFrm)
                {
                    Find<TextBox>(f, "textBox1").Text = "60+40";
                    Find<Button>(f, "btnCheck").PerformClick();
                    Find<Button>(f, "btnAll").PerformClick();
                    f.Close();
                }
                else
                {
                    var report = Find<Microsoft.Reporting.WinForms.ReportViewer>(f, "reportViewer1").LocalReport;
                    for (int i = 0; i < 200 && report.DataSources.Count == 0; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                    printed.Add(f.Name);
                    f.Close();
                }
            });

            DataRow[] parts = server.Table("taskparts").Select("taskNo='" + keyTask[1] + "'");
            Assert.Equal("60+40", string.Join("+", parts.Select(p => p["partQty"])));
            Assert.Equal(new[] { "ReceiveFrmPrint", "ReceiveFrmPrint" }, printed);
            Assert.True(File.Exists(UserLoginInfo.CurrentUserInfo.FilePath + keyTask[1] + "_60.jpg"));
            Assert.True(File.Exists(UserLoginInfo.CurrentUserInfo.FilePath + keyTask[1] + "_40.jpg"));
            frm.Dispose();
        }
    }
}
