/*
 * Prints a receipt-return voucher: the SimpleReceiptBatchReport layout under its own title, filled
 * by FillData from one ReceiptBatch.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 回单返还凭证（PrintManager.PrintReceiptBatchReturnCustomer）。版式见 SimpleReceiptBatchReport。
    /// </summary>
    public class Report_ReceiptBatchReturnCustomer : SimpleReceiptBatchReport
    {
        public Report_ReceiptBatchReturnCustomer() : base("回单返还凭证")
        {
        }
    }
}
