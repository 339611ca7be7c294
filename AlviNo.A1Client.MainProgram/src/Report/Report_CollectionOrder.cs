/*
 * Receipt voucher: a title plus the collection and thisTime flags for SimpleBillReport, which does
 * the layout.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 收款单凭证（PrintManager.PrintCollectionOrder）。版式见 SimpleBillReport。
    /// </summary>
    public class Report_CollectionOrder : SimpleBillReport
    {
        public Report_CollectionOrder() : base("收款单", collection: true, thisTime: true)
        {
        }
    }
}
