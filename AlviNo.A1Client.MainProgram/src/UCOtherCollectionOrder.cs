/*
 * Edits one other-collection bill, a header plus a grid of subject, amount and remark rows, and
 * moves it through save, collect, cancel and un-cancel calls on the finance service. Open stores
 * the bill and sets open mode; ShownInitialize then loads the collection types allowed for the
 * employee's grade and either fills the form from the server or prepares a new bill. Call routes
 * each toolbar caption. Server actions work on a deep clone and replace fEditItem only when
 * AppProgram.IsFinished is true, after which SetBtnStatus derives buttons, status label and
 * read-only state from the bill's Status. Choosing a journal account type filters the subject
 * choices, and amount edits recompute the total field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Utility;
using DevExpress.XtraGrid.Columns;
using AlviNo.A1Client.Forms.Extensions;
using DevExpress.XtraEditors.Repository;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Message;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCOtherCollectionOrder : UserControlBase
    {
        /// <summary>
        /// The bill being edited. It is replaced by the returned bill after every successful
        /// service call and by a new Bill on Reset. Its Status drives SetBtnStatus and whether the
        /// grid's delete menu item is visible.
        /// </summary>
        private Bill fEditItem = new Bill();
        /// <summary>
        /// Rows bound to gc_Details. Fill swaps in a new BindingList over the loaded details, while
        /// Reset clears the current list in place. Save copies its rows into the bill it sends.
        /// </summary>
        private BindingList<BillDetails> fEditDetailsList = new BindingList<BillDetails>();
        /// <summary>
        /// Every collection type returned in ShownInitialize, sorted by Code; QuickAdd appends new
        /// ones at the end.
        /// </summary>
        private List<CollectionType> listLoadCollectionType = new List<CollectionType>();
        /// <summary>
        /// The loaded types whose GroupName equals the selected journal account type; their names
        /// are the items of rcbe_CollectionType.
        /// </summary>
        private List<CollectionType> listCollectionType = new List<CollectionType>();

        public UCOtherCollectionOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before ShownInitialize's data loading; it sets lookup data sources and the button
        /// state and then initialises the three lookups.
        /// </summary>
        public override void LoadInitialize()
        {
            try
            {
                // These six text boxes are filled only by code and are ReadOnly in the designer;
                // they are listed in WithoutChangeReadOnlyProperty apart from the fields that
                // SetBtnStatus toggles through ChangeReadOnlyProperty.
                this.WithoutChangeReadOnlyProperty.Add(txt_TotalAmount);
                this.WithoutChangeReadOnlyProperty.Add(txt_BillNum);
                this.WithoutChangeReadOnlyProperty.Add(txt_InputOperator);
                this.WithoutChangeReadOnlyProperty.Add(txt_InputTime);
                this.WithoutChangeReadOnlyProperty.Add(txt_Auditor);
                this.WithoutChangeReadOnlyProperty.Add(txt_AuditTime);

                // fEditItem must not be null here, because SetBtnStatus reads its BranchID.
                SetBtnStatus(fEditItem);

                // Grade "网点" gets Branch as the operator lookup's data source; every other grade
                // gets Company.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Branch;
                }
                else
                {
                    lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Company;
                    // Set only in open mode, and only when the bill's receiver is the online
                    // company's own BusinessPartnerID. It is set before the partner lookup's
                    // LoadInitialize call below.
                    if (this.IsOpenMode && AppOnline.Current.OnlineCompany.Value.BusinessPartnerID == fEditItem.ReceiverBusinessPartnerID)
                    {
                        lk_ReceiverBusinessPartner.IsContainsSelf = true;
                    }
                }
                lk_ReceiverBusinessPartner.LoadInitialize();
                lk_JournalAccountType.LoadInitialize();
                lk_Operator.LoadInitialize();
            }
            catch (Exception ex)
            {
                // Any failure is shown as an error message instead of being thrown to the caller.
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Builds the collection-type filter from the employee's grade, loads the types,
        /// initialises the lookups, and then fills an opened bill or sets up a new one.
        /// </summary>
        public override void ShownInitialize()
        {
            try
            {
                WhereBuilder wb = new WhereBuilder();
                // For grade "网点" the filter ORs three groups: platform types, company types
                // matching the employee's CompanyID, and branch types matching the employee's
                // BranchID.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    var categoryGroup = DBWhereGroup.Create();
                    categoryGroup.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(DFCollectionType.Category.Append(1).And_Single("平台"))));
                    categoryGroup.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(DFCollectionType.Category.Append(2).And_Single("公司").
                        Link(DFCollectionType.CompanyID.And_Single(AppOnline.Current.OnlineEmployee.Value.CompanyID)))));
                    categoryGroup.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(DFCollectionType.Category.Append(3).And_Single("网点").
                       Link(DFCollectionType.BranchID.And_Single(AppOnline.Current.OnlineEmployee.Value.BranchID)))));
                    wb.Append(categoryGroup);
                }
                else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
                {
                    var categoryGroup = DBWhereGroup.Create();
                    categoryGroup.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(DFCollectionType.Category.Append(1).And_Single("平台"))));
                    categoryGroup.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(DFCollectionType.Category.Append(2).And_Single("公司").
                        Link(DFCollectionType.CompanyID.And_Single(AppOnline.Current.OnlineEmployee.Value.CompanyID)))));
                    wb.Append(categoryGroup);
                }
                else
                {
                    // Any other grade sees platform types only.
                    wb.Append(DBWhereSingle.Create(DFCollectionType.Category, "平台"));
                }
                // The service result is sorted by Code, so subject choices later appear in Code
                // order.
                this.Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
                {
                    listLoadCollectionType = AppService.Invoke(AppService.BaseService, p =>
                    {
                        return p.CollectionTypeFindBy(wb.Value);
                    }).OrderBy(x =>
                    {
                        return x.Code;
                    }).ToList();
                });
                // IsFinished is read as the success flag of the run above. On failure an error is
                // shown, but setup continues with the list that was there before.
                if (!AppProgram.IsFinished)
                {
                    AppMessage.Error("加载失败！");
                }

                lk_ReceiverBusinessPartner.ShownInitialize();
                lk_JournalAccountType.ShownInitialize();
                lk_Operator.ShownInitialize();

                // Defaults are today's date and the online employee as operator; Fill overwrites
                // both in open mode.
                date_BillDate.EditValue = DateTime.Now.Date;
                lk_Operator.EditValue = AppOnline.Current.OnlineEmployee.Value.ID;

                if (IsOpenMode)
                {
                    // In open mode the bill set by Open is loaded, including a fresh fetch of its
                    // details.
                    Fill();
                }
                else
                {
                    // A new bill gets the online employee as input operator, the current time, and
                    // the empty detail list as the grid source.
                    txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
                    txt_InputTime.EditValue = DateTime.Now;
                    fEditItem = new Bill();
                    gc_Details.DataSource = fEditDetailsList;
                }

                // Change tracking is attached only after the fields hold their initial values. The
                // handler then disables collect, cancel and print on the first edit.
                AddChangedEvent();
                Changed += UCReceivableOrder_Changed;
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Has to be called before the form initialises, since LoadInitialize and ShownInitialize
        /// both read IsOpenMode and fEditItem. Fill reloads details by item.ID, so the bill needs
        /// its ID.
        /// </summary>
        public void Open(Bill item)
        {
            fEditItem = item;
            IsOpenMode = true;
        }

        protected override void Call(string caption)
        {
            // "新增" and "重置" both clear the form through Reset.
            if (CaseWhen(caption, "新增"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // Save reports its own messages. The return only ends this branch, because nothing
                // follows the if-chain.
                if (Save())
                {
                    return;
                }
            }
            else if (CaseWhen(caption, "收款"))
            {
                // Collects after confirmation. The audit call gets a deep clone, so fEditItem is
                // unchanged if the call fails.
                if (!MessageBase.Current.QuestionYesNo("是否要收款？"))
                {
                    return;
                }
                var item = fEditItem.DeepClone();
                this.Run(new string[] { "收款中.", "收款中..", "收款中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p =>
                    {
                        return p.BillAudit(item);
                    });
                }, "收款成功！", "收款失败！");
                // On success the returned bill supplies the auditor and audit time, becomes
                // fEditItem, resets buttons and the changed flag, and is broadcast as an update.
                if (AppProgram.IsFinished)
                {
                    txt_Auditor.EditValue = item.AuditorName;
                    txt_AuditTime.EditValue = item.AuditTime;
                    fEditItem = item;
                    SetBtnStatus(fEditItem);
                    IsChanged = false;
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(this.Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "作废"))
            {
                // Cancels with the same clone, adopt-on-success and broadcast steps as collecting,
                // but it leaves the auditor fields alone.
                if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
                {
                    return;
                }
                var item = fEditItem.DeepClone();
                this.Run(new string[] { "作废中.", "作废中..", "作废中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p =>
                    {
                        return p.BillCancel(item);
                    });
                }, "作废成功！", "作废失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    SetBtnStatus(fEditItem);
                    IsChanged = false;
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(this.Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "反作废"))
            {
                // Un-cancels with the same pattern as cancelling.
                if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                {
                    return;
                }
                var item = fEditItem.DeepClone();
                this.Run(new string[] { "反作废中.", "反作废中..", "反作废中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p =>
                    {
                        return p.BillUnCancel(item);
                    });
                }, "反作废成功！", "反作废失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    SetBtnStatus(fEditItem);
                    IsChanged = false;
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(this.Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "打印"))
            {
                try
                {
                    // Printing works on a clone of the last loaded or saved bill, not on unsaved
                    // form values. Any exception is shown.
                    var bd = fEditItem.DeepClone();
                    PrintManager.PrintOtherCollectionOrder(bd);
                }
                catch (Exception ex)
                {
                    MessageBase.Current.Error(ex);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Reloads the bill by its current ID. The new object is assigned inside the run,
                // and the details are then fetched again by Fill.
                this.Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    DBWhereBase where = DBWhereSingle.Create(DFBill.ID, this.fEditItem.ID);
                    this.fEditItem = AppService.Invoke(AppService.FinanceService, p => { return p.BillGetBy(where); });
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    Fill(); SetBtnStatus(fEditItem);
                    IsChanged = false;
                }
            }
            else
            {
                // Any caption not matched above is reported as an unknown operation.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Copies fEditItem into every field and reloads its details from the service.
        /// DisabledChanged is held true while it runs and set false at the end.
        /// </summary>
        private void Fill()
        {
            DisabledChanged = true;
            txt_BillNum.EditValue = fEditItem.BillNum;
            date_BillDate.DateTime = fEditItem.BillDate;
            lk_ReceiverBusinessPartner.EditValue = fEditItem.ReceiverBusinessPartnerID;
            lk_JournalAccountType.EditValue = fEditItem.JournalAccountType;
            rg_SettlementType.EditValue = fEditItem.SettlementType;
            txt_SettlementNum.EditValue = fEditItem.SettlementNum;
            txt_TotalAmount.EditValue = fEditItem.TotalAmount;
            lk_Operator.EditValue = fEditItem.Operator;
            cbe_Summary.EditValue = fEditItem.Summary;
            txt_InputOperator.EditValue = fEditItem.InputOperatorName;
            txt_InputTime.EditValue = fEditItem.InputTime;
            txt_Auditor.EditValue = fEditItem.AuditorName;
            txt_AuditTime.EditValue = fEditItem.AuditTime;
            // Details always come from BillDetailsGetByBillID, whatever the bill already held.
            fEditItem.BillDetails = AppService.Invoke(AppService.FinanceService, p => { return p.BillDetailsGetByBillID(this.fEditItem.ID); });
            // BindingList wraps the fetched list instead of copying it, so rows added or removed
            // in the grid change fEditItem.BillDetails too.
            this.fEditDetailsList = new BindingList<BillDetails>(fEditItem.BillDetails);
            gc_Details.DataSource = this.fEditDetailsList;
            gv_Details.RefreshData();
            DisabledChanged = false;
        }

        /// <summary>
        /// Returns the form to an unsaved new bill with default values. Open mode is cleared first,
        /// so the SetBtnStatus call below takes its editable branch with an empty-status bill.
        /// </summary>
        private void Reset()
        {
            DisabledChanged = true;
            IsOpenMode = false;
            this.Text = BillType.OtherCollectionOrder.ToString() + "：新单";
            txt_BillNum.EditValue = "保存后显示";
            date_BillDate.EditValue = DateTime.Now.Date;
            lk_ReceiverBusinessPartner.EditValue = null;
            lk_JournalAccountType.EditValue = null;
            rg_SettlementType.EditValue = "现金";
            txt_SettlementNum.EditValue = null;
            txt_TotalAmount.EditValue = null;
            cbe_Summary.EditValue = null;
            txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
            lk_Operator.EditValue = AppOnline.Current.OnlineEmployee.Value.ID;
            txt_InputTime.EditValue = DateTime.Now;
            txt_Auditor.EditValue = null;
            txt_AuditTime.EditValue = null;
            fEditItem = new Bill();
            // Cleared in place, so the grid stays bound to the same list object.
            fEditDetailsList.Clear();
            SetBtnStatus(fEditItem);
            IsChanged = false;
            DisabledChanged = false;
        }

        /// <summary>
        /// Commits the grid, checks the required header fields and the detail rows, and then adds
        /// or modifies the bill through the service. It returns true only when the service run
        /// finished.
        /// </summary>
        private bool Save()
        {
            // CloseEditor posts a cell that is still being edited, so its value is included in the
            // checks below.
            gv_Details.CloseEditor();
            gv_Details.InvalidateRows();

            ValidationBuilder vb = new ValidationBuilder();
            vb.Validate(lci_date_BillDate);
            vb.Validate(lci_lk_ReceiverBusinessPartner);
            vb.Validate(lci_lk_JournalAccountType);
            vb.Validate(lci_rg_SettlementType);
            vb.Validate(lci_txt_TotalAmount);
            vb.Validate(lci_lk_Operator);

            // TryShow returns true when a required item failed, and the save stops before anything
            // is sent.
            if (vb.TryShow())
            {
                return false;
            }
            // The row-count check runs before the UpdateCurrentRow result. An empty grid therefore
            // always shows "请填写单据明细！", even when the current row is also invalid.
            bool result = gv_Details.UpdateCurrentRow();
            if (gv_Details.DataRowCount <= 0)
            {
                MessageBase.Current.Info("请填写单据明细！");
                return false;
            }
            if (result == false)
            {
                MessageBase.Current.Info("请检查单据明细数据！");
                return false;
            }

            // Changes are made to a clone, so a failed save leaves fEditItem as it was. A null
            // fEditItem starts from a new Bill.
            Bill item = fEditItem == null ? new Bill() : fEditItem.DeepClone();

            item.BillDate = this.date_BillDate.DateTime;
            item.ReceiverBusinessPartnerID = lk_ReceiverBusinessPartner.EditValueToString();
            item.JournalAccountType = lk_JournalAccountType.EditValueToString();
            item.SettlementType = rg_SettlementType.EditValueToString();
            item.SettlementNum = txt_SettlementNum.EditValueToString();
            // An empty total is sent as 0.
            item.TotalAmount = txt_TotalAmount.EditValueToDecimal(0);
            item.Operator = lk_Operator.EditValueToString();
            item.Summary = cbe_Summary.EditValueToString();
            // A fresh list is used so the sent bill does not share its detail list with the grid.
            item.BillDetails = new List<BillDetails>();
            item.BillDetails.AddRange(fEditDetailsList);

            this.Run(new string[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                // A new bill is added with BillType.其他收款单 as its type. An opened bill is modified,
                // keeping the type it already has.
                if (!IsOpenMode)
                {
                    item.BillType = BillType.其他收款单.ToString();
                    item = AppService.Invoke(AppService.FinanceService, p => { return p.BillAdd(item); });
                }
                else
                {
                    item = AppService.Invoke(AppService.FinanceService, p => { return p.BillModify(item); });
                }
            }, "保存成功！", "保存失败！");
            // The returned bill replaces fEditItem. For a new bill its server-assigned BillNum is
            // shown in the caption and field and an insert is broadcast; otherwise an update is
            // broadcast.
            if (AppProgram.IsFinished)
            {
                fEditItem = item;
                if (!IsOpenMode)
                {
                    this.Text = BillType.OtherCollectionOrder.ToString() + "：" + fEditItem.BillNum;
                    txt_BillNum.EditValue = fEditItem.BillNum;
                    AppBroadcast.SendInsertBill(this, new BroadcastEventArgs(this.Code, fEditItem));
                }
                else
                {
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(this.Code, fEditItem));
                }
                SetBtnStatus(fEditItem);
                // Open mode is set only after the branch above, so the next save of this bill
                // calls BillModify.
                IsOpenMode = true;
                IsChanged = false;
            }
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Sets every toolbar button through SetButton, whose two flags are set per caption, and
        /// sets the status label and field read-only state from the bill and the employee's grade.
        /// </summary>
        private void SetBtnStatus(Bill bill)
        {
            string status = bill == null ? "" : bill.Status;

            // The editable branch is taken for a branch-grade employee on a bill with a BranchID,
            // for a company-grade employee on a bill without one, or for any unsaved form. For
            // example, a company-grade employee opening a bill that carries a BranchID gets the
            // view-only branch.
            if ((AppOnline.Current.OnlineEmployee.Value.Grade == "网点" && bill.BranchID != null) || (AppOnline.Current.OnlineEmployee.Value.Grade == "公司" && bill.BranchID == null) || IsOpenMode == false)
            {
                switch (status)
                {
                    // Empty status means a bill not yet saved: save uses Add permission, and both
                    // flags are false for new.
                    case "":
                        this.Buttons.SetButton("新增", false, false);
                        this.Buttons.SetButton("重置", true, true);
                        this.Buttons.SetButton("保存", true, true, FunctionPermission.Add);
                        this.Buttons.SetButton("收款", true, false);
                        this.Buttons.SetButton("作废", true, false);
                        this.Buttons.SetButton("反作废", false, false);
                        this.Buttons.SetButton("打印", true, false);
                        this.Buttons.SetButton("刷新", true, false);

                        this.es_Status.TextVisible = false;
                        this.ChangeReadOnlyProperty(false);
                        break;
                    // "Edit" is a saved draft. Save uses Edit permission, and collect, cancel,
                    // print and refresh get true for both flags.
                    case "Edit":
                        this.Buttons.SetButton("新增", true, true);
                        this.Buttons.SetButton("重置", false, false);
                        this.Buttons.SetButton("保存", true, true, FunctionPermission.Edit);
                        this.Buttons.SetButton("收款", true, true);
                        this.Buttons.SetButton("作废", true, true);
                        this.Buttons.SetButton("反作废", false, false);
                        this.Buttons.SetButton("打印", true, true);
                        this.Buttons.SetButton("刷新", true, true);

                        this.es_Status.TextVisible = false;
                        this.ChangeReadOnlyProperty(false);
                        break;
                    // "Audit" is a collected bill. The label shows "已收款" and the fields become
                    // read-only.
                    case "Audit":
                        this.Buttons.SetButton("新增", true, true);
                        this.Buttons.SetButton("重置", false, false);
                        this.Buttons.SetButton("保存", true, false, FunctionPermission.Edit);
                        this.Buttons.SetButton("收款", true, false);
                        this.Buttons.SetButton("作废", true, false);
                        this.Buttons.SetButton("反作废", false, false);
                        this.Buttons.SetButton("打印", true, true);
                        this.Buttons.SetButton("刷新", true, true);

                        this.es_Status.Text = "已收款";
                        this.es_Status.TextVisible = true;
                        this.ChangeReadOnlyProperty(true);
                        break;
                    // "Cancel" is a cancelled bill. Only un-cancel, new and refresh get true for
                    // both flags, and the fields are read-only.
                    case "Cancel":
                        this.Buttons.SetButton("新增", true, true);
                        this.Buttons.SetButton("重置", false, false);
                        this.Buttons.SetButton("保存", true, false, FunctionPermission.Edit);
                        this.Buttons.SetButton("收款", true, false);
                        this.Buttons.SetButton("作废", false, false);
                        this.Buttons.SetButton("反作废", true, true);
                        this.Buttons.SetButton("打印", true, false);
                        this.Buttons.SetButton("刷新", true, true);

                        this.es_Status.Text = "已作废";
                        this.es_Status.TextVisible = true;
                        this.ChangeReadOnlyProperty(true);
                        break;
                    // Any other status is handled like an unsaved bill.
                    default:
                        this.Buttons.SetButton("新增", false, false);
                        this.Buttons.SetButton("重置", true, true);
                        this.Buttons.SetButton("保存", true, true, FunctionPermission.Add);
                        this.Buttons.SetButton("收款", true, false);
                        this.Buttons.SetButton("作废", true, false);
                        this.Buttons.SetButton("反作废", false, false);
                        this.Buttons.SetButton("打印", true, false);
                        this.Buttons.SetButton("刷新", true, false);

                        this.es_Status.TextVisible = false;
                        this.ChangeReadOnlyProperty(false);
                        break;
                }
            }
            else
            {
                // View-only branch: only new, print and refresh get true for both flags, and the
                // fields are always read-only.
                this.Buttons.SetButton("新增", true, true);
                this.Buttons.SetButton("重置", false, false);
                this.Buttons.SetButton("保存", true, false);
                this.Buttons.SetButton("收款", true, false);
                this.Buttons.SetButton("作废", true, false);
                this.Buttons.SetButton("反作废", false, false);
                this.Buttons.SetButton("打印", true, true);
                this.Buttons.SetButton("刷新", true, true);

                // This label uses the BillStatus names converted to strings, while the editable
                // branch matches the literal status strings.
                if (bill.Status == BillStatus.Unaccepted.ToString())
                {
                    this.es_Status.Text = "新单据";
                    this.es_Status.TextVisible = true;
                }
                else if (bill.Status == BillStatus.Paymented.ToString())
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

                this.ChangeReadOnlyProperty(true);
            }
            // Authorization and enabled and visible states are refreshed after all flags are set.
            this.Buttons.UpdateAuthorization();
            this.RefreshButtonEnabled();
            this.RefreshButtonVisible();
        }

        public override void CloseDispose()
        {
            // Detaches the change tracking that ShownInitialize attached.
            RemoveChangedEvent();
        }

        /// <summary>
        /// Any user change disables collect, cancel and print until SetBtnStatus runs again after a
        /// save or status change. This keeps unsaved edits from being collected or printed.
        /// </summary>
        private void UCReceivableOrder_Changed(object sender, ChangedCancelEventArgs e)
        {
            this.Buttons.SetButtonEnabled("收款", false);
            this.Buttons.SetButtonEnabled("作废", false);
            this.Buttons.SetButtonEnabled("打印", false);
            this.RefreshButtonEnabled();
        }

        private void gv_Details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // The row is found by its data-source index, which still matches when the grid is
                // sorted.
                BillDetails item = fEditDetailsList[gv_Details.GetFocusedDataSourceRowIndex()];
                if (e.Column == col_Amount)
                {
                    if (e.Value != null)
                    {
                        // A positive amount recomputes the total. With several rows every amount
                        // is summed; for example, rows of 100 and 50.5 give 150.5. With one row
                        // the total is that row's amount. An amount of zero or less leaves the
                        // total unchanged.
                        if (item.Amount > 0)
                        {
                            decimal amount = 0;
                            if (this.fEditDetailsList.Count > 1)
                            {
                                for (int i = 0; i < this.fEditDetailsList.Count; i++)
                                {
                                    amount += this.fEditDetailsList[i].Amount;
                                }
                                txt_TotalAmount.EditValue = amount;
                            }
                            else
                            {
                                txt_TotalAmount.EditValue = item.Amount;
                            }
                        }

                    }
                    else
                    {
                        // A cleared amount sets the row to 0 and sets the total field to 0,
                        // whatever the other rows hold.
                        item.Amount = 0;
                        txt_TotalAmount.EditValue = 0;
                    }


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
                // Applies DevExpressValidator's Validate check to the subject column and its
                // ValidateForPositive check to the amount column when a row is committed.
                DevExpressValidator.Validate(gv_Details, e, col_Subject);
                DevExpressValidator.ValidateForPositive(gv_Details, e, col_Amount);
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
                // Runs the same two checks while a single cell editor is being validated.
                DevExpressValidator.Validate(gv_Details, e, col_Subject);
                DevExpressValidator.ValidateForPositive(gv_Details, e, col_Amount);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        private void gv_Details_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid from showing its own error dialog for a row that fails
            // validation.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void barbtn_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Only a real data row is deleted. The grid's new-item row at the bottom has a
                // negative handle and gets the selection prompt.
                if (gv_Details.FocusedRowHandle >= 0)
                {
                    BillDetails item = fEditDetailsList[gv_Details.GetFocusedDataSourceRowIndex()];

                    this.fEditDetailsList.Remove(item);
                    this.gc_Details.DataSource = this.fEditDetailsList;
                    this.gv_Details.RefreshData();
                    // The total is recomputed from every remaining row; for example, deleting the
                    // 50 row from 100 and 50 leaves 100, and deleting the last row leaves 0.
                    txt_TotalAmount.EditValue = fEditDetailsList.Sum(x => x.Amount);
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
            // On right-click the delete item is shown only for an unsaved bill or a status
            // containing "Edit". With no rows its visibility keeps its last setting, and the menu
            // opens either way.
            if (e.Button == MouseButtons.Right)
            {
                if (fEditDetailsList.Count > 0)
                {
                    if (String.IsNullOrEmpty(this.fEditItem.Status) || this.fEditItem.Status.Contains("Edit"))
                    {
                        this.barbtn_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    else
                    {
                        this.barbtn_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                }
                this.popupMenu1.ShowPopup(this.barManager1, Cursor.Position);

            }
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Paints row numbers into the 50-pixel indicator column.
            DevExpressUtility.AddRowNumber(e);
        }

        private void lk_JournalAccountType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty type only clears the subject choices, and existing rows keep their
                // subjects.
                if (!String.IsNullOrEmpty(lk_JournalAccountType.EditValueToString()))
                {
                    if (listLoadCollectionType != null)
                    {
                        // Subject choices are the loaded types whose GroupName equals the selected
                        // journal account type, kept in Code order.
                        listCollectionType = listLoadCollectionType.Where(x => x.GroupName == lk_JournalAccountType.EditValueToString()).ToList();
                    }
                    else
                    {
                        listCollectionType = null;
                    }
                    this.rcbe_CollectionType.Items.Clear();
                    foreach (var item in this.listCollectionType)
                    {
                        rcbe_CollectionType.Items.Add(item.Name);
                    }

                    // Changing the type clears every row's Subject, so each row has to be chosen
                    // again before it passes ValidateRow.
                    foreach (BillDetails item in this.fEditDetailsList)
                    {
                        item.Subject = null;
                    }
                    this.gc_Details.DataSource = this.fEditDetailsList;
                    this.gv_Details.RefreshData();
                }
                else
                {
                    this.rcbe_CollectionType.Items.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Adds a collection type through QuickAddBase and rebuilds the subject choices. Unlike the
        /// journal-type handler, it does not clear existing subjects. The new name shows only if
        /// its GroupName matches the selected type.
        /// </summary>
        private void QuickAdd()
        {
            // Branch-grade employees cannot quick-add. Quick add is also skipped when the control
            // is disabled, the subject editor is read-only, or no QuickAddBase exists.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                return;
            }
            if (!Enabled)
            {
                return;
            }
            if (rcbe_CollectionType.ReadOnly)
            {
                return;
            }
            if (QuickAddBase.Current == null)
            {
                return;
            }
            CollectionType item = QuickAddBase.Current.AddCollectionType();
            if (item == null)
            {
                return;
            }
            // Appended after the Code sort, so the new type appears last among the choices.
            this.listLoadCollectionType.Add(item);

            if (!String.IsNullOrEmpty(lk_JournalAccountType.EditValueToString()))
            {
                if (listLoadCollectionType != null)
                {
                    // This filter matches GroupName against the edit value, as the
                    // EditValueChanged handler does.
                    listCollectionType = listLoadCollectionType.Where(x => x.GroupName == lk_JournalAccountType.EditValueToString()).ToList();
                }
                else
                {
                    listCollectionType = null;
                }
                this.rcbe_CollectionType.Items.Clear();
                foreach (var type in this.listCollectionType)
                {
                    rcbe_CollectionType.Items.Add(type.Name);
                }
            }
            else
            {
                this.rcbe_CollectionType.Items.Clear();
            }
        }

        private void rcbe_CollectionType_DoubleClick(object sender, EventArgs e)
        {
            // Raises this control's own DoubleClick event before opening quick add.
            base.OnDoubleClick(e);
            QuickAdd();
        }

        private void rcbe_CollectionType_KeyUp(object sender, KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Quick add opens only on Ctrl+Enter, with neither Shift nor Alt held.
            if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.Enter)
            {
                QuickAdd();
            }
        }
    }
}
