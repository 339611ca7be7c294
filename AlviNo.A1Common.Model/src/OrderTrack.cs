using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace AlviNo.A1Common.Model {
	/// <summary>
	/// OrderTrack
	/// </summary>
	[Serializable]
	[DataContract]
	public class OrderTrack : ModelBase<OrderTrack>, IModel {

		/// <summary>
		/// These names are carried for display next to the matching ID properties below. They are
		/// sent over the wire but are not the keys.
		/// </summary>
		[DataMember]
		public string EmployeeName { get; set; }
		[DataMember]
		public string AddEmployeeName { get; set; }
		[DataMember]
		public string BranchName { get; set; }
		[DataMember]
		public string VehicleName { get; set; }
		/// <summary>
		/// A nested record of the same type, filled alongside RefOrderTrackID. The object graph can
		/// therefore be several levels deep when serialized or copied.
		/// </summary>
		[DataMember]
		public OrderTrack RefOrderTrack { get; set; }
		/// <summary>
		/// ID
		/// </summary>
		[DataMember]
		public string ID { get; set; }
		/// <summary>
		/// Category
		/// </summary>
		[DataMember]
		public string Category { get; set; }
		/// <summary>
		/// RefOrderTrackID
		/// </summary>
		[DataMember]
		public string RefOrderTrackID { get; set; }
		/// <summary>
		/// NewOrderTrackID
		/// </summary>
		[DataMember]
		public string NewOrderTrackID { get; set; }
		/// <summary>
		/// OrderID
		/// </summary>
		[DataMember]
		public string OrderID { get; set; }
		/// <summary>
		/// OccurDateTime
		/// </summary>
		[DataMember]
		public DateTime? OccurDateTime { get; set; }
		/// <summary>
		/// InternalDescription
		/// </summary>
		[DataMember]
		public string InternalDescription { get; set; }
		/// <summary>
		/// IsExternalQuery
		/// </summary>
		[DataMember]
		public bool IsExternalQuery { get; set; }
		/// <summary>
		/// ExternalDescription
		/// </summary>
		[DataMember]
		public string ExternalDescription { get; set; }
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
		/// TaskID
		/// </summary>
		[DataMember]
		public string TaskID { get; set; }
		/// <summary>
		/// TripID
		/// </summary>
		[DataMember]
		public string TripID { get; set; }
		/// <summary>
		/// VehicleID
		/// </summary>
		[DataMember]
		public string VehicleID { get; set; }
		/// <summary>
		/// TrailerID
		/// </summary>
		[DataMember]
		public string TrailerID { get; set; }
		/// <summary>
		/// EmployeeID
		/// </summary>
		[DataMember]
		public string EmployeeID { get; set; }
		/// <summary>
		/// ResponsibleEmployeeID
		/// </summary>
		[DataMember]
		public string ResponsibleEmployeeID { get; set; }
		/// <summary>
		/// IsCustomerCause
		/// </summary>
		[DataMember]
		public bool IsCustomerCause { get; set; }
		/// <summary>
		/// IsManual
		/// </summary>
		[DataMember]
		public bool IsManual { get; set; }
		/// <summary>
		/// IsDelete
		/// </summary>
		[DataMember]
		public bool IsDelete { get; set; }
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
		public OrderTrack DeepClone() {
			// Delegates to the generic copy in ModelBase<OrderTrack>. A filled RefOrderTrack is
			// copied as part of the graph.
			return DeepClone(this);
		}
	}
}
