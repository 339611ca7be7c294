/*
 * Confirms arrive-fee collection. It gives the base dialog ArriveFee as each waybill's charge and
 * routes single, batch and print calls to CollectFeeSettlement, CollectFeeBatchSettlement and
 * PrintCollectFeeSettlement.
 */
using System.Collections.Generic;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 到付收银确认：收运单的到付运费（ArriveFee）。单张（IsSingle、CurrentOrder）或批量（EditOrderList）。
    /// </summary>
    public class UCCollectFeeConfirm : UCSettlementConfirm
    {
        protected override decimal Fee(Order order)
        {
            return order.ArriveFee;
        }

        protected override Order SettleOne(Order order)
        {
            // The returned order replaces CurrentOrder in the base dialog.
            return AppService.Invoke(AppService.FinanceService, p => p.CollectFeeSettlement(order));
        }

        protected override void SettleBatch(List<Order> list)
        {
            AppService.Invoke(AppService.FinanceService, p => p.CollectFeeBatchSettlement(list));
        }

        protected override void Print(List<Order> list)
        {
            PrintManager.PrintCollectFeeSettlement(list);
        }
    }
}
