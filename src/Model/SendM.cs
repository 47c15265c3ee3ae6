/*
 * Carries the values for one send record plus company and user text, as a flat set of settable
 * properties with no logic of its own.
 */
using System;
using CyreVik;

namespace CyreVik.Model
{
    /// <summary>
    /// 打印模板基类
    /// </summary>
    public class SendM
    {
        public string NumberCode { get; set; }
        public string SendDate { get; set; }
        public string TaskNo { get; set; }
        public int RealSend { get; set; }
        public string StyleName { get; set; }
        /// <summary>
        /// ClientGuid sits beside ClientName and ClientNo, and nothing here keeps the three in
        /// step.
        /// </summary>
        public Guid ClientGuid { get; set; }
        public string ClientName { get; set; }
        public string ClientNo { get; set; }
        public string CraftStyle { get; set; }
        public string SignFlag { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Amount { get; set; }
        public int Flag { get; set; }
        /// <summary>
        /// The company fields share names with those on UserLoginInfo, but they stay null until a
        /// caller copies values in.
        /// </summary>
        public string CompanyAddress { get; set; }
        public string CompanyTelephone { get; set; }
        public string CompanyMemo { get; set; }
        public string CompanyPic { get; set; }
        public string UserName { get; set; }
        public string OperationName { get; set; }
        public string SendName { get; set; }
    }
}
