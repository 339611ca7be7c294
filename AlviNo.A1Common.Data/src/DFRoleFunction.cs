/*
 * Describes the T_RoleFunction table, which links one role ID to one function ID through two
 * VarChar 32 columns.
 */
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    /// <summary>
    /// 字段定义类
    /// </summary>
    public static class DFRoleFunction
    {
        /// <summary>
        /// Unlike the other tables here, no ID or Version column is defined for this one.
        /// </summary>
        public static string TableName { get { return "T_RoleFunction"; } }

        /// <summary>
        /// 角色ID
        /// </summary>
        public static DBField RoleID { get { return new DBField("RoleID", SqlDbType.VarChar, 32); } }

        /// <summary>
        /// 功能菜单ID
        /// </summary>
        public static DBField FunctionID { get { return new DBField("FunctionID", SqlDbType.VarChar, 32); } }
    }
}
