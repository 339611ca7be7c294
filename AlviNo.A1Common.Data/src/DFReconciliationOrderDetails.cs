using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 对账单明细，简称CDX
    /// </summary>
    public static class DFReconciliationOrderDetails
    {
        /// <summary>
        /// 数据表名
        /// </summary>
        public static string TableName {get {return "T_ReconciliationOrderDetails";}}

        /// <summary>
        /// 编码:前缀CDX-
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 对账单编码
        /// </summary>
        public static DBField ReconciliationOrderID { get { return new DBField("ReconciliationOrderID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 日记账流水号
        /// </summary>
        public static DBField JournalAccountSeriaNumber { get { return new DBField("JournalAccountSeriaNumber", SqlDbType.VarChar, 32); } }
    }
}
