/*
 * An add-or-edit form for one Team record. Open puts it in edit mode with an existing item, and it
 * must be called before LoadInitialize, which reads IsOpenMode to set the title and the
 * permissions of the three save buttons. ShownInitialize then fills the editors. Call dispatches
 * button captions to Reset, Save and refresh. Save validates, writes the editor values into a
 * Team, sends it to TeamAdd or TeamModify, and broadcasts the result. fEditItem and IsOpenMode
 * together decide whether the next save adds or modifies.
 */
using System;
using AlviNo.Data;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPlatformOfTeam : UserControlBase
    {
        /// <summary>
        /// Holds the opened team or the one the service last returned. It is null in add mode until
        /// the first successful save.
        /// </summary>
        private Team fEditItem;

        public UCPlatformOfTeam()
        {
            InitializeComponent();
        }

        public void Open(Team item)
        {
            // The item is stored as given. Save edits a deep clone, so form edits never touch this
            // object directly.
            IsOpenMode = true;
            fEditItem = item;
        }

        /// <summary>
        /// 加载功能。
        /// </summary>
        public override void LoadInitialize()
        {
            if (!IsOpenMode)
            {
                this.Text = string.Format("{0} - {1}" , FunctionName , "新增");
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
            else
            {
                this.Text = string.Format("{0} - {1}", FunctionName, "修改");
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }
            // Button enabling depends on the same mode, so it is refreshed after the permissions
            // are set.
            UpdateButtons();
        }
        /// <summary>
        /// 显示后需要初始化的动作。
        /// </summary>
        public override void ShownInitialize()
        {
            // In add mode the editors keep their empty designer state.
            if (IsOpenMode)
            {
                Fill();
            }
        }

        /// <summary>
        /// 呼叫处理。
        /// </summary>
        protected override void Call(string caption)
        {
            Action action = null;

            if (CaseWhen(caption, "重置")) { Reset(); }
            else if (CaseWhen(caption, "保存"))
            {
                if (Save())
                {
                    // After the first save in add mode, the form switches to edit mode so that the
                    // next save modifies the record it just created. The permissions are reapplied
                    // to match.
                    IsOpenMode = true;
                    this.Text = string.Format("{0} - {1}", FunctionName, "修改");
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
                    // Clearing fEditItem makes the next Save build a new Team instead of cloning
                    // the saved one.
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
                string[] descriptions = new string[] { "刷新中.", "刷新中..", "刷新中..." };
                if (action == null)
                {
                    action = () =>
                    {
                        // This needs fEditItem to be set. UpdateButtons enables refresh only in
                        // edit mode, where it has been opened or saved.
                        fEditItem = AppService.Invoke(AppService.BaseService, p => p.TeamGetBy(DFTeam.ID.And_Single(fEditItem.ID)));
                    };
                }
                Run(descriptions, action, "刷新成功！", "刷新失败！");
                // The editors are overwritten only when the run finished. A failed reload leaves
                // the user's current values in place.
                if (AppProgram.IsFinished)
                {
                    Fill();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// 重置。
        /// </summary>
        private void Reset()
        {
            // Linkage is disabled while the name is cleared, so txt_Name_EditValueChanged does not
            // write the help code. The help code is cleared on the next line instead.
            DisabledLinkage = true;
            txt_Name.EditValue = null;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = null;
            txt_Linkman.EditValue = null;
            txt_Tel.EditValue = null;
            txt_BankName.EditValue = null;
            txt_BankBranch.EditValue = null;
            txt_BankAccount.EditValue = null;
            txt_BankUserName.EditValue = null;
            txt_Remark.EditValue = null;
            txt_Name.Focus();
            // The cleared form counts as unchanged.
            IsChanged = false;
        }
        /// <summary>
        /// 填充数据。
        /// </summary>
        private void Fill()
        {
            // The stored HelpCode is shown as saved and is not regenerated from the name.
            DisabledLinkage = true;
            txt_Name.EditValue = fEditItem.Name;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            txt_Linkman.EditValue = fEditItem.Linkman;
            txt_Tel.EditValue = fEditItem.Tel;
            txt_BankName.EditValue = fEditItem.BankName;
            txt_BankBranch.EditValue = fEditItem.BankBranch;
            txt_BankAccount.EditValue = fEditItem.BankAccount;
            txt_BankUserName.EditValue = fEditItem.BankUserName;
            txt_Remark.EditValue = fEditItem.Remark;
            IsChanged = false;
        }
        /// <summary>
        /// 数据保存。
        /// </summary>
        private Boolean Save()
        {
            // Only the name item is validated; the other fields may be empty.
            ValidationBuilder validationBuilder = new ValidationBuilder();
            validationBuilder.Validate(lci_txt_Name);
            if (validationBuilder.TryShow()) { return false; }

            // Changes go into a copy, so a failed service call leaves fEditItem as it was.
            Team itemTeam = (fEditItem == null ? new Team() : fEditItem.DeepClone());
            // New teams start enabled; an edit keeps the existing IsEnabled value.
            if (!IsOpenMode) { itemTeam.IsEnabled = true; }
            itemTeam.Name = txt_Name.EditValueToString();
            itemTeam.HelpCode = txt_HelpCode.EditValueToString();
            itemTeam.Linkman = txt_Linkman.EditValueToString();
            itemTeam.Tel = txt_Tel.EditValueToString();
            itemTeam.BankName = txt_BankName.EditValueToString();
            itemTeam.BankBranch = txt_BankBranch.EditValueToString();
            itemTeam.BankAccount = txt_BankAccount.EditValueToString();
            itemTeam.BankUserName = txt_BankUserName.EditValueToString();
            itemTeam.Remark = txt_Remark.EditValueToString();
            string[] descriptions = new string[] { "保存中.", "保存中..", "保存中..." };
            Run(descriptions, () =>
            {
                if (!IsOpenMode)
                {
                    // The team returned by the service replaces fEditItem and supplies the
                    // BusinessPartner that is broadcast below.
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.TeamAdd(itemTeam));
                }
                else
                {
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.TeamModify(itemTeam));
                }
            }, "保存成功！", "保存失败！");
            if (AppProgram.IsFinished)
            {
                IsChanged = false;

                // IsOpenMode still shows the mode before this save, because Call changes it only
                // after Save returns.
                if (!IsOpenMode)
                {
                    AppBroadcast.SendInsertTeam(this, new BroadcastEventArgs(Code, fEditItem));
                    AppBroadcast.SendInsertBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner));
                }
                else
                {
                    AppBroadcast.SendUpdateTeam(this, new BroadcastEventArgs(Code, fEditItem));
                    AppBroadcast.SendUpdateBusinessPartner(this, new BroadcastEventArgs(Code, fEditItem.BusinessPartner));
                }
                // BusinessPartner is dropped from the held item after broadcasting, so a later
                // DeepClone in Save does not carry it.
                fEditItem.BusinessPartner = null;
                IsChanged = false;
            }
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 按钮按放状态。
        /// </summary>
        private void UpdateButtons()
        {
            // In add mode there is no ID to reload, so refresh is off. In edit mode, reset and
            // save-and-add are off.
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

        private void txt_Name_EditValueChanged(Object sender, EventArgs e)
        {
            if (DisabledLinkage) { return; }
            // Only this handler writes the read-only help code. It derives the code from the
            // current name with Spelling.GetPYString unless DisabledLinkage is set.
            txt_HelpCode.EditValue = AlviNo.Chinese.Spelling.GetPYString(txt_Name.EditValueToString());
        }
    }
}
