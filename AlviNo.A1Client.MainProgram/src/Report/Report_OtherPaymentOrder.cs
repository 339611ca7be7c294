/*
 * Other-payments voucher: a title only, with no flags passed to SimpleBillReport.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 其他付款单凭证（PrintManager.PrintOtherPaymentOrder）。版式见 SimpleBillReport。
    /// </summary>
    public class Report_OtherPaymentOrder : SimpleBillReport
    {
        public Report_OtherPaymentOrder() : base("其他付款单")
        {
        }
    }
}
