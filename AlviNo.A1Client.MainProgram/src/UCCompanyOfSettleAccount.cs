/*
 * Edits one settlement account: a new one in add mode, or the item passed to Open in edit mode, as
 * chosen by IsOpenMode. LoadInitialize sets up the buttons for the mode, and ShownInitialize fills
 * the editors from editItem.Current. Call routes each button caption to Reset, Save, refresh or
 * Close. Save checks the fields and copies them into editItem.Temporary. It then sends that item
 * to the add or modify service, and on success makes the returned item Current and broadcasts an
 * insert or an update.
 */
using System;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Schema;
using DevExpress.XtraEditors.DXErrorProvider;
using AlviNo.A1Client.MainProgram.Schema;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 结算账户 编辑 类。
    /// </summary>
    public partial class UCCompanyOfSettleAccount : UserControlBase
    {
        /// <summary>
        /// Current holds the last saved or loaded account and is null while adding. Temporary holds
        /// the working copy sent to or returned by the service, and it replaces Current only once a
        /// call finishes.
        /// </summary>
        readonly CurrentTemporary<SettleAccount> editItem = new CurrentTemporary<SettleAccount>();

        /// <summary>
        /// 结算账户 编辑 类构造函数。
        /// </summary>
        public UCCompanyOfSettleAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Add mode grants Append on the save buttons and hides refresh. Edit mode grants PartEdit,
        /// hides save-and-new and reset, and enables refresh.
        /// </summary>
        public override void LoadInitialize()
        {
            if (!IsOpenMode)
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Append);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Append);
                Buttons.SetButtonEnabled("保存并新增", true);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Append);
                Buttons.SetButtonEnabled("保存并关闭", true);

                Buttons.SetButtonVisible("刷新", false);
                Buttons.SetButtonEnabled("刷新", false);
                Buttons.SetButtonEnabled("重置", true);
            }
            else
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.PartEdit);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.PartEdit);
                Buttons.SetButtonEnabled("保存并关闭", true);

                Buttons.SetButtonVisible("保存并新增", false);
                Buttons.SetButtonEnabled("保存并新增", false);
                Buttons.SetButtonVisible("重置", false);
                Buttons.SetButtonEnabled("重置", false);
                Buttons.SetButtonEnabled("刷新", true);
            }
            Buttons.UpdateAuthorization();
            RefreshButtonEnabled();
            RefreshButtonVisible();
        }
        public override void ShownInitialize()
        {
            // In add mode nothing is filled, so the designer defaults stand, with the radio group
            // on 银行账户.
            if (IsOpenMode)
            {
                Fill();
            }
        }
        void Reset()
        {
            te_BankName.EditValue = null;
            te_BankAccount.EditValue = null;
            te_AccountOpeningBranch.EditValue = null;
            // Index 1 is the second radio item, 银行账户, which matches the designer's default
            // EditValue.
            rg_SettleAccountType.SelectedIndex = 1;
            me_Remark.EditValue = null;
        }
        void Fill()
        {
            // With no Current, the editors keep whatever they already hold.
            if (editItem.Current != null)
            {
                te_BankName.EditValue = editItem.Current.BankName;
                te_BankAccount.EditValue = editItem.Current.BankAccount;
                te_AccountOpeningBranch.EditValue = editItem.Current.BankBranch;
                rg_SettleAccountType.EditValue = editItem.Current.AccountType;
                me_Remark.EditValue = editItem.Current.Remark;

            }
        }
        public bool Save()
        {
            ValidationBuilder validation = new ValidationBuilder();
            validation.Validate(lci_BankName);
            validation.Validate(lci_BankAccount);
            validation.Validate(lci_AccountOpeningBranch);
            validation.Validate(lci_SettleAccountType);

            if (validation.TryShow())
                return false;

           

            // The pattern needs one or more digits and nothing else, and it is tested on the
            // untrimmed text. "6222021" passes, while "6222 021", " 6222021" or an empty box fail.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^[0-9]+$");
            System.Text.RegularExpressions.Match m = regex.Match(te_BankAccount.Text);
            if (!m.Success)
            {
                AppMessage.Error("【银行账号】必须填写数字");
                return false;
            }


            // A new item is built when adding, otherwise a DeepClone of Current is used, so a
            // failed save leaves Current as it was.
            editItem.Temporary = editItem.Current == null ? new SettleAccount() : editItem.Current.DeepClone();
            editItem.Temporary.BankName = te_BankName.Text.Trim();
            editItem.Temporary.BankAccount = te_BankAccount.Text.Trim();
            editItem.Temporary.BankBranch = te_AccountOpeningBranch.Text.Trim();
            // EditValue is the item value, "现金账户" or "银行账户", as the list's guards test it.
            editItem.Temporary.AccountType = rg_SettleAccountType.EditValue.ToString();
            editItem.Temporary.Remark = me_Remark.Text.Trim();

            editItem.Temporary.Category = AppOnline.Current.OnlineCompany.Value.Category;

            // Only a 网点 employee stamps their BranchID. For others, the item keeps the BranchID it
            // already had, or the default of a new SettleAccount.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                editItem.Temporary.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;

            }
            editItem.Temporary.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
            editItem.Temporary.AddEmployeeID = AppOnline.Current.OnlineEmployee.Value.ID;
            Run("保存中...", () =>
            {
                if (!IsOpenMode)
                {
                    // The returned account replaces Temporary, so values set by the service reach
                    // Current after success.
                    editItem.Temporary = AppService.Invoke<BaseServiceClient, SettleAccount>(AppService.BaseService, p => p.SettleAccountAdd(editItem.Temporary));
                }
                else
                {
                    editItem.Temporary = AppService.Invoke<BaseServiceClient, SettleAccount>(AppService.BaseService, p => p.SettleAccountModify(editItem.Temporary));
                }
            });
            // IsFinished after Run decides success. IsChanged is cleared only then, and the same
            // flag is the method's return value.
            if (AppProgram.IsFinished)
            {
                editItem.Current = editItem.Temporary;
                IsChanged = false;
                if (!IsOpenMode)
                {
                    // Add mode broadcasts an insert and edit mode an update, both carrying this
                    // control's Code and the saved item.
                    AppBroadcast.SendInsertSettleAccount(this, new BroadcastEventArgs(Code, editItem.Current));
                }
                else
                {
                    AppBroadcast.SendUpdateSettleAccount(this, new BroadcastEventArgs(Code, editItem.Current));
                }
            }
            else
            {
                AppMessage.Error("保存失败!");
            }

            return AppProgram.IsFinished;
        }
        /// <summary>
        /// LoadInitialize and ShownInitialize read IsOpenMode and Current, so Open must run before
        /// them for the edit buttons and Fill to take effect.
        /// </summary>
        public void Open(SettleAccount item)
        {
            IsOpenMode = true;
            editItem.Current = item;
        }
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
                return;
            }
            if (CaseWhen(caption, "保存"))
            {
                if (Save())
                {
                    // After a first save the control switches to the edit layout of
                    // LoadInitialize's open branch. It also sets IsOpenMode, so the next save
                    // calls SettleAccountModify on the item returned by the add.
                    Buttons.SetButtonPermission("保存", FunctionPermission.PartEdit);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.PartEdit);
                    Buttons.SetButtonVisible("重置", false);
                    Buttons.SetButtonVisible("保存并新增", false);
                    Buttons.SetButtonVisible("刷新", true);
                    Buttons.SetButtonEnabled("刷新", true);
                    RefreshButtonVisible();
                    RefreshButtonEnabled();
                    IsOpenMode = true;
                }
                return;
            }
            if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Clearing Current makes the next Save build a fresh SettleAccount, and since
                    // IsOpenMode stays false it is added again.
                    editItem.Current = null;
                    Reset();
                }
                return;
            }
            if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save()) Close();
                return;
            }
            if (CaseWhen(caption, "刷新"))
            {
                Run("刷新中...", () =>
                {
                    // Looks the account up by Current's ID. Refresh is visible only in edit mode,
                    // where Current was set by Open or a save.
                    DBWhereBase where = DBWhereSingle.Create(DFSettleAccount.ID, editItem.Current.ID);
                    editItem.Temporary = AppService.Invoke<BaseServiceClient, SettleAccount>(AppService.BaseService, p => p.SettleAccountGetBy(where));
                });

                if (AppProgram.IsFinished)
                {
                    // On failure, Current and the editors keep their old values.
                    editItem.Current = editItem.Temporary;
                    Fill();
                }
                else
                {
                    AppMessage.Error("刷新失败！");
                }
                return;
            }
            // Any caption not matched above is reported through NotFoundOperate.
            AppMessage.NotFoundOperate(caption);
        }
    }
}
