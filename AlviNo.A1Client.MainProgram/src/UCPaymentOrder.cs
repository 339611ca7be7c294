/*
 * Edits a payment bill: a header (partner, settlement, verification amount, payment, discount,
 * operator) over a grid of detail rows, each of which verifies part of one journal account's
 * unverified amount. Open stores an existing bill, and ShownInitialize then either fills the form
 * from it or starts an empty bill. The 选应付 dialog adds rows, and Save checks the header against
 * the row totals before it sends a copy to the finance service. Call routes every toolbar caption.
 * Save, confirm, pay, cancel and uncancel each work on a DeepClone and adopt the returned bill
 * only when AppProgram.IsFinished reports success, and SetBtnStatus then maps the bill's status
 * and the user's grade to buttons and read-only state. The verification amount, payment and
 * discount fields update one another and the rows through EditValueChanged handlers, and the
 * shared DisabledLinkage flag keeps those handlers from re-entering each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Properties;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.Data;
using AlviNo.Schema;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// IsOpenMode, DisabledChanged, DisabledLinkage, IsChanged, Buttons, Run and CaseWhen are not
    /// declared in this class and come from UserControlBase. Their values decide whether saves add
    /// or modify and whether edits are tracked.
    /// </summary>
    public class UCPaymentOrder : AlviNo.A1Client.Forms.UserControlBase
    {
        /// <summary>
        /// The bill the form works on. Service actions replace it with the bill they return, Reset
        /// and the new-bill path of ShownInitialize replace it with a fresh Bill, and Fill
        /// overwrites its BillDetails for a saved bill. Edits on the form reach it only through
        /// Save.
        /// </summary>
        private Bill fEditItem = new Bill();

        /// <summary>
        /// Detail rows bound to gc_Details. Fill and 选应付 replace it with a new sorted list and
        /// rebind the grid, while Reset clears it in place. The selection dialog and the grid
        /// handlers all read this same instance.
        /// </summary>
        private List<BillDetails> fEditDetailsList = new List<BillDetails>();

        /// <summary>
        /// Set by the caller before showing the form, to open a bill built from reconciliation with
        /// its details already filled.
        /// </summary>
        public bool IsReconciliationOrderCreate = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCPaymentOrder()
        {
            // Creates the editors, the grid columns and the ten toolbar buttons whose captions
            // SetBtnStatus and Call look up.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void LoadInitialize()
        {
            try
            {
                // The bill number, input and audit fields are read-only in the designer.
                // lk_BusinessPartner's read-only flag is set directly by ShownInitialize, Reset,
                // Save and 选应付, so it is registered here with the others.
                WithoutChangeReadOnlyProperty.Add(txt_BillNum);
                WithoutChangeReadOnlyProperty.Add(txt_InputOperator);
                WithoutChangeReadOnlyProperty.Add(txt_InputTime);
                WithoutChangeReadOnlyProperty.Add(txt_Auditor);
                WithoutChangeReadOnlyProperty.Add(txt_AuditTime);

                WithoutChangeReadOnlyProperty.Add(lk_BusinessPartner);

                // At this point fEditItem is either the new Bill from the field initializer or the
                // bill given to Open, so an opened bill gets its status buttons before the form is
                // shown.
                SetBtnStatus(fEditItem);

                // "网点" users pick operators from their branch, and all other users pick from the
                // company.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Branch;
                }
                else
                {
                    lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Company;

                    // For an opened bill whose receiver is the user's own company, the partner
                    // lookup must include that company, or the stored value would not display.
                    if (IsOpenMode && AppOnline.Current.OnlineCompany.Value.BusinessPartnerID == fEditItem.ReceiverBusinessPartnerID)
                    {
                        lk_BusinessPartner.IsContainsSelf = true;
                    }
                }

                // The two lookups load only after DataSourceCategory and IsContainsSelf have been
                // assigned above.
                lk_BusinessPartner.LoadInitialize();
                lk_Operator.LoadInitialize();
            }
            catch (Exception ex)
            {
                // Setup failures are shown through MessageBase and are not rethrown.
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// 显示时初始化
        /// </summary>
        public override void ShownInitialize()
        {
            try
            {
                lk_BusinessPartner.ShownInitialize();
                lk_Operator.ShownInitialize();

                // Defaults for a new bill are today's date, zero amounts and a discount of 100.
                // The opened and reconciliation paths below overwrite them in Fill.
                date_BillDate.EditValue = DateTime.Now.Date;

                txt_ThisTimeVerificationAmount.EditValue = 0;
                txt_ThisTimeAmount.EditValue = 0;
                txt_Discount.EditValue = 100;

                // The operator defaults to the signed-in employee. Fill replaces it with the
                // stored operator.
                lk_Operator.EditValue = AppOnline.Current.OnlineEmployee.Value.ID;

                // Opened bills and bills created from reconciliation are filled from fEditItem and
                // keep their partner locked. Reconciliation bills cannot pick further payables.
                if (IsOpenMode)
                {
                    // fEditItem has an ID here, so Fill reloads its details from the service
                    // before binding them.
                    Fill();

                    lk_BusinessPartner.Properties.ReadOnly = true;
                }
                else if (IsReconciliationOrderCreate)
                {
                    // Fill runs on whatever bill fEditItem holds. With no ID, it binds the details
                    // that bill already carries.
                    Fill();

                    lk_BusinessPartner.Properties.ReadOnly = true;

                    // 选应付 is given its second flag false, the same pair that SetBtnStatus uses for
                    // actions not offered in a state. RefreshButtons is needed because
                    // SetBtnStatus is not called on this path.
                    Buttons.SetButton("选应付", true, false);

                    RefreshButtons();
                }
                else
                {
                    txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
                    txt_InputTime.EditValue = DateTime.Now;

                    // Any bill held before this point is dropped, so only Open leads to a filled
                    // form.
                    fEditItem = new Bill();

                    // Only this path binds the grid here. The other two paths bind it inside Fill.
                    gc_Details.DataSource = fEditDetailsList;
                }

                // Change events are attached after the initial values are set, so loading does not
                // count as an edit.
                AddChangedEvent();

                // From here on, any edit runs UCReceivableOrder_Changed, which turns off the
                // actions that rely on the saved bill.
                Changed += UCReceivableOrder_Changed;
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// 打开一个已存在的单据
        /// </summary>
        /// <param name="item"></param>
        public void Open(Bill item)
        {
            // Only stores the bill. The fields are filled later by ShownInitialize, because
            // IsOpenMode is set here.
            fEditItem = item;
            IsOpenMode = true;
        }

        /// <summary>
        /// 按钮调用
        /// </summary>
        /// <param name="caption"></param>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "新增"))
            {
                // 新增 and 重置 both clear the form through Reset, and neither asks about unsaved
                // changes.
                Reset();
            }
            else if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // Save shows its own validation and service messages. Both outcomes end this
                // branch.
                if (Save())
                {
                    return;
                }
            }
            else if (CaseWhen(caption, "发起确认"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要发起确认？"))
                {
                    return;
                }

                // The action works on a clone, so a failed service call leaves fEditItem
                // untouched. The returned bill replaces it only on success.
                Bill item = fEditItem.DeepClone();

                // Run shows the three strings as progress text and then the success or failure
                // message. AppProgram.IsFinished is read right after it as the success flag.
                Run(new string[] { "发起确认中.", "发起确认中..", "发起确认中..." },
                    () => { item = AppService.Invoke(AppService.FinanceService, p => p.BillSendConfirm(item)); }, "发起确认成功！", "发起确认失败！");

                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    // The returned bill carries the new status, so the buttons are rebuilt from it
                    // and not from the form.
                    SetBtnStatus(fEditItem);

                    // The form now matches the stored bill, so the change flag is cleared.
                    IsChanged = false;

                    // Other open screens are told about the new status through the broadcast.
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "付款"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要付款？"))
                {
                    return;
                }

                // Same sequence as 发起确认: prompt, clone, run, and adopt the result only on success,
                // here through BillAudit.
                Bill item = fEditItem.DeepClone();

                Run(new string[] { "付款中.", "付款中..", "付款中..." },
                    () => { item = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(item)); }, "付款成功！", "付款失败！");

                if (AppProgram.IsFinished)
                {
                    // Only this action copies the auditor name and time into the form. The other
                    // actions leave those fields as they are until the next Fill.
                    txt_Auditor.EditValue = item.AuditorName;
                    txt_AuditTime.EditValue = item.AuditTime;
                    fEditItem = item;
                    SetBtnStatus(fEditItem);

                    IsChanged = false;

                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "作废"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
                {
                    return;
                }

                // Cancelling follows the same clone, run and adopt sequence through BillCancel.
                // SetBtnStatus then shows 反作废 for the Cancel status.
                Bill item = fEditItem.DeepClone();

                Run(new string[] { "作废中.", "作废中..", "作废中..." },
                    () => { item = AppService.Invoke(AppService.FinanceService, p => p.BillCancel(item)); }, "作废成功！", "作废失败！");

                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    SetBtnStatus(fEditItem);

                    IsChanged = false;

                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "反作废"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                {
                    return;
                }

                // Uncancelling calls BillUnCancel on a clone. The status of the returned bill
                // decides which buttons come back.
                Bill item = fEditItem.DeepClone();

                Run(new string[] { "反作废中.", "反作废中..", "反作废中..." },
                    () => { item = AppService.Invoke(AppService.FinanceService, p => p.BillUnCancel(item)); }, "反作废成功！", "反作废失败！");

                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    SetBtnStatus(fEditItem);

                    IsChanged = false;

                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "选应付"))
            {
                #region rule 验证

                ValidationBuilder vb = new ValidationBuilder();
                // A partner is required before selection, because the dialog receives it as
                // StrBusinessPartner.
                vb.Validate(lci_lk_BusinessPartner);
                if (vb.TryShow())
                {
                    return;
                }

                #endregion
                UCSelectJournalAccount item = new UCSelectJournalAccount();

                item.FunctionID = FunctionID;
                item.Text = "选应付";
                // The dialog gets the bill's ID and the literal type 应付 along with the partner to
                // narrow what it lists.
                item.StrBillID = fEditItem.ID;
                item.StrBillType = "应付";
                item.StrBusinessPartner = lk_BusinessPartner.EditValueToString();
                // The dialog receives the very list the grid is bound to, not a copy.
                item.SelectedBillList = fEditDetailsList;

                FormDialog dialog = FormDialog.Create(item);
                // The dialog is modal, so IsSuccess and the selections are read only after it
                // closes.
                dialog.ShowDialog(this);

                if (item.IsSuccess)
                {
                    // Single selection returns EditItem and multi selection returns
                    // ListJournalAccount. Each becomes a detail row that verifies the whole
                    // remaining amount. For example, Amount 500 with 200 already verified gives a
                    // row amount of 300.
                    if (item.IsSingleSelect)
                    {
                        #region single select

                        BillDetails newDetails = new BillDetails();
                        newDetails.JournalAccountSeriaNumber = item.EditItem.SeriaNumber;
                        newDetails.JournalAccount = item.EditItem;
                        newDetails.VerificationAmount = item.EditItem.VerificationAmount;
                        newDetails.ThisTimeVerificationAmount = newDetails.JournalAccount.Amount - newDetails.VerificationAmount;

                        fEditDetailsList.Add(newDetails);

                        decimal thisTimeVerificationAmount = 0m;

                        // New rows add to the existing header total instead of replacing it,
                        // because earlier rows stay in the list. The payment is reset to the full
                        // verification amount.
                        thisTimeVerificationAmount = txt_ThisTimeVerificationAmount.EditValueToDecimal(0m);
                        thisTimeVerificationAmount += newDetails.ThisTimeVerificationAmount;

                        // DisabledLinkage is not set at this point, so this assignment runs
                        // txt_ThisTimeVerificationAmount_EditValueChanged, which rewrites every
                        // row in list order from the new total and resets payment and discount.
                        txt_ThisTimeVerificationAmount.EditValue = thisTimeVerificationAmount;
                        // The payment is set after the header, so the payment handler recomputes
                        // the discount from the two equal amounts, giving 100.
                        txt_ThisTimeAmount.EditValue = thisTimeVerificationAmount;

                        #endregion
                    }
                    else
                    {
                        #region mutil select

                        // The multi-select path starts from the current header total and adds each
                        // account's remaining amount. For example, a header of 300 plus accounts
                        // with 120 and 80 remaining gives 500.
                        decimal thisTimeVerificationAmount = 0m;

                        thisTimeVerificationAmount = txt_ThisTimeVerificationAmount.EditValueToDecimal(0m);

                        foreach (JournalAccount ja in item.ListJournalAccount)
                        {
                            BillDetails newDetails = new BillDetails();
                            newDetails.JournalAccountSeriaNumber = ja.SeriaNumber;
                            newDetails.JournalAccount = ja;
                            newDetails.VerificationAmount = ja.VerificationAmount;
                            newDetails.ThisTimeVerificationAmount = newDetails.JournalAccount.Amount - newDetails.VerificationAmount;

                            fEditDetailsList.Add(newDetails);

                            thisTimeVerificationAmount += newDetails.ThisTimeVerificationAmount;
                        }

                        // As in the single-select branch, this runs the linkage handler, and it
                        // spreads 500 over the rows before they are sorted.
                        txt_ThisTimeVerificationAmount.EditValue = thisTimeVerificationAmount;
                        txt_ThisTimeAmount.EditValue = thisTimeVerificationAmount;

                        #endregion
                    }

                    // Rows are kept sorted by serial number to match the grid's sort order. The
                    // indices from GetFocusedDataSourceRowIndex refer to this list.
                    fEditDetailsList = fEditDetailsList.OrderBy(x => x.JournalAccountSeriaNumber).ToList();

                    gc_Details.DataSource = fEditDetailsList;
                    // The grid is rebound to the new sorted list object, and RefreshData redraws
                    // the rows and the footer sums.
                    gv_Details.RefreshData();

                    // Once payables are chosen, the partner is locked so the rows cannot belong to
                    // a different partner.
                    lk_BusinessPartner.Properties.ReadOnly = true;
                }
            }
            else if (CaseWhen(caption, "打印"))
            {
                try
                {
                    Bill item = fEditItem.DeepClone();

                    // Prints a copy of fEditItem as last loaded or saved. Unsaved edits on the
                    // form are not part of it, and the Changed handler also turns 打印 off once
                    // anything is edited.
                    PrintManager.PrintPaymentOrder(item);
                }
                catch (Exception ex)
                {
                    MessageBase.Current.Error(ex);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." },
                   () =>
                   {
                       // Reloads the bill by its ID. The form is refilled only after the call
                       // succeeds.
                       DBWhereBase where = DBWhereSingle.Create(DFBill.ID, fEditItem.ID);

                       // Unlike the other actions, fEditItem is assigned inside the lambda, so it
                       // changes as soon as BillGetBy returns.
                       fEditItem = AppService.Invoke(AppService.FinanceService, p => p.BillGetBy(where));
                   }, "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    // Fill then makes a second service call to reload the details by the bill's
                    // ID.
                    Fill();
                    SetBtnStatus(fEditItem);

                    IsChanged = false;
                }
            }
            else
            {
                // Any caption that none of the branches above matches is reported as an unknown
                // operation.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// 填充
        /// </summary>
        private void Fill()
        {
            // Suppresses change tracking while the fields are filled from the bill, so loading
            // does not mark the form as edited.
            DisabledChanged = true;

            txt_BillNum.EditValue = fEditItem.BillNum;
            // The DateTime property is set directly, so the stored date replaces today's default
            // from ShownInitialize.
            date_BillDate.DateTime = fEditItem.BillDate;
            lk_BusinessPartner.EditValue = fEditItem.ReceiverBusinessPartnerID;
            // DisabledChanged does not stop the linkage handlers, which check only
            // DisabledLinkage. This assignment therefore runs
            // txt_ThisTimeVerificationAmount_EditValueChanged, which resets payment and discount
            // and rewrites the rows of the list still bound at this point.
            txt_ThisTimeVerificationAmount.EditValue = fEditItem.ThisTimeVerificationAmount;
            rg_SettlementType.EditValue = fEditItem.SettlementType;
            txt_SettlementNum.EditValue = fEditItem.SettlementNum;
            // The stored payment is set after the verification amount, so it overrides that reset.
            // Its handler recomputes the discount from the two values.
            txt_ThisTimeAmount.EditValue = fEditItem.ThisTimeAmount;
            // Setting the stored discount runs txt_Discount_EditValueChanged, which derives the
            // payment again as verification times discount over 100, rounded to two decimals. The
            // order of these three assignments therefore decides which values end up on screen.
            txt_Discount.EditValue = fEditItem.Discount;
            lk_Operator.EditValue = fEditItem.Operator;

            cbe_Summary.EditValue = fEditItem.Summary;

            txt_InputOperator.EditValue = fEditItem.InputOperatorName;
            txt_InputTime.EditValue = fEditItem.InputTime;

            txt_Auditor.EditValue = fEditItem.AuditorName;
            txt_AuditTime.EditValue = fEditItem.AuditTime;

            // Saved bills load their details from the service. A bill without an ID uses the
            // details it already carries.
            if (!string.IsNullOrEmpty(fEditItem.ID))//打开
            {
                // This call is not wrapped in Run, so it shows no progress text, and any exception
                // goes to the caller's handler.
                fEditItem.BillDetails = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(fEditItem.ID));
            }

            // A new sorted list replaces fEditDetailsList, which is why the grid is rebound on the
            // next line.
            fEditDetailsList = fEditItem.BillDetails.OrderBy(x => x.JournalAccountSeriaNumber).ToList();

            gc_Details.DataSource = fEditDetailsList;
            gv_Details.RefreshData();

            DisabledChanged = false;
        }

        /// <summary>
        /// Reset
        /// </summary>
        private void Reset()
        {
            // Suppresses change tracking while the form is cleared back to a new, unsaved bill.
            DisabledChanged = true;

            // Leaving open mode makes the next Save call BillAdd instead of BillModify.
            IsOpenMode = false;

            // The title shows the bill type name with 新单 until the first successful save replaces
            // it with the bill number.
            Text = BillType.PayBill.ToString() + "：新单";

            // This is the same placeholder the designer puts in the number field before anything
            // is saved.
            txt_BillNum.EditValue = "保存后显示";
            date_BillDate.EditValue = DateTime.Now.Date;
            lk_BusinessPartner.EditValue = null;
            // Clearing the header runs its linkage handler, which sets the payment to 0, the
            // discount to 100 and every row still in the list to 0, before the list is cleared
            // below.
            txt_ThisTimeVerificationAmount.EditValue = null;
            // The settlement type returns to 现金, the value the designer selects by default.
            rg_SettlementType.EditValue = "现金";
            txt_SettlementNum.EditValue = null;
            txt_ThisTimeAmount.EditValue = null;
            txt_Discount.EditValue = 100;

            cbe_Summary.EditValue = null;

            // The input operator, operator and input time restart as the signed-in employee and
            // the current time, as in ShownInitialize.
            txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
            lk_Operator.EditValue = AppOnline.Current.OnlineEmployee.Value.ID;
            txt_InputTime.EditValue = DateTime.Now;

            txt_Auditor.EditValue = null;
            txt_AuditTime.EditValue = null;

            fEditItem = new Bill();

            // The list is cleared in place because the grid may still be bound to this same
            // instance.
            fEditDetailsList.Clear();

            // RefreshData redraws the grid so that it shows the cleared list.
            gv_Details.RefreshData();

            // The fresh Bill carries no status from the service, and a null status falls to the
            // default case, which is identical to the case for an empty status.
            SetBtnStatus(fEditItem);

            // The partner is editable again, because no payables are attached.
            lk_BusinessPartner.Properties.ReadOnly = false;

            IsChanged = false;

            DisabledChanged = false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            // Commits any cell still being edited in the grid, so the checks below see its value.
            // Without this, the last typed amount would be ignored.
            gv_Details.CloseEditor();
            // InvalidateRows repaints the rows, so a committed value shows before any message box
            // appears.
            gv_Details.InvalidateRows();

            #region rule 验证

            ValidationBuilder vb = new ValidationBuilder();

            // All six items validated here have the red asterisk in their captions. The bill
            // number also has one, but it is filled from the service's reply after saving.
            vb.Validate(lci_date_BillDate);
            vb.Validate(lci_lk_BusinessPartner);
            vb.Validate(lci_rg_SettlementType);
            vb.Validate(lci_txt_ThisTimeVerificationAmount);
            vb.Validate(lci_txt_ThisTimeAmount);
            vb.Validate(lci_lk_Operator);

            // TryShow shows the collected errors and returns true when there were any, so the save
            // stops there.
            if (vb.TryShow())
            {
                return false;
            }

            // The result is checked only after the empty-grid test, so an empty list reports
            // "please select payables" first.
            bool boolDetailRow = gv_Details.UpdateCurrentRow();

            // DataRowCount counts the data rows in the view. Zero means no payables were chosen.
            if (gv_Details.DataRowCount <= 0)
            {
                MessageBase.Current.Info("请选应付！");
                return false;
            }

            if (!boolDetailRow)
            {
                MessageBase.Current.Info("请检查单据明细数据！");
                return false;
            }

            // EditValueToDecimal(0m) reads an empty field as 0, so an empty header also fails this
            // check.
            if (txt_ThisTimeVerificationAmount.EditValueToDecimal(0m) == 0m)
            {
                MessageBase.Current.Info("本次核销金额不能为0！");
                return false;
            }

            if (txt_ThisTimeAmount.EditValueToDecimal(0m) == 0m)
            {
                MessageBase.Current.Info("本次付款金额不能为0！");
                return false;
            }

            // The header verification amount must equal the sum of the rows. This can drift when
            // rows are edited, which is why it is rechecked here.
            if (txt_ThisTimeVerificationAmount.EditValueToDecimal(0m) != fEditDetailsList.Sum(x => x.ThisTimeVerificationAmount))
            {
                MessageBase.Current.Info("本次核销金额不等于明细中本次核销合计！");
                return false;
            }

            // The total may not exceed what the rows still have open. For example, rows with 100
            // and 80 unverified allow at most 180.
            if (txt_ThisTimeVerificationAmount.EditValueToDecimal(0m) > fEditDetailsList.Sum(x => x.UnVerificationAmount))
            {
                MessageBase.Current.Info("本次核销金额不能大于未核销金额！");
                return false;
            }

            // The payment may be lower than the verification amount (a discount) but never higher.
            if (txt_ThisTimeAmount.EditValueToDecimal(0m) > txt_ThisTimeVerificationAmount.EditValueToDecimal(0m))
            {
                MessageBase.Current.Info("本次收款金额不能大于本次核销金额！");
                return false;
            }

            #endregion

            // The service receives a copy of the bill. fEditItem is replaced only when the call
            // finishes, so a failed save leaves the form's bill unchanged.
            Bill item = fEditItem == null ? new Bill() : fEditItem.DeepClone();

            // Only the editable header fields are copied onto the clone. The number, status and
            // audit data come from the bill that was cloned.
            item.BillDate = date_BillDate.DateTime;
            item.ReceiverBusinessPartnerID = lk_BusinessPartner.EditValueToString();
            item.ThisTimeVerificationAmount = txt_ThisTimeVerificationAmount.EditValueToDecimal(0m);
            item.SettlementType = rg_SettlementType.EditValueToString();
            item.SettlementNum = txt_SettlementNum.EditValueToString();
            item.ThisTimeAmount = txt_ThisTimeAmount.EditValueToDecimal(0m);
            item.Discount = txt_Discount.EditValueToDecimal(0m);
            item.Operator = lk_Operator.EditValueToString();

            item.Summary = cbe_Summary.EditValueToString();

            // A new list is created so the saved bill does not share the detail list object held
            // by the form.
            item.BillDetails = new List<BillDetails>();
            // AddRange copies the references, so the saved bill holds the same row objects the
            // grid edits.
            item.BillDetails.AddRange(fEditDetailsList);

            //保存
            Run(new string[] { "保存中.", "保存中..", "保存中..." },
                () =>
                {
                    // A bill that is not in open mode is created with BillType PayBill. Otherwise
                    // the existing bill is modified.
                    if (!IsOpenMode)
                    {
                        // BillType is assigned only for a new bill. BillModify receives the type
                        // the opened bill already had.
                        item.BillType = BillType.PaymentOrder.ToString();
                        item = AppService.Invoke(AppService.FinanceService, p => p.BillAdd(item));
                    }
                    else
                    {
                        item = AppService.Invoke(AppService.FinanceService, p => p.BillModify(item));
                    }
                }, "保存成功！", "保存失败！");
            //保存时处理

            if (AppProgram.IsFinished)
            {
                // The returned bill, with its ID, number and status, becomes the form's bill.
                fEditItem = item;

                // Only a new bill has just received its number, so the title and number field are
                // updated and an insert is broadcast. An existing bill broadcasts an update
                // instead.
                if (!IsOpenMode)
                {
                    Text = BillType.PayBill.ToString() + "：" + fEditItem.BillNum;
                    // Writing Text replaces the 保存后显示 placeholder with the number the service
                    // assigned.
                    txt_BillNum.Text = fEditItem.BillNum;

                    AppBroadcast.SendInsertBill(this, new BroadcastEventArgs(Code, fEditItem));
                }
                else
                {
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, fEditItem));
                }

                // The buttons are rebuilt from the returned status, and the partner stays locked
                // because the rows belong to it.
                SetBtnStatus(fEditItem);
                lk_BusinessPartner.Properties.ReadOnly = true;
                // After the first save the form switches to open mode, so later saves modify the
                // bill instead of adding a duplicate.
                IsOpenMode = true;
                IsChanged = false;
            }

            // Validation failures return false earlier. Here the result mirrors whether Run
            // completed, and Call uses it for 保存.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 设置按钮状态
        /// </summary>
        /// <param name="bill"></param>
        private void SetBtnStatus(Bill bill)
        {
            // A null bill gives an empty status, which selects the new-bill layout in the switch.
            string status = bill == null ? "" : bill.Status;

            #region 职责过滤

            // Users of the "网点" grade may act only on bills that carry a BranchID, and users of
            // the "公司" grade only on bills without one. A bill not yet saved (not open mode)
            // always takes the status-based branch. Every other opened bill falls through to the
            // read-only view.
            if ((AppOnline.Current.OnlineEmployee.Value.Grade == "网点" && bill.BranchID != null) ||
                (AppOnline.Current.OnlineEmployee.Value.Grade == "公司" && bill.BranchID == null) ||
                !IsOpenMode)
            {
                // Button arguments follow the pattern used throughout this switch. Each status
                // decides which actions are offered and whether the form fields stay editable.
                switch (status)
                {
                    // Empty status means an unsaved bill: 新增 stays off and 选应付, 保存 and 重置 stay on,
                    // and the fields are editable.
                    case "":
                        Buttons.SetButton("新增", false, false);
                        Buttons.SetButton("重置", true, true);
                        Buttons.SetButton("保存", true, true, FunctionPermission.BAdd);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("选应付", true, true);
                        Buttons.SetButton("打印", true, false);
                        Buttons.SetButton("刷新", true, false);

                        es_Status.TextVisible = false;
                        ChangeReadOnlyProperty(false);

                        break;

                    case "Edit":
                        // Internal receivers and the platform must confirm before payment, so only
                        // "发起确认" is offered for them. Any other receiver can be paid directly from
                        // Edit.
                        if (bill.ReceiverCategory == "内部网点" || bill.ReceiverCategory == "内部公司" || bill.ReceiverCategory == "平台")
                        {
                            Buttons.SetButton("发起确认", true, true);
                            Buttons.SetButton("付款", true, false);
                        }
                        else
                        {
                            Buttons.SetButton("发起确认", true, false);
                            Buttons.SetButton("付款", true, true);
                        }

                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        // 保存 uses the BUpdate permission for a saved bill and BAdd for a new one,
                        // so the two cases can be granted separately.
                        Buttons.SetButton("保存", true, true, FunctionPermission.BUpdate);
                        Buttons.SetButton("作废", true, true);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("选应付", true, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);

                        es_Status.TextVisible = false;
                        ChangeReadOnlyProperty(false);

                        break;

                    // The bill is waiting on confirmation. Only 新增, 打印 and 刷新 get their second
                    // flag set, and the fields become read-only.
                    case "UnConfirm":
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.BUpdate);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("选应付", true, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);

                        es_Status.Text = "未确认";
                        es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);

                        break;

                    // Once the bill is confirmed, 付款 is the only action besides 新增, 打印 and 刷新 that
                    // gets its second flag set.
                    case "Confirm":
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.BUpdate);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, true);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("选应付", true, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);

                        es_Status.Text = "已确认";
                        es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);

                        break;

                    // After payment, 选应付 gets false for both flags, unlike UnConfirm and Confirm,
                    // and the fields stay read-only.
                    case "Audit":
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.BUpdate);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("选应付", false, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);

                        es_Status.Text = "已付款";
                        es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);

                        break;

                    // For a cancelled bill, 反作废 is the one state action offered, 作废 gets false for
                    // both flags, and 打印 is switched off.
                    case "Cancel":
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.BUpdate);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, false);
                        Buttons.SetButton("作废", false, false);
                        Buttons.SetButton("反作废", true, true);
                        Buttons.SetButton("选应付", false, false);
                        Buttons.SetButton("打印", true, false);
                        Buttons.SetButton("刷新", true, true);

                        es_Status.Text = "已作废";
                        es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);

                        break;

                    // This block sets the same buttons as the empty-status case, so null or
                    // unrecognised statuses behave like a new bill.
                    default:
                        Buttons.SetButton("新增", false, false);
                        Buttons.SetButton("重置", true, true);
                        Buttons.SetButton("保存", true, true, FunctionPermission.BAdd);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("选应付", true, true);
                        Buttons.SetButton("打印", true, false);
                        Buttons.SetButton("刷新", true, false);

                        es_Status.TextVisible = false;
                        ChangeReadOnlyProperty(false);
                        break;
                }
            }
            else
            {
                // Read-only view for bills outside the user's scope: only New, Print and Refresh
                // remain active.
                Buttons.SetButton("新增", true, true);
                Buttons.SetButton("重置", false, false);
                Buttons.SetButton("保存", true, false);
                Buttons.SetButton("发起确认", true, false);
                Buttons.SetButton("付款", true, false);
                Buttons.SetButton("作废", true, false);
                Buttons.SetButton("反作废", false, false);
                Buttons.SetButton("选应付", false, false);
                Buttons.SetButton("打印", true, true);
                Buttons.SetButton("刷新", true, true);

                // This branch reads bill.Status directly and compares it with the BillStatus
                // names. Only the four listed statuses show a label, and any other status, such as
                // Confirm, hides it.
                if (bill.Status == BillStatus.NewBill.ToString())
                {
                    es_Status.Text = "新单据";
                    es_Status.TextVisible = true;
                }
                else if (bill.Status == BillStatus.UnConfirm.ToString())
                {
                    es_Status.Text = "未确认";
                    es_Status.TextVisible = true;
                }
                else if (bill.Status == BillStatus.Audit.ToString())
                {
                    es_Status.Text = "已付款";
                    es_Status.TextVisible = true;
                }
                else if (bill.Status == BillStatus.Cancel.ToString())
                {
                    es_Status.Text = "已作废";
                    es_Status.TextVisible = true;
                }
                else
                {
                    es_Status.TextVisible = false;
                }

                // Out-of-scope bills are always read-only, whatever their status.
                ChangeReadOnlyProperty(true);
            }

            #endregion

            // Authorization is refreshed after the captions are set, so permission flags such as
            // BAdd and BUpdate apply to the new state.
            Buttons.UpdateAuthorization();
            // The enabled and visible states are re-applied from the flags set above.
            RefreshButtonEnabled();
            RefreshButtonVisible();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns barManager1 and popupMenu1, both created with it in
            // InitializeComponent, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void CloseDispose()
        {
            // Pairs with the AddChangedEvent call in ShownInitialize.
            RemoveChangedEvent();
        }

        private void UCReceivableOrder_Changed(object sender, ChangedCancelEventArgs e)
        {
            // Any edit disables the actions that use the saved bill until it is saved again.
            Buttons.SetButtonEnabled("付款", false);
            Buttons.SetButtonEnabled("发起确认", false);
            Buttons.SetButtonEnabled("作废", false);
            Buttons.SetButtonEnabled("打印", false);

            // 新增, 保存, 刷新 and 选应付 keep their state, so the user can still save or discard the edit.
            RefreshButtonEnabled();
        }

        #region 单据明细

        private void gv_Details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Uses the data source index because the grid is sorted, so its row handles may
                // not match list positions.
                BillDetails item = fEditDetailsList[gv_Details.GetFocusedDataSourceRowIndex()];

                if (e.Column == col_ThisTimeVerificationAmount)
                {
                    // Ignored while the header handlers are redistributing amounts, which also
                    // changes row cells.
                    if (DisabledLinkage)
                    {
                        return;
                    }

                    // With the flag set, the header assignments below do not start the
                    // redistribution in txt_ThisTimeVerificationAmount_EditValueChanged or the
                    // discount recalculation.
                    DisabledLinkage = true;

                    // A cleared cell is treated as 0, and the header totals and discount are reset
                    // with it.
                    if (e.Value != null)
                    {
                        // A zero row amount leaves the header totals unchanged.
                        if (item.ThisTimeVerificationAmount > 0m)
                        {
                            decimal thisTimeVerificationAmount = 0m;

                            // With several rows the header becomes their sum, and the discount
                            // resets to 100.
                            if (fEditDetailsList.Count > 1)
                            {
                                // For example, if rows of 100 and 50 remain after an edit, the
                                // header and the payment both become 150.
                                for (int i = 0; i < fEditDetailsList.Count; i++)
                                {
                                    thisTimeVerificationAmount = thisTimeVerificationAmount + fEditDetailsList[i].ThisTimeVerificationAmount;
                                }

                                txt_ThisTimeVerificationAmount.EditValue = thisTimeVerificationAmount;
                                txt_ThisTimeAmount.EditValue = thisTimeVerificationAmount;
                                txt_Discount.EditValue = 100;
                            }
                            else
                            {
                                // With a single row, its amount is copied to the header directly
                                // without a loop.
                                txt_ThisTimeVerificationAmount.EditValue = item.ThisTimeVerificationAmount;
                                txt_ThisTimeAmount.EditValue = item.ThisTimeVerificationAmount;
                                txt_Discount.EditValue = 100;
                            }
                        }
                    }
                    else
                    {
                        // The cell was cleared, so the row object is set to 0 explicitly to keep
                        // the list and the header consistent.
                        item.ThisTimeVerificationAmount = 0m;
                        txt_ThisTimeVerificationAmount.EditValue = 0;
                        txt_ThisTimeAmount.EditValue = 0;
                        txt_Discount.EditValue = 100;
                    }

                    DisabledLinkage = false;
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        private void gv_Details_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                // Row amounts must be positive and no more than the unverified amount. The same
                // checks run on each editor and on the whole row.
                DevExpressValidator.ValidateForPositive(gv_Details, e, col_ThisTimeVerificationAmount);
                // The limit comes from col_UnVerificationAmount on the same row, so a row with 80
                // open rejects 90.
                DevExpressValidator.ValidateForDecimal(gv_Details, e, col_ThisTimeVerificationAmount, col_UnVerificationAmount, CompareOptions.LessThanOrEqual);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        private void gv_Details_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // This runs while the cell editor still holds the new value, before
                // CellValueChanged fires.
                DevExpressValidator.ValidateForPositive(gv_Details, e, col_ThisTimeVerificationAmount);
                DevExpressValidator.ValidateForDecimal(gv_Details, e, col_ThisTimeVerificationAmount, col_UnVerificationAmount, CompareOptions.LessThanOrEqual);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        private void gv_Details_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // The row validator already reports the problem, so the grid's own error dialog is
            // suppressed.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void barbtn_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so nothing is deleted unless a real row has
                // focus.
                if (gv_Details.FocusedRowHandle >= 0)
                {
                    if (DisabledLinkage)
                    {
                        return;
                    }

                    DisabledLinkage = true;

                    // After the row is removed, the header is set to the remaining rows' sum and
                    // the discount resets to 100.
                    BillDetails item = fEditDetailsList[gv_Details.GetFocusedDataSourceRowIndex()];

                    // The row is removed by reference from the list the grid is bound to.
                    fEditDetailsList.Remove(item);

                    // Rebinding and RefreshData make the grid drop the removed row and recompute
                    // its footer sums.
                    gc_Details.DataSource = fEditDetailsList;
                    gv_Details.RefreshData();

                    txt_ThisTimeVerificationAmount.EditValue = fEditDetailsList.Sum(x => x.ThisTimeVerificationAmount);
                    // DisabledLinkage is still set, so this copy does not recompute the discount.
                    // The discount is reset on the next line.
                    txt_ThisTimeAmount.EditValue = txt_ThisTimeVerificationAmount.EditValueToDecimal(0m);
                    txt_Discount.EditValue = 100;

                    DisabledLinkage = false;
                }
                else
                {
                    MessageBase.Current.Info("请选择要删除的明细！");
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        private void gv_Details_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right click opens the row menu.
            if (e.Button == MouseButtons.Right)
            {
                // With no rows, the delete item keeps whatever visibility it had the last time.
                if (fEditDetailsList.Count > 0)
                {
                    // Rows can be deleted only while the bill is new or still in Edit status.
                    if (string.IsNullOrEmpty(fEditItem.Status) || fEditItem.Status.Contains("Edit"))
                    {
                        barbtn_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    else
                    {
                        barbtn_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                }

                // The menu opens at the cursor even on an empty grid.
                popupMenu1.ShowPopup(barManager1, Cursor.Position);
            }
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers are drawn in the row indicator, which the designer widens to 35.
            DevExpressUtility.AddRowNumber(e);
        }

        #endregion

        private void txt_ThisTimeAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage)
            {
                return;
            }

            // Guards against a loop: this handler writes the discount, and the discount handler
            // writes this amount back.
            DisabledLinkage = true;

            // With no verification amount there is nothing to divide by, so the discount falls
            // back to 100.
            if (txt_ThisTimeVerificationAmount.EditValueToDecimal(0m) != 0m)
            {
                // The discount is a percentage of the verification amount, rounded to two
                // decimals. For example, paying 90 against 120 gives 75.00.
                txt_Discount.EditValue = Decimal.Round((txt_ThisTimeAmount.EditValueToDecimal(0m) / txt_ThisTimeVerificationAmount.EditValueToDecimal(0m)) * 100, 2); //保留两位小数
            }
            else
            {
                // For example, with an empty verification amount, any payment leaves the discount
                // at 100.
                txt_Discount.EditValue = 100;
            }

            DisabledLinkage = false;
        }

        private void txt_Discount_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage)
            {
                return;
            }

            // Same guard: the amount written below would otherwise re-enter
            // txt_ThisTimeAmount_EditValueChanged.
            DisabledLinkage = true;

            // A discount of 0 is treated as no discount, so the full verification amount is paid.
            if (txt_Discount.EditValueToDecimal(0m) != 0m)
            {
                // For example, 200 verified at 95 gives a payment of 190.00, rounded to two
                // decimals.
                txt_ThisTimeAmount.EditValue = Decimal.Round((txt_ThisTimeVerificationAmount.EditValueToDecimal(0m) * txt_Discount.EditValueToDecimal(0m)) / 100, 2); //保留两位小数
            }
            else
            {
                // With a zero discount, the payment equals the verification amount, for example
                // 200 pays 200.
                txt_ThisTimeAmount.EditValue = txt_ThisTimeVerificationAmount.EditValueToDecimal(0m);
            }

            DisabledLinkage = false;
        }

        private void txt_ThisTimeVerificationAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage)
            {
                return;
            }

            // Setting the flag stops the field assignments below from firing the other linked
            // EditValueChanged handlers and looping back here.
            DisabledLinkage = true;

            decimal thisTimeVerificationAmount = 0m;

            // An empty header reads as 0, which sets every row to 0 in the loop below.
            thisTimeVerificationAmount = txt_ThisTimeVerificationAmount.EditValueToDecimal(0m);

            // The linkage flag is already set here, so this assignment does not trigger the
            // discount recalculation. The payment amount is reset to the full verification amount,
            // and the discount back to 100 to match it.
            txt_ThisTimeAmount.EditValue = thisTimeVerificationAmount;
            // Because DisabledLinkage is set, this 100 does not recompute the payment.
            txt_Discount.EditValue = 100;

            // Spreads the header total across the rows in list order, filling each row up to its
            // unverified amount before moving on. For example, a total of 150 over rows with 100
            // and 80 unverified gives 100 and 50. Once the total runs out, every later row is set
            // to 0.
            foreach (BillDetails item in fEditDetailsList)
            {
                if (thisTimeVerificationAmount != 0m)
                {
                    if (thisTimeVerificationAmount > item.UnVerificationAmount)
                    {
                        item.ThisTimeVerificationAmount = item.UnVerificationAmount;
                        thisTimeVerificationAmount = thisTimeVerificationAmount - item.UnVerificationAmount; //余额继续核销
                    }
                    else
                    {
                        item.ThisTimeVerificationAmount = thisTimeVerificationAmount;
                        thisTimeVerificationAmount = 0m;
                    }
                }
                else
                {
                    item.ThisTimeVerificationAmount = 0m;
                }
            }

            // Row objects were changed directly, so RefreshData is needed for the grid and its
            // footer sums to show them.
            gv_Details.RefreshData();

            // The flag is cleared only at the end, after every row has its new amount.
            DisabledLinkage = false;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton6 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton7 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton8 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton9 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton10 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txt_Auditor = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lk_Operator = new AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barbtn_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.employeeGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_SettlementNum = new DevExpress.XtraEditors.TextEdit();
            this.txt_Discount = new DevExpress.XtraEditors.TextEdit();
            this.rg_SettlementType = new DevExpress.XtraEditors.RadioGroup();
            this.txt_ThisTimeAmount = new DevExpress.XtraEditors.TextEdit();
            this.lk_BusinessPartner = new AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit();
            this.businessPartnerGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_InputOperator = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_InputTime = new DevExpress.XtraEditors.TextEdit();
            this.date_BillDate = new DevExpress.XtraEditors.DateEdit();
            this.gc_Details = new DevExpress.XtraGrid.GridControl();
            this.gv_Details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_JournalAccountSeriaNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JournalAccountBusinessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JourTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TripID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JournalAccountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_VerificationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UnVerificationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThisTimeVerificationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cbe_Summary = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_BillNum = new DevExpress.XtraEditors.TextEdit();
            this.txt_ThisTimeVerificationAmount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.es_Status = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_ThisTimeVerificationAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_BillDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_BusinessPartner = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_rg_SettlementType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_ThisTimeAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_Operator = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Auditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Operator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_SettlementType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThisTimeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Summary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThisTimeVerificationAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.es_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ThisTimeVerificationAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_BusinessPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_SettlementType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ThisTimeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_Operator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(540, 56);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(260, 33);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txt_Auditor
            // 
            this.txt_Auditor.Location = new System.Drawing.Point(451, 426);
            this.txt_Auditor.Name = "txt_Auditor";
            this.txt_Auditor.Properties.ReadOnly = true;
            this.txt_Auditor.Size = new System.Drawing.Size(50, 20);
            this.txt_Auditor.StyleController = this.layoutControl1;
            this.txt_Auditor.TabIndex = 27;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lk_Operator);
            this.layoutControl1.Controls.Add(this.txt_SettlementNum);
            this.layoutControl1.Controls.Add(this.txt_Discount);
            this.layoutControl1.Controls.Add(this.rg_SettlementType);
            this.layoutControl1.Controls.Add(this.txt_ThisTimeAmount);
            this.layoutControl1.Controls.Add(this.lk_BusinessPartner);
            this.layoutControl1.Controls.Add(this.txt_Auditor);
            this.layoutControl1.Controls.Add(this.txt_InputOperator);
            this.layoutControl1.Controls.Add(this.txt_AuditTime);
            this.layoutControl1.Controls.Add(this.txt_InputTime);
            this.layoutControl1.Controls.Add(this.date_BillDate);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Controls.Add(this.cbe_Summary);
            this.layoutControl1.Controls.Add(this.txt_BillNum);
            this.layoutControl1.Controls.Add(this.txt_ThisTimeVerificationAmount);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lk_Operator
            // 
            this.lk_Operator.BranchID = null;
            this.lk_Operator.CompanyID = null;
            this.lk_Operator.Location = new System.Drawing.Point(83, 121);
            this.lk_Operator.MenuManager = this.barManager1;
            this.lk_Operator.Name = "lk_Operator";
            this.lk_Operator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_Operator.Properties.NullText = "";
            this.lk_Operator.Properties.View = this.employeeGridLookUpEdit1View;
            this.lk_Operator.Size = new System.Drawing.Size(90, 20);
            this.lk_Operator.StyleController = this.layoutControl1;
            this.lk_Operator.TabIndex = 37;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barbtn_Delete});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 450);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 450);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 450);
            // 
            // barbtn_Delete
            // 
            this.barbtn_Delete.Caption = "删除";
            this.barbtn_Delete.Id = 0;
            this.barbtn_Delete.Name = "barbtn_Delete";
            this.barbtn_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Delete_ItemClick);
            // 
            // employeeGridLookUpEdit1View
            // 
            this.employeeGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.employeeGridLookUpEdit1View.Name = "employeeGridLookUpEdit1View";
            this.employeeGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.employeeGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_SettlementNum
            // 
            this.txt_SettlementNum.Location = new System.Drawing.Point(443, 60);
            this.txt_SettlementNum.MenuManager = this.barManager1;
            this.txt_SettlementNum.Name = "txt_SettlementNum";
            this.txt_SettlementNum.Properties.MaxLength = 16;
            this.txt_SettlementNum.Size = new System.Drawing.Size(90, 20);
            this.txt_SettlementNum.StyleController = this.layoutControl1;
            this.txt_SettlementNum.TabIndex = 33;
            // 
            // txt_Discount
            // 
            this.txt_Discount.EnterMoveNextControl = true;
            this.txt_Discount.Location = new System.Drawing.Point(443, 93);
            this.txt_Discount.MenuManager = this.barManager1;
            this.txt_Discount.Name = "txt_Discount";
            this.txt_Discount.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            this.txt_Discount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Discount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Discount.Properties.MaxLength = 9;
            this.txt_Discount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Discount.Size = new System.Drawing.Size(90, 20);
            this.txt_Discount.StyleController = this.layoutControl1;
            this.txt_Discount.TabIndex = 32;
            this.txt_Discount.EditValueChanged += new System.EventHandler(this.txt_Discount_EditValueChanged);
            // 
            // rg_SettlementType
            // 
            this.rg_SettlementType.EditValue = "现金";
            this.rg_SettlementType.EnterMoveNextControl = true;
            this.rg_SettlementType.Location = new System.Drawing.Point(263, 60);
            this.rg_SettlementType.MenuManager = this.barManager1;
            this.rg_SettlementType.Name = "rg_SettlementType";
            this.rg_SettlementType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rg_SettlementType.Properties.Appearance.Options.UseBackColor = true;
            this.rg_SettlementType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("现金", "现金"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("银行转账", "银行转账")});
            this.rg_SettlementType.Size = new System.Drawing.Size(90, 25);
            this.rg_SettlementType.StyleController = this.layoutControl1;
            this.rg_SettlementType.TabIndex = 30;
            // 
            // txt_ThisTimeAmount
            // 
            this.txt_ThisTimeAmount.EnterMoveNextControl = true;
            this.txt_ThisTimeAmount.Location = new System.Drawing.Point(263, 93);
            this.txt_ThisTimeAmount.MenuManager = this.barManager1;
            this.txt_ThisTimeAmount.Name = "txt_ThisTimeAmount";
            this.txt_ThisTimeAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ThisTimeAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ThisTimeAmount.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            this.txt_ThisTimeAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ThisTimeAmount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ThisTimeAmount.Properties.MaxLength = 9;
            this.txt_ThisTimeAmount.Size = new System.Drawing.Size(90, 20);
            this.txt_ThisTimeAmount.StyleController = this.layoutControl1;
            this.txt_ThisTimeAmount.TabIndex = 29;
            this.txt_ThisTimeAmount.EditValueChanged += new System.EventHandler(this.txt_ThisTimeAmount_EditValueChanged);
            // 
            // lk_BusinessPartner
            // 
            this.lk_BusinessPartner.CompanyID = null;
            this.lk_BusinessPartner.IsContainsSelf = false;
            this.lk_BusinessPartner.Location = new System.Drawing.Point(83, 60);
            this.lk_BusinessPartner.MenuManager = this.barManager1;
            this.lk_BusinessPartner.Name = "lk_BusinessPartner";
            this.lk_BusinessPartner.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lk_BusinessPartner.Properties.Appearance.Options.UseFont = true;
            this.lk_BusinessPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_BusinessPartner.Properties.NullText = "";
            this.lk_BusinessPartner.Properties.View = this.businessPartnerGridLookUpEdit1View;
            this.lk_BusinessPartner.Size = new System.Drawing.Size(90, 20);
            this.lk_BusinessPartner.StyleController = this.layoutControl1;
            this.lk_BusinessPartner.TabIndex = 28;
            // 
            // businessPartnerGridLookUpEdit1View
            // 
            this.businessPartnerGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.businessPartnerGridLookUpEdit1View.Name = "businessPartnerGridLookUpEdit1View";
            this.businessPartnerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.businessPartnerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_InputOperator
            // 
            this.txt_InputOperator.Location = new System.Drawing.Point(83, 426);
            this.txt_InputOperator.Name = "txt_InputOperator";
            this.txt_InputOperator.Properties.ReadOnly = true;
            this.txt_InputOperator.Size = new System.Drawing.Size(50, 20);
            this.txt_InputOperator.StyleController = this.layoutControl1;
            this.txt_InputOperator.TabIndex = 26;
            // 
            // txt_AuditTime
            // 
            this.txt_AuditTime.Location = new System.Drawing.Point(591, 426);
            this.txt_AuditTime.Name = "txt_AuditTime";
            this.txt_AuditTime.Properties.ReadOnly = true;
            this.txt_AuditTime.Size = new System.Drawing.Size(131, 20);
            this.txt_AuditTime.StyleController = this.layoutControl1;
            this.txt_AuditTime.TabIndex = 24;
            // 
            // txt_InputTime
            // 
            this.txt_InputTime.Location = new System.Drawing.Point(223, 426);
            this.txt_InputTime.Name = "txt_InputTime";
            this.txt_InputTime.Properties.ReadOnly = true;
            this.txt_InputTime.Size = new System.Drawing.Size(138, 20);
            this.txt_InputTime.StyleController = this.layoutControl1;
            this.txt_InputTime.TabIndex = 23;
            // 
            // date_BillDate
            // 
            this.date_BillDate.EditValue = null;
            this.date_BillDate.Location = new System.Drawing.Point(683, 32);
            this.date_BillDate.Name = "date_BillDate";
            this.date_BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BillDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_BillDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_BillDate.Size = new System.Drawing.Size(110, 20);
            this.date_BillDate.StyleController = this.layoutControl1;
            this.date_BillDate.TabIndex = 22;
            // 
            // gc_Details
            // 
            this.gc_Details.Location = new System.Drawing.Point(2, 147);
            this.gc_Details.MainView = this.gv_Details;
            this.gc_Details.Name = "gc_Details";
            this.gc_Details.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gc_Details.Size = new System.Drawing.Size(796, 273);
            this.gc_Details.TabIndex = 16;
            this.gc_Details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Details});
            // 
            // gv_Details
            // 
            this.gv_Details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_JournalAccountSeriaNumber,
            this.col_JournalAccountBusinessDate,
            this.col_JourTypeName,
            this.col_OrderID,
            this.col_TripID,
            this.col_JournalAccountAmount,
            this.col_VerificationAmount,
            this.col_UnVerificationAmount,
            this.col_ThisTimeVerificationAmount,
            this.col_Remark});
            this.gv_Details.GridControl = this.gc_Details;
            this.gv_Details.IndicatorWidth = 35;
            this.gv_Details.Name = "gv_Details";
            this.gv_Details.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gv_Details.OptionsCustomization.AllowFilter = false;
            this.gv_Details.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Details.OptionsMenu.EnableColumnMenu = false;
            this.gv_Details.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Details.OptionsView.ColumnAutoWidth = false;
            this.gv_Details.OptionsView.ShowDetailButtons = false;
            this.gv_Details.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_Details.OptionsView.ShowFooter = true;
            this.gv_Details.OptionsView.ShowGroupPanel = false;
            this.gv_Details.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_JournalAccountSeriaNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_Details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
            this.gv_Details.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Details_CellValueChanged);
            this.gv_Details.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gv_Details_InvalidRowException);
            this.gv_Details.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gv_Details_ValidateRow);
            this.gv_Details.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_Details_MouseUp);
            this.gv_Details.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gv_Details_ValidatingEditor);
            // 
            // col_JournalAccountSeriaNumber
            // 
            this.col_JournalAccountSeriaNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JournalAccountSeriaNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_JournalAccountSeriaNumber.Caption = "流水号";
            this.col_JournalAccountSeriaNumber.FieldName = "JournalAccount.SeriaNumber";
            this.col_JournalAccountSeriaNumber.Name = "col_JournalAccountSeriaNumber";
            this.col_JournalAccountSeriaNumber.OptionsColumn.AllowEdit = false;
            this.col_JournalAccountSeriaNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "JournalAccountSeriaNumber", "合计：")});
            this.col_JournalAccountSeriaNumber.Visible = true;
            this.col_JournalAccountSeriaNumber.VisibleIndex = 0;
            this.col_JournalAccountSeriaNumber.Width = 160;
            // 
            // col_JournalAccountBusinessDate
            // 
            this.col_JournalAccountBusinessDate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JournalAccountBusinessDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_JournalAccountBusinessDate.Caption = "记账日期";
            this.col_JournalAccountBusinessDate.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.col_JournalAccountBusinessDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_JournalAccountBusinessDate.FieldName = "JournalAccount.BusinessDate";
            this.col_JournalAccountBusinessDate.Name = "col_JournalAccountBusinessDate";
            this.col_JournalAccountBusinessDate.OptionsColumn.AllowEdit = false;
            this.col_JournalAccountBusinessDate.Visible = true;
            this.col_JournalAccountBusinessDate.VisibleIndex = 1;
            this.col_JournalAccountBusinessDate.Width = 100;
            // 
            // col_JourTypeName
            // 
            this.col_JourTypeName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JourTypeName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_JourTypeName.Caption = "科目";
            this.col_JourTypeName.FieldName = "JournalAccount.JourTypeName";
            this.col_JourTypeName.Name = "col_JourTypeName";
            this.col_JourTypeName.OptionsColumn.AllowEdit = false;
            this.col_JourTypeName.OptionsColumn.ReadOnly = true;
            this.col_JourTypeName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_JourTypeName.Visible = true;
            this.col_JourTypeName.VisibleIndex = 2;
            // 
            // col_OrderID
            // 
            this.col_OrderID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_OrderID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_OrderID.Caption = "运单号";
            this.col_OrderID.FieldName = "JournalAccount.OrderID";
            this.col_OrderID.Name = "col_OrderID";
            this.col_OrderID.OptionsColumn.AllowEdit = false;
            this.col_OrderID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_OrderID.Visible = true;
            this.col_OrderID.VisibleIndex = 3;
            this.col_OrderID.Width = 105;
            // 
            // col_TripID
            // 
            this.col_TripID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_TripID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_TripID.Caption = "趟次号";
            this.col_TripID.FieldName = "JournalAccount.TripID";
            this.col_TripID.Name = "col_TripID";
            this.col_TripID.OptionsColumn.AllowEdit = false;
            this.col_TripID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_TripID.Visible = true;
            this.col_TripID.VisibleIndex = 4;
            this.col_TripID.Width = 115;
            // 
            // col_JournalAccountAmount
            // 
            this.col_JournalAccountAmount.AppearanceCell.Options.UseTextOptions = true;
            this.col_JournalAccountAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_JournalAccountAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JournalAccountAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_JournalAccountAmount.Caption = "金额";
            this.col_JournalAccountAmount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_JournalAccountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_JournalAccountAmount.FieldName = "JournalAccount.Amount";
            this.col_JournalAccountAmount.Name = "col_JournalAccountAmount";
            this.col_JournalAccountAmount.OptionsColumn.AllowEdit = false;
            this.col_JournalAccountAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JournalAccount.Amount", "{0:#,##0.00}")});
            this.col_JournalAccountAmount.Visible = true;
            this.col_JournalAccountAmount.VisibleIndex = 5;
            this.col_JournalAccountAmount.Width = 106;
            // 
            // col_VerificationAmount
            // 
            this.col_VerificationAmount.AppearanceCell.Options.UseTextOptions = true;
            this.col_VerificationAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_VerificationAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_VerificationAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_VerificationAmount.Caption = "已核销金额";
            this.col_VerificationAmount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_VerificationAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_VerificationAmount.FieldName = "VerificationAmount";
            this.col_VerificationAmount.Name = "col_VerificationAmount";
            this.col_VerificationAmount.OptionsColumn.AllowEdit = false;
            this.col_VerificationAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VerificationAmount", "{0:#,##0.00}")});
            this.col_VerificationAmount.Visible = true;
            this.col_VerificationAmount.VisibleIndex = 6;
            this.col_VerificationAmount.Width = 103;
            // 
            // col_UnVerificationAmount
            // 
            this.col_UnVerificationAmount.AppearanceCell.Options.UseTextOptions = true;
            this.col_UnVerificationAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_UnVerificationAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_UnVerificationAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_UnVerificationAmount.Caption = "应核销金额";
            this.col_UnVerificationAmount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_UnVerificationAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_UnVerificationAmount.FieldName = "UnVerificationAmount";
            this.col_UnVerificationAmount.Name = "col_UnVerificationAmount";
            this.col_UnVerificationAmount.OptionsColumn.AllowEdit = false;
            this.col_UnVerificationAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnVerificationAmount", "{0:#,##0.00}")});
            this.col_UnVerificationAmount.Visible = true;
            this.col_UnVerificationAmount.VisibleIndex = 7;
            this.col_UnVerificationAmount.Width = 102;
            // 
            // col_ThisTimeVerificationAmount
            // 
            this.col_ThisTimeVerificationAmount.AppearanceCell.Options.UseTextOptions = true;
            this.col_ThisTimeVerificationAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_ThisTimeVerificationAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ThisTimeVerificationAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ThisTimeVerificationAmount.Caption = "本次核销";
            this.col_ThisTimeVerificationAmount.ColumnEdit = this.repositoryItemTextEdit1;
            this.col_ThisTimeVerificationAmount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_ThisTimeVerificationAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_ThisTimeVerificationAmount.FieldName = "ThisTimeVerificationAmount";
            this.col_ThisTimeVerificationAmount.Name = "col_ThisTimeVerificationAmount";
            this.col_ThisTimeVerificationAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThisTimeVerificationAmount", "{0:#,##0.00}")});
            this.col_ThisTimeVerificationAmount.Visible = true;
            this.col_ThisTimeVerificationAmount.VisibleIndex = 8;
            this.col_ThisTimeVerificationAmount.Width = 129;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit1.MaxLength = 9;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // col_Remark
            // 
            this.col_Remark.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Remark.Caption = "备注";
            this.col_Remark.ColumnEdit = this.repositoryItemTextEdit2;
            this.col_Remark.FieldName = "Remark";
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 9;
            this.col_Remark.Width = 295;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.MaxLength = 256;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // cbe_Summary
            // 
            this.cbe_Summary.EditValue = "";
            this.cbe_Summary.EnterMoveNextControl = true;
            this.cbe_Summary.Location = new System.Drawing.Point(263, 121);
            this.cbe_Summary.Name = "cbe_Summary";
            this.cbe_Summary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Summary.Properties.MaxLength = 256;
            this.cbe_Summary.Size = new System.Drawing.Size(270, 20);
            this.cbe_Summary.StyleController = this.layoutControl1;
            this.cbe_Summary.TabIndex = 15;
            // 
            // txt_BillNum
            // 
            this.txt_BillNum.EditValue = "保存后显示";
            this.txt_BillNum.Location = new System.Drawing.Point(683, 4);
            this.txt_BillNum.Name = "txt_BillNum";
            this.txt_BillNum.Properties.ReadOnly = true;
            this.txt_BillNum.Size = new System.Drawing.Size(110, 20);
            this.txt_BillNum.StyleController = this.layoutControl1;
            this.txt_BillNum.TabIndex = 8;
            // 
            // txt_ThisTimeVerificationAmount
            // 
            this.txt_ThisTimeVerificationAmount.EditValue = "";
            this.txt_ThisTimeVerificationAmount.EnterMoveNextControl = true;
            this.txt_ThisTimeVerificationAmount.Location = new System.Drawing.Point(83, 93);
            this.txt_ThisTimeVerificationAmount.Name = "txt_ThisTimeVerificationAmount";
            this.txt_ThisTimeVerificationAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ThisTimeVerificationAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ThisTimeVerificationAmount.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            this.txt_ThisTimeVerificationAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ThisTimeVerificationAmount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ThisTimeVerificationAmount.Properties.MaxLength = 9;
            this.txt_ThisTimeVerificationAmount.Size = new System.Drawing.Size(90, 20);
            this.txt_ThisTimeVerificationAmount.StyleController = this.layoutControl1;
            this.txt_ThisTimeVerificationAmount.TabIndex = 4;
            this.txt_ThisTimeVerificationAmount.EditValueChanged += new System.EventHandler(this.txt_ThisTimeVerificationAmount_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem1,
            this.layoutControlItem11,
            this.es_Status,
            this.lci_txt_ThisTimeVerificationAmount,
            this.lci_date_BillDate,
            this.layoutControlItem4,
            this.layoutControlItem12,
            this.layoutControlItem5,
            this.layoutControlItem13,
            this.lci_lk_BusinessPartner,
            this.emptySpaceItem8,
            this.layoutControlItem10,
            this.lci_rg_SettlementType,
            this.layoutControlItem1,
            this.lci_txt_ThisTimeAmount,
            this.layoutControlItem7,
            this.lci_lk_Operator});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptySpaceItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(246, 56);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AllowHtmlStringInCaption = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.txt_BillNum;
            this.layoutControlItem3.CustomizationFormText = "<color=red>*</color>单据编号：";
            this.layoutControlItem3.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(200, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Text = "<color=red>*</color>单据编号：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem3.CustomizationFormText = "付款单";
            this.emptySpaceItem3.Location = new System.Drawing.Point(246, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(229, 56);
            this.emptySpaceItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(100, 0, 0, 0);
            this.emptySpaceItem3.Text = "付款单";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(72, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(540, 89);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(260, 28);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(729, 422);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(71, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.gc_Details;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(800, 277);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // es_Status
            // 
            this.es_Status.AllowHotTrack = false;
            this.es_Status.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.es_Status.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.es_Status.AppearanceItemCaption.Options.UseFont = true;
            this.es_Status.AppearanceItemCaption.Options.UseForeColor = true;
            this.es_Status.CustomizationFormText = "已付款";
            this.es_Status.Location = new System.Drawing.Point(475, 0);
            this.es_Status.Name = "es_Status";
            this.es_Status.Size = new System.Drawing.Size(125, 56);
            this.es_Status.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 20, 0);
            this.es_Status.Text = "已付款";
            this.es_Status.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_ThisTimeVerificationAmount
            // 
            this.lci_txt_ThisTimeVerificationAmount.AllowHtmlStringInCaption = true;
            this.lci_txt_ThisTimeVerificationAmount.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_txt_ThisTimeVerificationAmount.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_txt_ThisTimeVerificationAmount.Control = this.txt_ThisTimeVerificationAmount;
            this.lci_txt_ThisTimeVerificationAmount.CustomizationFormText = "<color=red>*</color>本次核销：";
            this.lci_txt_ThisTimeVerificationAmount.Location = new System.Drawing.Point(0, 89);
            this.lci_txt_ThisTimeVerificationAmount.Name = "lci_txt_ThisTimeVerificationAmount";
            this.lci_txt_ThisTimeVerificationAmount.Size = new System.Drawing.Size(180, 28);
            this.lci_txt_ThisTimeVerificationAmount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_ThisTimeVerificationAmount.Text = "<color=red>*</color>本次核销：";
            this.lci_txt_ThisTimeVerificationAmount.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_date_BillDate
            // 
            this.lci_date_BillDate.AllowHtmlStringInCaption = true;
            this.lci_date_BillDate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_date_BillDate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_date_BillDate.Control = this.date_BillDate;
            this.lci_date_BillDate.CustomizationFormText = "<color=red>*</color>单据日期：";
            this.lci_date_BillDate.Location = new System.Drawing.Point(600, 28);
            this.lci_date_BillDate.Name = "lci_date_BillDate";
            this.lci_date_BillDate.Size = new System.Drawing.Size(200, 28);
            this.lci_date_BillDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_date_BillDate.Text = "<color=red>*</color>单据日期：";
            this.lci_date_BillDate.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txt_InputTime;
            this.layoutControlItem4.CustomizationFormText = "制单时间：";
            this.layoutControlItem4.Location = new System.Drawing.Point(140, 422);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(228, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "制单时间：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem12.Control = this.txt_AuditTime;
            this.layoutControlItem12.CustomizationFormText = "付款时间：";
            this.layoutControlItem12.Location = new System.Drawing.Point(508, 422);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(221, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem12.Text = "付款时间：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.txt_InputOperator;
            this.layoutControlItem5.CustomizationFormText = "制单人：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 422);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "制单人：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem13.Control = this.txt_Auditor;
            this.layoutControlItem13.CustomizationFormText = "付款人：";
            this.layoutControlItem13.Location = new System.Drawing.Point(368, 422);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem13.Text = "付款人：";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_lk_BusinessPartner
            // 
            this.lci_lk_BusinessPartner.AllowHtmlStringInCaption = true;
            this.lci_lk_BusinessPartner.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_lk_BusinessPartner.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_lk_BusinessPartner.Control = this.lk_BusinessPartner;
            this.lci_lk_BusinessPartner.CustomizationFormText = "<color=red>*</color>往来单位：";
            this.lci_lk_BusinessPartner.Location = new System.Drawing.Point(0, 56);
            this.lci_lk_BusinessPartner.Name = "lci_lk_BusinessPartner";
            this.lci_lk_BusinessPartner.Size = new System.Drawing.Size(180, 33);
            this.lci_lk_BusinessPartner.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_BusinessPartner.Text = "<color=red>*</color>往来单位：";
            this.lci_lk_BusinessPartner.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(540, 117);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(260, 28);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem10.Control = this.cbe_Summary;
            this.layoutControlItem10.CustomizationFormText = "摘要：";
            this.layoutControlItem10.Location = new System.Drawing.Point(180, 117);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(360, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem10.Text = "摘要：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_rg_SettlementType
            // 
            this.lci_rg_SettlementType.AllowHtmlStringInCaption = true;
            this.lci_rg_SettlementType.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_rg_SettlementType.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_rg_SettlementType.Control = this.rg_SettlementType;
            this.lci_rg_SettlementType.CustomizationFormText = "<color=red>*</color>结算方式：";
            this.lci_rg_SettlementType.Location = new System.Drawing.Point(180, 56);
            this.lci_rg_SettlementType.Name = "lci_rg_SettlementType";
            this.lci_rg_SettlementType.Size = new System.Drawing.Size(180, 33);
            this.lci_rg_SettlementType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_rg_SettlementType.Text = "<color=red>*</color>结算方式：";
            this.lci_rg_SettlementType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.txt_SettlementNum;
            this.layoutControlItem1.CustomizationFormText = "凭证号：";
            this.layoutControlItem1.Location = new System.Drawing.Point(360, 56);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(180, 33);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "凭证号：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_txt_ThisTimeAmount
            // 
            this.lci_txt_ThisTimeAmount.AllowHtmlStringInCaption = true;
            this.lci_txt_ThisTimeAmount.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_txt_ThisTimeAmount.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_txt_ThisTimeAmount.Control = this.txt_ThisTimeAmount;
            this.lci_txt_ThisTimeAmount.CustomizationFormText = "<color=red>*</color>本次付款：";
            this.lci_txt_ThisTimeAmount.Location = new System.Drawing.Point(180, 89);
            this.lci_txt_ThisTimeAmount.Name = "lci_txt_ThisTimeAmount";
            this.lci_txt_ThisTimeAmount.Size = new System.Drawing.Size(180, 28);
            this.lci_txt_ThisTimeAmount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_ThisTimeAmount.Text = "<color=red>*</color>本次付款：";
            this.lci_txt_ThisTimeAmount.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.txt_Discount;
            this.layoutControlItem7.CustomizationFormText = "整单折扣%：";
            this.layoutControlItem7.Location = new System.Drawing.Point(360, 89);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem7.Text = "整单折扣%：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_lk_Operator
            // 
            this.lci_lk_Operator.AllowHtmlStringInCaption = true;
            this.lci_lk_Operator.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_lk_Operator.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_lk_Operator.Control = this.lk_Operator;
            this.lci_lk_Operator.CustomizationFormText = "<color=red>*</color>经办人：";
            this.lci_lk_Operator.Location = new System.Drawing.Point(0, 117);
            this.lci_lk_Operator.Name = "lci_lk_Operator";
            this.lci_lk_Operator.Size = new System.Drawing.Size(180, 28);
            this.lci_lk_Operator.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_Operator.Text = "<color=red>*</color>经办人：";
            this.lci_lk_Operator.TextSize = new System.Drawing.Size(72, 14);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_Delete)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // UCPaymentOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "新增";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            functionButton2.Authorization = false;
            functionButton2.Caption = "重置";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存";
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            functionButton3.ShortcutKey = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            functionButton4.Authorization = false;
            functionButton4.Caption = "选应付";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.查询;
            functionButton5.Authorization = false;
            functionButton5.Caption = "发起确认";
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            functionButton5.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.BConfirm;
            functionButton6.Authorization = false;
            functionButton6.Caption = "付款";
            functionButton6.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.审核;
            functionButton6.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.BAudit;
            functionButton7.Authorization = false;
            functionButton7.Caption = "作废";
            functionButton7.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.作废;
            functionButton7.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.BCancel;
            functionButton8.Authorization = false;
            functionButton8.Caption = "反作废";
            functionButton8.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反作废;
            functionButton8.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.BUnCancel;
            functionButton9.Authorization = false;
            functionButton9.Caption = "打印";
            functionButton9.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印;
            functionButton9.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.BReport;
            functionButton10.Authorization = false;
            functionButton10.Caption = "刷新";
            functionButton10.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton10.ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Buttons.Add(functionButton6);
            this.Buttons.Add(functionButton7);
            this.Buttons.Add(functionButton8);
            this.Buttons.Add(functionButton9);
            this.Buttons.Add(functionButton10);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsNeedBranch = false;
            this.Name = "UCPaymentOrder";
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Auditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lk_Operator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_SettlementType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThisTimeAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Summary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThisTimeVerificationAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.es_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ThisTimeVerificationAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_BusinessPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_SettlementType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ThisTimeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_Operator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns barManager1 and popupMenu1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.TextEdit txt_Auditor;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The only bar item. popupMenu1 shows it on right click, and gv_Details_MouseUp hides it
        /// once the bill leaves a new or Edit status.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barbtn_Delete;
        /// <summary>
        /// Its DataSourceCategory is chosen from the user's grade in LoadInitialize before it
        /// loads.
        /// </summary>
        private AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit lk_Operator;
        private DevExpress.XtraGrid.Views.Grid.GridView employeeGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_SettlementNum;
        /// <summary>
        /// Wired to txt_Discount_EditValueChanged. It uses the same mask and nine-character limit
        /// as the two amount fields.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Discount;
        /// <summary>
        /// Offers 现金 and 银行转账. Reset sets it back to 现金.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_SettlementType;
        /// <summary>
        /// Wired to txt_ThisTimeAmount_EditValueChanged, which derives the discount from it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_ThisTimeAmount;
        /// <summary>
        /// Read-only after selection or saving. IsContainsSelf is turned on in LoadInitialize for
        /// opened bills received by the user's own company.
        /// </summary>
        private AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit lk_BusinessPartner;
        private DevExpress.XtraGrid.Views.Grid.GridView businessPartnerGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_InputOperator;
        private DevExpress.XtraEditors.TextEdit txt_AuditTime;
        private DevExpress.XtraEditors.TextEdit txt_InputTime;
        /// <summary>
        /// Validated in Save. New bills default to today's date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit date_BillDate;
        private DevExpress.XtraGrid.GridControl gc_Details;
        /// <summary>
        /// Sorted ascending on col_JournalAccountSeriaNumber in the designer, which is why
        /// fEditDetailsList is kept in the same order.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Details;
        private DevExpress.XtraGrid.Columns.GridColumn col_JournalAccountSeriaNumber;
        private DevExpress.XtraGrid.Columns.GridColumn col_JournalAccountBusinessDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_JournalAccountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn col_VerificationAmount;
        /// <summary>
        /// Supplies the upper bound for each row's amount in both validators. Its footer sum is the
        /// limit that Save checks the header against.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_UnVerificationAmount;
        /// <summary>
        /// One of the two columns the designer leaves editable, with col_Remark. It uses
        /// repositoryItemTextEdit1 and feeds the Sum footer.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_ThisTimeVerificationAmount;
        /// <summary>
        /// Carries the same regex mask and nine-character limit as the header amount fields.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Summary;
        /// <summary>
        /// Shows 保存后显示 until Save writes the returned BillNum into Text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_BillNum;
        /// <summary>
        /// Wired to txt_ThisTimeVerificationAmount_EditValueChanged, which spreads its value over
        /// the rows.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_ThisTimeVerificationAmount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// The status label. SetBtnStatus replaces its text and toggles TextVisible. Its designer
        /// text is only a default.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem es_Status;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ThisTimeVerificationAmount;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_BillDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Checked both in Save and before the 选应付 dialog opens.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_BusinessPartner;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ThisTimeAmount;
        private DevExpress.XtraLayout.LayoutControlItem lci_rg_SettlementType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_Operator;
        /// <summary>
        /// Holds barbtn_Delete and is opened at the cursor by gv_Details_MouseUp.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn col_TripID;
        private DevExpress.XtraGrid.Columns.GridColumn col_JourTypeName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

        #endregion

    }
}
