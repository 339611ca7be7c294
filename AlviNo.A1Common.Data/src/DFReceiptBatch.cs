/*
 * Describes the T_ReceiptBatch table as a table name plus one property per column, each returning
 * a fresh DBField with the column name, SqlDbType and size. The columns pair a sending side and a
 * receiving side, each with a branch, an operator and a time, around a bill number and bill date.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using AlviNo.Data;

namespace AlviNo.A1Common.Data {
	public static class DFReceiptBatch {

		public static string TableName {
			get { return @"T_ReceiptBatch"; }
		}

		public static DBField ID {
			get { return new DBField("ID", SqlDbType.VarChar, 32); }
		}
		public static DBField BillNum {
			get { return new DBField("BillNum", SqlDbType.VarChar, 32); }
		}
		public static DBField BillDate {
			// BillDate, SendTime and ReceiveTime are DateTime columns and, like the other DateTime
			// fields here, pass no length.
			get { return new DBField("BillDate", SqlDbType.DateTime); }
		}
		public static DBField SendBranchID {
			get { return new DBField("SendBranchID", SqlDbType.VarChar, 32); }
		}
		public static DBField ReceiveBranchID {
			get { return new DBField("ReceiveBranchID", SqlDbType.VarChar, 32); }
		}
		public static DBField SendOperator {
			get { return new DBField("SendOperator", SqlDbType.VarChar, 32); }
		}
		public static DBField SendTime {
			get { return new DBField("SendTime", SqlDbType.DateTime); }
		}
		public static DBField ReceiveOperator {
			get { return new DBField("ReceiveOperator", SqlDbType.VarChar, 32); }
		}
		public static DBField ReceiveTime {
			get { return new DBField("ReceiveTime", SqlDbType.DateTime); }
		}
		public static DBField ContractCustomerID {
			get { return new DBField("ContractCustomerID", SqlDbType.VarChar, 32); }
		}
		public static DBField Summary {
			get { return new DBField("Summary", SqlDbType.VarChar, 512); }
		}
		public static DBField Status {
			get { return new DBField("Status", SqlDbType.VarChar, 32); }
		}
		public static DBField Version {
			get { return new DBField("Version", SqlDbType.Int, 4); }
		}

	}

}
