/*
 * Checks and submits a fee change for a waybill loaded into the control, and clears the form.
 * Confirm checks the loaded order in fEditItemOrder against the "New" editors. The full fee checks
 * run only when the employee's branch is the order's starting branch. It then builds an
 * OrderFeeModify and overlays the edited values. It sends that record to the transport service,
 * adding a new record unless IsOpenMode is set and confirming the open one otherwise. On success
 * it enters open mode, notifies listeners and refills the form from the returned record. Reset
 * empties the order and every old and new field but keeps fEditItem and its remark.
 */
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 订单到付异常
    /// </summary>
    public partial class UCBranchOfOrderArriveFee : UserControlBase
    {
        /// <summary>
        /// 确认函数
        /// </summary>
        private void Confirm()
        {
            // With no order loaded there is nothing to modify, so focus goes back to the order
            // number box for a query.
            if (fEditItemOrder == null)
            {
                MessageBase.Current.Info("请输入运单号查询相关信息再进行操作！");
                txt_OrderID.Focus();
                return;
            }
            else if (txt_NewArriveFee.EditValueToDecimal(0) == txt_OldArriveFee.EditValueToDecimal(0)
                && txt_NewCODAmount.EditValueToDecimal(0) == txt_OldCODAmount.EditValueToDecimal(0))
            {
                // Only arrive fee and COD amount are compared with their old values. Changing
                // freight or any other fee alone is still rejected here.
                MessageBase.Current.Info("既没有更改【代收货款】，也没有更改【到付】！");
                txt_NewArriveFee.Focus();
                return;
            }
            // Fee checks apply only at the order's starting branch. Any other branch skips them,
            // and further down only its COD amount and arrive fee are taken from the form.
            if (fEditItemOrder.BeginBranchID == AppOnline.Current.OnlineEmployee.Value.BranchID)
            {
                decimal total = 0;
                // A return mode is required only for a non-zero COD amount. Bank name, account and
                // holder are required only when the mode is the transfer option.
                if (txt_NewCODAmount.EditValueToDecimal(0) != 0)
                {
                    if (string.IsNullOrEmpty(pc_NewCOD.ReturnMode))
                    {
                        MessageBase.Current.Info("【货款返还方式】不能为空！");
                        // Focus goes to the arrive fee box rather than to the COD control that
                        // holds the missing value.
                        txt_NewArriveFee.Focus();
                        return;
                    }
                    if (pc_NewCOD.ReturnMode == "转账")
                    {
                        if (string.IsNullOrEmpty(pc_NewCOD.BankName))
                        {
                            MessageBase.Current.Info("【货款返还开户行】不能为空！");
                            txt_NewArriveFee.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(pc_NewCOD.BankAccount))
                        {
                            MessageBase.Current.Info("【货款返还卡号】不能为空！");
                            txt_NewArriveFee.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(pc_NewCOD.BankUserName))
                        {
                            MessageBase.Current.Info("【货款返还户名】不能为空！");
                            txt_NewArriveFee.Focus();
                            return;
                        }
                    }
                }
                // A deduction of 50 against a COD amount of 30 is rejected. With a COD amount of
                // 0, any positive deduction is rejected.
                if (txt_NewDeductionFee.EditValueToDecimal(0) > txt_NewCODAmount.EditValueToDecimal(0))
                {
                    MessageBase.Current.Info("【代扣运费】不能超过【代收货款】金额！");
                    txt_NewArriveFee.Focus();
                    return;
                }
                // A non-zero contract fee needs both a contract customer and the order's IsReceipt
                // flag. That flag cannot be set on this screen, so the message points to the
                // waybill edit screen.
                if (txt_NewContractFee.EditValueToDecimal(0) != 0)
                {
                    if (string.IsNullOrEmpty(lk_NewContractCustomerID.EditValueToString()))
                    {
                        MessageBase.Current.Info("【签单客户】不能为空！");
                        lk_NewContractCustomerID.Focus();
                        return;
                    }
                    if (!fEditItemOrder.IsReceipt)
                    {
                        MessageBase.Current.Info("【签单运费】不为空，而回单要求没有勾选！\r\n请到【异常修改托运运单】进行修改再到这个界面进行确认操作！");
                        txt_NewContractFee.Focus();
                        return;
                    }
                }
                // The four payment parts must exactly equal the entered total, which is not
                // recomputed here. Cash 20 + arrive 30 + contract 0 + deduction 10 = 60, so a
                // total of 65 is rejected.
                total += txt_NewPayCashFee.EditValueToDecimal(0);
                total += txt_NewArriveFee.EditValueToDecimal(0);
                total += txt_NewContractFee.EditValueToDecimal(0);
                total += txt_NewDeductionFee.EditValueToDecimal(0);
                if (total != txt_NewTotalFee.EditValueToDecimal(0))
                {
                    MessageBase.Current.Info("新更改的【现付】+【到付】+【签单】+【代扣】的和不等于【费用合计】！");
                    return;
                }
            }
            // Declining sends nothing and leaves the form as it is.
            if (!MessageBase.Current.QuestionYesNo("是否确认更改！"))
            {
                return;
            }
            // An existing record is deep-cloned, so edits go to the copy while fEditItem is kept
            // unchanged as OriginalOrderFeeModify.
            OrderFeeModify item = fEditItem == null ? new OrderFeeModify() : fEditItem.DeepClone();
            item.Order = fEditItemOrder;
            item.OriginalOrderFeeModify = fEditItem;
            // A new record is seeded from the order, with every Old* and New* value copied from
            // it. Fees the form does not supply therefore carry over unchanged. In open mode the
            // clone keeps its stored values.
            if (!IsOpenMode)
            {
                // The opposite branch is the order's last branch when the employee is at the
                // starting branch, and the starting branch otherwise.
                item.OppositeBranchID = fEditItemOrder.BeginBranchID == AppOnline.Current.OnlineEmployee.Value.BranchID
                    ? fEditItemOrder.LastBranchID : fEditItemOrder.BeginBranchID;
                item.OrderID = fEditItemOrder.ID;
                item.OrderBeginBranchID = fEditItemOrder.BeginBranchID;
                item.OldFreightFee = fEditItemOrder.FreightFee;
                item.OldGetCargoFee = fEditItemOrder.GetCargoFee;
                item.OldDeliveryFee = fEditItemOrder.DeliveryFee;
                item.OldStevedoreFee = fEditItemOrder.StevedoreFee;
                item.OldCODAmount = fEditItemOrder.CODAmount;
                item.OldCODReturnMode = fEditItemOrder.CODReturnMode;
                item.OldCODBankName = fEditItemOrder.CODBankName;
                item.OldCODBankAccount = fEditItemOrder.CODBankAccount;
                item.OldCODBankUserName = fEditItemOrder.CODBankUserName;
                item.OldCODFee = fEditItemOrder.CODFee;
                item.OldInsuredDeclaredValue = fEditItemOrder.InsuredDeclaredValue;
                item.OldInsuredFee = fEditItemOrder.InsuredFee;
                item.OldSMSFee = fEditItemOrder.SMSFee;
                item.OldOtherFee = fEditItemOrder.OtherFee;
                item.OldTotalFee = fEditItemOrder.TotalFee;
                item.OldPayCashFee = fEditItemOrder.PayCashFee;
                item.OldArriveFee = fEditItemOrder.ArriveFee;
                item.OldContractFee = fEditItemOrder.ContractFee;
                item.OldDeductionFee = fEditItemOrder.DeductionFee;
                item.OldContractCustomerID = fEditItemOrder.ContractCustomerID;
                item.OldContractCustomerName = fEditItemOrder.ContractCustomerName;
                item.OldContractPartnerID = fEditItemOrder.ContractPartnerID;
                // New* start equal to Old*. For a non-starting branch, only COD amount and arrive
                // fee can differ after the overlay below.
                item.NewFreightFee = fEditItemOrder.FreightFee;
                item.NewGetCargoFee = fEditItemOrder.GetCargoFee;
                item.NewDeliveryFee = fEditItemOrder.DeliveryFee;
                item.NewStevedoreFee = fEditItemOrder.StevedoreFee;
                item.NewCODAmount = fEditItemOrder.CODAmount;
                item.NewCODReturnMode = fEditItemOrder.CODReturnMode;
                item.NewCODBankName = fEditItemOrder.CODBankName;
                item.NewCODBankAccount = fEditItemOrder.CODBankAccount;
                item.NewCODBankUserName = fEditItemOrder.CODBankUserName;
                item.NewCODFee = fEditItemOrder.CODFee;
                item.NewInsuredDeclaredValue = fEditItemOrder.InsuredDeclaredValue;
                item.NewInsuredFee = fEditItemOrder.InsuredFee;
                item.NewSMSFee = fEditItemOrder.SMSFee;
                item.NewOtherFee = fEditItemOrder.OtherFee;
                item.NewTotalFee = fEditItemOrder.TotalFee;
                item.NewPayCashFee = fEditItemOrder.PayCashFee;
                item.NewArriveFee = fEditItemOrder.ArriveFee;
                item.NewContractFee = fEditItemOrder.ContractFee;
                item.NewDeductionFee = fEditItemOrder.DeductionFee;
                item.NewContractCustomerID = fEditItemOrder.ContractCustomerID;
                item.NewContractCustomerName = fEditItemOrder.ContractCustomerName;
                item.NewContractPartnerID = fEditItemOrder.ContractPartnerID;
                item.NewContractPartnerName = fEditItemOrder.ContractPartnerName;
            }
            // This test reads item.OrderBeginBranchID. In open mode that value comes from the
            // cloned record, not from fEditItemOrder as in the validation test above.
            if (item.OrderBeginBranchID == AppOnline.Current.OnlineEmployee.Value.BranchID)
            {
                item.NewFreightFee = txt_NewFreightFee.EditValueToDecimal(0);
                item.NewGetCargoFee = txt_NewGetCargoFee.EditValueToDecimal(0);
                item.NewDeliveryFee = txt_NewDeliveryFee.EditValueToDecimal(0);
                item.NewStevedoreFee = txt_NewStevedoreFee.EditValueToDecimal(0);
                item.NewCODAmount = txt_NewCODAmount.EditValueToDecimal(0);
                item.NewCODReturnMode = pc_NewCOD.ReturnMode;
                item.NewCODBankName = pc_NewCOD.BankName;
                item.NewCODBankAccount = pc_NewCOD.BankAccount;
                item.NewCODBankUserName = pc_NewCOD.BankUserName;
                item.NewCODFee = txt_NewCODFee.EditValueToDecimal(0);
                item.NewInsuredDeclaredValue = txt_NewInsuredDeclaredValue.EditValueToDecimal(0);
                item.NewInsuredFee = txt_NewInsuredFee.EditValueToDecimal(0);
                item.NewSMSFee = txt_NewSMSFee.EditValueToDecimal(0);
                item.NewOtherFee = txt_NewOtherFee.EditValueToDecimal(0);
                item.NewTotalFee = txt_NewTotalFee.EditValueToDecimal(0);
                item.NewPayCashFee = txt_NewPayCashFee.EditValueToDecimal(0);
                item.NewArriveFee = txt_NewArriveFee.EditValueToDecimal(0);
                item.NewContractFee = txt_NewContractFee.EditValueToDecimal(0);
                item.NewDeductionFee = txt_NewDeductionFee.EditValueToDecimal(0);
                // Without a selected customer, all four contract fields are set to null. Clearing
                // the lookup therefore removes both the contract customer and the contract
                // partner.
                var contractCustomer = lk_NewContractCustomerID.SelectedItem;
                if (contractCustomer != null)
                {
                    item.NewContractCustomerID = contractCustomer.ID;
                    item.NewContractCustomerName = contractCustomer.Name;
                    item.NewContractPartnerID = contractCustomer.ContractPartnerID;
                    item.NewContractPartnerName = contractCustomer.ContractPartnerName;
                }
                else
                {
                    item.NewContractCustomerID = null;
                    item.NewContractCustomerName = null;
                    item.NewContractPartnerID = null;
                    item.NewContractPartnerName = null;
                }
            }
            else
            {
                // Other branches change only COD amount and arrive fee. Every other New* value
                // stays as seeded from the order or the clone.
                item.NewCODAmount = txt_NewCODAmount.EditValueToDecimal(0);
                item.NewArriveFee = txt_NewArriveFee.EditValueToDecimal(0);
            }
            item.Remark = txt_Remark.EditValueToString();
            // Run shows the progress texts and the success or failure message. The service result
            // replaces fEditItem, so the confirm path sends the record returned by the earlier
            // add.
            Run(new string[] { "确认中.", "确认中..", "确认中..." }, () =>
            {
                if (IsOpenMode)
                {
                    fEditItem = AppService.Invoke(AppService.TransportService, p => p.OrderFeeModifyConfirm(item));
                }
                else
                {
                    fEditItem = AppService.Invoke(AppService.TransportService, p => p.OrderFeeModifyAdd(item));
                }
            }, "确认成功！", "确认失败！");
            // The follow-up runs only when AppProgram.IsFinished is set after Run.
            if (AppProgram.IsFinished)
            {
                if (!IsOpenMode)
                {
                    // IsOpenMode is set before the title is built, so the title shows the returned
                    // OrderID. A second Confirm then calls OrderFeeModifyConfirm instead of adding
                    // again.
                    IsOpenMode = true;
                    Text = string.Format("{0} - {1}", FunctionName, !IsOpenMode ? "新增" : fEditItem.OrderID);
                    // A new record is announced as new (Insert, the default), while a confirmed one
                    // is announced as Update, so the list replaces its row.
                    OnNotify(new NotifyEventArgs(Code, fEditItem));
                }
                else
                {
                    OnNotify(new NotifyEventArgs(Code, fEditItem, NotifyType.Update));
                }
                // The order is taken from the returned record so Fill shows the values the service
                // stored.
                fEditItemOrder = fEditItem.Order;
                Fill();
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void Reset()
        {
            // With fEditItemOrder null, Confirm refuses to run until a new order is queried.
            this.fEditItemOrder = null;
            this.txt_OrderID.EditValue = null;


            this.txt_OldFreightFee.EditValue = null;
            this.txt_OldGetCargoFee.EditValue = null;
            this.txt_OldDeliveryFee.EditValue = null;
            this.txt_OldStevedoreFee.EditValue = null;
            this.txt_OldCODAmount.EditValue = null;
            this.pc_OldCOD.ReturnMode = null;
            this.pc_OldCOD.BankName = null;
            this.pc_OldCOD.BankAccount = null;
            this.pc_OldCOD.BankUserName = null;
            this.txt_OldCODFee.EditValue = null;
            this.txt_OldInsuredDeclaredValue.EditValue = null;
            this.txt_OldInsuredFee.EditValue = null;
            this.txt_OldSMSFee.EditValue = null;
            this.txt_OldOtherFee.EditValue = null;
            this.txt_OldTotalFee.EditValue = null;
            this.txt_OldPayCashFee.EditValue = null;
            this.txt_OldArriveFee.EditValue = null;
            this.txt_OldContractFee.EditValue = null;
            this.txt_OldDeductionFee.EditValue = null;
            this.txt_OldContractCustomerName.EditValue = null;


            this.txt_NewFreightFee.EditValue = null;
            this.txt_NewGetCargoFee.EditValue = null;
            this.txt_NewDeliveryFee.EditValue = null;
            this.txt_NewStevedoreFee.EditValue = null;
            this.txt_NewCODAmount.EditValue = null;
            this.pc_NewCOD.ReturnMode = null;
            this.pc_NewCOD.BankName = null;
            this.pc_NewCOD.BankAccount = null;
            this.pc_NewCOD.BankUserName = null;
            this.txt_NewCODFee.EditValue = null;
            this.txt_NewInsuredDeclaredValue.EditValue = null;
            this.txt_NewInsuredFee.EditValue = null;
            this.txt_NewSMSFee.EditValue = null;
            this.txt_NewOtherFee.EditValue = null;
            this.txt_NewTotalFee.EditValue = null;
            this.txt_NewPayCashFee.EditValue = null;
            this.txt_NewArriveFee.EditValue = null;
            this.txt_NewContractFee.EditValue = null;
            this.txt_NewDeductionFee.EditValue = null;
            this.lk_NewContractCustomerID.EditValue = null;

            // fEditItem itself is not cleared, so its remark comes back and IsOpenMode still
            // refers to that record.
            this.txt_Remark.EditValue = fEditItem == null ? null : fEditItem.Remark;
            UpdateButtons();
            // The form is marked unchanged after clearing, so the emptied fields do not count as
            // user edits.
            IsChanged = false;
        }
    }
}
