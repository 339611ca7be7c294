/*
 * Prints a payment voucher. thisTime makes the header amount, the amount column and the detail
 * total use this-time figures.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 付款单凭证（PrintManager.PrintPaymentOrder）。版式见 SimpleBillReport。
    /// </summary>
    public class Report_PaymentOrder : SimpleBillReport
    {
        public Report_PaymentOrder() : base("付款单", thisTime: true)
        {
        }
    }
}
