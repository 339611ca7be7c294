/*
 * Describes the T_Region table as a name plus one fresh DBField per column. ParentID, Sequence and
 * Depth sit beside ID, and every Int column carries size 4.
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

    public static class DFRegion
    {

        #region DbFields

        public static string TableName { get { return "T_Region"; } }

        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// ParentID has the same VarChar 32 shape as ID, so it can hold another row's ID.
        /// </summary>
        public static DBField ParentID { get { return new DBField("ParentID", SqlDbType.VarChar, 32); } }
        public static DBField Sequence { get { return new DBField("Sequence", SqlDbType.Int, 4); } }
        public static DBField Depth { get { return new DBField("Depth", SqlDbType.Int, 4); } }
        public static DBField Rank { get { return new DBField("Rank", SqlDbType.VarChar, 32); } }
        public static DBField Code { get { return new DBField("Code", SqlDbType.VarChar, 32); } }
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 64); } }
        public static DBField HelpCode { get { return new DBField("HelpCode", SqlDbType.VarChar, 64); } }
        /// <summary>
        /// FullName and PinYin are the widest columns at 256, four times the 64 of Name and
        /// HelpCode.
        /// </summary>
        public static DBField FullName { get { return new DBField("FullName", SqlDbType.VarChar, 256); } }
        public static DBField CityName { get { return new DBField("CityName", SqlDbType.VarChar, 64); } }
        /// <summary>
        /// IsEnabled and IsCustom are both Char of size 1, each holding one character.
        /// </summary>
        public static DBField IsEnabled { get { return new DBField("IsEnabled", SqlDbType.Char, 1); } }
        public static DBField PinYin { get { return new DBField("PinYin", SqlDbType.VarChar, 256); } }
        public static DBField IsCustom { get { return new DBField("IsCustom", SqlDbType.Char, 1); } }
        /// <summary>
        /// DefaultBranchID is VarChar 32, the shape of BranchID in DFReceiver, DFVehicle and
        /// DFEmployeeOnlineLog.
        /// </summary>
        public static DBField DefaultBranchID { get { return new DBField("DefaultBranchID", SqlDbType.VarChar, 32); } }
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }

        #endregion

    }

    #endregion

}
