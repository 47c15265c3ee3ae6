// Handlers of settlement (SettlementFrm1, ProcessChangeFrm, SettlementFrm3, SettlementFrm, SettlementFrm2), the
// statement (StatementFrm) and the divide list (FengGangFrm). They read the tasks, taskcrafts and deliveries of
// Handlers.Receive.cs; a task's billing month is its SettlementYear/SettlementMonth (0/0: none, shown "0-00"), its
// price UnitPrice, its amount UnitPrice x Quantity (received). Own tables:
// - settledata: clientGuid, clientName, sYM, IndemnityAmount, DiscountAmount, IndemnityReason (one row a client and month).
// - deliverym: ID, NumberCode, DeliveryGuid, UserName, AddTime (the statement numbers given by GetNumberCode).
// - fenggang: the batches of FengGangInfo (seeded: no op of the program makes them).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace TransWebService
{
    public static partial class Handlers
    {
        static int IntOf(JObject row, string column)
        {
            return int.TryParse(Store.Str(row, column), out int i) ? i : 0;
        }

        static decimal PriceOf(JObject task)
        {
            return decimal.TryParse(Store.Str(task, "UnitPrice"), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal p) ? p : 0;
        }

        static string TaskYM(JObject task)
        {
            return IntOf(task, "SettlementYear") + "-" + IntOf(task, "SettlementMonth").ToString("00");
        }

        static string Time(JToken value)
        {
            return DateTime.TryParse((string)value, out DateTime t) ? t.ToString("yyyy-MM-dd HH:mm") : "";
        }

        static bool SameGuid(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        static bool InDays(string time, string dt1, string dt2)
        {
            string t = Time(time);
            return t != "" && (string.IsNullOrEmpty(dt1) || string.CompareOrdinal(t, dt1) >= 0) && (string.IsNullOrEmpty(dt2) || string.CompareOrdinal(t, dt2 + " 24") < 0);
        }

        static List<JObject> TaskDeliveries(string taskNo)
        {
            return Store.Table("deliveries").Where(d => Store.Str(d, "TaskNo") == taskNo).ToList();
        }

        /// <summary>One settlement row a delivered task (of the clients "guid,guid,...", or of all for ""), in the detail grid's column order.</summary>
        static List<JObject> SettleRows(string clientGuids)
        {
            var rows = new List<JObject>();
            foreach (JObject t in Store.Table("tasks").Where(t => string.IsNullOrEmpty(clientGuids) || clientGuids.Split(',').Any(g => SameGuid(Store.Str(t, "ClientGuid"), g))))
            {
                string taskNo = Store.Str(t, "TaskNo");
                List<JObject> ds = TaskDeliveries(taskNo);
                if (ds.Count == 0) continue;
                decimal price = PriceOf(t);
                rows.Add(new JObject
                {
                    ["YM"] = TaskYM(t), ["TaskNo"] = taskNo, ["ClientName"] = Store.Str(t, "ClientName"), ["acceptTime"] = Time(t["AcceptTime"]),
                    ["sendTime"] = ds.Select(d => Time(d["SendTime"])).Max(), ["ClientNo"] = Store.Str(t, "ClientNo"),
                    ["StyleName"] = Store.Str(t, "StyleName"), ["craftStyle"] = Store.Str(t, "CraftStyle"), ["qty"] = IntOf(t, "Quantity"),
                    ["sendQty"] = ds.Sum(d => IntOf(d, "RealSend")), ["unitprice"] = (double)price, ["Amount"] = (double)(price * IntOf(t, "Quantity")),
                    ["DeliveryGuid"] = string.Join(",", ds.Select(d => Store.Str(d, "DeliveryGuid"))),
                    ["CraftCodeList"] = string.Join(",", TaskCraftRows(taskNo).Select(c => Store.Str(c, "c"))),
                    ["factoryName"] = Store.Str(ds.Last(), "factoryName"), ["SendRemarks"] = Store.Str(ds.Last(), "SendRemarks")
                });
            }
            return rows.OrderBy(x => (string)x["TaskNo"]).ToList();
        }

        /// <summary>
        /// iGroupList 0: the detail rows; 1: the summary, one row a month, craft chain, client and price (and style when
        /// classFlag is 1) with the sums and its task numbers comma-joined in the last column.
        /// </summary>
        static string GroupList(IEnumerable<JObject> rows, int classFlag, int iGroupList)
        {
            if (iGroupList == 0) return Store.Json(rows);
            return Store.Json(rows
                .GroupBy(x => (string)x["YM"] + "|" + (classFlag == 1 ? (string)x["StyleName"] : "") + "|" + x["craftStyle"] + "|" + x["ClientName"] + "|" + x["unitprice"])
                .Select(g =>
                {
                    var row = new JObject { ["YM"] = g.First()["YM"] };
                    if (classFlag == 1) row["StyleName"] = g.First()["StyleName"];
                    row["craftStyle"] = g.First()["craftStyle"];
                    row["ClientName"] = g.First()["ClientName"];
                    row["qty"] = g.Sum(x => (int)x["qty"]);
                    row["sendQty"] = g.Sum(x => (int)x["sendQty"]);
                    row["unitprice"] = g.First()["unitprice"];
                    row["Amount"] = g.Sum(x => (double)x["Amount"]);
                    row["TaskNo"] = string.Join(",", g.Select(x => (string)x["TaskNo"]));
                    return row;
                }));
        }

        /// <summary>Settlement rows of the tasks last delivered from sStarttime to sEndtime ("yyyy-MM-dd HH:mm").</summary>
        public static string NewSettle2025_GetGroupList(Req r)
        {
            var rows = SettleRows(r.Arg("sClientGuid")).Where(x => string.CompareOrdinal((string)x["sendTime"], r.Arg("sStarttime")) >= 0 && string.CompareOrdinal((string)x["sendTime"], r.Arg("sEndtime")) <= 0);
            return GroupList(rows, r.Int("classFlag"), r.Int("iGroupList"));
        }

        /// <summary>Settlement rows of the tasks whose billing month is sYM ("yyyy-MM").</summary>
        public static string NewSettle2025_GetGroupListYM(Req r)
        {
            string ym = DateTime.Parse(r.Arg("sYM") + "-01").ToString("yyyy-MM");
            return GroupList(SettleRows(r.Arg("sClientGuid")).Where(x => (string)x["YM"] == ym), r.Int("classFlag"), r.Int("iGroupList"));
        }

        static List<JObject> TasksOf(string taskNos)
        {
            var nos = (taskNos ?? "").Split(',');
            return Store.Table("tasks").Where(t => nos.Contains(Store.Str(t, "TaskNo"))).ToList();
        }

        /// <summary>Sets the price of the tasks "no,no,...": "1", "0" when none is known.</summary>
        public static string NewSettle2025_ConfirmPrice(Req r)
        {
            List<JObject> tasks = TasksOf(r.Arg("sTaskNo"));
            tasks.ForEach(t => t["UnitPrice"] = decimal.Parse(r.Arg("dPrice"), CultureInfo.InvariantCulture));
            return tasks.Count > 0 ? "1" : "0";
        }

        /// <summary>Sets the billing month ("yyyy-MM"; empty clears it) of the tasks "no,no,...": "1", "0" when none is known.</summary>
        public static string NewSettle2025_ConfirmYM(Req r)
        {
            string ym = r.Arg("sYM") ?? "";
            List<JObject> tasks = TasksOf(r.Arg("sTaskNo"));
            foreach (JObject t in tasks)
            {
                t["SettlementYear"] = ym == "" ? 0 : int.Parse(ym.Split('-')[0]);
                t["SettlementMonth"] = ym == "" ? 0 : int.Parse(ym.Split('-')[1]);
            }
            return tasks.Count > 0 ? "1" : "0";
        }

        /// <summary>The task's crafts in order as SelectCraftCode: CraftCode, CraftCodeName, SubmitFlag, ColorFlag.</summary>
        public static string GetTaskCraftInfo(Req r)
        {
            return Store.Json(TaskCraftRows(r.Arg("sTaskNo")).Select(c => new JObject
            {
                ["CraftCode"] = c["c"], ["CraftCodeName"] = c["n"], ["SubmitFlag"] = IntOf(c, "f"), ["ColorFlag"] = 0
            }));
        }

        /// <summary>
        /// Replaces the task's craft craftCode at position processID by craftID/craftName (under its level-1 craft) and
        /// rebuilds the craft chain: "1", "0" when the task has no such craft there.
        /// </summary>
        public static string NewSettle2025_ReplaceCraftSave(Req r)
        {
            JObject t = TaskRow(r.Arg("sTaskNo"));
            List<JObject> crafts = TaskCraftRows(r.Arg("sTaskNo"));
            int i = r.Int("processID");
            if (t == null || i < 0 || i >= crafts.Count || Store.Str(crafts[i], "c") != r.Arg("craftCode")) return "0";
            JObject craft = Store.Table("crafts").FirstOrDefault(c => Store.Str(c, "a") == r.Arg("craftID"));
            JObject parent = Store.Table("crafts").FirstOrDefault(c => craft != null && Store.Str(c, "a") == Store.Str(craft, "d"));
            crafts[i]["c"] = r.Arg("craftID");
            crafts[i]["n"] = r.Arg("craftName");
            crafts[i]["lc"] = parent == null ? crafts[i]["lc"] : IntOf(parent, "a");
            crafts[i]["ln"] = parent == null ? crafts[i]["ln"] : parent["b"];
            t["CraftStyle"] = string.Join("-->", crafts.Select(c => Store.Str(c, "n")));
            return "1";
        }

        /// <summary>The clients (ClientGuid, ClientName) with delivered tasks of billing month sYM.</summary>
        public static string SettlementClientDeliveryPrintList(Req r)
        {
            return Store.Json(Store.Table("tasks")
                .Where(t => TaskYM(t) == r.Arg("sYM") && TaskDeliveries(Store.Str(t, "TaskNo")).Count > 0)
                .GroupBy(t => Store.Str(t, "ClientGuid").ToUpper())
                .Select(g => new JObject { ["ClientGuid"] = g.First()["ClientGuid"], ["ClientName"] = g.First()["ClientName"] }));
        }

        static JObject SettleData(string clientGuid, string ym)
        {
            return Store.Table("settledata").FirstOrDefault(s => SameGuid(Store.Str(s, "clientGuid"), clientGuid) && Store.Str(s, "sYM") == ym);
        }

        /// <summary>
        /// One row a billing month and client (sYM and a client name part filter; empty: all): the sums of the settled
        /// tasks with the compensation, discount and reason saved by UpdateSettleData.
        /// </summary>
        public static string GetSettleDeliveryHandleGroupList(Req r)
        {
            string ym = r.Arg("sYM") ?? "", name = r.Arg("clientName") ?? "";
            return Store.Json(SettleRows("")
                .Where(x => (string)x["YM"] != "0-00" && (ym == "" || (string)x["YM"] == ym) && ((string)x["ClientName"]).Contains(name))
                .GroupBy(x => (string)x["YM"] + "|" + x["ClientName"])
                .Select(g =>
                {
                    string guid = Store.Str(TaskRow((string)g.First()["TaskNo"]), "ClientGuid"), month = (string)g.First()["YM"];
                    JObject s = SettleData(guid, month);
                    return new JObject
                    {
                        ["settlementYear"] = int.Parse(month.Split('-')[0]), ["settlementMonth"] = int.Parse(month.Split('-')[1]),
                        ["settlementYM"] = month, ["clientName"] = g.First()["ClientName"], ["clientGuid"] = guid,
                        ["quantity"] = g.Sum(x => (int)x["qty"]), ["RealSend"] = g.Sum(x => (int)x["sendQty"]), ["amount"] = g.Sum(x => (double)x["Amount"]),
                        ["IndemnityAmount"] = s == null ? 0.0 : (double)s["IndemnityAmount"], ["DiscountAmount"] = s == null ? 0.0 : (double)s["DiscountAmount"],
                        ["IndemnityReason"] = s == null ? "" : Store.Str(s, "IndemnityReason")
                    };
                }));
        }

        /// <summary>Saves the compensation, discount and reason of a client's billing month: "1".</summary>
        public static string UpdateSettleData(Req r)
        {
            JObject s = SettleData(r.Arg("clientGuid"), r.Arg("sYM")) ?? Store.Add("settledata", new JObject { ["clientGuid"] = r.Arg("clientGuid"), ["sYM"] = r.Arg("sYM") });
            s["clientName"] = r.Arg("clientName");
            s["IndemnityAmount"] = double.Parse(r.Arg("IndemnityAmount"), CultureInfo.InvariantCulture);
            s["DiscountAmount"] = double.Parse(r.Arg("DiscountAmount"), CultureInfo.InvariantCulture);
            s["IndemnityReason"] = r.Arg("IndemnityReason") ?? "";
            return "1";
        }

        /// <summary>Tasks received from dt1 to dt2 (days) of the client ("" all) whose number, client no., style or client holds the keyword.</summary>
        public static string GetTasktoPrice(Req r)
        {
            string key = r.Arg("sKeyWord") ?? "", client = r.Arg("sClientGuid");
            return Store.Json(Store.Table("tasks")
                .Where(t => InDays(Store.Str(t, "AcceptTime"), r.Arg("dt1"), r.Arg("dt2")) && (string.IsNullOrEmpty(client) || SameGuid(Store.Str(t, "ClientGuid"), client))
                    && new[] { "TaskNo", "ClientNo", "StyleName", "ClientName" }.Any(c => Store.Str(t, c).Contains(key)))
                .Select(t => new JObject
                {
                    ["TaskNo"] = t["TaskNo"], ["acceptTime"] = Time(t["AcceptTime"]), ["ClientName"] = Store.Str(t, "ClientName"), ["ClientNo"] = Store.Str(t, "ClientNo"),
                    ["StyleName"] = Store.Str(t, "StyleName"), ["craftStyle"] = Store.Str(t, "CraftStyle"), ["qty"] = IntOf(t, "Quantity"),
                    ["sendQty"] = TaskDeliveries(Store.Str(t, "TaskNo")).Sum(d => IntOf(d, "RealSend")), ["unitprice"] = (double)PriceOf(t),
                    ["Amount"] = (double)(PriceOf(t) * IntOf(t, "Quantity"))
                }));
        }

        /// <summary>The deliveries of the tasks that have a billing month, with the task's price and the delivered amount.</summary>
        public static string GetSettleDeliveryList(Req r)
        {
            return Store.Json(Store.Table("deliveries")
                .Select(d => new { d, t = TaskRow(Store.Str(d, "TaskNo")) })
                .Where(x => x.t != null && TaskYM(x.t) != "0-00")
                .Select(x => new JObject
                {
                    ["YM"] = TaskYM(x.t), ["TaskNo"] = x.t["TaskNo"], ["ClientName"] = Store.Str(x.t, "ClientName"), ["sendTime"] = Time(x.d["SendTime"]),
                    ["StyleName"] = Store.Str(x.t, "StyleName"), ["craftStyle"] = Store.Str(x.t, "CraftStyle"), ["RealSend"] = IntOf(x.d, "RealSend"),
                    ["unitprice"] = (double)PriceOf(x.t), ["Amount"] = (double)(PriceOf(x.t) * IntOf(x.d, "RealSend"))
                }));
        }

        /// <summary>The client's ("" all) deliveries sent from dt1 to dt2 (days), as the delivery note previews read them.</summary>
        public static string GetStatementListPrint2(Req r)
        {
            string client = r.Arg("sClientGuid");
            return Store.Json(Store.Table("deliveries")
                .Select(d => new { d, t = TaskRow(Store.Str(d, "TaskNo")) })
                .Where(x => x.t != null && InDays(Store.Str(x.d, "SendTime"), r.Arg("dt1"), r.Arg("dt2")) && (string.IsNullOrEmpty(client) || SameGuid(Store.Str(x.t, "ClientGuid"), client)))
                .Select(x => new JObject
                {
                    ["DeliveryGuid"] = x.d["DeliveryGuid"], ["TaskNo"] = x.t["TaskNo"], ["sendTime"] = Time(x.d["SendTime"]), ["ClientName"] = Store.Str(x.t, "ClientName"),
                    ["ClientNo"] = Store.Str(x.t, "ClientNo"), ["StyleName"] = Store.Str(x.t, "StyleName"), ["Brand"] = Store.Str(x.t, "Brand"),
                    ["SendCraftStyle"] = Store.Str(x.d, "SendCraftStyle"), ["realsend"] = IntOf(x.d, "RealSend"), ["Additional"] = IntOf(x.d, "Additional"),
                    ["Unitprice"] = (double)PriceOf(x.t), ["Amount"] = (double)(PriceOf(x.t) * IntOf(x.d, "RealSend")),
                    ["SendName"] = Store.Str(x.d, "SendName"), ["factoryName"] = Store.Str(x.d, "factoryName")
                }));
        }

        /// <summary>Numbers the deliveries "g1,g2,..." with sNumberCode, or a new "DZ" + date + 3-digit number: the number.</summary>
        public static string GetNumberCode(Req r)
        {
            string number = r.Arg("sNumberCode");
            if (string.IsNullOrEmpty(number))
            {
                string day = "DZ" + DateTime.Now.ToString("yyyyMMdd");
                number = day + (Store.Table("deliverym").Select(m => Store.Str(m, "NumberCode")).Where(n => n.StartsWith(day)).Distinct().Count() + 1).ToString("000");
            }
            foreach (string guid in (r.Arg("LstDeliveryGuid") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Store.Add("deliverym", new JObject
                {
                    ["ID"] = Store.NextId("deliverym", "ID"), ["NumberCode"] = number, ["DeliveryGuid"] = guid,
                    ["UserName"] = r.Arg("sUserName"), ["AddTime"] = DateTime.Now.ToString("s")
                });
            }
            return number;
        }

        public static string GetFengGangMain(Req r)
        {
            return Store.Json(Store.Table("fenggang"));
        }
    }
}
