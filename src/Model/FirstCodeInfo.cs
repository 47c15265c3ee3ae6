namespace CyreVik.Model
{
    /// <summary>
    /// 组布种
    /// </summary>
    public class FirstCodeInfo
    {
        public int ID { get; set; }

        /// <summary>
        /// 组货号
        /// </summary>
        public string CraftCode { get; set; }

        /// <summary>
        /// 组货号大名
        /// </summary>
        public string CraftCodeName { get; set; }
    }
}
