/*
 * Specializes the reconciliation order editor for statements between branches. The constructor
 * switches off every partner category except branches in the business partner lookup. The order
 * type given to the base editor is the BranchReconciliationOrder bill type name, and printing uses
 * the branch statement layout.
 */
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 网点对账单编辑：往来单位只列网点，保存为 BranchReconciliationOrder 类型（与其列表查询的类型相同）。
    /// </summary>
    public class UCBranchReconciliationOrder : UCReconciliationOrderEdit
    {
        public UCBranchReconciliationOrder()
        {
            lk_BusinessPartner.IsContainsCompany = false;
            lk_BusinessPartner.IsContainsCustomer = false;
            lk_BusinessPartner.IsContainsExternalBranch = false;
            lk_BusinessPartner.IsContainsLCLCustomer = false;
            lk_BusinessPartner.IsContainsMover = false;
            lk_BusinessPartner.IsContainsOther = false;
            lk_BusinessPartner.IsContainsPlatform = false;
            lk_BusinessPartner.IsContainsRebateReceiver = false;
            lk_BusinessPartner.IsContainsSelf = false;
            lk_BusinessPartner.IsContainsTeam = false;
            lk_BusinessPartner.IsContainsVehicle = false;
        }

        protected override string ReconciliationOrderType
        {
            // Returns the enum member's name as a string, so the stored type text matches the enum
            // name exactly.
            get { return BillType.BranchReconciliationOrder.ToString(); }
        }

        protected override void Print(ReconciliationOrder item)
        {
            PrintManager.PrintBranchReconciliationOrder(item);
        }
    }
}
