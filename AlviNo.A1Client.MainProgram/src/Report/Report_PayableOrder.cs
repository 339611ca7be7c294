/*
 * Prints a payable bill voucher using the SimpleBillReport layout with its default flags, so the
 * Sender is labelled 付款方.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 应付款单凭证（PrintManager.PrintPayableOrder）。版式见 SimpleBillReport。
    /// </summary>
    public class Report_PayableOrder : SimpleBillReport
    {
        public Report_PayableOrder() : base("应付款单")
        {
        }
    }
}
