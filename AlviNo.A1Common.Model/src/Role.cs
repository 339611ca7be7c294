using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 角色
    /// </summary>
    [Serializable, DataContract]
    public class Role : ModelBase<Role>, IModel
    {
        #region 扩展XXX+
        /// <summary>
        /// 角色权限
        /// </summary>
        [DataMember]
        public List<RoleFunction> RoleFunctionList { get; set; }
        #endregion

        /// <summary>
        /// 角色ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 角色等级
        /// </summary>
        [DataMember]
        public string Grade {get;set;}
        /// <summary>
        /// 上级部门ID
        /// </summary>
        [DataMember]
        public string CompanyID {get;set;}
        /// <summary>
        /// 角色等级等于"部门设置"时，需要填写该字段，值为部门ID
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }
        /// <summary>
        /// 角色等级等于“班组设置”时，需要填写该字段，值为组ID
        /// </summary>
        [DataMember]
        public string TeamID { get; set; }
        /// <summary>
        /// 角色编号
        /// </summary>
        [DataMember]
        public int Sequence {get;set;}
        /// <summary>
        /// 是否为系统角色
        /// </summary>
        [DataMember]
        public bool IsSystem {get;set;}
        /// <summary>
        /// 角色名称
        /// </summary>
        [DataMember]
        public string Name {get;set;}
        /// <summary>
        /// 快速检索字段
        /// </summary>
        [DataMember]
        public string HelpCode {get;set;}
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark {get;set;}

        #region 增加的信息
        /// <summary>
        /// 增加用户ID
        /// </summary>
        [DataMember]
        public string AddEmployeeID {get;set;}
        /// <summary>
        /// 增加时间
        /// </summary>
        [DataMember]
        public DateTime? AddDateTime {get;set;}
        #endregion

        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version {get;set;}
        /// <summary>
        /// 原版本号
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// Typed shortcut for the base DeepClone; RoleFunctionList is copied along with the role.
        /// </summary>
        public Role DeepClone()
        {
            return DeepClone(this);
        }
    }
}
