using System.Windows.Forms;

namespace CyreVik
{
    /// <summary>
    /// 收货
    /// </summary>
    public partial class ReceiveFrm : Form
    {
        /// <summary>
        /// 工艺信息（服务端 JSON 列名）：a 编码，b 名称，c 级别，d 上级编码，e 常用标记，f 关联工艺
        /// </summary>
        public class CraftInfo
        {
            public string a { get; set; }
            public string b { get; set; }
            public string c { get; set; }
            public string d { get; set; }
            public string e { get; set; }
            public string f { get; set; }
        }

        /// <summary>
        /// 已选工艺
        /// </summary>
        public class SelectCraftCode
        {
            public string CraftCode { get; set; }
            public string CraftCodeName { get; set; }
            public int SubmitFlag { get; set; }
            public int ColorFlag { get; set; }
        }

        /// <summary>
        /// 提交的工艺（服务端 JSON 列名）：lc 一级编码，ln 一级名称，c 编码，n 名称，f 提交标记
        /// </summary>
        public class SelectCraftCode_0
        {
            public int lc { get; set; }
            public string ln { get; set; }
            public string c { get; set; }
            public string n { get; set; }
            public int f { get; set; }
        }
    }
}
