/*
 * Edits one payable bill: header fields above a detail grid of subject, amount and remark rows,
 * plus toolbar actions that save, audit, unaudit, cancel, uncancel, print and refresh it through
 * the finance service. LoadInitialize prepares the lookups for the employee's grade.
 * ShownInitialize loads the collection types and then either fills from the bill passed to Open or
 * starts a blank bill. The current bill lives in fEditItem and its rows in fEditDetailsList, which
 * is bound to the grid. After any successful service call the returned bill replaces fEditItem,
 * SetBtnStatus re-derives the buttons and read-only state, and a broadcast announces the insert or
 * update.
 */
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 应付款单
    /// </summary>
    public partial class UCPayableOrder : UserControlBase
    {
        /// <summary>
        /// The bill on screen. It is replaced by the service's returned bill after every successful
        /// save or state change, and its Status and BranchID decide what SetBtnStatus allows.
        /// </summary>
        private Bill fEditItem = new Bill();
        /// <summary>
        /// Rows bound to gc_Details. Fill replaces this list with one wrapping the fetched details,
        /// Reset and the delete item change it in place, and Save copies its rows into the outgoing
        /// bill.
        /// </summary>
        private BindingList<BillDetails> fEditDetailsList = new BindingList<BillDetails>();
        /// <summary>
        /// All collection types loaded for the employee's grade, plus any added through QuickAdd.
        /// This is the unfiltered source for the subject drop-down.
        /// </summary>
        private List<CollectionType> listLoadCollectionType = new List<CollectionType>();
        /// <summary>
        /// The subset of listLoadCollectionType whose GroupName equals the chosen journal account
        /// type. Its Name values fill rcbe_CollectionType.
        /// </summary>
        private List<CollectionType> listCollectionType = new List<CollectionType>();

        #region 构造函数

        public UCPayableOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the read-only exemptions and the lookup data sources from the logged-in
        /// employee, then initializes the three lookups. Any exception is shown through MessageBase
        /// rather than thrown.
        /// </summary>
        public override void LoadInitialize()
        {
            try
            {
                // These six fields show computed or service-supplied values and are read-only in
                // the designer. They are registered before SetBtnStatus runs, because SetBtnStatus
                // calls ChangeReadOnlyProperty.
                this.WithoutChangeReadOnlyProperty.Add(this.txt_TotalAmount);
                this.WithoutChangeReadOnlyProperty.Add(this.txt_BillNum);
                this.WithoutChangeReadOnlyProperty.Add(this.txt_InputOperator);
                this.WithoutChangeReadOnlyProperty.Add(this.txt_InputTime);
                this.WithoutChangeReadOnlyProperty.Add(this.txt_Auditor);
                this.WithoutChangeReadOnlyProperty.Add(this.txt_AuditTime);
                // At this point fEditItem is either the bill given to Open or the field's fresh
                // Bill, so the initial button set matches whichever was supplied.
                this.SetBtnStatus(this.fEditItem);
                // Grade "网点" limits the operator lookup to the branch; every other grade sees all
                // employees. An opened bill whose receiver is the online company's own business
                // partner also turns on IsContainsSelf, so the partner lookup can list the company
                // itself.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    this.lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Branch;
                }
                else
                {
                    this.lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.All;
                    if ((this.IsOpenMode == true) && (AppOnline.Current.OnlineCompany.Value.BusinessPartnerID == this.fEditItem.ReceiverBusinessPartnerID))
                    {
                        this.lk_ReceiverBusinessPartner.IsContainsSelf = true;
                    }
                }
                // The lookups are initialized only after their DataSourceCategory and
                // IsContainsSelf settings above are in place.
                this.lk_ReceiverBusinessPartner.LoadInitialize();
                lk_JournalAccountType.LoadInitialize();
                this.lk_Operator.LoadInitialize();
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        public override void ShownInitialize()
        {
            try
            {
                // The filter depends on grade. "网点" sees the "平台" rows plus its own company's and
                // its own branch's rows. "公司" sees the "平台" rows plus its company's rows. Any
                // other grade sees only Category "平台". Each part is wrapped in CreateOr, so the
                // categories are alternatives.
                WhereBuilder wb = new WhereBuilder();
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {

                    DBWhereGroup dwg = DBWhereGroup.Create();
                    //平台数据
                    dwg.Append(DBWhereGroup.CreateOr(
                        DBWhereGroup.Create(DFCollectionType.Category.Append(1).And_Single("平台"))));
                    //系统公司数据
                    dwg.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(
                        DFCollectionType.Category.Append(2).And_Single("公司")
                        .Link(DFCollectionType.CompanyID.And_Single(AppOnline.Current.OnlineEmployee.Value.CompanyID)))));
                    //系统网点数据
                    dwg.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(
                        DFCollectionType.Category.Append(3).And_Single("网点")
                        .Link(DFCollectionType.BranchID.And_Single(AppOnline.Current.OnlineEmployee.Value.BranchID)))));

                    wb.Append(dwg);
                }
                else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
                {

                    DBWhereGroup dwg = DBWhereGroup.Create();
                    //平台数据
                    dwg.Append(DBWhereGroup.CreateOr(
                        DBWhereGroup.Create(DFCollectionType.Category.Append(1).And_Single("平台"))));
                    //系统公司数据
                    dwg.Append(DBWhereGroup.CreateOr(DBWhereGroup.Create(
                        DFCollectionType.Category.Append(2).And_Single("公司")
                        .Link(DFCollectionType.CompanyID.And_Single(AppOnline.Current.OnlineEmployee.Value.CompanyID)))));

                    wb.Append(dwg);
                }
                else
                {
                    wb.Append(DBWhereSingle.Create(DFCollectionType.Category, "平台"));
                }
                // The service call runs inside Run with a progress caption, and the results are
                // ordered by Code. After each Run, this file reads AppProgram.IsFinished to decide
                // whether the work completed.
                base.Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
                {
                    this.listLoadCollectionType =
                        AppService.Invoke(AppService.BaseService, p => p.CollectionTypeFindBy(wb.Value))
                        .OrderBy(x => x.Code).ToList();
                });
                // A failed load shows an error but does not stop initialization.
                // listLoadCollectionType then still holds its previous value, which is the empty
                // list from the field initializer on first show.
                if (!AppProgram.IsFinished) AppMessage.Error("加载失败！");
                this.lk_ReceiverBusinessPartner.ShownInitialize();
                lk_JournalAccountType.ShownInitialize();
                this.lk_Operator.ShownInitialize();

                // The default date and operator are set first. In open mode, Fill overwrites both
                // with the bill's stored values.
                this.date_BillDate.EditValue = DateTime.Now.Date;
                this.lk_Operator.EditValue = AppOnline.Current.OnlineEmployee.Value.ID;
                if (this.IsOpenMode) Fill();
                else
                {
                    this.txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
                    this.txt_InputTime.EditValue = DateTime.Now;
                    this.fEditItem = new Bill();
                    this.gc_Details.DataSource = this.fEditDetailsList;
                }
                // Change tracking is hooked only after every field holds its initial value. The
                // Changed handler then disables 审核, 作废 and 打印 until a save or state change reruns
                // SetBtnStatus.
                this.AddChangedEvent();
                this.Changed += new ChangedCancelEventHandler(UCReceivableOrder_Changed);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Must be called before the control is initialized. It only stores the bill and sets open
        /// mode. LoadInitialize then reads the bill's receiver, and ShownInitialize calls Fill,
        /// which fetches the details from the server.
        /// </summary>
        public void Open(Bill item)
        {
            fEditItem = item;
            IsOpenMode = true;
        }


        #endregion
        #region 按钮事件

        /// <summary>
        /// Dispatches a toolbar caption. 审核, 反审核, 作废 and 反作废 share one pattern: confirm, send a
        /// deep clone to the service, and on success adopt the returned bill, redo the buttons,
        /// clear IsChanged and broadcast an update. A failed call leaves fEditItem as it was.
        /// </summary>
        protected override void Call(string caption)
        {
            // 新增 and 重置 both return the control to a blank new bill.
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
                // Save reports its own success or failure, so its result is not used here.
                if (Save()) { }
            }
            else if (CaseWhen(caption, "审核"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要审核？")) { return; }
                Bill item = this.fEditItem.DeepClone();
                Run(new string[] { "审核中.", "审核中..", "审核中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(item));
                }, "审核成功！", "审核失败！");
                if (AppProgram.IsFinished)
                {
                    // The footer's auditor name and time come from the bill the service returned,
                    // not from local values.
                    this.txt_Auditor.EditValue = item.AuditorName;
                    this.txt_AuditTime.EditValue = item.AuditTime;
                    this.fEditItem = item;
                    this.SetBtnStatus(this.fEditItem);
                    IsChanged = false;
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, this.fEditItem));
                }
            }
            else if (CaseWhen(caption, "反审核"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要反审核？")) { return; }
                Bill item = this.fEditItem.DeepClone();
                Run(new string[] { "反审核中.", "反审核中..", "反审核中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillUnAudit(item));
                }, "反审核成功！", "反审核失败！");
                if (AppProgram.IsFinished)
                {
                    // Shows whatever AuditorName and AuditTime the returned bill carries,
                    // including empty values.
                    this.txt_Auditor.EditValue = item.AuditorName;
                    this.txt_AuditTime.EditValue = item.AuditTime;
                    this.fEditItem = item;
                    this.SetBtnStatus(this.fEditItem);
                    IsChanged = false;
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, this.fEditItem));
                }
            }
            else if (CaseWhen(caption, "作废"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要作废？")) { return; }
                Bill item = this.fEditItem.DeepClone();
                Run(new string[] { "作废中.", "作废中..", "作废中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillCancel(item));
                }, "作废成功！", "作废失败！");
                if (AppProgram.IsFinished)
                {
                    // Cancelling updates only the bill and the buttons; the auditor fields keep
                    // their current text.
                    this.fEditItem = item;
                    this.SetBtnStatus(this.fEditItem);
                    IsChanged = false;
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, this.fEditItem));
                }
            }
            else if (CaseWhen(caption, "反作废"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要反作废？")) { return; }
                Bill item = this.fEditItem.DeepClone();
                Run(new string[] { "反作废中.", "反作废中..", "反作废中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillUnCancel(item));
                }, "反作废成功！", "反作废失败！");
                if (AppProgram.IsFinished)
                {
                    // Same handling as 作废: only fEditItem, the buttons and the change flag are
                    // updated, then an update is broadcast.
                    this.fEditItem = item;
                    this.SetBtnStatus(this.fEditItem);
                    IsChanged = false;
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, this.fEditItem));
                }
            }
            else if (CaseWhen(caption, "打印"))
            {
                try
                {
                    // Printing works on a deep clone, so changes made to it on the print path do
                    // not reach fEditItem. Errors are shown rather than thrown.
                    Bill bill = this.fEditItem.DeepClone();
                    PrintManager.PrintPayableOrder(bill);
                }
                catch (Exception ex)
                {
                    MessageBase.Current.Error(ex);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // ReloadBill replaces fEditItem by ID inside Run. Fill, which calls the service
                // again for the details, runs only after that succeeds.
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () => { ReloadBill(); }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    Fill();
                    this.SetBtnStatus(this.fEditItem);
                    IsChanged = false;
                }
            }
            else
            {
                // Any caption not handled above is reported as an unknown operation.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Copies fEditItem into the header controls, then fetches the details by bill ID and
        /// rebinds the grid. DisabledChanged is raised during these programmatic assignments and
        /// lowered at the end.
        /// </summary>
        private void Fill()
        {
            this.DisabledChanged = true;
            this.txt_BillNum.EditValue = fEditItem.BillNum;
            this.date_BillDate.DateTime = fEditItem.BillDate;
            this.lk_ReceiverBusinessPartner.EditValue = fEditItem.ReceiverBusinessPartnerID;
            // EditValueChanged also fires on this programmatic assignment. The handler clears
            // Subject on the rows of the current fEditDetailsList, which at this point is still
            // the previous list, not the details fetched below.
            this.lk_JournalAccountType.EditValue = fEditItem.JournalAccountType;
            this.txt_TotalAmount.EditValue = fEditItem.TotalAmount;
            this.lk_Operator.EditValue = fEditItem.Operator;
            this.cbe_Summary.EditValue = fEditItem.Summary;
            this.txt_InputOperator.EditValue = fEditItem.InputOperatorName;
            this.txt_InputTime.EditValue = fEditItem.InputTime;
            this.txt_Auditor.EditValue = fEditItem.AuditorName;
            this.txt_AuditTime.EditValue = fEditItem.AuditTime;
            // Detail rows always come from the service by fEditItem.ID, replacing any BillDetails
            // the bill already carried.
            fEditItem.BillDetails = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(fEditItem.ID));
            // BindingList wraps the fetched list rather than copying it. Adding or deleting grid
            // rows therefore also changes fEditItem.BillDetails.
            this.fEditDetailsList = new BindingList<BillDetails>(fEditItem.BillDetails);
            this.gc_Details.DataSource = this.fEditDetailsList;
            this.gv_Details.RefreshData();
            this.DisabledChanged = false;
        }
        /// <summary>
        /// Returns to a blank new bill. Header fields are cleared and the input operator and time
        /// are stamped with the current employee and time. lk_Operator keeps its value. An empty
        /// Status with IsOpenMode false gives the new-document buttons.
        /// </summary>
        private void Reset()
        {
            this.DisabledChanged = true;
            this.IsOpenMode = false;
            // The title becomes the bill type followed by "：新单". A successful first save replaces
            // the suffix with the bill number.
            this.Text = BillType.PayableOrder + "：新单";
            this.txt_BillNum.EditValue = "保存后显示";
            this.date_BillDate.EditValue = DateTime.Now.Date;
            this.lk_ReceiverBusinessPartner.EditValue = null;
            this.lk_JournalAccountType.EditValue = null;
            this.txt_TotalAmount.EditValue = null;
            this.cbe_Summary.EditValue = null;
            this.txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
            this.txt_InputTime.EditValue = DateTime.Now;
            this.txt_Auditor.EditValue = null;
            this.txt_AuditTime.EditValue = null;
            this.fEditItem = new Bill();
            // The list is cleared in place, so the grid stays bound to the same list object
            // without rebinding.
            this.fEditDetailsList.Clear();
            this.SetBtnStatus(this.fEditItem);
            IsChanged = false;
            this.DisabledChanged = false;
        }
        /// <summary>
        /// Commits the editor, checks the required header items, and requires at least one detail
        /// row and a valid current row. It then builds the bill from a clone and calls BillAdd or
        /// BillModify. Returns true only when the service call completed.
        /// </summary>
        private bool Save()
        {
            // CloseEditor pushes any in-cell edit into its row, so the row count, validation and
            // copied details include it.
            this.gv_Details.CloseEditor();
            this.gv_Details.InvalidateRows();
            ValidationBuilder validation = new ValidationBuilder();
            validation.Validate(lci_date_BillDate);
            validation.Validate(lci_lk_ReceiverBusinessPartner);
            validation.Validate(lci_lk_JournalAccountType);
            validation.Validate(lci_txt_TotalAmount);
            validation.Validate(lci_lk_Operator);
            // When TryShow returns true, the required-field problems have been shown and nothing
            // is sent.
            if (validation.TryShow()) { return false; }
            // UpdateCurrentRow raises ValidateRow for the focused row and returns false when its
            // subject is missing or its amount is not positive.
            bool retValue = gv_Details.UpdateCurrentRow();
            // The row count is checked before the validation result, so an empty grid gets the
            // fill-in-details message rather than the check-details one.
            if (this.gv_Details.DataRowCount <= 0) { MessageBase.Current.Info("请填写单据明细！"); return false; }
            if (!retValue) { MessageBase.Current.Info("请检查单据明细数据！"); return false; }

            // The changes go onto a clone, so fEditItem stays unchanged if the service call fails.
            // A null fEditItem falls back to a new Bill.
            Bill item = this.fEditItem == null ? new Bill() : this.fEditItem.DeepClone();
            item.BillDate = this.date_BillDate.DateTime;
            item.ReceiverBusinessPartnerID = this.lk_ReceiverBusinessPartner.EditValueToString();
            item.JournalAccountType = this.lk_JournalAccountType.EditValueToString();
            // The total is read from the read-only total field, defaulting to 0, which the
            // cell-change and delete handlers maintain. It is not recomputed from the rows here.
            item.TotalAmount = this.txt_TotalAmount.EditValueToDecimal(0);
            item.Operator = this.lk_Operator.EditValueToString();
            item.Summary = this.cbe_Summary.EditValueToString();
            // A new list is filled from the bound rows, so the outgoing bill's detail list is a
            // separate list object from the grid's BindingList.
            item.BillDetails = new List<BillDetails>();
            item.BillDetails.AddRange(this.fEditDetailsList);

            Run(new string[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                // IsOpenMode chooses the call. A new bill is stamped with BillType.PayableOrder
                // and added; an opened bill is modified.
                if (!IsOpenMode)
                {
                    item.BillType = BillType.PayableOrder.ToString();
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillAdd(item));
                }
                else { item = AppService.Invoke(AppService.FinanceService, p => p.BillModify(item)); }
            }, "保存成功！", "保存失败！");
            if (AppProgram.IsFinished)
            {
                this.fEditItem = item;
                // On a first save, the title and number field take the number on the returned bill
                // and an insert is broadcast; otherwise an update is broadcast. IsOpenMode then
                // becomes true, so the next save modifies.
                if (!IsOpenMode)
                {
                    this.Text = BillType.PayableOrder + "：" + fEditItem.BillNum;
                    this.txt_BillNum.EditValue = fEditItem.BillNum;
                    AppBroadcast.SendInsertBill(this, new BroadcastEventArgs(Code, this.fEditItem));
                }
                else
                {
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, this.fEditItem));
                }
                this.SetBtnStatus(this.fEditItem);
                this.IsOpenMode = true;
                IsChanged = false;
            }
            return AppProgram.IsFinished;
        }
        /// <summary>
        /// The full-button branch runs when a "网点" employee has a bill with a BranchID, a "公司"
        /// employee has one without, or the bill is not in open mode. That branch picks flags by
        /// Status. Any other opened bill gets a fixed read-only set whatever its status.
        /// </summary>
        private void SetBtnStatus(Bill bill)
        {
            string status = bill == null ? "" : bill.Status;
            if ((AppOnline.Current.OnlineEmployee.Value.Grade == "网点" && bill.BranchID != null)
               || (AppOnline.Current.OnlineEmployee.Value.Grade == "公司" && bill.BranchID == null)
              || this.IsOpenMode == false)
            {
                switch (status)
                {
                    // New document: only 重置 and 保存 get both flags true, and 保存 carries
                    // FunctionPermission.New. The status caption is hidden and the fields are
                    // editable.
                    case ""://新单据
                        this.Buttons.SetButton("新增", false, false);
                        this.Buttons.SetButton("重置", true, true);
                        this.Buttons.SetButton("保存", true, true, FunctionPermission.New);
                        this.Buttons.SetButton("审核", true, false);
                        this.Buttons.SetButton("反审核", false, false);
                        this.Buttons.SetButton("作废", true, false);
                        this.Buttons.SetButton("反作废", false, false);
                        this.Buttons.SetButton("打印", true, false);
                        this.Buttons.SetButton("刷新", true, false);
                        this.es_Status.TextVisible = false;
                        this.ChangeReadOnlyProperty(false);
                        break;
                    // "Edit": every button except 重置, 反审核 and 反作废 gets both flags true. 保存 carries
                    // FunctionPermission.Edit and the fields stay editable.
                    case "Edit"://修改
                        this.Buttons.SetButton("新增", true, true);
                        this.Buttons.SetButton("重置", false, false);
                        this.Buttons.SetButton("保存", true, true, FunctionPermission.Edit);
                        this.Buttons.SetButton("审核", true, true);
                        this.Buttons.SetButton("反审核", false, false);
                        this.Buttons.SetButton("作废", true, true);
                        this.Buttons.SetButton("反作废", false, false);
                        this.Buttons.SetButton("打印", true, true);
                        this.Buttons.SetButton("刷新", true, true);
                        this.es_Status.TextVisible = false;
                        this.ChangeReadOnlyProperty(false);
                        break;

                    // "Audit": only 新增, 打印 and 刷新 get both flags true. The caption shows 已审核 and
                    // the fields become read-only. 反审核 receives false, false in every case of this
                    // method.
                    case "Audit"://已审核
                        this.Buttons.SetButton("新增", true, true);
                        this.Buttons.SetButton("重置", false, false);
                        this.Buttons.SetButton("保存", true, false, FunctionPermission.Edit);
                        this.Buttons.SetButton("审核", true, false);
                        this.Buttons.SetButton("反审核", false, false);
                        this.Buttons.SetButton("作废", true, false);
                        this.Buttons.SetButton("反作废", false, false);
                        this.Buttons.SetButton("打印", true, true);
                        this.Buttons.SetButton("刷新", true, true);
                        this.es_Status.Text = "已审核";
                        this.es_Status.TextVisible = true;
                        this.ChangeReadOnlyProperty(true);
                        break;
                    // "Cancel": 反作废 joins 新增 and 刷新 with both flags true, while 打印's second flag
                    // is false. The caption shows 已作废 and the fields are read-only.
                    case "Cancel"://作废
                        this.Buttons.SetButton("新增", true, true);
                        this.Buttons.SetButton("重置", false, false);
                        this.Buttons.SetButton("保存", true, false, FunctionPermission.Edit);
                        this.Buttons.SetButton("审核", true, false);
                        this.Buttons.SetButton("反审核", false, false);
                        this.Buttons.SetButton("作废", false, false);
                        this.Buttons.SetButton("反作废", true, true);
                        this.Buttons.SetButton("打印", true, false);
                        this.Buttons.SetButton("刷新", true, true);
                        this.es_Status.Text = "已作废";
                        this.es_Status.TextVisible = true;
                        this.ChangeReadOnlyProperty(true);
                        break;

                    // Any other status is treated exactly like a new document.
                    default:
                        this.Buttons.SetButton("新增", false, false);
                        this.Buttons.SetButton("重置", true, true);
                        this.Buttons.SetButton("保存", true, true, FunctionPermission.New);
                        this.Buttons.SetButton("审核", true, false);
                        this.Buttons.SetButton("反审核", false, false);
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
                // A bill from the other level: only 新增, 打印 and 刷新 get both flags true. The caption
                // is chosen by comparing Status with the BillStatus names New, Audit and Cancel.
                // The fields are always read-only.
                this.Buttons.SetButton("新增", true, true);
                this.Buttons.SetButton("重置", false, false);
                this.Buttons.SetButton("保存", true, false);
                this.Buttons.SetButton("审核", true, false);
                this.Buttons.SetButton("作废", true, false);
                this.Buttons.SetButton("反作废", false, false);
                this.Buttons.SetButton("打印", true, true);
                this.Buttons.SetButton("刷新", true, true);
                if (bill.Status == BillStatus.New.ToString())
                {
                    this.es_Status.Text = "新单据";
                    this.es_Status.TextVisible = true;
                }
                else if (bill.Status == BillStatus.Audit.ToString())
                {
                    this.es_Status.Text = "已审核";
                    this.es_Status.TextVisible = true;
                }
                else
                    if (bill.Status == BillStatus.Cancel.ToString())
                    {
                        this.es_Status.Text = "已作废";
                        this.es_Status.TextVisible = true;
                    }
                    else
                        this.es_Status.TextVisible = false;
                this.ChangeReadOnlyProperty(true);
            }

            // Authorization and the enabled and visible refreshes run after all SetButton calls,
            // so they act on the flags just set.
            this.Buttons.UpdateAuthorization();
            this.RefreshButtonEnabled();
            this.RefreshButtonVisible();
        }
        #endregion
        public override void CloseDispose()
        {
            // Detaches the change tracking that ShownInitialize attached.
            this.RemoveChangedEvent();
        }

        #region 界面事件
        private void UCReceivableOrder_Changed(object sender, ChangedCancelEventArgs e)
        {
            // Any tracked edit disables 审核, 作废 and 打印, so these act only on a saved state, until
            // SetBtnStatus sets the buttons again.
            this.Buttons.SetButtonEnabled("审核", false);
            this.Buttons.SetButtonEnabled("作废", false);
            this.Buttons.SetButtonEnabled("打印", false);
            this.RefreshButtonEnabled();
        }
        private void gv_Details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // The row is found by the focused data-source index, which assumes the changed
                // cell belongs to the focused row.
                BillDetails item = fEditDetailsList[gv_Details.GetFocusedDataSourceRowIndex()];
                if (e.Column == this.col_Amount)
                {
                    if (e.Value != null)
                    {
                        // The total is recomputed only for a positive new amount. With several
                        // rows it is the sum of all amounts, for example 100.00 + 50.50 + 20 =
                        // 170.50 after entering 20. With a single row it is that row's amount. A
                        // zero or negative amount leaves the total unchanged.
                        if (item.Amount > 0)
                        {
                            decimal totalAmount = 0;
                            if (fEditDetailsList.Count > 1)
                            {
                                for (int i = 0; i < this.fEditDetailsList.Count; i++)
                                {
                                    totalAmount += fEditDetailsList[i].Amount;
                                }
                                this.txt_TotalAmount.EditValue = totalAmount;
                            }
                            else
                            {
                                this.txt_TotalAmount.EditValue = item.Amount;
                            }
                        }
                    }//应为空的时候被重置为0，就是当删除他的时候，
                    else
                    { item.Amount = 0; this.txt_TotalAmount.EditValue = 0; }
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }
        /// <summary>
        /// Subject is required and Amount must be positive. The same checks run per editor in
        /// ValidatingEditor and per row here, so bad values are caught both on leaving a cell and
        /// on committing the row.
        /// </summary>
        private void gv_Details_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DevExpressValidator.Validate(this.gv_Details, e, this.col_Subject);
                DevExpressValidator.ValidateForPositive(this.gv_Details, e, this.col_Amount);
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
                DevExpressValidator.Validate(this.gv_Details, e, this.col_Subject);
                DevExpressValidator.ValidateForPositive(this.gv_Details, e, this.col_Amount);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        private void gv_Details_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid from showing its own error dialog. The row stays invalid,
            // and Save's UpdateCurrentRow then returns false.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction; //忽略错误
        }

        private void barbtn_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, as with the new-item row at the
                // bottom, so nothing is deleted.
                if (gv_Details.FocusedRowHandle >= 0)
                {
                    BillDetails item = fEditDetailsList[gv_Details.GetFocusedDataSourceRowIndex()];
                    this.fEditDetailsList.Remove(item);
                    this.gc_Details.DataSource = fEditDetailsList;
                    this.gv_Details.RefreshData();
                    // After removal the total is re-summed over every remaining row. For example,
                    // deleting 50.50 from rows of 100.00 and 50.50 leaves 100.00.
                    this.txt_TotalAmount.EditValue = fEditDetailsList.Sum(x => x.Amount);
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

        private void gv_Details_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (fEditDetailsList.Count > 0)
                {
                    // Delete is offered only while the bill is new (empty Status) or being edited.
                    // With no rows, its visibility keeps whatever the last right-click set.
                    if (string.IsNullOrEmpty(fEditItem.Status)
                        || fEditItem.Status.Contains("Edit"))
                        barbtn_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    else
                        barbtn_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                popupMenu1.ShowPopup(this.barManager1, System.Windows.Forms.Cursor.Position);
            }
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpressUtility.AddRowNumber(e);
        }
        #endregion

        /// <summary>
        /// Adds a collection type through QuickAddBase, unless the employee grade is "网点", the
        /// control is disabled, the subject editor is read-only, or no QuickAddBase is registered.
        /// The new type joins the full list, but it appears in the drop-down only if its GroupName
        /// matches the chosen journal account type.
        /// </summary>
        private void QuickAdd()
        {
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                return;
            }
            if (this.Enabled == false) return;
            if (this.rcbe_CollectionType.ReadOnly) return;
            if (QuickAddBase.Current == null) return;
            CollectionType collectionType = QuickAddBase.Current.AddCollectionType();

            if (collectionType != null)
            {
                listLoadCollectionType.Add(collectionType);

                if (!string.IsNullOrEmpty(lk_JournalAccountType.EditValueToString()))
                {                  
                    this.listCollectionType = listLoadCollectionType == null ? null : listLoadCollectionType.Where(x => x.GroupName == this.lk_JournalAccountType.EditValueToString()).ToList();
                    this.rcbe_CollectionType.Items.Clear();
                    foreach (CollectionType type in this.listCollectionType)
                    {
                        this.rcbe_CollectionType.Items.Add(type.Name);
                    }

                }
                else
                {                  
                    // With no journal account type chosen the drop-down is left empty, even after
                    // a type is added.
                    this.rcbe_CollectionType.Items.Clear();                        
                }
            }
        }

        private void rcbe_CollectionType_DoubleClick(object sender, EventArgs e)
        {
            // Double-click and Ctrl+Enter without Shift or Alt both open the quick-add path.
            base.OnDoubleClick(e);
            QuickAdd();
        }

        private void rcbe_CollectionType_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if ((e.Control == true) && (e.Shift == false) && (e.Alt == false) && (e.KeyCode == System.Windows.Forms.Keys.Enter))
            {
                QuickAdd();
            }
        }

        /// <summary>
        /// Rebuilds the subject choices for the chosen journal account type and clears Subject on
        /// every existing row, so the rows must be re-chosen from the new group. Clearing the type
        /// empties the choices but leaves the rows' subjects as they are.
        /// </summary>
        private void lk_JournalAccountType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(lk_JournalAccountType.EditValueToString()))
                {                  
                     this.listCollectionType = listLoadCollectionType == null ? null : listLoadCollectionType.Where(x => x.GroupName == this.lk_JournalAccountType.EditValueToString()).ToList();
                    this.rcbe_CollectionType.Items.Clear();
                    foreach (CollectionType type in this.listCollectionType)
                    {
                        this.rcbe_CollectionType.Items.Add(type.Name);
                    }
                    foreach (BillDetails billDetails in fEditDetailsList)
                    {
                        billDetails.Subject = null;
                    }
                    // Rebinding and RefreshData make the grid show the cleared subjects, because
                    // BillDetails changes alone may not reach the view.
                    this.gc_Details.DataSource = fEditDetailsList;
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
        /// Replaces fEditItem with the server's copy, looked up by its ID. It runs inside Run for
        /// 刷新, and Fill afterwards reloads the details and controls.
        /// </summary>
        private void ReloadBill()
        {
            DBWhereBase w = DBWhereSingle.Create(DFBill.ID, fEditItem.ID);
            this.fEditItem = AppService.Invoke(AppService.FinanceService, p => p.BillGetBy(w));
        }

    }
}
