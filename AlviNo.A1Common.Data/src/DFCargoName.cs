/*
 * Describes the T_CargoName table's columns as DBField values, one getter per column. Each getter
 * returns a new DBField built from the column's name, SqlDbType and size, and no state is kept
 * between calls.
 */
using System;
using AlviNo.Data;
using System.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFCargoName
    {
		public static string TableName
		{
			get
			{
				// Literal table name that goes with the column descriptors below.
				return "T_CargoName";
			}
		}

		public static DBField ID
		{
			get
			{
				return new DBField("ID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>等级</summary>
		public static DBField Grade
		{
			get
			{
				return new DBField("Grade", SqlDbType.VarChar, 32);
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
		public static DBField Name
		{
			get
			{
				return new DBField("Name", SqlDbType.VarChar, 32);
			}
		}
		public static DBField HelpCode
		{
			get
			{
				// HelpCode has the same length, 32, as Name.
				return new DBField("HelpCode", SqlDbType.VarChar, 32);
			}
		}
		public static DBField IsDelete
		{
			get
			{
				// IsDelete is a one-character Char column. This class sets no allowed values for
				// it.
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
				// AddDateTime passes no size, as every DateTime field does here.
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
