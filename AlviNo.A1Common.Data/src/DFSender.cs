/*
 * Describes the T_Sender table's columns as DBField values. TableName returns a fixed string, and
 * each getter builds a new DBField from a column name, SqlDbType and size, so no state is shared
 * between calls.
 */
using System;
using AlviNo.Data;
using System.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFSender
    {
		public static string TableName
		{
			get
			{
				return "T_Sender";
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
		public static DBField BranchID
		{
			get
			{
				return new DBField("BranchID", SqlDbType.VarChar, 32);
			}
		}
		public static DBField Code
		{
			get
			{
				return new DBField("Code", SqlDbType.VarChar, 32);
			}
		}
		public static DBField Company
		{
			get
			{
				// Company has a length of 32, while Name and HelpCode allow 64.
				return new DBField("Company", SqlDbType.VarChar, 32);
			}
		}
		public static DBField Linkman
		{
			get
			{
				return new DBField("Linkman", SqlDbType.VarChar, 32);
			}
		}
		public static DBField Name
		{
			get
			{
				return new DBField("Name", SqlDbType.VarChar, 64);
			}
		}
		public static DBField HelpCode
		{
			get
			{
				return new DBField("HelpCode", SqlDbType.VarChar, 64);
			}
		}
		public static DBField Tel
		{
			get
			{
				// Tel and Mobile are separate VarChar columns of length 32.
				return new DBField("Tel", SqlDbType.VarChar, 32);
			}
		}
		public static DBField Mobile
		{
			get
			{
				return new DBField("Mobile", SqlDbType.VarChar, 32);
			}
		}
		public static DBField RegionID
		{
			get
			{
				// The location is split into RegionID, an identifier of length 32, and Street,
				// text of up to 64.
				return new DBField("RegionID", SqlDbType.VarChar, 32);
			}
		}
		public static DBField Street
		{
			get
			{
				return new DBField("Street", SqlDbType.VarChar, 64);
			}
		}
		public static DBField IsDelete
		{
			get
			{
				// IsDelete is a one-character Char column. This class sets no values for it.
				return new DBField("IsDelete", SqlDbType.Char, 1);
			}
		}
		public static DBField AddEmployeeID
		{
			get
			{
				return new DBField("AddEmployeeID", SqlDbType.VarChar, 32);
			}
		}
		public static DBField AddDateTime
		{
			get
			{
				return new DBField("AddDateTime", SqlDbType.DateTime);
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
