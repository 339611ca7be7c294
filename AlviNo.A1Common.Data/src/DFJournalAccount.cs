/*
 * Gives typed column descriptions for the T_JournalAccount table. TableName supplies the table
 * name, and every other property returns a newly built DBField holding a column name, a SqlDbType
 * and size figures. Because each read creates its own object, callers share no state and can use
 * the properties in any order. The columns cover business keys, a long run of order-ID and
 * serial-number columns, debtor and creditor parties, three subject columns and two decimal
 * amounts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using AlviNo.Data;

namespace AlviNo.A1Common.Data {
	public static class DFJournalAccount {

		public static string TableName {
			get { return @"T_JournalAccount"; }
		}

		public static DBField ID {
			get { return new DBField("ID", SqlDbType.VarChar, 32); }
		}
		public static DBField BusinessDate {
			// Date is passed with 3, the byte size of a SQL Server date value; the other Date
			// columns in these classes use the same figure.
			get { return new DBField("BusinessDate", SqlDbType.Date, 3); }
		}
		public static DBField CompanyID {
			get { return new DBField("CompanyID", SqlDbType.VarChar, 32); }
		}
		public static DBField BranchID {
			get { return new DBField("BranchID", SqlDbType.VarChar, 32); }
		}
		public static DBField TeamID {
			get { return new DBField("TeamID", SqlDbType.VarChar, 32); }
		}
		/// <summary>
		/// The string literal, not the property name, names the column, so the property and the
		/// literal must keep the spelling SeriaNumber together.
		/// </summary>
		public static DBField SeriaNumber {
			get { return new DBField("SeriaNumber", SqlDbType.VarChar, 32); }
		}
		public static DBField DoType {
			get { return new DBField("DoType", SqlDbType.VarChar, 32); }
		}
		public static DBField DoToDateTime {
			get { return new DBField("DoToDateTime", SqlDbType.DateTime); }
		}
		public static DBField OrderID {
			get { return new DBField("OrderID", SqlDbType.VarChar, 32); }
		}
		public static DBField TripID {
			get { return new DBField("TripID", SqlDbType.VarChar, 32); }
		}
		public static DBField OrderTaskID {
			get { return new DBField("OrderTaskID", SqlDbType.VarChar, 32); }
		}
		public static DBField ReconciliationOrderID {
			get { return new DBField("ReconciliationOrderID", SqlDbType.VarChar, 32); }
		}
		public static DBField CollectionOrderID {
			// CollectionOrderID and PaymentOrderID take 1024 characters, while the other order-ID
			// columns take 32. A value longer than 32 characters fits only in these two wider
			// columns.
			get { return new DBField("CollectionOrderID", SqlDbType.VarChar, 1024); }
		}
		public static DBField PaymentOrderID {
			get { return new DBField("PaymentOrderID", SqlDbType.VarChar, 1024); }
		}
		public static DBField ReceivableOrderID {
			get { return new DBField("ReceivableOrderID", SqlDbType.VarChar, 32); }
		}
		public static DBField PayableOrderID {
			get { return new DBField("PayableOrderID", SqlDbType.VarChar, 32); }
		}
		public static DBField OtherCollectionOrderID {
			get { return new DBField("OtherCollectionOrderID", SqlDbType.VarChar, 32); }
		}
		public static DBField OtherPaymentOrderID {
			get { return new DBField("OtherPaymentOrderID", SqlDbType.VarChar, 32); }
		}
		public static DBField DriverBorrowOrderID {
			get { return new DBField("DriverBorrowOrderID", SqlDbType.VarChar, 32); }
		}
		public static DBField FundTransferOrderID {
			get { return new DBField("FundTransferOrderID", SqlDbType.VarChar, 32); }
		}
		public static DBField ArriveFeeToContractOrderID {
			get { return new DBField("ArriveFeeToContractOrderID", SqlDbType.VarChar, 32); }
		}
		public static DBField VerificationOrderID {
			get { return new DBField("VerificationOrderID", SqlDbType.VarChar, 32); }
		}
		public static DBField DSDFOrderID {
			get { return new DBField("DSDFOrderID", SqlDbType.VarChar, 32); }
		}
		public static DBField MergeSeriaNumber {
			get { return new DBField("MergeSeriaNumber", SqlDbType.VarChar, 32); }
		}
		public static DBField DSDFSeriaNumber {
			// DSDFSeriaNumber, CargoDamageSeriaNumber and HedgeSeriaNumber share the 1024 width,
			// whereas MergeSeriaNumber and GCSeriaNumber stay at 32.
			get { return new DBField("DSDFSeriaNumber", SqlDbType.VarChar, 1024); }
		}
		public static DBField GCSeriaNumber {
			get { return new DBField("GCSeriaNumber", SqlDbType.VarChar, 32); }
		}
		public static DBField CargoDamageSeriaNumber {
			get { return new DBField("CargoDamageSeriaNumber", SqlDbType.VarChar, 1024); }
		}
		public static DBField HedgeSeriaNumber {
			get { return new DBField("HedgeSeriaNumber", SqlDbType.VarChar, 1024); }
		}
		/// <summary>
		/// Debtor and Creditor each come as a trio of party, type and settle-account columns, and
		/// all six are 32-character text.
		/// </summary>
		public static DBField Debtor {
			get { return new DBField("Debtor", SqlDbType.VarChar, 32); }
		}
		public static DBField DebtorType {
			get { return new DBField("DebtorType", SqlDbType.VarChar, 32); }
		}
		public static DBField DebtorSettleAccountID {
			get { return new DBField("DebtorSettleAccountID", SqlDbType.VarChar, 32); }
		}
		public static DBField Creditor {
			get { return new DBField("Creditor", SqlDbType.VarChar, 32); }
		}
		public static DBField CreditorType {
			get { return new DBField("CreditorType", SqlDbType.VarChar, 32); }
		}
		public static DBField CreditorSettleAccountID {
			get { return new DBField("CreditorSettleAccountID", SqlDbType.VarChar, 32); }
		}
		/// <summary>
		/// Subject1 to Subject3 are three separate columns of the same width rather than one
		/// combined value.
		/// </summary>
		public static DBField Subject1 {
			get { return new DBField("Subject1", SqlDbType.VarChar, 32); }
		}
		public static DBField Subject2 {
			get { return new DBField("Subject2", SqlDbType.VarChar, 32); }
		}
		public static DBField Subject3 {
			get { return new DBField("Subject3", SqlDbType.VarChar, 32); }
		}
		public static DBField JourType {
			get { return new DBField("JourType", SqlDbType.VarChar, 32); }
		}
		public static DBField Amount {
			// Both amounts pass 9, 18 and 2 after the type. These figures match a decimal with
			// precision 18 and scale 2, which SQL Server stores in 9 bytes, so such a column holds
			// up to 16 digits before the point and 2 after, for example 9999999999999999.99.
			get { return new DBField("Amount", SqlDbType.Decimal, 9, 18, 2); }
		}
		public static DBField VerificationAmount {
			get { return new DBField("VerificationAmount", SqlDbType.Decimal, 9, 18, 2); }
		}
		public static DBField Status {
			get { return new DBField("Status", SqlDbType.VarChar, 32); }
		}
		public static DBField Operator {
			get { return new DBField("Operator", SqlDbType.VarChar, 32); }
		}
		/// <summary>
		/// OperatTime is the literal column name as written, so keep the property and the string in
		/// step when editing.
		/// </summary>
		public static DBField OperatTime {
			get { return new DBField("OperatTime", SqlDbType.DateTime); }
		}
		public static DBField Remark {
			get { return new DBField("Remark", SqlDbType.VarChar, 512); }
		}
		public static DBField Version {
			// Version closes the column list as a 4-byte Int, as it does in every other table
			// class shown alongside this one.
			get { return new DBField("Version", SqlDbType.Int, 4); }
		}

	}

}
