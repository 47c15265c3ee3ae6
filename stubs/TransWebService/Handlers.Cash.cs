// Handlers of the cash journal (CashInputFrm, CashListFrm, CashClassFrm) and the utility readings (SdqFrm, SdqSetTitle, SdqPriceFrm).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace TransWebService
{
    public static partial class Handlers
    {
        public static string GetCashClass(Req r)
        {
            return Store.Json(Store.Table("cashClass"));
        }

        /// <summary>Stores each row of the voucher ([{CashDate, CashNo, CashSummary, Income, Expense, IsPay, CashClass}]); answers the count.</summary>
        public static string CashInputData(Req r)
        {
            JArray rows = JArray.Parse(r.Arg("sJson"));
            foreach (JObject c in rows)
            {
                Store.Add("cash", new JObject(
                    new JProperty("CashGuid", Guid.NewGuid()), new JProperty("CashDate", DateTime.Parse((string)c["CashDate"])),
                    new JProperty("CashNo", c["CashNo"]), new JProperty("CashSummary", c["CashSummary"]),
                    new JProperty("Income", c["Income"]), new JProperty("Expense", c["Expense"]), new JProperty("CashClass", c["CashClass"]),
                    new JProperty("CashState", c["IsPay"]), new JProperty("PayFlag", Store.Str(c, "IsPay")), new JProperty("AddTime", DateTime.Now)));
            }
            return rows.Count.ToString();
        }

        /// <summary>Vouchers dated within the days given whose summary or number holds the keyword, of the class (sClass "0": any)
        /// and pay state (sPayFlag "0"/"1"; "2": any), with their class name.</summary>
        static IEnumerable<JObject> CashRows(Req r)
        {
            DateTime begin = DateTime.Parse(r.Arg("dBeginTime")).Date, end = DateTime.Parse(r.Arg("dEndTime")).Date;
            string keyWord = r.Arg("sKeyWord") ?? "", cls = r.Arg("sClass") ?? "0", pay = r.Arg("sPayFlag") ?? "2";
            return Store.Table("cash")
                .Where(c => ((DateTime)c["CashDate"]).Date >= begin && ((DateTime)c["CashDate"]).Date <= end
                    && (Store.Str(c, "CashSummary").Contains(keyWord) || Store.Str(c, "CashNo").Contains(keyWord))
                    && (cls == "0" || cls == "" || Store.Str(c, "CashClass") == cls)
                    && (pay != "0" && pay != "1" || Store.Str(c, "PayFlag") == pay))
                .OrderBy(c => (DateTime)c["CashDate"])
                .Select(c =>
                {
                    var row = (JObject)c.DeepClone();
                    row["ClassName"] = Store.Table("cashClass").Where(k => Store.Str(k, "ID") == Store.Str(c, "CashClass")).Select(k => Store.Str(k, "ClassName")).FirstOrDefault() ?? "";
                    return row;
                });
        }

        public static string GetCashList(Req r)
        {
            return Store.Json(CashRows(r));
        }

        /// <summary>[{sumIncome, sumExpense, sumTotal}] of the same vouchers as GetCashList.</summary>
        public static string GetCashSum(Req r)
        {
            var rows = CashRows(r).ToList();
            decimal income = rows.Sum(c => (decimal)c["Income"]), expense = rows.Sum(c => (decimal)c["Expense"]);
            return Store.Json(new[] { new JObject(new JProperty("sumIncome", income.ToString()), new JProperty("sumExpense", expense.ToString()), new JProperty("sumTotal", (income - expense).ToString())) });
        }

        /// <summary>The readings of the days dtStart..dtEnd, newest first.</summary>
        public static string GetSdqList(Req r)
        {
            DateTime start = DateTime.Parse(r.Arg("dtStart")).Date, end = DateTime.Parse(r.Arg("dtEnd")).Date;
            return Store.Json(Store.Table("sdq").Where(s => ((DateTime)s["InputDay"]).Date >= start && ((DateTime)s["InputDay"]).Date <= end).OrderByDescending(s => (DateTime)s["InputDay"]));
        }

        static readonly string[] SdqColumns = { "InputDay", "Water_0", "Water_1", "Water_2", "Steam_0", "Ac_0", "Ac_1", "Ac_2" };

        /// <summary>Saves one day's readings: a new row when ID is 0, else the row of that ID.</summary>
        public static string SdqUpdate(Req r)
        {
            JObject j = JObject.Parse(r.Arg("sJson"));
            int id = (int)j["ID"];
            JObject row = id == 0 ? Store.Add("sdq", new JObject(new JProperty("ID", Store.NextId("sdq", "ID")), new JProperty("AddTime", DateTime.Now)))
                : Store.Table("sdq").First(s => (int)s["ID"] == id);
            foreach (string col in SdqColumns)
            {
                JToken v = j.GetValue(col, StringComparison.OrdinalIgnoreCase);
                row[col] = col == "InputDay" ? (JToken)DateTime.Parse((string)v) : (decimal)v;
            }
            return "1";
        }

        /// <summary>Keeps the six captions ("c1|..|c6") in the soft config row's DirektorMobile, which GetSoftconfig answers.</summary>
        public static string SdqSetTitle(Req r)
        {
            Store.Table("softconfig")[0]["DirektorMobile"] = r.Arg("sTitle");
            return "1";
        }

        public static string GetSdqPriceList(Req r)
        {
            return Store.Json(Store.Table("sdqPrice").OrderByDescending(p => Store.Str(p, "CurrentYM")));
        }
    }
}
