/*
 * Loads the order held in fEditItem into this control's editors and labels, after deciding whether
 * the signed-in employee may see the order's commercial figures. Fill first derives a mask flag
 * from the employee's grade and the order's starting company or branch. It then writes header,
 * sender, receiver, two cargo slots, fees, COD, insurance, rebate, contract and bookkeeping fields
 * in a fixed sequence. The whole pass runs with DisabledChanged set, and three groups also run
 * with DisabledLinkage set; both are member flags shared with the rest of the partial class. It
 * ends by putting the cursor in the ID box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Common.Model;
using DevExpress.XtraWaitForm;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCOrder : UserControlBase
    {
        #region UCOrder.Fill()

        /// <summary>
        /// Copies fEditItem into the form controls. When isMasked is true, sender details, prices,
        /// fees and partner data are blanked instead of shown. Receiver, cargo quantities, COD
        /// amount and arrive fee are always shown.
        /// </summary>
        private void Fill()
        {
            // Raised before any editor value changes and only lowered near the end, so every
            // assignment below happens while it is true.
            DisabledChanged = true;

            // userinfo
            bool isMasked = false;
            // The "平台" grade is masked for every order, whatever its owner.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "平台") {
                isMasked = true;
            } else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司") {
                // Company grade sees figures only for orders that began in its own company; for
                // example, CompanyID 5 viewing an order with BeginCompanyID 8 is masked.
                if (fEditItem.BeginCompanyID != AppOnline.Current.OnlineEmployee.Value.CompanyID) {
                    isMasked = true;
                }
            } else if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点") {
                // Branch grade compares branches instead: BranchID 7 viewing an order with
                // BeginBranchID 7 stays unmasked, while BeginBranchID 9 masks it.
                if (fEditItem.BeginBranchID != AppOnline.Current.OnlineEmployee.Value.BranchID) {
                    isMasked = true;
                }
            } else {
                // A null or unknown Grade fails all three string comparisons and lands here.
                isMasked = true;
            }

            lbl_Status.Text = fEditItem.Status;
            lbl_SettlementStatus.Text = fEditItem.PayCashStatusDescription;

            txt_ID.EditValue = fEditItem.ID;
            date_BusinessDate.EditValue = fEditItem.BusinessDate;
            rg_PickUpType.EditValue = fEditItem.PickUpType;

            // The cast gives the conditional a string type, because a bare null in both branches
            // would not compile.
            txt_SenderName.EditValue = isMasked ? (string)null : fEditItem.SenderName;
            txt_SenderTel.EditValue = isMasked ? (string)null : fEditItem.SenderTel;
            txt_SenderMobile.EditValue = isMasked ? (string)null : fEditItem.SenderMobile;
            lk_SenderRegionID.EditValue = isMasked ? null : fEditItem.SenderRegionID;
            // NullText carries the stored region name, which the lookup displays while its value
            // is null; when masked both are cleared.
            lk_SenderRegionID.Properties.NullText = isMasked ? (string)null : fEditItem.SenderRegionFullName;
            txt_SenderStreet.EditValue = isMasked ? (string)null : fEditItem.SenderStreet;

            txt_ReceiverName.EditValue = fEditItem.ReceiverName;
            txt_ReceiverTel.EditValue = fEditItem.ReceiverTel;
            txt_ReceiverMobile.EditValue = fEditItem.ReceiverMobile;
            // Only the receiver region assignment is bracketed, not the other receiver fields.
            DisabledLinkage = true;
            lk_ReceiverRegionID.EditValue = fEditItem.ReceiverRegionID;
            lk_ReceiverRegionID.Properties.NullText = fEditItem.ReceiverRegionFullName;
            DisabledLinkage = false;
            txt_ReceiverStreet.EditValue = fEditItem.ReceiverStreet;

            // All eighteen cargo editors are cleared first, so a slot with no matching list entry
            // ends up empty instead of keeping an earlier value.
            txt_Cargo1Name.EditValue = null;
            txt_Cargo1Package.EditValue = null;
            txt_Cargo1SizeType.EditValue = null;
            txt_Cargo1Piece.EditValue = null;
            txt_Cargo1PriceForPiece.EditValue = null;
            txt_Cargo1Weight.EditValue = null;
            txt_Cargo1PriceForWeight.EditValue = null;
            txt_Cargo1Volume.EditValue = null;
            txt_Cargo1PriceForVolume.EditValue = null;
            txt_Cargo2Name.EditValue = null;
            txt_Cargo2Package.EditValue = null;
            txt_Cargo2SizeType.EditValue = null;
            txt_Cargo2Piece.EditValue = null;
            txt_Cargo2PriceForPiece.EditValue = null;
            txt_Cargo2Weight.EditValue = null;
            txt_Cargo2PriceForWeight.EditValue = null;
            txt_Cargo2Volume.EditValue = null;
            txt_Cargo2PriceForVolume.EditValue = null;

            // An empty list only warns; Fill carries on, both count checks below fail, and all
            // cargo editors stay empty.
            if (fEditItem.OrderCargoList.Count == 0) {
                MessageBase.Current.Warn("没有任何货物信息！");
            }

            // OrderCargoList[0]
            {
                int i = 0;
                // The count check guards the index, so a one-row list fills slot 1 and leaves slot
                // 2 blank.
                if (fEditItem.OrderCargoList.Count >= 1) {
                    txt_Cargo1Name.EditValue =  fEditItem.OrderCargoList[i].Name;
                    txt_Cargo1Package.EditValue =  fEditItem.OrderCargoList[i].Package;
                    txt_Cargo1SizeType.EditValue =  fEditItem.OrderCargoList[i].SizeType;
                    txt_Cargo1Piece.EditValue =  fEditItem.OrderCargoList[i].Piece.ToNullable();
                    // Quantities and names stay visible while the three per-unit prices follow the
                    // mask.
                    txt_Cargo1PriceForPiece.EditValue = isMasked ? null : fEditItem.OrderCargoList[i].PriceForPiece.ToNullable();
                    txt_Cargo1Weight.EditValue =  fEditItem.OrderCargoList[i].Weight.ToNullable();
                    txt_Cargo1PriceForWeight.EditValue = isMasked ? null : fEditItem.OrderCargoList[i].PriceForWeight.ToNullable();
                    txt_Cargo1Volume.EditValue =  fEditItem.OrderCargoList[i].Volume.ToNullable();
                    txt_Cargo1PriceForVolume.EditValue = isMasked ? null : fEditItem.OrderCargoList[i].PriceForVolume.ToNullable();
                }
            }

            // OrderCargoList[1]
            {
                int i = 1;
                if (fEditItem.OrderCargoList.Count >= 2) {
                    txt_Cargo2Name.EditValue =  fEditItem.OrderCargoList[i].Name;
                    txt_Cargo2Package.EditValue =  fEditItem.OrderCargoList[i].Package;
                    txt_Cargo2SizeType.EditValue =  fEditItem.OrderCargoList[i].SizeType;
                    txt_Cargo2Piece.EditValue =  fEditItem.OrderCargoList[i].Piece.ToNullable();
                    txt_Cargo2PriceForPiece.EditValue = isMasked ? null : fEditItem.OrderCargoList[i].PriceForPiece.ToNullable();
                    txt_Cargo2Weight.EditValue =  fEditItem.OrderCargoList[i].Weight.ToNullable();
                    txt_Cargo2PriceForWeight.EditValue = isMasked ? null : fEditItem.OrderCargoList[i].PriceForWeight.ToNullable();
                    txt_Cargo2Volume.EditValue =  fEditItem.OrderCargoList[i].Volume.ToNullable();
                    txt_Cargo2PriceForVolume.EditValue = isMasked ? null : fEditItem.OrderCargoList[i].PriceForVolume.ToNullable();
                }
            }

            // Rows past index 1 are not shown; with 3 rows, slots 1 and 2 show rows 0 and 1, and
            // the warning reports 3.
            if (fEditItem.OrderCargoList.Count > 2) {
                MessageBase.Current.Warn(string.Format("当前页面只支持 2 行货物信息，\r\n而实际有 {0} 行货物信息！", fEditItem.OrderCargoList.Count));
            }

            // Each fee is passed through ToNullable before reaching its editor, and masking
            // replaces it with null.
            txt_FreightFee.EditValue = isMasked ? null : fEditItem.FreightFee.ToNullable();
            txt_GetCargoFee.EditValue = isMasked ? null : fEditItem.GetCargoFee.ToNullable();
            txt_DeliveryFee.EditValue = isMasked ? null : fEditItem.DeliveryFee.ToNullable();
            txt_StevedoreFee.EditValue = isMasked ? null : fEditItem.StevedoreFee.ToNullable();
            txt_SMSFee.EditValue = isMasked ? null : fEditItem.SMSFee.ToNullable();
            txt_OtherFee.EditValue = isMasked ? null : fEditItem.OtherFee.ToNullable();

            // The COD amount and return details are shown even when isMasked is true; only the COD
            // fee is masked.
            txt_CODAmount.EditValue = fEditItem.CODAmount.ToNullable();
            pc_COD.ReturnMode = fEditItem.CODReturnMode;
            pc_COD.BankName = fEditItem.CODBankName;
            pc_COD.BankAccount = fEditItem.CODBankAccount;
            pc_COD.BankUserName = fEditItem.CODBankUserName;
            txt_CODFee.EditValue = isMasked ? null : fEditItem.CODFee.ToNullable();

            txt_InsuredDeclaredValue.EditValue = isMasked ? null : fEditItem.InsuredDeclaredValue.ToNullable();
            txt_InsuredFee.EditValue = isMasked ? null : fEditItem.InsuredFee.ToNullable();
            txt_ReimburseFee.EditValue = isMasked ? null : fEditItem.ReimburseFee.ToNullable();
            // Lookup value and NullText are cleared together, so a masked lookup shows neither an
            // ID nor a fallback name.
            lk_ReimburseExternalBranchID.EditValue = isMasked ? null : fEditItem.ReimburseExternalBranchID;
            lk_ReimburseExternalBranchID.Properties.NullText = isMasked ? null : fEditItem.ReimburseExternalBranchName;
            txt_BranchBusinessFee.EditValue = isMasked ? null : fEditItem.BranchBusinessFee.ToNullable();
            lk_BusinessBranchID.EditValue = isMasked ? null : fEditItem.BusinessBranchID;
            lk_BusinessBranchID.Properties.NullText = isMasked ? null : fEditItem.BusinessBranchName;

            txt_RebateAmount.EditValue = isMasked ? null : fEditItem.RebateAmount.ToNullable();
            txt_RebateReceiver.EditValue = isMasked ? null : fEditItem.RebateReceiver;

            // These four fee assignments run under DisabledLinkage. ArriveFee is the only one of
            // them not masked.
            DisabledLinkage = true;
            txt_PayCashFee.EditValue = isMasked ? null : fEditItem.PayCashFee.ToNullable();
            txt_ArriveFee.EditValue = fEditItem.ArriveFee.ToNullable();
            txt_ContractFee.EditValue = isMasked ? null : fEditItem.ContractFee.ToNullable();
            txt_DeductionFee.EditValue = isMasked ? null : fEditItem.DeductionFee.ToNullable();
            DisabledLinkage = false;

            // The contract customer is set under its own DisabledLinkage bracket, and the partner
            // name label is written only after the flag is lowered.
            DisabledLinkage = true;
            lk_ContractCustomerID.EditValue = isMasked ? null : fEditItem.ContractCustomerID;
            lk_ContractCustomerID.Properties.NullText = isMasked ? null : fEditItem.ContractCustomerName;
            DisabledLinkage = false;
            lbl_ContractPartnerName.Text = isMasked ? null : fEditItem.ContractPartnerName;

            // The receipt type is applied to the ck_ReceiptType editor through DevExpressUtility
            // rather than by assigning EditValue.
            DevExpressUtility.CheckItem(ck_ReceiptType, fEditItem.ReceiptType);
            txt_ReceiptCustom.EditValue = fEditItem.ReceiptCustom;
            txt_Remark.EditValue = fEditItem.Remark;
            // Warehouse, entry employee and business employee are never masked, and each pairs its
            // ID with a NullText name like the lookups above.
            tlk_WarehouseID.EditValue = fEditItem.WarehouseID;
            tlk_WarehouseID.Properties.NullText = fEditItem.WarehouseName;
            lk_InEmployeeID.EditValue = fEditItem.InEmployeeID;
            lk_InEmployeeID.Properties.NullText = fEditItem.InEmployeeName;
            lk_BusinessEmployeeID.EditValue = fEditItem.BusinessEmployeeID;
            lk_BusinessEmployeeID.Properties.NullText = fEditItem.BusinessEmployeeName;

            lbl_PreOrderID.Text = fEditItem.PreOrderID;
            lbl_OperatorName.Text = fEditItem.OperatorName;
            lbl_BeginBranchName.Text = fEditItem.BeginBranchName;
            // Only the date part is shown; a null OperateDate formats as an empty string.
            lbl_OperateDate.Text = string.Format("{0:yyyy-MM-dd}", fEditItem.OperateDate);

            lbl_GetCargoVehicleID.Text = fEditItem.GetCargoVehicleName;

            // Lowered before focusing, so the focus and caret moves below happen with the flag
            // off.
            DisabledChanged = false;

            txt_ID.Focus();
            // Placing SelectionStart at the text length puts the caret after the last character,
            // so a 10-character ID gives position 10 with nothing selected.
            txt_ID.SelectionStart = txt_ID.Text.Length;
        }

        #endregion
    }
}
