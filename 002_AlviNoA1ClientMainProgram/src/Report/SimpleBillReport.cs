using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 单据凭证（应收、应付、收款、付款等各种 Bill）：表头为单据信息，明细为单据明细各一行，合计明细金额。
    /// </summary>
    public class SimpleBillReport : SimpleReport
    {
        protected SimpleBillReport(string title) : base(title)
        {
            Column("序号", "Num");
            Column("流水号", "JournalAccountSeriaNumber");
            Column("科目", "Subject");
            Column("金额", "NullableAmount", "{0:#,##0.00}");
            Column("本次核销", "NullableThisTimeVerificationAmount", "{0:#,##0.00}");
            Column("备注", "Remark");
            Total("明细合计", "Amount");
        }

        public void FillData(Bill bill)
        {
            Title = string.Format("{0}({1})", Title, bill.CompanyName);
            Line("单号", bill.BillNum);
            Line("日期", string.Format("{0:yyyy-MM-dd}", bill.BillDate));
            Line("付款方", bill.SenderBusinessPartnerName);
            Line("收款方", bill.ReceiverBusinessPartnerName);
            Line("金额", string.Format("{0:#,##0.00}（{1}）", bill.TotalAmount, Chinese.RMB.ToWords(bill.TotalAmount)));
            Line("结算方式", bill.SettlementType);
            Line("摘要", bill.Summary);
            Rows(bill.BillDetails);
            Note(string.Format("经办人：{0}    制单人：{1}", bill.OperatorName, bill.InputOperatorName));
        }
    }
}
