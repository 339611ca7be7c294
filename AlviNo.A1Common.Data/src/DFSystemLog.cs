using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 系统日志，简称SLG
    /// 编码规则：SLG-{9位数字}，前缀-2016年11月7日编号09604
    /// </summary>
    public static class DFSystemLog
    {
        /// <summary>
        /// 数据表名
        /// </summary>
        public static string TableName { get { return "T_SystemLog"; } }

        /// <summary>
        /// 编码:前缀SLG-
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 类别:由不同的功能形成备注，特殊到一般如果类别为空，
        /// 则写入备注的日志都属于这类的，双击同样弹窗，根据类别读取source写入一个EMBaseData(非Modal)的表格窗口
        /// </summary>
        public static DBField Category { get { return new DBField("Category", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 目标数据表名
        /// </summary>
        public static DBField TargetTableName { get { return new DBField("TargetTableName", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 目标数据行ID
        /// </summary>
        public static DBField TargetDataRowID { get { return new DBField("TargetDataRowID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 内容 6000
        /// </summary>
        public static DBField Content { get { return new DBField("Content", SqlDbType.VarChar, 6000); } }
        /// <summary>
        /// 是否删除
        /// </summary>
        public static DBField IsDelete { get { return new DBField("IsDelete", SqlDbType.Char, 1); } }
        /// <summary>
        /// 添加员工ID
        /// </summary>
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 添加时间
        /// </summary>
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        /// <summary>
        /// 添加日期，冗余 AddDateTime置空，方便按天统计
        /// </summary>
        public static DBField AddDate { get { return new DBField("AddDate", SqlDbType.Date, 3); } }
        /// <summary>
        /// 版本
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
    }
}
