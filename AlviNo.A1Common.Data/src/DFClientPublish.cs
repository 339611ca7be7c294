using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// 表名:T_ClientPublish (T_ClientPublish)	
	/// 说明:T_ClientPublish
	/// </summary>
	public static class DFClientPublish
	{
		#region Table Name
		/// <summary>
		/// Table Name:T_ClientPublish
		/// </summary>
		public static string TableName
		{
			get
			{
				// This string is the table name used in queries.
				return "T_ClientPublish";
			}
		}
		#endregion

		#region Table Fields

		#region ID
		/// <summary>
		/// Field Name:ID
		/// </summary>
		public static DBField ID
		{
			get
			{
				return new DBField("ID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region ClientID
		/// <summary>
		/// Field Name:ClientID
		/// </summary>
		public static DBField ClientID
		{
			get
			{
				return new DBField("ClientID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region ClientVersion
		/// <summary>
		/// Field Name:ClientVersion
		/// </summary>
		public static DBField ClientVersion
		{
			get
			{
				return new DBField("ClientVersion" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#region MajorVersion
		/// <summary>
		/// Field Name:MajorVersion
		/// </summary>
		public static DBField MajorVersion
		{
			get
			{
				// The four Int parts Major, Minor, Inner and Revise are stored beside the single
				// ClientVersion Int.
				return new DBField("MajorVersion" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#region MinorVersion
		/// <summary>
		/// Field Name:MinorVersion
		/// </summary>
		public static DBField MinorVersion
		{
			get
			{
				return new DBField("MinorVersion" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#region InnerVersion
		/// <summary>
		/// Field Name:InnerVersion
		/// </summary>
		public static DBField InnerVersion
		{
			get
			{
				return new DBField("InnerVersion" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#region ReviseVersion
		/// <summary>
		/// Field Name:ReviseVersion
		/// </summary>
		public static DBField ReviseVersion
		{
			get
			{
				return new DBField("ReviseVersion" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#region PublishDate
		/// <summary>
		/// Field Name:PublishDate
		/// </summary>
		public static DBField PublishDate
		{
			get
			{
				// PublishDate is a Date, not a DateTime, so only the day is kept. The 3 matches
				// the storage width of a date in bytes.
				return new DBField("PublishDate" , SqlDbType.Date , 3);
			}
		}
		#endregion
		
		#region Description
		/// <summary>
		/// Field Name:Description
		/// </summary>
		public static DBField Description
		{
			get
			{
				// Description allows 5000 characters.
				return new DBField("Description" , SqlDbType.VarChar, 5000);
			}
		}
		#endregion
		
		#region IsVisible
		/// <summary>
		/// Field Name:IsVisible
		/// </summary>
		public static DBField IsVisible
		{
			get
			{
				// IsVisible is a one-character flag.
				return new DBField("IsVisible" , SqlDbType.Char, 1);
			}
		}
		#endregion
		
		#region AddEmployeeID
		/// <summary>
		/// Field Name:AddEmployeeID
		/// </summary>
		public static DBField AddEmployeeID
		{
			get
			{
				return new DBField("AddEmployeeID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region AddDateTime
		/// <summary>
		/// Field Name:AddDateTime
		/// </summary>
		public static DBField AddDateTime
		{
			get
			{
				return new DBField("AddDateTime" , SqlDbType.DateTime);
			}
		}
		#endregion
		
		#region Version
		/// <summary>
		/// Field Name:Version
		/// </summary>
		public static DBField Version
		{
			get
			{
				return new DBField("Version" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#endregion
	}
}
