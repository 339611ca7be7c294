using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// 表名:T_Platform (T_Platform)	
	/// 说明:T_Platform
	/// </summary>
	public static class DFPlatform
	{
		#region Table Name
		/// <summary>
		/// Table Name:T_Platform
		/// </summary>
		public static string TableName
		{
			get
			{
				// The string must match the table name in the database exactly, because callers
				// build query text from it.
				return "T_Platform";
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
				// A new DBField is built on every read, so one caller cannot change the field that
				// another caller gets. The size of 32 limits IDs to 32 characters.
				return new DBField("ID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region BusinessPartnerID
		/// <summary>
		/// Field Name:BusinessPartnerID
		/// </summary>
		public static DBField BusinessPartnerID
		{
			get
			{
				// This has the same type and size as ID, so a platform ID value fits this column
				// unchanged.
				return new DBField("BusinessPartnerID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region Name
		/// <summary>
		/// Field Name:Name
		/// </summary>
		public static DBField Name
		{
			get
			{
				return new DBField("Name" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region HelpCode
		/// <summary>
		/// Field Name:HelpCode
		/// </summary>
		public static DBField HelpCode
		{
			get
			{
				return new DBField("HelpCode" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region Linkman
		/// <summary>
		/// Field Name:Linkman
		/// </summary>
		public static DBField Linkman
		{
			get
			{
				return new DBField("Linkman" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region Tel
		/// <summary>
		/// Field Name:Tel
		/// </summary>
		public static DBField Tel
		{
			get
			{
				// Tel and Street allow 64 characters, while the other text fields here allow 32.
				// Keep the size the same as the column, or longer values will not fit.
				return new DBField("Tel" , SqlDbType.VarChar, 64);
			}
		}
		#endregion
		
		#region Fax
		/// <summary>
		/// Field Name:Fax
		/// </summary>
		public static DBField Fax
		{
			get
			{
				return new DBField("Fax" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region RegionID
		/// <summary>
		/// Field Name:RegionID
		/// </summary>
		public static DBField RegionID
		{
			get
			{
				return new DBField("RegionID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region Street
		/// <summary>
		/// Field Name:Street
		/// </summary>
		public static DBField Street
		{
			get
			{
				return new DBField("Street" , SqlDbType.VarChar, 64);
			}
		}
		#endregion
		
		#region BankName
		/// <summary>
		/// Field Name:BankName
		/// </summary>
		public static DBField BankName
		{
			get
			{
				return new DBField("BankName" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region BankBranch
		/// <summary>
		/// Field Name:BankBranch
		/// </summary>
		public static DBField BankBranch
		{
			get
			{
				return new DBField("BankBranch" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region BankAccount
		/// <summary>
		/// Field Name:BankAccount
		/// </summary>
		public static DBField BankAccount
		{
			get
			{
				return new DBField("BankAccount" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region BankUserName
		/// <summary>
		/// Field Name:BankUserName
		/// </summary>
		public static DBField BankUserName
		{
			get
			{
				return new DBField("BankUserName" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region Remark
		/// <summary>
		/// Field Name:Remark
		/// </summary>
		public static DBField Remark
		{
			get
			{
				// Remark and StatusRemark allow 256 characters.
				return new DBField("Remark" , SqlDbType.VarChar, 256);
			}
		}
		#endregion
		
		#region Status
		/// <summary>
		/// Field Name:Status
		/// </summary>
		public static DBField Status
		{
			get
			{
				return new DBField("Status" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region StatusRemark
		/// <summary>
		/// Field Name:StatusRemark
		/// </summary>
		public static DBField StatusRemark
		{
			get
			{
				return new DBField("StatusRemark" , SqlDbType.VarChar, 256);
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
				// No size is given for DateTime, because its storage width is fixed.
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
				// Version is a 4-byte Int.
				return new DBField("Version" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#endregion
	}
}
