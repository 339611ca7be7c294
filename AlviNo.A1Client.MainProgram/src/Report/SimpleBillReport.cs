/*
 * Lays out a voucher for one Bill. Constructor flags choose which fields the columns and the total
 * bind, and FillData writes the header from the bill, binds BillDetails as rows and adds the
 * operator note. Two flags are kept in fields because the header roles and the amount shown are
 * chosen only at fill time.
 */
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 单据凭证（应收、应付、收款、付款等各种 Bill）：表头为单据信息，明细为单据明细各一行，合计明细金额。
    /// </summary>
    public class SimpleBillReport : SimpleReport
    {
        private readonly bool fCollection;
        private readonly bool fThisTime;

        /// <param name="collection">收款的单据（应收、收款、其他收款、到付挂账）：单据一方（Sender）收款，往来单位（Receiver）付款。</param>
        /// <param name="thisTime">收款单、付款单：金额为本次收付款（ThisTimeAmount），不填 TotalAmount；明细的金额在其流水，合计本次核销。</param>
        /// <param name="orders">明细带出流水的运单号（到付挂账）。</param>
        protected SimpleBillReport(string title, bool collection = false, bool thisTime = false, bool orders = false) : base(title)
        {
            fCollection = collection;
            fThisTime = thisTime;
            Column("序号", "Num");
            Column("流水号", "JournalAccountSeriaNumber");
            if (orders) Column("运单号", "JournalAccount.OrderID");
            Column("科目", "Subject");
            // With thisTime, the amount column shows the journal amount and the total sums
            // this-time verification. Otherwise both use the detail's own Amount.
            Column("金额", thisTime ? "NullableJournalAccountAmount" : "NullableAmount", "{0:#,##0.00}");
            Column("本次核销", "NullableThisTimeVerificationAmount", "{0:#,##0.00}");
            Column("备注", "Remark");
            Total("明细合计", thisTime ? "ThisTimeVerificationAmount" : "Amount");
        }

        public void FillData(Bill bill)
        {
            // Each call appends the company name to the current title and adds more header lines,
            // so each report instance should be filled only once.
            Title = string.Format("{0}({1})", Title, bill.CompanyName);
            Line("单号", bill.BillNum);
            Line("日期", string.Format("{0:yyyy-MM-dd}", bill.BillDate));
            Line(fCollection ? "收款方" : "付款方", bill.SenderBusinessPartnerName);
            Line(fCollection ? "付款方" : "收款方", bill.ReceiverBusinessPartnerName);
            // For example, a payment bill with ThisTimeAmount 500 prints 500.00 followed by the
            // amount in Chinese words from Chinese.RMB.ToWords.
            decimal amount = fThisTime ? bill.ThisTimeAmount : bill.TotalAmount;
            Line("金额", string.Format("{0:#,##0.00}（{1}）", amount, Chinese.RMB.ToWords(amount)));
            Line("结算方式", bill.SettlementType);
            Line("摘要", bill.Summary);
            Rows(bill.BillDetails);
            Note(string.Format("经办人：{0}    制单人：{1}", bill.OperatorName, bill.InputOperatorName));
        }
    }
}
