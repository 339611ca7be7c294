/*
 * Maps the T_UnionBranch table, which ties a UnionID to a CompanyID and BranchID pair. It also
 * records the adding employee and time and a Version int. TableName names the table, and each
 * property returns a new DBField on every read.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFUnionBranch
    {
        #region DBTable
        public static string TableName
        {
            get { return "T_UnionBranch"; }
        }
        #endregion

        #region Columns
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField UnionID { get { return new DBField("UnionID", SqlDbType.VarChar, 32); } }
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
        #endregion
    }
}
