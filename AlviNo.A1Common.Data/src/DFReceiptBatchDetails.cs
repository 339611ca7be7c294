/*
 * Names the T_ReceiptBatchDetails table and its four columns, each getter building a new DBField;
 * BillID and OrderID are VarChar 32 like the ID column, and Version is a 4-byte Int.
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

    public static class DFReceiptBatchDetails
    {

        #region DbFields

        public static string TableName { get { return "T_ReceiptBatchDetails"; } }

        public static DBField ID { get { return new DBField("ID", SqlDbType.VarChar, 32); } }
        public static DBField BillID { get { return new DBField("BillID", SqlDbType.VarChar, 32); } }
        public static DBField OrderID { get { return new DBField("OrderID", SqlDbType.VarChar, 32); } }
        public static DBField Version { get { return new DBField("Version", SqlDbType.Int, 4); } }

        #endregion

    }

    #endregion

}
