/*
 * DSDF order voucher: a title and no named flags, so SimpleBillReport's defaults apply.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 代收代付单（PrintManager.PrintDSDFOrder）。版式见 SimpleBillReport。
    /// </summary>
    public class Report_DSDFOrder : SimpleBillReport
    {
        public Report_DSDFOrder() : base("代收代付单")
        {
        }
    }
}
