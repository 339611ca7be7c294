using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 员工在线列表
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmployeeOnline : ModelBase<EmployeeOnline>, IModel
    {
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 员工编码
        /// </summary>
        [DataMember]
        public string EmployeeID { get; set; }
        /// <summary>
        /// 员工工号
        /// </summary>
        [DataMember]
        public string EmployeeName { get; set; }
        /// <summary>
        /// 员工姓名
        /// </summary>
        [DataMember]
        public string EmployeeRealName { get; set; }
        /// <summary>
        /// 员工级别
        /// </summary>
        [DataMember]
        public string EmployeeGrade { get; set; }
        /// <summary>
        /// 营运中心编码
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
        /// <summary>
        /// 营运中心名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 营运中心往来帐编码
        /// </summary>
        [DataMember]
        public string CompanyBusinessPartnerID { get; set; }
        /// <summary>
        /// 单位编码
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        [DataMember]
        public string BranchName { get; set; }
        /// <summary>
        /// 单位往来帐编码
        /// </summary>
        [DataMember]
        public string BranchBusinessPartnerID { get; set; }

        /// <summary>
        /// 是否客户端
        /// </summary>
        [DataMember]
        public bool IsClient { get; set; }
        /// <summary>
        /// 客户端ID
        /// </summary>
        [DataMember]
        public string ClientID { get; set; }
        /// <summary>
        /// 客户端版本
        /// </summary>
        [DataMember]
        public int ClientVersion { get; set; }
        /// <summary>
        /// 登录时间
        /// </summary>
        [DataMember]
        public DateTime? LoginDateTime { get; set; }
        /// <summary>
        /// 登录IP地址（SAAS）
        /// </summary>
        [DataMember]
        public string LoginIPAddress { get; set; }
        /// <summary>
        /// 登录PC的IP地址
        /// </summary>
        [DataMember]
        public string LoginHostIPAddress { get; set; }
        /// <summary>
        /// 登录PC的MAC地址
        /// </summary>
        [DataMember]
        public string LoginHostMACAddress { get; set; }
        /// <summary>
        /// 登录PC的名称
        /// </summary>
        [DataMember]
        public string LoginHostName { get; set; }
        /// <summary>
        /// 登录PC的用户名
        /// </summary>
        [DataMember]
        public string LoginHostUserName { get; set; }
        /// <summary>
        /// 登录授权客户端ID
        /// </summary>
        [DataMember]
        public string LoginClientAuthorizationID { get; set; }
        /// <summary>
        /// 告示信息
        /// </summary>
        [DataMember]
        public string LoginMessage { get; set; }
        /// <summary>
        /// 改密码后设置成Employee.Name
        /// </summary>
        [DataMember]
        public string LoginName { get; set; }
        /// <summary>
        /// 是否需要立即修改密码
        /// </summary>
        [DataMember]
        public bool IsMustChangeLoginPassword { get; set; }
        /// <summary>
        /// 有新系统公告
        /// </summary>
        [DataMember]
        public bool IsSystemNotice { get; set; }
        /// <summary>
        /// 有新员工消息
        /// </summary>
        [DataMember]
        public bool IsEmployeeMessage { get; set; }
        /// <summary>
        /// 最后操作时间(客户端自动)
        /// </summary>
        [DataMember]
        public DateTime? LastOperateDateTime { get; set; }
        /// <summary>
        /// 最后不活跃(窗口大于一定时间)
        /// </summary>
        [DataMember]
        public DateTime? LastActiveDateTime { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// OldVersion has no DataMember attribute, so only Version is sent with the online record.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// The copy also carries LogoutMandatoryRemark and the login host details, since they are
        /// DataMembers.
        /// </summary>
        public EmployeeOnline DeepClone()
        {
            // Returns an EmployeeOnline instance, not a base type.
            return DeepClone<EmployeeOnline>(this);
        }

        #region Relationship
        /// <summary>
        /// 强制下线原因
        /// </summary>
        [DataMember]
        public string LogoutMandatoryRemark { get; set; }
        #endregion

    }
}
