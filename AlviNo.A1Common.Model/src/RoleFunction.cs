/*
 * Links one role ID to one function ID as a data-contract record.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 角色对应的权限表
    /// </summary>
    [Serializable]
    [DataContract]
    public class RoleFunction : ModelBase<RoleFunction>, IModel
    {
        /// <summary>
        /// 角色ID
        /// </summary>
        [DataMember]
        public string RoleID { get; set; }
        /// <summary>
        /// 功能ID
        /// </summary>
        [DataMember]
        public string FunctionID { get; set; }

        /// <summary>
        /// ID, Version and OldVersion are explicit IModel members, so code reaches them only
        /// through an IModel reference, and without DataMember they stay out of the data contract.
        /// </summary>
        string IModel.ID { get; set; }
        int IModel.Version { get; set; }

        int IModel.OldVersion { get; set; }

        public RoleFunction DeepClone()
        {
            return DeepClone<RoleFunction>(this);
        }
    }
}
