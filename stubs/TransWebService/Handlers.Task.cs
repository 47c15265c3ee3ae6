// Handlers of the task list (TaskFrm), its stacks (TaskPartFrm) and its bulk photos (UploadTaskPicFrm).
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace TransWebService
{
    public static partial class Handlers
    {
        /// <summary>
        /// One page (PageIndex from 1, newest first) of the tasks (table of Handlers.Receive.cs) matching the filters
        /// given: task number part, client, mode, accept dates, receiving and delivering driver, send dates, tou = FirstFlag.
        /// </summary>
        public static string GetTaskList_Page(Req r)
        {
            var rows = Store.Table("tasks").Where(t =>
                Store.Str(t, "TaskNo").Contains(r.Arg("sAcceptCode") ?? "")
                && Same(t, "ClientGuid", r.Arg("sClientGuid")) && Same(t, "ModeGuid", r.Arg("sModeGuid"))
                && Same(t, "ReceiveGuid", r.Arg("sReceiveGuid")) && Same(t, "SendGuid", r.Arg("sSendGuid"))
                && InDays(t, "AcceptTime", r.Arg("sStart"), r.Arg("sEnd")) && InDays(t, "SendTime", r.Arg("sStart1"), r.Arg("sEnd1"))
                && Store.Str(t, "FirstFlag") == r.Int("tou").ToString())
                .OrderByDescending(t => (int)t["ID"]).Skip((r.Int("PageIndex") - 1) * r.Int("PageSize")).Take(r.Int("PageSize"));
            return Store.Json(Store.Pick(rows, "ID", "TaskNo", "ClientName", "ClientNo", "StyleName", "Brand", "Quantity", "CraftStyle", "ReceiveName", "AcceptTime"));
        }

        static bool Same(JObject t, string column, string value)
        {
            return string.IsNullOrEmpty(value) || Store.Str(t, column).Equals(value, StringComparison.OrdinalIgnoreCase);
        }

        static bool InDays(JObject t, string column, string begin, string end)
        {
            string day = Store.Str(t, column).Length < 10 ? "" : Store.Str(t, column).Substring(0, 10);
            return (string.IsNullOrEmpty(begin) || string.CompareOrdinal(day, begin) >= 0) && (string.IsNullOrEmpty(end) || string.CompareOrdinal(day, end) <= 0);
        }

        /// <summary>The task's stacks: id, partQty, printNo.</summary>
        public static string GetPartList(Req r)
        {
            return Store.Json(Store.Pick(Store.Table("taskparts").Where(p => Store.Str(p, "taskNo") == r.Arg("sTaskNo")), "id", "partQty", "printNo"));
        }

        /// <summary>Replaces the task's stacks by "qty;;a||qty;;a..." (empty: one stack, none stored).</summary>
        public static string TaskPartAdd(Req r)
        {
            string taskNo = r.Arg("sTaskNo");
            Store.Table("taskparts").RemoveAll(p => Store.Str(p, "taskNo") == taskNo);
            string[] parts = (r.Arg("sPartList") ?? "").Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < parts.Length; i++)
            {
                Store.Add("taskparts", new JObject { ["taskNo"] = taskNo, ["id"] = i + 1, ["partQty"] = int.Parse(parts[i].Split(';')[0]), ["printNo"] = taskNo + "-" + (i + 1) });
            }
            return "1";
        }

        /// <summary>The task's pictures of the type as [{filePath, addTime}].</summary>
        public static string GetPicList(Req r)
        {
            return Store.Json(Store.Pick(TaskPics(r.Arg("sTaskNo")).Where(p => Store.Str(p, "iType") == r.Arg("iType")), "filePath", "addTime"));
        }

        /// <summary>"true" while the task has fewer pictures than the soft config's MaxPics.</summary>
        public static string CanUpdatebyMax(Req r)
        {
            return TaskPics(r.Arg("sTaskNo")).Count() < MaxPics() ? "true" : "false";
        }

        /// <summary>Writes a chunk of an uploaded file at StartPosition in the data folder.</summary>
        public static string UploadFileData(Req r)
        {
            byte[] data = Convert.FromBase64String(r.Arg("bData") ?? "");
            using (var fs = new FileStream(Path.Combine(Store.Folder, Path.GetFileName(r.Arg("DesFileName"))), FileMode.OpenOrCreate, FileAccess.Write))
            {
                fs.Position = r.Int("StartPosition");
                fs.Write(data, 0, data.Length);
            }
            return "1";
        }

        /// <summary>Records an uploaded picture (and its "s_" copy for the list): "1", "0" over MaxPics, "-1" no such file.</summary>
        public static string UploadTaskPicInfo(Req r)
        {
            string taskNo = r.Arg("sTaskNo"), name = Path.GetFileName(r.Arg("sFileName"));
            string file = Path.Combine(Store.Folder, name);
            if (!File.Exists(file)) return "-1";
            if (TaskPics(taskNo).Count() >= MaxPics()) return "0";
            File.Copy(file, Path.Combine(Store.Folder, "s_" + name), true);
            Store.Add("taskpics", new JObject { ["taskNo"] = taskNo, ["filePath"] = name, ["iType"] = "2", ["addTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
            return "1";
        }

        /// <summary>Deletes the picture named by "taskNo|fileName": "1" when it was there.</summary>
        public static string DelTaskPic(Req r)
        {
            string[] arr = r.Arg("sTaskPic").Split('|');
            return DelPics(arr[0], arr[1]) > 0 ? "1" : "0";
        }

        /// <summary>Drops the record of a picture whose file ("s_" name or own) cannot be served.</summary>
        public static string DelTaskPictureData(Req r)
        {
            string name = r.Arg("sFileName");
            return DelPics(r.Arg("sTaskNo"), name.StartsWith("s_") ? name.Substring(2) : name) > 0 ? "1" : "0";
        }

        static System.Collections.Generic.IEnumerable<JObject> TaskPics(string taskNo)
        {
            return Store.Table("taskpics").Where(p => Store.Str(p, "taskNo") == taskNo);
        }

        static int MaxPics()
        {
            return (int)Store.Table("softconfig")[0]["MaxPics"];
        }

        static int DelPics(string taskNo, string name)
        {
            foreach (string f in new[] { name, "s_" + name })
                File.Delete(Path.Combine(Store.Folder, Path.GetFileName(f)));
            return Store.Table("taskpics").RemoveAll(p => Store.Str(p, "taskNo") == taskNo && Store.Str(p, "filePath") == name);
        }
    }
}
