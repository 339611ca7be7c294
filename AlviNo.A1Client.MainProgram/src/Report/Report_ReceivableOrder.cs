/*
 * Prints a receivable bill voucher. collection makes the Sender the 收款方 and the Receiver the 付款方
 * in the header.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 应收款单凭证（PrintManager.PrintReceivableOrder）。版式见 SimpleBillReport。
    /// </summary>
    public class Report_ReceivableOrder : SimpleBillReport
    {
        public Report_ReceivableOrder() : base("应收款单", collection: true)
        {
        }
    }
}
