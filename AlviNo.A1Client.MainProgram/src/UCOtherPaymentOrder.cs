/*
 * A screen for entering and processing other-payment bills: a header of payee, payment type,
 * settlement, operator and summary, plus a grid of detail rows whose amounts add up to the
 * read-only total. fEditItem holds the bill on screen and fEditDetailsList holds the rows bound to
 * the grid. Save and the status actions each send a deep clone through Run and adopt the returned
 * bill only when AppProgram.IsFinished is true. LoadInitialize sets up the lookups by the user's
 * grade, and ShownInitialize loads the collection types and then either fills an opened bill or
 * starts a new one. After every state change, SetBtnStatus works out the toolbar and the read-only
 * state from the bill's Status and BranchID, the user's grade and IsOpenMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.ServiceModel;
using Newtonsoft.Json;

namespace AlviNo.A1Client.MainProgram
{
    public class UCOtherPaymentOrder : UserControlBase
    {
        /// <summary>
        /// The bill on screen. Open, Reset, Refresh and each successful server action replace the
        /// whole object rather than editing it. SetBtnStatus reads its Status, BranchID and
        /// ReceiverCategory.
        /// </summary>
        private Bill fEditItem = new Bill();

        /// <summary>
        /// Rows bound to gc_Details. Reset clears this list in place, so the grid binding survives.
        /// Fill swaps in a new BindingList built from the server's rows.
        /// </summary>
        private BindingList<BillDetails> fEditDetailsList = new BindingList<BillDetails>();

        /// <summary>
        /// Every collection type the role filter in ShownInitialize allowed, sorted by Code.
        /// QuickAdd appends to it, and the subject choices are always cut from this list.
        /// </summary>
        private List<CollectionType> listLoadCollectionType = new List<CollectionType>();

        /// <summary>
        /// The subset of types whose GroupName equals the selected payment type. Only their Name
        /// strings go into rcbe_CollectionType, so a row's Subject holds a type name.
        /// </summary>
        private List<CollectionType> listCollectionType = new List<CollectionType>();

        private TextEdit txt_TotalAmount;
        private TextEdit txt_BillNum;
        private TextEdit txt_Auditor;
        private TextEdit txt_InputOperator;
        private TextEdit txt_InputTime;
        private TextEdit txt_AuditTime;
        private DateEdit date_BillDate;

        public UCOtherPaymentOrder()
        {
            // Builds the controls and registers the nine toolbar buttons. No data is loaded until
            // the initialization overrides run.
            InitializeComponent();
        }

        /// <summary>
        /// Configures the three lookups before they load. It reads
        /// fEditItem.ReceiverBusinessPartnerID, so for an opened bill Open must already have
        /// supplied it. Any exception is shown through MessageBase and not rethrown.
        /// </summary>
        public override void LoadInitialize()
        {
            try
            {
                // These fields are left out of ChangeReadOnlyProperty toggling, so they stay
                // read-only in every status.
                base.WithoutChangeReadOnlyProperty.Add(txt_TotalAmount);
                base.WithoutChangeReadOnlyProperty.Add(txt_BillNum);
                base.WithoutChangeReadOnlyProperty.Add(txt_InputOperator);
                base.WithoutChangeReadOnlyProperty.Add(txt_InputTime);
                base.WithoutChangeReadOnlyProperty.Add(txt_Auditor);
                base.WithoutChangeReadOnlyProperty.Add(txt_AuditTime);
                // Gives the toolbar a first layout from the bill set so far, either the one passed
                // to Open or the empty default whose status leads to the new-bill layout.
                SetBtnStatus(fEditItem);

                // Branch-grade users can pick handlers only from their own branch.
                if (AppOnline.Current.OnlineEmployee.Value.Grade=="网点")
                {
                    lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Branch;
                }
                else
                {
                    lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Company;
                    if (IsOpenMode)
                    {
                        // The own company is added to the payee list only when an opened bill's
                        // receiver is that company. Without it the lookup could not show the
                        // stored receiver.
                        if (AppOnline.Current.OnlineCompany.Value.BusinessPartnerID == fEditItem.ReceiverBusinessPartnerID)
                        {
                            lk_ReceiverBusinessPartner.IsContainsSelf = true;
                        }
                    }
                }
                // DataSourceCategory and IsContainsSelf are assigned above, before these
                // initialization calls.
                lk_ReceiverBusinessPartner.LoadInitialize();
                lk_JournalAccountType.LoadInitialize();
                lk_Operator.LoadInitialize();
                
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Loads the collection types with a role filter, initializes the lookups, then either
        /// fills the opened bill or prepares a new one. Change tracking is hooked up last.
        /// </summary>
        public override void ShownInitialize()
        {
            try
            {
                // Collection types are filtered by role. Branch users see platform, own-company
                // and own-branch types. Company users see platform and own-company types. Everyone
                // else sees platform types only.
                var wb = new WhereBuilder();
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    // The company and branch subgroups also tie each type to the signed-in
                    // employee's CompanyID or BranchID.
                    var group1 = DBWhereGroup.Create();
                    
                    group1.Append(
                        DBWhereGroup.CreateOr(
                            DBWhereGroup.Create(
                                DFCollectionType.Category.Append(1)
                                    .And_Single("平台")
                                 )
                            )
                           );
                    group1.Append(
                        DBWhereGroup.CreateOr(
                            DBWhereGroup.Create(DFCollectionType.Category.Append(2)
                                    .And_Single("公司")
                                .Link(
                                    DFCollectionType.CompanyID.And_Single(
                                        AppOnline.Current.OnlineEmployee.Value.CompanyID)))
                            )
                        );
                    group1.Append(
                        DBWhereGroup.CreateOr(
                            DBWhereGroup.Create(DFCollectionType.Category.Append(3)
                                .And_Single("网点")
                                .Link(
                                    DFCollectionType.BranchID.And_Single(
                                        AppOnline.Current.OnlineEmployee.Value.BranchID)))
                            )
                        );
                    wb.Append(group1);
                }
                else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
                {
                    var group2 = DBWhereGroup.Create();

                    group2.Append(
                        DBWhereGroup.CreateOr(
                            DBWhereGroup.Create(
                                DFCollectionType.Category.Append(1)
                                    .And_Single("平台")
                                 )
                            )
                           );
                    group2.Append(
                        DBWhereGroup.CreateOr(
                            DBWhereGroup.Create(DFCollectionType.Category.Append(2)
                                    .And_Single("公司")
                                .Link(
                                    DFCollectionType.CompanyID.And_Single(
                                        AppOnline.Current.OnlineEmployee.Value.CompanyID)))
                            )
                        );
                    wb.Append(group2);
                }
                else
                {
                    // Users of any other grade get one condition, with no company or branch
                    // restriction.
                    wb.Append(
                        DBWhereSingle.Create(DFCollectionType.Category, "平台")
                    );

                }

                Run(new[] { "加载中.", "加载中..", "加载中..." }, () =>
                {
                    // If the service call throws, this assignment never runs, and the list keeps
                    // its earlier contents.
                    listLoadCollectionType =
                            AppService.Invoke(AppService.BaseService, p => p.CollectionTypeFindBy(wb.Value)).OrderBy(x => x.Code).ToList();
                });
                // IsFinished is false after Run when the load failed. The screen still continues
                // with an empty type list.
                if (!AppProgram.IsFinished)
                {
                    AppMessage.Error("加载失败！");
                }
                lk_ReceiverBusinessPartner.ShownInitialize();
                lk_JournalAccountType.ShownInitialize();
                lk_Operator.ShownInitialize();

                // These defaults apply to new bills. Fill overwrites them when a bill is opened.
                date_BillDate.EditValue = DateTime.Now.Date;
                // The handler defaults to the signed-in employee. In open mode Fill replaces this
                // value with the bill's Operator.
                lk_Operator.EditValue = AppOnline.Current.OnlineEmployee.Value.ID;
                if (IsOpenMode)
                {
                    // Fill makes its own service call for the detail rows, so opening a bill costs
                    // a second round trip after the type load.
                    Fill();
                }
                else
                {
                    txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
                    txt_InputTime.EditValue = DateTime.Now;
                    // A new bill gets a fresh empty Bill, and the grid binds to the still-empty
                    // fEditDetailsList.
                    this.fEditItem = new Bill();
                    gc_Details.DataSource = fEditDetailsList;
                }
                // Change tracking is hooked up only after the initial values are set, so loading
                // the screen does not mark it as changed.
                base.AddChangedEvent();
                // The handler disables the server actions on any edit made after this point.
                base.Changed += UCReceivableOrder_Changed;
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// This must be called before the screen is shown, because ShownInitialize decides between
        /// Fill and a blank bill from IsOpenMode.
        /// </summary>
        public void Open(Bill item)
        {
            // The reference is kept as it is, with no clone, so the caller's Bill object becomes
            // fEditItem.
            fEditItem = item;
            base.IsOpenMode = true;
        }

        /// <summary>
        /// Maps a toolbar caption to its action. Confirm, Pay, Void and Unvoid share one sequence:
        /// ask yes or no, send a clone inside Run, and on success adopt the returned bill, redo the
        /// buttons, clear IsChanged and broadcast an update. Any other caption goes to
        /// AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            // Used only by the Print case.
            Bill item;
            if (CaseWhen(caption, "新增"))
            {
                // New and Reset both fall through to Reset. Neither asks about unsaved edits here.
                Reset();
            }
            else if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // Save already shows its own messages, adopts the bill and broadcasts, so nothing
                // else happens here on success.
                if (Save())
                {

                }
            }
            else if (CaseWhen(caption, "发起确认"))
            {
                // A No answer returns before anything is cloned or sent.
                if (!MessageBase.Current.QuestionYesNo("是否要发起确认？"))
                {
                    return;
                }
                // The service call works on a deep clone, and fEditItem is replaced only when Run
                // reports success. A failed call therefore leaves the bill on screen exactly as it
                // was.
                var bill = fEditItem.DeepClone();
                Run(new[] { "发起确认中.", "发起确认中..", "发起确认中..." }, () =>
                {
                    bill = AppService.Invoke(AppService.FinanceService, p => p.BillSendConfirm(bill));
                }, "发起确认成功！", "发起确认失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = bill;
                    SetBtnStatus(fEditItem);
                    IsChanged = false;
                    // Other open screens are told about the new state only after this screen has
                    // taken it.
                    AppBroadcast.SendUpdateBill(this, new Forms.Message.BroadcastEventArgs(Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "付款"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要付款？"))
                {
                    return;
                }
                var bill = fEditItem.DeepClone();
                Run(new[] { "付款中.", "付款中..", "付款中..." }, () =>
                {
                    bill = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(bill));
                }, "付款成功！", "付款失败！");
                if (AppProgram.IsFinished)
                {
                    // Pay is the only status action that writes the auditor name and time straight
                    // into their read-only boxes, because no Fill follows it.
                    txt_Auditor.EditValue = bill.AuditorName;
                    txt_AuditTime.EditValue = bill.AuditTime;
                    fEditItem = bill;
                    SetBtnStatus(fEditItem);
                    IsChanged = false;
                    AppBroadcast.SendUpdateBill(this, new Forms.Message.BroadcastEventArgs(Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "作废"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
                {
                    return;
                }
                var bill = fEditItem.DeepClone();
                Run(new[] { "作废中.", "作废中..", "作废中..." }, () =>
                {
                    bill = AppService.Invoke(AppService.FinanceService, p => p.BillCancel(bill));
                }, "作废成功！", "作废失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = bill;
                    SetBtnStatus(fEditItem);
                    IsChanged = false;
                    AppBroadcast.SendUpdateBill(this, new Forms.Message.BroadcastEventArgs(Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "反作废"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                {
                    return;
                }
                // Unvoid follows the same sequence. SetBtnStatus then picks the layout from
                // whatever Status the server returned.
                var bill = fEditItem.DeepClone();
                Run(new[] { "反作废中.", "反作废中..", "反作废中..." }, () =>
                {
                    bill = AppService.Invoke(AppService.FinanceService, p => p.BillUnCancel(bill));
                }, "反作废成功！", "反作废失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = bill;
                    SetBtnStatus(fEditItem);
                    IsChanged = false;
                    AppBroadcast.SendUpdateBill(this, new Forms.Message.BroadcastEventArgs(Code, fEditItem));
                }
            }
            else if (CaseWhen(caption, "打印"))
            {
                try
                {
                    // The bill is printed from a clone, so the print code cannot alter the bill
                    // being edited.
                    item = this.fEditItem.DeepClone();
                    // Print does not go through Run, so IsFinished is not consulted. Its
                    // exceptions are shown here instead.
                    PrintManager.PrintOtherPaymentOrder(item);
                }
                catch (Exception ex)
                {
                    MessageBase.Current.Error(ex);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                Run(new[] { "刷新中.", "刷新中..", "刷新中..." }, delegate
                {
                    // SetBtnStatus gives Refresh a false second flag on an unsaved bill, so the ID
                    // used here is normally one the server issued.
                    var where = DBWhereSingle.Create(DFBill.ID, fEditItem.ID);
                    // Refresh reloads the bill by its ID and then refills every field, discarding
                    // any unsaved edits.
                    fEditItem = AppService.Invoke(AppService.FinanceService, p => p.BillGetBy(where));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    // Fill runs outside Run and calls the service again for the detail rows.
                    Fill();
                    SetBtnStatus(fEditItem);
                    IsChanged = false;
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Copies each header field of fEditItem into its editor, then reloads the detail rows from
        /// the server and rebinds the grid. The detail call is made outside Run, so its exceptions
        /// go to the caller. ShownInitialize catches them, and the Refresh case in Call does not.
        /// </summary>
        private void Fill()
        {
            // DisabledChanged is set while values are loaded so that filling the controls does not
            // count as a user edit. It is cleared again at the end.
            base.DisabledChanged = true;

            this.txt_BillNum.EditValue = fEditItem.BillNum;
            this.date_BillDate.DateTime = fEditItem.BillDate;
            this.lk_ReceiverBusinessPartner.EditValue = fEditItem.ReceiverBusinessPartnerID;
            // When the value differs, this assignment raises
            // lk_JournalAccountType_EditValueChanged. That handler rebuilds the subject choices
            // and blanks Subject on the rows in the current fEditDetailsList. The rows are
            // replaced by the freshly fetched details below, so the loaded subjects are kept.
            this.lk_JournalAccountType.EditValue = fEditItem.JournalAccountType;
            this.rg_SettlementType.EditValue = fEditItem.SettlementType;
            this.txt_SettlementNum.EditValue = fEditItem.SettlementNum;
            // The stored total is shown as it is. It is not recomputed from the rows here.
            this.txt_TotalAmount.EditValue = fEditItem.TotalAmount;
            this.lk_Operator.EditValue = fEditItem.Operator;
            this.cbe_Summary.EditValue = fEditItem.Summary;
            // The input operator and the auditor are shown by name only. These boxes are never
            // read back into the bill.
            this.txt_InputOperator.EditValue = fEditItem.InputOperatorName;
            this.txt_InputTime.EditValue = fEditItem.InputTime;
            this.txt_Auditor.EditValue = fEditItem.AuditorName;
            this.txt_AuditTime.EditValue = fEditItem.AuditTime;

            // Detail lines are not taken from the passed-in bill. They are fetched again by bill
            // ID and then rebound, so the grid always shows what the server holds.
            fEditItem.BillDetails = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(fEditItem.ID));
            // The binding list wraps a new list each time. Event handlers must therefore read
            // fEditDetailsList, never a copy captured earlier.
            fEditDetailsList = new BindingList<BillDetails>(fEditItem.BillDetails);
            gc_Details.DataSource = fEditDetailsList;
            gv_Details.RefreshData();

            base.DisabledChanged = false;
        }

        /// <summary>
        /// Reset returns the screen to an unsaved new bill. IsOpenMode is cleared so that the next
        /// save adds a bill rather than modifying one.
        /// </summary>
        private void Reset()
        {
            base.DisabledChanged = true;
            base.IsOpenMode = false;

            // The caption reverts to the new-bill title, and the bill number box goes back to the
            // same placeholder text the designer sets.
            this.Text = BillType.OPP.ToString() + "：新单";
            this.txt_BillNum.EditValue = "保存后显示";
            this.date_BillDate.EditValue = DateTime.Now.Date;
            this.lk_ReceiverBusinessPartner.EditValue = null;
            this.lk_JournalAccountType.EditValue = null;
            // The first settlement option, which is also the designer's default.
            this.rg_SettlementType.EditValue = "现金";
            this.txt_SettlementNum.EditValue = null;
            this.txt_TotalAmount.EditValue = null;
            this.cbe_Summary.EditValue = null;
            this.txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
            this.lk_Operator.EditValue = AppOnline.Current.OnlineEmployee.Value.ID;
            this.txt_InputTime.EditValue = DateTime.Now;
            this.txt_Auditor.EditValue = null;
            this.txt_AuditTime.EditValue = null;

            // The list is cleared in place rather than replaced, so the grid stays bound to the
            // same object.
            fEditItem = new Bill();
            fEditDetailsList.Clear();
            // IsOpenMode is already false, so SetBtnStatus takes its editable branch with an empty
            // status.
            SetBtnStatus(fEditItem);

            IsChanged = false;

            base.DisabledChanged = false;
        }
        
        /// <summary>
        /// Returns true only when the header validations pass, at least one valid row exists, and
        /// the add or modify call succeeds. Each early return happens before any server call.
        /// </summary>
        private bool Save()
        {
            // Closing the in-cell editor commits the value being typed to the row before the
            // validations run.
            this.gv_Details.CloseEditor();
            this.gv_Details.InvalidateRows();

            // The six layout items checked here are the header fields whose captions carry the red
            // star. When TryShow returns true, the save stops.
            var vb = new ValidationBuilder();
            vb.Validate(lci_date_BillDate);
            vb.Validate(lci_lk_ReceiverBusinessPartner);
            vb.Validate(lci_lk_JournalAccountType);
            vb.Validate(lci_rg_SettlementType);
            vb.Validate(lci_txt_TotalAmount);
            vb.Validate(lci_lk_Operator);
            if (vb.TryShow())
            {
                return false;
            }

            // UpdateCurrentRow commits the pending row and returns false when row validation
            // rejects it. The row count is checked first, so an empty grid is reported as missing
            // details rather than as bad data.
            var isCorrect = this.gv_Details.UpdateCurrentRow();
            
            if (gv_Details.DataRowCount <= 0)
            {
                MessageBase.Current.Info("请填写单据明细！");
                return false;
            }
            else
            {
                if (!isCorrect)
                {
                    MessageBase.Current.Info("请检查单据明细数据！");
                    return false;
                }
            }

            // Saving also works on a clone, so a failed add or modify leaves fEditItem and its
            // status unchanged.
            var item = fEditItem == null ? new Bill() : fEditItem.DeepClone();
            item.BillDate = this.date_BillDate.DateTime;
            item.ReceiverBusinessPartnerID = lk_ReceiverBusinessPartner.EditValueToString();
            item.JournalAccountType = lk_JournalAccountType.EditValueToString();
            item.SettlementType = rg_SettlementType.EditValueToString();
            item.SettlementNum = txt_SettlementNum.EditValueToString();
            item.TotalAmount = txt_TotalAmount.EditValueToDecimal(0);
            item.Operator = lk_Operator.EditValueToString();
            item.Summary = cbe_Summary.EditValueToString();
            // A new list is built, but AddRange copies references. The rows in it are the same
            // BillDetails objects the grid edits.
            item.BillDetails = new List<BillDetails>();
            item.BillDetails.AddRange(fEditDetailsList);

            Run(new[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                // IsOpenMode decides between BillAdd and BillModify, and it flips to true only
                // after a successful first save.
                if (!this.IsOpenMode)
                {
                    // BillType is stamped only on a first save. On a modify the type already held
                    // by the bill is sent back unchanged.
                    item.BillType = BillType.OtherPaymentOrder.ToString();
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillAdd(item));
                }
                else
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillModify(item));
                }
            }, "保存成功！", "保存失败！");
            if (AppProgram.IsFinished)
            {
                fEditItem = item;
                // IsOpenMode is checked here before it is set below, so an insert broadcast goes
                // out only on the first save.
                if (!this.IsOpenMode)
                {
                    // The caption and the bill number box take the number the server assigned.
                    this.Text = BillType.OPP.ToString() + "：" + fEditItem.BillNum;
                    this.txt_BillNum.EditValue = fEditItem.BillNum;
                    AppBroadcast.SendInsertBill(this, new Forms.Message.BroadcastEventArgs(Code, fEditItem));
                }
                else
                {
                    AppBroadcast.SendUpdateBill(this, new Forms.Message.BroadcastEventArgs(Code, fEditItem));
                }
                SetBtnStatus(fEditItem);

                // Once the first save succeeds, later saves go through BillModify instead of
                // BillAdd.
                this.IsOpenMode = true;
                IsChanged = false;
            }
            // False both for a failed service call and for a validation stop above.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Sets every toolbar button, the status label and the read-only state of the editable
        /// fields from the bill and the user.
        /// </summary>
        private void SetBtnStatus(Bill bill)
        {
            var status = bill == null ? "" : bill.Status;
            // Branch-grade users may act only on bills that carry a BranchID, and company-grade
            // users only on bills without one. An unsaved bill is always editable. Any other
            // combination falls to the else branch, which shows the bill read-only with only New,
            // Print and Refresh enabled.
            if (((AppOnline.Current.OnlineEmployee.Value.Grade == "网点") && (bill.BranchID != null)) ||
                ((AppOnline.Current.OnlineEmployee.Value.Grade == "公司") && (bill.BranchID == null)) ||
                (!this.IsOpenMode))
            {
                // For example, a branch user who opens a bill with a BranchID and Status Confirm
                // gets the Confirm case below. A company user who opens the same bill gets the
                // read-only else branch.
                switch (status)
                {
                    // An empty status means the bill has never been saved. The default case
                    // repeats this layout, so an unrecognised status is also treated as a new
                    // bill.
                    case ""://新单
                        Buttons.SetButton("新增", false, false);
                        Buttons.SetButton("重置", true, true);
                        // Save is tied to the Add permission for a new bill and to Modify in every
                        // saved status, so the permission checked depends on whether the bill
                        // exists.
                        Buttons.SetButton("保存", true, true, FunctionPermission.Add);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, false);
                        Buttons.SetButton("刷新", true, false);
                        this.es_Status.TextVisible = false;
                        // Makes the fields editable, except those listed in
                        // WithoutChangeReadOnlyProperty during LoadInitialize.
                        ChangeReadOnlyProperty(false);
                        break;
                    case "Edit"://编辑
                        // Receivers that are internal branches, internal companies or the platform
                        // must confirm the bill before it can be paid, so only Send for
                        // Confirmation is enabled. Any other receiver skips confirmation and can
                        // be paid directly from Edit.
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
                        Buttons.SetButton("保存", true, true, FunctionPermission.Modify);
                        Buttons.SetButton("作废", true, true);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);
                        this.es_Status.TextVisible = false;
                        ChangeReadOnlyProperty(false);
                        break;
                    // UnConfirm and Audit set the same flags on every button. They differ only in
                    // the label text.
                    case "UnConfirm"://未确认
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.Modify);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);
                        this.es_Status.Text = "未确认";
                        this.es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);
                        break;
                    // Identical to UnConfirm except that Pay gets true for both flags.
                    case "Confirm"://已确认
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.Modify);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, true);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);
                        this.es_Status.Text = "已确认";
                        this.es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);
                        break;
                    case "Audit"://已付款
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.Modify);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);
                        this.es_Status.Text = "已付款";
                        this.es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);
                        break;
                    // Cancel swaps Void for Unvoid, and it is the only saved status that gives
                    // Print false as its second flag.
                    case "Cancel"://已作废
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.Modify);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, false);
                        Buttons.SetButton("作废", false, false);
                        Buttons.SetButton("反作废", true, true);
                        Buttons.SetButton("打印", true, false);
                        Buttons.SetButton("刷新", true, true);
                        this.es_Status.Text = "已作废";
                        this.es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);
                        break;
                    default://新单
                        Buttons.SetButton("新增", false, false);
                        Buttons.SetButton("重置", true, true);
                        Buttons.SetButton("保存", true, true, FunctionPermission.Add);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, false);
                        Buttons.SetButton("刷新", true, false);
                        this.es_Status.TextVisible = false;
                        ChangeReadOnlyProperty(false);
                        break;
                }
            }
            else
            {
                // Uses the same flags as UnConfirm, but Save carries no permission argument.
                Buttons.SetButton("新增", true, true);
                Buttons.SetButton("重置", false, false);
                Buttons.SetButton("保存", true, false);
                Buttons.SetButton("发起确认", true, false);
                Buttons.SetButton("付款", true, false);
                Buttons.SetButton("作废", true, false);
                Buttons.SetButton("反作废", false, false);
                Buttons.SetButton("打印", true, true);
                Buttons.SetButton("刷新", true, true);
                // In this read-only view Confirm has no branch of its own, so a confirmed bill
                // falls to the else branch and the status label is hidden.
                if (bill.Status == BillStatus.NewBill.ToString())//新单
                {
                    this.es_Status.Text = "新单据";
                    this.es_Status.TextVisible = true;
                }
                else if (bill.Status == BillStatus.UnConfirm.ToString())//未确认
                {
                    this.es_Status.Text = "未确认";
                    this.es_Status.TextVisible = true;
                }
                else if (bill.Status == BillStatus.Audit.ToString())//已付款
                {
                    this.es_Status.Text = "已付款";
                    this.es_Status.TextVisible = true;
                }
                else if (bill.Status == BillStatus.Cancel.ToString())//已作废
                {
                    this.es_Status.Text = "已作废";
                    this.es_Status.TextVisible = true;
                }
                else
                {
                    this.es_Status.TextVisible = false;
                }
                
                ChangeReadOnlyProperty(true);
            }

            // Runs on every path, after whichever branch above set the buttons.
            Buttons.UpdateAuthorization();
            RefreshButtonEnabled();
            RefreshButtonVisible();
        }

        /// <summary>
        /// This detaches the change event attached in ShownInitialize.
        /// </summary>
        public override void CloseDispose()
        {
            RemoveChangedEvent();
        }

        /// <summary>
        /// Any user edit disables Confirm, Pay, Void and Print until the bill is saved again. These
        /// actions only ever run on data the server has.
        /// </summary>
        private void UCReceivableOrder_Changed(object sender, ChangedCancelEventArgs e)
        {
            Buttons.SetButtonEnabled("发起确认", false);
            Buttons.SetButtonEnabled("付款", false);
            Buttons.SetButtonEnabled("作废", false);
            Buttons.SetButtonEnabled("打印", false);
            // As in SetBtnStatus, RefreshButtonEnabled follows the flag changes so that they take
            // effect.
            RefreshButtonEnabled();
        }

        /// <summary>
        /// Keeps txt_TotalAmount in step with the Amount column. Edits to other columns change
        /// nothing here.
        /// </summary>
        private void gv_Details_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The focused row is mapped to its data-source index so that the right BillDetails
                // item is read.
                BillDetails item = fEditDetailsList[gv_Details.GetFocusedDataSourceRowIndex()];
                if (e.Column == col_Amount)
                {
                    if (e.Value != null)
                    {
                        // The total is recomputed only for a positive amount. For example, rows of
                        // 100 and 50.25 give a total of 150.25, and a single row's amount is used
                        // as the total directly.
                        if (item.Amount > 0)
                        {
                            decimal amount = 0;
                            if (fEditDetailsList.Count > 1)
                            {
                                // Every row is summed, not just the edited one, so a stale total
                                // is never carried forward.
                                for (int i = 0; i < fEditDetailsList.Count; i++)
                                {
                                    amount += fEditDetailsList[i].Amount;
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
                        // Clearing the amount cell sets that row to 0 and resets the total to 0.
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

        private void gv_Details_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                // Each detail row needs a subject and a positive amount. The same checks run while
                // a cell is being edited and when the row is committed.
                DevExpressValidator.Validate(gv_Details, e, col_Subject);
                DevExpressValidator.ValidateForPositive(gv_Details, e, col_Amount);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Runs the same two validators on the cell editor's value before it is written to the row.
        /// </summary>
        private void gv_Details_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                DevExpressValidator.Validate(gv_Details, e, col_Subject);
                DevExpressValidator.ValidateForPositive(gv_Details, e, col_Amount);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        private void gv_Details_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's default error dialog. Errors are reported by the
            // validators instead.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Removes the focused row and rebuilds the total. For example, with rows of 100, 50.25 and
        /// 20, deleting 50.25 leaves a total of 120.
        /// </summary>
        private void barbtn_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example the new-item row.
                if (gv_Details.FocusedRowHandle >= 0)
                {
                    var item =
                        fEditDetailsList[gv_Details.GetFocusedDataSourceRowIndex()];
                    // The item is removed by reference from the list the grid is bound to.
                    fEditDetailsList.Remove(item);
                    // The same list is reassigned and refreshed so the grid redraws without the
                    // removed row.
                    gc_Details.DataSource = fEditDetailsList;
                    gv_Details.RefreshData();
                    // The total is rebuilt from all remaining rows. Deleting the last row gives 0.
                    txt_TotalAmount.EditValue =
                        fEditDetailsList.Sum(x => x.Amount);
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
        /// Opens the row context menu on a right-click. Delete is shown or hidden by the bill's
        /// status before the menu appears.
        /// </summary>
        private void gv_Details_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                if (fEditDetailsList.Count > 0)
                {
                    // Delete is offered only on bills that are unsaved or in Edit status. With no
                    // rows, the menu keeps its last visibility.
                    if (string.IsNullOrEmpty(fEditItem.Status) || fEditItem.Status.Contains("Edit"))
                    {
                        barbtn_Delete.Visibility = BarItemVisibility.Always;
                    }
                    else
                    {
                        barbtn_Delete.Visibility = BarItemVisibility.Never;
                    }
                }

                // The popup opens even when the Delete item is hidden or the grid has no rows.
                popupMenu1.ShowPopup(barManager1, Cursor.Position);
            }
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Draws a row number in the indicator column, which the designer widens to 35.
            DevExpressUtility.AddRowNumber(e);
        }

        /// <summary>
        /// Quick-add of a collection type is not available to branch-grade users, or while the
        /// combo is read-only. A cancelled dialog returns null and changes nothing.
        /// </summary>
        private void QuickAdd()
        {
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                return;
            }
            // Each guard returns silently, with no message.
            if (!this.Enabled) return;
            if (this.rcbe_CollectionType.ReadOnly) return;

            if (QuickAddBase.Current == null) return;
           var newItem = QuickAddBase.Current.AddCollectionType();
            if (newItem == null) return;
            // The new type is appended whatever its group. It appears in the combo only if its
            // GroupName matches the selected payment type.
            listLoadCollectionType.Add(newItem);
            // The new type is added to the full list first, and the combo is then rebuilt for the
            // current payment type. Here the match is on the type's code, as the quick-add stores it.
            if (!string.IsNullOrEmpty(lk_JournalAccountType.EditValueToString()))
            {
                if (listLoadCollectionType != null)
                    listCollectionType = listLoadCollectionType.Where(x => x.GroupName == this.lk_JournalAccountType.EditValueToString()).ToList();
                else listCollectionType = null;
                this.rcbe_CollectionType.Items.Clear();
                foreach (var item in listCollectionType)
                {
                    this.rcbe_CollectionType.Items.Add(item.Name);
                }
            }
            else
            {
                this.rcbe_CollectionType.Items.Clear();
            }
        }

        private void rcbe_CollectionType_DoubleClick(object sender, EventArgs e)
        {
            // The event is forwarded to the control's own handler before quick-add runs.
            this.OnDoubleClick(e);
            QuickAdd();
        }

        private void rcbe_CollectionType_KeyUp(object sender, KeyEventArgs e)
        {
            // As with DoubleClick, the screen's KeyUp is raised first.
            this.OnKeyUp(e);
            // Only Ctrl+Enter, with no Shift or Alt, opens quick-add.
            if (e.Control && !e.Shift && !e.Alt && e.KeyCode == Keys.Return)
            {
               QuickAdd();
            }
        }

        /// <summary>
        /// Also runs when Fill or Reset assigns the payment type. Reset sets it to null, which only
        /// empties the combo.
        /// </summary>
        private void lk_JournalAccountType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Subjects belong to one payment-type group. Changing the type rebuilds the
                // choices from GroupName and clears every row's Subject, so no row keeps a subject
                // from the old group.
                if (!string.IsNullOrEmpty(lk_JournalAccountType.EditValueToString()))
                {
                    if (listLoadCollectionType != null)
                        listCollectionType =
                            listLoadCollectionType.Where(x => x.GroupName == lk_JournalAccountType.EditValueToString()).ToList();
                    else listCollectionType = null;
                    this.rcbe_CollectionType.Items.Clear();
                    foreach (var item in listCollectionType)
                    {
                        this.rcbe_CollectionType.Items.Add(item.Name);
                    }
                    // Any change of type blanks every row, even a change back to the group a row
                    // already used.
                    foreach (var detail in fEditDetailsList)
                    {
                        detail.Subject = null;
                    }
                    // The same list is reassigned and refreshed so the grid shows the blanked
                    // subjects.
                    this.gc_Details.DataSource = fEditDetailsList;
                    this.gv_Details.RefreshData();
                }
                else
                {
                    // With no payment type selected, no subjects are offered.
                    this.rcbe_CollectionType.Items.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        private LayoutControl layoutControl1;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barbtn_Delete;
        private GridView businessPartnerGridLookUpEdit1View;
        private GridControl gc_Details;
        private GridView gv_Details;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private ComboBoxEdit cbe_Summary;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Compared against e.Column in gv_Details_CellValueChanged and passed to the
        /// positive-amount validator.
        /// </summary>
        private GridColumn col_Amount;
        private GridColumn col_Subject;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// An empty-space layout item whose caption is the red status label. SetBtnStatus sets its
        /// text and its visibility.
        /// </summary>
        private EmptySpaceItem es_Status;
        private GridColumn col_Remark;
        /// <summary>
        /// These lci_ items are handed to ValidationBuilder in Save. Their captions mark the fields
        /// as required.
        /// </summary>
        private LayoutControlItem lci_txt_TotalAmount;
        private LayoutControlItem lci_date_BillDate;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem13;
        private EmployeeGridLookUpEdit lk_Operator;
        private GridView employeeGridLookUpEdit1View;
        private BusinessPartnerGridLookUpEdit lk_ReceiverBusinessPartner;
        private LayoutControlItem lci_lk_ReceiverBusinessPartner;
        private LayoutControlItem lci_lk_Operator;
        /// <summary>
        /// The editor for the Subject column. Its items are filled only at runtime from
        /// listCollectionType. The designer sets HideTextEditor, so the user picks an item rather
        /// than typing free text.
        /// </summary>
        private RepositoryItemComboBox rcbe_CollectionType;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private PopupMenu popupMenu1;
        /// <summary>
        /// Its EditValueChanged handler drives the subject list and clears row subjects.
        /// </summary>
        private JournalAccountTypeGridLookUpEdit lk_JournalAccountType;
        private GridView journalAccountTypeGridLookUpEdit1View;
        private LayoutControlItem lci_lk_JournalAccountType;
        /// <summary>
        /// The designer gives it two options, and Reset returns it to the first one.
        /// </summary>
        private RadioGroup rg_SettlementType;
        private LayoutControlItem lci_rg_SettlementType;
        private TextEdit txt_SettlementNum;
        private LayoutControlItem lci_txt_SettlementNum;
        /// <summary>
        /// 设计器
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns barManager1 and popupMenu1, which InitializeComponent creates with
            // this container. Disposing it releases them when the screen is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_Auditor = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_SettlementNum = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barbtn_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.rg_SettlementType = new DevExpress.XtraEditors.RadioGroup();
            this.lk_JournalAccountType = new AlviNo.A1Client.Forms.Controls.JournalAccountTypeGridLookUpEdit();
            this.journalAccountTypeGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lk_Operator = new AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit();
            this.employeeGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lk_ReceiverBusinessPartner = new AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit();
            this.businessPartnerGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_InputOperator = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_InputTime = new DevExpress.XtraEditors.TextEdit();
            this.date_BillDate = new DevExpress.XtraEditors.DateEdit();
            this.gc_Details = new DevExpress.XtraGrid.GridControl();
            this.gv_Details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Subject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcbe_CollectionType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.col_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cbe_Summary = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_BillNum = new DevExpress.XtraEditors.TextEdit();
            this.txt_TotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.es_Status = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_TotalAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_BillDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_ReceiverBusinessPartner = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_Operator = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_JournalAccountType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_rg_SettlementType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_SettlementNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Auditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_SettlementType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_JournalAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalAccountTypeGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Operator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_ReceiverBusinessPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbe_CollectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Summary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.es_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_TotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_ReceiverBusinessPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_Operator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_JournalAccountType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_SettlementType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SettlementNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Auditor
            // 
            this.txt_Auditor.Location = new System.Drawing.Point(443, 426);
            this.txt_Auditor.Name = "txt_Auditor";
            this.txt_Auditor.Properties.ReadOnly = true;
            this.txt_Auditor.Size = new System.Drawing.Size(50, 20);
            this.txt_Auditor.StyleController = this.layoutControl1;
            this.txt_Auditor.TabIndex = 27;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_SettlementNum);
            this.layoutControl1.Controls.Add(this.rg_SettlementType);
            this.layoutControl1.Controls.Add(this.lk_JournalAccountType);
            this.layoutControl1.Controls.Add(this.lk_Operator);
            this.layoutControl1.Controls.Add(this.lk_ReceiverBusinessPartner);
            this.layoutControl1.Controls.Add(this.txt_Auditor);
            this.layoutControl1.Controls.Add(this.txt_InputOperator);
            this.layoutControl1.Controls.Add(this.txt_AuditTime);
            this.layoutControl1.Controls.Add(this.txt_InputTime);
            this.layoutControl1.Controls.Add(this.date_BillDate);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Controls.Add(this.cbe_Summary);
            this.layoutControl1.Controls.Add(this.txt_BillNum);
            this.layoutControl1.Controls.Add(this.txt_TotalAmount);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_SettlementNum
            // 
            this.txt_SettlementNum.Location = new System.Drawing.Point(618, 60);
            this.txt_SettlementNum.MenuManager = this.barManager1;
            this.txt_SettlementNum.Name = "txt_SettlementNum";
            this.txt_SettlementNum.Properties.MaxLength = 16;
            this.txt_SettlementNum.Size = new System.Drawing.Size(95, 20);
            this.txt_SettlementNum.StyleController = this.layoutControl1;
            this.txt_SettlementNum.TabIndex = 35;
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
            // rg_SettlementType
            // 
            this.rg_SettlementType.EditValue = "现金";
            this.rg_SettlementType.EnterMoveNextControl = true;
            this.rg_SettlementType.Location = new System.Drawing.Point(438, 60);
            this.rg_SettlementType.MenuManager = this.barManager1;
            this.rg_SettlementType.Name = "rg_SettlementType";
            this.rg_SettlementType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("现金", "现金"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("银行转账", "银行转账")});
            this.rg_SettlementType.Size = new System.Drawing.Size(95, 25);
            this.rg_SettlementType.StyleController = this.layoutControl1;
            this.rg_SettlementType.TabIndex = 34;
            // 
            // lk_JournalAccountType
            // 
            this.lk_JournalAccountType.Location = new System.Drawing.Point(258, 60);
            this.lk_JournalAccountType.MenuManager = this.barManager1;
            this.lk_JournalAccountType.Name = "lk_JournalAccountType";
            this.lk_JournalAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_JournalAccountType.Properties.NullText = "";
            this.lk_JournalAccountType.Properties.View = this.journalAccountTypeGridLookUpEdit1View;
            this.lk_JournalAccountType.Size = new System.Drawing.Size(95, 20);
            this.lk_JournalAccountType.StyleController = this.layoutControl1;
            this.lk_JournalAccountType.TabIndex = 33;
            this.lk_JournalAccountType.EditValueChanged += new System.EventHandler(this.lk_JournalAccountType_EditValueChanged);
            // 
            // journalAccountTypeGridLookUpEdit1View
            // 
            this.journalAccountTypeGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.journalAccountTypeGridLookUpEdit1View.Name = "journalAccountTypeGridLookUpEdit1View";
            this.journalAccountTypeGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.journalAccountTypeGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lk_Operator
            // 
            this.lk_Operator.BranchID = null;
            this.lk_Operator.CompanyID = null;
            this.lk_Operator.Location = new System.Drawing.Point(258, 93);
            this.lk_Operator.MenuManager = this.barManager1;
            this.lk_Operator.Name = "lk_Operator";
            this.lk_Operator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_Operator.Properties.NullText = "";
            this.lk_Operator.Properties.View = this.employeeGridLookUpEdit1View;
            this.lk_Operator.Size = new System.Drawing.Size(95, 20);
            this.lk_Operator.StyleController = this.layoutControl1;
            this.lk_Operator.TabIndex = 32;
            // 
            // employeeGridLookUpEdit1View
            // 
            this.employeeGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.employeeGridLookUpEdit1View.Name = "employeeGridLookUpEdit1View";
            this.employeeGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.employeeGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lk_ReceiverBusinessPartner
            // 
            this.lk_ReceiverBusinessPartner.CompanyID = null;
            this.lk_ReceiverBusinessPartner.IsContainsSelf = false;
            this.lk_ReceiverBusinessPartner.Location = new System.Drawing.Point(78, 60);
            this.lk_ReceiverBusinessPartner.MenuManager = this.barManager1;
            this.lk_ReceiverBusinessPartner.Name = "lk_ReceiverBusinessPartner";
            this.lk_ReceiverBusinessPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_ReceiverBusinessPartner.Properties.NullText = "";
            this.lk_ReceiverBusinessPartner.Properties.View = this.businessPartnerGridLookUpEdit1View;
            this.lk_ReceiverBusinessPartner.Size = new System.Drawing.Size(95, 20);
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
            this.txt_InputOperator.Location = new System.Drawing.Point(78, 426);
            this.txt_InputOperator.Name = "txt_InputOperator";
            this.txt_InputOperator.Properties.ReadOnly = true;
            this.txt_InputOperator.Size = new System.Drawing.Size(50, 20);
            this.txt_InputOperator.StyleController = this.layoutControl1;
            this.txt_InputOperator.TabIndex = 26;
            // 
            // txt_AuditTime
            // 
            this.txt_AuditTime.Location = new System.Drawing.Point(578, 426);
            this.txt_AuditTime.Name = "txt_AuditTime";
            this.txt_AuditTime.Properties.ReadOnly = true;
            this.txt_AuditTime.Size = new System.Drawing.Size(142, 20);
            this.txt_AuditTime.StyleController = this.layoutControl1;
            this.txt_AuditTime.TabIndex = 24;
            // 
            // txt_InputTime
            // 
            this.txt_InputTime.Location = new System.Drawing.Point(213, 426);
            this.txt_InputTime.Name = "txt_InputTime";
            this.txt_InputTime.Properties.ReadOnly = true;
            this.txt_InputTime.Size = new System.Drawing.Size(145, 20);
            this.txt_InputTime.StyleController = this.layoutControl1;
            this.txt_InputTime.TabIndex = 23;
            // 
            // date_BillDate
            // 
            this.date_BillDate.EditValue = null;
            this.date_BillDate.Location = new System.Drawing.Point(678, 32);
            this.date_BillDate.Name = "date_BillDate";
            this.date_BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BillDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_BillDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.date_BillDate.Size = new System.Drawing.Size(115, 20);
            this.date_BillDate.StyleController = this.layoutControl1;
            this.date_BillDate.TabIndex = 22;
            // 
            // gc_Details
            // 
            this.gc_Details.Location = new System.Drawing.Point(2, 119);
            this.gc_Details.MainView = this.gv_Details;
            this.gc_Details.Name = "gc_Details";
            this.gc_Details.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.rcbe_CollectionType,
            this.repositoryItemTextEdit2});
            this.gc_Details.Size = new System.Drawing.Size(796, 301);
            this.gc_Details.TabIndex = 16;
            this.gc_Details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Details});
            // 
            // gv_Details
            // 
            this.gv_Details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Subject,
            this.col_Amount,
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
            this.gv_Details.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gv_Details.OptionsView.ShowDetailButtons = false;
            this.gv_Details.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_Details.OptionsView.ShowFooter = true;
            this.gv_Details.OptionsView.ShowGroupPanel = false;
            this.gv_Details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
            this.gv_Details.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Details_CellValueChanged);
            this.gv_Details.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gv_Details_ValidateRow);
            this.gv_Details.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gv_Details_InvalidRowException);
            this.gv_Details.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gv_Details_ValidatingEditor);
            this.gv_Details.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_Details_MouseUp);
            // 
            // col_Subject
            // 
            this.col_Subject.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Subject.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Subject.Caption = "收支项目";
            this.col_Subject.ColumnEdit = this.rcbe_CollectionType;
            this.col_Subject.FieldName = "Subject";
            this.col_Subject.Name = "col_Subject";
            this.col_Subject.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Subject", "合计：")});
            this.col_Subject.Visible = true;
            this.col_Subject.VisibleIndex = 0;
            this.col_Subject.Width = 237;
            // 
            // rcbe_CollectionType
            // 
            this.rcbe_CollectionType.AutoHeight = false;
            this.rcbe_CollectionType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbe_CollectionType.MaxLength = 16;
            this.rcbe_CollectionType.Name = "rcbe_CollectionType";
            this.rcbe_CollectionType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rcbe_CollectionType.DoubleClick += new System.EventHandler(this.rcbe_CollectionType_DoubleClick);
            this.rcbe_CollectionType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rcbe_CollectionType_KeyUp);
            // 
            // col_Amount
            // 
            this.col_Amount.AppearanceCell.Options.UseTextOptions = true;
            this.col_Amount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_Amount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Amount.Caption = "金额";
            this.col_Amount.ColumnEdit = this.repositoryItemTextEdit1;
            this.col_Amount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_Amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_Amount.FieldName = "Amount";
            this.col_Amount.Name = "col_Amount";
            this.col_Amount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:#,##0.00}")});
            this.col_Amount.Visible = true;
            this.col_Amount.VisibleIndex = 1;
            this.col_Amount.Width = 164;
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
            this.col_Remark.VisibleIndex = 2;
            this.col_Remark.Width = 350;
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
            this.cbe_Summary.Location = new System.Drawing.Point(438, 93);
            this.cbe_Summary.Name = "cbe_Summary";
            this.cbe_Summary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Summary.Properties.MaxLength = 256;
            this.cbe_Summary.Size = new System.Drawing.Size(275, 20);
            this.cbe_Summary.StyleController = this.layoutControl1;
            this.cbe_Summary.TabIndex = 15;
            // 
            // txt_BillNum
            // 
            this.txt_BillNum.EditValue = "保存后显示";
            this.txt_BillNum.Location = new System.Drawing.Point(678, 4);
            this.txt_BillNum.Name = "txt_BillNum";
            this.txt_BillNum.Properties.ReadOnly = true;
            this.txt_BillNum.Size = new System.Drawing.Size(115, 20);
            this.txt_BillNum.StyleController = this.layoutControl1;
            this.txt_BillNum.TabIndex = 8;
            // 
            // txt_TotalAmount
            // 
            this.txt_TotalAmount.EditValue = "";
            this.txt_TotalAmount.EnterMoveNextControl = true;
            this.txt_TotalAmount.Location = new System.Drawing.Point(78, 93);
            this.txt_TotalAmount.Name = "txt_TotalAmount";
            this.txt_TotalAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TotalAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_TotalAmount.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            this.txt_TotalAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_TotalAmount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_TotalAmount.Properties.ReadOnly = true;
            this.txt_TotalAmount.Size = new System.Drawing.Size(95, 20);
            this.txt_TotalAmount.StyleController = this.layoutControl1;
            this.txt_TotalAmount.TabIndex = 4;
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
            this.layoutControlItem10,
            this.emptySpaceItem1,
            this.layoutControlItem11,
            this.es_Status,
            this.lci_txt_TotalAmount,
            this.lci_date_BillDate,
            this.layoutControlItem4,
            this.layoutControlItem12,
            this.layoutControlItem5,
            this.layoutControlItem13,
            this.lci_lk_ReceiverBusinessPartner,
            this.lci_lk_Operator,
            this.lci_lk_JournalAccountType,
            this.lci_rg_SettlementType,
            this.lci_txt_SettlementNum});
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
            this.emptySpaceItem2.Size = new System.Drawing.Size(204, 56);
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
            this.layoutControlItem3.TextSize = new System.Drawing.Size(67, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem3.CustomizationFormText = "其他付款单";
            this.emptySpaceItem3.Location = new System.Drawing.Point(204, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(277, 56);
            this.emptySpaceItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(100, 0, 0, 0);
            this.emptySpaceItem3.Text = "其他付款单";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(67, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(720, 89);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(80, 28);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(720, 56);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(80, 33);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem10.Control = this.cbe_Summary;
            this.layoutControlItem10.CustomizationFormText = "摘要：";
            this.layoutControlItem10.Location = new System.Drawing.Point(360, 89);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(360, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem10.Text = "摘要：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(67, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(727, 422);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(73, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.gc_Details;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(800, 305);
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
            this.es_Status.CustomizationFormText = "已审核";
            this.es_Status.Location = new System.Drawing.Point(481, 0);
            this.es_Status.Name = "es_Status";
            this.es_Status.Size = new System.Drawing.Size(119, 56);
            this.es_Status.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 20, 0);
            this.es_Status.Text = "已审核";
            this.es_Status.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_TotalAmount
            // 
            this.lci_txt_TotalAmount.AllowHtmlStringInCaption = true;
            this.lci_txt_TotalAmount.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_txt_TotalAmount.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_txt_TotalAmount.Control = this.txt_TotalAmount;
            this.lci_txt_TotalAmount.CustomizationFormText = "<color=red>*</color>总金额：";
            this.lci_txt_TotalAmount.Location = new System.Drawing.Point(0, 89);
            this.lci_txt_TotalAmount.Name = "lci_txt_TotalAmount";
            this.lci_txt_TotalAmount.Size = new System.Drawing.Size(180, 28);
            this.lci_txt_TotalAmount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_TotalAmount.Text = "<color=red>*</color>总金额：";
            this.lci_txt_TotalAmount.TextSize = new System.Drawing.Size(67, 14);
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
            this.lci_date_BillDate.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txt_InputTime;
            this.layoutControlItem4.CustomizationFormText = "制单时间：";
            this.layoutControlItem4.Location = new System.Drawing.Point(135, 422);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(230, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "制单时间：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem12.Control = this.txt_AuditTime;
            this.layoutControlItem12.CustomizationFormText = "付款时间：";
            this.layoutControlItem12.Location = new System.Drawing.Point(500, 422);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(227, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem12.Text = "付款时间：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.txt_InputOperator;
            this.layoutControlItem5.CustomizationFormText = "制单人：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 422);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(135, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "制单人：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem13.Control = this.txt_Auditor;
            this.layoutControlItem13.CustomizationFormText = "付款人：";
            this.layoutControlItem13.Location = new System.Drawing.Point(365, 422);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(135, 28);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem13.Text = "付款人：";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(67, 14);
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
            this.lci_lk_ReceiverBusinessPartner.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_lk_Operator
            // 
            this.lci_lk_Operator.AllowHtmlStringInCaption = true;
            this.lci_lk_Operator.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_lk_Operator.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_lk_Operator.Control = this.lk_Operator;
            this.lci_lk_Operator.CustomizationFormText = "<color=red>*</color>经办人：";
            this.lci_lk_Operator.Location = new System.Drawing.Point(180, 89);
            this.lci_lk_Operator.Name = "lci_lk_Operator";
            this.lci_lk_Operator.Size = new System.Drawing.Size(180, 28);
            this.lci_lk_Operator.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_Operator.Text = "<color=red>*</color>经办人：";
            this.lci_lk_Operator.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_lk_JournalAccountType
            // 
            this.lci_lk_JournalAccountType.AllowHtmlStringInCaption = true;
            this.lci_lk_JournalAccountType.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_lk_JournalAccountType.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_lk_JournalAccountType.Control = this.lk_JournalAccountType;
            this.lci_lk_JournalAccountType.CustomizationFormText = "<color=red>*</color>付款类型：";
            this.lci_lk_JournalAccountType.Location = new System.Drawing.Point(180, 56);
            this.lci_lk_JournalAccountType.Name = "lci_lk_JournalAccountType";
            this.lci_lk_JournalAccountType.Size = new System.Drawing.Size(180, 33);
            this.lci_lk_JournalAccountType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_JournalAccountType.Text = "<color=red>*</color>付款类型：";
            this.lci_lk_JournalAccountType.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_rg_SettlementType
            // 
            this.lci_rg_SettlementType.AllowHtmlStringInCaption = true;
            this.lci_rg_SettlementType.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_rg_SettlementType.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_rg_SettlementType.Control = this.rg_SettlementType;
            this.lci_rg_SettlementType.CustomizationFormText = "<color=red>*</color>结算方式：";
            this.lci_rg_SettlementType.Location = new System.Drawing.Point(360, 56);
            this.lci_rg_SettlementType.Name = "lci_rg_SettlementType";
            this.lci_rg_SettlementType.Size = new System.Drawing.Size(180, 33);
            this.lci_rg_SettlementType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_rg_SettlementType.Text = "<color=red>*</color>结算方式：";
            this.lci_rg_SettlementType.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_SettlementNum
            // 
            this.lci_txt_SettlementNum.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_txt_SettlementNum.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_txt_SettlementNum.Control = this.txt_SettlementNum;
            this.lci_txt_SettlementNum.CustomizationFormText = "凭证号：";
            this.lci_txt_SettlementNum.Location = new System.Drawing.Point(540, 56);
            this.lci_txt_SettlementNum.Name = "lci_txt_SettlementNum";
            this.lci_txt_SettlementNum.Size = new System.Drawing.Size(180, 33);
            this.lci_txt_SettlementNum.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_SettlementNum.Text = "凭证号：";
            this.lci_txt_SettlementNum.TextSize = new System.Drawing.Size(67, 14);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_Delete)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // UCOtherPaymentOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Caption = "新增", Image = AlviNo.A1Client.MainProgram.Properties.Resources.新增, Authorization = false });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Caption = "重置", Image = AlviNo.A1Client.MainProgram.Properties.Resources.重置, Authorization = false });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Caption = "保存", Image = AlviNo.A1Client.MainProgram.Properties.Resources.保存, Authorization = false, ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Caption = "发起确认", Image = AlviNo.A1Client.MainProgram.Properties.Resources.确认, Authorization = false, Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Unchecking });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Caption = "付款", Image = AlviNo.A1Client.MainProgram.Properties.Resources.审核, Authorization = false, Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Approve });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Caption = "作废", Image = AlviNo.A1Client.MainProgram.Properties.Resources.作废, Authorization = false, Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Cancel });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Caption = "反作废", Image = AlviNo.A1Client.MainProgram.Properties.Resources.反作废, Authorization = false, Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.UnCancel });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Caption = "打印", Image = AlviNo.A1Client.MainProgram.Properties.Resources.打印, Authorization = false, Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Print });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Caption = "刷新", Image = AlviNo.A1Client.MainProgram.Properties.Resources.刷新, Authorization = false, ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R });
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsNeedBranch = false;
            this.Name = "UCOtherPaymentOrder";
            ((System.ComponentModel.ISupportInitialize)(this.txt_Auditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_SettlementType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_JournalAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalAccountTypeGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Operator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_ReceiverBusinessPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbe_CollectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Summary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.es_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_TotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_ReceiverBusinessPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_Operator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_JournalAccountType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_SettlementType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SettlementNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
