using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace AlviNo.A1Common.Model {
	/// <summary>
	/// EmployeeOnlineLog
	/// </summary>
	[Serializable]
	[DataContract]
	public class EmployeeOnlineLog : ModelBase<EmployeeOnlineLog>, IModel {

		/// <summary>
		/// These display names accompany EmployeeID and LogoutMandatoryEmployeeID. They are data
		/// members, so they travel with the log entry rather than being looked up by the receiver.
		/// </summary>
		[DataMember]
		public string EmployeeName { get; set; }
		[DataMember]
		public string EmployeeRealName { get; set; }
		[DataMember]
		public string CompanyName { get; set; }
		[DataMember]
		public string BranchName { get; set; }
		[DataMember]
		public string LogoutMandatoryEmployeeName { get; set; }
		[DataMember]
		public string LogoutMandatoryEmployeeRealName { get; set; }
		/// <summary>
		/// ID
		/// </summary>
		[DataMember]
		public string ID { get; set; }
		/// <summary>
		/// OnlineID
		/// </summary>
		[DataMember]
		public string OnlineID { get; set; }
		/// <summary>
		/// EmployeeID
		/// </summary>
		[DataMember]
		public string EmployeeID { get; set; }
		/// <summary>
		/// EmployeeGrade
		/// </summary>
		[DataMember]
		public string EmployeeGrade { get; set; }
		/// <summary>
		/// CompanyID
		/// </summary>
		[DataMember]
		public string CompanyID { get; set; }
		/// <summary>
		/// BranchID
		/// </summary>
		[DataMember]
		public string BranchID { get; set; }
		/// <summary>
		/// IsClient
		/// </summary>
		[DataMember]
		public bool IsClient { get; set; }
		/// <summary>
		/// ClientID
		/// </summary>
		[DataMember]
		public string ClientID { get; set; }
		/// <summary>
		/// ClientVersion
		/// </summary>
		[DataMember]
		public int ClientVersion { get; set; }
		/// <summary>
		/// LoginName
		/// </summary>
		[DataMember]
		public string LoginName { get; set; }
		/// <summary>
		/// LoginDateTime
		/// </summary>
		[DataMember]
		public DateTime? LoginDateTime { get; set; }
		/// <summary>
		/// LoginIPAddress
		/// </summary>
		[DataMember]
		public string LoginIPAddress { get; set; }
		/// <summary>
		/// LoginHostIPAddress
		/// </summary>
		[DataMember]
		public string LoginHostIPAddress { get; set; }
		/// <summary>
		/// LoginHostMACAddress
		/// </summary>
		[DataMember]
		public string LoginHostMACAddress { get; set; }
		/// <summary>
		/// LoginHostName
		/// </summary>
		[DataMember]
		public string LoginHostName { get; set; }
		/// <summary>
		/// LoginHostUserName
		/// </summary>
		[DataMember]
		public string LoginHostUserName { get; set; }
		/// <summary>
		/// LoginClientAuthorizationID
		/// </summary>
		[DataMember]
		public string LoginClientAuthorizationID { get; set; }
		/// <summary>
		/// LoginMessage
		/// </summary>
		[DataMember]
		public string LoginMessage { get; set; }
		/// <summary>
		/// LastOperateDateTime
		/// </summary>
		[DataMember]
		public DateTime? LastOperateDateTime { get; set; }
		/// <summary>
		/// LastActiveDateTime
		/// </summary>
		[DataMember]
		public DateTime? LastActiveDateTime { get; set; }
		/// <summary>
		/// IsLogout
		/// </summary>
		[DataMember]
		public bool IsLogout { get; set; }
		/// <summary>
		/// LogoutType
		/// </summary>
		[DataMember]
		public string LogoutType { get; set; }
		/// <summary>
		/// LogoutDateTime
		/// </summary>
		[DataMember]
		public DateTime? LogoutDateTime { get; set; }
		/// <summary>
		/// LogoutMandatoryEmployeeID
		/// </summary>
		[DataMember]
		public string LogoutMandatoryEmployeeID { get; set; }
		/// <summary>
		/// LogoutMandatoryRemark
		/// </summary>
		[DataMember]
		public string LogoutMandatoryRemark { get; set; }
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
		public EmployeeOnlineLog DeepClone() {
			// Delegates to the generic copy in ModelBase<EmployeeOnlineLog>. OldVersion has no
			// DataMember attribute, so data contract serialization leaves it out; only Version is
			// exchanged.
			return DeepClone(this);
		}
	}
}
