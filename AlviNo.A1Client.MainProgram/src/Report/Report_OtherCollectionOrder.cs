/*
 * Other-receipts voucher: only the collection flag is set, whereas the receipt voucher also sets
 * thisTime.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 其他收款单凭证（PrintManager.PrintOtherCollectionOrder）。版式见 SimpleBillReport。
    /// </summary>
    public class Report_OtherCollectionOrder : SimpleBillReport
    {
        public Report_OtherCollectionOrder() : base("其他收款单", collection: true)
        {
        }
    }
}
