/*
 * Edit control for one Branch record, with the mode kept in IsOpenMode and the record in
 * fEditItem. Open sets both before the control loads. LoadInitialize sets the title and
 * save-button permissions for add or modify mode, and ShownInitialize fills the editors only in
 * modify mode. Call routes toolbar captions to Reset, Save or a reload from the base service. Save
 * checks three required layout items, copies the editors onto a new or cloned Branch, and sends it
 * as add or modify. On success it broadcasts the saved record and its BusinessPartner.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.Forms.Message;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 单位页的公司信息
    /// </summary>
    public partial class UCCompanyOfBranch : UserControlBase
    {
        public UCCompanyOfBranch()
        {
            InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// Record being edited. It is null in add mode until the first successful save, which
        /// replaces it with the Branch returned by the service. Fill and refresh dereference it, so
        /// they only run in modify mode.
        /// </summary>
        private Branch fEditItem { get; set; }

        #endregion 属性

        /// <summary>
        /// Must be called before LoadInitialize and ShownInitialize, since both read IsOpenMode to
        /// choose the title, permissions and whether to fill. The reference is stored as given;
        /// Save edits a DeepClone of it instead.
        /// </summary>
        public void Open(Branch item)
        {
            IsOpenMode = true;
            fEditItem = item;
        }

        #region 覆盖

        /// <summary>
        /// 在初始化过程中发生，通过覆盖此事件来实现自己的初始化操作。
        /// </summary>
        public override void LoadInitialize()
        {
            // Only the three save buttons change permission by mode: Add when creating, Modify
            // when editing. The reset and refresh buttons are left as set elsewhere.
            if (!IsOpenMode)
            {
                Text = string.Format("{0} - {1}", FunctionName, "新增");
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
            else
            {
                Text = string.Format("{0} - {1}", FunctionName, "修改");
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }
            UpdateButtons();

            // The region lookup has its own two-step lifecycle, so each step is forwarded to it.
            lk_RegionID.LoadInitialize();
        }

        /// <summary>
        /// 在显示控件(UserControl)时发生，通过覆盖此事件来实现自己的显示过程。
        /// </summary>
        public override void ShownInitialize()
        {
            lk_RegionID.ShownInitialize();

            // In add mode the editors keep their designer defaults.
            if (IsOpenMode)
            {
                Fill();
            }
        }

        /// <summary>
        /// 覆盖此方法实现对工具栏上按钮的Click消息响应。
        /// </summary>
        /// <param name="caption">引发事件的工具栏按钮的标题</param>
        protected override void Call(string caption)
        {
            // Captions must match the FunctionButton captions in the designer exactly; an
            // unmatched caption falls through to NotFoundOperate.
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                if (Save())
                {
                    // A first save in add mode turns the control into an editor of the saved
                    // record. Later saves then call BranchModify. UpdateAuthorization re-applies
                    // the new Modify permissions before UpdateButtons changes which buttons are
                    // enabled.
                    IsOpenMode = true;
                    Text = string.Format("{0} - {1}", FunctionName, "修改");
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    Buttons.UpdateAuthorization();
                    UpdateButtons();
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Reachable only in add mode, because UpdateButtons disables this button in
                    // modify mode. Clearing fEditItem makes the next Save build a fresh Branch
                    // instead of cloning the one just saved.
                    IsOpenMode = false;
                    fEditItem = null;
                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    // Reloads the record by its ID.
                    fEditItem = AppService.Invoke<BaseServiceClient, Branch>(AppService.BaseService, p => p.BranchGetBy(DFBranch.ID.And_Single(fEditItem.ID)));

                }, "刷新成功！", "刷新失败！");
                // Editors are overwritten only if the reload succeeded; otherwise they keep the
                // user's unsaved input.
                if (AppProgram.IsFinished)
                {
                    Fill();
                    IsChanged = false;
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }
        #endregion 覆盖

        /// <summary>
        /// Clears every editor, including the bank and linkman fields whose layout items are
        /// hidden. Clearing txt_Name raises EditValueChanged, which rewrites HelpCode; the explicit
        /// null on the next line then clears it again.
        /// </summary>
        private void Reset()
        {
            txt_Name.EditValue = null;
            txt_HelpCode.EditValue = null;
            lk_RegionID.EditValue = null;
            txt_Street.EditValue = null;
            txt_Tel.EditValue = null;
            txt_Fax.EditValue = null;
            txt_Linkman.EditValue = null;
            txt_BankName.EditValue = null;
            txt_BankBranch.EditValue = null;
            txt_BankAccount.EditValue = null;
            txt_BankUserName.EditValue = null;
            txt_Remark.EditValue = null;
            txt_Name.Focus();
            IsChanged = false;
        }

        /// <summary>
        /// Order matters here. Setting txt_Name fires EditValueChanged, which overwrites HelpCode
        /// with a value generated from the name. Assigning HelpCode afterwards restores the stored
        /// value. IsChanged is reset last so that filling does not count as a user edit.
        /// </summary>
        private void Fill()
        {
            txt_Name.EditValue = fEditItem.Name;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            lk_RegionID.EditValue = fEditItem.RegionID;
            txt_Street.EditValue = fEditItem.Street;
            txt_Tel.EditValue = fEditItem.Tel;
            txt_Fax.EditValue = fEditItem.Fax;
            txt_Linkman.EditValue = fEditItem.Linkman;
            txt_BankName.EditValue = fEditItem.BankName;
            txt_BankBranch.EditValue = fEditItem.BankBranch;
            txt_BankAccount.EditValue = fEditItem.BankAccount;
            txt_BankUserName.EditValue = fEditItem.BankUserName;
            txt_Remark.EditValue = fEditItem.Remark;
            txt_Name.Focus();
            txt_Name.SelectionLength = 0; //取消文本框全选(因为定义了EditValueChanged事件)
            txt_Name.SelectionStart = txt_Name.Text.Length; //光标置于文本末尾
            IsChanged = false;
        }

        private bool Save()
        {
            var value = new ValidationBuilder();
            value.Validate(lci_txt_Name);
            value.Validate(lci_txt_Tel);
            value.Validate(lci_lk_RegionID);
            // TryShow returns true when any required item (name, tel or region) fails validation,
            // and the service is not called.
            if (value.TryShow())
            {
                return false;
            }

            // Edits go onto a copy, so a failed service call leaves fEditItem as it was.
            Branch itemBranch = fEditItem == null ? new Branch() : fEditItem.DeepClone();
            if (!IsOpenMode)
            {
                // CompanyID and IsEnabled are set only on insert; on modify they carry over from
                // the cloned record.
                itemBranch.CompanyID = AppOnline.Current.OnlineCompany.Value.ID;
                itemBranch.IsEnabled = true; //新增时，设置默认值true
            }
            itemBranch.Name = txt_Name.EditValueToString();
            itemBranch.HelpCode = txt_HelpCode.EditValueToString();
            itemBranch.RegionID = lk_RegionID.EditValueToString();
            // The region's full name is taken from the lookup's displayed text, while RegionID
            // comes from its edit value.
            itemBranch.RegionFullName = lk_RegionID.TextTrim();
            itemBranch.Street = txt_Street.EditValueToString();
            itemBranch.Tel = txt_Tel.EditValueToString();
            itemBranch.Fax = txt_Fax.EditValueToString();
            itemBranch.Linkman = txt_Linkman.EditValueToString();
            itemBranch.BankName = txt_BankName.EditValueToString();
            itemBranch.BankBranch = txt_BankBranch.EditValueToString();
            itemBranch.BankAccount = txt_BankAccount.EditValueToString();
            itemBranch.BankUserName = txt_BankUserName.EditValueToString();
            itemBranch.Remark = txt_Remark.EditValueToString();
            Run(new string[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                if (!IsOpenMode)
                {
                    fEditItem = AppService.Invoke<BaseServiceClient, Branch>(AppService.BaseService, p => p.BranchAdd(itemBranch));
                }
                else
                {
                    fEditItem = AppService.Invoke<BaseServiceClient, Branch>(AppService.BaseService, p => p.BranchModify(itemBranch));
                }
            }, "保存成功！", "保存失败！");
            // Branch and BusinessPartner are broadcast as insert or update to match the mode used
            // for saving. BusinessPartner is nulled only after both broadcasts have read it.
            if (AppProgram.IsFinished)
            {
                if (!IsOpenMode)
                {
                    AppBroadcast.SendInsertBranch(this, new BroadcastEventArgs(Code, fEditItem));
                    AppBroadcast.SendInsertBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner));
                }
                else
                {
                    AppBroadcast.SendUpdateBranch(this, new BroadcastEventArgs(Code, fEditItem));
                    AppBroadcast.SendUpdateBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner));
                }
                fEditItem.BusinessPartner = null;
                IsChanged = false;
            }
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// In add mode everything except refresh is enabled. In modify mode reset and save-and-new
        /// are disabled, because there is no new record to clear and refresh has an ID to reload.
        /// RefreshButtonEnabled then applies these flags.
        /// </summary>
        private void UpdateButtons()
        {
            if (!IsOpenMode)
            {
                Buttons.SetButtonEnabled("重置", true);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", true);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", false);
            }
            else
            {
                Buttons.SetButtonEnabled("重置", false);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", false);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", true);
            }
            RefreshButtonEnabled();
        }

        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            // txt_HelpCode is read-only, so this derivation from the name text is the only way its
            // value changes while editing.
            txt_HelpCode.EditValue = Chinese.Spelling.GetPYString(txt_Name.EditValueToString());
        }
        
    }
}
