using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 分区表
    /// </summary>
    [Serializable]
    [DataContract]
    public class Zone : ModelBase<Zone>, IModel
    {
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 营运中心编码
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
        /// <summary>
        /// 单位编码
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }
        /// <summary>
        /// 分区名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 助记码
        /// </summary>
        [DataMember]
        public string HelpCode { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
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
        /// OldVersion is not a DataMember, so it is lost when a Zone crosses the service boundary.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// Typed wrapper over the ModelBase deep copy; the copy returned is a Zone.
        /// </summary>
        public Zone DeepClone()
        {
            // ZoneRegionList is a DataMember, so the copy carries that list as well as the scalar
            // fields.
            return DeepClone<Zone>(this);
        }

        #region Relationship
        /// <summary>
        /// 省市区子表
        /// </summary>
        [DataMember]
        public List<ZoneRegion> ZoneRegionList { get; set; }
        #endregion
    }
}
