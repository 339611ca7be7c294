/*
 * Partner company statement: only the title is set here, and the rest is inherited from
 * SimpleReconciliationReport.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 合作公司对账单（PrintManager.PrintExternalBranchReconciliationOrder）。版式见 SimpleReconciliationReport。
    /// </summary>
    public class Report_ExternalBranchReconciliationOrder : SimpleReconciliationReport
    {
        public Report_ExternalBranchReconciliationOrder() : base("合作公司对账单")
        {
        }
    }
}
