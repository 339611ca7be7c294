using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 员工便条
    /// </summary>
    [Serializable, DataContract]
    public class EmployeeNote : ModelBase<EmployeeNote>, IModel
    {
        /// <summary>
        /// 系统编号
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 公司的编号
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
        /// <summary>
        /// 添加便条的员工ID
        /// </summary>
        [DataMember]
        public string EmployeeID { get; set; }
        /// <summary>
        /// 所属分类
        /// </summary>
        [DataMember]
        public string CategoryID { get; set; }
        /// <summary>
        /// 提要
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 便条内容
        /// </summary>
        [DataMember]
        public string Content { get; set; }
        /// <summary>
        /// 标记
        /// </summary>
        [DataMember]
        public bool IsFlag { get; set; }
        /// <summary>
        /// 已删除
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
        public DateTime? DeleteDateTime {get;set;}
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version { get; set; }
        /// <summary>
        /// 原版本号
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// Returns an independent copy; the note's Version and OldVersion are copied as they stand.
        /// </summary>
        public EmployeeNote DeepClone()
        {
            return DeepClone(this);
        }
    }
}
