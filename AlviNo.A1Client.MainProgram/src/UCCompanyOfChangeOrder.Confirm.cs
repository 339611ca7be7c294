/*
 * Implements the submit step of the order-change control as the partial-class method Confirm, plus
 * a button-state helper. Confirm collects field errors into one ValidationBuilder, checks how the
 * fee fields add up, and shows every error together before it prompts the operator. It then builds
 * the order with Fetch and a change description with FetchChanged, and sends both through
 * OrderChange. When that call succeeds it replaces fEditItem, refills the form and resets the
 * buttons and IsChanged. UpdateButtons reads IsOpenFinished and fEditItem.IsChangeFromSelf, so
 * fEditItem must be set before it runs.
 */
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Schema;
using System;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfChangeOrder : UserControlBase
    {
        #region 提交

        /// <summary>
        /// Returns true only when the change was submitted and AppProgram.IsFinished reports
        /// success. It returns false on any validation error, on an operator refusal, when nothing
        /// changed, or when the service call fails.
        /// </summary>
        private bool Confirm()
        {
            //验证必填与正确
            AlviNo.A1Client.Forms.Schema.ValidationBuilder xValidation = new AlviNo.A1Client.Forms.Schema.ValidationBuilder();

            xValidation.Validate(txt_ID.EditValue, txt_ID, ValidationDescription.Create("运单号"));

            if (xValidation.Validate(date_BusinessDate.EditValue, date_BusinessDate, ValidationDescription.Create("托运日期")))
            {
                // A business date earlier than AppOnline.Current.BusinessDate returns at once with
                // its own message and focus. Errors already collected, such as a missing ID, are
                // not shown in that case.
                if (date_BusinessDate.DateTime.Date < AppOnline.Current.BusinessDate)
                {
                    MessageBase.Current.Error("【托运日期】超出【业务期间】！");
                    date_BusinessDate.Focus();
                    return false;
                }
            }

            xValidation.Validate(rg_PickUpType.EditValue, rg_PickUpType, ValidationDescription.Create("送货方式"));

            //发货方
            xValidation.Validate(txt_SenderName.EditValue, txt_SenderName, ValidationDescription.Create("发货方"));

            // When both phones are empty, one error is attached to the telephone editor. Otherwise
            // each phone that is filled is checked with the Min option.
            if (string.IsNullOrEmpty(txt_SenderTel.EditValueToString()) && string.IsNullOrEmpty(txt_SenderMobile.EditValueToString()))
            {
                xValidation.Append(new ValidationItem(txt_SenderTel, "【发货方电话】或【发货方手机】必填一个！"));
            }
            else
            {
                xValidation.Validate(txt_SenderTel.EditValue, txt_SenderTel, ValidationDescription.Create("发货方电话"), ValidationLengthOption.Min);
                xValidation.Validate(txt_SenderMobile.EditValue, txt_SenderMobile, ValidationDescription.Create("发货方手机"), ValidationLengthOption.Min);
            }

            // A visible required marker selects ValidationLengthOption.Max, otherwise Min. The
            // same pattern is used for the street, package and size-type fields.
            xValidation.Validate(lk_SenderRegionID.EditValue, lk_SenderRegionID, ValidationDescription.Create("发货方所在地区"), lbl_Required_SenderRegionID.Visible ? ValidationLengthOption.Max : ValidationLengthOption.Min);
            xValidation.Validate(txt_SenderStreet.EditValue, txt_SenderStreet, ValidationDescription.Create("发货方街道地址"), lbl_Required_SenderStreet.Visible ? ValidationLengthOption.Max : ValidationLengthOption.Min);

            //收货方
            xValidation.Validate(txt_ReceiverName.EditValue, txt_ReceiverName, ValidationDescription.Create("收货方"));

            if (string.IsNullOrEmpty(txt_ReceiverTel.EditValueToString()) && string.IsNullOrEmpty(txt_ReceiverMobile.EditValueToString()))
            {
                xValidation.Append(new ValidationItem(txt_ReceiverTel, "【收货方电话】或【收货方手机】必填一个！"));
            }
            else
            {
                xValidation.Validate(txt_ReceiverTel.EditValue, txt_ReceiverTel, ValidationDescription.Create("收货方电话"), ValidationLengthOption.Min);
                xValidation.Validate(txt_ReceiverMobile.EditValue, txt_ReceiverMobile, ValidationDescription.Create("收货方手机"), ValidationLengthOption.Min);
            }

            // Unlike the sender side, the receiver region is always validated with the default
            // option, whatever label is visible.
            xValidation.Validate(lk_ReceiverRegionID.EditValue, lk_ReceiverRegionID, ValidationDescription.Create("收货方所在地区"));
            xValidation.Validate(txt_ReceiverStreet.EditValue, txt_ReceiverStreet, ValidationDescription.Create("收货方街道地址"), lbl_Required_ReceiverStreet.Visible ? ValidationLengthOption.Max : ValidationLengthOption.Min);

            //品名
            xValidation.Validate(txt_Cargo1Name.EditValue, txt_Cargo1Name, ValidationDescription.Create("品名1"));

            // The first cargo name is always checked, but package, size, piece count and
            // weight/volume are checked only when the change is not from the control's own side
            // (IsChangeFromSelf false).
            if (!fEditItem.IsChangeFromSelf)
            {
                xValidation.Validate(txt_Cargo1Package.EditValue, txt_Cargo1Package, ValidationDescription.Create("包装1"), lbl_Required_CargoPackage.Visible ? ValidationLengthOption.Max : ValidationLengthOption.Min);
                xValidation.Validate(txt_Cargo1SizeType.EditValue, txt_Cargo1SizeType, ValidationDescription.Create("规格1"), lbl_Required_CargoSizeType.Visible ? ValidationLengthOption.Max : ValidationLengthOption.Min);
                xValidation.Validate(txt_Cargo1Piece.EditValue, txt_Cargo1Piece, ValidationDescription.Create("件数1"));

                // EditValueToDecimal is called here without a default. Only when both weight and
                // volume are zero is the error attached to the weight editor.
                if (txt_Cargo1Weight.EditValueToDecimal() == 0 && txt_Cargo1Volume.EditValueToDecimal() == 0)
                {
                    xValidation.Append(new ValidationItem(txt_Cargo1Weight, "【重量1】或【体积1】必填一个！"));
                }
            }

            // Any non-empty second-line field, including a price-only one, marks a second cargo
            // line. For example, filling only txt_Cargo2PriceForWeight makes name, package, size,
            // pieces and weight-or-volume required.
            bool xHasCargo2 = false;

            if (!string.IsNullOrEmpty(txt_Cargo2Name.EditValueToString())) xHasCargo2 = true;
            if (!string.IsNullOrEmpty(txt_Cargo2Package.EditValueToString())) xHasCargo2 = true;
            if (!string.IsNullOrEmpty(txt_Cargo2SizeType.EditValueToString())) xHasCargo2 = true;
            if (!string.IsNullOrEmpty(txt_Cargo2Piece.EditValueToString())) xHasCargo2 = true;
            if (!string.IsNullOrEmpty(txt_Cargo2PriceForPiece.EditValueToString())) xHasCargo2 = true;
            if (!string.IsNullOrEmpty(txt_Cargo2Weight.EditValueToString())) xHasCargo2 = true;
            if (!string.IsNullOrEmpty(txt_Cargo2PriceForWeight.EditValueToString())) xHasCargo2 = true;
            if (!string.IsNullOrEmpty(txt_Cargo2Volume.EditValueToString())) xHasCargo2 = true;
            if (!string.IsNullOrEmpty(txt_Cargo2PriceForVolume.EditValueToString())) xHasCargo2 = true;

            if (xHasCargo2)
            {
                xValidation.Validate(txt_Cargo2Name.EditValue, txt_Cargo2Name, ValidationDescription.Create("品名2"));
                xValidation.Validate(txt_Cargo2Package.EditValue, txt_Cargo2Package, ValidationDescription.Create("包装2"), lbl_Required_CargoPackage.Visible ? ValidationLengthOption.Max : ValidationLengthOption.Min);
                xValidation.Validate(txt_Cargo2SizeType.EditValue, txt_Cargo2SizeType, ValidationDescription.Create("规格2"), lbl_Required_CargoSizeType.Visible ? ValidationLengthOption.Max : ValidationLengthOption.Min);
                xValidation.Validate(txt_Cargo2Piece.EditValue, txt_Cargo2Piece, ValidationDescription.Create("件数2"));

                if (txt_Cargo2Weight.EditValueToDecimal() == 0 && txt_Cargo2Volume.EditValueToDecimal() == 0)
                {
                    xValidation.Append(new ValidationItem(txt_Cargo2Weight, "【重量2】或【体积2】必填一个！"));
                }
            }

            //代收货款
            // The fee editors are plain TextEdits, which hold null (not 0) when empty, as Fill
            // leaves a zero fee; the checks below pass 0 as the default, as UCOrder does.
            if (txt_CODAmount.EditValueToDecimal(0) != 0)
            {
                // A non-zero COD amount needs a return mode. Only the "转账" mode also requires bank
                // name, account and holder, and all three errors point at pc_COD.
                if (string.IsNullOrEmpty(pc_COD.ReturnMode))
                {
                    xValidation.Append(new ValidationItem(pc_COD, "【货款返还方式】不能为空！"));
                }
                else
                {
                    if (pc_COD.ReturnMode == "转账")
                    {
                        xValidation.Validate(pc_COD.BankName, pc_COD, ValidationDescription.Create("货款返还开户行"));
                        xValidation.Validate(pc_COD.BankAccount, pc_COD, ValidationDescription.Create("货款返还卡号"));
                        xValidation.Validate(pc_COD.BankUserName, pc_COD, ValidationDescription.Create("货款返还户名"));
                    }
                }
            }

            //代垫费
            if (txt_ReimburseFee.EditValueToDecimal(0) != 0)
            {
                // A non-zero reimbursement fee needs a partner branch, and a non-zero branch
                // business fee below needs a business branch.
                xValidation.Validate(lk_ReimburseExternalBranchID.EditValue, lk_ReimburseExternalBranchID, ValidationDescription.Create("合作公司"));
            }

            //网点业务费
            if (txt_BranchBusinessFee.EditValueToDecimal(0) != 0)
            {
                xValidation.Validate(lk_BusinessBranchID.EditValue, lk_BusinessBranchID, ValidationDescription.Create("业务网点"));
            }

            //费用合计验证
            decimal xTotalFee = GetTotalFee();
            decimal xReimburseFee = txt_ReimburseFee.EditValueToDecimal(0);
            decimal xBranchBusinessFee = txt_BranchBusinessFee.EditValueToDecimal(0);
            decimal xRebateAmount = txt_RebateAmount.EditValueToDecimal(0);
            // Example: total 100, reimburse 60, branch 30, rebate 20 give 110, which exceeds 100.
            // The error then lands on txt_ReimburseFee, the first non-zero of the three.
            decimal xReimbursePlusBranchBusinessFeeRebate = xReimburseFee + xBranchBusinessFee + xRebateAmount;

            if (xReimbursePlusBranchBusinessFeeRebate > xTotalFee)
            {
                BaseEdit xFe = null;

                if (xReimburseFee != 0)
                {
                    xFe = txt_ReimburseFee;
                }
                else if (xBranchBusinessFee != 0)
                {
                    xFe = txt_BranchBusinessFee;
                }
                else if (xRebateAmount != 0)
                {
                    xFe = txt_RebateAmount;
                }
                else
                {
                    // Reached only if all three are zero yet still exceed the total, which can
                    // happen only when the total is negative.
                    xFe = txt_ReimburseFee;  //固定转入
                }

                xValidation.Append(new ValidationItem(xFe, string.Format("【代垫费】+【网点业务费】+【回扣】为[{0:#,##0.##}]，超过【费用合计】！", xReimbursePlusBranchBusinessFeeRebate)));
            }

            decimal xPayCashFee = txt_PayCashFee.EditValueToDecimal(0);
            decimal xArriveFee = txt_ArriveFee.EditValueToDecimal(0);
            decimal xContractFee = txt_ContractFee.EditValueToDecimal(0);
            decimal xDeductionFee = txt_DeductionFee.EditValueToDecimal(0);
            decimal xDetailTotalFee = xPayCashFee + xArriveFee + xContractFee + xDeductionFee;

            // The split must equal the total exactly. For example, cash 50 plus arrive 40 against
            // a total of 100 gives 90, which is flagged on txt_PayCashFee as the first non-zero
            // part.
            if (xDetailTotalFee != xTotalFee)
            {
                BaseEdit xFe = null;

                if (xPayCashFee != 0)
                {
                    xFe = txt_PayCashFee;
                }
                else if (xArriveFee != 0)
                {
                    xFe = txt_ArriveFee;
                }
                else if (xContractFee != 0)
                {
                    xFe = txt_ContractFee;
                }
                else if (xDeductionFee != 0)
                {
                    xFe = txt_DeductionFee;
                }
                else
                {
                    xFe = txt_PayCashFee;
                }

                xValidation.Append(new ValidationItem(xFe, string.Format("【现付】+【到付】+【签单】+【代扣】为[{0:#,##0.##}]，不等于【费用合计】！", xDetailTotalFee)));
            }

            //代扣验证
            if (txt_CODAmount.EditValueToDecimal(0) == 0 && xDeductionFee != 0)
            {
                xValidation.Append(new ValidationItem(txt_CODAmount, "【代收货款】未填写，不允许有【代扣】！"));
            }

            //签单
            if (xContractFee != 0)
            {
                xValidation.Validate(lk_ContractCustomerID.EditValue, lk_ContractCustomerID, ValidationDescription.Create("签单客户"));

                // With a contract fee, a checked value of 0 is accepted only if the custom receipt
                // text is filled.
                if (ck_ReceiptType.GetCheckedValue() == 0)
                {
                    if (string.IsNullOrEmpty(txt_ReceiptCustom.EditValueToString()))
                    {
                        xValidation.Append(new ValidationItem(ck_ReceiptType, "【回单要求】必须勾选一项！"));
                    }
                }
            }
            //验证UI状态
            if (xValidation.TryShow())
                return false;

            // Runs after validation has passed, so a zero total is confirmed only for an otherwise
            // valid form.
            if (xTotalFee == 0 && !MessageBase.Current.QuestionYesNo("费用合计为[0]，是否继续？"))
            {
                return false;
            }

            //组装运单与变化输出
            AlviNo.A1Common.Model.Order xItemOrder = Fetch();
            // FetchChanged compares the fetched order with the loaded one. An empty result stops
            // here, so no service call is made for an unchanged order.
            TextBuilder xDescription = FetchChanged(xItemOrder);

            if (!xDescription.HasValue)
            {
                MessageBase.Current.Info("没有修改任何内容！");
                return false;
            }

            //与操作员确认提交
            if (!MessageBase.Current.QuestionOKCancel(string.Format("具体改动如下：\r\n{0}\r\n\r\n确定要提交更改吗？", xDescription.ToString())))
            {
                return false;
            }

            //提交给应用门户
            xItemOrder.OrderTrack = new OrderTrack();
            // The same text the operator just approved is stored as the track's
            // InternalDescription and sent with the order.
            xItemOrder.OrderTrack.InternalDescription = xDescription.ToString();

            // Run shows the three progress strings and the success or failure message. The outcome
            // is read afterwards from AppProgram.IsFinished.
            this.Run(
                new string[] { "更改确认中.", "更改确认中..", "更改确认中..." },
                new Action(delegate ()
                {
                    // The service result replaces fEditItem, so the Fill below shows the order as
                    // returned by OrderChange.
                    fEditItem = AppService.Invoke<TransportServiceClient, Order>(AppService.TransportService, p => p.OrderChange(xItemOrder));
                }),
                "更改成功！",
                "更改失败！");

            //确认成功
            if (AppProgram.IsFinished)
            {
                // Fill runs first so that UpdateButtons and UpdateUIStatus read the new fEditItem.
                // IsChanged is cleared last so the refill does not leave the control marked as
                // edited.
                Fill();
                UpdateButtons();
                RefreshButtons();
                UpdateUIStatus();
                IsChanged = false;
            }

            return AppProgram.IsFinished;
        }

        #endregion

        #region UI

        /// <summary>
        /// Preview and confirm are enabled only once opening has finished. The freight and delivery
        /// fee required markers are exact opposites, so exactly one is visible, chosen by
        /// IsChangeFromSelf.
        /// </summary>
        private void UpdateButtons()
        {
            Buttons.SetButtonEnabled("预览", IsOpenFinished);
            Buttons.SetButtonEnabled("确认", IsOpenFinished);
            lbl_Required_FreightFee.Visible = !fEditItem.IsChangeFromSelf;
            lbl_Required_DeliveryFee.Visible = fEditItem.IsChangeFromSelf;
        }

        #endregion
    }
}
