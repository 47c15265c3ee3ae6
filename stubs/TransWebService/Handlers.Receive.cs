// Handlers of receiving goods (ReceiveFrm, SelectCraftFrm, SelectColor, SelectFactory, ReceiveFrmPrint) and of the
// one-step processing order (SendModeFrm, SendModeSubFrm, SendFrmPrintLarge). Tables:
// - tasks: one row a task, with the columns of the program's TaskInfo (ID = keyId, TaskNo "yyMMdd" + 3-digit
//   number, ClientGuid, ClientName, ClientNo, StyleGuid, StyleName, ClassID, ClassName, Quantity, OrderQuantity,
//   CraftStyle, SendCraftStyle, SignFlag, Brand (the colour picked in SelectColor), FirstFlag, UnitPrice, ModeGuid,
//   ModeName, ReceiveGuid, ReceiveName, ReceiveNo, AcceptTime, UserGuid, UserName, ...) plus AddTime, TaskState
//   and PrintFlag (1 once its label was printed); times are text "yyyy-MM-ddTHH:mm:ss".
// - taskcrafts: a task's crafts in order: TaskNo, lc (level-1 code), ln (its name), c (code), n (name), f (1 submitted).
// - receivings: TaskNo, ReceiveGuid, ReceiveName, Quantity, ReviceQuantity, ReceiveDate, ReceiveNo, factoryGuid,
//   factoryName, UserGuid, UserName.
// - deliveries: the program's DeliveryInfo columns (DeliveryGuid, TaskNo, RealSend, Additional, SendGuid, SendName,
//   SendTime, SendRemarks, factoryGuid, factoryName, ...) plus SendCraftStyle, DriverGuid, DriverName, PrintFlag.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TransWebService
{
    public static partial class Handlers
    {
        static readonly JsonSerializerSettings JsonAsText = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };

        static JObject TaskRow(string taskNo)
        {
            return Store.Table("tasks").FirstOrDefault(t => Store.Str(t, "TaskNo") == taskNo);
        }

        static List<JObject> TaskCraftRows(string taskNo)
        {
            return Store.Table("taskcrafts").Where(c => Store.Str(c, "TaskNo") == taskNo).ToList();
        }

        static void SetTaskCrafts(string taskNo, string craftJson)
        {
            Store.Table("taskcrafts").RemoveAll(c => Store.Str(c, "TaskNo") == taskNo);
            foreach (JObject c in string.IsNullOrEmpty(craftJson) ? new JArray() : JArray.Parse(craftJson))
            {
                c["TaskNo"] = taskNo;
                Store.Add("taskcrafts", c);
            }
        }

        /// <summary>Stores the TaskInfo JSON as a new task with its crafts; gives it the next number of the day.</summary>
        static JObject NewTaskRow(string taskInfo, string craftJson)
        {
            var task = JsonConvert.DeserializeObject<JObject>(taskInfo, JsonAsText);
            string day = DateTime.Now.ToString("yyMMdd");
            task["ID"] = Store.NextId("tasks", "ID");
            task["TaskNo"] = day + (Store.Table("tasks").Count(t => Store.Str(t, "TaskNo").StartsWith(day)) + 1).ToString("000");
            task["AddTime"] = DateTime.Now.ToString("s");
            task["TaskState"] = 0;
            task["PrintFlag"] = 0;
            SetTaskCrafts((string)task["TaskNo"], craftJson);
            return Store.Add("tasks", task);
        }

        /// <summary>A received task (TaskInfo JSON and its crafts): "keyId|taskNo".</summary>
        public static string TaskSendData(Req r)
        {
            JObject task = NewTaskRow(r.Arg("taskInfo"), r.Arg("uploadCraft"));
            return task["ID"] + "|" + task["TaskNo"];
        }

        /// <summary>Records a receiving of goods into the task: "1", "0" for an unknown task.</summary>
        public static string AddReceivingRecord(Req r)
        {
            if (TaskRow(r.Arg("taskNo")) == null) return "0";
            Store.Add("receivings", new JObject
            {
                ["TaskNo"] = r.Arg("taskNo"), ["ReceiveGuid"] = r.Arg("employeeID"), ["ReceiveName"] = r.Arg("employeeName"),
                ["Quantity"] = r.Int("quantity"), ["ReviceQuantity"] = r.Int("reviceQuantity"), ["ReceiveDate"] = r.Arg("receivDate"),
                ["ReceiveNo"] = r.Arg("receiveNo"), ["factoryGuid"] = r.Arg("factoryGuid"), ["factoryName"] = r.Arg("factoryName"),
                ["UserGuid"] = r.Arg("userGuid"), ["UserName"] = r.Arg("userName")
            });
            return "1";
        }

        /// <summary>The receiving label of a task: one row of what the label shows.</summary>
        public static string ReceiveFrmPrint(Req r)
        {
            JObject t = TaskRow(r.Arg("sTaskNo"));
            if (t == null) return "[]";
            return Store.Json(new[] { new JObject
            {
                ["TaskNo"] = t["TaskNo"], ["ClientName"] = t["ClientName"], ["ClientNo"] = t["ClientNo"], ["StyleName"] = t["StyleName"],
                ["Brand"] = t["Brand"], ["Supplier"] = t["Supplier"], ["processRemarks"] = t["ProcessRemarks"],
                ["quantity"] = Store.Str(t, "Quantity"), ["CraftStyle"] = t["CraftStyle"], ["SignFlag"] = t["SignFlag"],
                ["FirstFlag"] = Store.Str(t, "FirstFlag"), ["ReceiveName"] = t["ReceiveName"], ["acceptTime"] = t["AcceptTime"]
            } });
        }

        /// <summary>Marks the task's label printed (iFlag 1) or not.</summary>
        public static string SetPrintFlag(Req r)
        {
            JObject t = Store.Table("tasks").FirstOrDefault(x => Store.Str(x, "ID") == r.Arg("keyId"));
            if (t == null) return "0";
            t["PrintFlag"] = r.Int("iFlag");
            return "1";
        }

        /// <summary>Replaces a task's crafts, sign flag and first flag; the craft chain is the names joined by "-->".</summary>
        public static string MakeCraft(Req r)
        {
            JObject t = TaskRow(r.Arg("sTaskNo"));
            if (t == null) return "0";
            SetTaskCrafts(r.Arg("sTaskNo"), r.Arg("sCraftList"));
            t["CraftStyle"] = string.Join("-->", TaskCraftRows(r.Arg("sTaskNo")).Select(c => Store.Str(c, "n")));
            t["SignFlag"] = r.Arg("sSignFlag") ?? "";
            t["FirstFlag"] = r.Int("iFirstFlag");
            return "1";
        }

        /// <summary>Adds a colour (unless its name is there) and answers the whole colour table.</summary>
        public static string AddColor(Req r)
        {
            string name = r.Arg("sColorValue");
            if (!Store.Table("colors").Any(c => Store.Str(c, "cName") == name))
                Store.Add("colors", new JObject { ["id"] = Store.NextId("colors"), ["cName"] = name, ["qpy"] = "", ["spy"] = "" });
            return GetColorTable(r);
        }

        /// <summary>Deletes the colour of "id:value": "1" when it was there.</summary>
        public static string DelColorData(Req r)
        {
            string id = r.Arg("sID").Split(':')[0];
            return Store.Table("colors").RemoveAll(c => Store.Str(c, "id") == id) > 0 ? "1" : "0";
        }

        /// <summary>Adds a factory of the client: its new factoryGuid.</summary>
        public static string AddFactory(Req r)
        {
            string guid = Guid.NewGuid().ToString().ToUpper();
            Store.Add("factories", new JObject
            {
                ["factoryGuid"] = guid, ["factoryName"] = r.Arg("sFactoryName"), ["clientGuid"] = r.Arg("sClientGuid"),
                ["clientName"] = r.Arg("sClientName"), ["isValid"] = 1
            });
            return guid;
        }

        /// <summary>A one-step processing order: the task (with its crafts) and its delivery: "deliveryGuid|taskNo".</summary>
        public static string SendModeSubmit(Req r)
        {
            JObject task = NewTaskRow(r.Arg("taskInfo"), r.Arg("uploadCraft"));
            task["SendCraftStyle"] = r.Arg("sSendCraftStyle");
            task["CraftStyle"] = string.Join("-->", TaskCraftRows((string)task["TaskNo"]).Select(c => Store.Str(c, "n")));
            var delivery = JsonConvert.DeserializeObject<JObject>(r.Arg("deliverInfo"), JsonAsText);
            delivery["ID"] = Store.NextId("deliveries", "ID");
            delivery["TaskNo"] = task["TaskNo"];
            delivery["SendCraftStyle"] = r.Arg("sSendCraftStyle");
            delivery["DriverGuid"] = r.Arg("dtemployeeID");
            delivery["DriverName"] = r.Arg("dtemployeeName");
            delivery["AddTime"] = DateTime.Now.ToString("s");
            delivery["PrintFlag"] = 0;
            Store.Add("deliveries", delivery);
            return delivery["DeliveryGuid"] + "|" + task["TaskNo"];
        }

        /// <summary>The delivery note's rows (with its task); "" when the delivery or its task is gone.</summary>
        public static string SendFrmPrint(Req r)
        {
            var rows = Store.Table("deliveries")
                .Where(d => Store.Str(d, "DeliveryGuid").Equals(r.Arg("sDeliveryGuid"), StringComparison.OrdinalIgnoreCase))
                .Select(d => new { d, t = TaskRow(Store.Str(d, "TaskNo")) })
                .Where(x => x.t != null)
                .Select(x =>
                {
                    decimal price = (decimal)x.t["UnitPrice"];
                    int realSend = (int)x.d["RealSend"];
                    return new JObject
                    {
                        ["orderGuid"] = x.d["DeliveryGuid"], ["TaskNo"] = x.t["TaskNo"], ["ClientName"] = x.t["ClientName"],
                        ["ClientNo"] = x.t["ClientNo"], ["StyleName"] = x.t["StyleName"], ["Brand"] = x.t["Brand"] ?? "",
                        ["Quantity"] = x.t["Quantity"], ["RealSend"] = realSend, ["Additional"] = x.d["Additional"],
                        ["SendCraftStyle"] = r.Arg("isPrintCraft") == "true" ? x.d["SendCraftStyle"] : "",
                        ["price"] = price, ["unitprice"] = price, ["SendAmount"] = (price * realSend).ToString("0.##"),
                        ["SendName"] = x.d["SendName"], ["SendTime"] = x.d["SendTime"], ["SendRemarks"] = x.d["SendRemarks"],
                        ["factoryName"] = x.d["factoryName"]
                    };
                }).ToList();
            return rows.Count == 0 ? "" : Store.Json(rows);
        }

        /// <summary>Marks the deliveries of "'guid'" (or "'g1','g2'") printed (iFlag 1) or not.</summary>
        public static string SetPrintSendFlag(Req r)
        {
            var guids = r.Arg("sDeliveryGuid").Split(',').Select(g => g.Trim().Trim('\'').ToUpper()).ToList();
            var hit = Store.Table("deliveries").Where(d => guids.Contains(Store.Str(d, "DeliveryGuid").ToUpper())).ToList();
            hit.ForEach(d => d["PrintFlag"] = r.Int("iFlag"));
            return hit.Count > 0 ? "1" : "0";
        }

        /// <summary>
        /// The client's craft combinations, newest first, one row per style and craft set: styleGuid, styleName,
        /// sendCraftStyle (names joined by "+"), codeList (codes sorted, joined by "+"), unitPrice, and cList (the
        /// client numbers used with it, comma-joined).
        /// </summary>
        public static string GetCraftStylebyClient(Req r)
        {
            var rows = Store.Table("tasks")
                .Where(t => Store.Str(t, "ClientGuid").Equals(r.Arg("sClientGuid") ?? "", StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(t => (int)t["ID"])
                .Select(t => new { t, crafts = TaskCraftRows(Store.Str(t, "TaskNo")) })
                .Where(x => x.crafts.Count > 0)
                .GroupBy(x => Store.Str(x.t, "StyleGuid") + "/" + string.Join("+", x.crafts.Select(c => int.Parse(Store.Str(c, "c"))).OrderBy(c => c)))
                .Select(g => new JObject
                {
                    ["styleGuid"] = g.First().t["StyleGuid"], ["styleName"] = g.First().t["StyleName"],
                    ["sendCraftStyle"] = string.Join("+", g.First().crafts.Select(c => Store.Str(c, "n"))),
                    ["codeList"] = g.Key.Substring(g.Key.IndexOf('/') + 1), ["unitPrice"] = g.First().t["UnitPrice"],
                    ["cList"] = string.Join(",", g.Select(x => Store.Str(x.t, "ClientNo")).Where(n => n != "#" && n != "").Distinct())
                });
            return Store.Json(rows);
        }
    }
}
