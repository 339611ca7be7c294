using System;
using System.Data;

namespace AlviNo.A1Common.Data {
	/// <summary>
	/// T_EmployeeMessageUnread[员工未读信息] 字段集合
	/// </summary>
	public static class DFEmployeeMessageUnread {
		/// <summary>
		/// Each property returns a new DBField. Content is VarChar(6000), far wider than any other
		/// text column here; since VarChar stores single-byte characters, text with many multi-byte
		/// characters may fit fewer than 6000 of them. IsSystemMessage is a single Char flag that
		/// sits beside SystemMessageID. The table has no Version column, unlike most tables here,
		/// and only AddDateTime records time.
		/// </summary>
		public static string TableName {
            get { return "T_EmployeeMessageUnread"; }
        }

		/// <summary>
        /// ID[编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField ID{ get { return new AlviNo.Data.DBField("ID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// MessageID[信息编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField MessageID{ get { return new AlviNo.Data.DBField("MessageID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// EmployeeID[员工编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField EmployeeID{ get { return new AlviNo.Data.DBField("EmployeeID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// OppositeEmployeeID[对方员工编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField OppositeEmployeeID{ get { return new AlviNo.Data.DBField("OppositeEmployeeID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// Content[内容] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField Content{ get { return new AlviNo.Data.DBField("Content", SqlDbType.VarChar, 6000); } }
		/// <summary>
        /// IsSystemMessage[是否系统提示] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField IsSystemMessage{ get { return new AlviNo.Data.DBField("IsSystemMessage", SqlDbType.Char, 1); } }
		/// <summary>
        /// SystemMessageID[系统信息编号] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField SystemMessageID{ get { return new AlviNo.Data.DBField("SystemMessageID", SqlDbType.VarChar, 32); } }
		/// <summary>
        /// AddDateTime[添加时间] <see cref="AlviNo.Data.DBField"/>
        /// </summary>
		public static AlviNo.Data.DBField AddDateTime{ get { return new AlviNo.Data.DBField("AddDateTime", SqlDbType.DateTime); } }		
    }
}
