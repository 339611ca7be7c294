/*
 * Describes the T_Receiver table: its name and one DBField per column, each constructed anew on
 * every read from a column name, a SqlDbType and a size where one is given. AddDateTime is the
 * only field created without a size.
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

    public static class DFReceiver
    {

        #region DbFields

        public static string TableName { get { return "T_Receiver"; } }

        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// Code and SenderCode share the 32 width, while Name, HelpCode and Street below widen to
        /// 64.
        /// </summary>
        public static DBField Code { get { return new DBField("Code", SqlDbType.VarChar, 32); } }
        public static DBField SenderCode { get { return new DBField("SenderCode", SqlDbType.VarChar, 32); } }
        public static DBField Company { get { return new DBField("Company", SqlDbType.VarChar, 32); } }
        public static DBField Linkman { get { return new DBField("Linkman", SqlDbType.VarChar, 32); } }
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 64); } }
        /// <summary>
        /// HelpCode is 64 here but 32 in DFDepartment, DFVehicle and DFVehicleType, so a value
        /// carried between these tables can exceed the narrower column.
        /// </summary>
        public static DBField HelpCode { get { return new DBField("HelpCode", SqlDbType.VarChar, 64); } }
        public static DBField Tel { get { return new DBField("Tel", SqlDbType.VarChar, 32); } }
        public static DBField Mobile { get { return new DBField("Mobile", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// RegionID has the same VarChar 32 shape as DFRegion.ID.
        /// </summary>
        public static DBField RegionID { get { return new DBField("RegionID", SqlDbType.VarChar, 32); } }
        public static DBField Street { get { return new DBField("Street", SqlDbType.VarChar, 64); } }
        /// <summary>
        /// IsDelete is one Char, the same shape as IsDelete in DFDepartment and DFVehicle.
        /// </summary>
        public static DBField IsDelete { get { return new DBField("IsDelete", SqlDbType.Char, 1); } }
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }

        #endregion

    }

    #endregion

}
