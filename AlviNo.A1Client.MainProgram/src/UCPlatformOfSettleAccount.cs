/*
 * Edits one settlement account: in new mode it collects bank name, account number, opening branch,
 * account type and remark, then adds a record through the base service; in open mode, set by Open,
 * it fills the editors from the held record and modifies it instead. LoadInitialize sets toolbar
 * permissions and visibility by mode, ShownInitialize fills the editors, and Call sends each
 * toolbar caption to Reset, Save or a reload. Save and reload build or fetch a candidate in
 * Temporary and move it to Current only when AppProgram.IsFinished reports success.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Message;
using AlviNo.Schema;
using AlviNo.Data;
using AlviNo.Model;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService; 
using AlviNo.A1Common;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using System.Text.RegularExpressions;
using AlviNo.A1Client.MainProgram.Schema;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPlatformOfSettleAccount : UserControlBase
    {
        /// <summary>
        /// Current is the record shown or last saved, and null means a record not yet added;
        /// Temporary is the candidate being sent to or read from the service.
        /// </summary>
        private CurrentTemporary<SettleAccount> editItem = new CurrentTemporary<SettleAccount>();

        public UCPlatformOfSettleAccount()
        {
            InitializeComponent();
        }

        #region 初始化

        /// <summary>
        /// The captions passed here are the same strings the designer gives the toolbar buttons.
        /// </summary>
        public override void LoadInitialize()
        {
            // New mode needs Operate permission to save and hides refresh, because no record ID
            // exists yet; open mode hides reset and save-and-new.
            if (!this.IsOpenMode)
            {
                this.Buttons.SetButtonPermission("保存", FunctionPermission.Operate);
                this.Buttons.SetButtonEnabled("保存", true);
                this.Buttons.SetButtonPermission("保存并新增", FunctionPermission.Operate);
                this.Buttons.SetButtonEnabled("保存并新增", true);
                this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Operate);
                this.Buttons.SetButtonEnabled("保存并关闭", true);
                this.Buttons.SetButtonVisible("刷新", false);
                this.Buttons.SetButtonEnabled("刷新", false);
                this.Buttons.SetButtonEnabled("重置", true);
            }
            else
            {
                this.Buttons.SetButtonPermission("保存", FunctionPermission.Query);
                this.Buttons.SetButtonEnabled("保存", true);
                this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Query);
                this.Buttons.SetButtonEnabled("保存并关闭", true);
                this.Buttons.SetButtonVisible("保存并新增", false);
                this.Buttons.SetButtonEnabled("保存并新增", false);
                this.Buttons.SetButtonVisible("重置", false);
                this.Buttons.SetButtonEnabled("重置", false);
                this.Buttons.SetButtonEnabled("刷新", true); 
            }

            // Permissions are set first and applied here; the two refresh calls then redraw the
            // toolbar with the new enabled and visible flags.
            this.Buttons.UpdateAuthorization();
            this.RefreshButtonEnabled();
            this.RefreshButtonVisible(); 
        }

        public override void ShownInitialize()
        {
            // New mode keeps the designer defaults, with "银行账户" selected.
            if (this.IsOpenMode)
            {
                Fill();
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 重置
        /// </summary>
        private void Reset()
        {
            te_BankName.EditValue = null;
            te_BankAccount.EditValue = null;
            te_AccountOpeningBranch.EditValue = null;
            // Index 1 is the second radio item, "银行账户", which matches the designer's default
            // EditValue.
            rg_SettleAccountType.SelectedIndex = 1;
            me_Remark.EditValue = null;
        }

        /// <summary>
        /// 填充界面
        /// </summary>
        private void Fill()
        {
            // With no held record, as in new mode, the editors are left unchanged.
            if (this.editItem.Current != null)
            {
                te_BankName.EditValue = this.editItem.Current.BankName;
                te_BankAccount.EditValue = this.editItem.Current.BankAccount;
                te_AccountOpeningBranch.EditValue = this.editItem.Current.BankBranch;
                // The stored AccountType must equal a radio item value, "现金账户" or "银行账户", to
                // select that item.
                rg_SettleAccountType.EditValue = this.editItem.Current.AccountType;
                me_Remark.EditValue = this.editItem.Current.Remark;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public bool Save()
        {
            //效验
            var b = new ValidationBuilder();
            // The four captioned items are checked, and the remark is not. TryShow returns true
            // when it has shown errors, which stops the save.
            b.Validate(lci_BankName);
            b.Validate(lci_BankAccount);
            b.Validate(lci_AccountOpeningBranch);
            b.Validate(lci_SettleAccountType);

            if (b.TryShow()) return false;

            //判断是否是纯数字
            Regex r = new Regex(@"^[0-9]+$");
            // Only ASCII digits are accepted, at least one. Text is tested before trimming, so
            // "6222 0210" or a trailing space fails. The designer caps input at 22 characters.
            Match m = r.Match(te_BankAccount.Text);
            if (!m.Success)
            {
                AppMessage.Error("【银行账号】必须填写数字");
                return false;
            }

            // The edits go into a clone, so Current stays unchanged if the service call fails.
            this.editItem.Temporary = this.editItem.Current == null ? new SettleAccount() : this.editItem.Current.DeepClone();
            this.editItem.Temporary.BankName = te_BankName.Text.Trim();
            this.editItem.Temporary.BankAccount = te_BankAccount.Text.Trim();
            this.editItem.Temporary.BankBranch = te_AccountOpeningBranch.Text.Trim();
            // EditValue is the item value, "现金账户" or "银行账户", as the list's guards test it.
            this.editItem.Temporary.AccountType = rg_SettleAccountType.EditValue.ToString();
            this.editItem.Temporary.Remark = me_Remark.Text.Trim();
            // Category comes from the company. BranchID is set only for the "网点" grade; otherwise
            // it keeps the cloned value, or the default for a new record.
            this.editItem.Temporary.Category = AppOnline.Current.OnlineCompany.Value.Category;

            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                this.editItem.Temporary.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
            }

            this.editItem.Temporary.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID; ;
            this.editItem.Temporary.AddEmployeeID = AppOnline.Current.OnlineEmployee.Value.ID;

            // Run shows the busy text while the service runs. Success is read afterwards from
            // AppProgram.IsFinished, not from a return value.
            this.Run("保存中...", () =>
            {
                // IsOpenMode selects Modify or Add, and Temporary is replaced by the record the
                // service returns.
                if (!this.IsOpenMode)
                    this.editItem.Temporary = AppService.Invoke<BaseServiceClient, SettleAccount>(AppService.BaseService, p => p.SettleAccountAdd(this.editItem.Temporary));
                else
                    this.editItem.Temporary = AppService.Invoke<BaseServiceClient, SettleAccount>(AppService.BaseService, p => p.SettleAccountModify(this.editItem.Temporary));
            });

            // Keeping the returned record in Current gives later modifies and reloads its ID.
            if (AppProgram.IsFinished)
            {
                this.editItem.Current = this.editItem.Temporary;
                IsChanged = false;

                // The broadcast kind follows the mode as it stood before Call switches to open
                // mode.
                if (!this.IsOpenMode)
                {
                    AppBroadcast.SendInsertSettleAccount(this, new BroadcastEventArgs(this.Code, this.editItem.Current));
                }
                else
                {
                    AppBroadcast.SendUpdateSettleAccount(this, new BroadcastEventArgs(this.Code, this.editItem.Current));
                }
            }
            else
            {
                AppMessage.Error("保存失败!");
            }

            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 浏览或修改
        /// </summary>
        /// <param name="item"></param>
        public void Open(SettleAccount item)
        {
            // LoadInitialize and ShownInitialize read IsOpenMode, so Open must be called before
            // the control is shown.
            this.IsOpenMode = true;
            this.editItem.Current = item;
        }

        /// <summary>
        /// 按钮事件
        /// </summary>
        /// <param name="caption"></param>
        protected override void Call(string caption)
        {

            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // After a first successful save the control switches to open mode. A later save
                // then modifies the same record instead of adding a duplicate, and refresh becomes
                // usable.
                if (Save())
                {
                    this.Buttons.SetButtonPermission("保存", FunctionPermission.Query);
                    this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Query);
                    this.Buttons.SetButtonVisible("重置", false);
                    this.Buttons.SetButtonVisible("保存并新增", false);
                    this.Buttons.SetButtonVisible("刷新", true);
                    this.Buttons.SetButtonEnabled("刷新", true);
                    this.RefreshButtonVisible();
                    this.RefreshButtonEnabled();

                    this.IsOpenMode = true;
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Clearing Current makes the next Save build a new SettleAccount. IsOpenMode
                    // stays false, so that save adds.
                    this.editItem.Current = null;
                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    // The control closes only on success; a failed save leaves it open with the
                    // input kept.
                    Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                this.Run("刷新中...", () =>
                {
                    // Reads by Current.ID. Refresh is enabled only in open mode, after Open or a
                    // successful save has set Current.
                    DBWhereBase where = DBWhereSingle.Create(DFSettleAccount.ID, this.editItem.Current.ID);
                    this.editItem.Temporary = AppService.Invoke<BaseServiceClient, SettleAccount>(AppService.BaseService, p => p.SettleAccountGetBy(where));
                });

                if (AppProgram.IsFinished)
                {
                    // On failure Current and the editors keep their old values.
                    this.editItem.Current = this.editItem.Temporary;
                    Fill();
                }
                else
                {
                    AppMessage.Error("刷新失败！");
                }
            }
            else
            {
                // An unmatched caption is reported, not ignored.
                AppMessage.NotFoundOperate(caption);
            }
        }

        #endregion
    }
}
