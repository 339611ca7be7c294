/*
 * Describes the T_EmployeeOnlineLog table: its name and each column as a DBField holding the
 * column name, a SqlDbType and, for all but the DateTime columns, a size. Every getter returns a
 * new DBField, so changing one returned descriptor leaves later reads untouched. The address
 * columns are the widest identifiers at 64, and the two free-text columns take 256.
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

    public static class DFEmployeeOnlineLog
    {

        #region DbFields

        public static string TableName { get { return "T_EmployeeOnlineLog"; } }

        /// <summary>
        /// The identifier columns here, ID through LoginClientAuthorizationID, are VarChar with
        /// size 32, the same width every ID column uses in the other table classes.
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField OnlineID { get { return new DBField("OnlineID", SqlDbType.VarChar, 32); } }
        public static DBField EmployeeID { get { return new DBField("EmployeeID", SqlDbType.VarChar, 32); } }
        public static DBField EmployeeGrade { get { return new DBField("EmployeeGrade", SqlDbType.VarChar, 32); } }
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// IsClient, like IsLogout, is a single Char; nothing in this class limits which character
        /// is stored.
        /// </summary>
        public static DBField IsClient { get { return new DBField("IsClient", SqlDbType.Char, 1); } }
        public static DBField ClientID { get { return new DBField("ClientID", SqlDbType.VarChar, 32); } }
        public static DBField ClientVersion { get { return new DBField("ClientVersion", SqlDbType.Int, 4); } }
        public static DBField LoginName { get { return new DBField("LoginName", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// The DateTime columns, LoginDateTime, LastOperateDateTime, LastActiveDateTime and
        /// LogoutDateTime, pass no size argument, unlike every other field in this class.
        /// </summary>
        public static DBField LoginDateTime { get { return new DBField("LoginDateTime", SqlDbType.DateTime); } }
        /// <summary>
        /// The three address columns use size 64, double the 32 of the other VarChar columns apart
        /// from the 256-wide LoginMessage and LogoutMandatoryRemark.
        /// </summary>
        public static DBField LoginIPAddress { get { return new DBField("LoginIPAddress", SqlDbType.VarChar, 64); } }
        public static DBField LoginHostIPAddress { get { return new DBField("LoginHostIPAddress", SqlDbType.VarChar, 64); } }
        public static DBField LoginHostMACAddress { get { return new DBField("LoginHostMACAddress", SqlDbType.VarChar, 64); } }
        public static DBField LoginHostName { get { return new DBField("LoginHostName", SqlDbType.VarChar, 32); } }
        public static DBField LoginHostUserName { get { return new DBField("LoginHostUserName", SqlDbType.VarChar, 32); } }
        public static DBField LoginClientAuthorizationID { get { return new DBField("LoginClientAuthorizationID", SqlDbType.VarChar, 32); } }
        public static DBField LoginMessage { get { return new DBField("LoginMessage", SqlDbType.VarChar, 256); } }
        public static DBField LastOperateDateTime { get { return new DBField("LastOperateDateTime", SqlDbType.DateTime); } }
        public static DBField LastActiveDateTime { get { return new DBField("LastActiveDateTime", SqlDbType.DateTime); } }
        public static DBField IsLogout { get { return new DBField("IsLogout", SqlDbType.Char, 1); } }
        public static DBField LogoutType { get { return new DBField("LogoutType", SqlDbType.VarChar, 32); } }
        public static DBField LogoutDateTime { get { return new DBField("LogoutDateTime", SqlDbType.DateTime); } }
        public static DBField LogoutMandatoryEmployeeID { get { return new DBField("LogoutMandatoryEmployeeID", SqlDbType.VarChar, 32); } }
        public static DBField LogoutMandatoryRemark { get { return new DBField("LogoutMandatoryRemark", SqlDbType.VarChar, 256); } }
        /// <summary>
        /// Version is an Int with size 4, matching the 4-byte storage of a SQL Server int.
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }

        #endregion

    }

    #endregion

}
