/*
 * Data contract for a prize record that covers release, winning and collection. It records who
 * released the prize and when, the begin and end window, the winner and win time, the prize with
 * grade and worth, and who collected it and when. Status is a free string. The existing comment
 * lists its expected values, but nothing here enforces them.
 */
using System;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>【对应的表或视图】：WinAPrize
    ///          【功能】：WinAPrize的数据Model类</summary>
    [Serializable, DataContract]
    public class WinAPrize : ModelBase<WinAPrize>, IModel
    {
        /// <summary>发布员工姓名</summary>
        [DataMember]
        public string ReceiveOperatorName { get; set; }

        /// <summary>领奖员工姓名</summary>
        [DataMember]
        public string AwardPeopleName { get; set; }

        /// <summary>
        /// The winner's real name, phone numbers, branch and company are separate strings beside
        /// WinAPrizePeople; nothing here keeps them in step with it.
        /// </summary>
        [DataMember]
        public string WinAPrizePeopleRealName { get; set; }

        [DataMember]
        public string WinAPrizePeopleTel { get; set; }
        [DataMember]
        public string WinAPrizePeopleMobile { get; set; }
        [DataMember]
        public string WinAPrizePeopleBranchName { get; set; }
        [DataMember]
        public string WinAPrizePeopleCompanyName { get; set; }

        /// <summary>标识</summary>
        [DataMember]
        public string ID { set; get; }

        /// <summary>发布人</summary>
        [DataMember]
        public string ReleasePeople { set; get; }

        /// <summary>发布时间</summary>
        [DataMember]
        public DateTime? ReleaseTime { set; get; }

        /// <summary>开始时间</summary>
        [DataMember]
        public DateTime? BeginTime { set; get; }

        /// <summary>结束时间</summary>
        [DataMember]
        public DateTime? EndTime { set; get; }

        /// <summary>中奖员工</summary>
        [DataMember]
        public string WinAPrizePeople { set; get; }

        /// <summary>中奖时间</summary>
        [DataMember]
        public DateTime? WinAPrizeTime { set; get; }

        /// <summary>奖品</summary>
        [DataMember]
        public string Prize { set; get; }

        /// <summary>奖品备注</summary>
        [DataMember]
        public string PrizeRemark { set; get; }

        /// <summary>领奖人</summary>
        [DataMember]
        public string AwardPeople { set; get; }

        /// <summary>领奖时间</summary>
        [DataMember]
        public DateTime? AwardTime { set; get; }

        /// <summary>领奖备注</summary>
        [DataMember]
        public string AwardRemark { set; get; }

        /// <summary>状态  '已经添加'   '已经发布'  '已经中奖'  '已经领取'</summary>
        [DataMember]
        public string Status { set; get; }

        /// <summary>奖品操作员可以增加奖品、领取奖品等操作</summary>
        [DataMember]
        public string PrizeAction { set; get; }


        /// <summary>关联表标识</summary>
        [DataMember]
        public string LinkID { set; get; }

        /// <summary>
        /// Version is serialized; OldVersion further down has no DataMember attribute and is not.
        /// </summary>
        [DataMember]
        public int Version { set; get; }

        /// <summary>中奖品等级</summary>
        [DataMember]
        public string Grade { set; get; }

        /// <summary>奖品价值</summary>
        [DataMember]
        public decimal Worth { set; get; }

        public int OldVersion { set; get; }

        /// <summary>
        /// Returns whatever the ModelBase&lt;WinAPrize&gt; DeepClone overload produces for this
        /// instance.
        /// </summary>
        public WinAPrize DeepClone()
        {
            return DeepClone(this);
        }
    }
}
