/*
 * Describes the T_EmployeeNote table: each static getter returns a new DBField naming one column
 * with its SqlDbType and size. Each row ties a note to one company and one employee, and
 * CategoryID decides which kind of note it is. Content at VarChar 4096 is the widest column
 * defined in this table. The table records three timestamps (AddDateTime, ModifyDateTime,
 * DeleteDateTime) alongside the IsDelete flag.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 字段定义类
    /// </summary>
    public static class DFEmployeeNote
    {
        /// <summary>
        /// IsFlag and IsDelete are single-character columns. The three DateTime fields pass no size
        /// because that type has a fixed width. Name is capped at 32 characters, while the note
        /// text goes in Content.
        /// </summary>
        public static string TableName { get { return "T_EmployeeNote"; } }

        /// <summary>
        /// ID
        /// </summary>
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 单位
        /// </summary>
        public static DBField CompanyID { get { return new DBField("CompanyID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 员工
        /// </summary>
        public static DBField EmployeeID { get { return new DBField("EmployeeID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 类型：开户行 ，车牌号
        /// </summary>
        public static DBField CategoryID { get { return new DBField("CategoryID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 名称
        /// </summary>
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 内容：开户行账号
        /// </summary>
        public static DBField Content { get { return new DBField("Content", SqlDbType.VarChar, 4096); } }

        /// <summary>
        /// 是否启用
        /// </summary>
        public static DBField IsFlag { get { return new DBField("IsFlag", SqlDbType.Char, 1); } }

        /// <summary>
        /// 是否删除
        /// </summary>
        public static DBField IsDelete { get { return new DBField("IsDelete", SqlDbType.Char, 1); } }

        /// <summary>
        /// 添加时间
        /// </summary>
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 修改时间
        /// </summary>
        public static DBField ModifyDateTime { get { return new DBField("ModifyDateTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 删除时间
        /// </summary>
        public static DBField DeleteDateTime { get { return new DBField("DeleteDateTime", SqlDbType.DateTime); } }

        /// <summary>
        /// 版本
        /// </summary>
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
    }
}
