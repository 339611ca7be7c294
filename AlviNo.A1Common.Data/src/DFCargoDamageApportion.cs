/*
 * Maps the T_CargoDamageApportion table, returning a new DBField per column on every read. Its
 * text columns are NVarChar, except Category, which is VarChar.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFCargoDamageApportion
    {
        #region DBTable
        public static string TableName
        {
            get { return "T_CargoDamageApportion"; }
        }
        #endregion

        #region Columns
        public static DBField ID { get { return new DBField("ID", SqlDbType.NVarChar, 32); } }
        public static DBField CargoDamageID { get { return new DBField("CargoDamageID", SqlDbType.NVarChar, 32); } }
        public static DBField Responsibility { get { return new DBField("Responsibility", SqlDbType.NVarChar, 32); } }
        public static DBField ResponsibilityName { get { return new DBField("ResponsibilityName", SqlDbType.NVarChar, 32); } }
        public static DBField Category { get { return new DBField("Category", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// Decimal columns pass three numbers after the type. 9, 18, 2 matches SQL Server's 9-byte
        /// storage for a decimal of precision 18 and scale 2, so a value such as 12345.67 fits.
        /// </summary>
        public static DBField Proportion { get { return new DBField("Proportion", SqlDbType.Decimal, 9, 18, 2); } }
        public static DBField ExpectedAmount { get { return new DBField("ExpectedAmount", SqlDbType.Decimal, 9, 18, 2); } }
        public static DBField Amount { get { return new DBField("Amount", SqlDbType.Decimal, 9, 18, 2); } }
        public static DBField HoldbackAmount { get { return new DBField("HoldbackAmount", SqlDbType.Decimal, 9, 18, 2); } }
        /// <summary>
        /// Remark allows 512, double the 256 declared for Remark on T_Branch.
        /// </summary>
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.NVarChar, 512); } }

        #endregion
    }
}
