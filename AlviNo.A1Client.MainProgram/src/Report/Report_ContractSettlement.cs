/*
 * Contract-fee settlement voucher: one row per order with parties, the contract customer, cargo
 * and the contract fee. It uses the same shape as the other settlement vouchers plus the customer
 * column.
 */
using System.Collections.Generic;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 签单收银凭证（PrintManager.PrintContractSettlement）：所选运单各一行，合计签单运费。
    /// </summary>
    public class Report_ContractSettlement : SimpleReport
    {
        public Report_ContractSettlement() : base("签单收银凭证")
        {
            Column("序号", "Num");
            Column("运单号", "ID");
            Column("发货人", "SenderName");
            Column("收货人", "ReceiverName");
            Column("签单客户", "ContractCustomerName");
            Column("货物", "GridCargoName");
            Column("件数", "GridCargoPiece");
            Column("签单", "NullableContractFee", "{0:#,##0.00}");
            // The total is given ContractFee, while the column displays NullableContractFee.
            Total("签单合计", "ContractFee");
        }

        public void Fill(List<Order> list)
        {
            Rows(list);
        }
    }
}
