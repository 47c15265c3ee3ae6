/*
 * Holds process-wide login and session settings in one shared instance, reached through
 * CurrentUserInfo because the constructor is private. The static field is created once when the
 * type initializes, so every caller reads and writes the same object, and a value set in one place
 * is seen everywhere else. Its properties are plain auto-properties with no locking or validation.
 * Unset DataTables and strings stay null, and ints stay zero, until assigned. GetModeMethod is the
 * one static helper, and it fills a ComboBox from AppString.lstMode.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using CyreVik;

namespace CyreVik.Model
{
    /// <summary>
    /// 用户信息实体类
    /// </summary>
    public class UserLoginInfo
    { 
        /// <summary>
        /// 当前全局的用户实体对象
        /// </summary>
        private static readonly UserLoginInfo currentUserInfo = new UserLoginInfo();
        /// <summary>
        /// An int flag, and nothing here limits it to 0 or 1.
        /// </summary>
        public int IsEnableNativeLog { get; set; }
        /// <summary>
        /// 当前全局的计算机名
        /// </summary>
        public string CurrentComputer { get; set; }
        /// <summary>
        /// /当前域信息
        /// </summary>
        public string SystemDomain { get; set; }
        /// <summary>
        /// 加密码
        /// </summary>
        public string EncryptStr { get; set; }
        /// <summary>
        /// 当前登陆的用户账号名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 路径
        /// </summary>
        public string FilePath { get; set; }
        public int IsPower { get; set; }
        /// <summary>
        /// Set independently of UserName, so nothing here keeps the two in step.
        /// </summary>
        public Guid UserGuid { get; set; }
        public string TransKey { get; set; }
        public string RGFeeFlag { get; set; }
        public string ModifyFlag { get; set; }
        public int WgtBagFlag { get; set; }
        public string OperationFee { get; set; }
        public string PrintCode { get; set; }
        public string DomainName { get; set; }
        /// <summary>
        /// These company fields have the same names as those on SendM, and copying them across is
        /// left to callers.
        /// </summary>
        public string CompanyMemo{ get; set; }
        public string CompanyTelephone { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyName { get; set; }
        public string AppVersion { get; set; }
        public string WebSite { get; set; }
        public string FunctionList { get; set; }

        /// <summary>
        /// Rebuilds cbx from AppString.lstMode. Each entry is split on ':' into a ListItem built
        /// from its first two parts, and then iIndex becomes the selection.
        /// </summary>
        public static void GetModeMethod(ComboBox cbx, int iIndex)
        {
            string[] lstMode = AppString.lstMode;
            // Clearing first keeps repeat calls from stacking duplicate items.
            cbx.Items.Clear();
            for (int i = 0; i < lstMode.Length; i++)
            {
                // For an entry like "a:b", strSplit is {"a","b"}. Parts after a second colon are
                // ignored, and an entry with no colon makes strSplit[1] throw
                // IndexOutOfRangeException.
                string[] strSplit=lstMode[i].Split(':');
                cbx.Items.Add(new InputFun.ListItem(strSplit[0], strSplit[1]));
            }
            // Must be -1 or below the item count, or the ComboBox throws
            // ArgumentOutOfRangeException; -1 leaves nothing selected.
            cbx.SelectedIndex = iIndex;
        }
        /// <summary>
        /// Private, so no other code can create a second instance.
        /// </summary>
        private UserLoginInfo()
        {
        }

        /// <summary>
        /// 当前登陆用户的全局对象
        /// </summary>
        public static UserLoginInfo CurrentUserInfo
        {
            // Always returns the same instance, so changes persist for the life of the process.
            get
            {
                return currentUserInfo;
            }
        }

        public string ERP
        {
            get;
            set;
        }

        public int ChunangFlag
        {
            get;
            set;
        }

        public string PrintPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Each DataTable property stores the reference it is given, so every reader shares one
        /// table and sees later edits to it.
        /// </summary>
        public System.Data.DataTable NoViewCraftInfo
        {
            get;
            set;
        }

        public System.Data.DataTable NoFanDanCraftInfo
        {
            get;
            set;
        }

        public System.Data.DataTable DtAllCraftList
        {
            get;
            set;
        }

        public System.Data.DataTable DtCommonCraftList
        {
            get;
            set;
        }

        public System.Data.DataTable DtAllClassStyle
        {
            get;
            set;
        }

        public System.Data.DataTable DtAllStyle
        {
            get;
            set;
        }

        public System.Data.DataTable DtAllClass
        {
            get;
            set;
        }

        public System.Data.DataTable DtAllClient
        {
            get;
            set;
        }

        public System.Data.DataTable DtOnLineClient
        {
            get;
            set;
        }

        public System.Data.DataTable ColorTable
        {
           get;
           set;
        }

        public System.Data.DataTable DtDriver
        {
            get;
            set;
        }


        public System.Data.DataTable DtVideo
        {
            get;
            set;
        }

        public string SendCraftMade
        {
            get;
            set;
     }

        public int PrintSendSelect
        {
            get;
            set;
        }

        public int PrintReceiveSelect
        {
            get;
            set;
        }

        public string Showprice
        {
            get;
            set;
        }

        public string IsPrintSendCraft
        {
            get;
            set;
        }

        public System.Data.DataTable DtPreCraftList
        {
            get;
            set;
        }

        public System.Data.DataTable DtPreRawList
        {
            get;
            set;
        }

        public string OrderQuantityFlag
        {
            get;
            set;
        }

        public System.Data.DataTable DtOutFactory
        {
            get;
            set;
        }

        public string QuickPrintFlag
        {
            get;
            set;
        }

        public string Timehour
        {
             get;
             set;
        }     

        public int IsPay
        {
             get;
             set;
        }

        /// <summary>
        /// Defaults to DateTime.MinValue until set.
        /// </summary>
        public DateTime PayDate
        {
             get;
             set;
        }

        public int CycleDays
        {
             get;
             set;
        }

        public int PayMoney
        {
            get;
            set;
        }

        public int PrintCompanyName  
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as strings, so any time or date parsing happens in the code that reads them.
        /// </summary>
        public string NotCanTime
        {
            get;
            set;
        }

        public string NotCanDate
        {
            get;
            set;
        }

        public System.Data.DataTable DtRelateList
        {
            get;
            set;
        }

        public string SettleMemo
        {
            get;
            set;
        }

        public int MaxAdditional
        {
            get;
            set;
        }

        public string BossName
        {
            get;
            set;
        }

        /// <summary>
        /// The setter is internal, so only code in this assembly can change the value, while any
        /// code can read it.
        /// </summary>
        public int StorageFlag
        {
            get;
            internal set;
        }

        public int DlistFrx
        {
            get;
            set;
        }

        public int MaxPics
        {
            get;
            set;
        }
        public string FanFlag
        {
            get;
            set;
        }
        public string NoSubChar { get; set; }
        public int BrandFlag
        {
            get;
            set;
        }
        

        public string OperationLog
        {
            get;
            set;
        }

        public string clothsizeFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Rdlcflow and Rdlcsend are plain strings, with no check on their content.
        /// </summary>
        public string Rdlcflow
        {
            get;
            set;
        }

        public string Rdlcsend
        {
            get;
            set;
        }

        public string SdqTitle
        {
            get;
            set;
        }
    }
}
