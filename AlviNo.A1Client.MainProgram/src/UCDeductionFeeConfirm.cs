/*
 * Specializes the settlement confirmation for deduction fees: the fee shown per waybill is
 * DeductionFee. Both single and batch settlement call DeductionFeeSettlement, and the single case
 * wraps its one order in a list.
 */
using System.Collections.Generic;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 代扣收银确认：收所选运单的代扣费（DeductionFee），批量收银（DeductionFeeSettlement）。
    /// </summary>
    public class UCDeductionFeeConfirm : UCSettlementConfirm
    {
        protected override decimal Fee(Order order)
        {
            return order.DeductionFee;
        }

        protected override Order SettleOne(Order order)
        {
            AppService.Invoke(AppService.FinanceService, p => p.DeductionFeeSettlement(new List<Order> { order }));
            // The order passed in is returned unchanged; whatever the service did is not read back
            // here.
            return order;
        }

        protected override void SettleBatch(List<Order> list)
        {
            AppService.Invoke(AppService.FinanceService, p => p.DeductionFeeSettlement(list));
        }

        protected override void Print(List<Order> list)
        {
            PrintManager.PrintDeductionFeeSettlement(list);
        }
    }
}
