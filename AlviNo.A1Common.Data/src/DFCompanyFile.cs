using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// 表名:T_CompanyFile (T_CompanyFile)	
	/// 说明:T_CompanyFile
	/// </summary>
	public static class DFCompanyFile
	{
		#region Table Name
		/// <summary>
		/// Table Name:T_CompanyFile
		/// </summary>
		public static string TableName
		{
			get
			{
				// This string is the table name used in queries.
				return "T_CompanyFile";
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
		
		#region FileID
		/// <summary>
		/// Field Name:FileID
		/// </summary>
		public static DBField FileID
		{
			get
			{
				return new DBField("FileID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region FileDirectory
		/// <summary>
		/// Field Name:FileDirectory
		/// </summary>
		public static DBField FileDirectory
		{
			get
			{
				// FileDirectory allows 128 characters, but FileName allows only 32. Longer names
				// will not fit.
				return new DBField("FileDirectory" , SqlDbType.VarChar, 128);
			}
		}
		#endregion
		
		#region FileName
		/// <summary>
		/// Field Name:FileName
		/// </summary>
		public static DBField FileName
		{
			get
			{
				return new DBField("FileName" , SqlDbType.VarChar, 32);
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
				// Remark allows 256 characters.
				return new DBField("Remark" , SqlDbType.VarChar, 256);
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
		
		#region ModifyEmployeeID
		/// <summary>
		/// Field Name:ModifyEmployeeID
		/// </summary>
		public static DBField ModifyEmployeeID
		{
			get
			{
				// The Modify fields follow the same pattern as the Add fields, with an ID of 32
				// characters and a DateTime.
				return new DBField("ModifyEmployeeID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region ModifyDateTime
		/// <summary>
		/// Field Name:ModifyDateTime
		/// </summary>
		public static DBField ModifyDateTime
		{
			get
			{
				return new DBField("ModifyDateTime" , SqlDbType.DateTime);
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
