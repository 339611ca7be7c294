/*
 * Edits a single receiver record, in either new mode or modify mode depending on IsOpenMode. A
 * caller passes an existing record to Open before LoadInitialize; LoadInitialize then sets the
 * title and the save-button permissions, and ShownInitialize either clears the editors or fills
 * them from fEditItem. Button captions route through Call to Save, Reset, Fill and a server
 * refresh. Save validates the editors, copies them onto a cloned Receiver, sends it to the
 * service, keeps the returned record as fEditItem and broadcasts the insert or update.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Chinese;
using AlviNo.Security.Cryptography;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 收货商编辑页面的用户控件
    /// </summary>
    public partial class UCBranchOfReceiver : UserControlBase
    {
        /// <summary>
        /// 打开的编辑项
        /// </summary>
        private Receiver fEditItem;

        /// <summary>
        /// Initializes a new instance of the UCBranchOfReceiver class.
        /// </summary>
        public UCBranchOfReceiver() { InitializeComponent(); }

        /// <summary>
        /// 处理打开方式
        /// </summary>
        /// <param name="item"></param>
        public void Open(Receiver item)
        {
            IsOpenMode = true;
            fEditItem = item;
        }

        /// <summary>
        /// 处理页面载入
        /// </summary>
        public override void LoadInitialize()
        {
            // The title suffix is 修改 in modify mode and 新增 in new mode; the same format is
            // repeated wherever the mode changes.
            Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
            lk_RegionID.LoadInitialize();
            if (!IsOpenMode)
            {
                // New records need Add permission on the three save buttons, and existing records
                // need Modify permission.
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
                return;
            }
            Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
            Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
            Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
        }

        /// <summary>
        /// 处理显示完毕
        /// </summary>
        public override void ShownInitialize()
        {
            lk_RegionID.ShownInitialize();

            // Open mode reads fEditItem here, so Open must have been called before the control is
            // shown.
            if (!IsOpenMode) this.Reset();
            else this.Fill();

            AddChangedEvent();
        }

        /// <summary>
        /// 处理按钮调用
        /// </summary>
        /// <param name="caption">按钮名称</param>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置")) { Reset(); return; }
            if (CaseWhen(caption, "保存")) { Save(); return; }
            if (CaseWhen(caption, "保存并新增"))
            {
                // Continues only if the save worked, then drops back to new mode with no edit
                // item, so the next Save builds a fresh Receiver instead of modifying the one just
                // saved.
                if (!Save()) return;
                this.IsOpenMode = false;
                fEditItem = null;
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
                Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
                Reset();
                return;
            }
            if (CaseWhen(caption, "保存并关闭"))
            {
                if (!Save()) return;
                Close();
                return;
            }
            if (CaseWhen(caption, "刷新"))
            {
                string[] texts = new string[] { "刷新中.", "刷新中..", "刷新中..." };
                // Reloads the record by its ID. UpdateButtons enables 刷新 only in open mode, where
                // fEditItem has been set by Open or by a save.
                Run(texts, () => { fEditItem = AppService.Invoke(AppService.BaseService, p => p.ReceiverGetBy(DFReceiver.ID.And_Single(fEditItem.ID))); }, "刷新成功！", "刷新失败！");
                // If the refresh did not finish, the editors keep their current values.
                if (!AppProgram.IsFinished) return;
                Fill();
                return;
            }
            AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// 处理保存
        /// </summary>
        private bool Save()
        {
            var mValidation = new ValidationBuilder();
            mValidation.Validate(lci_txt_Name);
            // Tel and Mobile are each optional, but at least one must be given; the error is
            // attached to the Tel editor.
            if (string.IsNullOrEmpty(txt_Tel.EditValueToString()) && string.IsNullOrEmpty(txt_Mobile.EditValueToString()))
                mValidation.Append(new ValidationItem(txt_Tel, "【电话】和【手机】必须填写一项！"));
            mValidation.Validate(lci_lk_RegionID);
            // If any validation message is shown, nothing is sent and Save reports failure.
            if (mValidation.TryShow()) return false;
            // Editing a deep copy leaves fEditItem untouched unless the service call returns a
            // record to replace it.
            var itemReceiver = fEditItem == null ? new Receiver() : fEditItem.DeepClone();
            if (!IsOpenMode)
            {
                // Only new records take their company and branch from the logged-in employee;
                // modified records keep the ones on the clone.
                itemReceiver.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                itemReceiver.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
            }
            itemReceiver.Name = txt_Name.EditValueToString();
            itemReceiver.HelpCode = txt_HelpCode.EditValueToString();
            itemReceiver.Tel = txt_Tel.EditValueToString();
            itemReceiver.Mobile = txt_Mobile.EditValueToString();
            itemReceiver.RegionID = lk_RegionID.EditValueToString();
            // The region's display text is stored beside its ID.
            itemReceiver.RegionFullName = lk_RegionID.TextTrim();
            itemReceiver.Street = txt_Street.EditValueToString();
            // 计算收货商整体的hash code
            var strCode = string.Format("{0}+{1}+{2}+{2}+{1}+{3}+{4}"
                , itemReceiver.Name, itemReceiver.Tel
                , itemReceiver.Mobile, itemReceiver.RegionID
                , itemReceiver.Street);
            // The hashed text repeats Tel and Mobile in mirrored order and leaves out HelpCode;
            // for Name "A", Tel "1", Mobile "2", RegionID "R", Street "S" it is "A+1+2+2+1+R+S".
            itemReceiver.Code = SHA1CryptoHelper.Hash(strCode);
            Run(new[] { "保存中.", "保存中..", "保存中..." }
                , () =>
                {
                    if (!IsOpenMode)
                        fEditItem = AppService.Invoke(AppService.BaseService, p => p.ReceiverAdd(itemReceiver));
                    else
                        fEditItem = AppService.Invoke(AppService.BaseService, p => p.ReceiverModify(itemReceiver));
                }
                , "保存成功！", "保存失败！");
            // A save that did not finish leaves the mode, buttons and editors as they were.
            if (!AppProgram.IsFinished) return false;
            if (!IsOpenMode)
            {
                // After a successful add the control switches to modify mode, so a second save
                // modifies the record returned by ReceiverAdd rather than adding a duplicate.
                IsOpenMode = true;
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
                AppBroadcast.SendInsertReceiver(this, new BroadcastEventArgs(Code, fEditItem));
            }
            else AppBroadcast.SendUpdateReceiver(this, new BroadcastEventArgs(Code, fEditItem));
            Fill();
            // Returns the finished state only after the editors have been refilled from the saved
            // record.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 处理重置控件
        /// </summary>
        private void Reset()
        {
            // Raising DisabledChanged stops txt_Name_EditValueChanged from regenerating the help
            // code while the editors are cleared.
            DisabledChanged = true;
            txt_Name.EditValue = null;
            txt_HelpCode.EditValue = null;
            txt_Tel.EditValue = null;
            txt_Mobile.EditValue = null;
            lk_RegionID.EditValue = null;
            txt_Street.EditValue = null;
            DisabledChanged = false;
            UpdateButtons();
            // IsChanged is cleared after the editors are set, so a freshly reset form starts out
            // unchanged.
            IsChanged = false;
            txt_Name.Focus();
        }

        /// <summary>
        /// 使用当前对象填充控件
        /// </summary>
        private void Fill()
        {
            // The guard matters here as well: without it, setting the name would overwrite the
            // stored HelpCode with a newly generated one.
            DisabledChanged = true;
            txt_Name.EditValue = fEditItem.Name;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            txt_Tel.EditValue = fEditItem.Tel;
            txt_Mobile.EditValue = fEditItem.Mobile;
            lk_RegionID.EditValue = fEditItem.RegionID;
            txt_Street.EditValue = fEditItem.Street;
            DisabledChanged = false;
            UpdateButtons();
            IsChanged = false;
            txt_Name.Focus();
        }

        /// <summary>
        /// 处理更新按钮
        /// </summary>
        private void UpdateButtons()
        {
            // New mode allows 重置 and 保存并新增, while open mode allows 刷新; both save buttons stay
            // enabled in either mode.
            Buttons.SetButtonEnabled("重置", !IsOpenMode);
            Buttons.SetButtonEnabled("保存", true);
            Buttons.SetButtonEnabled("保存并新增", !IsOpenMode);
            Buttons.SetButtonEnabled("保存并关闭", true);
            Buttons.SetButtonEnabled("刷新", IsOpenMode);
            RefreshButtonEnabled();
        }

        /// <summary>
        /// 处理输入中文名称以后，自动就生成HelpCode助记码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledChanged) return;
            // The help code editor is read-only, so this is its only source: Spelling.GetPYString
            // applied to the current name.
            txt_HelpCode.EditValue = Spelling.GetPYString(txt_Name.EditValueToString());
        }
    }
}
