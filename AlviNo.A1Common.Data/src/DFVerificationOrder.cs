/*
 * Describes the T_VerificationOrder table, the header of a verification (write-off) document,
 * through static DBField descriptors that are rebuilt on every read. A row carries its number and
 * type, plus two unit IDs: VerificationUnitID1 for the adjusting unit and VerificationUnitID2 for
 * the counterparty. It also holds a bill date, an account cut-off date, a status, and the input
 * operator and time. BranchID and CompanyID place the document within an organisation, and Summary
 * holds the content text.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 字段定义类
    /// </summary>
    public static class DFVerificationOrder
    {
        /// <summary>
        /// BillDate, AccountDeadline and InputTime are DateTime columns, so they keep a time of day
        /// as well as a date. Summary is VarChar 512, the widest column in this table; every other
        /// text column is limited to 32.
        /// </summary>
        public static string TableName { get { return "T_VerificationOrder"; } }

        /// <summary>
        /// 核销明细
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 核销单号
        /// </summary>
        public static DBField VerificationOrderNum { get { return new DBField("VerificationOrderNum", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 票据日期
        /// </summary>
        public static DBField BillDate { get { return new DBField("BillDate", SqlDbType.DateTime); } }

        /// <summary>
        /// 核销类型
        /// </summary>
        public static DBField VerificationType { get { return new DBField("VerificationType", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 调账单位
        /// </summary>
        public static DBField VerificationUnitID1 { get { return new DBField("VerificationUnitID1", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 往来单位
        /// </summary>
        public static DBField VerificationUnitID2 { get { return new DBField("VerificationUnitID2", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 入账截止日期
        /// </summary>
        public static DBField AccountDeadline { get { return new DBField("AccountDeadline", SqlDbType.DateTime); } }

        /// <summary>
        /// 状态
        /// </summary>
        public static DBField Status { get { return new DBField("Status", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 录入人
        /// </summary>
        public static DBField InputOperator { get { return new DBField("InputOperator", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 录入日期
        /// </summary>
        public static DBField InputTime { get { return new DBField("InputTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 发生机构
        /// </summary>
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 单位
        /// </summary>
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 核销内容
        /// </summary>
        public static DBField Summary { get { return new DBField("Summary", SqlDbType.VarChar, 512); } }

        /// <summary>
        /// 版本
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
    }
}
