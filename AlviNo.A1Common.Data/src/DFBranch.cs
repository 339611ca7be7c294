/*
 * Maps the T_Branch table for the AlviNo.Data layer. TableName returns the table name. Each static
 * property builds a DBField from a column name, a SqlDbType and, where given, a size. No field is
 * stored, so every read constructs a new DBField and two reads never return the same instance.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFBranch
    {
        #region DBTable
        public static string TableName
        {
            get { return "T_Branch"; }
        }
        #endregion

        #region Columns
        /// <summary>
        /// ID, BusinessPartnerID and the other key columns all use VarChar of 32, so an ID held in
        /// one fits the declared size of the others.
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField BusinessPartnerID { get { return new DBField("BusinessPartnerID", SqlDbType.VarChar, 32); } }
        public static DBField Category { get { return new DBField("Category", SqlDbType.VarChar, 32); } }

        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }
        public static DBField HelpCode { get { return new DBField("HelpCode", SqlDbType.VarChar, 32); } }
        public static DBField Linkman { get { return new DBField("Linkman", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// Tel is declared 64 wide, twice the width of Mobile and Fax.
        /// </summary>
        public static DBField Tel { get { return new DBField("Tel", SqlDbType.VarChar, 64); } }
        public static DBField Mobile { get { return new DBField("Mobile", SqlDbType.VarChar, 32); } }
        public static DBField Fax { get { return new DBField("Fax", SqlDbType.VarChar, 32); } }
        public static DBField RegionID { get { return new DBField("RegionID", SqlDbType.VarChar, 32); } }
        public static DBField Street { get { return new DBField("Street", SqlDbType.VarChar, 64); } }
        public static DBField GPS { get { return new DBField("GPS", SqlDbType.VarChar, 128); } }
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 256); } }
        /// <summary>
        /// IsEnabled and IsDelete are single-character flags; these definitions fix only their
        /// width, not which character means true.
        /// </summary>
        public static DBField IsEnabled { get { return new DBField("IsEnabled", SqlDbType.Char, 1); } }
        public static DBField IsDelete { get { return new DBField("IsDelete", SqlDbType.Char, 1); } }
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// DateTime columns pass no size and use the two-argument DBField constructor.
        /// </summary>
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        /// <summary>
        /// Int columns pass 4, the byte width of a SQL Server int.
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
        #endregion
    }
}
