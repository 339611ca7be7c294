/*
 * A WinForms user control for adding or editing one client publish record, with version numbers,
 * publish date, visibility and description. Open switches it into edit mode with an existing
 * record; otherwise it starts in add mode. LoadInitialize sets button permissions and the title
 * for the mode, and ShownInitialize then either clears the editors or fills them from fEditItem.
 * Button captions are routed through Call, whose save paths go through Save. Save sends the record
 * to the maintenance service, replaces fEditItem with the returned record and broadcasts the
 * insert or update.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Schema;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Common.Data;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPlatformOfClientPublish : UserControlBase
    {
        public UCPlatformOfClientPublish()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The record being edited. It is null in add mode until the first successful save, and
        /// after a save it holds the record the service returned.
        /// </summary>
        ClientPublish fEditItem;

        /// <summary>
        /// Must run before ShownInitialize, because ShownInitialize reads IsOpenMode to decide
        /// whether to call Fill, which dereferences this item.
        /// </summary>
        public void Open(ClientPublish item)
        {
            IsOpenMode = true;
            fEditItem = item;
        }

        public override void LoadInitialize()
        {
            UpdateButtons();
            // In add mode the save buttons need Add permission, and in edit mode they need Modify
            // permission.
            if (IsOpenMode == false)
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
                Text = string.Format("{0} - {1}", FunctionName, "新增");
            }
            else
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                Text = string.Format("{0} - {1}", FunctionName, "修改");
            }
            // Each of the five version editors gets the positive-number style, so typed values are
            // expected to convert to Int32 in Save.
            txt_ClientVersion.ApplyPositiveNumericStyle();
            txt_MajorVersion.ApplyPositiveNumericStyle();
            txt_MinorVersion.ApplyPositiveNumericStyle();
            txt_InnerVersion.ApplyPositiveNumericStyle();
            txt_ReviseVersion.ApplyPositiveNumericStyle();
        }

        public override void ShownInitialize()
        {
            if (IsOpenMode == false)
            {
                Reset();
                return;
            }
            Fill();
        }

        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // After the first successful save of a new record, that record exists, so the save
                // buttons switch to Modify permission and the title shows the edit suffix.
                if (Save())
                {
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    Text = string.Format("{0} - {1}", FunctionName, "修改");
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                // Returns the control to add mode with blank editors, so the next save creates a
                // second record instead of modifying the one just saved.
                if (Save())
                {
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
                // UpdateButtons enables Refresh only in edit mode, so fEditItem is set here. The
                // record is reloaded by its ID.
                Run(
                    new string[] { "刷新中.", "刷新中..", "刷新中..." },
                    () =>
                    {
                        fEditItem =
                            AppService.Invoke(AppService.MaintainService, (MaintainServiceClient p) => p.ClientPublishGetBy(DFClientPublish.ID.And_Single(fEditItem.ID)));
                    },
                    "刷新成功！",
                    "刷新失败！");

                // The editors are refilled only when the refresh finished. On failure, the values
                // on screen stay as they were.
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

        private bool Save()
        {
            // Checks every required layout item before anything is built, and TryShow returning
            // true means at least one message was shown and the save stops. The four sub-version
            // fields get custom messages that name the part under the publish-version heading.
            var validation = new ValidationBuilder();
            validation.Validate(lci_txt_ClientVersion);
            validation.Validate(lci_txt_MajorVersion, ValidationDescription.Create("主要版本号", "【发布版本】中的【{0}】不能为空！"));
            validation.Validate(lci_txt_MinorVersion, ValidationDescription.Create("次要版本号", "【发布版本】中的【{0}】不能为空！"));
            validation.Validate(lci_txt_InnerVersion, ValidationDescription.Create("内部版本号", "【发布版本】中的【{0}】不能为空！"));
            validation.Validate(lci_txt_ReviseVersion, ValidationDescription.Create("修订版本号", "【发布版本】中的【{0}】不能为空！"));
            validation.Validate(lci_date_PublishDate);
            validation.Validate(lci_txt_Description);
            if (validation.TryShow())
            {
                return false;
            }

            // Edits go into a deep clone, so fEditItem is left untouched if the service call
            // fails. Fields the form does not show are carried over from the existing record.
            var itemClientPublish = fEditItem == null ? new ClientPublish() : fEditItem.DeepClone();
            itemClientPublish.ClientVersion = txt_ClientVersion.EditValueToInt32(0);
            itemClientPublish.MajorVersion = txt_MajorVersion.EditValueToInt32(0);
            itemClientPublish.MinorVersion = txt_MinorVersion.EditValueToInt32(0);
            itemClientPublish.InnerVersion = txt_InnerVersion.EditValueToInt32(0);
            itemClientPublish.ReviseVersion = txt_ReviseVersion.EditValueToInt32(0);
            // If the date editor yields no date, the current time is used. Blank numbers become 0
            // and a blank checkbox becomes false.
            itemClientPublish.PublishDate = date_PublishDate.EditValueToDateTime(DateTime.Now);
            itemClientPublish.IsVisible = ck_IsVisible.EditValueToBoolean(false);
            itemClientPublish.Description = txt_Description.EditValueToString();

            Run(
                new string[] { "保存中.", "保存中..", "保存中..." },
                () =>
                {
                    // The mode decides between the add call and the modify call. Either way,
                    // fEditItem becomes the server's copy, which matters after an add because
                    // later saves and refreshes use its ID.
                    if (IsOpenMode == false)
                        fEditItem = AppService.Invoke(AppService.MaintainService, (MaintainServiceClient p) => p.ClientPublishAdd(itemClientPublish));
                    else
                        fEditItem = AppService.Invoke(AppService.MaintainService, (MaintainServiceClient p) => p.ClientPublishModify(itemClientPublish));
                    
                },
                "保存成功！", "保存失败！");

            if (AppProgram.IsFinished)
            {
                if (IsOpenMode == false)
                {
                    // After the first add, the control flips to edit mode, so a later Save
                    // modifies this record instead of inserting it again.
                    IsOpenMode = true;
                    AppBroadcast.SendInsertClientPublish(this, new BroadcastEventArgs(Code, fEditItem));
                }
                else
                {
                    AppBroadcast.SendUpdateClientPublish(this, new BroadcastEventArgs(Code, fEditItem));
                }

                Fill();
            }

            // The same completion flag that drives the broadcast is returned, so callers react
            // only to a finished save.
            return AppProgram.IsFinished;
        }

        private void Reset()
        {
            // Values are assigned while DisabledChanged is set, and IsChanged is then cleared, so
            // loading defaults does not leave the control marked as changed. Fill follows the same
            // pattern.
            DisabledChanged = true;

            txt_ClientVersion.EditValue = null;
            txt_MajorVersion.EditValue = null;
            txt_MinorVersion.EditValue = null;
            txt_InnerVersion.EditValue = null;
            txt_ReviseVersion.EditValue = null;
            // New records default to today's date with no time part and to visible.
            date_PublishDate.EditValue = DateTime.Now.Date;
            ck_IsVisible.EditValue = true;
            txt_Description.EditValue = null;

            DisabledChanged = false;
            IsChanged = false;
            UpdateButtons();
            txt_ClientVersion.Focus();
        }

        private void Fill()
        {
            DisabledChanged = true;

            txt_ClientVersion.EditValue = fEditItem.ClientVersion;
            txt_MajorVersion.EditValue = fEditItem.MajorVersion;
            txt_MinorVersion.EditValue = fEditItem.MinorVersion;
            txt_InnerVersion.EditValue = fEditItem.InnerVersion;
            txt_ReviseVersion.EditValue = fEditItem.ReviseVersion;
            date_PublishDate.EditValue = fEditItem.PublishDate;
            ck_IsVisible.EditValue = fEditItem.IsVisible;
            txt_Description.EditValue = fEditItem.Description;

            DisabledChanged = false;
            IsChanged = false;
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            // In edit mode, Reset and Save and New are disabled and Refresh is enabled. In add
            // mode it is the reverse, because there is no stored record to reload yet.
            Buttons.SetButtonEnabled("重置", !IsOpenMode);
            Buttons.SetButtonEnabled("保存", true);
            Buttons.SetButtonEnabled("保存并新增", !IsOpenMode);
            Buttons.SetButtonEnabled("保存并关闭", true);
            Buttons.SetButtonEnabled("刷新", IsOpenMode);
            RefreshButtonEnabled();
        }

    }
}
