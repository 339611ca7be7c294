/*
 * Maps the T_SettleAccount table, returning a new DBField per column on every read. Rows hold bank
 * account details per CompanyID and BranchID, with Category and AccountType codes. They also carry
 * a Remark, the adding employee and time, and a Version int.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFSettleAccount
    {
        #region DBTable
        public static string TableName
        {
            get { return "T_SettleAccount"; }
        }
        #endregion

        #region Columns
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField Category { get { return new DBField("Category", SqlDbType.VarChar, 32); } }
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }
        public static DBField AccountType { get { return new DBField("AccountType", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// BankName, BankBranch, BankAccount and BankUserName are each VarChar of 32, so longer
        /// bank names or account numbers exceed the declared size.
        /// </summary>
        public static DBField BankName { get { return new DBField("BankName", SqlDbType.VarChar, 32); } }
        public static DBField BankBranch { get { return new DBField("BankBranch", SqlDbType.VarChar, 32); } }
        public static DBField BankAccount { get { return new DBField("BankAccount", SqlDbType.VarChar, 32); } }
        public static DBField BankUserName { get { return new DBField("BankUserName", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// Remark is 512 wide here, against 256 on T_Branch.
        /// </summary>
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 512); } }
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
        #endregion
    }
}
