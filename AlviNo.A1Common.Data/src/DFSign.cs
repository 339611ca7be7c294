/*
 * Describes the T_Sign table in the same way the order descriptors do. TableName returns the table
 * name, and each other property builds a new DBField from a column name, a SqlDbType and a size on
 * every read, so members can be read in any order and each caller gets its own object.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// DFSign 所有字段
	/// </summary>
	public static class DFSign
	{
		/// <summary>
		/// 表名
		/// </summary>
		public static string TableName
		{
			get
			{
				return "T_Sign";
			}
		}

		/// <summary>
		/// 字段名【ID】，类型【string】，数据库类型【Varchar(32)】，主键
		/// </summary>
		public static DBField ID
		{
			get
			{
				// ID has the same name and VarChar 32 shape as DFOrder.ID. The constructor
				// receives no table name, so only the owning class tells the two apart.
				return new DBField("ID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【CompanyID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField CompanyID
		{
			get
			{
				return new DBField("CompanyID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【BranchID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField BranchID
		{
			get
			{
				return new DBField("BranchID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【Code】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField Code
		{
			get
			{
				return new DBField("Code", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignPerson】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SignPerson
		{
			get
			{
				return new DBField("SignPerson", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【HelpCode】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField HelpCode
		{
			get
			{
				return new DBField("HelpCode", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignPersonIDNumber】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SignPersonIDNumber
		{
			get
			{
				// This column is declared VarChar 32 here, while DFOrder's SignPersonIDNumber
				// declares 18 for the same column name.
				return new DBField("SignPersonIDNumber", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignPersonTel】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SignPersonTel
		{
			get
			{
				return new DBField("SignPersonTel", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【SignPersonMobile】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField SignPersonMobile
		{
			get
			{
				return new DBField("SignPersonMobile", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【AddEmployeeID】，类型【string】，数据库类型【Varchar(32)】，允许null
		/// </summary>
		public static DBField AddEmployeeID
		{
			get
			{
				return new DBField("AddEmployeeID", SqlDbType.VarChar, 32);
			}
		}

		/// <summary>
		/// 字段名【AddDateTime】，类型【DateTime】，数据库类型【Date(3)】，允许null
		/// </summary>
		public static DBField AddDateTime
		{
			get
			{
				// Although the name and doc type say DateTime, this passes SqlDbType.Date with 3,
				// the byte width of a SQL Server date. Only the calendar date is described, not
				// the time of day.
				return new DBField("AddDateTime", SqlDbType.Date, 3);
			}
		}

		/// <summary>
		/// 字段名【Version】，类型【int】，数据库类型【Int】，允许null
		/// </summary>
		public static DBField Version
		{
			get
			{
				return new DBField("Version", SqlDbType.Int, 4);
			}
		}

	}
}
