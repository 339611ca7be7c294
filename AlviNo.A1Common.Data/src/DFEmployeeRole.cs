/*
 * Maps T_EmployeeRole, which pairs an EmployeeID with a RoleID, both VarChar of 32; it has no ID,
 * Version or audit columns of its own.
 */
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFEmployeeRole
    {
        #region DBTable
        public static string TableName
        {
            get { return "T_EmployeeRole"; }
        }
        #endregion

        #region DBColumn
        public static DBField EmployeeID { get { return new DBField("EmployeeID", SqlDbType.VarChar, 32); } }
        public static DBField RoleID { get { return new DBField("RoleID", SqlDbType.VarChar, 32); } }
        #endregion
    }
}
