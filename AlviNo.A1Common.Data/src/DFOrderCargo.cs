/*
 * Describes the T_OrderCargo table as a name plus one freshly built DBField per column, mixing
 * VarChar text, Int counts, scaled Decimal amounts and two time columns. Unlike every other table
 * class here, it has no Version field.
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

    public static class DFOrderCargo
    {

        #region DbFields

        public static string TableName { get { return "T_OrderCargo"; } }

        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField OrderID { get { return new DBField("OrderID", SqlDbType.VarChar, 32); } }
        public static DBField Sequence { get { return new DBField("Sequence", SqlDbType.Int, 4); } }
        public static DBField Name { get { return new DBField("Name", SqlDbType.VarChar, 64); } }
        public static DBField Package { get { return new DBField("Package", SqlDbType.VarChar, 32); } }
        public static DBField SizeType { get { return new DBField("SizeType", SqlDbType.VarChar, 32); } }
        public static DBField Piece { get { return new DBField("Piece", SqlDbType.Int, 4); } }
        /// <summary>
        /// Decimal fields pass 9, 18 and a last number; these match SQL Server's 9-byte storage for
        /// precision 18, with the last number as scale, so the price columns at scale 2 hold up to
        /// 16 integer digits, for example 9999999999999999.99.
        /// </summary>
        public static DBField PriceForPiece { get { return new DBField("PriceForPiece", SqlDbType.Decimal, 9, 18, 2); } }
        /// <summary>
        /// Weight and Volume use scale 6, leaving 12 integer digits, so a value such as 1.234567
        /// fits with all six fractional digits.
        /// </summary>
        public static DBField Weight { get { return new DBField("Weight", SqlDbType.Decimal, 9, 18, 6); } }
        public static DBField PriceForWeight { get { return new DBField("PriceForWeight", SqlDbType.Decimal, 9, 18, 2); } }
        public static DBField Volume { get { return new DBField("Volume", SqlDbType.Decimal, 9, 18, 6); } }
        public static DBField PriceForVolume { get { return new DBField("PriceForVolume", SqlDbType.Decimal, 9, 18, 2); } }
        public static DBField Long { get { return new DBField("Long", SqlDbType.Decimal, 9, 18, 2); } }
        public static DBField Wide { get { return new DBField("Wide", SqlDbType.Decimal, 9, 18, 2); } }
        public static DBField High { get { return new DBField("High", SqlDbType.Decimal, 9, 18, 2); } }
        public static DBField OperatorID { get { return new DBField("OperatorID", SqlDbType.VarChar, 32); } }
        public static DBField OperateDateTime { get { return new DBField("OperateDateTime", SqlDbType.DateTime); } }
        /// <summary>
        /// OperateDate is a Date with size 3, the byte width of SQL Server's date type, kept
        /// alongside the full OperateDateTime.
        /// </summary>
        public static DBField OperateDate { get { return new DBField("OperateDate", SqlDbType.Date, 3); } }

        #endregion

    }

    #endregion

}
