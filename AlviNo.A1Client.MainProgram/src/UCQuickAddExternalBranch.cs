/*
 * Quick-entry panel that creates a partner-company Branch. On show, the region lookup defaults to
 * the online branch's region and change tracking is hooked up. Typing a name refills the read-only
 * help code. "保存并关闭" validates the required fields, asks for confirmation, and sends a new Branch
 * to ExternalBranchAdd. On success it broadcasts the new branch and its business partner and
 * exposes the saved branch through AddedItem.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.ServiceProxy.MainService;
namespace AlviNo.A1Client.MainProgram
{
    public partial class UCQuickAddExternalBranch : AlviNo.A1Client.Forms.UserControlBase
    {
        public UCQuickAddExternalBranch()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays null until a save finishes; then holds the branch returned by the service, with
        /// its BusinessPartner cleared.
        /// </summary>
        private AlviNo.A1Common.Model.Branch fAddedItem;
        public AlviNo.A1Common.Model.Branch AddedItem
        {
            get { return fAddedItem; }
        }
        public override void LoadInitialize()
        {
            this.Text = "快速新增合作公司";
            lk_RegionID.LoadInitialize();
        }
        public override void ShownInitialize()
        {
            lk_RegionID.ShownInitialize();
            // Uses the online branch's RegionID, or null when there is no online branch value.
            lk_RegionID.EditValue = AppOnline.Current.OnlineBranch.Value == null ? null : AppOnline.Current.OnlineBranch.Value.RegionID;
            AddChangedEvent();
        }


        #region 按钮

        protected override void Call(string caption)
        {
            // Captions must match the FunctionButton captions set in the designer; any other
            // caption is reported as an unknown operation.
            if (CaseWhen(caption, "重置")) Reset();
            else if (CaseWhen(caption, "保存并关闭")) { if (Save()) Close(); }
            else AppMessage.NotFoundOperate(caption);
        }

        private void Reset()
        {
            // DisabledLinkage is on only while the name is cleared, so the name handler does not
            // write a help code that is cleared anyway. Both flags bracket the whole reset, and
            // IsChanged is cleared last.
            DisabledChanged = true; DisabledLinkage = true;

            txt_Name.EditValue = null;

            DisabledLinkage = false;
            txt_HelpCode.EditValue = null;
            txt_Linkman.EditValue = null;
            lk_RegionID.EditValue = AppOnline.Current.OnlineBranch.Value == null ? null : AppOnline.Current.OnlineBranch.Value.RegionID;
            txt_Street.EditValue = null;
            txt_Tel.EditValue = null;
            txt_Fax.EditValue = null;
            txt_Remark.EditValue = null;

            txt_Name.Focus();

            DisabledChanged = false;
            IsChanged = false;
        }

        private bool Save()
        {
            // Only the four items whose captions carry a red asterisk are validated; fax, contact
            // and remark may be empty.
            ValidationBuilder validations = new ValidationBuilder();
            validations.Validate(lci_txt_Name);
            validations.Validate(lci_lk_RegionID);
            validations.Validate(lci_txt_Street);
            validations.Validate(lci_txt_Tel);

            // TryShow returns true when a rule failed, so the save stops before the confirmation
            // prompt.
            if (validations.TryShow()) return false;
            if (!MessageBase.Current.QuestionOKCancel("确定要新增合作公司？")) return false;

            AlviNo.A1Common.Model.Branch itemBranch = new AlviNo.A1Common.Model.Branch();
            itemBranch.IsEnabled = true;
            itemBranch.Name = txt_Name.EditValueToString();
            itemBranch.HelpCode = txt_HelpCode.EditValueToString();
            itemBranch.Linkman = txt_Linkman.EditValueToString();
            itemBranch.RegionID = lk_RegionID.EditValueToString();
            itemBranch.RegionName = lk_RegionID.Text.Trim();
            itemBranch.Street = txt_Street.EditValueToString();
            itemBranch.Tel = txt_Tel.EditValueToString();
            itemBranch.Fax = txt_Fax.EditValueToString();

            // itemBranch is replaced by the service's result, which carries the BusinessPartner
            // used below.
            Run(new string[] { "保存中.", "保存中..", "保存中...", }, () =>
            {
                itemBranch = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) =>
                {
                    return p.ExternalBranchAdd(itemBranch);
                });
            }, "保存成功！", "保存失败！");

            // IsFinished decides both the broadcasts and Save's return value, so the panel closes
            // only after a finished save.
            if (AppProgram.IsFinished)
            {
                AppBroadcast.SendInsertBranch(this, new BroadcastEventArgs(Code, itemBranch));
                AppBroadcast.SendInsertBusinessPartner(this, new BroadcastEventArgs(Code, itemBranch.BusinessPartner));
                // The partner is broadcast on its own, then detached before the branch is kept as
                // AddedItem.
                itemBranch.BusinessPartner = null;
                fAddedItem = itemBranch;
                IsChanged = false;
            }

            return AppProgram.IsFinished;
        }
        #endregion

        #region 输入相关事件

        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage) return;
            // Runs on every name edit; txt_HelpCode is read-only, so this is its only source
            // within the panel.
            txt_HelpCode.EditValue = Chinese.Spelling.GetPYString(txt_Name.EditValueToString());
        }
        #endregion

    }
}
