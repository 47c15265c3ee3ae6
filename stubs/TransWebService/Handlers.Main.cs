// Handlers of the main window's list screens (ArrivedListFrm, QuickPrintListFrm, QuickPrintSendFrm, ReWorkListFrm,
// MobilePrint, DeliverySoonFrm, PrintStocksFrm, PrintRSreportFrm), computed from the tables tasks, receivings and
// deliveries of Handlers.Receive.cs; and SetSoftconfig, which only tests call (the program never does).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace TransWebService
{
    public static partial class Handlers
    {
        const string ReWorkMode = "B73CAA37-50DD-4B86-9301-28746926D16A";
        static readonly string[] TaskColumns = { "TaskNo", "ClientName", "ClientNo", "StyleName", "Brand", "Quantity", "CraftStyle", "ReceiveName", "AcceptTime" };

        /// <summary>An empty value matches any row; otherwise one of the columns holds it.</summary>
        static bool Has(JObject row, string value, params string[] columns)
        {
            return string.IsNullOrEmpty(value) || columns.Any(c => Store.Str(row, c).IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>The column's time lies within the days start..end (an empty bound is open).</summary>
        static bool Within(JObject row, string column, string start, string end)
        {
            DateTime t = DateTime.Parse(Store.Str(row, column));
            return (string.IsNullOrEmpty(start) || t >= DateTime.Parse(start)) && (string.IsNullOrEmpty(end) || t < DateTime.Parse(end).AddDays(1));
        }

        static int Sent(string taskNo)
        {
            return Store.Table("deliveries").Where(d => Store.Str(d, "TaskNo") == taskNo).Sum(d => (int)d["RealSend"]);
        }

        static bool KeyWord(JObject task, string keyWord)
        {
            return Has(task, keyWord, "TaskNo", "ClientName", "ClientNo", "StyleName");
        }

        /// <summary>Rows of a table with their task's columns added (rows whose task is gone are left out).</summary>
        static IEnumerable<JObject> WithTask(string table)
        {
            return Store.Table(table).Select(r => new { r, t = TaskRow(Store.Str(r, "TaskNo")) }).Where(x => x.t != null)
                .Select(x => { var row = (JObject)x.t.DeepClone(); row.Merge(x.r); return row; });
        }

        /// <summary>Tasks by keyword, client, accept day, driver; sArrive "1" those with a receiving, "0" those without.</summary>
        public static string GetArrivedList(Req r)
        {
            string arrive = r.Arg("sArrive") ?? "";
            return Store.Json(Store.Pick(Store.Table("tasks").Where(t => KeyWord(t, r.Arg("sKeyWord")) && Has(t, r.Arg("sClientGuid"), "ClientGuid")
                && Within(t, "AcceptTime", r.Arg("sStartDate"), r.Arg("sEndDate")) && Has(t, r.Arg("driverGuid"), "ReceiveGuid")
                && (arrive == "" || Store.Table("receivings").Any(x => Store.Str(x, "TaskNo") == Store.Str(t, "TaskNo")) == (arrive == "1"))), TaskColumns));
        }

        /// <summary>Tasks whose label is not printed, by keyword and driver (sEmployeeGuid); iCraft 1 only those with crafts.</summary>
        public static string GetQuickPrintList(Req r)
        {
            return Store.Json(Store.Pick(Store.Table("tasks").Where(t => Store.Str(t, "PrintFlag") == "0" && KeyWord(t, r.Arg("sKeyWord"))
                && Has(t, r.Arg("sEmployeeGuid"), "ReceiveGuid") && (r.Int("iCraft") == 0 || TaskCraftRows(Store.Str(t, "TaskNo")).Count > 0)), TaskColumns));
        }

        /// <summary>Deliveries whose note is not printed, by keyword.</summary>
        public static string QuickPrintSendList(Req r)
        {
            return Store.Json(Store.Pick(WithTask("deliveries").Where(d => Store.Str(d, "PrintFlag") == "0" && KeyWord(d, r.Arg("sKeyWord"))),
                "DeliveryGuid", "TaskNo", "ClientName", "StyleName", "RealSend", "SendName", "SendTime"));
        }

        /// <summary>Tasks of the rework mode by keyword, accept day, who entered them (userName) and driver (employeeName).</summary>
        public static string GetReWorkCardPrintList(Req r)
        {
            return Store.Json(Store.Pick(Store.Table("tasks").Where(t => Store.Str(t, "ModeGuid").Equals(ReWorkMode, StringComparison.OrdinalIgnoreCase)
                && KeyWord(t, r.Arg("sKeyWord")) && Within(t, "AcceptTime", r.Arg("sStartDate"), r.Arg("sEndDate"))
                && Has(t, r.Arg("userName"), "UserName") && Has(t, r.Arg("employeeName"), "ReceiveName")), TaskColumns));
        }

        /// <summary>Tasks of online clients whose label is not printed, by keyword.</summary>
        public static string GetMobilePrintList(Req r)
        {
            var online = Store.Table("clients").Where(c => Store.Str(c, "OnLine") == "1").Select(c => Store.Str(c, "ClientGuid").ToUpper()).ToList();
            return Store.Json(Store.Pick(Store.Table("tasks").Where(t => Store.Str(t, "PrintFlag") == "0" && online.Contains(Store.Str(t, "ClientGuid").ToUpper())
                && KeyWord(t, r.Arg("sKeyWord"))), TaskColumns));
        }

        /// <summary>Tasks not sent in full, by keyword: the residue and the days since they were accepted.</summary>
        public static string GetDeliverySoon(Req r)
        {
            return Store.Json(Store.Table("tasks").Where(t => KeyWord(t, r.Arg("sKeyWord")))
                .Select(t => new JObject
                {
                    ["TaskNo"] = t["TaskNo"], ["ClientName"] = t["ClientName"], ["StyleName"] = t["StyleName"], ["Quantity"] = t["Quantity"],
                    ["RealSend"] = Sent(Store.Str(t, "TaskNo")), ["Residue"] = (int)t["Quantity"] - Sent(Store.Str(t, "TaskNo")),
                    ["Days"] = (DateTime.Today - DateTime.Parse(Store.Str(t, "AcceptTime")).Date).Days
                }).Where(x => (int)x["Residue"] > 0));
        }

        /// <summary>Each client's goods in the factory (received less sent), by keyword on the client name.</summary>
        public static string GetStocks(Req r)
        {
            return Store.Json(Store.Table("tasks").Where(t => Has(t, r.Arg("sKeyWord"), "ClientName")).GroupBy(t => Store.Str(t, "ClientName"))
                .Select(g => new JObject
                {
                    ["ClientName"] = g.Key, ["Quantity"] = g.Sum(t => (int)t["Quantity"]), ["RealSend"] = g.Sum(t => Sent(Store.Str(t, "TaskNo"))),
                    ["Stocks"] = g.Sum(t => (int)t["Quantity"] - Sent(Store.Str(t, "TaskNo")))
                }).Where(x => (int)x["Stocks"] > 0));
        }

        /// <summary>The delivery report: deliveries by keyword, client, send day and driver.</summary>
        public static string rptPDList(Req r)
        {
            return Store.Json(Store.Pick(WithTask("deliveries").Where(d => KeyWord(d, r.Arg("sKeyWord")) && Has(d, r.Arg("sClientGuid"), "ClientGuid")
                && Within(d, "SendTime", r.Arg("startTime"), r.Arg("endTime")) && Has(d, r.Arg("driverGuid"), "DriverGuid")),
                "TaskNo", "ClientName", "StyleName", "RealSend", "DriverName", "SendTime"));
        }

        /// <summary>The receiving report: receivings by keyword, client, receiving day and driver.</summary>
        public static string GetPickupList(Req r)
        {
            return Store.Json(Store.Pick(WithTask("receivings").Where(x => KeyWord(x, r.Arg("sKeyWord")) && Has(x, r.Arg("sClientGuid"), "ClientGuid")
                && Within(x, "ReceiveDate", r.Arg("startTime"), r.Arg("endTime")) && Has(x, r.Arg("driverGuid"), "ReceiveGuid")),
                "TaskNo", "ClientName", "StyleName", "Quantity", "ReceiveName", "ReceiveDate"));
        }

        /// <summary>Tests only: sets a column of the soft config row (e.g. isPay 0 for paid).</summary>
        public static string SetSoftconfig(Req r)
        {
            Store.Table("softconfig")[0][r.Arg("sColumn")] = r.Arg("sValue");
            return "1";
        }
    }
}
