/*
 * Describes the T_CashJournalAccount table's columns as DBField values, giving each column name a
 * SqlDbType and a size. TableName returns a constant string, and each field getter constructs a
 * new DBField per call, so the class holds no state and its members can be read in any order. The
 * columns come in matched debtor and creditor groups: account, type, settle account ID, turn-in
 * flag, turn-in operator and turn-in time. Both sides use identical types and sizes.
 */
using System;
using AlviNo.Data;
using System.Data;

namespace AlviNo.A1Common.Data
{
    public static class DFCashJournalAccount
    {
		public static string TableName
		{
			get
			{
				return "T_CashJournalAccount";
			}
		}

        /// <summary>编号</summary>
		public static DBField ID
		{
			get
			{
				return new DBField("ID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>流水账序列号</summary>
		public static DBField SeriaNumber
		{
			get
			{
				// SeriaNumber and JournalAccountSeriaNumber are VarChar, not numbers. Ordering by
				// them in SQL is therefore textual, so "10" sorts before "9".
				return new DBField("SeriaNumber", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>账簿账目流水账序列号</summary>
		public static DBField JournalAccountSeriaNumber
		{
			get
			{
				return new DBField("JournalAccountSeriaNumber", SqlDbType.VarChar, 32);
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
        /// <summary>借方帐户</summary>
		public static DBField Debtor
		{
			get
			{
				// Debtor, DebtorType and DebtorSettleAccountID each have a matching creditor
				// column with the same length of 32.
				return new DBField("Debtor", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>借方类型</summary>
		public static DBField DebtorType
		{
			get
			{
				return new DBField("DebtorType", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>借方结算帐户Id</summary>
		public static DBField DebtorSettleAccountID
		{
			get
			{
				return new DBField("DebtorSettleAccountID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>贷方帐户</summary>
		public static DBField Creditor
		{
			get
			{
				return new DBField("Creditor", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>贷方类型</summary>
		public static DBField CreditorType
		{
			get
			{
				return new DBField("CreditorType", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>贷方结算帐户Id</summary>
		public static DBField CreditorSettleAccountID
		{
			get
			{
				return new DBField("CreditorSettleAccountID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>结算类型</summary>
		public static DBField SettlementType
		{
			get
			{
				return new DBField("SettlementType", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>银行名称</summary>
		public static DBField BankName
		{
			get
			{
				return new DBField("BankName", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>银行账号</summary>
		public static DBField BankNum
		{
			get
			{
				return new DBField("BankNum", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>交易类型</summary>
		public static DBField JourType
		{
			get
			{
				return new DBField("JourType", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>代收类型（多个用“、”拼接）</summary>
		public static DBField CollectionType
		{
			get
			{
				// The length of 1024 leaves room for several joined type names, far more than the
				// 32 allowed for JourType. Nothing in this class splits the joined value.
				return new DBField("CollectionType", SqlDbType.VarChar, 1024);
			}
		}
        /// <summary>金额</summary>
		public static DBField Amount
		{
			get
			{
				// Amount uses the same 9, 18, 2 decimal arguments as the money columns in the
				// other table classes.
				return new DBField("Amount", SqlDbType.Decimal, 9, 18, 2);
			}
		}
        /// <summary>借方是否交账</summary>
		public static DBField IsDebtorTurnIn
		{
			get
			{
				// IsDebtorTurnIn and IsCreditorTurnIn are separate one-character Char flags, so
				// each side's turn-in state, operator and time can differ from the other side's.
				return new DBField("IsDebtorTurnIn", SqlDbType.Char, 1);
			}
		}
        /// <summary>贷方是否交账</summary>
		public static DBField IsCreditorTurnIn
		{
			get
			{
				return new DBField("IsCreditorTurnIn", SqlDbType.Char, 1);
			}
		}
        /// <summary>营业日期</summary>
		public static DBField BusinessDate
		{
			get
			{
				// BusinessDate and OperatTime are separate DateTime columns, so the business date
				// and the entry time can differ for one record.
				return new DBField("BusinessDate", SqlDbType.DateTime);
			}
		}
        /// <summary>录入人</summary>
		public static DBField Operator
		{
			get
			{
				return new DBField("Operator", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>录入时间</summary>
		public static DBField OperatTime
		{
			get
			{
				return new DBField("OperatTime", SqlDbType.DateTime);
			}
		}
        /// <summary>代收操作员</summary>
		public static DBField CollectedOperator
		{
			get
			{
				// The collected and paid operators each get an ID column and a name column, both
				// of length 32, plus a DateTime.
				return new DBField("CollectedOperator", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>代收操作员姓名</summary>
		public static DBField CollectedOperatorName
		{
			get
			{
				return new DBField("CollectedOperatorName", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>代收操作时间</summary>
		public static DBField CollectedOperatTime
		{
			get
			{
				return new DBField("CollectedOperatTime", SqlDbType.DateTime);
			}
		}
        /// <summary>代付操作员</summary>
		public static DBField PaidOperator
		{
			get
			{
				return new DBField("PaidOperator", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>代付操作员姓名</summary>
		public static DBField PaidOperatorName
		{
			get
			{
				return new DBField("PaidOperatorName", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>代付操作时间</summary>
		public static DBField PaidOperatTime
		{
			get
			{
				return new DBField("PaidOperatTime", SqlDbType.DateTime);
			}
		}
        /// <summary>借账交账操作人</summary>
		public static DBField DebtorTurnInOperator
		{
			get
			{
				return new DBField("DebtorTurnInOperator", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>借账交账操作时间</summary>
		public static DBField DebtorTurnInOperatTime
		{
			get
			{
				return new DBField("DebtorTurnInOperatTime", SqlDbType.DateTime);
			}
		}
        /// <summary>贷账交账操作人</summary>
		public static DBField CreditorTurnInOperator
		{
			get
			{
				return new DBField("CreditorTurnInOperator", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>贷账交账操作时间</summary>
		public static DBField CreditorTurnInOperatTime
		{
			get
			{
				return new DBField("CreditorTurnInOperatTime", SqlDbType.DateTime);
			}
		}
        /// <summary>登记网点Id</summary>
		public static DBField BranchID
		{
			get
			{
				return new DBField("BranchID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>登记公司Id</summary>
		public static DBField CompanyID
		{
			get
			{
				return new DBField("CompanyID", SqlDbType.VarChar, 32);
			}
		}
        /// <summary>摘要</summary>
		public static DBField Summary
		{
			get
			{
				// Summary and Remark both allow 512.
				return new DBField("Summary", SqlDbType.VarChar, 512);
			}
		}
        /// <summary>备注</summary>
		public static DBField Remark
		{
			get
			{
				return new DBField("Remark", SqlDbType.VarChar, 512);
			}
		}
        /// <summary>版本号</summary>
		public static DBField Version
		{
			get
			{
				// Version is an Int of size 4, as in the other table classes.
				return new DBField("Version", SqlDbType.Int, 4);
			}
		}

    }
}
