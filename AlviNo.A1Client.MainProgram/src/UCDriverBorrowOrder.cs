/*
 * Edits one driver borrow bill on the form built in the designer. ShownInitialize either fills the
 * fields from fEditItem, when Open was called first, or presets a blank bill. Call routes each
 * toolbar caption. Save, audit, cancel and uncancel all work on a deep clone of fEditItem and send
 * it to the finance service inside Run. Only when AppProgram.IsFinished do they adopt the returned
 * bill, rerun SetBtnStatus and broadcast the insert or update. Fill and Reset write fields while
 * DisabledChanged is set, so only user edits reach the Changed handler. Open must run before
 * LoadInitialize and ShownInitialize, because both read IsOpenMode and fEditItem.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.Data;


namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 司机借款单
    /// </summary>
    public partial class UCDriverBorrowOrder : UserControlBase
    {
        /// <summary>
        /// 编辑数据
        /// </summary>
        Bill fEditItem = new Bill();

        public UCDriverBorrowOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        public override void LoadInitialize()
        {
            try
            {

                // The designer marks all six of these fields read-only, and registering them here
                // sets them apart from the other editors that ChangeReadOnlyProperty toggles.
                WithoutChangeReadOnlyProperty.Add(txt_BillNum);
                WithoutChangeReadOnlyProperty.Add(lk_JournalAccountType);
                WithoutChangeReadOnlyProperty.Add(txt_InputOperator);
                WithoutChangeReadOnlyProperty.Add(txt_InputTime);
                WithoutChangeReadOnlyProperty.Add(txt_Auditor);
                WithoutChangeReadOnlyProperty.Add(txt_AuditTime);
                // This runs before any field is filled, so buttons and read-only state come from
                // fEditItem as it stands: the default Bill, or the one passed to Open.
                SetBtnStatus(fEditItem);

                #region 操作员
                // Employees whose Grade is "网点" choose operators from the branch employee list;
                // everyone else chooses from the company list.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Branch;
                }
                else
                {
                    lk_Operator.DataSourceCategory = EmployeeDataSourceCategory.Company;

                    // The company's own business partner is added to the receiver lookup only when
                    // an opened bill already names it as receiver, so that value can still be
                    // displayed.
                    if (IsOpenMode && AppOnline.Current.OnlineCompany.Value.BusinessPartnerID == fEditItem.ReceiverBusinessPartnerID)
                    {
                        lk_ReceiverBusinessPartner.IsContainsSelf = true;
                    }
                }
                #endregion
                #region 调用loadInitialize()
                // The lookup settings above are made before these LoadInitialize calls.
                lk_ReceiverBusinessPartner.LoadInitialize();
                lk_JournalAccountType.LoadInitialize();
                lk_Operator.LoadInitialize();

                #endregion
            }
            catch (Exception e)
            {
                MessageBase.Current.Error(e);
            }
        }

        public override void  ShownInitialize()
        {
            try
            {
                #region 调用ShownInitialize()
                lk_ReceiverBusinessPartner.ShownInitialize();
                lk_JournalAccountType.ShownInitialize();
              
                // The account type is preset after the lookup's ShownInitialize, and Reset writes
                // the same value back.
                lk_JournalAccountType.EditValue = "AOSJJK";

                lk_Operator.ShownInitialize();

                #endregion

                // These are defaults for a new bill; in open mode Fill overwrites both, including
                // the operator.
                date_BillDate.EditValue = DateTime.Now.Date;
                lk_Operator.EditValue = AppOnline.Current.OnlineEmployee.Value.ID;

                if (IsOpenMode)
                {
                    Fill();
                }
                else
                {
                    txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
                    txt_InputTime.EditValue = DateTime.Now;

                    // In new mode any earlier bill is dropped, so Save goes down the BillAdd path
                    // with a fresh Bill.
                    fEditItem = new Bill();
                }

                // Change tracking is attached only after the presets and Fill, so those writes
                // don't mark the form as changed.
                AddChangedEvent();
                base.Changed += UCDriverBorrowOrder_Changed;
            }
            catch (Exception e)
            {
                MessageBase.Current.Error(e);
            }
        }
        /// <summary>
        /// 单据编辑状态
        /// </summary>
        /// <param name="item"></param>
        public void Open(Bill item)
        {
            // Open only stores the bill and the mode. The fields are filled later in
            // ShownInitialize, so it has to be called before the control is shown.
            fEditItem = item;
            IsOpenMode = true;
        }

        protected override void Call(string caption)
        {
            // Both "新增" and "重置" end in Reset, which clears the form and leaves open mode.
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
                // Save shows its own validation and service messages, so either result simply ends
                // this branch.
                if (Save())
                {
                    return;
                }
            }
            else if (CaseWhen(caption, "审核"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要审核？"))
                {
                    return;
                }

                // The service works on a clone, so a failed audit leaves fEditItem unchanged. On
                // success, item holds the bill the service returned.
                var item = fEditItem.DeepClone();
                Run(new string[] { "审核中.", "审核中..", "审核中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(item));

                }, "审核成功！", "审核失败！");

                // The auditor name and audit time are taken from the returned bill; Fill is not
                // rerun here.
                if (AppProgram.IsFinished)
                {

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

                // The cancel follows the audit pattern: clone, service call, and state is adopted
                // only on success.
                var item = fEditItem.DeepClone();
                Run(new string[] { "作废中.", "作废中..", "作废中..." }, () =>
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
            else if (CaseWhen(caption, "反作废"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                {
                    return;
                }

                // The uncancel follows the same pattern.
                var item = fEditItem.DeepClone();
                Run(new string[] { "反作废中.", "反作废中..", "反作废中..." }, () =>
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
            else if (CaseWhen(caption, "打印"))
            {
                try
                {
                   
                    // Printing works from a clone of the last saved or loaded bill, not from the
                    // unsaved field values.
                    var item = this.fEditItem.DeepClone();
                    PrintManager.PrintDriverBorrowOrder(item);
                   
                }
                catch (Exception e)
                {
                    MessageBase.Current.Error(e);
                }
                   
            }
           
            else if (CaseWhen(caption, "刷新"))
            {
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    // The bill is reloaded by its ID and fEditItem is reassigned inside the Run
                    // callback; the fields and buttons are refreshed only on success.
                    var dbWhere = DBWhereSingle.Create(DFBill.ID, fEditItem.ID);
                    fEditItem = AppService.Invoke(AppService.FinanceService, p => p.BillGetBy(dbWhere));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    Fill();
                    SetBtnStatus(fEditItem);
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
        /// 赋值
        /// </summary>
        void Fill()
        {
            // DisabledChanged brackets these writes so that loading a bill doesn't fire the
            // Changed handler.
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
        void Reset()
        {
            DisabledChanged = true;
            // Open mode is cleared before SetBtnStatus below, so its !IsOpenMode clause selects
            // the editable, new-bill layout.
            IsOpenMode = false;
            Text = BillType.ZGJK.ToString() + "：新单";
            txt_BillNum.EditValue = "保存后显示";
            date_BillDate.EditValue = DateTime.Now.Date;
            lk_ReceiverBusinessPartner.EditValue = null;
            // 科目 is read-only and always 司机借款, as ShownInitialize presets it; it is kept, not cleared.
            lk_JournalAccountType.EditValue = "AOSJJK";
            rg_SettlementType.EditValue = "现金";
            txt_SettlementNum.EditValue = null;
            txt_TotalAmount.EditValue = null;
            cbe_Summary.EditValue =null;

            txt_InputOperator.EditValue = AppOnline.Current.OnlineEmployee.Value.Name;
            txt_InputTime.EditValue = DateTime.Now;
            txt_Auditor.EditValue = null;
            txt_AuditTime.EditValue = null;

            fEditItem = new Bill();
            SetBtnStatus(fEditItem);
            IsChanged = false;
            DisabledChanged = false;
        }
        bool Save()
        {
            #region 数据验证
            // Six layout items are validated. The settlement number and summary are optional and
            // not checked.
            var vb = new ValidationBuilder();

            vb.Validate(lci_date_BillDate);
            vb.Validate(lci_lk_ReceiverBusinessPartner);
            vb.Validate(lci_lk_JournalAccountType);
            vb.Validate(lci_rg_SettlementType);
            vb.Validate(lci_txt_TotalAmount);
            vb.Validate(lci_lk_Operator);

            // When TryShow reports failures, the save stops before anything is sent.
            if (vb.TryShow()) { return false; }
            #endregion

            // A null fEditItem starts a fresh Bill; otherwise a clone is edited, so fEditItem
            // stays untouched if the service call fails.
            var item = fEditItem == null ? new Bill() : fEditItem.DeepClone();

            item.BillDate = date_BillDate.DateTime;
            item.ReceiverBusinessPartnerID = lk_ReceiverBusinessPartner.EditValueToString();
            item.JournalAccountType = lk_JournalAccountType.EditValueToString();
            item.SettlementType = rg_SettlementType.EditValueToString();
            item.SettlementNum = txt_SettlementNum.EditValueToString();
            // The mask accepts an optional minus sign, digits and up to two decimals within 9
            // characters (for example "-12345.67"). An empty field is passed to EditValueToDecimal
            // with 0 as its fallback argument.
            item.TotalAmount = txt_TotalAmount.EditValueToDecimal(0);
            item.Operator = lk_Operator.EditValueToString();
            item.Summary = cbe_Summary.EditValueToString(); 


            Run(new string[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                // New bills get their BillType and go to BillAdd; opened bills go to BillModify.
                if (!IsOpenMode)
                {
                    item.BillType = BillType.DriverBorrowOrder.ToString();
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

                // IsOpenMode still holds the mode from before the save, which decides between the
                // insert and update broadcast. On insert, it also shows the bill number the
                // service assigned.
                if (!IsOpenMode)
                {
                    Text = BillType.ZGJK.ToString() + "：" + fEditItem.BillNum;
                    txt_BillNum.EditValue = fEditItem.BillNum;

                    AppBroadcast.SendInsertBill(this, new BroadcastEventArgs(Code, fEditItem));
                }
                else
                {
                    AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, fEditItem));
                }

                SetBtnStatus(fEditItem);

                // After the first successful save, later saves on this form take the BillModify
                // path.
                IsOpenMode = true;
                IsChanged = false;
            }

            // The return value is the same success flag that guarded the state updates above.
            return AppProgram.IsFinished;
        }
        void SetBtnStatus(Bill bill)
        {
            // A null bill is given the empty status, the same as a new one.
            string status = bill == null ? "" : bill.Status;
            // && binds tighter than ||, so this reads (网点 and BranchID set) or (公司 and BranchID
            // null) or not open. For example, a 公司 user opening a bill with a BranchID fails every
            // clause and gets the read-only branch.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点" && bill.BranchID != null || AppOnline.Current.OnlineEmployee.Value.Grade == "公司" && bill.BranchID == null || !IsOpenMode)
            {
                // The "" case and default set identical buttons, so a status that matches no case
                // is handled as new. Edit stays editable, while Audit and Cancel make the fields
                // read-only.
                switch (status)
                {
                    case ""://新增
                        Buttons.SetButton("新增", false, false);
                        Buttons.SetButton("重置", true, true);
                        Buttons.SetButton("保存", true, true, FunctionPermission.Add);
                        Buttons.SetButton("审核", true, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, false);
                        Buttons.SetButton("刷新", true, false);

                        es_Status.TextVisible = false;

                        ChangeReadOnlyProperty(false);
                        break;
                    case "Edit"://编辑
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, true, FunctionPermission.Edit);
                        Buttons.SetButton("审核", true, true);
                        Buttons.SetButton("作废", true, true);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);

                        es_Status.TextVisible = false;

                        ChangeReadOnlyProperty(false);
                        break;
                    case "Audit"://审核
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.Edit);
                        Buttons.SetButton("审核", true, false);
                        Buttons.SetButton("作废", true, false);
                        Buttons.SetButton("反作废", false, false);
                        Buttons.SetButton("打印", true, true);
                        Buttons.SetButton("刷新", true, true);

                        es_Status.Text = "已审核";
                        es_Status.TextVisible = true;

                        ChangeReadOnlyProperty(true);
                        break;
                    case "Cancel"://作废
                        Buttons.SetButton("新增", true, true);
                        Buttons.SetButton("重置", false, false);
                        Buttons.SetButton("保存", true, false, FunctionPermission.Edit);
                        Buttons.SetButton("审核", true, false);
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
                        Buttons.SetButton("保存", true, true, FunctionPermission.Add);
                        Buttons.SetButton("审核", true, false);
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
                // Bills outside the user's level are read-only here; the button settings are
                // fixed, and only the status caption depends on the bill's status.
                Buttons.SetButton("新增", true, true);
                Buttons.SetButton("重置", false, false);
                Buttons.SetButton("保存", true, false);
                Buttons.SetButton("审核", true, false);
                Buttons.SetButton("作废", true, false);
                Buttons.SetButton("反作废", false, false);
                Buttons.SetButton("打印", true, true);
                Buttons.SetButton("刷新", true, true);

                // Status strings are compared with BillStatus member names.
                if (bill.Status == BillStatus.New.ToString())
                {
                    es_Status.Text = "新单据";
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

            // Authorization is updated after every SetButton call, and the enabled and visible
            // states are then redrawn from the result.
            Buttons.UpdateAuthorization();

            RefreshButtonEnabled();
            RefreshButtonVisible();
        }
        public override void CloseDispose()
        {

            // This detaches the change events that ShownInitialize attached with AddChangedEvent.
            RemoveChangedEvent();
        }
        #region Changed

        void UCDriverBorrowOrder_Changed(object sender, ChangedCancelEventArgs e)
        {
            // Any user edit disables audit, cancel and print until a later SetBtnStatus, after a
            // save or refresh, restores them.
            Buttons.SetButtonEnabled("审核", false);
            Buttons.SetButtonEnabled("作废", false);
            Buttons.SetButtonEnabled("打印", false);

            RefreshButtonEnabled();
        }

        #endregion
    }
}
