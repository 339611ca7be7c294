using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 奖项
    /// </summary>
    [DataContract]
    [Serializable]
    public class RewardWin : ModelBase<RewardWin>, IModel
    {
        /// <summary>
        /// 外键 - 奖励计划
        /// </summary>
        [DataMember]
        public RewardDesign RewardDesign { get; set; }

        /// <summary>
        /// 外键 - 奖励礼品
        /// </summary>
        [DataMember]
        public RewardPrize RewardPrize { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        [DataMember]
        public string EmployeeID { get; set; }

        /// <summary>
        /// 计划ID
        /// </summary>
        [DataMember]
        public string DesignID { get; set; }

        /// <summary>
        /// 礼品ID
        /// </summary>
        [DataMember]
        public string PrizeID { get; set; }

        /// <summary>
        /// 是否已兑换
        /// </summary>
        [DataMember]
        public bool IsProvide { get; set; }

        /// <summary>
        /// 兑换人ID
        /// </summary>
        [DataMember]
        public string ProvideEmployeeID { get; set; }

        /// <summary>
        /// 兑换时间
        /// </summary>
        [DataMember]
        public string ProvideDateTime { get; set; }

        /// <summary>
        /// 添加人ID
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
        public RewardWin DeepClone()
        {
            // This is a typed wrapper over the inherited DeepClone. RewardDesign and RewardPrize
            // are DataMembers, so they belong to the copied graph. They are not shared references
            // with the source.
            return DeepClone(this);
        }

        #endregion
    }
}
