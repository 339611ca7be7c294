using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace AlviNo.A1Common.Model {
	/// <summary>
	/// Password
	/// </summary>
	[Serializable]
	[DataContract]
	public class Password {

		/// <summary>
		/// Old
		/// </summary>
		[DataMember]
		public string Old { get; set; }
		/// <summary>
		/// New
		/// </summary>
		[DataMember]
		public string New { get; set; }
	}
}
