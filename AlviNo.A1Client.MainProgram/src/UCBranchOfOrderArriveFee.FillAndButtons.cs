/*
 * Shows and locks the fee adjustment of one order, pairing each old fee with its new value. Fill
 * copies the loaded adjustment record (fEditItem) into the old and new editors, then calls
 * UpdateButtons, which sets the toolbar buttons and each editor's ReadOnly and Enabled state from
 * the adjustment status, the order's statuses and the editors' current values. SumNewTotalFee
 * recomputes the new total from the new fee editors. It is skipped while DisabledLinkage is set,
 * which Fill does while it writes values.
 */
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Extensions;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms.Schema;
namespace AlviNo.A1Client.MainProgram {
	public partial class UCBranchOfOrderArriveFee : UserControlBase {
		/// <summary>
		/// Expects fEditItemOrder and fEditItem to be loaded, since both are read without a null
		/// check. DisabledLinkage stays true while editors are written, so SumNewTotalFee returns
		/// at once instead of overwriting the stored new total.
		/// </summary>
		private void Fill()
		{
			base.DisabledLinkage = true;
			// When the order began at a branch other than the signed-in employee's branch, most
			// amounts are shown as null. Only the order ID, the COD amount and its payment
			// details, the arrive fee, the contract customer name guard aside, and the remark
			// still show their stored values.
			bool isReadOnly = false;
			if ((fEditItemOrder.BeginBranchID != AppOnline.Current.OnlineEmployee.Value.BranchID) )
			{
				isReadOnly = true;
			}
			
			txt_OrderID.EditValue = fEditItem.OrderID;
			
			txt_OldFreightFee.EditValue =  !isReadOnly ? fEditItem.OldFreightFee.ToNullable() : null;
			txt_OldGetCargoFee.EditValue = !isReadOnly ? fEditItem.OldGetCargoFee.ToNullable() : null;
			txt_OldDeliveryFee.EditValue = !isReadOnly ? fEditItem.OldDeliveryFee.ToNullable() : null;
			txt_OldStevedoreFee.EditValue =!isReadOnly ? fEditItem.OldStevedoreFee.ToNullable() : null;
			txt_OldCODAmount.EditValue = fEditItem.OldCODAmount.ToNullable();
			pc_OldCOD.ReturnMode = fEditItem.OldCODReturnMode;
			pc_OldCOD.BankName = fEditItem.OldCODBankName;
			pc_OldCOD.BankAccount= fEditItem.OldCODBankAccount;
			pc_OldCOD.BankUserName = fEditItem.OldCODBankUserName;
			txt_OldCODFee.EditValue = !isReadOnly ? fEditItem.OldCODFee.ToNullable() : null;

			txt_OldInsuredDeclaredValue.EditValue = !isReadOnly ? fEditItem.OldInsuredDeclaredValue.ToNullable() : null;
			txt_OldInsuredFee.EditValue = !isReadOnly ? fEditItem.OldInsuredFee.ToNullable() : null;			
			
			txt_OldSMSFee.EditValue = !isReadOnly ? fEditItem.OldSMSFee.ToNullable() : null;
			txt_OldOtherFee.EditValue = !isReadOnly ? fEditItem.OldOtherFee.ToNullable() : null;
			
			txt_OldTotalFee.EditValue = !isReadOnly ? fEditItem.OldTotalFee.ToNullable() : null;
			
			txt_OldPayCashFee.EditValue = !isReadOnly ? fEditItem.OldPayCashFee.ToNullable() : null;
			txt_OldArriveFee.EditValue =fEditItem.OldArriveFee.ToNullable();
			txt_OldContractFee.EditValue = !isReadOnly ? fEditItem.OldContractFee.ToNullable() : null;
			txt_OldDeductionFee.EditValue = !isReadOnly ? fEditItem.OldDeductionFee.ToNullable() :null;
			txt_OldContractCustomerName.EditValue =   !isReadOnly ? fEditItem.OldContractCustomerName : null;
			
			txt_NewFreightFee.EditValue = !isReadOnly ? fEditItem.NewFreightFee.ToNullable() : null;
			txt_NewGetCargoFee.EditValue = !isReadOnly ? fEditItem.NewGetCargoFee.ToNullable() : null;
			txt_NewDeliveryFee.EditValue = !isReadOnly ? fEditItem.NewDeliveryFee.ToNullable() : null;
			txt_NewStevedoreFee.EditValue =!isReadOnly ? fEditItem.NewStevedoreFee.ToNullable() : null;
			txt_NewCODAmount.EditValue = fEditItem.NewCODAmount.ToNullable();
			pc_NewCOD.ReturnMode = fEditItem.NewCODReturnMode;
			pc_NewCOD.BankName = fEditItem.NewCODBankName;
			pc_NewCOD.BankAccount= fEditItem.NewCODBankAccount;
			pc_NewCOD.BankUserName = fEditItem.NewCODBankUserName;
			txt_NewCODFee.EditValue = !isReadOnly ? fEditItem.NewCODFee.ToNullable() : null;
			
			txt_NewInsuredDeclaredValue.EditValue = !isReadOnly ? fEditItem.NewInsuredDeclaredValue.ToNullable() : null;
			txt_NewInsuredFee.EditValue = !isReadOnly ? fEditItem.NewInsuredFee.ToNullable() : null;
			txt_NewSMSFee.EditValue = !isReadOnly ? fEditItem.NewSMSFee.ToNullable() : null;
			txt_NewOtherFee.EditValue = !isReadOnly ? fEditItem.NewOtherFee.ToNullable() : null;
			txt_NewTotalFee.EditValue = !isReadOnly ? fEditItem.NewTotalFee.ToNullable() : null;
			
			txt_NewPayCashFee.EditValue = !isReadOnly ? fEditItem.NewPayCashFee.ToNullable() : null;
			txt_NewArriveFee.EditValue =fEditItem.NewArriveFee.ToNullable();
			txt_NewContractFee.EditValue = !isReadOnly ? fEditItem.NewContractFee.ToNullable() : null;
			txt_NewDeductionFee.EditValue = !isReadOnly ? fEditItem.NewDeductionFee.ToNullable() :null;
			lk_NewContractCustomerID.EditValue =    !isReadOnly ? fEditItem.NewContractCustomerID : null;
			
			txt_Remark.EditValue = fEditItem.Remark;
			
			// UpdateButtons must run after the values are written, because several Enabled flags
			// test the editors' current amounts.
			UpdateButtons();
			// Clears the changed flag last, so that loading the record is not taken for a user
			// edit.
			IsChanged = false;
			base.DisabledLinkage = false;
		}
		private void UpdateButtons()
		{
			// True when the order began at another branch. That locks most new fees, but not the
			// arrive fee, the COD amount or the remark.
			bool isDisabledChangeOrder  = false;
			if ((fEditItemOrder != null) &&(fEditItemOrder.BeginBranchID != AppOnline.Current.OnlineEmployee.Value.BranchID))
			{
				isDisabledChangeOrder = true;
			}
			// In open mode an existing adjustment is shown: "确认" and "取消" are offered only while
			// its status is "调整中", and the order ID cannot be changed or searched. Otherwise a new
			// adjustment is being entered: "重置" and "确认" need a loaded order.
			if (IsOpenMode) 
			{
				Buttons.SetButtonEnabled("重置", false);
				Buttons.SetButtonEnabled("确认", fEditItem.Status == "调整中");
				Buttons.SetButtonEnabled("取消", fEditItem.Status == "调整中");
				Buttons.SetButtonEnabled("刷新", true);
				txt_OrderID.Properties.ReadOnly = true;
				btn_Search.Enabled = false;
			}
			else {
				Buttons.SetButtonEnabled("重置", (fEditItemOrder != null));				
				Buttons.SetButtonEnabled("确认", (fEditItemOrder != null));
				Buttons.SetButtonEnabled("取消", false);
				Buttons.SetButtonEnabled("刷新", false);
				txt_OrderID.Properties.ReadOnly = false;
				btn_Search.Enabled = true;
			}
			// Runs after the per-button settings above, so it works on the state they leave.
			RefreshButtonEnabled();
			
			// False when fEditItem is null, so that case alone does not lock the editors.
			bool isDisabledWhenNotAdjust = (fEditItem != null) && (fEditItem.Status != "调整中");
			bool isDisabledWhenIsChangeFromSelf = (fEditItemOrder != null) && (fEditItemOrder.IsChangeFromSelf);
			txt_NewFreightFee.Properties.ReadOnly = isDisabledWhenNotAdjust || isDisabledChangeOrder || isDisabledWhenIsChangeFromSelf;
			txt_NewGetCargoFee.Properties.ReadOnly = isDisabledWhenNotAdjust || isDisabledChangeOrder || isDisabledWhenIsChangeFromSelf;
			// Unlike its neighbours, the delivery fee ignores IsChangeFromSelf.
			txt_NewDeliveryFee.Properties.ReadOnly =isDisabledWhenNotAdjust || isDisabledChangeOrder;
			txt_NewStevedoreFee.Properties.ReadOnly = isDisabledWhenNotAdjust||isDisabledChangeOrder || isDisabledWhenIsChangeFromSelf;
			// The COD amount is locked once the order's COD status is "已收取" or "已返还", whatever the
			// branch.
			txt_NewCODAmount.Properties.ReadOnly = isDisabledWhenNotAdjust || ((fEditItemOrder != null) && (fEditItemOrder.CODStatus == "已收取"||fEditItemOrder.CODStatus == "已返还")) || isDisabledWhenIsChangeFromSelf;
			// Reuses the ReadOnly value computed just above for the COD amount, so that line must
			// stay first.
			pc_NewCOD.Properties.ReadOnly = txt_NewCODAmount.Properties.ReadOnly||isDisabledChangeOrder || isDisabledWhenIsChangeFromSelf;
			txt_NewCODFee.Properties.ReadOnly = isDisabledWhenNotAdjust || isDisabledChangeOrder || isDisabledWhenIsChangeFromSelf;
			
			txt_NewInsuredDeclaredValue.Properties.ReadOnly = isDisabledWhenNotAdjust || isDisabledChangeOrder || isDisabledWhenIsChangeFromSelf;
			txt_NewInsuredFee.Properties.ReadOnly = isDisabledWhenNotAdjust || isDisabledChangeOrder || isDisabledWhenIsChangeFromSelf;
			txt_NewSMSFee.Properties.ReadOnly = isDisabledWhenNotAdjust || isDisabledChangeOrder || isDisabledWhenIsChangeFromSelf;
			txt_NewOtherFee.Properties.ReadOnly = isDisabledWhenNotAdjust || isDisabledChangeOrder || isDisabledWhenIsChangeFromSelf;
			txt_NewPayCashFee.Properties.ReadOnly = isDisabledWhenNotAdjust || isDisabledChangeOrder|| ((fEditItemOrder != null) && (fEditItemOrder.PayCashStatus == "已收银"));
			// The arrive fee stays editable for another branch. It locks only when the adjustment
			// is not "调整中" or the arrive status is "已收银".
			txt_NewArriveFee.Properties.ReadOnly = isDisabledWhenNotAdjust || ((fEditItemOrder != null) && (fEditItemOrder.ArriveStatus == "已收银"));
			txt_NewContractFee.Properties.ReadOnly = isDisabledWhenNotAdjust  || isDisabledChangeOrder|| ((fEditItemOrder != null) && (fEditItemOrder.ContractStatus == "已收银"));
			txt_NewDeductionFee.Properties.ReadOnly = isDisabledWhenNotAdjust || isDisabledChangeOrder|| ((fEditItemOrder != null) && (fEditItemOrder.DeductionStatus == "已收银"));
			// The contract customer locks if any of the contract, COD-return or deduction
			// settlements has happened.
			lk_NewContractCustomerID.Properties.ReadOnly = isDisabledWhenNotAdjust || isDisabledChangeOrder|| ((fEditItemOrder != null) && ((fEditItemOrder.ContractStatus == "已收银")||(fEditItemOrder.CODStatus == "已返还")||(fEditItemOrder.DeductionStatus == "已收银")));
			
			txt_Remark.Properties.ReadOnly = isDisabledWhenNotAdjust;
			
			
			// Every Enabled flag below needs a loaded order. Some also need a non-zero amount in a
			// related editor, with a missing value read as 0.
			txt_OldFreightFee.Enabled = fEditItemOrder != null;
			txt_OldGetCargoFee.Enabled = fEditItemOrder != null;
			txt_OldDeliveryFee.Enabled = fEditItemOrder != null;
			txt_OldStevedoreFee.Enabled = fEditItemOrder != null;
			txt_OldCODAmount.Enabled = fEditItemOrder != null;
			// For example, with an old COD amount of 0 the old COD details, COD fee and deduction
			// fee are disabled.
			pc_OldCOD.Enabled = (fEditItemOrder != null)&&(txt_OldCODAmount.EditValueToDecimal(0) != 0) ;
			txt_OldCODFee.Enabled = (fEditItemOrder != null)&&(txt_OldCODAmount.EditValueToDecimal(0) != 0);
			txt_OldInsuredDeclaredValue.Enabled = fEditItemOrder != null;
			txt_OldInsuredFee.Enabled =(fEditItemOrder != null)&&(txt_OldInsuredDeclaredValue.EditValueToDecimal(0) != 0);
			txt_OldSMSFee.Enabled = fEditItemOrder != null;
			txt_OldOtherFee.Enabled = fEditItemOrder != null;
			txt_OldTotalFee.Enabled = fEditItemOrder != null;
			txt_OldPayCashFee.Enabled = fEditItemOrder != null;
			txt_OldArriveFee.Enabled = fEditItemOrder != null;
			txt_OldContractFee.Enabled = fEditItemOrder != null;
			// The deduction fee depends on the COD amount, not on its own value.
			txt_OldDeductionFee.Enabled = (fEditItemOrder != null)&&(txt_OldCODAmount.EditValueToDecimal(0) != 0);
			// The contract customer is enabled only when the contract fee is non-zero.
			txt_OldContractCustomerName.Enabled = (fEditItemOrder != null)&&(txt_OldContractFee.EditValueToDecimal(0) != 0);
			
			// The new side mirrors the old side's rules, using the new editors' values.
			txt_NewFreightFee.Enabled = fEditItemOrder != null;
			txt_NewGetCargoFee.Enabled = fEditItemOrder != null;
			txt_NewDeliveryFee.Enabled = fEditItemOrder != null;
			txt_NewStevedoreFee.Enabled = fEditItemOrder != null;
			txt_NewCODAmount.Enabled = fEditItemOrder != null;
			pc_NewCOD.Enabled = (fEditItemOrder != null)&&(txt_NewCODAmount.EditValueToDecimal(0) != 0) ;
			txt_NewCODFee.Enabled = (fEditItemOrder != null)&&(txt_NewCODAmount.EditValueToDecimal(0) != 0);
			txt_NewInsuredDeclaredValue.Enabled = fEditItemOrder != null;
			txt_NewInsuredFee.Enabled =(fEditItemOrder != null)&&(txt_NewInsuredDeclaredValue.EditValueToDecimal(0) != 0);
			txt_NewSMSFee.Enabled = fEditItemOrder != null;
			txt_NewOtherFee.Enabled = fEditItemOrder != null;
			txt_NewTotalFee.Enabled = fEditItemOrder != null;
			txt_NewPayCashFee.Enabled = fEditItemOrder != null;
			txt_NewArriveFee.Enabled = fEditItemOrder != null;
			txt_NewContractFee.Enabled = fEditItemOrder != null;
			txt_NewDeductionFee.Enabled = (fEditItemOrder != null)&&(txt_NewCODAmount.EditValueToDecimal(0) != 0);
			lk_NewContractCustomerID.Enabled = (fEditItemOrder != null)&&(txt_NewContractFee.EditValueToDecimal(0) != 0);
			txt_Remark.Enabled = fEditItemOrder != null;
		}
		/// <summary>
		/// Rebuilds the new total from the new fee editors. It does nothing while linkage is
		/// disabled, when no order is loaded, or when the order began at another branch, in which
		/// case Fill left the total null.
		/// </summary>
		private void SumNewTotalFee() {
			if (DisabledLinkage) {
				return;
			}
			
			if (fEditItemOrder == null)
			{
				return;
			}
			if ((fEditItemOrder.BeginBranchID != AppOnline.Current.OnlineEmployee.Value.BranchID))
			{
				return;
			}
			// The sum covers the freight, get-cargo, delivery, stevedore, COD, insured, SMS and
			// other fees, with an empty editor counted as 0. The COD amount, the declared value
			// and the pay-cash, arrive, contract and deduction fees are left out. For example,
			// freight 100, delivery 20 and SMS 1 with the rest empty give 121.
			decimal newTotalFee = 0M;
			newTotalFee += txt_NewFreightFee.EditValueToDecimal(0);
			newTotalFee += txt_NewGetCargoFee.EditValueToDecimal(0);
			newTotalFee += txt_NewDeliveryFee.EditValueToDecimal(0);
			newTotalFee += txt_NewStevedoreFee.EditValueToDecimal(0);
			newTotalFee += txt_NewCODFee.EditValueToDecimal(0);
			newTotalFee += txt_NewInsuredFee.EditValueToDecimal(0);
			newTotalFee += txt_NewSMSFee.EditValueToDecimal(0);
			newTotalFee += txt_NewOtherFee.EditValueToDecimal(0);
			txt_NewTotalFee.EditValue = newTotalFee.ToNullable();
		}
	}
}
