// Handlers of the process cards (ProcessCardInput, ProcessCardPic, ProcessCardList, ProcessCardPrintFrm) and the
// type data (TypeManage). Tables: processcards (one row a card, keyId), processcardpics (keyId, filePath, addTime).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace TransWebService
{
    public static partial class Handlers
    {
        static IEnumerable<JObject> Cards(int keyId)
        {
            return Store.Table("processcards").Where(c => Store.Str(c, "keyId") == keyId.ToString());
        }

        static IEnumerable<JObject> CardPics(int keyId)
        {
            return Store.Table("processcardpics").Where(p => Store.Str(p, "keyId") == keyId.ToString());
        }

        static void AddCardPics(int keyId, string fileNames)
        {
            foreach (string name in (fileNames ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                Store.Add("processcardpics", new JObject { ["keyId"] = keyId, ["filePath"] = name, ["addTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
        }

        /// <summary>The types whose typeValue and typeName hold the arguments (all for empty ones).</summary>
        public static string GetTypeInfoList(Req r)
        {
            string value = r.Arg("typeValue") ?? "", name = r.Arg("typeName") ?? "";
            return Store.Json(Store.Pick(Store.Table("typeinfo").Where(t => Store.Str(t, "typeValue").Contains(value) && Store.Str(t, "typeName").Contains(name)), "typeValue", "typeName"));
        }

        /// <summary>Saves a card (keyId 0: a new one) with the pictures uploaded for it; answers its keyId.</summary>
        public static string SendProcessDataDetailed(Req r)
        {
            JObject card = Cards(r.Int("keyId")).FirstOrDefault();
            if (card == null)
                card = Store.Add("processcards", new JObject { ["keyId"] = Store.NextId("processcards", "keyId"), ["pGuid"] = Guid.NewGuid().ToString() });
            foreach (string f in new[] { "title1", "clientGuid", "clientName", "ybkh", "ks", "bz", "cbkh", "gylc", "UserName" })
                card[f] = r.Arg(f) ?? "";
            card["inputDate"] = DateTime.Parse(r.Arg("inputDate")).ToString("yyyy-MM-dd HH:mm:ss");
            card["CraftNameList"] = r.Arg("craftName") ?? "";
            card["CraftCodeList"] = r.Arg("craftCode") ?? "";
            card["acceptQty"] = r.Int("iQty");
            AddCardPics((int)card["keyId"], r.Arg("frmFileNames"));
            return Store.Str(card, "keyId");
        }

        public static string GetProcessDataDetailedInfo(Req r)
        {
            return Store.Json(Cards(r.Int("keyId")));
        }

        /// <summary>Cards of the type (iType, empty: any) and client, dated from sBeginDate to sEndDate, whose
        /// client, numbers, style or cloth hold the keyword; newest first.</summary>
        public static string GetProcessDataDetailedList(Req r)
        {
            string type = r.Arg("iType") ?? "", keyWord = r.Arg("sKeyWord") ?? "", clientGuid = r.Arg("sClientGuid") ?? "";
            string begin = r.Arg("sBeginDate") ?? "", end = r.Arg("sEndDate") ?? "";
            return Store.Json(Store.Table("processcards").Where(c =>
                (type == "" || Store.Str(c, "title1") == type)
                && (clientGuid == "" || Store.Str(c, "clientGuid").Equals(clientGuid, StringComparison.OrdinalIgnoreCase))
                && (begin == "" || string.CompareOrdinal(Store.Str(c, "inputDate").Substring(0, 10), begin) >= 0)
                && (end == "" || string.CompareOrdinal(Store.Str(c, "inputDate").Substring(0, 10), end) <= 0)
                && new[] { "clientName", "ybkh", "cbkh", "ks", "bz" }.Any(f => Store.Str(c, f).Contains(keyWord)))
                .OrderByDescending(c => (int)c["keyId"]));
        }

        public static string SendProcessDataCraft(Req r)
        {
            foreach (JObject card in Cards(r.Int("keyId")))
            {
                card["CraftNameList"] = r.Arg("craftName") ?? "";
                card["CraftCodeList"] = r.Arg("craftCode") ?? "";
            }
            return "1";
        }

        public static string UploadProcessDataPic(Req r)
        {
            AddCardPics(r.Int("keyId"), r.Arg("sFileNames"));
            return "1";
        }

        public static string GetProcessDataPicList(Req r)
        {
            return Store.Json(Store.Pick(CardPics(r.Int("keyId")), "filePath", "addTime"));
        }

        /// <summary>sProcessImg is "keyId|fileName"; "1" when the picture was removed.</summary>
        public static string DelProcessDataImg(Req r)
        {
            string[] parts = (r.Arg("sProcessImg") ?? "").Split('|');
            int removed = Store.Table("processcardpics").RemoveAll(p => Store.Str(p, "keyId") == parts[0] && Store.Str(p, "filePath") == parts.Last());
            return removed > 0 ? "1" : "0";
        }

        /// <summary>The card row, '|', its pictures (filePath first, the newest last).</summary>
        public static string GetPrintData_Process(Req r)
        {
            return Store.Json(Cards(r.Int("keyId"))) + "|" + Store.Json(Store.Pick(CardPics(r.Int("keyId")), "filePath"));
        }
    }
}
