using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// 表名:T_SystemMessage (T_SystemMessage)	
	/// 说明:T_SystemMessage
	/// </summary>
	public static class DFSystemMessage
	{
		#region Table Name
		/// <summary>
		/// Table Name:T_SystemMessage
		/// </summary>
		public static string TableName
		{
			get
			{
				// This string is the table name used in queries.
				return "T_SystemMessage";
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
		
		#region Grade
		/// <summary>
		/// Field Name:Grade
		/// </summary>
		public static DBField Grade
		{
			get
			{
				return new DBField("Grade" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region CompanyID
		/// <summary>
		/// Field Name:CompanyID
		/// </summary>
		public static DBField CompanyID
		{
			get
			{
				return new DBField("CompanyID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region BranchID
		/// <summary>
		/// Field Name:BranchID
		/// </summary>
		public static DBField BranchID
		{
			get
			{
				return new DBField("BranchID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region TeamID
		/// <summary>
		/// Field Name:TeamID
		/// </summary>
		public static DBField TeamID
		{
			get
			{
				// CompanyID, BranchID and TeamID are kept beside Grade as separate columns.
				return new DBField("TeamID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region Content
		/// <summary>
		/// Field Name:Content
		/// </summary>
		public static DBField Content
		{
			get
			{
				// Content allows 6000 characters, the largest size among these tables.
				return new DBField("Content" , SqlDbType.VarChar, 6000);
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
