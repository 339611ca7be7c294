/*
 * Specializes the reconciliation order editor for drivers. The constructor turns off every partner
 * category of lk_BusinessPartner except vehicles. ReconciliationOrderType gives the base class the
 * driver bill type as a string, and Print sends the order to the driver print layout.
 */
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 司机对账单编辑：往来单位只列车辆（司机），保存为 DriverReconciliationOrder 类型（与其列表查询的类型相同）。
    /// </summary>
    public class UCDriverReconciliationOrder : UCReconciliationOrderEdit
    {
        /// <summary>
        /// IsContainsVehicle is the only category this constructor leaves untouched, so vehicles
        /// keep whatever setting the base editor gives them.
        /// </summary>
        public UCDriverReconciliationOrder()
        {
            lk_BusinessPartner.IsContainsBranch = false;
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
        }

        protected override string ReconciliationOrderType
        {
            get { return BillType.DriverReconciliationOrder.ToString(); }
        }

        protected override void Print(ReconciliationOrder item)
        {
            PrintManager.PrintDriverReconciliationOrder(item);
        }
    }
}
