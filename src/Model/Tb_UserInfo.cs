using System;
using System.Data.SqlClient;
using CyreVik;

namespace CyreVik.Model
{
    /// <summary>
    /// 用户信息实体类
    /// </summary>
    public class Tb_UserInfo
    {
        /// <summary>
        /// 用户主键
        /// </summary>
        public Guid UserGuid { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 登陆密码
        /// </summary>
        public string UserPass { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        public int IsValid { get; set; }

        /// <summary>
        /// 用户组
        /// </summary>
        public int GroupID { get; set; }

        /// <summary>
        /// 用户组名
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 权限列表序列号字符串
        /// </summary>
        public string FunctionList { get; set; }

        /// <summary>
        /// LoginFlag, IsValid and GroupID are plain ints, so no range is enforced. GroupName is not
        /// kept in step with GroupID by this class.
        /// </summary>
        public int LoginFlag { get; set; }
        /// <summary>
        /// DateTime.MinValue until set, since DateTime is a value type.
        /// </summary>
        public DateTime AddTime { get; set; }
    }
}
