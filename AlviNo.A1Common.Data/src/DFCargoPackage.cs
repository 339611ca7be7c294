/*
 * Describes the columns of the T_CargoPackage table as static DBField descriptors paired with its
 * table name. Every getter returns a new DBField on each read, so callers share no state and need
 * no call order.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFCargoPackage
    {
        #region DataField

        public static string TableName
        {
            get { return "T_CargoPackage"; }
        }

        public static DBField ID
        {
            get { return new DBField("ID", SqlDbType.VarChar, 32); }
        }

        public static DBField Grade
        {
            get { return new DBField("Grade", SqlDbType.VarChar, 32); }
        }

        public static DBField CompanyID
        {
            get { return new DBField("CompanyID", SqlDbType.VarChar, 32); }
        }

        public static DBField BranchID
        {
            get { return new DBField("BranchID", SqlDbType.VarChar, 32); }
        }

        public static DBField Name
        {
            get { return new DBField("Name", SqlDbType.VarChar, 32); }
        }

        public static DBField HelpCode
        {
            get { return new DBField("HelpCode", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// IsDelete is a fixed one-character column, so it holds exactly one character; nothing
        /// here limits which characters are allowed.
        /// </summary>
        public static DBField IsDelete
        {
            get { return new DBField("IsDelete", SqlDbType.Char, 1); }
        }

        public static DBField AddEmployeeID
        {
            get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); }
        }

        public static DBField AddDateTime
        {
            get { return new DBField("AddDateTime", SqlDbType.DateTime); }
        }

        /// <summary>
        /// Int with 4 matches the 4-byte SQL Server int; this is the only numeric column in the
        /// table.
        /// </summary>
        public static DBField Version
        {
            get { return new DBField("Version", SqlDbType.Int, 4); }
        }
        #endregion
    }
}
