// Handlers of proofs and development samples (table proofs, their crafts proofprocess, pictures proofimgs), price
// quotations, first codes (firstcodes), raws, first-process steps (firstprocess, their raws firstraws) and the
// stand-in's files (UploadFile/GetFileBinaryStr, under the data folder by the path given).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace TransWebService
{
    public static partial class Handlers
    {
        /// <summary>Table: the first codes {a code, b name}; Table1: the raws {a guid, b name}.</summary>
        public static string GetCodeRawFirstInfo(Req r)
        {
            return DataSetJson(AB("firstcodes", "CraftCode", "CraftCodeName"), AB("raws", "RawGuid", "RawName"));
        }

        static IEnumerable<JObject> AB(string table, string a, string b)
        {
            return Store.Table(table).Select(row => new JObject(new JProperty("a", row[a]), new JProperty("b", row[b])));
        }

        /// <summary>Two tables as the JSON DataSet the program reads (Table, Table1).</summary>
        static string DataSetJson(IEnumerable<JObject> table, IEnumerable<JObject> table1)
        {
            return "{\"Table\":" + Store.Json(table) + ",\"Table1\":" + Store.Json(table1) + "}";
        }

        /// <summary>The class and style pairs {a, b, x, y, g}.</summary>
        public static string GetAllStyle(Req r)
        {
            return Store.Json(Store.Table("classstyles"));
        }

        public static string GetFirstCode(Req r)
        {
            return Store.Json(Store.Table("firstcodes"));
        }

        /// <summary>sJson: a FirstCodeInfo; ID 0 adds a code, another ID changes that one.</summary>
        public static string EditFirstCodeData(Req r)
        {
            var code = JObject.Parse(r.Arg("sJson"));
            var rows = Store.Table("firstcodes");
            rows.RemoveAll(c => Store.Str(c, "ID") == Store.Str(code, "ID"));
            if ((int)code["ID"] == 0)
                code["ID"] = Store.NextId("firstcodes", "ID");
            rows.Add(code);
            return "1";
        }

        /// <summary>"crafts|the proof's crafts|its pictures": every craft {a, b, c}, ProofProcessInfo rows, PicInfo rows; a part
        /// without rows is empty (the forms test the picture part with IsNullOrEmpty).</summary>
        public static string GetProofCraftImg(Req r)
        {
            string no = r.Arg("iProofNo");
            return Part(Store.Pick(Store.Table("crafts"), "a", "b", "c")) + "|" + Part(Store.Table("proofprocess").Where(p => Store.Str(p, "ProofNo") == no))
                + "|" + Part(Store.Pick(Store.Table("proofimgs").Where(p => Store.Str(p, "ProofNo") == no), "filePath", "addTime"));
        }

        static string Part(IEnumerable<JObject> rows)
        {
            return rows.Any() ? Store.Json(rows) : "";
        }

        /// <summary>sData: "proof JSON|craft codes,|task numbers|picture names"; sCraft: the steps (FirstProduct JSON) or "".
        /// Answers the proof number.</summary>
        public static string EditProofingData(Req r)
        {
            string[] parts = r.Arg("sData").Split('|');
            int no = SaveProof(parts[0], parts[1], parts[2]);
            foreach (string file in parts[3].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                Store.Add("proofimgs", new JObject { ["ProofNo"] = no, ["filePath"] = file, ["addTime"] = DateTime.Now.ToString("yyyy-MM-dd") });
            foreach (var task in Store.Table("tasks").Where(t => parts[2].Split(',').Contains(Store.Str(t, "TaskNo"))))
                task["ProofNo"] = no;
            if (!string.IsNullOrEmpty(r.Arg("sCraft")))
                SaveSteps(JObject.Parse(r.Arg("sCraft")), no.ToString(), no);
            return no.ToString();
        }

        /// <summary>sJson: "proof JSON|craft codes,". Answers the proof number.</summary>
        public static string DevEditProofingData(Req r)
        {
            string[] parts = r.Arg("sJson").Split('|');
            return SaveProof(parts[0], parts[1], "").ToString();
        }

        static int SaveProof(string json, string codes, string taskNos)
        {
            var proof = JObject.Parse(json);
            int no = (int)proof["ProofNo"];
            var old = Store.Table("proofs").FirstOrDefault(p => (int)p["ProofNo"] == no);
            if (old == null)
            {
                no = Store.NextId("proofs", "ProofNo");
                proof["ProofNo"] = no;
                proof["ProofGuid"] = Guid.NewGuid();
                proof["AddTime"] = DateTime.Now;
            }
            else
            {
                proof["ProofGuid"] = old["ProofGuid"];
                proof["AddTime"] = old["AddTime"];
                Store.Table("proofs").Remove(old);
            }
            proof["TaskNoList"] = taskNos;
            Store.Add("proofs", proof);
            Store.Table("proofprocess").RemoveAll(p => (int)p["ProofNo"] == no);
            int serial = 0;
            foreach (string code in codes.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var name = Store.Table("crafts").Where(c => Store.Str(c, "a") == code).Select(c => c["b"]).FirstOrDefault();
                Store.Add("proofprocess", new JObject { ["ProcessGuid"] = Guid.NewGuid(), ["ProofNo"] = no, ["SerialNumber"] = ++serial, ["CraftCode"] = code,
                    ["CraftCodeName"] = name, ["CraftStyle"] = name, ["UnitPrice"] = 0m, ["AddTime"] = DateTime.Now });
            }
            return no;
        }

        public static string DelProofProcess(Req r)
        {
            Store.Table("proofprocess").RemoveAll(p => Store.Str(p, "ProofNo") == r.Arg("iProofNo"));
            return "1";
        }

        /// <summary>sProofImg: "proof number|file name".</summary>
        public static string DelProofImg(Req r)
        {
            string[] parts = r.Arg("sProofImg").Split('|');
            Store.Table("proofimgs").RemoveAll(p => Store.Str(p, "ProofNo") == parts[0] && Store.Str(p, "filePath") == parts[1]);
            File.Delete(FilePath("proof\\" + parts[1]));
            return "1";
        }

        /// <summary>Proofs of the client (empty: any) created in the dates, whose texts hold the keyword, newest first.</summary>
        public static string GetProofList(Req r)
        {
            return Store.Json(Store.Table("proofs").Where(p => Listed(r, p, "CreatDate", "ProofNo", "ClientName", "ClientNo", "StyleNo", "StyleName", "ProofColor", "CraftNameList"))
                .OrderByDescending(p => (int)p["ProofNo"]));
        }

        public static string GetPriceQuotationData(Req r)
        {
            return Store.Json(Store.Pick(Store.Table("proofs").OrderByDescending(p => (int)p["ProofNo"]), "ProofNo", "CreatDate", "ClientName", "StyleName", "StyleNo", "Quantity",
                "CraftNameList", "CraftTotal", "WashTotal", "AdditionalCoefficient", "ProfitCoefficient", "TaxCoefficient", "OrderProfit", "OrderPrice"));
        }

        /// <summary>The row is of the client (sClientGuid), in the dates and holds the keyword in one of the texts.</summary>
        static bool Listed(Req r, JObject row, string dateColumn, params string[] texts)
        {
            return Same(row, "ClientGuid", r.Arg("sClientGuid")) && Within(row, dateColumn, r.Arg("sStartDate"), r.Arg("sEndDate")) && Has(row, r.Arg("sKeyWord"), texts);
        }

        /// <summary>sJson: a FirstProduct; its steps replace the task's.</summary>
        public static string SubmitTaskFirstProduct(Req r)
        {
            var product = JObject.Parse(r.Arg("sJson"));
            SaveSteps(product, (string)product["TaskNo"], 0);
            return "1";
        }

        /// <summary>The steps are kept under a key: the task number, or for a proof's steps the proof number.</summary>
        static void SaveSteps(JObject product, string key, int proofNo)
        {
            var old = Store.Table("firstprocess").Where(s => Store.Str(s, "Key") == key).Select(s => Store.Str(s, "FirstProcessID")).ToList();
            Store.Table("firstprocess").RemoveAll(s => old.Contains(Store.Str(s, "FirstProcessID")));
            Store.Table("firstraws").RemoveAll(w => old.Contains(Store.Str(w, "FPID")));
            foreach (JObject step in product["lstProcess"])
            {
                int id = Store.NextId("firstprocess", "FirstProcessID");
                var row = Store.Add("firstprocess", new JObject { ["FirstProcessID"] = id, ["Key"] = key, ["ProofNo"] = proofNo, ["FirstQuantity"] = product["FirstQuantity"], ["AddTime"] = DateTime.Now });
                foreach (string c in new[] { "TaskNo", "ModelNo", "CraftCode", "CraftCodeName", "Dilution", "Temperature", "Duration", "Memo" })
                    row[c] = step[c];
                foreach (JObject raw in step["lstRaw"] as JArray ?? new JArray())
                    Store.Add("firstraws", new JObject { ["FPID"] = id, ["RawGuid"] = raw["RawGuid"], ["RawName"] = raw["RawName"], ["Quantity"] = raw["RawQuantity"] });
            }
        }

        /// <summary>Table: the steps kept under the task (or proof) number in order; Table1: their raws by FPID.</summary>
        public static string GetTaskFirstAllInfo(Req r)
        {
            var steps = Store.Table("firstprocess").Where(s => Store.Str(s, "Key") == r.Arg("sTaskNo")).ToList();
            var ids = steps.Select(s => Store.Str(s, "FirstProcessID")).ToList();
            return DataSetJson(steps, Store.Table("firstraws").Where(w => ids.Contains(Store.Str(w, "FPID"))));
        }

        /// <summary>One row a task with first-process steps (not a proof's): of the task's client, saved in the dates,
        /// task or model number holding the keyword.</summary>
        public static string GetFirstProcessList(Req r)
        {
            var rows = new List<JObject>();
            foreach (var g in Store.Table("firstprocess").Where(s => Store.Str(s, "ProofNo") == "0").GroupBy(s => Store.Str(s, "Key")))
            {
                var task = Store.Table("tasks").FirstOrDefault(t => Store.Str(t, "TaskNo") == g.Key);
                var row = new JObject { ["TaskNo"] = g.Key, ["ModelNo"] = g.First()["ModelNo"], ["FirstQuantity"] = g.First()["FirstQuantity"],
                    ["CraftNameList"] = string.Join("-->", g.Select(s => Store.Str(s, "CraftCodeName"))), ["ClientName"] = task?["ClientName"], ["ClientGuid"] = task?["ClientGuid"], ["AddTime"] = g.First()["AddTime"] };
                if (Listed(r, row, "AddTime", "TaskNo", "ModelNo"))
                    rows.Add(row);
            }
            return Store.Json(rows);
        }

        /// <summary>Tasks (number, client, style, quantity) with the proof each is tied to.</summary>
        public static string GetProofTaskList(Req r)
        {
            return Store.Json(Store.Pick(Store.Table("tasks"), "TaskNo", "ClientName", "StyleName", "Quantity", "ProofNo"));
        }

        static string FilePath(string path)
        {
            return Path.Combine(Store.Folder, path.Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>Keeps the base64 content as a file under the data folder by the path given ("folder\name").</summary>
        public static string UploadFile(Req r)
        {
            string file = FilePath(r.Arg("sFilePath"));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, Convert.FromBase64String(r.Arg("sFileContent")));
            return "1";
        }

        /// <summary>A kept file as base64; "" when there is none.</summary>
        public static string GetFileBinaryStr(Req r)
        {
            string file = FilePath(r.Arg("sFilePath"));
            return File.Exists(file) ? Convert.ToBase64String(File.ReadAllBytes(file)) : "";
        }
    }
}
