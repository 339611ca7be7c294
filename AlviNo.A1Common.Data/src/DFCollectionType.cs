using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 收款类别，简称CTP
    /// 编码规则：CTP-{9位数字}，前缀-2016年11月7日编号09602
    /// </summary>
    public static class DFCollectionType
    {
        /// <summary>
        /// 数据表名
        /// </summary>
        public static string TableName { get { return "T_CollectionType"; } }

        /// <summary>
        /// 编码:前缀CTP-
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 类别:收款
        /// </summary>
        public static DBField Category { get { return new DBField("Category", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 分组
        /// </summary>
        public static DBField GroupName { get { return new DBField("GroupName", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 代码：置空
        /// </summary>
        public static DBField Code { get { return new DBField("Code", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 名称:代码和名称一致
        /// </summary>
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 办事处ID
        /// </summary>
        public static DBField BranchID { get { return new DBField("BranchID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 公司ID
        /// </summary>
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 添加员工ID
        /// </summary>
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 添加时间
        /// </summary>
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        /// <summary>
        /// 备注:置空
        /// </summary>
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 512); } }
        /// <summary>
        /// 版本
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
    }
}
