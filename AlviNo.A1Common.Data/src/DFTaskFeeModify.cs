/*
 * Describes the T_TaskFeeModify table, which records a change to a task's four fees: landing,
 * transfer, short-haul and delivery. Each fee appears twice, once as the Original value and once
 * as the Expectative (new) value, so a row carries both the before and after figures. A send group
 * (branch, time, employee, IsSendLock) and a receive group (branch, time, employee, IsReceiveLock)
 * record the two sides. The row links to its order, trip and task by VarChar 32 IDs. As in the
 * other descriptor classes, every getter returns a new DBField.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 字段定义类
    /// </summary>
    public static class DFTaskFeeModify
    {
        /// <summary>
        /// All eight fee columns share SqlDbType.Decimal with 9, 18, 2, matching a decimal(18,2)
        /// column, which SQL Server stores in 9 bytes. Each fee therefore keeps two decimal places
        /// and up to 16 digits before the point. For example, a fee of 1234.5 is held as 1234.50.
        /// Both lock flags are Char 1, so each holds a single character, and the two DateTime
        /// columns carry no size argument.
        /// </summary>
        public static string TableName { get { return "T_TaskFeeModify"; } }

        /// <summary>
        /// ID
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 订单ID
        /// </summary>
        public static DBField OrderID { get { return new DBField("OrderID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 运输单ID
        /// </summary>
        public static DBField TripID { get { return new DBField("TripID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 任务单ID
        /// </summary>
        public static DBField TaskID { get { return new DBField("TaskID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 原提货费
        /// </summary>
        public static DBField OriginalLandingFee { get { return new DBField("OriginalLandingFee", SqlDbType.Decimal, 9, 18, 2); } }

        /// <summary>
        /// 原中转费
        /// </summary>
        public static DBField OriginalTransferFee { get { return new DBField("OriginalTransferFee", SqlDbType.Decimal, 9, 18, 2); } }

        /// <summary>
        /// 原短驳费
        /// </summary>
        public static DBField OriginalShortFee { get { return new DBField("OriginalShortFee", SqlDbType.Decimal, 9, 18, 2); } }

        /// <summary>
        /// 原送货费
        /// </summary>
        public static DBField OriginalDeliveryFee { get { return new DBField("OriginalDeliveryFee", SqlDbType.Decimal, 9, 18, 2); } }

        /// <summary>
        /// 提货费
        /// </summary>
        public static DBField ExpectativeLandingFee { get { return new DBField("ExpectativeLandingFee", SqlDbType.Decimal, 9, 18, 2); } }

        /// <summary>
        /// 中转费
        /// </summary>
        public static DBField ExpectativeTransferFee { get { return new DBField("ExpectativeTransferFee", SqlDbType.Decimal, 9, 18, 2); } }

        /// <summary>
        /// 短驳费
        /// </summary>
        public static DBField ExpectativeShortFee { get { return new DBField("ExpectativeShortFee", SqlDbType.Decimal, 9, 18, 2); } }

        /// <summary>
        /// 送货费
        /// </summary>
        public static DBField ExpectativeDeliveryFee { get { return new DBField("ExpectativeDeliveryFee", SqlDbType.Decimal, 9, 18, 2); } }

        /// <summary>
        /// 发货机构
        /// </summary>
        public static DBField SendBranchID { get { return new DBField("SendBranchID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 发货时间
        /// </summary>
        public static DBField SendDateTime { get { return new DBField("SendDateTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 发货员
        /// </summary>
        public static DBField SendEmployeeID { get { return new DBField("SendEmployeeID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 发货锁标记：为“Y” ，表示已发货对款项的修改进行了锁定，不能再修改提货费和短驳费
        /// </summary>
        public static DBField IsSendLock { get { return new DBField("IsSendLock", SqlDbType.Char, 1); } }

        /// <summary>
        /// 收货机构
        /// </summary>
        public static DBField ReceiveBranchID { get { return new DBField("ReceiveBranchID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 收货时间
        /// </summary>
        public static DBField ReceiveDateTime { get { return new DBField("ReceiveDateTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 收货员
        /// </summary>
        public static DBField ReceiveEmployeeID { get { return new DBField("ReceiveEmployeeID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 收货锁标记：为“Y” ，表示已收货对款项的修改进行了锁定，不能再修改送货费
        /// </summary>
        public static DBField IsReceiveLock { get { return new DBField("IsReceiveLock", SqlDbType.Char, 1); } }

        /// <summary>
        /// 状态
        /// </summary>
        public static DBField Status { get { return new DBField("Status", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 备注
        /// </summary>
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 128); } }

        /// <summary>
        /// 版本
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
    }
}
