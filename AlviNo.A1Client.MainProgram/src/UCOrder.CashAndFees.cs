/*
 * Drives the order entry screen: the cash collection dialog, printing, button and required-marker
 * state, running totals of pieces, weight, volume and fees, and the quick-fill shortcuts for the
 * settlement fields. Most members read or replace fEditItem, the order being edited. Handlers that
 * change other editors first check two shared flags, DisabledChanged and DisabledLinkage. If
 * either is set, the handler stops before touching other editors, so changes made in code do not
 * start a chain of further edits. Editor values are read through
 * EditValueToInt32/EditValueToDecimal, and most calls pass 0 as the argument.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Extensions;
using System.Collections.Generic;

namespace AlviNo.A1Client.MainProgram
{
    partial class UCOrder
    {
        /// <summary>
        /// 现金付款或到付收银
        /// </summary>
        private bool Cash()
        {
            // The dialog works on the result of DeepClone rather than on fEditItem itself.
            // fEditItem is replaced only when the dialog reports IsSuccess, so a cancelled dialog
            // leaves the form's order as it was.
            var control = new UCPayCashConfirm();
            control.CurrentOrder = fEditItem.DeepClone();
            control.Text = "现付收银";
            control.IsSingle = true;
            UIManagerBase.Current.ShowDialog(control);
            if (control.IsSuccess)
            {
                // On success the form takes the dialog's order and redraws from it with Fill. Both
                // button refreshes run because the cash status that gates the 收银 and 打印收银凭证
                // buttons has changed. IsChanged is cleared so the refreshed data does not count
                // as an unsaved edit.
                fEditItem = control.CurrentOrder;
                Fill();
                UpdateButtons();
                RefreshButtons();
                IsChanged = false;
            }

            // The result is AppProgram.IsFinished whatever the dialog's outcome, so callers cannot
            // tell from it whether cash was collected.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 打印托运单
        /// </summary>
        private bool Print()
        {
            PrintManager.PrintOrder(FormContainer, fEditItem);

            // Printing always reports true to the caller.
            return true;
        }

        /// <summary>
        /// 打印现付收银凭证
        /// </summary>
        private void PrintPayCashSettlement()
        {
            // The settlement printer takes a list of orders, so the single current order is
            // wrapped in a one-item list.
            PrintManager.PrintPayCashSettlement(new List<Order>() { fEditItem });
        }

        /// <summary>
        /// Recomputes every toolbar button from the current mode flags and the order's
        /// PayCashStatus, so it must run again after anything that changes them. The two cash
        /// buttons are exclusive: the last argument for 收银 needs status 未收银, while the one for
        /// 打印收银凭证 needs 已收银, and both also need IsOpenFinished.
        /// </summary>
        private void UpdateButtons()
        {
            Buttons.SetButton("新增", !fEditCustom && IsOpenMode, IsOpenMode);
            Buttons.SetButton("重置", !IsOpenMode, !IsOpenMode);
            Buttons.SetButton("保存", true, !IsOpenMode);
            Buttons.SetButton("收银", true, IsOpenFinished && fEditItem.PayCashStatus == "未收银");
            Buttons.SetButton("打印托运单", true, IsOpenFinished);
            Buttons.SetButton("打印收银凭证", true, IsOpenFinished && fEditItem.PayCashStatus == "已收银");
            Buttons.SetButton("刷新", true, IsOpenMode);
            Buttons.SetButtonVisible("查询", !fEditCustom);

            // Both required markers use the same condition, and the delivery-fee marker is its
            // negation, so exactly one of the two is visible. For example, in open mode with
            // fEditItem.IsChangeFromSelf true, the condition is false: the freight marker hides
            // and the delivery-fee marker shows. Outside open mode the choice depends only on
            // whether fEditInitOrder is null.
            lbl_Required_FreightFee.Visible = IsOpenMode ? fEditItem == null || !fEditItem.IsChangeFromSelf : fEditInitOrder == null;
            lbl_Required_DeliveryFee.Visible = !(IsOpenMode ? fEditItem == null || !fEditItem.IsChangeFromSelf : fEditInitOrder == null);
        }

        /// <summary>
        /// Hides the popup panels of the six editors that offer pick lists (sender, receiver, and
        /// name and package for both cargo lines).
        /// </summary>
        private void ReleasePopupControl()
        {
            txt_SenderName.Properties.PopupControl.Visible = false;
            txt_ReceiverName.Properties.PopupControl.Visible = false;
            txt_Cargo1Name.Properties.PopupControl.Visible = false;
            txt_Cargo1Package.Properties.PopupControl.Visible = false;
            txt_Cargo2Name.Properties.PopupControl.Visible = false;
            txt_Cargo2Package.Properties.PopupControl.Visible = false;
        }

        /// <summary>
        /// 件数汇总
        /// </summary>
        private void SumCargoPiece(object sender, EventArgs e)
        {
            // Totals the pieces of both cargo lines for the summary label. The total passes
            // through ToNullable before it is turned into text.
            int cargoPiece = 0;
            cargoPiece += txt_Cargo1Piece.EditValueToInt32(0);
            cargoPiece += txt_Cargo2Piece.EditValueToInt32(0);
            lbl_CargoPiece.Text = cargoPiece.ToNullable().ToString();
        }

        /// <summary>
        /// 重量汇总
        /// </summary>
        private void SumCargoWeight(object sender, EventArgs e)
        {
            decimal cargoWeight = 0;
            cargoWeight += txt_Cargo1Weight.EditValueToDecimal(0);
            cargoWeight += txt_Cargo2Weight.EditValueToDecimal(0);
            // The weight total is shown with the configured WeightForTonFormat, and the volume
            // total below with VolumeFormat.
            lbl_CargoWeight.Text = string.Format(CommonSetting.Current.WeightForTonFormat, cargoWeight.ToNullable());
        }

        /// <summary>
        /// 体积汇总
        /// </summary>
        private void SumCargoVolume(object sender, EventArgs e)
        {
            decimal cargoVolume = 0;
            cargoVolume += txt_Cargo1Volume.EditValueToDecimal(0);
            cargoVolume += txt_Cargo2Volume.EditValueToDecimal(0);
            lbl_CargoVolume.Text = string.Format(CommonSetting.Current.VolumeFormat, cargoVolume.ToNullable());
        }

        /// <summary>
        /// 货1按件运费联动
        /// </summary>
        private void SumCargo1FreightFeeForPiece(object sender, EventArgs e)
        {
            // Each cargo line keeps a single pricing basis. Entering a per-piece price clears the
            // weight and volume prices of the same cargo. DisabledLinkage is set while clearing,
            // so any of these handlers raised by those clears returns at its check instead of
            // clearing this field in turn. It is reset at the end so the next user edit links
            // again.
            if (DisabledChanged)
            {
                return;
            }

            if (DisabledLinkage)
            {
                return;
            }

            DisabledLinkage = true;
            txt_Cargo1PriceForWeight.EditValue = null;
            txt_Cargo1PriceForVolume.EditValue = null;
            DisabledLinkage = false;
        }

        /// <summary>
        /// 货1按重运费联动
        /// </summary>
        private void SumCargo1FreightFeeForWeight(object sender, EventArgs e)
        {
            // Same linkage as the piece handler: a weight price for cargo 1 clears its piece and
            // volume prices.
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
        /// 货1按体运费联动
        /// </summary>
        private void SumCargo1FreightFeeForVolume(object sender, EventArgs e)
        {
            // A volume price for cargo 1 clears its piece and weight prices, under the same guard.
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
        /// 货2按件运费联动
        /// </summary>
        private void SumCargo2FreightFeeForPiece(object sender, EventArgs e)
        {
            // The cargo 2 handlers repeat the cargo 1 linkage on the cargo 2 price editors.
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
        /// 货2按重运费联动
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
        /// 货2按体运费联动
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
        /// Rebuilds the three freight subtotal labels on every call, even while the flags are set.
        /// Each cargo's quantity times price is rounded to one decimal before summing.
        /// Decimal.Round(value, 1) rounds a midpoint to even, so 3 pieces at 2.35 gives 7.05, which
        /// becomes 7.0 rather than 7.1.
        /// </summary>
        private void SumFreightFee(object sender, EventArgs e)
        {
            decimal freightForPiece = 0;
            freightForPiece += Decimal.Round(txt_Cargo1Piece.EditValueToInt32(0) * txt_Cargo1PriceForPiece.EditValueToDecimal(0), 1);
            freightForPiece += Decimal.Round(txt_Cargo2Piece.EditValueToInt32(0) * txt_Cargo2PriceForPiece.EditValueToDecimal(0), 1);
            lbl_CargoFreightFeeForPiece.Text = string.Format(CommonSetting.Current.CurrencyFormat, freightForPiece.ToNullable());

            decimal freightForWeight = 0;
            freightForWeight += Decimal.Round(txt_Cargo1Weight.EditValueToDecimal(0) * txt_Cargo1PriceForWeight.EditValueToDecimal(0), 1);
            freightForWeight += Decimal.Round(txt_Cargo2Weight.EditValueToDecimal(0) * txt_Cargo2PriceForWeight.EditValueToDecimal(0), 1);
            lbl_CargoFreightFeeForWeight.Text = string.Format(CommonSetting.Current.CurrencyFormat, freightForWeight.ToNullable());

            decimal freightForVolume = 0;
            freightForVolume += Decimal.Round(txt_Cargo1Volume.EditValueToDecimal(0) * txt_Cargo1PriceForVolume.EditValueToDecimal(0), 1);
            freightForVolume += Decimal.Round(txt_Cargo2Volume.EditValueToDecimal(0) * txt_Cargo2PriceForVolume.EditValueToDecimal(0), 1);
            lbl_CargoFreightFeeForVolume.Text = string.Format(CommonSetting.Current.CurrencyFormat, freightForVolume.ToNullable());

            if (DisabledChanged)
            {
                return;
            }

            if (DisabledLinkage)
            {
                return;
            }

            // Only when a quantity editor raised the event, the freight fee is left alone if that
            // quantity's matching unit price is zero. For example, typing a weight for cargo 1
            // with no weight price keeps a manually entered freight fee. Any other sender, such as
            // a price editor, falls through and overwrites the fee.
            if (sender == txt_Cargo1Piece)
            {
                if (txt_Cargo1PriceForPiece.EditValueToDecimal(0) == 0)
                {
                    return;
                }
            }
            else if (sender == txt_Cargo1Weight)
            {
                if (txt_Cargo1PriceForWeight.EditValueToDecimal(0) == 0)
                {
                    return;
                }
            }
            else if (sender == txt_Cargo1Volume)
            {
                if (txt_Cargo1PriceForVolume.EditValueToDecimal(0) == 0)
                {
                    return;
                }
            }
            else if (sender == txt_Cargo2Piece)
            {
                if (txt_Cargo2PriceForPiece.EditValueToDecimal(0) == 0)
                {
                    return;
                }
            }
            else if (sender == txt_Cargo2Weight)
            {
                if (txt_Cargo2PriceForWeight.EditValueToDecimal(0) == 0)
                {
                    return;
                }
            }
            else if (sender == txt_Cargo2Volume)
            {
                if (txt_Cargo2PriceForVolume.EditValueToDecimal(0) == 0)
                {
                    return;
                }
            }

            // The freight fee becomes the sum of all three bases across both cargo lines.
            txt_FreightFee.EditValue = (freightForPiece + freightForWeight + freightForVolume).ToNullable();
        }

        private void SumTotalFee(object sender, EventArgs e)
        {
            lbl_TotalFee.Text = string.Format(CommonSetting.Current.CurrencyFormat, GetTotalFee().ToNullable());
        }

        /// <summary>
        /// Adds the eight fee editors, with blank ones read as 0. For example, freight 100,
        /// delivery 20 and insured 5 give 125. The deduction fee is not part of this total; the
        /// settlement quick-fills subtract it separately.
        /// </summary>
        private decimal GetTotalFee()
        {
            decimal total = 0;
            total += txt_FreightFee.EditValueToDecimal(0);
            total += txt_GetCargoFee.EditValueToDecimal(0);
            total += txt_DeliveryFee.EditValueToDecimal(0);
            total += txt_StevedoreFee.EditValueToDecimal(0);
            total += txt_SMSFee.EditValueToDecimal(0);
            total += txt_OtherFee.EditValueToDecimal(0);
            total += txt_CODFee.EditValueToDecimal(0);
            total += txt_InsuredFee.EditValueToDecimal(0);
            return total;
        }

        private void rg_PickUpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var value = rg_PickUpType.EditValueToString();
            // The receiver street is marked as required only for the pick-up types 送货 and 直送.
            if (value == "送货" || value == "直送")
            {
                lbl_Required_ReceiverStreet.Visible = true;
            }
            else
            {
                lbl_Required_ReceiverStreet.Visible = false;
            }
        }

        #region >> 辅助控件事件

        private void txt_SenderName_SelectItem(object sender, SelectItemEventArgs e)
        {
            // A selected item that is not a Sender is ignored. Otherwise the sender's contact
            // details and region fill the form, and focus moves on to the receiver name so
            // keyboard entry can continue.
            var item = e.Item as Sender;
            if (item == null)
            {
                return;
            }

            txt_SenderTel.EditValue = item.Tel;
            txt_SenderMobile.EditValue = item.Mobile;
            lk_SenderRegionID.EditValue = item.RegionID;
            txt_SenderStreet.EditValue = item.Street;

            txt_ReceiverName.Focus();
        }

        private void txt_ReceiverName_SelectItem(object sender, SelectItemEventArgs e)
        {
            // The receiver works the same way with a Receiver item, then focus moves to the first
            // cargo name.
            var item = e.Item as Receiver;
            if (item == null)
            {
                return;
            }

            txt_ReceiverTel.EditValue = item.Tel;
            txt_ReceiverMobile.EditValue = item.Mobile;
            lk_ReceiverRegionID.EditValue = item.RegionID;
            txt_ReceiverStreet.EditValue = item.Street;

            txt_Cargo1Name.Focus();
        }

        /// <summary>
        /// Choosing from a cargo pick list moves focus to the next field of the same cargo line.
        /// </summary>
        private void txt_Cargo1Name_SelectItem(object sender, SelectItemEventArgs e)
        {
            txt_Cargo1Package.Focus();
        }

        private void txt_Cargo1Package_SelectItem(object sender, SelectItemEventArgs e)
        {
            txt_Cargo1SizeType.Focus();
        }

        private void txt_Cargo1PriceForVolume_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Enter with no modifier jumps to the freight fee. Handled stops the
            // key's default processing.
            if (!e.Alt && !e.Control && !e.Shift)
            {
                if (e.KeyCode == Keys.Return)
                {
                    txt_FreightFee.Focus();
                    e.Handled = true;
                }
            }
        }

        private void txt_Cargo2Name_SelectItem(object sender, SelectItemEventArgs e)
        {
            txt_Cargo2Package.Focus();
        }

        private void txt_Cargo2Package_SelectItem(object sender, SelectItemEventArgs e)
        {
            txt_Cargo2SizeType.Focus();
        }
        #endregion

        #region >> 辅助服务事件

        private void txt_CODAmount_EditValueChanged(object sender, System.EventArgs e)
        {
            // The COD panel, its fee, its required marker and the deduction fee are enabled only
            // for a nonzero COD amount. They are updated before the flag checks, so they stay in
            // step even during code-driven fills.
            pc_COD.Enabled = txt_CODAmount.EditValueToDecimal() != 0;
            txt_CODFee.Enabled = pc_COD.Enabled;
            lbl_Required_COD.Visible = pc_COD.Enabled;

            txt_DeductionFee.Enabled = pc_COD.Enabled;

            if (DisabledChanged)
            {
                return;
            }

            if (DisabledLinkage)
            {
                return;
            }

            // When the flags allow it, an empty return mode gets 现金 as its default. An existing
            // mode is never overwritten.
            if (string.IsNullOrEmpty(pc_COD.ReturnMode))
            {
                pc_COD.ReturnMode = "现金";
            }
        }

        private void txt_InsuredDeclaredValue_EditValueChanged(object sender, System.EventArgs e)
        {
            // The insured fee and its required marker follow whether a declared value is entered.
            // The next two handlers do the same for the reimburse branch and the business branch.
            txt_InsuredFee.Enabled = txt_InsuredDeclaredValue.EditValueToDecimal() != 0;
            lbl_Required_InsuredFee.Visible = txt_InsuredFee.Enabled;
        }

        private void txt_ReimburseFee_EditValueChanged(object sender, System.EventArgs e)
        {
            lk_ReimburseExternalBranchID.Enabled = txt_ReimburseFee.EditValueToDecimal() != 0;
            lbl_Required_ReimburseExternalBranchID.Visible = lk_ReimburseExternalBranchID.Enabled;
        }

        private void txt_BranchBusinessFee_EditValueChanged(object sender, System.EventArgs e)
        {
            lk_BusinessBranchID.Enabled = txt_BranchBusinessFee.EditValueToDecimal() != 0;
            lbl_Required_BusinessBranchID.Visible = lk_BusinessBranchID.Enabled;
        }

        private void txt_RebateAmount_EditValueChanged(object sender, System.EventArgs e)
        {
            // The rebate receiver is editable only when a rebate amount is entered.
            txt_RebateReceiver.Enabled = txt_RebateAmount.EditValueToDecimal() != 0;
        }

        #endregion

        #region >> 结算信息事件

        private void txt_PayCashFee_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter runs the same quick-fill as double-clicking the field.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                txt_PayCashFee_DoubleClick(sender, e);
            }
        }

        private void txt_PayCashFee_DoubleClick(object sender, EventArgs e)
        {
            // All three payment quick-fills check txt_PayCashFee's enabled and read-only state,
            // even when another field was clicked.
            if (!txt_PayCashFee.Enabled)
            {
                return;
            }

            if (txt_PayCashFee.Properties.ReadOnly)
            {
                return;
            }

            // Puts the total minus the deduction into pay-cash and clears arrive and contract, so
            // only one payment field holds the amount. For example, total 125 with deduction 20
            // gives 105.
            txt_PayCashFee.EditValue = (GetTotalFee() - txt_DeductionFee.EditValueToDecimal()).ToNullable();
            txt_ArriveFee.EditValue = null;
            txt_ContractFee.EditValue = null;
        }

        private void txt_ArriveFee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                txt_ArriveFee_DoubleClick(sender, e);
            }
        }

        private void txt_ArriveFee_DoubleClick(object sender, EventArgs e)
        {
            if (!txt_PayCashFee.Enabled)
            {
                return;
            }
            if (txt_PayCashFee.Properties.ReadOnly)
            {
                return;
            }
            txt_PayCashFee.EditValue = null;
            // The same amount goes into the arrive fee, and the other two payment fields are
            // cleared.
            txt_ArriveFee.EditValue = (GetTotalFee() - txt_DeductionFee.EditValueToDecimal()).ToNullable();
            txt_ContractFee.EditValue = null;
        }

        private void txt_ContractFee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                txt_ContractFee_DoubleClick(sender, e);
            }
        }

        private void txt_ContractFee_DoubleClick(object sender, EventArgs e)
        {
            if (!txt_PayCashFee.Enabled)
            {
                return;
            }
            if (txt_PayCashFee.Properties.ReadOnly)
            {
                return;
            }
            txt_PayCashFee.EditValue = null;
            txt_ArriveFee.EditValue = null;
            // The same amount goes into the contract fee, and the other two payment fields are
            // cleared.
            txt_ContractFee.EditValue = (GetTotalFee() - txt_DeductionFee.EditValueToDecimal()).ToNullable();
        }

        private void txt_ContractFee_EditValueChanged(object sender, EventArgs e)
        {
            var contractFee = txt_ContractFee.EditValueToDecimal();
            // Only a positive contract fee shows the receipt marker and enables the contract
            // customer fields. Zero, blank or negative disables them.
            lbl_Required_Receipt.Visible = contractFee > 0;

            lk_ContractCustomerID.Enabled = contractFee > 0;
            lbl_Required_ContractCustomerID.Visible = lk_ContractCustomerID.Enabled;
            lbl_ContractPartnerName.Enabled = lk_ContractCustomerID.Enabled;
        }

        private void txt_DeductionFee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                txt_DeductionFee_DoubleClick(sender, e);
            }
        }

        private void txt_DeductionFee_DoubleClick(object sender, EventArgs e)
        {
            if (!txt_PayCashFee.Enabled)
            {
                return;
            }

            if (txt_PayCashFee.Properties.ReadOnly)
            {
                return;
            }

            // The deduction is filled with the current COD fee, so a later payment quick-fill
            // subtracts it from the total.
            var codFee = txt_CODFee.EditValueToDecimal();
            txt_DeductionFee.EditValue = codFee.ToNullable();
        }

        private void lk_ContractCustomerID_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledChanged)
            {
                return;
            }

            if (DisabledLinkage)
            {
                return;
            }

            var item = lk_ContractCustomerID.SelectedItem;
            // Shows the selected contract customer's partner name. With nothing selected, the
            // label is cleared.
            lbl_ContractPartnerName.Text = (item == null ? null : item.ContractPartnerName);
        }
        #endregion

        #region >> 回单时效事件

        private void ck_ReceiptType_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
        {
            // The checklist's read-only state follows txt_ReceiptCustom: any check change is
            // cancelled while that editor is read-only.
            if (txt_ReceiptCustom.Properties.ReadOnly)
            {
                e.Cancel = true;
            }
        }

        private void ck_ReceiptType_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Alt && !e.Control && !e.Shift)
            {
                if (e.KeyCode == Keys.Return)
                {
                    txt_ReceiptCustom.Focus();
                    e.Handled = true;
                }
            }
        }

        private void ck_ReceiptType_Enter(object sender, EventArgs e)
        {
            // On entry the list is highlighted with the focus color and its first item is
            // selected, which shows where the keyboard cursor is. Leave restores the window color
            // and clears the selection with -1.
            ck_ReceiptType.BackColor = fFocusedBackColor;
            ck_ReceiptType.SetSelected(0, true);
        }

        private void ck_ReceiptType_Leave(object sender, EventArgs e)
        {
            ck_ReceiptType.BackColor = SystemColors.Window;
            ck_ReceiptType.SelectedIndex = -1;
        }
        #endregion

        #region >> 其他事件

        private void lk_BusinessEmployeeID_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Alt && !e.Control && !e.Shift)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // A plain Enter here moves focus to txt_ID, with the key marked as handled.
                    txt_ID.Focus();
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region >> 基础方法

        private void LoadOrder()
        {
            // Replaces fEditItem with the order the transport service returns for fEditID.
            // ReloadOrder below runs the same query.
            fEditItem = AppService.Invoke(AppService.TransportService, (TransportServiceClient p) => p.OrderGetBy(DBWhereSingle.Create(DFOrder.ID, fEditID)));
        }

        #endregion


        #region 快捷功能按键处理

        private void ReloadOrder()
        {
            fEditItem = AppService.Invoke(AppService.TransportService, (TransportServiceClient p) => p.OrderGetBy(DBWhereSingle.Create(DFOrder.ID, fEditID)));
        }

        #endregion
    }
}
