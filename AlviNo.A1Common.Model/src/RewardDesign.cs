using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 奖励计划
    /// </summary>
    [DataContract]
    [Serializable]
    public class RewardDesign : ModelBase<RewardDesign>, IModel
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public DateTime? BeginDateTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// 添加员工ID
        /// </summary>
        [DataMember]
        public string AddEmployeeID { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        [DataMember]
        public DateTime? AddDateTime { get; set; }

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
        public RewardDesign DeepClone()
        {
            // This is a typed wrapper over the inherited DeepClone. BeginDateTime and EndDateTime
            // are nullable, and a null value is kept as null in the copy.
            return DeepClone(this);
        }

        #endregion
    }
}
