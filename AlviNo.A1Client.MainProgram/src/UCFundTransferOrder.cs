/*
 * Edits one fund transfer bill. Setup runs in LoadInitialize and ShownInitialize, and toolbar
 * captions arrive in Call. fEditItem is the state every method shares: Fill copies it into the
 * editors, Save copies the editors into a deep clone of it, and SetBtnStatus sets the toolbar and
 * read-only state from its Status, BranchID and ReceiverCategory, the open mode and the online
 * employee's grade. Open must be called before the setup hooks so the bill and IsOpenMode are in
 * place when they read them. Each service action works on a clone that replaces fEditItem only
 * when the run finishes, and then an insert or update broadcast is sent through AppBroadcast.
 */
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using AlviNo.A1Client.MainProgram.Properties;
using System;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 资金调拨单
    /// </summary>
    public partial class UCFundTransferOrder : UserControlBase
    {
        /// <summary>
        /// 当前实体对象
        /// </summary>
        private Bill fEditItem = new Bill();

        /// <summary>
        /// 资金调拨单
        /// </summary>
        public UCFundTransferOrder()
        {
            // Builds the layout, the editors and the nine function buttons declared in the
            // designer part; no data is loaded here.
            InitializeComponent();
        }

        public override void LoadInitialize()
        {
            try
            {
                // The display-only editors are registered before the first SetBtnStatus call,
                // which ends in ChangeReadOnlyProperty.
                WithoutChangeReadOnlyProperty.Add(txt_BillNum);
                WithoutChangeReadOnlyProperty.Add(lk_JournalAccountType);
                WithoutChangeReadOnlyProperty.Add(txt_InputOperator);
                WithoutChangeReadOnlyProperty.Add(txt_InputTime);
                WithoutChangeReadOnlyProperty.Add(txt_Auditor);
                WithoutChangeReadOnlyProperty.Add(txt_AuditTime);
                // fEditItem is here either the bill given to Open or the blank Bill from the field
                // initializer, so the toolbar matches that bill before any values are shown.
                SetBtnStatus(fEditItem);


                // Branch-grade employees get operators from their branch. Every other grade gets
                // the company list, and only that path can let the receiver lookup include the
                // company's own business partner.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Branch;
                }
                else
                {
                    lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Company;
                    // IsContainsSelf is switched on only when an opened bill's receiver equals the
                    // online company's BusinessPartnerID. It must be set before
                    // lk_ReceiverBusinessPartner.LoadInitialize below.
                    if (IsOpenMode && AppOnline.Current.OnlineCompany.Value.BusinessPartnerID == fEditItem.ReceiverBusinessPartnerID)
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
                // A failure is shown, not rethrown, so the lookups after the failing step stay
                // uninitialized.
                MessageBase.Current.Error(ex);
            }
        }

        public override void ShownInitialize()
        {
            try
            {
                lk_ReceiverBusinessPartner.ShownInitialize();
                lk_JournalAccountType.ShownInitialize();
                //科目默认值
                lk_JournalAccountType.EditValue = "AOZJDB";
                lk_Operator.ShownInitialize();
                // These are the new-bill defaults: today's date without a time, and the logged-in
                // employee as operator. In open mode Fill overwrites both from fEditItem.
                date_BillDate.EditValue = DateTime.Now.Date;
                lk_Operator.EditValue = AppOnline.Current.OnlineEmployee.Value.ID;
                if (IsOpenMode)
                {
                    Fill();
                }
                else
                {
                    // A new bill shows the current employee and time as its creator. fEditItem is
                    // replaced by a blank Bill, so Save clones an empty bill.
                    txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
                    txt_InputTime.EditValue = DateTime.Now;
                    fEditItem = new Bill();
                }
                //事件
                AddChangedEvent();
                // After this point any user edit disables confirm, audit, cancel and print. Those
                // actions send a clone of fEditItem, which does not hold unsaved edits.
                // SetBtnStatus, which runs after save, refresh and each state change, sets these
                // buttons again.
                Changed += (object sender, ChangedCancelEventArgs e) =>
                {
                    //禁用发起确认、审核、作废、打印
                    Buttons.SetButtonEnabled("发起确认", false);
                    Buttons.SetButtonEnabled("审核", false);
                    Buttons.SetButtonEnabled("作废", false);
                    Buttons.SetButtonEnabled("打印", false);
                    RefreshButtonEnabled();
                };
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="item">结算单</param>
        public void Open(Bill item)
        {
            // Open only stores the bill and switches to open mode. ShownInitialize loads the
            // values later, so call Open before the control is shown.
            fEditItem = item;
            IsOpenMode = true;
        }

        /// <summary>
        /// 按钮操作
        /// </summary>
        /// <param name="caption">按钮Text</param>
        protected override void Call(string caption)
        {
            // Captions must match the Caption values of the designer's function buttons exactly.
            // Any unknown caption goes to AppMessage.NotFoundOperate.
            switch (caption)
            {
                // 新增 and 重置 both turn the form back into a new bill through Reset.
                case "新增":
                    Reset();
                    break;

                case "重置":
                    Reset();
                    break;

                case "保存":
                    // Save shows its own success or failure text through Run; its result here only
                    // ends the call early.
                    if (Save())
                    {
                        return;
                    }
                    break;

                case "发起确认":
                    if (MessageBase.Current.QuestionYesNo("是否要发起确认？"))
                    {
                        // A deep clone is sent, so fEditItem stays unchanged if the service call
                        // fails. The returned bill replaces it only when AppProgram.IsFinished is
                        // true after Run.
                        var item = fEditItem.DeepClone();
                        Run(new[] { "发起确认中.", "发起确认中..", "发起确认中..." }, () =>
                        {
                            item = AppService.Invoke(AppService.FinanceService, p => p.BillSendConfirm(item));
                        }, "发起确认成功！", "发起确认失败！");
                        if (AppProgram.IsFinished)
                        {
                            fEditItem = item;
                            SetBtnStatus(fEditItem);
                            IsChanged = false;
                            // Other views are told about the new state with an update broadcast
                            // that carries this control's Code and the returned bill.
                            AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, fEditItem));
                        }
                    }
                    break;

                case "审核":
                    if (MessageBase.Current.QuestionYesNo("是否要审核？"))
                    {
                        var item = fEditItem.DeepClone();
                        Run(new[] { "审核中.", "审核中..", "审核中..." }, () =>
                        {
                            item = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(item));
                        }, "审核成功！", "审核失败！");
                        if (AppProgram.IsFinished)
                        {
                            // Only audit copies fields back into editors: the returned auditor
                            // name and time go into their read-only boxes. The other state changes
                            // update just the toolbar and the status label.
                            txt_Auditor.EditValue = item.AuditorName;
                            txt_AuditTime.EditValue = item.AuditTime;
                            fEditItem = item;
                            SetBtnStatus(fEditItem);
                            IsChanged = false;
                            AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, fEditItem));
                        }
                    }
                    break;

                case "作废":
                    //询问是否作废
                    if (MessageBase.Current.QuestionYesNo("是否要作废？"))
                    {
                        // This uses the same clone, run and apply steps as 发起确认, calling
                        // BillCancel.
                        var item = fEditItem.DeepClone();
                        Run(new[] { "作废中.", "作废中..", "作废中..." }, () =>
                        {
                            item = AppService.Invoke(AppService.FinanceService, p => p.BillCancel(item));
                        }, "作废成功！", "作废失败！");
                        if (AppProgram.IsFinished)
                        {
                            fEditItem = item;
                            SetBtnStatus(fEditItem);
                            IsChanged = false;
                            AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, fEditItem));
                        }
                    }
                    break;

                case "反作废":
                    //询问是否反作废
                    if (MessageBase.Current.QuestionYesNo("是否要反作废？"))
                    {
                        // This uses the same clone, run and apply steps as 发起确认, calling
                        // BillUnCancel.
                        var item = fEditItem.DeepClone();
                        Run(new[] { "反作废中.", "反作废中..", "反作废中..." }, () =>
                        {
                            item = AppService.Invoke(AppService.FinanceService, p => p.BillUnCancel(item));
                        }, "反作废成功！", "反作废失败！");
                        if (AppProgram.IsFinished)
                        {
                            fEditItem = item;
                            SetBtnStatus(fEditItem);
                            IsChanged = false;
                            AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, fEditItem));
                        }
                    }
                    break;

                case "打印":
                    try
                    {
                        // The print uses a clone of the last saved or loaded bill, not the editor
                        // contents. Errors are shown, not thrown.
                        var item = fEditItem.DeepClone();
                        PrintManager.PrintFundTransferOrder(item);
                    }
                    catch (Exception ex)
                    {
                        MessageBase.Current.Error(ex);
                    }
                    break;

                case "刷新":
                    Run(new[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                    {
                        // The bill is reloaded by ID: a single-condition filter on DFBill.ID with
                        // the current ID goes to BillGetBy. The result is assigned to fEditItem
                        // inside the run itself.
                        var item = DBWhereSingle.Create(DFBill.ID, fEditItem.ID);
                        fEditItem = AppService.Invoke(AppService.FinanceService, p => p.BillGetBy(item));
                    }, "刷新成功！", "刷新失败！");
                    if (AppProgram.IsFinished)
                    {
                        // The editors and toolbar are repainted from the reloaded bill only after
                        // a finished refresh. IsChanged is cleared because the form now matches
                        // the server copy.
                        Fill();
                        SetBtnStatus(fEditItem);
                        IsChanged = false;
                    }
                    break;

                default:
                    AppMessage.NotFoundOperate(caption);
                    break;
            }
        }

        /// <summary>
        /// 填值
        /// </summary>
        private void Fill()
        {
            // Keep every new field assignment inside this DisabledChanged true/false pair. Fill
            // serves both opened bills and refresh, and these assignments are program loads, not
            // user edits.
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
            DisabledChanged = false;
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void Reset()
        {
            // Setting IsOpenMode to false makes the next Save call BillAdd. It also makes
            // SetBtnStatus take its status switch for the blank Bill.
            DisabledChanged = true;
            IsOpenMode = false;
            // The caption is BillType.BD's name plus "：新单". After the first save, the suffix
            // becomes the BillNum issued by the server.
            Text = BillType.BD.ToString() + "：新单";
            txt_BillNum.EditValue = "保存后显示";
            date_BillDate.EditValue = DateTime.Now.Date;
            lk_ReceiverBusinessPartner.EditValue = null;
            // 科目 is read-only and always 资金调拨, as ShownInitialize presets it; it is kept, not cleared.
            lk_JournalAccountType.EditValue = "AOZJDB";
            // This restores 现金, the same default the designer gives the radio group.
            rg_SettlementType.EditValue = "现金";
            txt_SettlementNum.EditValue = null;
            txt_TotalAmount.EditValue = null;
            cbe_Summary.EditValue = null;
            txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
            txt_InputTime.EditValue = DateTime.Now;
            txt_Auditor.EditValue = null;
            txt_AuditTime.EditValue = null;
            fEditItem = new Bill();
            SetBtnStatus(fEditItem);
            // IsChanged is cleared after SetBtnStatus has rebuilt the toolbar, while
            // DisabledChanged is still set.
            IsChanged = false;
            DisabledChanged = false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private bool Save()
        {
            //验证
            var v = new ValidationBuilder();
            // Only these six required items are checked, so 凭证号 and 摘要 may stay empty. A true
            // result from TryShow stops the save and returns false before any service call.
            v.Validate(lci_date_BillDate);
            v.Validate(lci_lk_ReceiverBusinessPartner);
            v.Validate(lci_lk_JournalAccountType);
            v.Validate(lci_rg_SettlementType);
            v.Validate(lci_txt_TotalAmount);
            v.Validate(lci_lk_Operator);
            if (v.TryShow())
            {
                return false;
            }

            // Edits go onto a clone, so a failed save leaves fEditItem untouched. A null fEditItem
            // starts from a new Bill.
            var item = fEditItem == null ? new Bill() : fEditItem.DeepClone();
            item.BillDate = date_BillDate.DateTime;
            item.ReceiverBusinessPartnerID = lk_ReceiverBusinessPartner.EditValueToString();
            item.JournalAccountType = lk_JournalAccountType.EditValueToString();
            item.SettlementType = rg_SettlementType.EditValueToString();
            item.SettlementNum = txt_SettlementNum.EditValueToString();
            // 0m is the fallback passed to EditValueToDecimal for the amount.
            item.TotalAmount = txt_TotalAmount.EditValueToDecimal(0m);
            item.Operator = lk_Operator.EditValueToString();
            item.Summary = cbe_Summary.EditValueToString();
            Run(new[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                if (!IsOpenMode)
                {
                    // BillType is set only when adding. On modify, the clone keeps the type it was
                    // loaded with.
                    item.BillType = BillType.资金调拨单.ToString();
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
                // On a first save the title and number box take the server's BillNum and an insert
                // broadcast goes out. Later saves send an update broadcast.
                if (!IsOpenMode)
                {
                    Text = BillType.BD.ToString() + "：" + fEditItem.BillNum;
                    txt_BillNum.EditValue = fEditItem.BillNum;
                    AppBroadcast.SendInsertBill(this, new BroadcastEventArgs(Code, fEditItem));
                }
                else
                {
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, fEditItem));
                }
                SetBtnStatus(fEditItem);
                // Open mode is switched on after a successful add, so the next save calls
                // BillModify on the returned bill.
                IsOpenMode = true;
                IsChanged = false;
            }
            // The result tells whether the run finished; Call uses it only to return early.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 设置钮扣状态
        /// </summary>
        private void SetBtnStatus(Bill bill)
        {
            // A null bill counts as status "". A null Status makes status null, which the switch
            // sends to default. The "" and default cases set identical buttons.
            var status = bill == null ? "" : bill.Status;
            // The status-driven toolbar applies when a branch employee has a bill with a BranchID,
            // a company employee has a bill without one, or the bill is not opened. For example, a
            // branch employee opening a bill whose BranchID is null falls to the else branch and
            // sees it read-only.
            if ((AppOnline.Current.OnlineEmployee.Value.Grade == "网点" && bill.BranchID != null) || ((AppOnline.Current.OnlineEmployee.Value.Grade == "公司" && bill.BranchID == null) || !IsOpenMode))
            {
                switch (status)
                {
                    case "":
                        Buttons.SetButton("新增", false, false);
                        Buttons.SetButton("重置", true, true);
                        Buttons.SetButton("保存", true, true, FunctionPermission.Modified);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("审核", false, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, false);
                        Buttons.SetButton("刷新", true, false);
                        es_Status.TextVisible = false;
                        ChangeReadOnlyProperty(false);
                        break;
                    // For an Edit bill the receiver category picks the next step. For 内部网点, 内部公司
                    // or 平台, 发起确认 gets the flags (true, true) and 审核 gets (false, false). For any
                    // other receiver they get (true, false) and (false, true).
                    case "Edit":
                        if (bill.ReceiverCategory == "内部网点" || bill.ReceiverCategory == "内部公司" || bill.ReceiverCategory == "平台")
                        {
                            Buttons.SetButton("发起确认", true, true);
                            Buttons.SetButton("审核", false, false);
                        }
                        else
                        {
                            Buttons.SetButton("发起确认", true, false);
                            Buttons.SetButton("审核", false, true);
                        }
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        // In this case and the later states, 保存 carries FunctionPermission.Add;
                        // the new-bill cases pass FunctionPermission.Modified.
                        Buttons.SetButton("保存", true, true, FunctionPermission.Add);
                        Buttons.SetButton("作废", true, true);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);
                        es_Status.TextVisible = false;
                        ChangeReadOnlyProperty(false);
                        break;
                    // From UnConfirm on, the editors become read-only, and es_Status shows the
                    // state text in the bold red caption set up in the designer.
                    case "UnConfirm":
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.Add);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("审核", false, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);
                        es_Status.Text = "未确认";
                        es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);
                        break;
                    case "Confirm":
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.Add);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("审核", false, true);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);
                        es_Status.Text = "已确认";
                        es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);
                        break;
                    case "Audit":
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.Add);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("审核", false, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);
                        es_Status.Text = "已审核";
                        es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);
                        break;
                    // A cancelled bill gets the opposite flags for 作废 and 反作废 from every other
                    // state, and its print flags match a new bill's.
                    case "Cancel":
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.Add);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("审核", false, false);
                        Buttons.SetButton("作废", false, false);
                        Buttons.SetButton("反作废", true, true);
                        Buttons.SetButton("打印", true, false);
                        Buttons.SetButton("刷新", true, true);
                        es_Status.Text = "已作废";
                        es_Status.TextVisible = true;
                        ChangeReadOnlyProperty(true);
                        break;
                    default:
                        Buttons.SetButton("新增", false, false);
                        Buttons.SetButton("重置", true, true);
                        Buttons.SetButton("保存", true, true, FunctionPermission.Modified);
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("审核", false, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, false);
                        Buttons.SetButton("刷新", true, false);
                        es_Status.TextVisible = false;
                        ChangeReadOnlyProperty(false);
                        break;
                }
            }
            else
            {
                // Bills from the other level are view-only: the editors are read-only whatever the
                // status. The label text is chosen by BillStatus names, and Confirm has no branch
                // here, so its label is hidden.
                Buttons.SetButton("新增", true, true);
                Buttons.SetButton("重置", false, false);
                Buttons.SetButton("保存", true, false);
                Buttons.SetButton("发起确认", true, false);
                Buttons.SetButton("审核", true, false);
                Buttons.SetButton("作废", true, false);
                Buttons.SetButton("反作废", false, false);
                Buttons.SetButton("打印", true, true);
                Buttons.SetButton("刷新", true, true);
                if (bill.Status == BillStatus.Init.ToString())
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
                    es_Status.Text = "已审核";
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
                ChangeReadOnlyProperty(true);
            }
            // These three calls apply the SetButton settings above, in order: authorization, then
            // enabled state, then visibility.
            Buttons.UpdateAuthorization();
            RefreshButtonEnabled();
            RefreshButtonVisible();
        }

        public override void CloseDispose()
        {
            // This detaches what AddChangedEvent attached in ShownInitialize.
            RemoveChangedEvent();
        }
    }
}
