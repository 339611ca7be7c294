using System.Data;

namespace AlviNo.A1Common.Data {
	/// <summary>
	/// T_VerificationOrderDetails[核销单明细] 字段集合
	/// </summary>
	public static class DFVerificationOrderDetails {
		/// <summary>
		/// Each property returns a new DBField. Every row links one VerificationOrderID to one
		/// JournalAccountID, both VarChar(32) like the IDs they refer to.
		/// </summary>
		public static string TableName {
            get { return "T_VerificationOrderDetails"; }
        }

		/// <summary>
        /// ID[编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ID{ get { return new AlviNo.Data.DBField("ID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// VerificationOrderID[核销单编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField VerificationOrderID{ get { return new AlviNo.Data.DBField("VerificationOrderID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// JournalAccountID[流水账编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField JournalAccountID{ get { return new AlviNo.Data.DBField("JournalAccountID", SqlDbType.VarChar, 32); } }		
    }
}
