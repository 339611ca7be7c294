using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 办事处关联，简称BRL，属于全局，见办事处关联.xslx
    /// </summary>
    public static class DFBranchLink
    {
        /// <summary>
        /// 数据表名
        /// </summary>
        public static string TableName { get { return "T_BranchLink"; } }

        /// <summary>
        /// 办事处ID
        /// </summary>
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 关联办事处ID
        /// </summary>
        public static DBField LinkBranchID { get { return new DBField("LinkBranchID", SqlDbType.VarChar, 32); } }
    }
}
