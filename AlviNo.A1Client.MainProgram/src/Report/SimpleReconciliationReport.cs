/*
 * Lays out a reconciliation statement. Columns read each detail's JournalAccount plus its ZFAmount
 * and verification, and the footer sums ZFAmount. FillData titles the report with the company,
 * writes the header lines and binds ReconciliationOrderDetails as rows.
 */
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 对账单（公司、签单客户、司机、合作公司）：表头为对账单信息，明细为对账流水各一行，合计支付金额。
    /// 字段同 Report_BranchReconciliationOrder。
    /// </summary>
    public class SimpleReconciliationReport : SimpleReport
    {
        protected SimpleReconciliationReport(string title) : base(title)
        {
            Column("序号", "Num");
            Column("流水号", "JournalAccount.SeriaNumber");
            Column("日期", "JournalAccount.BusinessDate", "{0:yyyy.MM.dd}");
            Column("类型", "JournalAccount.JourTypeName");
            Column("运单号", "JournalAccount.OrderID");
            Column("趟次", "JournalAccount.TripID");
            Column("金额", "ZFAmount", "{0:#,##0.00}");
            Column("核销", "NullableVerificationAmount", "{0:#,##0.00}");
            Column("备注", "JournalAccount.Remark");
            // The footer sums ZFAmount across the rows, while the header's 总金额 is the order's own
            // TotalAmount, so the two are computed separately.
            Total("金额合计", "ZFAmount");
        }

        public void FillData(ReconciliationOrder model)
        {
            Title = string.Format("{0}({1})", Title, model.CompanyName);
            Line("单号", model.ReconciliationOrderNum);
            Line("日期", string.Format("{0:yyyy.MM.dd}", model.BillDate));
            // A non-empty contract customer name takes precedence over the business partner name.
            Line("对账方", string.IsNullOrEmpty(model.ContractCustomerName) ? model.BusinessPartnerName : model.ContractCustomerName);
            Line("总金额", string.Format("{0:#,##0.00}", model.TotalAmount));
            Line("摘要", model.Summary);
            Rows(model.ReconciliationOrderDetails);
            Note("经办人：" + model.OperatorName);
        }
    }
}
