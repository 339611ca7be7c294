using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace AlviNo.A1Common.Model
{
    /// <summary>
    /// 收货人表
    /// </summary>
    [Serializable]
    [DataContract]
    public class Receiver : ModelBase<Receiver>, IModel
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
        /// 单位编码（Code前缀）
        /// </summary>
        [DataMember]
        public string BranchID { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [DataMember]
        public string Code { get; set; }
        /// <summary>
        /// 所属寄件人编码（如寄件人是个人）
        /// </summary>
        [DataMember]
        public string SenderCode { get; set; }
        /// <summary>
        /// 公司
        /// </summary>
        [DataMember]
        public string Company { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        public string Linkman { get; set; }
        /// <summary>
        /// 收货人姓名
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 助记码
        /// </summary>
        [DataMember]
        public string HelpCode { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        [DataMember]
        public string Tel { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        [DataMember]
        public string Mobile { get; set; }
        /// <summary>
        /// 所属区域
        /// </summary>
        [DataMember]
        public string RegionID { get; set; }
        /// <summary>
        /// 具体地址
        /// </summary>
        [DataMember]
        public string Street { get; set; }
        /// <summary>
        /// 是否删除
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
        /// OldVersion has no DataMember attribute, so it is not sent across the service boundary.
        /// </summary>
        public int OldVersion { get; set; }

        /// <summary>
        /// Returns a Receiver copy; RegionName and RegionFullName are DataMembers and are copied
        /// too.
        /// </summary>
        public Receiver DeepClone()
        {
            return DeepClone<Receiver>(this);
        }

        /// <summary>
        /// 区域名
        /// </summary>
        [DataMember]
        public string RegionName { get; set; }

        /// <summary>
        /// 区域全名
        /// </summary>
        [DataMember]
        public string RegionFullName { get; set; }

        /// <summary>
        /// 电话(电话加手机)
        /// </summary>
        public string Phone
        {
            // Phone and Address are read-only and have no DataMember attribute, so they are not
            // serialised; the receiving side works them out again from the stored fields.
            get
            {
                // With no Tel, Mobile is returned as it is, even if it is null or empty too.
                if (string.IsNullOrEmpty(Tel)) return Mobile;
                if (string.IsNullOrEmpty(Mobile)) return Tel;

                // Both present: Tel "0571-1234" and Mobile "13800000000" give
                // "0571-1234;13800000000".
                return string.Format("{0};{1}", Tel, Mobile);
            }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            // Built from RegionFullName, not RegionName.
            get
            {
                // If both parts are empty, Street is returned as it is, so the result may be null.
                if (string.IsNullOrEmpty(RegionFullName)) return Street;
                if (string.IsNullOrEmpty(Street)) return RegionFullName;

                // Both present, joined by one space: "Zhejiang Hangzhou" and "No. 1 Road" give
                // "Zhejiang Hangzhou No. 1 Road".
                return string.Format("{0} {1}", RegionFullName, Street);
            }
        }
    }
}
