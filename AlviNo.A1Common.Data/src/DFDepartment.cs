/*
 * Exposes the T_Department table name and one DBField per column. Each getter builds a new DBField
 * on every read, from a column name, a SqlDbType and, for every field except AddDateTime, a size,
 * so no descriptor instance is shared between callers.
 */
using System;
using System.Data;

using AlviNo;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    #region DA

    #endregion

    #region DF

    public static class DFDepartment
    {

        #region DbFields

        /// <summary>
        /// A constant string; the field getters below carry column names only, so the table name
        /// lives solely here for this class.
        /// </summary>
        public static string TableName { get { return "T_Department"; } }

        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField ParentID { get { return new DBField("ParentID", SqlDbType.VarChar, 32); } }
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }
        public static DBField HelpCode { get { return new DBField("HelpCode", SqlDbType.VarChar, 32); } }
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 256); } }
        public static DBField IsDelete { get { return new DBField("IsDelete", SqlDbType.Char, 1); } }
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }

        #endregion

    }

    #endregion

}
