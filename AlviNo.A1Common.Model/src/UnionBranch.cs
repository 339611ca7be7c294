using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 联盟单位表
    /// </summary>
    [DataContract]
    [Serializable]
    public class UnionBranch : ModelBase<UnionBranch>, IModel
    {
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// 联盟编码
        /// </summary>
        [DataMember]
        public string UnionID { get; set; }

        /// <summary>
        /// 所属营运中心编码
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }

        /// <summary>
        /// 所属单位编码
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }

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
        /// OldVersion has no DataMember attribute, so it is not sent across the service boundary.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// CompanyName and BranchName are DataMembers as well, so the copy and the wire form carry
        /// these names along with the IDs.
        /// </summary>
        public UnionBranch DeepClone()
        {
            return DeepClone<UnionBranch>(this);
        }

        /// <summary>
        /// 所属营运中心名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// 所属单位名称
        /// </summary>
        [DataMember]
        public string BranchName { get; set; }

    }
}
