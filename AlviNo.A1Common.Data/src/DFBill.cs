/*
 * Describes the columns of the T_Bill table as static DBField descriptors, so callers can name
 * each column and its SQL type through a property instead of a string literal. Every getter builds
 * a new DBField on each read, so no state is shared: a descriptor changed by one caller does not
 * affect the next read. The class has no fields and needs no call order; TableName supplies the
 * table name to go with these columns.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFBill
    {
        #region DataField

        /// <summary>
        /// Returns a constant literal. The DBField properties below are built without any table
        /// name, so code that needs the table must take it from here.
        /// </summary>
        public static string TableName
        {
            get { return "T_Bill"; }
        }

        /// <summary>
        /// The 32 passed with VarChar matches a varchar(32) column; a string of 33 characters does
        /// not fit it.
        /// </summary>
        public static DBField ID
        {
            get { return new DBField("ID", SqlDbType.VarChar, 32); }
        }

        public static DBField BillNum
        {
            get { return new DBField("BillNum", SqlDbType.VarChar, 32); }
        }

        public static DBField BillType
        {
            get { return new DBField("BillType", SqlDbType.VarChar, 32); }
        }

        public static DBField BillDate
        {
            get { return new DBField("BillDate", SqlDbType.DateTime); }
        }

        public static DBField SenderBusinessPartnerID
        {
            get { return new DBField("SenderBusinessPartnerID", SqlDbType.VarChar, 32); }
        }

        public static DBField ReceiverBusinessPartnerID
        {
            get { return new DBField("ReceiverBusinessPartnerID", SqlDbType.VarChar, 32); }
        }

        public static DBField ReceiverCategory
        {
            get { return new DBField("ReceiverCategory", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// The JA partner columns sit beside the plain sender and receiver partner columns as
        /// separate fields of the same shape, so one bill row can store both pairs.
        /// </summary>
        public static DBField SenderJABusinessPartnerID
        {
            get { return new DBField("SenderJABusinessPartnerID", SqlDbType.VarChar, 32); }
        }

        public static DBField ReceiverJABusinessPartnerID
        {
            get { return new DBField("ReceiverJABusinessPartnerID", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// Subject1 to Subject3 are three separate columns of identical shape, so adding a fourth
        /// means a new property here and a new table column.
        /// </summary>
        public static DBField Subject1
        {
            get { return new DBField("Subject1", SqlDbType.VarChar, 32); }
        }

        public static DBField Subject2
        {
            get { return new DBField("Subject2", SqlDbType.VarChar, 32); }
        }

        public static DBField Subject3
        {
            get { return new DBField("Subject3", SqlDbType.VarChar, 32); }
        }

        public static DBField JournalAccountType
        {
            get { return new DBField("JournalAccountType", SqlDbType.VarChar, 32); }
        }

        public static DBField SettlementType
        {
            get { return new DBField("SettlementType", SqlDbType.VarChar, 32); }
        }

        public static DBField SettlementAccount
        {
            get { return new DBField("SettlementAccount", SqlDbType.VarChar, 32); }
        }

        public static DBField SettlementNum
        {
            get { return new DBField("SettlementNum", SqlDbType.VarChar, 32); }
        }

        public static DBField Operator
        {
            get { return new DBField("Operator", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// Every Decimal column passes 9, 18, 2, which matches SQL Server decimal(18,2): 9 bytes of
        /// storage, 18 digits in all and 2 after the point. For example, 12.345 keeps only two
        /// decimals.
        /// </summary>
        public static DBField ThisTimeVerificationAmount
        {
            get { return new DBField("ThisTimeVerificationAmount", SqlDbType.Decimal, 9, 18, 2); }
        }

        public static DBField ThisTimeAmount
        {
            get { return new DBField("ThisTimeAmount", SqlDbType.Decimal, 9, 18, 2); }
        }

        public static DBField TotalAmount
        {
            get { return new DBField("TotalAmount", SqlDbType.Decimal, 9, 18, 2); }
        }

        public static DBField VerificationAmount
        {
            get { return new DBField("VerificationAmount", SqlDbType.Decimal, 9, 18, 2); }
        }

        public static DBField Discount
        {
            get { return new DBField("Discount", SqlDbType.Decimal, 9, 18, 2); }
        }

        public static DBField InputOperatorID
        {
            get { return new DBField("InputOperatorID", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// DateTime fields pass no size, unlike the VarChar and Decimal ones.
        /// </summary>
        public static DBField InputTime
        {
            get { return new DBField("InputTime", SqlDbType.DateTime); }
        }

        public static DBField BranchID
        {
            get { return new DBField("BranchID", SqlDbType.VarChar, 32); }
        }

        public static DBField CompanyID
        {
            get { return new DBField("CompanyID", SqlDbType.VarChar, 32); }
        }

        public static DBField ConfirmOperator
        {
            get { return new DBField("ConfirmOperator", SqlDbType.VarChar, 32); }
        }

        public static DBField ConfirmTime
        {
            get { return new DBField("ConfirmTime", SqlDbType.DateTime); }
        }

        public static DBField Auditor
        {
            get { return new DBField("Auditor", SqlDbType.VarChar, 32); }
        }

        public static DBField AuditTime
        {
            get { return new DBField("AuditTime", SqlDbType.DateTime); }
        }

        public static DBField Status
        {
            get { return new DBField("Status", SqlDbType.VarChar, 32); }
        }

        /// <summary>
        /// Summary is the widest column in this table at 512 characters; every other VarChar column
        /// here stops at 32.
        /// </summary>
        public static DBField Summary
        {
            get { return new DBField("Summary", SqlDbType.VarChar, 512); }
        }

        /// <summary>
        /// Version is the only Int column here; the 4 matches the 4-byte size of SQL Server int.
        /// </summary>
        public static DBField Version
        {
            get { return new DBField("Version", SqlDbType.Int, 4); }
        }
        #endregion
    }
}
