/*
 * Edits an XML configuration file in place. Add_appSettings loads the file, appends any of seven
 * appSettings entries that are missing, and saves it; existing entries keep their values.
 * ModifyAppConfig overwrites the value of one matching <add> entry. Each public method loads and
 * saves the file itself, so the two methods need no set order.
 */
using System;
using System.Xml;


namespace CyreVik.Dal
{
    public class AppConfigHelper
    {

        /// <summary>
        /// Scans every &lt;add&gt; element in the whole document, not only those under appSettings,
        /// and matches keys case-insensitively through ToLower. It stops at the first match. If
        /// nothing matches, the unchanged document is still saved.
        /// </summary>
        public static void ModifyAppConfig(string key, string value, string filepath)
        {
            XmlDocument doc = new XmlDocument();

            doc.Load(filepath);
            XmlNodeList nodexs = doc.GetElementsByTagName("add");
            foreach (XmlNode nodex in nodexs)
            {
                XmlAttributeCollection attributexs = nodex.Attributes;
                // An <add> with no key attribute compares as an empty string, so it matches only
                // an empty key.
                string v = attributexs["key"]?.Value ?? string.Empty;
                if (v.ToLower().Equals(key.ToLower()))
                {
                    // The matched element must carry a value attribute; otherwise the indexer
                    // yields null and the assignment throws to the caller.
                    attributexs["value"].Value = value;
                    break; 
                }
            }
            doc.Normalize();
            doc.Save(filepath);
        }
        /// <summary>
        /// Appends &lt;add key value&gt; to appSettings only when no &lt;add&gt; with that key
        /// exists anywhere in the document. A missing appSettings node or a failed XPath query
        /// throws inside the try, and the error is logged under "AddelemLastErr" instead of
        /// propagating.
        /// </summary>
        private static void AddelemLast(XmlDocument doc, string key, string Value)
        {
            try
            {
                XmlNode app = doc.SelectSingleNode("//appSettings"); //查找<appSettings>
                XmlElement element1 = (XmlElement)app.SelectSingleNode("//add[@key='" + key + "']");//查找是否存在该key
                if (element1 == null)
                {
                    XmlElement elem;
                    elem = doc.CreateElement("add"); //创建一个<add>节点
                    elem.SetAttribute("key", key);
                    elem.SetAttribute("value", Value);
                    app.AppendChild(elem);
                }

            }
            catch (Exception ex)
            {
                CommonFun.AddLog(DateTime.Now.ToString() + "||ex=" + ex.Message + "||Head=" + key, "AddelemLastErr");
            }
        }
        /// <summary>
        /// 添加显示图片配置文件
        /// </summary>
        public static void Add_appSettings(string filepath)
        {
            XmlDocument doc = new XmlDocument();

            doc.Load(filepath);

            // Running this again is harmless, because AddelemLast skips keys that are already
            // present.
            AddelemLast(doc, "AppName", "XS");
            AddelemLast(doc, "Version", "1.0");
            AddelemLast(doc, "WServicekey", "");
            AddelemLast(doc, "CompanyName", "LaundryName");
            AddelemLast(doc, "DispatchTran", "NadAkBfx");
            AddelemLast(doc, "Department", "Default");
            AddelemLast(doc, "LaundryMainName", "LaundryMainName");

            doc.Normalize();
            doc.Save(filepath);
        }
    }
}
