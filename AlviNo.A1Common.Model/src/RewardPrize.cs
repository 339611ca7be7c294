using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 奖项表
    /// </summary>
    [Serializable]
    [DataContract]
    public class RewardPrize : ModelBase<RewardPrize>, IModel
    {
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// Guid
        /// </summary>
        [DataMember]
        public string DesignID { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        [DataMember]
        public int Sequence { get; set; }
        /// <summary>
        /// 奖项
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 权重
        /// </summary>
        [DataMember]
        public int Weight { get; set; }
        /// <summary>
        /// 该奖项共有奖品数
        /// </summary>
        [DataMember]
        public int Piece { get; set; }
        /// <summary>
        /// 该奖项共中奖数
        /// </summary>
        [DataMember]
        public int WinPiece { get; set; }
        /// <summary>
        /// 添加人
        /// </summary>
        [DataMember]
        public string AddEmployeeID { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        [DataMember]
        public DateTime? AddDateTime { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// OldVersion has no DataMember attribute, so only Version crosses the service boundary.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// Typed copy through ModelBase; Piece and WinPiece are copied as stored, and nothing here
        /// checks WinPiece against Piece.
        /// </summary>
        public RewardPrize DeepClone()
        {
            return DeepClone<RewardPrize>(this);
        }


    }
}
