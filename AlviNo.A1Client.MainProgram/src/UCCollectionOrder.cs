/*
 * Edits a receipt bill that settles one business partner's receivable journal entries. The header
 * holds the partner, settlement, the verified and received amounts, the discount and the operator,
 * and the grid holds one detail row per journal entry. The host may call Open, then LoadInitialize
 * and ShownInitialize, after which toolbar captions reach Call and are dispatched to reset, save,
 * receive, cancel, uncancel, pick receivables, print or refresh. fEditItem and fEditDetailsList
 * are the shared state: service results replace them, and SetBtnStatus then derives buttons and
 * read-only state from the bill's status and the user's grade. Three editor handlers keep the
 * verified amount, the received amount and the discount linked, guarded by DisabledLinkage.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Schema;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.MainProgram.Report;
using Message = AlviNo.A1Client.Forms.Message;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 收款单
    /// </summary>
    public class UCCollectionOrder : UserControlBase
    {
        /// <summary>
        /// 是否生成对账自动生成的订单
        /// </summary>
        public bool IsReconciliationOrderCreate;

        #region 对象

        /// <summary>
        /// 单据
        /// </summary>
        Bill fEditItem = new Bill();

        /// <summary>
        /// 单据明细
        /// </summary>
        List<BillDetails> fEditDetailsList = new List<BillDetails>();

        #endregion

        #region 构造函数

        /// <summary>
        /// 初始化
        /// </summary>
        public UCCollectionOrder()
        {
            // Creates every control and wires the grid, editor and menu events; no bill is shown
            // until ShownInitialize runs.
            InitializeComponent();
        } 

        #endregion

        #region 加载初始化

        /// <summary>
        /// 加载初始化
        /// </summary>
        public override void LoadInitialize()
        {
            try
            {
                // These six controls go into WithoutChangeReadOnlyProperty, the list the base
                // class keeps beside ChangeReadOnlyProperty; the partner lookup's own ReadOnly
                // flag is set directly elsewhere in this control.
                this.WithoutChangeReadOnlyProperty.Add(this.txt_BillNum);
                this.WithoutChangeReadOnlyProperty.Add(this.txt_InputOperator);
                this.WithoutChangeReadOnlyProperty.Add(this.txt_InputTime);
                this.WithoutChangeReadOnlyProperty.Add(this.txt_Auditor);
                this.WithoutChangeReadOnlyProperty.Add(this.txt_AuditTime);
                this.WithoutChangeReadOnlyProperty.Add(this.lk_ReceiverBusinessPartner);

                //初始化控件状态
                SetBtnStatus(fEditItem);

                //经办人控件赋值
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    // Users of grade "网点" choose the operator from branch employees; every other
                    // grade chooses from company employees.
                    lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Branch;
                }
                else
                {
                    lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Company;
                    // When the bill's partner is the logged-in company itself, the lookup has to
                    // include the company's own entry, or the value could not be shown.
                    if (IsOpenMode && AppOnline.Current.OnlineCompany.Value.BusinessPartnerID == fEditItem.ReceiverBusinessPartnerID)
                    {
                        // IsOpenMode is only true here if Open was called before LoadInitialize,
                        // so this check depends on that call order.
                        lk_ReceiverBusinessPartner.IsContainsSelf = true;
                    }
                }
                // Both lookups load only after their category and self-inclusion settings are
                // assigned above.
                lk_ReceiverBusinessPartner.LoadInitialize();
                lk_Operator.LoadInitialize();
            }
            catch (Exception ex)
            {
                // Setup failures are shown through MessageBase instead of being thrown to the
                // host.
                MessageBase.Current.Error(ex);
            }
        }

        #endregion

        #region 显示初始化

        /// <summary>
        /// 显示初始化
        /// </summary>
        public override void ShownInitialize()
        {
            try
            {
                // The lookups run their own shown-time setup before their EditValue is assigned
                // below.
                lk_ReceiverBusinessPartner.ShownInitialize();
                lk_Operator.ShownInitialize();

                // These are the defaults for a new bill. In open or reconciliation mode, Fill
                // overwrites them.
                date_BillDate.EditValue = DateTime.Now.Date;
                // Assigning the verification amount fires its EditValueChanged handler, which also
                // writes the received amount and discount; the next lines then set the same
                // defaults explicitly.
                txt_ThisTimeVerificationAmount.EditValue = 0;
                txt_ThisTimeAmount.EditValue = 0;
                txt_Discount.EditValue = 100;
                // The operator defaults to the logged-in employee's ID, matching what Reset does.
                lk_Operator.EditValue = AppOnline.Current.OnlineEmployee.Value.ID;

                // Open must be called before this point for IsOpenMode to take effect. Fill runs
                // before the change events are wired below, so loading the form does not count as
                // an edit.
                if (IsOpenMode)
                {
                    // Fill shows the bill stored by Open, and the partner is locked because a
                    // stored bill's details belong to that partner.
                    Fill();
                    this.lk_ReceiverBusinessPartner.Properties.ReadOnly = true;
                }
                else if (IsReconciliationOrderCreate)
                {
                    // Fill shows whatever fEditItem already holds. IsOpenMode stays false here, so
                    // the first successful Save calls BillAdd rather than BillModify.
                    Fill();
                    this.lk_ReceiverBusinessPartner.Properties.ReadOnly = true;
                    // A bill created from reconciliation already carries its details. Picking
                    // receivables gets the same flags that SetBtnStatus gives a saved "Edit" bill.
                    this.Buttons.SetButton("选应收", true, false);
                    // RefreshButtons applies the changed 选应收 flags to the toolbar.
                    this.RefreshButtons();
                }
                else
                {
                    // A brand-new bill gets the current user and time as its input stamps.
                    txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
                    txt_InputTime.EditValue = DateTime.Now;
                    fEditItem = new Bill();
                    // The grid is bound to the same list instance that Reset later clears in
                    // place.
                    gc_Details.DataSource = fEditDetailsList;
                }

                // The handlers are attached only after the defaults and the fill are in place, so
                // those initial values are not treated as user changes.
                this.AddChangedEvent();
                // From here on, every change event disables 收款, 作废 and 打印 until a save, refresh or
                // status change resets the buttons.
                this.Changed += new ChangedCancelEventHandler(UCReceivableOrder_Changed);
            }
            catch (Exception ex)
            {
                // Errors from filling or wiring are reported, not rethrown.
                MessageBase.Current.Error(ex);
            }
        } 

        #endregion

        #region 打开

        /// <summary>
        /// 打开
        /// </summary>
        public void Open(Bill item)
        {
            // This only stores the bill. Its fields are shown later, when ShownInitialize calls
            // Fill.
            fEditItem = item;
            // Open mode makes Save call BillModify and lets SetBtnStatus apply the grade and
            // BranchID rules instead of treating the bill as new.
            IsOpenMode = true;
        }

        #endregion

        #region 求值

        /// <summary>
        /// 求值
        /// </summary>
        protected override void Call(string caption)
        {
            // Each caption compared here is one of the nine FunctionButton captions registered in
            // InitializeComponent; any other caption reaches NotFoundOperate.
            if (CaseWhen(caption, "新增"))
            {
                // 新增 and 重置 both run the same Reset.
                Reset();
            }
            else if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // Save shows its own validation and service messages, so the method returns in
                // either case.
                if (Save())
                {
                    return;
                }
            }
            else if (CaseWhen(caption, "收款"))
            {
                // Declining the confirmation leaves the bill and the form untouched.
                if (!MessageBase.Current.QuestionYesNo("是否要收款？"))
                {
                    return;
                }

                // The service call works on a copy. If the call fails, fEditItem keeps its
                // previous state, and it is replaced only when AppProgram.IsFinished reports
                // success.
                Bill item = fEditItem.DeepClone();
                // Run receives progress captions, the work delegate, and the success and failure
                // messages.
                this.Run(new string[] { "收款中.", "收款中..", "收款中..." },
                    () =>
                    {
                        // BillAudit returns the updated bill, which replaces the clone inside the
                        // closure.
                        item = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(item));
                    },
                    "收款成功！", "收款失败！");
                // IsFinished is set by Run, so this block runs only when the service call
                // succeeded.
                if (AppProgram.IsFinished)
                {
                    // Only the auditor name and time are copied to the form; the other fields keep
                    // their shown values.
                    txt_Auditor.EditValue = item.AuditorName;
                    txt_AuditTime.EditValue = item.AuditTime;
                    fEditItem = item;
                    // SetBtnStatus re-derives buttons and read-only state from the returned bill's
                    // status.
                    SetBtnStatus(fEditItem);
                    IsChanged = false;
                    // Other views are told that this bill changed, with the control's Code and the
                    // new bill.
                    AppBroadcast.SendUpdateBill(this, new Message.BroadcastEventArgs(Code, fEditItem));
                }

            }
            else if (CaseWhen(caption, "作废"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
                {
                    return;
                }

                // Cancelling follows the same clone, Run and replace pattern as receiving, but
                // calls BillCancel.
                Bill item = fEditItem.DeepClone();
                this.Run(new string[] { "作废中.", "作废中..", "作废中..." },
                    () =>
                    {
                        item = AppService.Invoke(AppService.FinanceService, p => p.BillCancel(item));
                    },
                    "作废成功！", "作废失败！");
                if (AppProgram.IsFinished)
                {
                    // Unlike receiving, no field is refreshed here; only the bill object, the
                    // buttons and the change flag are updated.
                    fEditItem = item;
                    SetBtnStatus(fEditItem);
                    IsChanged = false;
                    AppBroadcast.SendUpdateBill(this, new Message.BroadcastEventArgs(Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "反作废"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                {
                    return;
                }

                // Uncancelling uses the same pattern with BillUnCancel.
                Bill item = fEditItem.DeepClone();
                this.Run(new string[] { "反作废中.", "反作废中..", "反作废中..." },
                    () =>
                    {
                        item = AppService.Invoke(AppService.FinanceService, p => p.BillUnCancel(item));
                    },
                    "反作废成功！", "反作废失败！");
                if (AppProgram.IsFinished)
                {
                    // The returned bill's status decides, through SetBtnStatus, which actions are
                    // offered next.
                    fEditItem = item;
                    SetBtnStatus(fEditItem);
                    IsChanged = false;
                    AppBroadcast.SendUpdateBill(this, new Message.BroadcastEventArgs(Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "选应收"))
            {
                //验证
                ValidationBuilder v = new ValidationBuilder();
                // A partner must be chosen first, because its ID is passed to the dialog as
                // StrBusinessPartner.
                v.Validate(lci_lk_ReceiverBusinessPartner);
                if (v.TryShow())
                {
                    return;
                }



                // The dialog is configured with this control's function, the current bill ID, the
                // bill type "应收" and the chosen partner.
                UCSelectJournalAccount uc = new UCSelectJournalAccount();
                uc.FunctionID = this.FunctionID;
                uc.Text = "选应收";
                uc.StrBillID = fEditItem.ID;
                uc.StrBillType = "应收";
                uc.StrBusinessPartner = lk_ReceiverBusinessPartner.EditValueToString();
                
                // The dialog receives the current detail list, so it can see which entries are
                // already on this bill.
                uc.SelectedBillList = fEditDetailsList;
                // ShowDialog blocks until the dialog closes, so the results read below are final.
                FormDialog form = FormDialog.Create(uc);
                form.ShowDialog(this);

                // The detail list and the header change only when the dialog reports success.
                if (uc.IsSuccess)
                {
                    // The dialog returns either one entry in EditItem or several in
                    // ListJournalAccount, and IsSingleSelect tells which.
                    if (uc.IsSingleSelect)
                    {
                        BillDetails m = new BillDetails();
                        // Each new detail row points at its journal entry and copies the entry's
                        // serial number and verified amount.
                        m.JournalAccountSeriaNumber = uc.EditItem.SeriaNumber;
                        m.JournalAccount = uc.EditItem;
                        m.VerificationAmount = uc.EditItem.VerificationAmount;
                        // The amount left to verify on the entry is its full amount minus what is
                        // already verified. For example, 500 − 200 gives 300, which is proposed in
                        // full.
                        m.ThisTimeVerificationAmount = m.JournalAccount.Amount - m.VerificationAmount;
                        fEditDetailsList.Add(m);

                        // The new row is added onto the current header total instead of re-summing
                        // the list. This relies on the header already matching the existing rows.
                        decimal sum= new decimal(0);
                        sum = txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0));
                        sum =sum+ m.ThisTimeVerificationAmount;
                        // Assigning the header amount fires its handler, which re-spreads this
                        // total over the rows in their current, unsorted list order and sets the
                        // received amount and discount to match.
                        txt_ThisTimeVerificationAmount.EditValue = sum;
                        txt_ThisTimeAmount.EditValue = sum;
                    }
                    else
                    {
                        // The header total is the starting point. For example, header 300 plus new
                        // rows with 100 and 50 still to verify gives 450.
                        decimal sum = new decimal(0);
                        sum = txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0));
                        foreach (JournalAccount item in uc.ListJournalAccount)
                        {
                            BillDetails m = new BillDetails();
                            m.JournalAccountSeriaNumber = item.SeriaNumber;
                            m.JournalAccount = item;
                            m.VerificationAmount = item.VerificationAmount;
                            // Each row proposes its whole remaining amount, the entry's Amount
                            // minus its already verified amount.
                            m.ThisTimeVerificationAmount = m.JournalAccount.Amount - m.VerificationAmount;
                            fEditDetailsList.Add(m);

                            sum = sum+m.ThisTimeVerificationAmount;
                        }

                        // As in the single case, this assignment triggers the header handler's
                        // re-spread before the list is sorted below.
                        txt_ThisTimeVerificationAmount.EditValue = sum;
                        txt_ThisTimeAmount.EditValue = sum;
                    }
                    // The list is sorted by serial number so that its order matches the grid's
                    // sort. The header-amount distribution fills rows in this same order.
                    fEditDetailsList = fEditDetailsList.OrderBy(x => x.JournalAccountSeriaNumber).ToList();
                    // Rebinding to the new sorted list replaces the grid's previous data source.
                    gc_Details.DataSource = fEditDetailsList;
                    gv_Details.RefreshData();
                    // Once details exist, the partner is locked, because every row belongs to that
                    // partner's receivables.
                    lk_ReceiverBusinessPartner.Properties.ReadOnly = true;
                }
            }
            else if (CaseWhen(caption, "打印"))
            {
                try
                {
                    // Printing works on a copy, so the report cannot change the bill held by the
                    // form.
                    Bill item = fEditItem.DeepClone();
                    PrintManager.PrintCollectionOrder(item);
                }
                catch (Exception ex)
                {
                    // Print failures are shown and the form's state is unchanged.
                    MessageBase.Current.Error(ex);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Refresh discards unsaved edits by reloading the stored bill.
                this.Run(new string[] { "刷新中.", "刷新中..", "刷新中..." },
                    () =>
                        {
                            // The bill is reloaded by ID, then Fill reloads its details as well.
                            DBWhereBase where = DBWhereSingle.Create(DFBill.ID, fEditItem.ID);
                            // fEditItem is replaced only after BillGetBy returns, so a failed call
                            // leaves the current bill in place.
                            fEditItem = AppService.Invoke(AppService.FinanceService, p => p.BillGetBy(where));
                        },
                    "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    Fill();
                    // Buttons follow the reloaded status, and the change flag is cleared because
                    // the form now matches the stored bill.
                    SetBtnStatus(fEditItem);
                    IsChanged = false;
                }
            }
            else
            {
                // Captions not handled above are reported through AppMessage.
                AppMessage.NotFoundOperate(caption);
            }
        }

        #endregion

        #region 填充

        /// <summary>
        /// 填充
        /// </summary>
        void Fill()
        {
            // DisabledChanged stops the field assignments below from marking the bill as changed.
            // It must be reset to false at the end.
            DisabledChanged = true;

            // The header fields are copied straight from fEditItem; the bill number and the stamps
            // are display-only.
            txt_BillNum.EditValue = fEditItem.BillNum;
            date_BillDate.DateTime = fEditItem.BillDate;
            lk_ReceiverBusinessPartner.EditValue = fEditItem.ReceiverBusinessPartnerID;
            // The verification amount is set before the received amount and discount because its
            // handler overwrites both. It also re-spreads the amount over the rows still in
            // fEditDetailsList, before the details are reloaded below.
            txt_ThisTimeVerificationAmount.EditValue = fEditItem.ThisTimeVerificationAmount;
            rg_SettlementType.EditValue = fEditItem.SettlementType;
            txt_SettlementNum.EditValue = fEditItem.SettlementNum;
            // This assignment fires the received-amount handler, which recomputes the discount
            // from the received and verified amounts.
            txt_ThisTimeAmount.EditValue = fEditItem.ThisTimeAmount;
            // This assignment fires the discount handler, which recomputes the received amount as
            // verified × discount / 100, so it runs last among the amount fields.
            txt_Discount.EditValue = fEditItem.Discount;
            lk_Operator.EditValue = fEditItem.Operator;
            cbe_Summary.EditValue = fEditItem.Summary;
            txt_InputOperator.EditValue = fEditItem.InputOperatorName;
            txt_InputTime.EditValue = fEditItem.InputTime;
            txt_Auditor.EditValue = fEditItem.AuditorName;
            txt_AuditTime.EditValue = fEditItem.AuditTime;
            if (!string.IsNullOrEmpty(fEditItem.ID))
            {
                // Only a stored bill (non-empty ID) reloads its details from the service. A bill
                // without an ID keeps whatever BillDetails it already carries.
                fEditItem.BillDetails = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(fEditItem.ID));
            }

            // Sorting produces a new list, so the grid and all handlers work on this list, not on
            // fEditItem.BillDetails.
            fEditDetailsList = fEditItem.BillDetails.OrderBy(x => x.JournalAccountSeriaNumber).ToList();

            // The grid is rebound, because the sort above produced a new list.
            gc_Details.DataSource = fEditDetailsList;
            gv_Details.RefreshData();
            // From here on, edits count as changes again.
            DisabledChanged = false;
        }

        #endregion

        #region 重置

        /// <summary>
        /// 重置
        /// </summary>
        void Reset()
        {
            // DisabledChanged keeps these field resets from marking the form as changed.
            DisabledChanged = true;
            // Clearing IsOpenMode makes the next save add a new bill instead of modifying one.
            IsOpenMode = false;

            // The title marks an unsaved bill until Save puts the bill number there.
            this.Text = BillType.Receivable.ToString() + "：新单";
            txt_BillNum.EditValue = "保存后显示";
            date_BillDate.EditValue = DateTime.Now.Date;
            lk_ReceiverBusinessPartner.EditValue = null;
            // Clearing the verification amount fires its handler, which sets the received amount
            // to 0, the discount to 100 and every existing row's amount to 0, before the list is
            // cleared below.
            txt_ThisTimeVerificationAmount.EditValue = null;
            // The settlement type returns to the first radio option, matching the designer
            // default.
            rg_SettlementType.EditValue = "现金";
            txt_SettlementNum.EditValue = null;
            txt_ThisTimeAmount.EditValue = null;
            txt_Discount.EditValue = 100;
            cbe_Summary.EditValue = null;
            txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
            lk_Operator.EditValue = AppOnline.Current.OnlineEmployee.Value.ID;
            txt_InputTime.EditValue = DateTime.Now;
            txt_Auditor.EditValue = null;
            txt_AuditTime.EditValue = null;
            // The new empty bill has no ID, so nothing is reloaded for it until it is saved.
            fEditItem = new Bill();
            // The list is cleared in place because the grid may still be bound to this same
            // instance.
            fEditDetailsList.Clear();
            // RefreshData redraws the grid, which is still bound to the now-empty list.
            gv_Details.RefreshData();
            // IsOpenMode is already false, so SetBtnStatus takes its editable branch.
            SetBtnStatus(fEditItem);
            // The partner is unlocked so a different partner can be picked for the new bill.
            lk_ReceiverBusinessPartner.Properties.ReadOnly = false;
            IsChanged = false;

            DisabledChanged = false;
        }

        #endregion

        #region 保存

        /// <summary>
        /// 保存
        /// </summary>
        bool Save()
        {
            //结束编辑
            gv_Details.CloseEditor();
            // CloseEditor above first pushes any half-typed cell into its row, so the checks below
            // see that value.
            gv_Details.InvalidateRows();

            //验证
            ValidationBuilder v = new ValidationBuilder();
            // Each required header field is validated through its layout item, and TryShow returns
            // true after showing the failures.
            v.Validate(lci_date_BillDate);
            v.Validate(lci_lk_ReceiverBusinessPartner);
            v.Validate(lci_rg_SettlementType);
            v.Validate(lci_txt_ThisTimeVerificationAmount);
            v.Validate(lci_txt_ThisTimeAmount);
            v.Validate(lci_lk_Operator);
            if (v.TryShow())
            {
                return false;
            }

            // UpdateCurrentRow is called first to commit any row still being edited. The grid's
            // row validation then decides whether that row is accepted.
            bool isRowUpdated = gv_Details.UpdateCurrentRow();

            // DataRowCount counts data rows in the view, so a bill without details is refused
            // before any amount check.
            if (gv_Details.DataRowCount <= 0)
            {
                MessageBase.Current.Info("请选应收！");
                return false;
            }

            // A row the grid's validation rejected makes UpdateCurrentRow return false, and the
            // save stops here.
            if (isRowUpdated == false)
            {
                MessageBase.Current.Info("请检查单据明细数据！");
                return false;
            }

            // Save checks these rules in order. Both amounts must be non-zero. The verified amount
            // must equal the sum of the detail rows. It must not exceed the total outstanding. The
            // received amount must not exceed the verified amount.
            if (txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0)) == new decimal(0))
            {
                // The 0 default turns an empty field into 0, so a blank amount fails this check
                // too.
                MessageBase.Current.Info("本次核销金额不能为0！");
                return false;
            }

            if (txt_ThisTimeAmount.EditValueToDecimal(new decimal(0)) == new decimal(0))
            {
                MessageBase.Current.Info("本次收款金额不能为0！");
                return false;
            }

            // With rows of 100 and 50 this time, the header must be exactly 150.
            if (txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0)) != fEditDetailsList.Sum(x => x.ThisTimeVerificationAmount))
            {
                MessageBase.Current.Info("本次核销金额不等于明细中本次核销合计！");
                return false;
            }

            // With 100 and 80 still to verify on the rows, the header may be at most 180.
            if (txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0)) > fEditDetailsList.Sum(x => x.UnVerificationAmount))
            {
                MessageBase.Current.Info("本次核销金额不能大于未核销金额！");
                return false;
            }

            // For example, verifying 150 allows receiving at most 150; receiving less shows up as
            // a discount below 100.
            if (txt_ThisTimeAmount.EditValueToDecimal(new decimal(0)) > txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0)))
            {
                MessageBase.Current.Info("本次收款金额不能大于本次核销金额！");
                return false;
            }

            //获取实体
            Bill item = fEditItem == null ? new Bill() : fEditItem.DeepClone();
            item.BillDate = date_BillDate.DateTime;
            item.ReceiverBusinessPartnerID = lk_ReceiverBusinessPartner.EditValueToString();
            item.ThisTimeVerificationAmount = txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0));
            item.SettlementType = rg_SettlementType.EditValueToString();
            item.SettlementNum = txt_SettlementNum.EditValueToString();
            item.ThisTimeAmount = txt_ThisTimeAmount.EditValueToDecimal(new decimal(0));
            // The discount is stored as a percentage, as shown in the editor.
            item.Discount = txt_Discount.EditValueToDecimal(new decimal(0));
            item.Operator = lk_Operator.EditValueToString();
            item.Summary = cbe_Summary.EditValueToString();

            // The details are copied into a fresh list so the sent bill does not share its list
            // object with the form.
            item.BillDetails = new List<BillDetails>();
            {
                // The new list holds the same BillDetails objects as the form's list; only the
                // list itself is new.
                item.BillDetails.AddRange(fEditDetailsList);
            }

            //保存
            this.Run(new string[] { "保存中.", "保存中..", "保存中..." },
                () =>
                {
                    // IsOpenMode is read inside the delegate when Run executes it, before it is
                    // changed below.
                    if (IsOpenMode == false)
                    {
                        // The bill type is set only when adding; a modify call keeps the type
                        // already stored on the bill.
                        item.BillType = BillType.收款.ToString();
                        // BillAdd returns the stored bill, which then carries the bill number
                        // shown after the save.
                        item = AppService.Invoke(AppService.FinanceService, p => p.BillAdd(item));
                    }
                    else
                    {
                        item = AppService.Invoke(AppService.FinanceService, p => p.BillModify(item));
                    }
                },
                "保存成功！", "保存失败！");
            if (AppProgram.IsFinished)
            {
                // The service's returned bill becomes the one shown and used by later actions.
                fEditItem = item;
                if (IsOpenMode == false)
                {
                    // A new bill's title and number field switch from the placeholder to the
                    // assigned bill number.
                    this.Text = BillType.Receivable.ToString()  + "：" + fEditItem.BillNum;
                    txt_BillNum.EditValue = fEditItem.BillNum;
                    // An added bill is broadcast as an insert, a modified one as an update.
                    AppBroadcast.SendInsertBill(this, new Message.BroadcastEventArgs(Code, fEditItem));
                }
                else
                {
                    AppBroadcast.SendUpdateBill(this, new Message.BroadcastEventArgs(Code, fEditItem));
                }
                // Buttons follow the saved bill's status.
                SetBtnStatus(fEditItem);
                // After a save, the partner stays locked until Reset unlocks it.
                this.lk_ReceiverBusinessPartner.Properties.ReadOnly = true;

                // After the first successful save the form switches to open mode, so later saves
                // call BillModify.
                IsOpenMode = true;
                IsChanged = false;
            }
            // This returns true only when the service call succeeded.
            return AppProgram.IsFinished;
        }

        #endregion

        #region 设置按钮状态

        /// <summary>
        /// 设置按钮状态
        /// </summary>
        void SetBtnStatus(Bill bill)
        {
            // A null bill yields an empty status for the switch below.
            string status = (bill == null ? "" : bill.Status);
            // && binds tighter than ||, so editing follows one of three paths. A branch user can
            // edit a bill that has a BranchID. A company user can edit a bill that has no
            // BranchID. Any unsaved bill (IsOpenMode false) can always be edited. Everything else
            // falls through to the read-only else branch.
            if ((AppOnline.Current.OnlineEmployee.Value.Grade == "网点" && bill.BranchID != null)
                || (AppOnline.Current.OnlineEmployee.Value.Grade == "公司" && bill.BranchID == null
                || IsOpenMode == false))
            {
                // An empty status means a new, unsaved bill. The default case intentionally
                // matches it, so any unknown status is also treated as a new, editable bill.
                switch (status)
                {
                    // A new, unsaved bill: 新增 is hidden, 保存 uses the Add permission, 选应收 is on,
                    // and 收款, 作废, 打印 and 刷新 are off until the bill is saved.
                    case "":
                        this.Buttons.SetButtonVisible("新增", false);
                        this.Buttons.SetButton("重置", true, true);
                        this.Buttons.SetButton("保存", true, true, FunctionPermission.Add);
                        this.Buttons.SetButton("收款", true, false);
                        this.Buttons.SetButton("作废", true, false);
                        this.Buttons.SetButtonVisible("反作废", false);
                        this.Buttons.SetButton("选应收", true, true);
                        this.Buttons.SetButton("打印", true, false);
                        this.Buttons.SetButton("刷新", true, false);
                        this.es_Status.TextVisible = false;
                        ChangeReadOnlyProperty(false);
                        break;
                    // A saved bill being edited: 保存 uses the Edit permission, 收款, 作废, 打印 and 刷新
                    // are on, 选应收 is off, and the inputs stay editable.
                    case "Edit":
                        this.Buttons.SetButton("新增", true, true);
                        this.Buttons.SetButtonVisible("重置", false);
                        this.Buttons.SetButton("保存", true, true, FunctionPermission.Edit);
                        this.Buttons.SetButton("收款", true, true);
                        this.Buttons.SetButton("作废", true, true);
                        this.Buttons.SetButtonVisible("反作废", false);
                        this.Buttons.SetButton("选应收", true, false);
                        this.Buttons.SetButton("打印", true, true);
                        this.Buttons.SetButton("刷新", true, true);
                        this.es_Status.TextVisible = false;
                        ChangeReadOnlyProperty(false);
                        break;
                    // A received bill: nothing can be changed, 选应收 is hidden, the inputs become
                    // read-only and the status label shows "已收款".
                    case "Audit":
                        this.Buttons.SetButton("新增", true, true);
                        this.Buttons.SetButtonVisible("重置", false);
                        this.Buttons.SetButton("保存", true, false, FunctionPermission.Edit);
                        this.Buttons.SetButton("收款", true, false);
                        this.Buttons.SetButton("作废", true, false);
                        this.Buttons.SetButtonVisible("反作废", false);
                        this.Buttons.SetButton("选应收", false, false);
                        this.Buttons.SetButton("打印", true, true);
                        this.Buttons.SetButton("刷新", true, true);
                        this.es_Status.Text = "已收款";
                        this.es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);
                        break;
                    // A cancelled bill: 作废 is hidden, 反作废 is offered, printing is off, and the
                    // status label shows "已作废".
                    case "Cancel":
                        this.Buttons.SetButton("新增", true, true);
                        this.Buttons.SetButtonVisible("重置", false);
                        this.Buttons.SetButton("保存", true, false, FunctionPermission.Edit);
                        this.Buttons.SetButton("收款", true, false);
                        this.Buttons.SetButtonVisible("作废", false);
                        this.Buttons.SetButton("反作废", true, true);
                        this.Buttons.SetButton("选应收", false, false);
                        this.Buttons.SetButton("打印", true, false);
                        this.Buttons.SetButton("刷新", true, true);
                        this.es_Status.Text = "已作废";
                        this.es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);
                        break;
                    // This branch sets the same flags as the empty-status case.
                    default:
                        this.Buttons.SetButtonVisible("新增", false);
                        this.Buttons.SetButton("重置", true, true);
                        this.Buttons.SetButton("保存", true, true, FunctionPermission.Add);
                        this.Buttons.SetButton("收款", true, false);
                        this.Buttons.SetButton("作废", true, false);
                        this.Buttons.SetButtonVisible("反作废", false);
                        this.Buttons.SetButton("选应收", true, true);
                        this.Buttons.SetButton("打印", true, false);
                        this.Buttons.SetButton("刷新", true, false);
                        this.es_Status.TextVisible = false;
                        ChangeReadOnlyProperty(false);
                        break;

                }
            }
            else
            {
                // Bills another grade owns are view-only: only 新增, 打印 and 刷新 are offered.
                this.Buttons.SetButton("新增", true, true);
                this.Buttons.SetButtonVisible("重置", false);
                this.Buttons.SetButton("保存", true, false);
                this.Buttons.SetButton("收款", true, false);
                this.Buttons.SetButton("作废", true, false);
                this.Buttons.SetButtonVisible("反作废", false);
                this.Buttons.SetButtonVisible("选应收", false);
                this.Buttons.SetButton("打印", true, true);
                this.Buttons.SetButton("刷新", true, true);
                // The read-only branch only labels the status; all inputs stay locked.
                if (bill.Status == BillStatus.New.ToString())
                {
                    this.es_Status.Text = "新单据";
                    this.es_Status.TextVisible = true;
                }
                else if (bill.Status == BillStatus.Audit.ToString())
                {
                    this.es_Status.Text = "已收款";
                    this.es_Status.TextVisible = true;
                }
                else if (bill.Status == BillStatus.Cancel.ToString())
                {
                    this.es_Status.Text = "已作废";
                    this.es_Status.TextVisible = true;
                }
                else
                {
                    this.es_Status.TextVisible = false;
                }
                // ChangeReadOnlyProperty(true) locks the inputs, apart from those listed in
                // WithoutChangeReadOnlyProperty.
                ChangeReadOnlyProperty(true);
            }
            // UpdateAuthorization runs after all flags are set, and the two refresh calls apply
            // the result to the toolbar.
            this.Buttons.UpdateAuthorization();
            this.RefreshButtonEnabled();
            this.RefreshButtonVisible();
        }

        #endregion

        #region 销毁

        /// <summary>
        /// 销毁
        /// </summary>
        public override void CloseDispose()
        {
            // This detaches the change-tracking handlers that were attached in ShownInitialize.
            this.RemoveChangedEvent();
        } 
        #endregion

        #region UCReceivableOrder_Changed

        /// <summary>
        /// UCReceivableOrder_Changed
        /// </summary>
        void UCReceivableOrder_Changed(Object sender, ChangedCancelEventArgs e)
        {
            // Any edit after loading turns off receiving, cancelling and printing. This keeps
            // those actions from running on a bill whose shown values differ from the stored ones,
            // until it is saved or refreshed.
            this.Buttons.SetButtonEnabled("收款", false);
            this.Buttons.SetButtonEnabled("作废", false);
            this.Buttons.SetButtonEnabled("打印", false);
            // The disabled flags take effect on the toolbar only after this refresh.
            this.RefreshButtonEnabled();
        } 
        #endregion

        #region 编辑

        /// <summary>
        /// Keeps the header totals in line when a row's 本次核销 cell is edited; edits to other
        /// columns, such as 备注, change no totals.
        /// </summary>
        private void gv_Details_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The grid sorts by serial number, so the visible row handle can differ from the
                // list position. The data-source index is what maps back into fEditDetailsList.
                BillDetails m = fEditDetailsList[gv_Details.GetFocusedDataSourceRowIndex()];
                // Only the 本次核销 column drives the header; the remark column is ignored here.
                if (e.Column == col_ThisTimeVerificationAmount)//本次核销
                {
                    // DisabledLinkage is raised here, so the header writes below return at once
                    // from their own handlers instead of re-spreading the amount over the rows.
                    if (DisabledLinkage) return;
                    DisabledLinkage = true;

                    if (e.Value != null)
                    {
                        // The header totals are only rebuilt when the edited row holds a positive
                        // amount. Whenever they are rebuilt, the discount goes back to 100, so
                        // received equals verified again.
                        if (m.ThisTimeVerificationAmount > new decimal(0))
                        {
                            decimal sum = new decimal(0);
                            // With several rows, the header becomes the sum of all rows. For
                            // example, rows of 100 and 50 give 150 for both verified and received.
                            if (fEditDetailsList.Count > 1)
                            {
                                for (int i = 0; i < fEditDetailsList.Count; i++)
                                {
                                    sum = sum+ fEditDetailsList[i].ThisTimeVerificationAmount;
                                }

                                txt_ThisTimeVerificationAmount.EditValue = sum;
                                txt_ThisTimeAmount.EditValue = sum;
                                txt_Discount.EditValue = 100;
                            }
                            else
                            {
                                // With a single row, the header simply takes that row's amount.
                                txt_ThisTimeVerificationAmount.EditValue = m.ThisTimeVerificationAmount;
                                txt_ThisTimeAmount.EditValue = m.ThisTimeVerificationAmount;
                                txt_Discount.EditValue = 100;
                            }
                        }
                    }
                    else
                    {
                        // A cleared cell resets both the row and the header totals to 0. It does
                        // this without re-summing the other rows.
                        m.ThisTimeVerificationAmount = 0;
                        txt_ThisTimeVerificationAmount.EditValue = 0;
                        txt_ThisTimeAmount.EditValue = 0;
                        txt_Discount.EditValue = 100;
                    }

                    // The flag is cleared at the end of this branch, so later edits link again.
                    DisabledLinkage = false;
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Row validation runs when the focused row is committed, including through
        /// UpdateCurrentRow in Save.
        /// </summary>
        private void gv_Details_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                // A row's "本次核销" must be positive and no larger than its "应核销金额".
                DevExpressValidator.ValidateForPositive(gv_Details, e, col_ThisTimeVerificationAmount);
                DevExpressValidator.ValidateForDecimal(gv_Details, e, col_ThisTimeVerificationAmount,
                    col_UnVerificationAmount, CompareOptions.LessEqual);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// The same two checks run while the cell editor is still open, so bad input is caught
        /// before it reaches the row.
        /// </summary>
        private void gv_Details_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                DevExpressValidator.ValidateForPositive(gv_Details, e, col_ThisTimeVerificationAmount);
                DevExpressValidator.ValidateForDecimal(gv_Details, e, col_ThisTimeVerificationAmount,
                    col_UnVerificationAmount, CompareOptions.LessEqual);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        private void gv_Details_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // The default grid error message is suppressed. An invalid row still stays
            // uncommitted, and Save reports that through isRowUpdated.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void barbtn_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative FocusedRowHandle means no data row is focused, and the user is asked
                // to pick one.
                if (gv_Details.FocusedRowHandle >= 0)
                {
                    if (DisabledLinkage) return;
                    DisabledLinkage = true;

                    // The data-source index maps the focused grid row back to the list entry, even
                    // though the grid is sorted.
                    BillDetails m = fEditDetailsList[gv_Details.GetFocusedDataSourceRowIndex()];
                    fEditDetailsList.Remove(m);
                    // Rebinding and refreshing make the grid drop the removed row.
                    gc_Details.DataSource = fEditDetailsList;
                    gv_Details.RefreshData();

                    // After a row is removed, the totals are rebuilt from the remaining rows and
                    // the discount returns to 100.
                    txt_ThisTimeVerificationAmount.EditValue = fEditDetailsList.Sum(x => x.ThisTimeVerificationAmount);
                    // Writing the header fires its handlers, but they return because
                    // DisabledLinkage is set. For example, deleting the 50 row from rows of 100,
                    // 50 and 30 leaves 130 in both fields.
                    txt_ThisTimeAmount.EditValue = txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0));
                    txt_Discount.EditValue = 100;


                    // DisabledLinkage is cleared only on the path that took it; the other exits
                    // return before setting it.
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

        /// <summary>
        /// A right-click on the grid opens the context menu holding the delete command.
        /// </summary>
        private void gv_Details_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // With no rows, the delete item keeps whatever visibility it had the last time the
                // menu was shown.
                if (fEditDetailsList.Count > 0)
                {
                    // Rows can be deleted only on an unsaved bill or one still in "Edit" status.
                    if (string.IsNullOrEmpty(fEditItem.Status) || fEditItem.Status.Contains("Edit"))
                    {
                        this.barbtn_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    else
                    {
                        this.barbtn_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                }
                // The menu opens at the screen cursor position, through barManager1.
                this.popupMenu1.ShowPopup(barManager1, Cursor.Position);

            }
        }

        /// <summary>
        /// Draws row numbers in the row indicator, whose width is set to 35 in InitializeComponent.
        /// </summary>
        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            DevExpressUtility.AddRowNumber(e);
        }

        #endregion

        #region 本次收款和折扣

        /// <summary>
        /// 本次收款
        /// </summary>
        private void txt_ThisTimeAmount_EditValueChanged(object sender, EventArgs e)
        {
            // The amount, discount and verification handlers all write into each other's editors.
            // DisabledLinkage stops that from bouncing between handlers, so it must be reset to
            // false on every path out.
            if (DisabledLinkage) return;
            DisabledLinkage = true;

            if (txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0)) != 0)
            {
                // The discount is the received amount as a percentage of the verified amount,
                // rounded to 2 places. For example, 90 received against 120 verified gives 75.00.
                // The zero check above keeps this from dividing by zero.
                txt_Discount.EditValue = Math.Round(txt_ThisTimeAmount.EditValueToDecimal(new decimal(0))
                        /
                       (txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0))
                        ) * 100, 2);
            }
            else
            {
                // With no verified amount, the discount falls back to 100 percent.
                txt_Discount.EditValue = 100;
            }

            // The flag is cleared on both branches, so the next user edit links again.
            DisabledLinkage = false;
        }

        /// <summary>
        /// 折扣
        /// </summary>
        private void txt_Discount_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage) return;
            DisabledLinkage = true;

            if (txt_Discount.EditValueToDecimal(new decimal(0)) != 0)
            {
                // This is the reverse of the discount calculation: received = verified × discount
                // / 100, rounded to 2 places. For example, 120 × 75 / 100 gives 90.00. A zero or
                // empty discount falls back to receiving the full verified amount.
                txt_ThisTimeAmount.EditValue = Math.Round(txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0))
                    * txt_Discount.EditValueToDecimal(new decimal(0))
                    / 100, 2);
            }
            else
            {
                txt_ThisTimeAmount.EditValue = txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0));
            }

            // Like the other linked handlers, this one clears the flag before returning.
            DisabledLinkage = false;
        } 

        #endregion

        /// <summary>
        /// Spreads the header "本次核销" amount over the detail rows in list order, which is ascending
        /// serial number. Each row takes as much as its UnVerificationAmount allows, and any later
        /// rows get 0. For example, 150 over rows with 100 and 80 outstanding gives 100 and 50.
        /// Setting txt_ThisTimeAmount fires its own handler, so DisabledLinkage has to be raised
        /// before it.
        /// </summary>
        private void txt_ThisTimeVerificationAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage) return;
            DisabledLinkage = true;

            
            // A blank field reads as 0, so every row is then set to 0.
            decimal amount = new decimal(0);
            amount = txt_ThisTimeVerificationAmount.EditValueToDecimal(new decimal(0));

            // These two writes fire their own handlers, which return because DisabledLinkage is
            // already set.
            txt_ThisTimeAmount.EditValue = amount;
            txt_Discount.EditValue = 100;

            // Any amount left after the last row is not assigned to any row. Save then rejects the
            // bill because the header no longer equals the detail sum.
            foreach (BillDetails item in fEditDetailsList)
            {
                if (amount != 0)
                {
                    // A row whose outstanding amount is smaller than what remains takes all of it,
                    // and the rest carries on to the next row.
                    if (amount > item.UnVerificationAmount)
                    {
                        item.ThisTimeVerificationAmount = item.UnVerificationAmount;
                        amount = amount - item.UnVerificationAmount;
                    }
                    else
                    {
                        // The last row reached takes whatever remains. For example, 30 left
                        // against 50 outstanding gives 30, and later rows get 0.
                        item.ThisTimeVerificationAmount = amount;
                        amount = 0;
                    }
                }
                else
                {
                    item.ThisTimeVerificationAmount = 0;
                }
            }
            // The grid is redrawn because the row objects were changed directly, not through the
            // grid.
            gv_Details.RefreshData();
            DisabledLinkage = false;
        }

        #region 组件

        /// <summary>
        /// Holds the designer components created with it, barManager1 and popupMenu1, so Dispose
        /// can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose; the base class handles the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: it builds the header editors, the detail grid sorted by
        /// serial number, the delete menu and the nine toolbar buttons with their permissions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FunctionButton functionButton1 = new FunctionButton();
            FunctionButton functionButton2 = new FunctionButton();
            FunctionButton functionButton3 = new FunctionButton();
            FunctionButton functionButton4 = new FunctionButton();
            FunctionButton functionButton5 = new FunctionButton();
            FunctionButton functionButton6 = new FunctionButton();
            FunctionButton functionButton7 = new FunctionButton();
            FunctionButton functionButton8 = new FunctionButton();
            FunctionButton functionButton9 = new FunctionButton();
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
            this.lk_ReceiverBusinessPartner = new AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit();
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
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.es_Status = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_ThisTimeVerificationAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_BillDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_ReceiverBusinessPartner = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_rg_SettlementType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_ThisTimeAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_Operator = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.lk_ReceiverBusinessPartner.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.es_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ThisTimeVerificationAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_ReceiverBusinessPartner)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.lk_ReceiverBusinessPartner);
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
            this.layoutControl1.TabIndex = 5;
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
            this.txt_SettlementNum.EnterMoveNextControl = true;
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
            // lk_ReceiverBusinessPartner
            // 
            this.lk_ReceiverBusinessPartner.CompanyID = null;
            this.lk_ReceiverBusinessPartner.IsContainsSelf = false;
            this.lk_ReceiverBusinessPartner.Location = new System.Drawing.Point(83, 60);
            this.lk_ReceiverBusinessPartner.MenuManager = this.barManager1;
            this.lk_ReceiverBusinessPartner.Name = "lk_ReceiverBusinessPartner";
            this.lk_ReceiverBusinessPartner.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lk_ReceiverBusinessPartner.Properties.Appearance.Options.UseFont = true;
            this.lk_ReceiverBusinessPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_ReceiverBusinessPartner.Properties.NullText = "";
            this.lk_ReceiverBusinessPartner.Properties.View = this.businessPartnerGridLookUpEdit1View;
            this.lk_ReceiverBusinessPartner.Size = new System.Drawing.Size(90, 20);
            this.lk_ReceiverBusinessPartner.StyleController = this.layoutControl1;
            this.lk_ReceiverBusinessPartner.TabIndex = 28;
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
            this.date_BillDate.EnterMoveNextControl = true;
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
            this.col_Remark.Width = 310;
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
            this.txt_BillNum.EnterMoveNextControl = true;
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
            this.lci_lk_ReceiverBusinessPartner,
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
            this.emptySpaceItem3.CustomizationFormText = "收款单";
            this.emptySpaceItem3.Location = new System.Drawing.Point(246, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(220, 56);
            this.emptySpaceItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(100, 0, 0, 0);
            this.emptySpaceItem3.Text = "收款单";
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
            this.es_Status.CustomizationFormText = "已收款";
            this.es_Status.Location = new System.Drawing.Point(466, 0);
            this.es_Status.Name = "es_Status";
            this.es_Status.Size = new System.Drawing.Size(134, 56);
            this.es_Status.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 20, 0);
            this.es_Status.Text = "已收款";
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
            this.layoutControlItem12.CustomizationFormText = "收款时间：";
            this.layoutControlItem12.Location = new System.Drawing.Point(508, 422);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(221, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem12.Text = "收款时间：";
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
            this.layoutControlItem13.CustomizationFormText = "收款人：";
            this.layoutControlItem13.Location = new System.Drawing.Point(368, 422);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem13.Text = "收款人：";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_lk_ReceiverBusinessPartner
            // 
            this.lci_lk_ReceiverBusinessPartner.AllowHtmlStringInCaption = true;
            this.lci_lk_ReceiverBusinessPartner.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_lk_ReceiverBusinessPartner.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_lk_ReceiverBusinessPartner.Control = this.lk_ReceiverBusinessPartner;
            this.lci_lk_ReceiverBusinessPartner.CustomizationFormText = "<color=red>*</color>往来单位：";
            this.lci_lk_ReceiverBusinessPartner.Location = new System.Drawing.Point(0, 56);
            this.lci_lk_ReceiverBusinessPartner.Name = "lci_lk_ReceiverBusinessPartner";
            this.lci_lk_ReceiverBusinessPartner.Size = new System.Drawing.Size(180, 33);
            this.lci_lk_ReceiverBusinessPartner.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_ReceiverBusinessPartner.Text = "<color=red>*</color>往来单位：";
            this.lci_lk_ReceiverBusinessPartner.TextSize = new System.Drawing.Size(72, 14);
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
            this.lci_txt_ThisTimeAmount.CustomizationFormText = "<color=red>*</color>本次收款：";
            this.lci_txt_ThisTimeAmount.Location = new System.Drawing.Point(180, 89);
            this.lci_txt_ThisTimeAmount.Name = "lci_txt_ThisTimeAmount";
            this.lci_txt_ThisTimeAmount.Size = new System.Drawing.Size(180, 28);
            this.lci_txt_ThisTimeAmount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_ThisTimeAmount.Text = "<color=red>*</color>本次收款：";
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
            // UCCollectionOrder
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
            functionButton3.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            functionButton4.Authorization = false;
            functionButton4.Caption = "选应收";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.查询;
            functionButton5.Authorization = false;
            functionButton5.Caption = "收款";
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.审核;
            functionButton5.Permission = FunctionPermission.Audit;
            functionButton6.Authorization = false;
            functionButton6.Caption = "作废";
            functionButton6.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.作废;
            functionButton6.Permission = FunctionPermission.Cancel;
            functionButton7.Authorization = false;
            functionButton7.Caption = "反作废";
            functionButton7.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反作废;
            functionButton7.Permission = FunctionPermission.UnCancel;
            functionButton8.Authorization = false;
            functionButton8.Caption = "打印";
            functionButton8.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印;
            functionButton8.Permission = FunctionPermission.Print;
            functionButton9.Authorization = false;
            functionButton9.Caption = "刷新";
            functionButton9.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton9.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Buttons.Add(functionButton6);
            this.Buttons.Add(functionButton7);
            this.Buttons.Add(functionButton8);
            this.Buttons.Add(functionButton9);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsNeedBranch = false;
            this.Name = "UCCollectionOrder";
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
            ((System.ComponentModel.ISupportInitialize)(this.lk_ReceiverBusinessPartner.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.es_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ThisTimeVerificationAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_ReceiverBusinessPartner)).EndInit();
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

        private DevExpress.XtraEditors.TextEdit txt_Auditor;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// This partner lookup is the one locked once details exist or the bill is stored.
        /// </summary>
        private AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit lk_ReceiverBusinessPartner;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The context-menu delete command, shown or hidden by gv_Details_MouseUp according to the
        /// bill's status.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barbtn_Delete;
        private DevExpress.XtraGrid.Views.Grid.GridView businessPartnerGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_InputOperator;
        private DevExpress.XtraEditors.TextEdit txt_AuditTime;
        private DevExpress.XtraEditors.TextEdit txt_InputTime;
        private DevExpress.XtraEditors.DateEdit date_BillDate;
        /// <summary>
        /// The grid control; its DataSource is always one of the fEditDetailsList instances.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_Details;
        /// <summary>
        /// The detail view, sorted ascending by journal serial number, with footer sums for the
        /// amount columns.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Details;
        private DevExpress.XtraGrid.Columns.GridColumn col_JournalAccountSeriaNumber;
        /// <summary>
        /// The only amount column users can edit; its edits drive gv_Details_CellValueChanged.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_ThisTimeVerificationAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Summary;
        private DevExpress.XtraEditors.TextEdit txt_BillNum;
        /// <summary>
        /// The header verified amount, whose handler spreads a typed value over the detail rows.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_ThisTimeVerificationAmount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// The red status caption, whose text and visibility are set by SetBtnStatus.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem es_Status;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ThisTimeVerificationAmount;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_BillDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_ReceiverBusinessPartner;
        /// <summary>
        /// The context menu holding barbtn_Delete, shown by a right-click on the detail grid.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        /// <summary>
        /// The header received amount, linked to the discount through its handler.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_ThisTimeAmount;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ThisTimeAmount;
        private DevExpress.XtraEditors.RadioGroup rg_SettlementType;
        private DevExpress.XtraLayout.LayoutControlItem lci_rg_SettlementType;
        /// <summary>
        /// The discount percentage, which the handlers reset to 100 whenever the verified amount is
        /// rebuilt.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Discount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraGrid.Columns.GridColumn col_JournalAccountBusinessDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_JournalAccountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn col_VerificationAmount;
        /// <summary>
        /// The remaining amount per row, which caps both row validation and the header's spread.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_UnVerificationAmount;
        private DevExpress.XtraEditors.TextEdit txt_SettlementNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit lk_Operator;
        private DevExpress.XtraGrid.Views.Grid.GridView employeeGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_Operator;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn col_TripID;
        private DevExpress.XtraGrid.Columns.GridColumn col_JourTypeName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

        #endregion
    }
}
