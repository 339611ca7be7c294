/*
 * Maps the T_RewardPrize table, returning a new DBField per column on every read. Each row carries
 * a DesignID, a Sequence, a Name, a Weight, a Piece count and a WinPiece count, plus audit and
 * Version columns.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFRewardPrize
    {
        #region DBTable
        public static string TableName
        {
            get { return "T_RewardPrize"; }
        }
        #endregion

        #region Columns
        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField DesignID { get { return new DBField("DesignID", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// Sequence is a plain int; its ordering among prizes of one DesignID is not enforced by
        /// these definitions.
        /// </summary>
        public static DBField Sequence { get { return new DBField("Sequence", SqlDbType.Int, 4); } }
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 32); } }
        /// <summary>
        /// Weight, Piece and WinPiece are int columns; these definitions set only type and size,
        /// not any limit between them.
        /// </summary>
        public static DBField Weight { get { return new DBField("Weight", SqlDbType.Int, 4); } }
        public static DBField Piece { get { return new DBField("Piece", SqlDbType.Int, 4); } }
        public static DBField WinPiece { get { return new DBField("WinPiece", SqlDbType.Int, 4); } }
        public static DBField AddEmployeeID { get { return new DBField("AddEmployeeID", SqlDbType.VarChar, 32); } }
        public static DBField AddDateTime { get { return new DBField("AddDateTime", SqlDbType.DateTime); } }
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }
        #endregion
    }
}
