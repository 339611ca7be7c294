/*
 * Maps the T_SMSTask table, returning a new DBField per column on every read. A row holds a text
 * message with its company, branch, Channel, sender and destination numbers and Content. It also
 * holds added, sent, received and planned times, a SendCount, and a Status with its description.
 * Its key column is FID, not ID as on the other tables here.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFSMSTask
    {
        #region DBTable
        public static string TableName
        {
            get { return "T_SMSTask"; }
        }
        #endregion

        #region Columns
        public static DBField FID { get { return new DBField("FID", SqlDbType.VarChar, 32); } }
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        public static DBField CompanyName { get { return new DBField("CompanyName", SqlDbType.VarChar, 64); } }
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }
        public static DBField Operator { get { return new DBField("Operator", SqlDbType.VarChar, 32); } }
        public static DBField Channel { get { return new DBField("Channel", SqlDbType.VarChar, 32); } }
        public static DBField AppendID { get { return new DBField("AppendID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// SrcMobile is limited to 21 characters.
        /// </summary>
        public static DBField SrcMobile { get { return new DBField("SrcMobile", SqlDbType.VarChar, 21); } }
        /// <summary>
        /// DestMobile is 4000 wide, the same as Content and far beyond a single phone number;
        /// IsGroupSend flags a group send.
        /// </summary>
        public static DBField DestMobile { get { return new DBField("DestMobile", SqlDbType.VarChar, 4000); } }
        public static DBField Content { get { return new DBField("Content", SqlDbType.VarChar, 4000); } }
        public static DBField MsgID { get { return new DBField("MsgID", SqlDbType.VarChar, 32); } }
        public static DBField SMSBusinessType { get { return new DBField("SMSBusinessType", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// AddTaskTime, SendTime, ReceiveTime and PlanSendTime are DateTime columns with no size;
        /// PlanSendTime sits beside the IsScheduled flag.
        /// </summary>
        public static DBField AddTaskTime { get { return new DBField("AddTaskTime", SqlDbType.DateTime); } }
        public static DBField SendTime { get { return new DBField("SendTime", SqlDbType.DateTime); } }
        public static DBField ReceiveTime { get { return new DBField("ReceiveTime", SqlDbType.DateTime); } }
        public static DBField SendCount { get { return new DBField("SendCount", SqlDbType.Int, 4); } }
        /// <summary>
        /// IsScheduled and IsGroupSend use Bit of size 1, unlike the Char of 1 flags on other
        /// tables.
        /// </summary>
        public static DBField IsScheduled { get { return new DBField("IsScheduled", SqlDbType.Bit, 1); } }
        public static DBField PlanSendTime { get { return new DBField("PlanSendTime", SqlDbType.DateTime); } }
        public static DBField IsGroupSend { get { return new DBField("IsGroupSend", SqlDbType.Bit, 1); } }
        public static DBField Status { get { return new DBField("Status", SqlDbType.VarChar, 32); } }
        public static DBField StatusDescription { get { return new DBField("StatusDescription", SqlDbType.VarChar, 64); } }
        #endregion
    }
}
