/*
 * Edits one accounting subject of the signed-in employee's company, either adding a child under a
 * parent subject or modifying an existing subject. A host calls OpenAdd or OpenModify first; if
 * neither was called, LoadInitialize asks for a parent itself. LoadInitialize then lays out the
 * toolbar for add or modify mode, and ShownInitialize loads the journal types before Fill copies
 * the subject into the editors. Toolbar captions are routed through Call, and each of its save
 * actions goes through Save. Save builds the subject in editItem.Temporary, sends it to the base
 * service and, on success, promotes it to editItem.Current and broadcasts the insert or update.
 */
using AlviNo.A1Client.Forms;
using System;
using System.Collections.Generic;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using System.Data.SqlClient;
using AlviNo.Data;
using AlviNo.A1Common.Data;
using AlviNo.A1Client.Forms.Message;
using AlviNo.Schema;
using AlviNo.A1Client.MainProgram.Schema;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfSubject : UserControlBase
    {
        /// <summary>
        /// Parent of the subject being edited. Fill sets it from editItem.Current, Save reads it
        /// only when adding, and save-and-close clears it.
        /// </summary>
        private string ParentID;
        /// <summary>
        /// Level of a new subject, taken from the item passed to OpenAdd. Modify saves keep the
        /// depth already stored in the cloned subject instead.
        /// </summary>
        private int Depth;
        /// <summary>
        /// Current holds the subject last loaded or saved, and Temporary holds the one being built
        /// or fetched. Temporary replaces Current only after a service call finishes.
        /// </summary>
        CurrentTemporary<Subject> editItem = new CurrentTemporary<Subject>();
        /// <summary>
        /// Journal type dictionary entries loaded in ShownInitialize; they become the items of the
        /// journal type checklist.
        /// </summary>
        List<Dictionary> JourTypeList = new List<Dictionary>();
        public UCCompanyOfSubject()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the toolbar action whose caption matches. Each save action continues only when Save
        /// returns true.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                this.Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // A first save in add mode inserts the subject, so the control then switches to
                // modify mode: save buttons need Modify permission, reset and save-and-new are
                // hidden, refresh is shown, and later saves update the record just created.
                if (this.Save())
                {
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    Buttons.SetButtonVisible("重置", false);
                    Buttons.SetButtonVisible("保存并新增", false);
                    Buttons.SetButtonVisible("刷新", true);
                    Buttons.SetButtonEnabled("刷新", true);
                    RefreshButtonVisible();
                    RefreshButtonEnabled();
                    IsOpenMode = true;
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // IsOpenMode stays false and ParentID and Depth are kept, so the next save
                    // adds another subject under the same parent.
                    editItem.Current = null;
                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    ParentID = null;
                    Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Refresh reads editItem.Current.ID, so it needs a saved subject, and the button
                // is only shown in modify mode. The result goes to Temporary first, which leaves
                // Current untouched if the call fails.
                Run("刷新中...", () =>
                {
                    DBWhereBase wb = DBWhereSingle.Create(DFSubject.ID, editItem.Current.ID);
                    editItem.Temporary = AppService.Invoke(AppService.BaseService, p => p.SubjectGetBy(wb));
                });
                // The code treats AppProgram.IsFinished after Run as the success flag, here and in
                // every other service call in this control.
                if (AppProgram.IsFinished)
                {
                    editItem.Current = editItem.Temporary;
                    this.Fill();
                }
                else
                {
                    AppMessage.Error("刷新失败！");
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }
        public override void LoadInitialize()
        {
            // Opened from the menu without a parent subject: one of the company's subjects is picked first, and a new
            // subject is added under it.
            if (editItem.Current == null)
            {
                // The picker lists the company's subjects by code, name, type and depth.
                Subject parent = SelectDialog.Pick<Subject>(this, () => AppService.Invoke(AppService.BaseService, p => p.SubjectFindBy(DBWhereSingle.Create(DFSubject.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID))),
                    "FCode:科目代码", "Name:科目名称", "SubjectType:科目类别", "Depth:级次");
                // Cancelling the pick returns before any toolbar setup, leaving the buttons as the
                // designer created them.
                if (parent == null) return;
                // The new subject sits one level under the picked one; for example, a parent at
                // depth 2 gives depth 3.
                OpenAdd(new Subject { ParentID = parent.ID, Depth = parent.Depth + 1 }, parent.Name);
            }
            // IsOpenMode was set by OpenAdd or OpenModify, so this chooses the button layout for
            // adding or for modifying.
            if (!IsOpenMode)
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonEnabled("保存并新增", true);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonVisible("刷新", false);
                Buttons.SetButtonEnabled("刷新", false);
                Buttons.SetButtonEnabled("重置", true);
                // Selecting "否" (index 0) raises cbe_IsSystemCal_SelectedIndexChanged, which
                // disables the summary tabs for a new subject.
                cbe_IsSystemCal.SelectedIndex = 0;
            }
            else
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonVisible("保存并新增", false);
                Buttons.SetButtonEnabled("保存并新增", false);
                Buttons.SetButtonVisible("重置", false);
                Buttons.SetButtonEnabled("重置", false);
                Buttons.SetButtonEnabled("刷新", true);
            }
            // Applies the permission changes above, then refreshes the buttons' enabled and
            // visible states.
            Buttons.UpdateAuthorization();
            RefreshButtonEnabled();
            RefreshButtonVisible();
        }
        public override void ShownInitialize()
        {
            // Only dictionary entries in the "记账类型" group are loaded.
            DBWhereSingle wb = DBWhereSingle.Create(DFDictionary.GroupName, "记账类型");

            Run("加载中...", () =>
            {
                this.JourTypeList = AppService.Invoke(AppService.BaseService, p => p.DictionaryFindBy(wb));
            });
            // The checklist is rebuilt only when the load finished, but Fill runs either way. The
            // items are added before Fill so that the stored JAConditionJourType value can be
            // shown against them.
            if (AppProgram.IsFinished)
            {
                chkcbe_JAConditionJourType.Properties.Items.Clear();
                foreach (Dictionary item in JourTypeList)
                {
                    // Each item's value is the entry's Value and its caption is the entry's Name;
                    // it starts unchecked and enabled.
                    chkcbe_JAConditionJourType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.Value, item.Name, System.Windows.Forms.CheckState.Unchecked, true));
                }
            }
            this.Fill();
        }
        /// <summary>
        /// Puts the control in add mode for item under the parent named ParentName; call it before
        /// LoadInitialize. ParentID is read from item later, in Fill.
        /// </summary>
        public void OpenAdd(Subject item, String ParentName)
        {
            IsOpenMode = false;
            editItem.Current = item;
            this.Depth = editItem.Current.Depth;
            txt_ParentName.EditValue = ParentName;
        }
        /// <summary>
        /// Puts the control in modify mode. Depth is not set here because Save reuses the depth
        /// stored in the clone of item.
        /// </summary>
        public void OpenModify(Subject item, String ParentName)
        {
            IsOpenMode = true;
            editItem.Current = item;
            txt_ParentName.EditValue = ParentName;
        }
        /// <summary>
        /// Does nothing when no subject is set. In modify mode every editor is loaded from the
        /// subject; in add mode only ParentID is taken, so the editors stay free for input.
        /// </summary>
        private void Fill()
        {
            if (editItem.Current != null)
            {
                if (IsOpenMode)
                {
                    txt_SubjectName.EditValue = editItem.Current.Name;
                    me_Remark.EditValue = editItem.Current.Remark;
                    this.ParentID = editItem.Current.ParentID;
                    txt_FCode.EditValue = editItem.Current.FCode;
                    cbe_SubjectType.SelectedItem = editItem.Current.SubjectType;
                    txt_Variate.EditValue = editItem.Current.Variate;
                    txt_Equation.EditValue = editItem.Current.Equation;
                    // When the stored text matches one of the items, the selection changes, and
                    // cbe_IsSystemCal_SelectedIndexChanged then enables the matching tab page.
                    cbe_IsSystemCal.EditValue = editItem.Current.IsSystemCal;
                    cbe_OResultField.EditValue = editItem.Current.OResultField;
                    chkcbe_OConditionStatus.EditValue = editItem.Current.OConditionStatus;
                    cbe_JAResultField.EditValue = editItem.Current.JAResultField;
                    rg_JAConditionDirection.EditValue = editItem.Current.JAConditionDirection;
                    chkcbe_JAConditionJourType.EditValue = editItem.Current.JAConditionJourType;
                    chkcbe_JAConditionStatus.EditValue = editItem.Current.JAConditionStatus;
                    me_JAConditionRemark.EditValue = editItem.Current.JAConditionRemark;

                    rg_CJAConditionDirection.EditValue = editItem.Current.CJAConditionDirection;
                    me_CJAConditionRemark.EditValue = editItem.Current.CJAConditionRemark;
                }
                else
                {
                    this.ParentID = editItem.Current.ParentID;
                }
            }
        }
        /// <summary>
        /// Only name, remark, code, type and variable are cleared. The equation, summary mode and
        /// tab conditions keep their values, so after save-and-new they carry over to the next
        /// subject.
        /// </summary>
        private void Reset()
        {
            txt_SubjectName.EditValue = null;
            me_Remark.EditValue = null;
            txt_FCode.EditValue = null;
            // Index 0 is "资产", the designer's default type.
            cbe_SubjectType.SelectedIndex = 0;
            txt_Variate.EditValue = null;
        }

        public Boolean Save()
        {
            ValidationBuilder vb = new ValidationBuilder();
            // lci_SubjectName and lci_SubjectType are the two captions marked with a red asterisk;
            // lci_SubjectType holds the code box txt_FCode, not the type list.
            vb.Validate(lci_SubjectName);
            vb.Validate(lci_SubjectType);
            // A true result from TryShow stops the save before any subject is built.
            if (vb.TryShow())
            {
                return false;
            }
            if (IsOpenMode)
            {
                // Starting from a deep clone keeps ID, ParentID, Depth and every other field the
                // form does not edit. Current stays unchanged until the service call finishes.
                editItem.Temporary = editItem.Current.DeepClone();
                editItem.Temporary.Name = txt_SubjectName.Text.Trim();
                editItem.Temporary.Remark = me_Remark.Text.Trim();
                // HelpCode is derived from the trimmed name by Chinese.Spelling.GetPYString and is
                // recomputed on every save.
                editItem.Temporary.HelpCode = Chinese.Spelling.GetPYString(txt_SubjectName.Text.Trim());
                editItem.Temporary.FCode = txt_FCode.Text.Trim();
                editItem.Temporary.SubjectType = cbe_SubjectType.SelectedItem.ToString();
                editItem.Temporary.Variate = txt_Variate.EditValueToString();
                editItem.Temporary.Equation = txt_Equation.EditValueToString();
                editItem.Temporary.IsSystemCal = cbe_IsSystemCal.EditValueToString();
                editItem.Temporary.OResultField = cbe_OResultField.EditValueToString();
                editItem.Temporary.OConditionStatus = chkcbe_OConditionStatus.EditValueToString();
                editItem.Temporary.JAResultField = cbe_JAResultField.EditValueToString();
                editItem.Temporary.JAConditionDirection = rg_JAConditionDirection.EditValueToString();
                editItem.Temporary.JAConditionJourType = chkcbe_JAConditionJourType.EditValueToString();
                editItem.Temporary.JAConditionStatus = chkcbe_JAConditionStatus.EditValueToString();
                editItem.Temporary.JAConditionRemark = me_JAConditionRemark.EditValueToString();
                editItem.Temporary.CJAConditionDirection = rg_CJAConditionDirection.EditValueToString();
                editItem.Temporary.CJAConditionRemark = me_CJAConditionRemark.EditValueToString();
                editItem.Temporary.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
            }
            else
            {
                editItem.Temporary = new Subject();
                editItem.Temporary.Name = txt_SubjectName.Text.Trim();
                editItem.Temporary.Remark = me_Remark.Text.Trim();
                editItem.Temporary.HelpCode = Chinese.Spelling.GetPYString(txt_SubjectName.Text.Trim());
                // ParentID and Depth come from the fields set by Fill and OpenAdd, not from
                // editItem.Current.
                editItem.Temporary.ParentID = ParentID;
                editItem.Temporary.Depth = this.Depth;

                editItem.Temporary.FCode = txt_FCode.Text.Trim();
                editItem.Temporary.SubjectType = cbe_SubjectType.SelectedItem.ToString();
                editItem.Temporary.Variate = txt_Variate.EditValueToString();
                editItem.Temporary.Equation = txt_Equation.EditValueToString();
                editItem.Temporary.IsSystemCal = cbe_IsSystemCal.EditValueToString();
                editItem.Temporary.OResultField = cbe_OResultField.EditValueToString();
                editItem.Temporary.OConditionStatus = chkcbe_OConditionStatus.EditValueToString();
                editItem.Temporary.JAResultField = cbe_JAResultField.EditValueToString();
                editItem.Temporary.JAConditionDirection = rg_JAConditionDirection.EditValueToString();
                editItem.Temporary.JAConditionJourType = chkcbe_JAConditionJourType.EditValueToString();
                editItem.Temporary.JAConditionStatus = chkcbe_JAConditionStatus.EditValueToString();
                editItem.Temporary.JAConditionRemark = me_JAConditionRemark.EditValueToString();
                editItem.Temporary.CJAConditionDirection = rg_CJAConditionDirection.EditValueToString();
                editItem.Temporary.CJAConditionRemark = me_CJAConditionRemark.EditValueToString();
                editItem.Temporary.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
            }
            // A subject without a parent is rejected before the service call. In add mode this
            // happens when Fill has not set ParentID.
            if (String.IsNullOrEmpty(editItem.Temporary.ParentID))
            {
                AppMessage.Error("请重新选择父级科目");
                return false;
            }
            Run("保存中...", () =>
            {
                // IsOpenMode is read again here. Call changes it only after Save returns, so the
                // first save of a new subject is always an add.
                if (!IsOpenMode)
                {
                    // The subject returned by the service replaces the one that was sent.
                    editItem.Temporary = AppService.Invoke(AppService.BaseService, p => p.SubjectAdd(editItem.Temporary));
                }
                else
                {
                    editItem.Temporary = AppService.Invoke(AppService.BaseService, p => p.SubjectModify(editItem.Temporary));
                }
            });
            if (AppProgram.IsFinished)
            {
                editItem.Current = editItem.Temporary;
                // Clearing IsChanged marks the editors as matching the saved subject.
                IsChanged = false;
                if (!IsOpenMode)
                {
                    // Other views are told about the new or changed subject, with this control's
                    // Code in the event arguments.
                    AppBroadcast.SendInsertSubject(this, new BroadcastEventArgs(Code, editItem.Current));
                }
                else
                {
                    AppBroadcast.SendUpdateSubject(this, new BroadcastEventArgs(Code, editItem.Current));
                }
            }
            else
            {
                AppMessage.Error("保存失败!");
            }
            // Same flag that decided success above.
            return AppProgram.IsFinished;
        }

        private void lue_JourType_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Index 0 ("否") disables the whole tab control and leaves the page flags as they were.
        /// Indexes 1 to 3 enable it and leave only the order, journal or cash journal page enabled,
        /// in the designer's item order. Any other index, such as -1, changes nothing.
        /// </summary>
        private void cbe_IsSystemCal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbe_IsSystemCal.SelectedIndex == 0)
            {
                xtab_Main.Enabled = false;
            }
            else if (cbe_IsSystemCal.SelectedIndex == 1)
            {
                xtab_Main.Enabled = true;
                xtab_Order.PageEnabled = true;
                xtab_JournalAccount.PageEnabled = false;
                xtab_CashJournalAccount.PageEnabled = false;
            }
            else if (cbe_IsSystemCal.SelectedIndex == 2)
            {
                xtab_Main.Enabled = true;
                xtab_Order.PageEnabled = false;
                xtab_JournalAccount.PageEnabled = true;
                xtab_CashJournalAccount.PageEnabled = false;
            }
            else if (cbe_IsSystemCal.SelectedIndex == 3)
            {
                xtab_Main.Enabled = true;
                xtab_Order.PageEnabled = false;
                xtab_JournalAccount.PageEnabled = false;
                xtab_CashJournalAccount.PageEnabled = true;
            }
        }

        /// <summary>
        /// Fetches the subject by Current's ID into Temporary only. Current and the editors change
        /// only if a caller then copies Temporary over and calls Fill, as the refresh action does.
        /// </summary>
        private void LoadSubject()
        {
            DBWhereBase wb = DBWhereSingle.Create(DFSubject.ID, editItem.Current.ID);
            editItem.Temporary = AppService.Invoke(AppService.BaseService, p => p.SubjectGetBy(wb));
        }
    }
}
