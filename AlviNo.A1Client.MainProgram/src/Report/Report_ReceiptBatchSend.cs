/*
 * Prints a receipt-sending voucher: a SimpleReceiptBatchReport that differs from the return
 * voucher only in its title.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 回单寄出凭证（PrintManager.PrintReceiptBatchSend）。版式见 SimpleReceiptBatchReport。
    /// </summary>
    public class Report_ReceiptBatchSend : SimpleReceiptBatchReport
    {
        public Report_ReceiptBatchSend() : base("回单寄出凭证")
        {
        }
    }
}
