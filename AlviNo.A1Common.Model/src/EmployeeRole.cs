/*
 * Links an employee ID to a role ID and carries the related Role object for data-contract
 * transfer; the IModel identity and version members are implemented explicitly rather than exposed
 * publicly.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 职权
    /// </summary>
    [DataContract]
    [Serializable]
    public class EmployeeRole : ModelBase<EmployeeRole>, IModel
    {
        /// <summary>
        /// 外键 - 职务信息
        /// </summary>
        [DataMember]
        public Role role { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        [DataMember]
        public string EmployeeID { get; set; }

        /// <summary>
        /// 职位ID
        /// </summary>
        [DataMember]
        public string RoleID { get; set; }
        
        #region 版本号/数据校验

        /// <summary>
        /// Explicit implementations are reachable only through an IModel reference, and without
        /// DataMember they are not written by data-contract serialization.
        /// </summary>
        string IModel.ID
        {
            get;
            set;
        }
        int IModel.Version
        {
            get;
            set;
        }

        /// <summary>
        /// 旧版本号，用于告警提示
        /// </summary>
        int IModel.OldVersion { get; set; }

        #endregion

        #region DeepClone

        /// <summary>
        /// 返回对象的副本(Deep Copy)
        /// </summary>
        public EmployeeRole DeepClone()
        {
            // Delegates to the inherited ModelBase<EmployeeRole> overload, returning an
            // EmployeeRole.
            return DeepClone(this);
        }

        #endregion
    }
}
