using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 货物包装类型表
    /// </summary>
    [Serializable]
    [DataContract]
    public class CargoPackage : ModelBase<CargoPackage>, IModel
    {
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// 层级（总部：M营运中心：P，单位：B）
        /// </summary>
        [DataMember]
        public string Grade { get; set; }
        /// <summary>
        /// 营运中心对象编码
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
        /// <summary>
        /// 单位对象编码
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 助记码
        /// </summary>
        [DataMember]
        public string HelpCode { get; set; }
        /// <summary>
        /// 是否已删除
        /// </summary>
        [DataMember]
        public bool IsDelete { get; set; }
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
        /// OldVersion has no DataMember attribute, so it is not sent with the record.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// Returns a CargoPackage copy made by the ModelBase helper.
        /// </summary>
        public CargoPackage DeepClone()
        {
            // Grade, CompanyID and BranchID are copied as they are; the copy does not check them
            // against each other.
            return DeepClone<CargoPackage>(this);
        }

    }
}
