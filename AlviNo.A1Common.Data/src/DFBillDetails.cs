using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 单据明细，简称ODX，详见单据设计.txt
    /// 编码规则：ODX-{9位数字}，前缀-2016年10月18日编号09101
    /// </summary>
    public static class DFBillDetails
    {   
        /// <summary>
        /// 数据表名
        /// </summary>
        public static string TableName {get {return "T_BillDetails";}}
        /// <summary>
        /// 编码：前缀ODX
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 单据ID:前缀ODR
        /// </summary>
        public static DBField BillID { get { return new DBField("BillID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 日记账流水号：上个版本是  同ID,前缀为日记账的-JAN
        /// </summary>
        public static DBField JournalAccountSeriaNumber { get { return new DBField("JournalAccountSeriaNumber", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 科目:存的是科目的编码,前缀TIL
        /// </summary>
        public static DBField Subject { get { return new DBField("Subject", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 金额
        /// </summary>
        public static DBField Amount { get { return new DBField("Amount", SqlDbType.Decimal, 9, 18, 2); } }
        /// <summary>
        /// 核销金额
        /// </summary>
        public static DBField VerificationAmount { get { return new DBField("VerificationAmount", SqlDbType.Decimal, 9, 18, 2); } }
        /// <summary>
        /// 还可以核销金额:置空
        /// </summary>
        public static DBField ThisTimeVerificationAmount { get { return new DBField("ThisTimeVerificationAmount", SqlDbType.Decimal, 9, 18, 2); } }
        /// <summary>
        /// 备注
        /// </summary>
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 512); } }
    }
}
