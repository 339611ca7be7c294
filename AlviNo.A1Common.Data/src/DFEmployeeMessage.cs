/*
 * Maps the T_EmployeeMessage table, returning a new DBField per column on every read. Columns
 * record a message between EmployeeID and OppositeEmployeeID, with a direction in Orientation.
 * They also hold read and delete flags, a view time and a link to a system message.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFEmployeeMessage
    {
        #region DBTable
        public static string TableName
        {
            get { return "T_EmployeeMessage"; }
        }
        #endregion

        #region Columns
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        //方向：发送(Out)，接收(In)
        public static DBField Orientation { get { return new DBField("Orientation", SqlDbType.VarChar, 32); } }
        //本方
        public static DBField EmployeeID { get { return new DBField("EmployeeID", SqlDbType.VarChar, 32); } }
        //对方
        public static DBField OppositeEmployeeID { get { return new DBField("OppositeEmployeeID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// Content is the widest column here, VarChar of 6000.
        /// </summary>
        public static DBField Content { get { return new DBField("Content", SqlDbType.VarChar, 6000); } }
        /// <summary>
        /// IsSystemMessage is a one-character flag, and SystemMessageID uses the same VarChar of 32
        /// as the other IDs.
        /// </summary>
        public static DBField IsSystemMessage { get { return new DBField("IsSystemMessage", SqlDbType.Char, 1); } }
        public static DBField SystemMessageID { get { return new DBField("SystemMessageID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// IsView and ViewDateTime are separate columns; these definitions do not tie one to the
        /// other.
        /// </summary>
        public static DBField IsView { get { return new DBField("IsView", SqlDbType.Char, 1); } }
        public static DBField ViewDateTime { get { return new DBField("ViewDateTime", SqlDbType.DateTime); } }
        public static DBField IsDelete { get { return new DBField("IsDelete", SqlDbType.Char, 1); } }
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        #endregion
    }
}
