/*
 * Describes the T_EmployeeNoteCategory table as DBField values. TableName gives the table, and
 * each getter returns a new DBField built from a column's name, SqlDbType and size.
 */
using System;
using AlviNo.Data;
using System.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFEmployeeNoteCategory
    {
		public static string TableName
		{
			get
			{
				return "T_EmployeeNoteCategory";
			}
		}

		public static DBField ID
		{
			get
			{
				return new DBField("ID", SqlDbType.VarChar, 32);
			}
		}
		public static DBField CompanyID
		{
			get
			{
				return new DBField("CompanyID", SqlDbType.VarChar, 32);
			}
		}
		public static DBField EmployeeID
		{
			get
			{
				// EmployeeID sits beside CompanyID, and both have a length of 32.
				return new DBField("EmployeeID", SqlDbType.VarChar, 32);
			}
		}
		public static DBField Name
		{
			get
			{
				return new DBField("Name", SqlDbType.VarChar, 32);
			}
		}
		public static DBField IsDefault
		{
			get
			{
				// IsDefault and IsDelete are one-character Char columns. This class sets no values
				// for them.
				return new DBField("IsDefault", SqlDbType.Char, 1);
			}
		}
		public static DBField IsDelete
		{
			get
			{
				return new DBField("IsDelete", SqlDbType.Char, 1);
			}
		}
		public static DBField AddDateTime
		{
			get
			{
				// AddDateTime, ModifyDateTime and DeleteDateTime are three separate DateTime
				// columns, none of them given a size.
				return new DBField("AddDateTime", SqlDbType.DateTime);
			}
		}
		public static DBField ModifyDateTime
		{
			get
			{
				return new DBField("ModifyDateTime", SqlDbType.DateTime);
			}
		}
		public static DBField DeleteDateTime
		{
			get
			{
				return new DBField("DeleteDateTime", SqlDbType.DateTime);
			}
		}
		public static DBField Version
		{
			get
			{
				return new DBField("Version", SqlDbType.Int, 4);
			}
		}

    }
}
