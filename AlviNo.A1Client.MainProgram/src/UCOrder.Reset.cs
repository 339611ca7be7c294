/*
 * Resets the order entry control to a starting state in one of three modes, chosen by which source
 * field is set. An existing order (fEditInitOrder) is re-billed, a pre-order pick-up task
 * (fEditInitPreTask) is turned into an order, or, with neither set, a blank order is prepared from
 * OrderSetting defaults. Every mode writes the same editors and labels, so a new editor on the
 * form has to be handled in all three branches. DisabledChanged is raised for the whole reset and
 * DisabledLinkage around a few groups of assignments. The method ends by focusing the order number
 * box.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.Extensions;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCOrder : UserControlBase
    {
        /// <summary>
        /// Branch order matters: if both fEditInitOrder and fEditInitPreTask are set, only the
        /// order branch runs. The operator labels read OnlineEmployee.Value in every branch, so an
        /// employee must be online before this is called.
        /// </summary>
        void Reset()
        {
            // Held true across all assignments and cleared only at the end. An exception thrown
            // partway through, for example from the warning dialogs or a null source, leaves it
            // true because there is no try/finally.
            this.DisabledChanged = true;
            // Re-bill mode: a new order is built from an existing one, and most money and cargo
            // inputs are locked afterwards.
            if (fEditInitOrder != null)
            {
                lbl_Status.Text = "";
                lbl_SettlementStatus.Text = "";
                // The number box starts with the configured prefix only. The caret is later placed
                // after it so the user types the rest.
                txt_ID.EditValue = AlviNo.A1Client.Forms.Configuration.OrderSetting.Current.DefaultOrderNumberPrefix;
                // The business date uses the local clock, while the operate-date label below uses
                // AppOnline.Now, so the two can differ.
                date_BusinessDate.EditValue = DateTime.Now;
                // A fixed literal is used here instead of the configured OrderSetting.PickUpType
                // used in blank mode.
                rg_PickUpType.EditValue = "送货";
                // The sender block is filled from the source order's receiver fields, and the
                // receiver block below from the same fields, so both parties start out identical.
                txt_SenderName.EditValue = fEditInitOrder.ReceiverName;
                txt_SenderTel.EditValue = fEditInitOrder.ReceiverTel;
                txt_SenderMobile.EditValue = fEditInitOrder.ReceiverMobile;
                lk_SenderRegionID.EditValue = fEditInitOrder.ReceiverRegionID;
                lk_SenderRegionID.Properties.NullText = null;
                txt_SenderStreet.EditValue = fEditInitOrder.ReceiverStreet;
                txt_ReceiverName.EditValue = fEditInitOrder.ReceiverName;
                txt_ReceiverTel.EditValue = fEditInitOrder.ReceiverTel;
                txt_ReceiverMobile.EditValue = fEditInitOrder.ReceiverMobile;
                // DisabledLinkage is raised only around the receiver region and its NullText, not
                // the sender region, and is dropped right after.
                this.DisabledLinkage = true;
                lk_ReceiverRegionID.EditValue = fEditInitOrder.ReceiverRegionID;
                lk_ReceiverRegionID.Properties.NullText = null;
                this.DisabledLinkage = false;
                txt_ReceiverStreet.EditValue = fEditInitOrder.ReceiverStreet;
                // Both cargo rows are cleared first so that rows the source order does not fill
                // stay empty.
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
                // With zero cargo rows the user is warned, but the reset continues with both rows
                // empty.
                if (fEditInitOrder.OrderCargoList.Count == 0) MessageBase.Current.Warn("没有任何货物信息！");
                // Only the list's Count is read. No value from the list entries is copied. One or
                // more rows gives row 1 a fixed literal name with its other fields null.
                if (fEditInitOrder.OrderCargoList.Count >= 1)
                {
                    txt_Cargo1Name.EditValue = "送货开单";
                    txt_Cargo1Package.EditValue = null;
                    txt_Cargo1SizeType.EditValue = null;
                    txt_Cargo1Piece.EditValue = null;
                    txt_Cargo1Weight.EditValue = null;
                    txt_Cargo1Volume.EditValue = null;
                }
                // With two or more rows, row 2 is set to null again, which leaves the state from
                // the clearing above unchanged.
                if (fEditInitOrder.OrderCargoList.Count >= 2)
                {
                    txt_Cargo2Name.EditValue = null;
                    txt_Cargo2Package.EditValue = null;
                    txt_Cargo2SizeType.EditValue = null;
                    txt_Cargo2Piece.EditValue = null;
                    txt_Cargo2Weight.EditValue = null;
                    txt_Cargo2Volume.EditValue = null;
                }
                // Example: 3 cargo rows gives row 1 the fixed name, row 2 empty, and a warning
                // that shows the count 3. Rows past the second are not shown anywhere.
                if (fEditInitOrder.OrderCargoList.Count > 2) MessageBase.Current.Warn(string.Format("当前页面只支持 2 行货物信息，\r\n而实际有 {0} 行货物信息！", fEditInitOrder.OrderCargoList.Count));
                txt_FreightFee.EditValue = null;
                txt_GetCargoFee.EditValue = null;
                txt_DeliveryFee.EditValue = null;
                txt_StevedoreFee.EditValue = null;
                txt_SMSFee.EditValue = null;
                txt_OtherFee.EditValue = null;
                txt_CODAmount.EditValue = null;
                // The COD panel is reset through its own properties rather than EditValue, and it
                // is cleared in all three modes.
                pc_COD.ReturnMode = null;
                pc_COD.BankName = null;
                pc_COD.BankAccount = null;
                pc_COD.BankUserName = null;
                txt_CODFee.EditValue = null;
                txt_InsuredDeclaredValue.EditValue = null;
                txt_InsuredFee.EditValue = null;
                txt_ReimburseFee.EditValue = null;
                lk_ReimburseExternalBranchID.EditValue = null;
                lk_ReimburseExternalBranchID.Properties.NullText = null;
                txt_BranchBusinessFee.EditValue = null;
                lk_BusinessBranchID.EditValue = null;
                lk_BusinessBranchID.Properties.NullText = null;
                txt_RebateAmount.EditValue = null;
                txt_RebateReceiver.EditValue = null;
                // DisabledLinkage is raised separately around the four payment fields and then
                // around the contract customer lookup, dropping to false in between.
                this.DisabledLinkage = true;
                txt_PayCashFee.EditValue = null;
                txt_ArriveFee.EditValue = null;
                txt_ContractFee.EditValue = null;
                txt_DeductionFee.EditValue = null;
                this.DisabledLinkage = false;
                this.DisabledLinkage = true;
                lk_ContractCustomerID.EditValue = null;
                lk_ContractCustomerID.Properties.NullText = null;
                this.DisabledLinkage = false;
                lbl_ContractPartnerName.Text = null;
                // The receipt type check list is reset through the shared utility with 0,
                // identically in every mode.
                AlviNo.A1Client.Forms.Utility.DevExpressUtility.CheckItem(this.ck_ReceiptType, 0);
                txt_ReceiptCustom.EditValue = null;
                // The remark records the source order's ID in a formatted literal, so the new
                // order keeps a reference to the one it came from.
                txt_Remark.EditValue = string.Format("来自送货开单，原运单号为[{0}]", fEditInitOrder.ID);
                // Warehouse and in-employee come from the source order's Task, so Task must be
                // non-null in this mode.
                tlk_WarehouseID.EditValue = fEditInitOrder.Task.WarehouseID;
                tlk_WarehouseID.Properties.NullText = null;
                lk_InEmployeeID.EditValue = fEditInitOrder.Task.InEmployeeID;
                lk_InEmployeeID.Properties.NullText = null;
                lk_BusinessEmployeeID.EditValue = null;
                lk_BusinessEmployeeID.Properties.NullText = null;
                lbl_PreOrderID.Text = null;
                // The operator, the start branch and the operate date always reflect the currently
                // online employee, never the source record.
                lbl_OperatorName.Text = AlviNo.A1Client.Forms.Schema.AppOnline.Current.OnlineEmployee.Value.Name;
                lbl_BeginBranchName.Text = AlviNo.A1Client.Forms.Schema.AppOnline.Current.OnlineEmployee.Value.BranchName;
                // The operate date is formatted yyyy-MM-dd, so a time such as 14:30 on the server
                // clock is dropped from the label.
                lbl_OperateDate.Text = string.Format("{0:yyyy-MM-dd}", AlviNo.A1Client.Forms.Schema.AppOnline.Now);
                lbl_GetCargoVehicleID.Text = null;
                // The ReadOnly flags are set only in this branch. The other branches never set
                // them back to false, so a later reset in another mode keeps them locked unless
                // other code clears them. The delivery, COD fee and insured fee boxes are not
                // locked here.
                rg_PickUpType.Properties.ReadOnly = true;
                txt_Cargo1Name.Properties.ReadOnly = true;
                txt_Cargo1Package.Properties.ReadOnly = true;
                txt_Cargo1SizeType.Properties.ReadOnly = true;
                txt_Cargo1Piece.Properties.ReadOnly = true;
                txt_Cargo1PriceForPiece.Properties.ReadOnly = true;
                txt_Cargo1Weight.Properties.ReadOnly = true;
                txt_Cargo1PriceForWeight.Properties.ReadOnly = true;
                txt_Cargo1Volume.Properties.ReadOnly = true;
                txt_Cargo1PriceForVolume.Properties.ReadOnly = true;
                txt_Cargo2Name.Properties.ReadOnly = true;
                txt_Cargo2Package.Properties.ReadOnly = true;
                txt_Cargo2SizeType.Properties.ReadOnly = true;
                txt_Cargo2Piece.Properties.ReadOnly = true;
                txt_Cargo2PriceForPiece.Properties.ReadOnly = true;
                txt_Cargo2Weight.Properties.ReadOnly = true;
                txt_Cargo2PriceForWeight.Properties.ReadOnly = true;
                txt_Cargo2Volume.Properties.ReadOnly = true;
                txt_Cargo2PriceForVolume.Properties.ReadOnly = true;
                txt_FreightFee.Properties.ReadOnly = true;
                txt_GetCargoFee.Properties.ReadOnly = true;
                txt_StevedoreFee.Properties.ReadOnly = true;
                txt_SMSFee.Properties.ReadOnly = true;
                txt_OtherFee.Properties.ReadOnly = true;
                txt_CODAmount.Properties.ReadOnly = true;
                txt_InsuredDeclaredValue.Properties.ReadOnly = true;
                txt_ReimburseFee.Properties.ReadOnly = true;
                txt_BranchBusinessFee.Properties.ReadOnly = true;
                txt_RebateAmount.Properties.ReadOnly = true;
                tlk_WarehouseID.Properties.ReadOnly = true;
                lk_BusinessEmployeeID.Properties.ReadOnly = true;
            }
            else if (fEditInitPreTask != null)
            {
                // Pick-up task mode: the sender, cargo row 1, get-cargo and delivery fees and the
                // business employee come from the task's PreOrder. The receiver name and phone
                // numbers start empty.
                lbl_Status.Text = "";
                lbl_SettlementStatus.Text = "";
                txt_ID.EditValue = AlviNo.A1Client.Forms.Configuration.OrderSetting.Current.DefaultOrderNumberPrefix;
                date_BusinessDate.EditValue = DateTime.Now;
                rg_PickUpType.EditValue = fEditInitPreTask.PreOrder.PickUpType;
                txt_SenderName.EditValue = fEditInitPreTask.PreOrder.Linkman;
                txt_SenderTel.EditValue = fEditInitPreTask.PreOrder.Tel;
                txt_SenderMobile.EditValue = fEditInitPreTask.PreOrder.Mobile;
                lk_SenderRegionID.EditValue = fEditInitPreTask.PreOrder.SenderRegionID;
                lk_SenderRegionID.Properties.NullText = null;
                // The sender street is taken from PreOrder.ReceiverStreet and the receiver street
                // below from PreOrder.DeliveryStreet. The field names are mapped as they stand.
                txt_SenderStreet.EditValue = fEditInitPreTask.PreOrder.ReceiverStreet;
                txt_ReceiverName.EditValue = null;
                txt_ReceiverTel.EditValue = null;
                txt_ReceiverMobile.EditValue = null;
                this.DisabledLinkage = true;
                lk_ReceiverRegionID.EditValue = fEditInitPreTask.PreOrder.ReceiverRegionID;
                lk_ReceiverRegionID.Properties.NullText = null;
                this.DisabledLinkage = false;
                txt_ReceiverStreet.EditValue = fEditInitPreTask.PreOrder.DeliveryStreet;
                txt_Cargo1Name.EditValue = fEditInitPreTask.PreOrder.CargoName;
                txt_Cargo1Package.EditValue = null;
                txt_Cargo1SizeType.EditValue = fEditInitPreTask.PreOrder.CargoSizeType;
                // Piece, weight, volume and the two fees pass through ToNullable before being
                // assigned to the editors.
                txt_Cargo1Piece.EditValue = fEditInitPreTask.PreOrder.CargoPiece.ToNullable();
                txt_Cargo1PriceForPiece.EditValue = null;
                txt_Cargo1Weight.EditValue = fEditInitPreTask.PreOrder.CargoWeight.ToNullable();
                txt_Cargo1PriceForWeight.EditValue = null;
                txt_Cargo1Volume.EditValue = fEditInitPreTask.PreOrder.CargoVolume.ToNullable();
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
                txt_FreightFee.EditValue = null;
                txt_GetCargoFee.EditValue = fEditInitPreTask.PreOrder.GetCargoFee.ToNullable();
                txt_DeliveryFee.EditValue = fEditInitPreTask.PreOrder.DeliveryFee.ToNullable();
                txt_StevedoreFee.EditValue = null;
                txt_SMSFee.EditValue = null;
                txt_OtherFee.EditValue = null;
                txt_CODAmount.EditValue = null;
                pc_COD.ReturnMode = null;
                pc_COD.BankName = null;
                pc_COD.BankAccount = null;
                pc_COD.BankUserName = null;
                txt_CODFee.EditValue = null;
                txt_InsuredDeclaredValue.EditValue = null;
                txt_InsuredFee.EditValue = null;
                txt_ReimburseFee.EditValue = null;
                lk_ReimburseExternalBranchID.EditValue = null;
                lk_ReimburseExternalBranchID.Properties.NullText = null;
                txt_BranchBusinessFee.EditValue = null;
                lk_BusinessBranchID.EditValue = null;
                lk_BusinessBranchID.Properties.NullText = null;
                txt_RebateAmount.EditValue = null;
                txt_RebateReceiver.EditValue = null;
                this.DisabledLinkage = true;
                txt_PayCashFee.EditValue = null;
                txt_ArriveFee.EditValue = null;
                txt_ContractFee.EditValue = null;
                txt_DeductionFee.EditValue = null;
                this.DisabledLinkage = false;
                this.DisabledLinkage = true;
                lk_ContractCustomerID.EditValue = null;
                lk_ContractCustomerID.Properties.NullText = null;
                this.DisabledLinkage = false;
                lbl_ContractPartnerName.Text = null;
                AlviNo.A1Client.Forms.Utility.DevExpressUtility.CheckItem(this.ck_ReceiptType, 0);
                txt_ReceiptCustom.EditValue = null;
                txt_Remark.EditValue = null;
                // Without a source task, the warehouse goes through SetNullOrDefault instead of a
                // plain null.
                tlk_WarehouseID.SetNullOrDefault();
                tlk_WarehouseID.Properties.NullText = null;
                lk_InEmployeeID.EditValue = null;
                lk_InEmployeeID.Properties.NullText = null;
                lk_BusinessEmployeeID.EditValue = fEditInitPreTask.PreOrder.BusinessEmployeeID;
                lk_BusinessEmployeeID.Properties.NullText = null;
                // The pre-order label shows the task's OrderID, which lets the saved order be
                // traced back to its pre-order.
                lbl_PreOrderID.Text = fEditInitPreTask.OrderID;
                lbl_OperatorName.Text = AlviNo.A1Client.Forms.Schema.AppOnline.Current.OnlineEmployee.Value.Name;
                lbl_BeginBranchName.Text = AlviNo.A1Client.Forms.Schema.AppOnline.Current.OnlineEmployee.Value.BranchName;
                lbl_OperateDate.Text = string.Format("{0:yyyy-MM-dd}", AlviNo.A1Client.Forms.Schema.AppOnline.Now);
                // This reads fEditInitPreTrip, not fEditInitPreTask, so that trip must also be set
                // whenever a pre-task is given.
                lbl_GetCargoVehicleID.Text = fEditInitPreTrip.VehicleName;
            }
            else
            {
                // Blank mode: everything is null except the number prefix, today's date, the
                // configured pick-up type and the online-employee labels.
                lbl_Status.Text = "";
                lbl_SettlementStatus.Text = "";
                txt_ID.EditValue = AlviNo.A1Client.Forms.Configuration.OrderSetting.Current.DefaultOrderNumberPrefix;
                date_BusinessDate.EditValue = DateTime.Now;
                // Only this mode takes the pick-up type from OrderSetting.
                rg_PickUpType.EditValue = AlviNo.A1Client.Forms.Configuration.OrderSetting.Current.PickUpType;
                txt_SenderName.EditValue = null;
                txt_SenderTel.EditValue = null;
                txt_SenderMobile.EditValue = null;
                lk_SenderRegionID.EditValue = null;
                lk_SenderRegionID.Properties.NullText = null;
                txt_SenderStreet.EditValue = null;
                txt_ReceiverName.EditValue = null;
                txt_ReceiverTel.EditValue = null;
                txt_ReceiverMobile.EditValue = null;
                this.DisabledLinkage = true;
                lk_ReceiverRegionID.EditValue = null;
                lk_ReceiverRegionID.Properties.NullText = null;
                this.DisabledLinkage = false;
                txt_ReceiverStreet.EditValue = null;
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
                txt_FreightFee.EditValue = null;
                txt_GetCargoFee.EditValue = null;
                txt_DeliveryFee.EditValue = null;
                txt_StevedoreFee.EditValue = null;
                txt_SMSFee.EditValue = null;
                txt_OtherFee.EditValue = null;
                txt_CODAmount.EditValue = null;
                pc_COD.ReturnMode = null;
                pc_COD.BankName = null;
                pc_COD.BankAccount = null;
                pc_COD.BankUserName = null;
                txt_CODFee.EditValue = null;
                txt_InsuredDeclaredValue.EditValue = null;
                txt_InsuredFee.EditValue = null;
                txt_ReimburseFee.EditValue = null;
                lk_ReimburseExternalBranchID.EditValue = null;
                lk_ReimburseExternalBranchID.Properties.NullText = null;
                txt_BranchBusinessFee.EditValue = null;
                lk_BusinessBranchID.EditValue = null;
                lk_BusinessBranchID.Properties.NullText = null;
                txt_RebateAmount.EditValue = null;
                txt_RebateReceiver.EditValue = null;
                this.DisabledLinkage = true;
                txt_PayCashFee.EditValue = null;
                txt_ArriveFee.EditValue = null;
                txt_ContractFee.EditValue = null;
                txt_DeductionFee.EditValue = null;
                this.DisabledLinkage = false;
                this.DisabledLinkage = true;
                lk_ContractCustomerID.EditValue = null;
                lk_ContractCustomerID.Properties.NullText = null;
                this.DisabledLinkage = false;
                lbl_ContractPartnerName.Text = null;
                AlviNo.A1Client.Forms.Utility.DevExpressUtility.CheckItem(this.ck_ReceiptType, 0);
                txt_ReceiptCustom.EditValue = null;
                txt_Remark.EditValue = null;
                // Blank mode does not touch any ReadOnly flag. Fields locked by an earlier re-bill
                // reset remain locked.
                tlk_WarehouseID.SetNullOrDefault();
                tlk_WarehouseID.Properties.NullText = null;
                lk_InEmployeeID.EditValue = null;
                lk_InEmployeeID.Properties.NullText = null;
                lk_BusinessEmployeeID.EditValue = null;
                lk_BusinessEmployeeID.Properties.NullText = null;
                lbl_PreOrderID.Text = null;
                lbl_OperatorName.Text = AlviNo.A1Client.Forms.Schema.AppOnline.Current.OnlineEmployee.Value.Name;
                lbl_BeginBranchName.Text = AlviNo.A1Client.Forms.Schema.AppOnline.Current.OnlineEmployee.Value.BranchName;
                lbl_OperateDate.Text = string.Format("{0:yyyy-MM-dd}", AlviNo.A1Client.Forms.Schema.AppOnline.Now);
                lbl_GetCargoVehicleID.Text = null;
            }
            // Lowered only after every branch has finished, so the final focus and caret moves
            // happen with DisabledChanged back to false.
            this.DisabledChanged = false;
            txt_ID.Focus();
            // This places the caret after the prefix. For example, a three-character prefix gives
            // SelectionStart 3, so typing appends the rest of the number.
            txt_ID.SelectionStart = txt_ID.Text.Length;
        }
    }
}
