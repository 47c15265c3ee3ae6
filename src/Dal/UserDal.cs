/*
 * Wraps web service calls for login, permissions, languages, company, department and work-area
 * data. Each call builds a new TransWebServiceSoapClient and passes
 * UserLoginInfo.CurrentUserInfo.EncryptStr as the last argument, so that token must be set before
 * any of these calls; DataSet results are reduced to their first table. The string-table region
 * works without the service: it looks up bracketed keys in AppString.dicString to relabel WinForms
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CyreVik.Model;
using System.Windows.Forms;
using System.Data.SqlClient;
using CyreVik.TransServiceRef;

namespace CyreVik.Dal
{
    public class UserDal
    {
        /// <summary>
        /// The length test uses trimmed values plus the "_" separator, so the service is called
        /// only when the trimmed user and password lengths sum to more than 13. For example,
        /// "admin" and "12345678" give 5+1+8=14, and the empty list is returned. The untrimmed
        /// values are what get sent.
        /// </summary>
        public List<UserInfoList> getLogUser(string sUser, string sPass)
        {
            List<UserInfoList> UIList = new List<UserInfoList>();
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            string sInput = sUser.Trim() + "_" + sPass.Trim();
            if (sInput.Length > 14)
            {
                UIList = client.getLogUser(sUser, sPass, UserLoginInfo.CurrentUserInfo.EncryptStr);
            }
            return UIList;
        }
        public string ModifyPass(string sID, string sPass)
        {
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            string sInput = sID.Trim() + "_" + sPass.Trim();
            // Calls the service only when the trimmed lengths sum to more than 6; otherwise
            // returns "more". For example, ID "12" and password "abcd" give "12_abcd", length 7,
            // so the result is "more".
            if (sInput.Length > 7)
            {
                return client.ModifyPass(sID, sPass, UserLoginInfo.CurrentUserInfo.EncryptStr);
            }
            return "more";
        }
        public string GetPermissionsList(int iUserPer)
        {
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            // Returns the string form of whatever the service returns for this permission number.
            return client.GetPermissionsList(iUserPer, UserLoginInfo.CurrentUserInfo.EncryptStr).ToString();
        }

        public List<PermissionsList> GetPermissionsList()
        {
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            // Calls a different service operation (GetsPermList) from the int overload above and
            // returns its list unchanged.
            List<PermissionsList> lp = client.GetsPermList(UserLoginInfo.CurrentUserInfo.EncryptStr);
            return lp;
        }
        public List<LanguageList> getLanguageList()
        {
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            List<LanguageList> LList = client.getLanguageList(UserLoginInfo.CurrentUserInfo.EncryptStr);
            return LList;
        }
        /// <summary>
        /// 获取系统字符串表数据
        /// </summary>
        /// <param name="sKey">键</param>
        /// <param name="sValue">值</param>
        /// <returns></returns>
        public string GetSysStringValue(string sKey,string sValue)
        {
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            // Passes both key and value to the service and returns its string unchanged.
            return client.GetSysStringValue(sKey, sValue, UserLoginInfo.CurrentUserInfo.EncryptStr);              
        }
        /// <summary>
        /// 获取公司名称
        /// </summary>
        /// <returns></returns>
        public DataTable getCompanyName()
        {
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            // The false argument is passed through to the service as-is. A DataSet with no tables
            // makes Tables[0] throw.
            DataTable dt = client.GetCompanyName(false, UserLoginInfo.CurrentUserInfo.EncryptStr).Tables[0];
            return dt;
        }

        public DataTable getDepartmentName(string sCName)
        {
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            // Returns the first table for the given company name, as produced by the service.
            DataTable dt = client.GetDepartmentName(sCName, UserLoginInfo.CurrentUserInfo.EncryptStr).Tables[0];
            return dt;
        }
        /// <summary>
        /// QueryWorkAreaName索衣柜
        /// </summary>
        /// <param name="sIsForm"></param>
        /// <returns></returns>
        public DataTable GetQueryWorkAreaName(string sIsForm)
        {
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            // This overload calls GetQueryWorkAreaName with the sIsForm argument, while the
            // parameterless overload below calls the separate asGetQueryWorkAreaName operation.
            DataTable dtQWAreaName = client.GetQueryWorkAreaName(sIsForm, UserLoginInfo.CurrentUserInfo.EncryptStr).Tables[0];
            return dtQWAreaName;
        }
        public DataTable GetQueryWorkAreaName()
        {
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            DataTable dtQWAreaName = client.asGetQueryWorkAreaName(UserLoginInfo.CurrentUserInfo.EncryptStr).Tables[0];
            return dtQWAreaName;
        }
        /// <summary>
        /// 取工作区
        /// </summary>
        /// <returns></returns>
        public DataTable GetFormWorkAreaName()
        {
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            // Uses the asGetFormWorkAreaName operation and returns its first table.
            DataTable dtAreaName = client.asGetFormWorkAreaName(UserLoginInfo.CurrentUserInfo.EncryptStr).Tables[0];
            return dtAreaName;
        }
        /// <summary>
        /// 获取洗消房间用户名称
        /// </summary>
        public DataTable getWashRoomName()
        {
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            // Backed by the GetWorkAreaName operation with a false flag.
            DataTable dt = client.GetWorkAreaName(false, UserLoginInfo.CurrentUserInfo.EncryptStr).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获取洗消房间工作员
        /// </summary>
        public DataTable getWashRoomWorkers()
        {
            TransWebServiceSoapClient client = new TransWebServiceSoapClient();
            // Backed by the GetWorkAreaName operation's companion, GetWorkAreaWorkers, with the
            // same false flag.
            DataTable dt = client.GetWorkAreaWorkers(false, UserLoginInfo.CurrentUserInfo.EncryptStr).Tables[0];
            return dt;
        } 
        #region 字符串表
        public string getLanDesByMemory(string sWords)
        {
            // Unlike setCaption, this does no ContainsKey check, so an absent key is not skipped
            // and the lookup throws.
            string sDes = AppString.dicString[sWords].ToString();
            return sDes;
        }
        /// <summary>
        /// Tests obj against Form, GroupBox, Label, CheckBox, Button, RadioButton, TabPage, TextBox
        /// and DataGridView in that order, and relabels only the first type that matches; other
        /// types are ignored. The key is fullobjname in brackets, so "X" looks up "[X]". A missing
        /// key leaves the text unchanged.
        /// </summary>
        public void setCaption(object obj, string fullobjname)
        {
            Form frm = obj as Form;
            if (frm != null)
            {
                string wordstmp1 = "[" + fullobjname + "]";
                if (AppString.dicString.ContainsKey(wordstmp1))
                {
                    frm.Text = AppString.dicString[wordstmp1].ToString();
                }
            }
            else
            {
                GroupBox gb = obj as GroupBox;
                if (gb != null)
                {
                    string wordstmp2 = "[" + fullobjname + "]";
                    if (AppString.dicString.ContainsKey(wordstmp2))
                    {
                        gb.Text = AppString.dicString[wordstmp2].ToString();
                    }
                }
                else
                {
                    Label lb = obj as Label;
                    if (lb != null)
                    {
                        string wordstmp3 = "[" + fullobjname + "]";
                        if (AppString.dicString.ContainsKey(wordstmp3))
                        {
                            lb.Text = AppString.dicString[wordstmp3].ToString();
                        }
                    }
                    else
                    {
                        CheckBox cb = obj as CheckBox;
                        if (cb != null)
                        {
                            string wordstmp4 = "[" + fullobjname + "]";
                            if (AppString.dicString.ContainsKey(wordstmp4))
                            {
                                cb.Text = AppString.dicString[wordstmp4].ToString();
                            }
                        }
                        else
                        {
                            Button btn = obj as Button;
                            if (btn != null)
                            {
                                string wordstmp5 = "[" + fullobjname + "]";
                                if (AppString.dicString.ContainsKey(wordstmp5))
                                {
                                    btn.Text = AppString.dicString[wordstmp5].ToString();
                                }
                            }
                            else
                            {
                                RadioButton rb = obj as RadioButton;
                                if (rb != null)
                                {
                                    string wordstmp6 = "[" + fullobjname + "]";
                                    if (AppString.dicString.ContainsKey(wordstmp6))
                                    {
                                        rb.Text = AppString.dicString[wordstmp6].ToString();
                                    }
                                }
                                else
                                {
                                    TabPage tp = obj as TabPage;
                                    if (tp != null)
                                    {
                                        string wordstmp7 = "[" + fullobjname + "]";
                                        if (AppString.dicString.ContainsKey(wordstmp7))
                                        {
                                            tp.Text = AppString.dicString[wordstmp7].ToString();
                                        }
                                    }
                                    else 
                                    {
                                        TextBox txtB = obj as TextBox;
                                        if (txtB != null )
                                        {
                                            // A TextBox is relabelled only when it already has
                                            // text, so empty boxes stay empty.
                                            if (txtB.Text.Length > 0)
                                            {
                                                string wordstmp88 = "[" + fullobjname + "]";
                                                if (AppString.dicString.ContainsKey(wordstmp88))
                                                {
                                                    txtB.Text = AppString.dicString[wordstmp88].ToString();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            DataGridView dgv = obj as DataGridView;
                                            if (dgv != null)
                                            {
                                                // This is a direct cast, so a non-null DataSource
                                                // that is not a DataTable throws here. A null
                                                // DataSource leaves the headers alone.
                                                DataTable dt1 = (DataTable)dgv.DataSource;
                                                if (dt1!= null)
                                                {
                                                    foreach (DataGridViewColumn col in dgv.Columns)
                                                    {
                                                        string sTmp88 = col.Name.ToString();
                                                        // Each column uses its own key, built from the
                                                        // object name and the column name; fullobjname "G"
                                                        // with column "Qty" looks up "[G.Qty]". Only
                                                        // HeaderText changes.
                                                        string wordstmp8 = "[" + fullobjname + "." + sTmp88 + "]";
                                                        if (AppString.dicString.ContainsKey(wordstmp8))
                                                        {
                                                            col.HeaderText = AppString.dicString[wordstmp8].ToString();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
