/*
 * Describes the T_LoginPasswordErrorLog table to the AlviNo.Data layer. TableName gives the
 * table's name, and each static property returns a DBField that pairs a column name with its
 * SqlDbType and size, which callers use when they build statements or parameters. No state is
 * shared: every getter constructs a new DBField on each read, so changing one returned object does
 * not affect later reads. The sizes here are the column limits for values written through these
 * fields.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// 表名:T_LoginPasswordErrorLog (T_LoginPasswordErrorLog)	
	/// 说明:T_LoginPasswordErrorLog
	/// </summary>
	public static class DFLoginPasswordErrorLog
	{
		#region Table Name
		/// <summary>
		/// Table Name:T_LoginPasswordErrorLog
		/// </summary>
		public static string TableName
		{
			get
			{
				// Statements built from this string address this exact table name, and renaming
				// the class does not rename the table.
				return "T_LoginPasswordErrorLog";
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
				// A VarChar of size 32 holds at most 32 single-byte characters, so longer key
				// values will not fit the column.
				return new DBField("ID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region EmployeeID
		/// <summary>
		/// Field Name:EmployeeID
		/// </summary>
		public static DBField EmployeeID
		{
			get
			{
				return new DBField("EmployeeID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region EmployeeGrade
		/// <summary>
		/// Field Name:EmployeeGrade
		/// </summary>
		public static DBField EmployeeGrade
		{
			get
			{
				return new DBField("EmployeeGrade" , SqlDbType.VarChar, 32);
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
		
		#region IsClient
		/// <summary>
		/// Field Name:IsClient
		/// </summary>
		public static DBField IsClient
		{
			get
			{
				// A Char of length 1 holds a single-character flag; which characters mean yes or
				// no is decided by the code that reads and writes the column.
				return new DBField("IsClient" , SqlDbType.Char, 1);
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
				// An Int of size 4 is a 32-bit integer, so stored values range from -2147483648 to
				// 2147483647.
				return new DBField("ClientVersion" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#region LoginDateTime
		/// <summary>
		/// Field Name:LoginDateTime
		/// </summary>
		public static DBField LoginDateTime
		{
			get
			{
				// DateTime takes no size argument, so this calls the DBField overload that takes
				// only a name and a type.
				return new DBField("LoginDateTime" , SqlDbType.DateTime);
			}
		}
		#endregion
		
		#region LoginIPAddress
		/// <summary>
		/// Field Name:LoginIPAddress
		/// </summary>
		public static DBField LoginIPAddress
		{
			get
			{
				// 64 characters covers any textual IPv4 or IPv6 address, since the longest IPv6
				// text form is 45 characters.
				return new DBField("LoginIPAddress" , SqlDbType.VarChar, 64);
			}
		}
		#endregion
		
		#region LoginHostIPAddress
		/// <summary>
		/// Field Name:LoginHostIPAddress
		/// </summary>
		public static DBField LoginHostIPAddress
		{
			get
			{
				return new DBField("LoginHostIPAddress" , SqlDbType.VarChar, 64);
			}
		}
		#endregion
		
		#region LoginHostMACAddress
		/// <summary>
		/// Field Name:LoginHostMACAddress
		/// </summary>
		public static DBField LoginHostMACAddress
		{
			get
			{
				return new DBField("LoginHostMACAddress" , SqlDbType.VarChar, 64);
			}
		}
		#endregion
		
		#region LoginHostName
		/// <summary>
		/// Field Name:LoginHostName
		/// </summary>
		public static DBField LoginHostName
		{
			get
			{
				return new DBField("LoginHostName" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region LoginHostUserName
		/// <summary>
		/// Field Name:LoginHostUserName
		/// </summary>
		public static DBField LoginHostUserName
		{
			get
			{
				return new DBField("LoginHostUserName" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region LoginClientAuthorizationID
		/// <summary>
		/// Field Name:LoginClientAuthorizationID
		/// </summary>
		public static DBField LoginClientAuthorizationID
		{
			get
			{
				// The table ends with this column, so a new column means another property here
				// with the same name and type as in the database.
				return new DBField("LoginClientAuthorizationID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#endregion
	}
}
