using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// 表名:T_ReceiptTransfer (T_ReceiptTransfer)	
	/// 说明:T_ReceiptTransfer
	/// </summary>
	public static class DFReceiptTransfer
	{
		#region Table Name
		/// <summary>
		/// Table Name:T_ReceiptTransfer
		/// </summary>
		public static string TableName
		{
			get
			{
				// This string is the table name used in queries.
				return "T_ReceiptTransfer";
			}
		}
		#endregion

		#region Table Fields

		#region ID
		/// <summary>
		/// Field Name:ID
		/// </summary>
		public static DBField ID
		{
			get
			{
				return new DBField("ID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region OrderID
		/// <summary>
		/// Field Name:OrderID
		/// </summary>
		public static DBField OrderID
		{
			get
			{
				return new DBField("OrderID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region SendBranchID
		/// <summary>
		/// Field Name:SendBranchID
		/// </summary>
		public static DBField SendBranchID
		{
			get
			{
				// SendBranchID and ReceiveBranchID are the same size as the branch IDs in the
				// other tables.
				return new DBField("SendBranchID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region ReceiveBranchID
		/// <summary>
		/// Field Name:ReceiveBranchID
		/// </summary>
		public static DBField ReceiveBranchID
		{
			get
			{
				return new DBField("ReceiveBranchID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region ReceiveOperator
		/// <summary>
		/// Field Name:ReceiveOperator
		/// </summary>
		public static DBField ReceiveOperator
		{
			get
			{
				return new DBField("ReceiveOperator" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region ReceiveTime
		/// <summary>
		/// Field Name:ReceiveTime
		/// </summary>
		public static DBField ReceiveTime
		{
			get
			{
				return new DBField("ReceiveTime" , SqlDbType.DateTime);
			}
		}
		#endregion
		
		#region Summary
		/// <summary>
		/// Field Name:Summary
		/// </summary>
		public static DBField Summary
		{
			get
			{
				// Summary here allows only 32 characters, while the Summary field in
				// T_ReconciliationOrder allows 512.
				return new DBField("Summary" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#endregion
	}
}
