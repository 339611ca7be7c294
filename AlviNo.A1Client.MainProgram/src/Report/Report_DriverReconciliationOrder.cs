/*
 * Driver statement: the title is its only own content, and layout and data come from
 * SimpleReconciliationReport.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 司机对账单（PrintManager.PrintDriverReconciliationOrder）。版式见 SimpleReconciliationReport。
    /// </summary>
    public class Report_DriverReconciliationOrder : SimpleReconciliationReport
    {
        public Report_DriverReconciliationOrder() : base("司机对账单")
        {
        }
    }
}
