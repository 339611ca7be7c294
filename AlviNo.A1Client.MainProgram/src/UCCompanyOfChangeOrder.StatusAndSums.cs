/*
 * Part of the change-order user control for an external company site: it decides which editors can
 * be edited, and recomputes totals and hint labels while the user types. UpdateUIStatus first
 * locks every control and then unlocks fields one by one, using the order's status and its
 * per-field Allow flags from fEditItem. Last of all it re-locks fields for the two change-type
 * cases. The Sum handlers feed the piece, weight, volume and freight labels, and they write a
 * computed freight fee back into txt_FreightFee. The value-changed handlers enable dependent
 * editors and show required markers. The handlers share the DisabledChanged and DisabledLinkage
 * flags, which stop them from acting during programmatic edits or while one of them is already
 * changing sibling editors.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Model;
using AlviNo.Extensions;
using System.ServiceModel;
using DevExpress.XtraPrinting;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 异业公司站点的变更单
    /// </summary>
    public partial class UCCompanyOfChangeOrder : UserControlBase
    {
        #region 私有方法

        /// <summary>
        /// 根据当前单据的状态，改变某些属性的状态
        /// </summary>
        private void UpdateUIStatus()
        {
            // 所有控件都设置为只读状态
            ChangeReadOnlyProperty(true);

            // 作废单据不允许任何操作
            if (fEditItem.Status == "作废")
            {
                // A voided order returns here after everything has already been locked, so every
                // control stays read-only.
                return;
            }

            // The business date is editable for every order that is not voided, with no permission
            // flag.
            date_BusinessDate.Properties.ReadOnly = false;

            // Pickup type opens only with permission, and the change-type overrides at the end of
            // this method can lock it again.
            if (fEditItem.AllowChangePickUpType)
            {
                rg_PickUpType.Properties.ReadOnly = false;
            }

            // Sender details are unlocked without any permission check.
            txt_SenderName.Properties.ReadOnly = false;
            txt_SenderTel.Properties.ReadOnly = false;
            txt_SenderMobile.Properties.ReadOnly = false;
            lk_SenderRegionID.Properties.ReadOnly = false;
            txt_SenderStreet.Properties.ReadOnly = false;

            txt_ReceiverName.Properties.ReadOnly = false;
            txt_ReceiverTel.Properties.ReadOnly = false;
            txt_ReceiverMobile.Properties.ReadOnly = false;
            lk_ReceiverRegionID.Properties.ReadOnly = false;
            txt_ReceiverStreet.Properties.ReadOnly = false;

            // Cargo descriptions and quantities open freely, but each unit price below is gated by
            // AllowChangeTotalFee because SumFreightFee multiplies quantities by these prices to
            // produce txt_FreightFee.
            txt_Cargo1Name.Properties.ReadOnly = false;
            txt_Cargo1Package.Properties.ReadOnly = false;
            txt_Cargo1SizeType.Properties.ReadOnly = false;
            txt_Cargo1Piece.Properties.ReadOnly = false;

            // The same AllowChangeTotalFee check is repeated for each price editor, so for both
            // cargo lines all six prices lock or unlock together.
            if (fEditItem.AllowChangeTotalFee)
            {
                txt_Cargo1PriceForPiece.Properties.ReadOnly = false;
            }
            txt_Cargo1Weight.Properties.ReadOnly = false;

            if (fEditItem.AllowChangeTotalFee)
            {
                txt_Cargo1PriceForWeight.Properties.ReadOnly = false;
            }
            txt_Cargo1Volume.Properties.ReadOnly = false;

            if (fEditItem.AllowChangeTotalFee)
            {
                txt_Cargo1PriceForVolume.Properties.ReadOnly = false;
            }

            txt_Cargo2Name.Properties.ReadOnly = false;
            txt_Cargo2Package.Properties.ReadOnly = false;
            txt_Cargo2SizeType.Properties.ReadOnly = false;
            txt_Cargo2Piece.Properties.ReadOnly = false;

            if (fEditItem.AllowChangeTotalFee)
            {
                txt_Cargo2PriceForPiece.Properties.ReadOnly = false;
            }
            txt_Cargo2Weight.Properties.ReadOnly = false;

            if (fEditItem.AllowChangeTotalFee)
            {
                txt_Cargo2PriceForWeight.Properties.ReadOnly = false;
            }
            txt_Cargo2Volume.Properties.ReadOnly = false;

            if (fEditItem.AllowChangeTotalFee)
            {
                txt_Cargo2PriceForVolume.Properties.ReadOnly = false;
            }

            // These are the same eight fee editors that GetTotalFee adds up, so the user can only
            // edit the total through them when AllowChangeTotalFee is true.
            if (fEditItem.AllowChangeTotalFee)
            {
                txt_FreightFee.Properties.ReadOnly = false;
                txt_GetCargoFee.Properties.ReadOnly = false;
                txt_DeliveryFee.Properties.ReadOnly = false;
                txt_StevedoreFee.Properties.ReadOnly = false;
                txt_SMSFee.Properties.ReadOnly = false;
                txt_OtherFee.Properties.ReadOnly = false;
                txt_CODFee.Properties.ReadOnly = false;
                txt_InsuredFee.Properties.ReadOnly = false;
            }

            // The COD amount and pc_COD open together, and txt_CODAmount_EditValueChanged
            // separately enables pc_COD only while the amount is nonzero.
            if (fEditItem.AllowChangeCODAmount)
            {
                txt_CODAmount.Properties.ReadOnly = false;
                pc_COD.Properties.ReadOnly = false;
            }

            if (fEditItem.AllowChangeInsuredDeclaredValue)
            {
                txt_InsuredDeclaredValue.Properties.ReadOnly = false;
            }

            if (fEditItem.AllowChangeReimburseFee)
            {
                txt_ReimburseFee.Properties.ReadOnly = false;
            }

            if (fEditItem.AllowChangeReimburseExternalBranchID)
            {
                lk_ReimburseExternalBranchID.Properties.ReadOnly = false;
            }

            if (fEditItem.AllowChangeBranchBusinessFee)
            {
                txt_BranchBusinessFee.Properties.ReadOnly = false;
            }

            if (fEditItem.AllowChangeBusinessBranchID)
            {
                lk_BusinessBranchID.Properties.ReadOnly = false;
            }

            if (fEditItem.AllowChangeRebateAmount)
            {
                txt_RebateAmount.Properties.ReadOnly = false;
            }

            if (fEditItem.AllowChangeRebateReceiver)
            {
                txt_RebateReceiver.Properties.ReadOnly = false;
            }

            // txt_ReceiptCustom is unlocked for every non-voided order, and its ReadOnly state
            // also decides whether ck_ReceiptType items can be checked, through
            // ck_ReceiptType_ItemChecking.
            txt_ReceiptCustom.Properties.ReadOnly = false;

            if (fEditItem.AllowChangePayCashFee)
            {
                txt_PayCashFee.Properties.ReadOnly = false;
            }

            if (fEditItem.AllowChangeArriveFee)
            {
                txt_ArriveFee.Properties.ReadOnly = false;
            }

            if (fEditItem.AllowChangeContractFee)
            {
                txt_ContractFee.Properties.ReadOnly = false;
            }

            if (fEditItem.AllowChangeDeductionFee)
            {
                txt_DeductionFee.Properties.ReadOnly = false;
            }

            if (fEditItem.AllowChangeContractCustomerID)
            {
                lk_ContractCustomerID.Properties.ReadOnly = false;
            }

            // The remark is always editable once the order is not voided.
            txt_Remark.Properties.ReadOnly = false;

            // These overrides run after all the unlocks, so they win over any Allow flag. Because
            // IsChangeToDelivery is tested first, an item with both flags set only gets pickup
            // type locked.
            if (fEditItem.IsChangeToDelivery)
            {
                // 如果是取转送，提货方式要设置为只读
                rg_PickUpType.Properties.ReadOnly = true;
            }
            else if (fEditItem.IsChangeFromSelf)
            {
                // 如果是自提转，提货方式、货物信息、运费信息、服务金额、揽件快递员要设置为只读
                rg_PickUpType.Properties.ReadOnly = true;
                
                // For an IsChangeFromSelf order, cargo and price fields are locked regardless of
                // AllowChangeTotalFee. txt_DeliveryFee, txt_CODFee and txt_InsuredFee are not in
                // this list, so they keep whatever state the flag checks above gave them.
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

                // This method never unlocks tlk_WarehouseID or lk_BusinessEmployeeID. It only
                // forces them read-only here, on top of the initial ChangeReadOnlyProperty(true)
                // call.
                tlk_WarehouseID.Properties.ReadOnly = true;
                lk_BusinessEmployeeID.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// 统计货物1和货物2的件数
        /// </summary>
        private void SumCargoPiece(object sender, EventArgs e)
        {
            // Each editor falls back to 0 when it has no value. For example, 3 pieces on cargo 1
            // and an empty cargo 2 give 3.
            int cargoPiece = 0;
            cargoPiece += txt_Cargo1Piece.EditValueToInt32(0);
            cargoPiece += txt_Cargo2Piece.EditValueToInt32(0);
            // The sum passes through ToNullable before it is turned into label text.
            lbl_CargoPiece.Text = cargoPiece.ToNullable().ToString();
        }

        /// <summary>
        /// 统计货物1和货物2的重量
        /// </summary>
        private void SumCargoWeight(object sender, EventArgs e)
        {
            decimal cargoWeight = 0;
            cargoWeight += txt_Cargo1Weight.EditValueToDecimal(0);
            cargoWeight += txt_Cargo2Weight.EditValueToDecimal(0);
            // The weight total is shown with the ton format from CommonSetting.Current instead of
            // a fixed pattern.
            lbl_CargoWeight.Text = string.Format(CommonSetting.Current.WeightForTonFormat, cargoWeight.ToNullable());
        }

        /// <summary>
        /// 统计货物1和货物2的体积
        /// </summary>
        private void SumCargoVolume(object sender, EventArgs e)
        {
            decimal cargoVolume = 0;
            cargoVolume += txt_Cargo1Volume.EditValueToDecimal(0);
            cargoVolume += txt_Cargo2Volume.EditValueToDecimal(0);
            // The volume works the same way as weight, with a 0 fallback per editor and the shared
            // VolumeFormat.
            lbl_CargoVolume.Text = string.Format(CommonSetting.Current.VolumeFormat, cargoVolume.ToNullable());
        }

        /// <summary>
        /// 统计货物1按件的计费
        /// </summary>
        private void SumCargo1FreightFeeForPiece(object sender, EventArgs e)
        {
            // The handler does nothing when either suppression flag is set, so programmatic loads
            // and sibling clearing do not cascade.
            if (DisabledChanged)
            {
                return;
            }
            if (DisabledLinkage)
            {
                return;
            }
            // DisabledLinkage is raised before the sibling prices are cleared. Any handler on
            // those editors that checks the flag then returns early instead of clearing the price
            // just typed.
            DisabledLinkage = true;

            // Each cargo line keeps one pricing basis. Typing a price per piece clears the weight
            // and volume prices, so SumFreightFee only multiplies pieces for this line.
            txt_Cargo1PriceForWeight.EditValue = null;
            txt_Cargo1PriceForVolume.EditValue = null;

            // The flag is lowered again so the next user edit is handled normally.
            DisabledLinkage = false;
        }

        /// <summary>
        /// 统计货物1按重量的计费
        /// </summary>
        private void SumCargo1FreightFeeForWeight(object sender, EventArgs e)
        {
            // This is the weight-price version of the same rule: a weight price for cargo 1 clears
            // its piece and volume prices under the DisabledLinkage guard.
            if (DisabledChanged)
            {
                return;
            }
            if (DisabledLinkage)
            {
                return;
            }
            DisabledLinkage = true;

            txt_Cargo1PriceForPiece.EditValue = null;
            txt_Cargo1PriceForVolume.EditValue = null;

            DisabledLinkage = false;
        }

        /// <summary>
        /// 统计货物1按体积的计费
        /// </summary>
        private void SumCargo1FreightFeeForVolume(object sender, EventArgs e)
        {
            // A volume price for cargo 1 clears its piece and weight prices, using the same guard
            // and flag order.
            if (DisabledChanged)
            {
                return;
            }
            if (DisabledLinkage)
            {
                return;
            }
            DisabledLinkage = true;

            txt_Cargo1PriceForPiece.EditValue = null;
            txt_Cargo1PriceForWeight.EditValue = null;

            DisabledLinkage = false;
        }

        /// <summary>
        /// 统计货物2按件的计费
        /// </summary>
        private void SumCargo2FreightFeeForPiece(object sender, EventArgs e)
        {
            // Cargo 2 follows the same single-basis rule as cargo 1. Here a piece price clears the
            // weight and volume prices.
            if (DisabledChanged)
            {
                return;
            }
            if (DisabledLinkage)
            {
                return;
            }
            DisabledLinkage = true;

            txt_Cargo2PriceForWeight.EditValue = null;
            txt_Cargo2PriceForVolume.EditValue = null;

            DisabledLinkage = false;
        }

        /// <summary>
        /// 统计货物2按重量的计费
        /// </summary>
        private void SumCargo2FreightFeeForWeight(object sender, EventArgs e)
        {
            // A weight price for cargo 2 clears its piece and volume prices.
            if (DisabledChanged)
            {
                return;
            }
            if (DisabledLinkage)
            {
                return;
            }
            DisabledLinkage = true;

            txt_Cargo2PriceForPiece.EditValue = null;
            txt_Cargo2PriceForVolume.EditValue = null;

            DisabledLinkage = false;
        }

        /// <summary>
        /// 统计货物2按体积的计费
        /// </summary>
        private void SumCargo2FreightFeeForVolume(object sender, EventArgs e)
        {
            // A volume price for cargo 2 clears its piece and weight prices.
            if (DisabledChanged)
            {
                return;
            }
            if (DisabledLinkage)
            {
                return;
            }
            DisabledLinkage = true;

            txt_Cargo2PriceForPiece.EditValue = null;
            txt_Cargo2PriceForWeight.EditValue = null;

            DisabledLinkage = false;
        }

        /// <summary>
        /// 统计货物1和货物2的运费
        /// </summary>
        private void SumFreightFee(object sender, EventArgs e)
        {
            // With no item, or no fee permission, the method returns before touching the labels,
            // so they keep their previous text.
            if (fEditItem == null || (fEditItem.AllowChangeTotalFee == false))
            {
                return;
            }

            decimal freightForPiece = 0;
            // Each quantity-times-price product is rounded to one decimal with decimal.Round,
            // which rounds halves to even, before the two cargo lines are added. For example, 3
            // pieces at 12.35 is 37.05, which becomes 37.0.
            freightForPiece += decimal.Round(txt_Cargo1Piece.EditValueToInt32(0) * txt_Cargo1PriceForPiece.EditValueToDecimal(0), 1);
            freightForPiece += decimal.Round(txt_Cargo2Piece.EditValueToInt32(0) * txt_Cargo2PriceForPiece.EditValueToDecimal(0), 1);
            lbl_CargoFreightFeeForPiece.Text = string.Format(CommonSetting.Current.CurrencyFormat, freightForPiece.ToNullable());

            decimal freightForWeight = 0;
            // Weight freight is rounded per cargo line in the same way. For example, 2.5 × 4.02 =
            // 10.05, which rounds to 10.0.
            freightForWeight += decimal.Round(txt_Cargo1Weight.EditValueToDecimal(0) * txt_Cargo1PriceForWeight.EditValueToDecimal(0), 1);
            freightForWeight += decimal.Round(txt_Cargo2Weight.EditValueToDecimal(0) * txt_Cargo2PriceForWeight.EditValueToDecimal(0), 1);
            lbl_CargoFreightFeeForWeight.Text = string.Format(CommonSetting.Current.CurrencyFormat, freightForWeight.ToNullable());

            decimal freightForVolume = 0;
            freightForVolume += decimal.Round(txt_Cargo1Volume.EditValueToDecimal(0) * txt_Cargo1PriceForVolume.EditValueToDecimal(0), 1);
            freightForVolume += decimal.Round(txt_Cargo2Volume.EditValueToDecimal(0) * txt_Cargo2PriceForVolume.EditValueToDecimal(0), 1);
            lbl_CargoFreightFeeForVolume.Text = string.Format(CommonSetting.Current.CurrencyFormat, freightForVolume.ToNullable());

            // The three breakdown labels have already been refreshed above. The suppression flags
            // only stop the write into txt_FreightFee below.
            if (DisabledChanged)
            {
                return;
            }
            if (DisabledLinkage)
            {
                return;
            }

            // When a quantity editor triggered the call and its matching unit price is zero, the
            // freight fee is left alone. This keeps a hand-entered freight fee when, for example,
            // cargo 1 pieces change but no piece price exists. Price editors and other senders
            // fall through to the write.
            if ((sender == txt_Cargo1Piece) && (txt_Cargo1PriceForPiece.EditValueToDecimal(0) == 0))
            {
                return;
            }
            if ((sender == txt_Cargo1Weight) && (txt_Cargo1PriceForWeight.EditValueToDecimal(0) == 0))
            {
                return;
            }
            if ((sender == txt_Cargo1Volume) && (txt_Cargo1PriceForVolume.EditValueToDecimal(0) == 0))
            {
                return;
            }
            if ((sender == txt_Cargo2Piece) && (txt_Cargo2PriceForPiece.EditValueToDecimal(0) == 0))
            {
                return;
            }
            if ((sender == txt_Cargo2Weight) && (txt_Cargo2PriceForWeight.EditValueToDecimal(0) == 0))
            {
                return;
            }
            if ((sender == txt_Cargo2Volume) && (txt_Cargo2PriceForVolume.EditValueToDecimal(0) == 0))
            {
                return;
            }

            // The freight fee becomes the sum of the three rounded bases. For example, 37.0 + 10.0
            // + 0 writes 47.0.
            txt_FreightFee.EditValue = (freightForPiece + freightForWeight + freightForVolume).ToNullable();
        }

        /// <summary>
        /// 统计合计金额
        /// </summary>
        private void SumTotalFee(object sender, EventArgs e)
        {
            // The label shows GetTotalFee through the shared currency format.
            lbl_TotalFee.Text = string.Format(CommonSetting.Current.CurrencyFormat, GetTotalFee().ToNullable());
        }

        /// <summary>
        /// 获取此单必须要付的合计金额
        ///     公式：合计 = 运费
        ///                 + 接货费
        ///                 + 送货费
        ///                 + 装卸费
        ///                 + 短信费
        ///                 + 其他费
        ///                 + 代收货款手续费
        ///                 + 保价手续费
        /// </summary>
        private decimal GetTotalFee()
        {
            // Each of the eight editors contributes 0 when empty. Disabling txt_CODFee or
            // txt_InsuredFee in the handlers below only changes Enabled, so any value they still
            // hold is counted.
            decimal total = 0;
            total += txt_FreightFee.EditValueToDecimal(0);      // 运费
            total += txt_GetCargoFee.EditValueToDecimal(0);     // 接货费
            total += txt_DeliveryFee.EditValueToDecimal(0);     // 送货费
            total += txt_StevedoreFee.EditValueToDecimal(0);    // 装卸费
            total += txt_SMSFee.EditValueToDecimal(0);          // 短信费
            total += txt_OtherFee.EditValueToDecimal(0);        // 其他费
            total += txt_CODFee.EditValueToDecimal(0);          // 代收货款手续费
            total += txt_InsuredFee.EditValueToDecimal(0);      // 保价手续费

            return total;
        }

        /// <summary>
        /// 提货方式值改变，修改界面提示
        /// </summary>
        private void rg_PickUpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The receiver street is marked required only for the two pickup values compared here.
            // Any other value, or none, hides the marker.
            var pickupType = rg_PickUpType.EditValueToString();
            lbl_Required_ReceiverStreet.Visible = (pickupType == "送货") || (pickupType == "直送");
        }

        /// <summary>
        /// 代收货款值改变，修改界面提示
        /// </summary>
        private void txt_CODAmount_EditValueChanged(object sender, EventArgs e)
        {
            // Any nonzero COD amount enables the four COD-related controls, negative amounts
            // included. Zero or empty disables them all together.
            pc_COD.Enabled = txt_CODAmount.EditValueToDecimal(0) != 0;
            txt_CODFee.Enabled = pc_COD.Enabled;
            lbl_Required_COD.Visible = pc_COD.Enabled;
            txt_DeductionFee.Enabled = pc_COD.Enabled;
        }

        /// <summary>
        /// 保价金额值改变，修改界面提示
        /// </summary>
        private void txt_InsuredDeclaredValue_EditValueChanged(object sender, EventArgs e)
        {
            // The insurance fee is enabled, and its marker shown, only while the declared value is
            // nonzero.
            txt_InsuredFee.Enabled = txt_InsuredDeclaredValue.EditValueToDecimal(0) != 0;
            lbl_Required_InsuredFee.Visible = txt_InsuredFee.Enabled;
        }

        /// <summary>
        /// 垫付款值改变，修改界面提示
        /// </summary>
        private void txt_ReimburseFee_EditValueChanged(object sender, EventArgs e)
        {
            // The reimbursing branch lookup depends on a nonzero reimburse fee, and its required
            // marker mirrors that enabled state.
            lk_ReimburseExternalBranchID.Enabled = txt_ReimburseFee.EditValueToDecimal(0) != 0;
            lbl_Required_ReimburseExternalBranchID.Visible = lk_ReimburseExternalBranchID.Enabled;
        }

        /// <summary>
        /// 本部代接汇款值改变，修改界面提示
        /// </summary>
        private void txt_BranchBusinessFee_EditValueChanged(object sender, EventArgs e)
        {
            // The business branch lookup is enabled and marked required only when the branch
            // business fee is nonzero.
            lk_BusinessBranchID.Enabled = txt_BranchBusinessFee.EditValueToDecimal(0) != 0;
            lbl_Required_BusinessBranchID.Visible = lk_BusinessBranchID.Enabled;
        }

        /// <summary>
        /// 回扣值改变，修改界面提示
        /// </summary>
        private void txt_RebateAmount_EditValueChanged(object sender, EventArgs e)
        {
            // The rebate receiver is enabled only for a nonzero rebate, and no required marker is
            // shown for it.
            txt_RebateReceiver.Enabled = txt_RebateAmount.EditValueToDecimal(0) != 0;
        }

        /// <summary>
        /// 合同金额值改变，修改界面提示
        /// </summary>
        private void txt_ContractFee_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the handlers above, this one tests fee > 0. A negative contract fee leaves
            // the receipt and customer fields hidden and disabled, just like zero.
            var fee = txt_ContractFee.EditValueToDecimal(0);
            lbl_Required_Receipt.Visible = (fee > 0);
            lk_ContractCustomerID.Enabled = (fee > 0);
            lbl_Required_ContractCustomerID.Visible = lk_ContractCustomerID.Enabled;
            lbl_ContractPartnerName.Enabled = lk_ContractCustomerID.Enabled;
        }

        /// <summary>
        /// 合同客户编码值改变，修改合同单位
        /// </summary>
        private void lk_ContractCustomerID_EditValueChanged(object sender, EventArgs e)
        {
            // The partner name is refreshed only for edits made while neither suppression flag is
            // set.
            if (DisabledChanged)
            {
                return;
            }
            if (DisabledLinkage)
            {
                return;
            }

            var selectedItem = lk_ContractCustomerID.SelectedItem;
            // When nothing is selected, the partner name label is cleared to null.
            lbl_ContractPartnerName.Text = (selectedItem == null) ? null : selectedItem.ContractPartnerName;
        }

        /// <summary>
        /// 回单类型的选项改变之前
        /// </summary>
        private void ck_ReceiptType_ItemChecking(object sender, ItemCheckingEventArgs e)
        {
            // The check list borrows txt_ReceiptCustom's ReadOnly state. Since UpdateUIStatus
            // unlocks that editor for every non-voided order, checking is cancelled for voided
            // orders and whenever else that editor is read-only.
            if (txt_ReceiptCustom.Properties.ReadOnly)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// 回单类型获得/失去焦点的背景颜色
        /// </summary>
        private void ck_ReceiptType_Enter(object sender, EventArgs e)
        {
            // The list takes the shared focus color and selects its first item, so the keyboard
            // has a current item on entry.
            ck_ReceiptType.BackColor = fFocusedBackColor;
            ck_ReceiptType.SetSelected(0, true);
        }

        /// <summary>
        /// 回单类型按回车 - 跳到下一个焦点
        /// </summary>
        private void ck_ReceiptType_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Enter with no modifier moves focus to txt_ReceiptCustom. Handled stops
            // further processing of that key, and other keys behave normally.
            if (!e.Alt && !e.Control && !e.Shift)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    txt_ReceiptCustom.Focus();
                    e.Handled = true;
                    return;
                }
            }
        }

        #endregion
    }
}
