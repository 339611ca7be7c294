/*
 * Maps the T_ReconciliationOrder table for the AlviNo.Data layer. TableName names the table, and
 * each static property builds a new DBField on every read, holding a column's name, SqlDbType and
 * size for use when statements and parameters are assembled. The money columns share one decimal
 * layout, the time columns use DateTime, and the identifier and operator columns are 32-character
 * VarChar. Property names match their column names except for the two confirm columns noted below.
 */
using System;
using System.Data;
using AlviNo.Data;

namespace AlviNo.A1Common.Data
{
	/// <summary>
	/// 表名:T_ReconciliationOrder (T_ReconciliationOrder)	
	/// 说明:T_ReconciliationOrder
	/// </summary>
	public static class DFReconciliationOrder
	{
		#region Table Name
		/// <summary>
		/// Table Name:T_ReconciliationOrder
		/// </summary>
		public static string TableName
		{
			get
			{
				return "T_ReconciliationOrder";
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
		
		#region ReconciliationOrderNum
		/// <summary>
		/// Field Name:ReconciliationOrderNum
		/// </summary>
		public static DBField ReconciliationOrderNum
		{
			get
			{
				return new DBField("ReconciliationOrderNum" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region BillDate
		/// <summary>
		/// Field Name:BillDate
		/// </summary>
		public static DBField BillDate
		{
			get
			{
				// BillDate is DateTime rather than Date, so it keeps a time of day as well as the
				// calendar day.
				return new DBField("BillDate" , SqlDbType.DateTime);
			}
		}
		#endregion
		
		#region ReconciliationOrderType
		/// <summary>
		/// Field Name:ReconciliationOrderType
		/// </summary>
		public static DBField ReconciliationOrderType
		{
			get
			{
				return new DBField("ReconciliationOrderType" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region BusinessPartnerID
		/// <summary>
		/// Field Name:BusinessPartnerID
		/// </summary>
		public static DBField BusinessPartnerID
		{
			get
			{
				return new DBField("BusinessPartnerID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region ContractCustomerID
		/// <summary>
		/// Field Name:ContractCustomerID
		/// </summary>
		public static DBField ContractCustomerID
		{
			get
			{
				return new DBField("ContractCustomerID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region Amount
		/// <summary>
		/// Field Name:Amount
		/// </summary>
		public static DBField Amount
		{
			get
			{
				// The three numbers follow the SQL Server decimal(18,2) layout: 9 storage bytes,
				// 18 digits in all and 2 after the point. The largest magnitude that fits is
				// therefore 9999999999999999.99.
				return new DBField("Amount" , SqlDbType.Decimal , 9 , 18 ,2);
			}
		}
		#endregion
		
		#region Rebate
		/// <summary>
		/// Field Name:Rebate
		/// </summary>
		public static DBField Rebate
		{
			get
			{
				// Rebate uses the same decimal(18,2) layout as Amount, so the two can be added or
				// compared at the same scale.
				return new DBField("Rebate" , SqlDbType.Decimal , 9 , 18 ,2);
			}
		}
		#endregion
		
		#region LossOrDamage
		/// <summary>
		/// Field Name:LossOrDamage
		/// </summary>
		public static DBField LossOrDamage
		{
			get
			{
				// LossOrDamage also uses decimal(18,2), so all three money columns in this table
				// share one layout.
				return new DBField("LossOrDamage" , SqlDbType.Decimal , 9 , 18 ,2);
			}
		}
		#endregion
		
		#region Status
		/// <summary>
		/// Field Name:Status
		/// </summary>
		public static DBField Status
		{
			get
			{
				return new DBField("Status" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region InputOperator
		/// <summary>
		/// Field Name:InputOperator
		/// </summary>
		public static DBField InputOperator
		{
			get
			{
				return new DBField("InputOperator" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region InputTime
		/// <summary>
		/// Field Name:InputTime
		/// </summary>
		public static DBField InputTime
		{
			get
			{
				return new DBField("InputTime" , SqlDbType.DateTime);
			}
		}
		#endregion
		
		#region ConformOperator
		/// <summary>
		/// Field Name:ConformOperator
		/// </summary>
		public static DBField ConformOperator
		{
			get
			{
				// The property is named ConformOperator, but the DBField it returns names the
				// column ConfirmOperator, so statements built from it address ConfirmOperator.
				// Editing this string changes which column is used, while renaming the property
				// only affects the code that calls it.
				return new DBField("ConfirmOperator" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region ConformTime
		/// <summary>
		/// Field Name:ConformTime
		/// </summary>
		public static DBField ConformTime
		{
			get
			{
				// ConformTime likewise maps to the column ConfirmTime and not to a column named
				// after the property.
				return new DBField("ConfirmTime" , SqlDbType.DateTime);
			}
		}
		#endregion
		
		#region BranchID
		/// <summary>
		/// Field Name:BranchID
		/// </summary>
		public static DBField BranchID
		{
			get
			{
				return new DBField("BranchID" , SqlDbType.VarChar, 32);
			}
		}
		#endregion
		
		#region CompanyID
		/// <summary>
		/// Field Name:CompanyID
		/// </summary>
		public static DBField CompanyID
		{
			get
			{
				return new DBField("CompanyID" , SqlDbType.VarChar, 32);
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
				// Summary here allows up to 512 characters of VarChar text.
				return new DBField("Summary" , SqlDbType.VarChar, 512);
			}
		}
		#endregion
		
		#region Version
		/// <summary>
		/// Field Name:Version
		/// </summary>
		public static DBField Version
		{
			get
			{
				// Version is a 32-bit Int, the same as the Version column in each of the other
				// tables shown.
				return new DBField("Version" , SqlDbType.Int , 4);
			}
		}
		#endregion
		
		#endregion
	}
}
