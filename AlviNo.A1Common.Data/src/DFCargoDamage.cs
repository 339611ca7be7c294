/*
 * Describes the columns of the T_CargoDamage table as DBField values, each pairing a column name
 * with a SqlDbType and a size. Nothing is stored: TableName returns a fixed string, and every
 * field getter builds a new DBField on each call. Callers therefore share no state and may read
 * the members in any order. Column names such as ID, OrderID and Version also appear in the other
 * table classes, and a DBField is built from the column name alone, so it does not say which table
 * it belongs to; TableName supplies that.
 */
using System;
using AlviNo.Data;
using System.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFCargoDamage
    {
		/// <summary>
		/// Returns the literal table name. Every field getter below describes a column of this one
		/// table.
		/// </summary>
		public static string TableName
		{
			get
			{
				return "T_CargoDamage";
			}
		}

        /// <summary>完好贷物情况Id</summary>
		public static DBField ID
		{
			get
			{
				// A new DBField is built on every access, so two reads of ID give two separate
				// objects rather than one shared instance.
				return new DBField("ID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>任务Id</summary>
		public static DBField TaskID
		{
			get
			{
				return new DBField("TaskID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>订单Id</summary>
		public static DBField OrderID
		{
			get
			{
				return new DBField("OrderID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>行程Id</summary>
		public static DBField TripID
		{
			get
			{
				return new DBField("TripID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>车辆Id</summary>
		public static DBField VehicleID
		{
			get
			{
				return new DBField("VehicleID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>挂车Id</summary>
		public static DBField TrailerID
		{
			get
			{
				return new DBField("TrailerID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>驾驶员</summary>
		public static DBField DriverName
		{
			get
			{
				return new DBField("DriverName", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>类别（货量单、理赔单）</summary>
		public static DBField Category
		{
			get
			{
				// Category is a VarChar of length 32 like the ID columns. The code here fixes no
				// list of allowed category values.
				return new DBField("Category", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>登记公司Id</summary>
		public static DBField RegisterCompanyID
		{
			get
			{
				return new DBField("RegisterCompanyID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>登记网点Id</summary>
		public static DBField RegisterBranchID
		{
			get
			{
				return new DBField("RegisterBranchID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>登记人/制单人</summary>
		public static DBField Register
		{
			get
			{
				return new DBField("Register", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>登记时间/制单时间</summary>
		public static DBField RegisterDate
		{
			get
			{
				// DateTime columns pass no size argument, unlike the VarChar, Char and Int fields.
				return new DBField("RegisterDate", SqlDbType.DateTime);
			}
		}
        /// <summary>确认人</summary>
		public static DBField Confirmor
		{
			get
			{
				return new DBField("Confirmor", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>确认时间</summary>
		public static DBField ConfirmDate
		{
			get
			{
				return new DBField("ConfirmDate", SqlDbType.DateTime);
			}
		}
        /// <summary>预计索赔金额</summary>
		public static DBField ExpectedClaimsAmount
		{
			get
			{
				// ExpectedClaimsAmount, ClaimsAmount and InsuranceAmount all pass the same 9, 18,
				// 2 arguments, so the three money columns share one decimal shape; keep them in
				// step when changing any one of them.
				return new DBField("ExpectedClaimsAmount", SqlDbType.Decimal, 9, 18, 2);
			}
		}
        /// <summary>实际索赔金额</summary>
		public static DBField ClaimsAmount
		{
			get
			{
				return new DBField("ClaimsAmount", SqlDbType.Decimal, 9, 18, 2);
			}
		}
        /// <summary>保险公司给付金额</summary>
		public static DBField InsuranceAmount
		{
			get
			{
				return new DBField("InsuranceAmount", SqlDbType.Decimal, 9, 18, 2);
			}
		}
        /// <summary>理赔受理人</summary>
		public static DBField ClaimsAssignee
		{
			get
			{
				return new DBField("ClaimsAssignee", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>理赔受理时间</summary>
		public static DBField ClaimsAcceptedDate
		{
			get
			{
				return new DBField("ClaimsAcceptedDate", SqlDbType.DateTime);
			}
		}
        /// <summary>理赔确认人</summary>
		public static DBField ClaimsConfirmor
		{
			get
			{
				return new DBField("ClaimsConfirmor", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>理赔确认时间</summary>
		public static DBField ClaimsConfirmorDate
		{
			get
			{
				return new DBField("ClaimsConfirmorDate", SqlDbType.DateTime);
			}
		}
        /// <summary>借方</summary>
		public static DBField Debit
		{
			get
			{
				// Debit, DebitName, Credit and CreditName are all VarChar of length 32, so a name
				// gets the same room as its identifier.
				return new DBField("Debit", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>借方名称</summary>
		public static DBField DebitName
		{
			get
			{
				return new DBField("DebitName", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>贷方</summary>
		public static DBField Credit
		{
			get
			{
				return new DBField("Credit", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>贷方名称</summary>
		public static DBField CreditName
		{
			get
			{
				return new DBField("CreditName", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>登记备注</summary>
		public static DBField RegisterRemark
		{
			get
			{
				// The remark columns differ in size: RegisterRemark and ComfrimRemark allow 1024,
				// and ClaimsRemark allows 2048.
				return new DBField("RegisterRemark", SqlDbType.VarChar, 1024);
			}
		}
		/// <summary>
		/// Status has no description and no fixed set of values in this class. It is a VarChar of
		/// length 32.
		/// </summary>
		public static DBField Status
		{
			get
			{
				return new DBField("Status", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>索赔备注</summary>
		public static DBField ClaimsRemark
		{
			get
			{
				return new DBField("ClaimsRemark", SqlDbType.VarChar, 2048);
			}
		}
        /// <summary>确认备注</summary>
		public static DBField ComfrimRemark
		{
			get
			{
				return new DBField("ComfrimRemark", SqlDbType.VarChar, 1024);
			}
		}
        /// <summary>照片1路径</summary>
		public static DBField img1
		{
			get
			{
				// Each photo path is capped at 256, and the three separate columns allow at most
				// three photos per record.
				return new DBField("img1", SqlDbType.VarChar, 256);
			}
		}
        /// <summary>照片2路径</summary>
		public static DBField img2
		{
			get
			{
				return new DBField("img2", SqlDbType.VarChar, 256);
			}
		}
        /// <summary>照片3路径</summary>
		public static DBField img3
		{
			get
			{
				return new DBField("img3", SqlDbType.VarChar, 256);
			}
		}
        /// <summary>版本号</summary>
		public static DBField Version
		{
			get
			{
				// Version is an Int with a size of 4, which is the byte width of a SQL Server int.
				return new DBField("Version", SqlDbType.Int, 4);
			}
		}

    }
}
