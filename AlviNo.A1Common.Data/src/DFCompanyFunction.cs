using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 公司功能，简称CFN，属于全局，见公司功能.xslx
    /// </summary>
    public static class DFCompanyFunction
    {
        /// <summary>
        /// 数据表名
        /// </summary>
        public static string TableName { get { return "T_CompanyFunction"; } }

        /// <summary>
        /// 公司ID
        /// </summary>
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 功能ID
        /// </summary>
        public static DBField FunctionID { get { return new DBField("FunctionID", SqlDbType.VarChar, 32); } }
    }
}
