/*
 * Describes the T_RewardDesign table: its name and one newly built DBField per column, with
 * VarChar text, a Char flag, three DateTime columns without a size and a 4-byte Int Version.
 */
using System;
using System.Data;

using AlviNo;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    #region DA

    #endregion

    #region DF

    public static class DFRewardDesign
    {

        #region DbFields

        public static string TableName { get { return "T_RewardDesign"; } }

        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }
        public static DBField Remark { get { return new DBField("Remark", SqlDbType.VarChar, 256); } }
        public static DBField IsEnabled { get { return new DBField("IsEnabled", SqlDbType.Char, 1); } }
        /// <summary>
        /// BeginDateTime and EndDateTime are both plain DateTime fields; nothing here requires the
        /// end to come after the begin.
        /// </summary>
        public static DBField BeginDateTime { get { return new DBField("BeginDateTime", SqlDbType.DateTime); } }
        public static DBField EndDateTime { get { return new DBField("EndDateTime", SqlDbType.DateTime); } }
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }

        #endregion

    }

    #endregion

}
