using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 功能列表，简称FUN，见功能列表.xslx
    /// </summary>
    public static class DFFunction
    {
        /// <summary>
        /// 数据表名
        /// </summary>
        public static string TableName { get { return "T_Function"; } }

        /// <summary>
        /// 编码,如FUN01
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 级别
        /// </summary>
        public static DBField Grade { get { return new DBField("Grade", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 一级级别编码，如果是一级功能，此字段为NULL或者与自身相等
        /// </summary>
        public static DBField ParentID { get { return new DBField("ParentID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 序号
        /// </summary>
        public static DBField Sequence { get { return new DBField("Sequence", SqlDbType.Int, 4); } }
        /// <summary>
        /// 名称
        /// </summary>
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// 备注
        /// </summary>
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 256); } }
        /// <summary>
        /// 是否合作
        /// </summary>
        public static DBField IsEnabled { get { return new DBField("IsEnabled", SqlDbType.Char, 1); } }
        /// <summary>
        /// 是否菜单
        /// </summary>
        public static DBField IsMenu { get { return new DBField("IsMenu", SqlDbType.Char, 1); } }
        /// <summary>
        /// 是否显示父窗体标签
        /// </summary>
        public static DBField IsTabPageMode { get { return new DBField("IsTabPageMode", SqlDbType.Char, 1); } }
        /// <summary>
        /// 图标索引
        /// </summary>
        public static DBField ImageIndex { get { return new DBField("ImageIndex", SqlDbType.Int, 4); } }
        /// <summary>
        /// 程序集名称
        /// </summary>
        public static DBField AssemblyName { get { return new DBField("AssemblyName", SqlDbType.VarChar, 128); } }
        /// <summary>
        /// 类型名称
        /// </summary>
        public static DBField TypeName { get { return new DBField("TypeName", SqlDbType.VarChar, 128); } }
        /// <summary>
        /// 目标地址URL
        /// </summary>
        public static DBField TargetURL { get { return new DBField("TargetURL", SqlDbType.VarChar, 128); } }
        /// <summary>
        /// 参数列表，逗号分隔
        /// </summary>
        public static DBField Arguments { get { return new DBField("Arguments", SqlDbType.VarChar, 128); } }
        /// <summary>
        /// 版本
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
    }
}
