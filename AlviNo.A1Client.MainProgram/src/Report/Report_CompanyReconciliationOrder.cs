/*
 * Company statement: only the title is set here; columns and filling come from
 * SimpleReconciliationReport.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 公司对账单（PrintManager.PrintCompanyReconciliationOrder）。版式见 SimpleReconciliationReport。
    /// </summary>
    public class Report_CompanyReconciliationOrder : SimpleReconciliationReport
    {
        public Report_CompanyReconciliationOrder() : base("公司对账单")
        {
        }
    }
}
