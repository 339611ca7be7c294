/*
 * Settlement voucher for fees paid on arrival: Fill adds one row per given order with number,
 * parties, cargo and the arrival fee.
 */
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 到付收银凭证（PrintManager.PrintCollectFeeSettlement）：所选运单各一行，合计到付。
    /// </summary>
    public class Report_CollectFeeSettlement : SimpleReport
    {
        public Report_CollectFeeSettlement() : base("到付收银凭证")
        {
            Column("序号", "Num");
            Column("运单号", "ID");
            Column("发货人", "SenderName");
            Column("收货人", "ReceiverName");
            Column("货物", "GridCargoName");
            Column("件数", "GridCargoPiece");
            Column("到付", "NullableArriveFee", "{0:#,##0.00}");
            // The total is given ArriveFee, while the column shows NullableArriveFee.
            Total("到付合计", "ArriveFee");
        }

        public void Fill(List<Order> list)
        {
            Rows(list);
        }
    }
}
