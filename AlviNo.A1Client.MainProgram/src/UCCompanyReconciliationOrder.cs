/*
 * Sets up the shared reconciliation order editor so its business-partner lookup offers companies
 * only, and supplies the bill type string and print routine this variant uses.
 */
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 公司对账单编辑：往来单位只列公司，保存为 公司对账单 类型（与其列表查询的类型相同）。
    /// </summary>
    public class UCCompanyReconciliationOrder : UCReconciliationOrderEdit
    {
        /// <summary>
        /// Every partner category flag except IsContainsCompany is turned off here, so companies
        /// are the only category this constructor leaves enabled.
        /// </summary>
        public UCCompanyReconciliationOrder()
        {
            lk_BusinessPartner.IsContainsBranch = false;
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

        /// <summary>
        /// The value is the enum member's name via ToString, so renaming that member changes the
        /// stored type string.
        /// </summary>
        protected override string ReconciliationOrderType
        {
            get { return BillType.公司对账单.ToString(); }
        }

        protected override void Print(ReconciliationOrder item)
        {
            PrintManager.PrintCompanyReconciliationOrder(item);
        }
    }
}
