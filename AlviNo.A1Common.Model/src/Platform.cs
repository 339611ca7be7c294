using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace AlviNo.A1Common.Model {
	/// <summary>
	/// Platform
	/// </summary>
	[Serializable]
	[DataContract]
	public class Platform : ModelBase<Platform>, IModel {

		/// <summary>
		/// The full partner object travels with the platform, alongside BusinessPartnerID. Both
		/// should refer to the same partner when filled in.
		/// </summary>
		[DataMember]
		public BusinessPartner BusinessPartner { get; set; }
		/// <summary>
		/// RegionName
		/// </summary>
		[DataMember]
		public string RegionName { get; set; }
		/// <summary>
		/// RegionFullName
		/// </summary>
		[DataMember]
		public string RegionFullName { get; set; }
		/// <summary>
		/// ID
		/// </summary>
		[DataMember]
		public string ID { get; set; }
		/// <summary>
		/// BusinessPartnerID
		/// </summary>
		[DataMember]
		public string BusinessPartnerID { get; set; }
		/// <summary>
		/// Name
		/// </summary>
		[DataMember]
		public string Name { get; set; }
		/// <summary>
		/// HelpCode
		/// </summary>
		[DataMember]
		public string HelpCode { get; set; }
		/// <summary>
		/// Linkman
		/// </summary>
		[DataMember]
		public string Linkman { get; set; }
		/// <summary>
		/// Tel
		/// </summary>
		[DataMember]
		public string Tel { get; set; }
		/// <summary>
		/// Fax
		/// </summary>
		[DataMember]
		public string Fax { get; set; }
		/// <summary>
		/// RegionID
		/// </summary>
		[DataMember]
		public string RegionID { get; set; }
		/// <summary>
		/// Street
		/// </summary>
		[DataMember]
		public string Street { get; set; }
		/// <summary>
		/// BankName
		/// </summary>
		[DataMember]
		public string BankName { get; set; }
		/// <summary>
		/// BankBranch
		/// </summary>
		[DataMember]
		public string BankBranch { get; set; }
		/// <summary>
		/// BankAccount
		/// </summary>
		[DataMember]
		public string BankAccount { get; set; }
		/// <summary>
		/// BankUserName
		/// </summary>
		[DataMember]
		public string BankUserName { get; set; }
		/// <summary>
		/// Remark
		/// </summary>
		[DataMember]
		public string Remark { get; set; }
		/// <summary>
		/// Status
		/// </summary>
		[DataMember]
		public string Status { get; set; }
		/// <summary>
		/// StatusRemark
		/// </summary>
		[DataMember]
		public string StatusRemark { get; set; }
		/// <summary>
		/// AddEmployeeID
		/// </summary>
		[DataMember]
		public string AddEmployeeID { get; set; }
		/// <summary>
		/// AddDateTime
		/// </summary>
		[DataMember]
		public DateTime? AddDateTime { get; set; }
		/// <summary>
		/// Version
		/// </summary>
		[DataMember]
		public int Version { get; set; }

        /// <summary>
        /// 原版本号
        /// </summary>
        public int OldVersion { get; set; }

		/// <summary>
		/// 深度拷贝
		/// </summary>
		/// <returns></returns>
		public Platform DeepClone() {
			// Delegates to the generic copy in ModelBase<Platform>. The nested BusinessPartner is
			// part of what gets copied.
			return DeepClone(this);
		}
	}
}
