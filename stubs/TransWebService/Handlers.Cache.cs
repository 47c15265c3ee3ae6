// Handlers of the tables MainFrm caches at start (GetCurrentSysDataMethod).
using System;
using System.Linq;

namespace TransWebService
{
    public static partial class Handlers
    {
        /// <summary>Every craft as {a: code, b: name, c: level, d: parent code, e: "1" common, f: related craft}.</summary>
        public static string GetAllCraftInfo(Req r)
        {
            return Store.Json(Store.Pick(Store.Table("crafts"), "a", "b", "c", "d", "e", "f"));
        }

        /// <summary>The crafts marked noView 1.</summary>
        public static string GetNoViewCraftInfo(Req r)
        {
            return Store.Json(Store.Pick(Store.Table("crafts").Where(c => Store.Str(c, "noView") == "1"), "a", "b"));
        }

        /// <summary>The crafts marked noFanDan 1 (not to be reworked).</summary>
        public static string GetFanDanCraftInfo(Req r)
        {
            return Store.Json(Store.Pick(Store.Table("crafts").Where(c => Store.Str(c, "noFanDan") == "1"), "a", "b"));
        }

        /// <summary>The colours; SelectColor reads the columns by position: id, cName, qpy, spy.</summary>
        public static string GetColorTable(Req r)
        {
            return Store.Json(Store.Pick(Store.Table("colors"), "id", "cName", "qpy", "spy"));
        }

        /// <summary>Class and style pairs: a class id, b class name, x style id, y style name, g style guid.</summary>
        public static string GetOrderStyle(Req r)
        {
            return Store.Json(Store.Table("classstyles"));
        }

        public static string GetDriverList(Req r)
        {
            return Store.Json(Store.Table("drivers"));
        }

        /// <summary>Factories whose name holds the keyword, of the factory and client given (empty: any);
        /// isValid 0 or 1 picks that state, any other value (the start passes 2) takes both.</summary>
        public static string GetOutFactory(Req r)
        {
            string keyWord = r.Arg("sKeyWord") ?? "";
            string factoryGuid = r.Arg("sFactoryGuid") ?? "";
            string clientGuid = r.Arg("sClientGuid") ?? "";
            int isValid = r.Int("isValid");
            return Store.Json(Store.Table("factories").Where(f =>
                Store.Str(f, "factoryName").Contains(keyWord)
                && (factoryGuid == "" || Store.Str(f, "factoryGuid").Equals(factoryGuid, StringComparison.OrdinalIgnoreCase))
                && (clientGuid == "" || Store.Str(f, "clientGuid").Equals(clientGuid, StringComparison.OrdinalIgnoreCase))
                && (isValid < 0 || isValid > 1 || Store.Str(f, "isValid") == isValid.ToString())));
        }

        /// <summary>Clients whose name or code holds the keyword (all for an empty one).</summary>
        public static string GetClientList(Req r)
        {
            string keyWord = r.Arg("sKeyWord") ?? "";
            return Store.Json(Store.Table("clients").Where(c => Store.Str(c, "ClientName").Contains(keyWord) || Store.Str(c, "ClientCode").Contains(keyWord)));
        }
    }
}
