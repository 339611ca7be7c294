/*
 * Cash-paid settlement voucher: one row per order with parties, cargo and the paid fee, shaped
 * like the arrival-fee voucher.
 */
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 现付收银凭证（PrintManager.PrintPayCashSettlement）：所选运单各一行，合计现付。
    /// </summary>
    public class Report_PayCashSettlement : SimpleReport
    {
        public Report_PayCashSettlement() : base("现付收银凭证")
        {
            Column("序号", "Num");
            Column("运单号", "ID");
            Column("发货人", "SenderName");
            Column("收货人", "ReceiverName");
            Column("货物", "GridCargoName");
            Column("件数", "GridCargoPiece");
            Column("现付", "NullablePayCashFee", "{0:#,##0.00}");
            // The total is given PayCashFee rather than the displayed NullablePayCashFee.
            Total("现付合计", "PayCashFee");
        }

        public void Fill(List<Order> list)
        {
            Rows(list);
        }
    }
}
