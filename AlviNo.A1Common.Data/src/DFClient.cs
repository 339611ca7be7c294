/*
 * Describes the T_Client table: TableName gives the table name, and each static property describes
 * one column by its name, SqlDbType and size. Each getter builds a new DBField on every read, so
 * changing a returned object affects only that caller's copy, and the next read starts from the
 * values written here. The class holds no state, so its members need no setup and no call order.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 字段定义类
    /// </summary>
    public static class DFClient
    {
        /// <summary>
        /// The table name is returned as a literal on each read. CurrentVersion and NeedVersion are
        /// both Int columns of size 4, the byte width of an int, so the version check described on
        /// NeedVersion compares two integers.
        /// </summary>
        public static string TableName { get { return "T_Client"; } }

        /// <summary>
        /// 客户端 ID
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 客户端名字
        /// </summary>
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 客户端备注
        /// </summary>
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 1000); } }

        /// <summary>
        /// 当前的客户端版本号
        /// </summary>
        public static DBField CurrentVersion { get { return new DBField("CurrentVersion", SqlDbType.Int, 4); } }

        /// <summary>
        /// 终端需要的最低版本号： 如果当前版本号比需要的版本号低则需要更新版本
        /// </summary>
        public static DBField NeedVersion { get { return new DBField("NeedVersion", SqlDbType.Int, 4); } }

        /// <summary>
        /// 是否停用
        /// </summary>
        public static DBField IsDisabled { get { return new DBField("IsDisabled", SqlDbType.Char, 1); } }

        /// <summary>
        /// 终端停用时间
        /// </summary>
        public static DBField DisabledDateTime { get { return new DBField("DisabledDateTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 终端停用原因
        /// </summary>
        public static DBField DisabledRemark { get { return new DBField("DisabledRemark", SqlDbType.VarChar, 1000); } }

        /// <summary>
        /// 添加时间
        /// </summary>
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 版本
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
    }
}
