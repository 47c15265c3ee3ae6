/*
 * Collects hardware identifiers from WMI and the network stack and returns them as strings.
 * GetCpuID and GetMacAddress log any exception and return a fixed fallback text. getHddInfo
 * swallows errors and returns whatever serial it had gathered by then. Program joins these results
 * into the machine identity stored on the current user.
 */
using System;
using CyreVik.Model;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CyreVik.Dal
{
    public class ComputerDal
    {
        /// <summary>
        /// 获取cpuID号
        /// </summary>
        /// <returns></returns>
        public string GetCpuID()
        {
            try
            {
                //获取CPU序列号代码
                string cpuInfo = "";//cpu序列号
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();

                // Each pass overwrites cpuInfo, so with several processor instances the last one
                // enumerated wins. With none, the result is the empty string.
                foreach (ManagementObject mo in moc)
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
                return cpuInfo;
            }
            catch(Exception ex)
            {
                string msg = DateTime.Now.ToString() + "||ex=" + ex.Message;
                CommonFun.AddLog(msg, "GetCpuIDErr");
                return "ThereIsNoCpuID";
            }
        }
        /// <summary>
        /// 获取Mac地址
        /// </summary>
        /// <returns></returns>
        public string GetMacAddress()
        {
            try
            {
                NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
                string mac = "";
                // Only the first adapter returned is used, whatever its kind.
                // PhysicalAddress.ToString yields hex digits with no separators, and no adapters
                // gives an empty string.
                foreach (NetworkInterface adapter in adapters)
                {
                    PhysicalAddress address = adapter.GetPhysicalAddress();
                    mac = address.ToString();
                    break;
                }
                return mac;
            }
            catch(Exception ex)
            {
                string msg = DateTime.Now.ToString() + "||ex=" + ex.Message;
                CommonFun.AddLog(msg, "GetMacAddressErr");
                return "ThereIsNoMacAddress";
            }
        }
        public string getHddInfo()
        {
            string sResult = "";
            try
            {
                ManagementClass mangnit = new ManagementClass("Win32_DiskDrive");
                //获取所有硬盘
                ManagementObjectCollection mangit = mangnit.GetInstances();
                bool bBreak = false;
                // The loop stops at the first USB drive, so the serial kept is the last non-USB
                // drive seen before it. For example, drives [SATA "A", SATA "B", USB, SATA "C"]
                // give "B".
                foreach (ManagementObject mangit1 in mangit)
                {
                    if (bBreak) break;
                    //枚举所有硬盘　　　　　　　　　　　　　　　
                    //获取硬盘ID
                    if (mangit1["InterfaceType"].ToString().ToLower() == "usb")
                    { 
                        break;
                    }
                    sResult = (String)mangit1.Properties["SerialNumber"].Value;
                }
                sResult = sResult.Trim();
                // The serial is split on single spaces, so runs of spaces produce empty entries.
                string[] arr = sResult.Split(' ');

                // With three or more parts, empty parts become "1" and the first part that parses
                // as an int replaces the whole serial. For example, "AB  12 CD" splits to
                // ["AB","","12","CD"]; the empty part becomes "1" and parses first, giving "1". If
                // no part parses, the trimmed serial is kept.
                if (arr.Length > 2)
                {
                    for (int ci = 0; ci < arr.Length; ci++)
                    {
                        if (arr[ci].Trim() == "")
                        {
                            arr[ci] = "1";
                        }
                    }
                    int iarr = -1;
                    foreach (string s in arr)
                    {
                        int j;
                        if (int.TryParse(s, out j))
                        {
                            iarr = j;
                            break;
                        }
                    }
                    if (iarr != -1)
                    {
                        sResult = iarr.ToString();
                    }
                }
                else
                {
                    // Here a space means exactly two parts. The space becomes "a" and the result
                    // is lowercased, so "WD 123X" becomes "wda123x".
                    if (sResult.Contains(" "))
                    {
                        sResult = sResult.Replace(" ", "a");
                        sResult = sResult.ToLower();
                    }
                }
            }
            catch(Exception eer) { string sStr = eer.Message.ToString(); }
            return sResult;
        }
    }
}
