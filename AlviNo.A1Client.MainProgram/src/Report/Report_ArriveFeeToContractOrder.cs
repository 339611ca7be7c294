/*
 * Passes only a title and the collection and orders flags to SimpleBillReport, which supplies the
 * layout and the filling.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 到付挂签单凭证（PrintManager.PrintArriveFeeToContractOrderOrder）。版式见 SimpleBillReport。
    /// </summary>
    public class Report_ArriveFeeToContractOrder : SimpleBillReport
    {
        public Report_ArriveFeeToContractOrder() : base("到付挂签单", collection: true, orders: true)
        {
        }
    }
}
