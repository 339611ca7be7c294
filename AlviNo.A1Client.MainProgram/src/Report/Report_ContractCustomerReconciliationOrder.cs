/*
 * Contract customer statement; like the other SimpleReconciliationReport subclasses, it differs
 * only by title.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 签单客户对账单（PrintManager.PrintContractCustomerReconciliationOrder）。版式见 SimpleReconciliationReport。
    /// </summary>
    public class Report_ContractCustomerReconciliationOrder : SimpleReconciliationReport
    {
        public Report_ContractCustomerReconciliationOrder() : base("签单客户对账单")
        {
        }
    }
}
