using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 不中奖实体
    /// </summary>
    [DataContract]
    [Serializable]
    public class NotWinning : ModelBase<NotWinning>, IModel
    {
        /// <summary>
        /// 接受人
        /// </summary>
        [DataMember]
        public string ReceiveOperatorName { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 发布人
        /// </summary>
        [DataMember]
        public string ReleasePeople { get; set; }
        /// <summary>
        /// 发布时间
        /// </summary>
        [DataMember]
        public DateTime? ReleaseTime { get; set; }
        /// <summary>
        /// 奖品
        /// </summary>
        [DataMember]
        public string Prize { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public DateTime? BeginTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 奖品领取行动
        /// </summary>
        [DataMember]
        public string PrizeAction { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        [DataMember]
        public string Grade { get; set; }
        /// <summary>
        /// 所属单位ID
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version { get; set; }
        /// <summary>
        /// 货物总价值：一次性奖励金额
        /// </summary>
        [DataMember]
        public decimal Worth { get; set; }

        /// <summary>
        /// OldVersion has no DataMember attribute, so the data contract serializer never sends it;
        /// it keeps its default on the receiving side.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// Returns an independent copy through the ModelBase helper, so edits to the copy do not
        /// reach this instance.
        /// </summary>
        public NotWinning DeepClone()
        {
            // The type argument must be this class so the helper returns a NotWinning rather than
            // a base type.
            return DeepClone<NotWinning>(this);
        }

    }
}
