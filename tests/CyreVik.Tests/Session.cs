using System;
using System.Collections.Generic;
using System.Data;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;

namespace CyreVik.Tests
{
    /// <summary>
    /// Puts the tests where the program stands after login and the main window's start (behind the
    /// licence check): the session fields LoginFrm sets from LoginCheck, the soft config
    /// MainFrm.GetConfigMethod reads and the caches of MainFrm.GetCurrentSysDataMethod, all taken from
    /// the stand-in server.
    /// </summary>
    public static class Session
    {
        public const string Code = "admin";
        public const string Password = "admin123";

        public static void Start()
        {
            AppString.SetCulture("zh-CN");
            var user = UserLoginInfo.CurrentUserInfo;
            user.CurrentComputer = "TESTPC";
            user.TransKey = "TESTKEY";
            user.EncryptStr = "TESTKEY-ENCRYPTED";
            user.FilePath = AppDomain.CurrentDomain.BaseDirectory + "qrimg\\";
            System.IO.Directory.CreateDirectory(user.FilePath);
            var client = new TransWebServiceSoapClient();
            string sKey = user.EncryptStr;

            DataTable login = JsonConvert.DeserializeObject<DataTable>(client.LoginCheck(sKey, Code, Password, user.CurrentComputer));
            user.FunctionList = login.Rows[0]["SoftFunctionList"].ToString();
            user.UserName = login.Rows[0]["employeeName"].ToString();
            user.UserGuid = Guid.Parse(login.Rows[0]["employeeGuid"].ToString());
            int craftCode = int.Parse(login.Rows[0]["craftCode"].ToString());
            user.IsPower = craftCode < 3 ? 0 : craftCode;

            DataRow cfg = JsonConvert.DeserializeObject<DataTable>(client.GetSoftconfig(sKey)).Rows[0];
            user.Rdlcflow = cfg["Rdlcflow"].ToString();
            user.Rdlcsend = cfg["Rdlcsend"].ToString();
            user.CompanyName = cfg["CompanyName"].ToString();
            user.PrintCode = cfg["PrintCode"].ToString();
            user.PrintSendSelect = int.Parse(cfg["PrintSendSelect"].ToString());
            user.Timehour = cfg["timehour"].ToString();
            user.IsPay = int.Parse(cfg["isPay"].ToString());
            user.PayDate = DateTime.Parse(cfg["payDate"].ToString());
            user.PayMoney = int.Parse(cfg["payMoney"].ToString());
            user.NotCanDate = cfg["notCanDate"].ToString();
            user.NotCanTime = cfg["notCanTime"].ToString();
            user.SdqTitle = cfg["DirektorMobile"].ToString();
            user.MaxPics = int.Parse(cfg["MaxPics"].ToString());
            user.WgtBagFlag = int.Parse(cfg["WgtBagFlag"].ToString());
            user.MaxAdditional = int.Parse(cfg["MaxAdditional"].ToString());
            user.IsPrintSendCraft = cfg["IsPrintSendCraft"].ToString();
            user.PrintPrice = cfg["PrintPrice"].ToString();
            user.Showprice = cfg["showprice"].ToString();

            var crafts = new DataTable();
            foreach (string col in new[] { "craftCode", "CraftStyle", "parentCode", "relatedCraft", "spy", "qpy" })
                crafts.Columns.Add(col, typeof(string));
            crafts.Columns.Add("craftLevel", typeof(int));
            var common = crafts.Clone();
            var related = crafts.Clone();
            foreach (var c in JsonConvert.DeserializeObject<List<ReceiveFrm.CraftInfo>>(client.GetAllCraftInfo(sKey)))
            {
                crafts.Rows.Add(c.a, c.b, c.d, c.f, "", "", int.Parse(c.c));
                if (c.e == "1") common.Rows.Add(c.a, c.b, c.d, c.f, "", "", int.Parse(c.c));
                if (!string.IsNullOrEmpty(c.f)) related.Rows.Add(c.a, null, null, c.f, null, null, DBNull.Value);
            }
            user.DtAllCraftList = crafts;
            user.DtCommonCraftList = common;
            user.DtRelateList = related;
            user.NoViewCraftInfo = JsonConvert.DeserializeObject<DataTable>(client.GetNoViewCraftInfo(sKey));
            user.NoFanDanCraftInfo = JsonConvert.DeserializeObject<DataTable>(client.GetFanDanCraftInfo(sKey));
            user.ColorTable = JsonConvert.DeserializeObject<DataTable>(client.GetColorTable(sKey));
            user.DtAllClassStyle = JsonConvert.DeserializeObject<DataTable>(client.GetOrderStyle(sKey));
            user.DtAllClass = user.DtAllClassStyle.DefaultView.ToTable(true, "a", "b");
            user.DtAllStyle = user.DtAllClassStyle.DefaultView.ToTable(true, "x", "y");
            user.DtDriver = JsonConvert.DeserializeObject<DataTable>(client.GetDriverList(sKey));
            user.DtOutFactory = JsonConvert.DeserializeObject<DataTable>(client.GetOutFactory(sKey, "", "", "", 2));
            user.DtAllClient = JsonConvert.DeserializeObject<DataTable>(client.GetClientList(sKey, ""));
            user.DtOnLineClient = user.DtAllClient.Clone();
            foreach (DataRow dr in user.DtAllClient.Select("OnLine=1"))
                user.DtOnLineClient.ImportRow(dr);
        }
    }
}
