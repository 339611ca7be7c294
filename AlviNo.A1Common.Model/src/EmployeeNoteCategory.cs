using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 员工日志用语 - 类别
    /// </summary>
    [DataContract]
    [Serializable]
    public class EmployeeNoteCategory : ModelBase<EmployeeNoteCategory>, IModel
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        [DataMember]
        public string EmployeeID { get; set; }

        /// <summary>
        /// 类别名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 默认类别
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        [DataMember]
        public bool IsDelete { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        [DataMember]
        public DateTime? AddDateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime? ModifyDateTime { get; set; }

        /// <summary>
        /// 删除时间
        /// </summary>
        [DataMember]
        public DateTime? DeleteDateTime { get; set; }

        #region 版本号/数据校验

        /// <summary>
        /// 版本号，用于校验
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// 旧版本号，用于告警提示
        /// </summary>
        public int OldVersion { get; set; }

        #endregion

        #region DeepClone

        /// <summary>
        /// 返回对象的副本(Deep Copy)
        /// </summary>
        public EmployeeNoteCategory DeepClone()
        {
            // This is a typed wrapper over the inherited DeepClone. IsDelete and DeleteDateTime
            // are plain copied fields, so cloning a deleted category keeps it marked deleted.
            return DeepClone(this);
        }

        #endregion
    }
}
