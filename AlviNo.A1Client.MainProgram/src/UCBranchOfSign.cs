/*
 * A WinForms user control that adds or edits one Sign entry with five text boxes: name, a
 * read-only help code, ID number, phone and mobile. A caller may call Open before the control is
 * shown to enter modify mode. LoadInitialize then sets the title and the permissions of the three
 * save buttons, and ShownInitialize clears or fills the boxes before change tracking is attached.
 * Toolbar clicks are routed by caption through Call to Reset, Save or a reload. Save sends a copy
 * of the entry to the add or modify service, then switches to modify mode, broadcasts the result
 * and refills. Typing a name rebuilds the help code from its pinyin, except while DisabledChanged
 * is set during Reset and Fill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Chinese;
using AlviNo.Security.Cryptography;

namespace AlviNo.A1Client.MainProgram
{
/// <summary>
/// The mode is kept in IsOpenMode and the current entry in fEditItem, and both can change after the
/// control is shown. Each mode change repeats the title and permission updates.
/// </summary>
public class UCBranchOfSign : UserControlBase
{
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.TextEdit txt_HelpCode;
    private DevExpress.XtraEditors.TextEdit txt_SignPerson;
    private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
    private DevExpress.XtraLayout.LayoutControlItem lci_txt_SignPerson;
    private DevExpress.XtraEditors.TextEdit txt_SignPersonIDNumber;
    private DevExpress.XtraEditors.TextEdit txt_SignPersonMobile;
    private DevExpress.XtraEditors.TextEdit txt_SignPersonTel;
    private DevExpress.XtraLayout.LayoutControlItem lci_txt_Tel;
    private DevExpress.XtraLayout.LayoutControlItem lci_txt_Mobile;
    private DevExpress.XtraLayout.LayoutControlItem lci_txt_Street;

    /// <summary>
    /// Null in add mode until the first successful save. After each save or refresh it is replaced
    /// by the entry the service returns, and Save changes only a copy of it.
    /// </summary>
    private Sign fEditItem;

    /// <summary>
    /// Disposes the designer container only when called with disposing true, then lets the base
    /// class release the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Stacks the boxes in 28-pixel rows at y 0, 28, 56, 84 and 112, and the last row is 32 high to
    /// fill the 144-pixel height. Only the name box has EditValueChanged wired. The five toolbar
    /// buttons are added to Buttons, and their captions are the keys that Call, UpdateButtons and
    /// the permission calls match on.
    /// </summary>
    private void InitializeComponent()
    {
        FunctionButton resetButton = new FunctionButton();
        FunctionButton saveButton = new FunctionButton();
        FunctionButton saveAndNewButton = new FunctionButton();
        FunctionButton saveAndCloseButton = new FunctionButton();
        FunctionButton refreshButton = new FunctionButton();
        this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        this.txt_SignPersonIDNumber = new DevExpress.XtraEditors.TextEdit();
        this.txt_SignPersonMobile = new DevExpress.XtraEditors.TextEdit();
        this.txt_SignPersonTel = new DevExpress.XtraEditors.TextEdit();
        this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
        this.txt_SignPerson = new DevExpress.XtraEditors.TextEdit();
        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.lci_txt_SignPerson = new DevExpress.XtraLayout.LayoutControlItem();
        this.lci_txt_Tel = new DevExpress.XtraLayout.LayoutControlItem();
        this.lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
        this.lci_txt_Mobile = new DevExpress.XtraLayout.LayoutControlItem();
        this.lci_txt_Street = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
        this.layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonIDNumber.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonMobile.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonTel.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_SignPerson.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPerson)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Mobile)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Street)).BeginInit();
        this.SuspendLayout();
        // 
        // layoutControl1
        // 
        this.layoutControl1.Controls.Add(this.txt_SignPersonIDNumber);
        this.layoutControl1.Controls.Add(this.txt_SignPersonMobile);
        this.layoutControl1.Controls.Add(this.txt_SignPersonTel);
        this.layoutControl1.Controls.Add(this.txt_HelpCode);
        this.layoutControl1.Controls.Add(this.txt_SignPerson);
        this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutControl1.Location = new System.Drawing.Point(0, 0);
        this.layoutControl1.Name = "layoutControl1";
        this.layoutControl1.Root = this.layoutControlGroup1;
        this.layoutControl1.Size = new System.Drawing.Size(400, 144);
        this.layoutControl1.TabIndex = 0;
        this.layoutControl1.Text = "layoutControl1";
        // 
        // txt_SignPersonIDNumber
        // 
        this.txt_SignPersonIDNumber.EnterMoveNextControl = true;
        this.txt_SignPersonIDNumber.Location = new System.Drawing.Point(71, 60);
        this.txt_SignPersonIDNumber.Name = "txt_SignPersonIDNumber";
        this.txt_SignPersonIDNumber.Size = new System.Drawing.Size(322, 20);
        this.txt_SignPersonIDNumber.StyleController = this.layoutControl1;
        this.txt_SignPersonIDNumber.TabIndex = 9;
        // 
        // txt_SignPersonMobile
        // 
        this.txt_SignPersonMobile.EnterMoveNextControl = true;
        this.txt_SignPersonMobile.Location = new System.Drawing.Point(71, 116);
        this.txt_SignPersonMobile.Name = "txt_SignPersonMobile";
        this.txt_SignPersonMobile.Size = new System.Drawing.Size(322, 20);
        this.txt_SignPersonMobile.StyleController = this.layoutControl1;
        this.txt_SignPersonMobile.TabIndex = 7;
        // 
        // txt_SignPersonTel
        // 
        this.txt_SignPersonTel.EnterMoveNextControl = true;
        this.txt_SignPersonTel.Location = new System.Drawing.Point(71, 88);
        this.txt_SignPersonTel.Name = "txt_SignPersonTel";
        this.txt_SignPersonTel.Size = new System.Drawing.Size(322, 20);
        this.txt_SignPersonTel.StyleController = this.layoutControl1;
        this.txt_SignPersonTel.TabIndex = 6;
        // 
        // txt_HelpCode
        // 
        this.txt_HelpCode.EnterMoveNextControl = true;
        this.txt_HelpCode.Location = new System.Drawing.Point(71, 32);
        this.txt_HelpCode.Name = "txt_HelpCode";
        this.txt_HelpCode.Properties.ReadOnly = true;
        this.txt_HelpCode.Size = new System.Drawing.Size(322, 20);
        this.txt_HelpCode.StyleController = this.layoutControl1;
        this.txt_HelpCode.TabIndex = 5;
        // 
        // txt_SignPerson
        // 
        this.txt_SignPerson.EnterMoveNextControl = true;
        this.txt_SignPerson.Location = new System.Drawing.Point(71, 4);
        this.txt_SignPerson.Name = "txt_SignPerson";
        this.txt_SignPerson.Size = new System.Drawing.Size(322, 20);
        this.txt_SignPerson.StyleController = this.layoutControl1;
        this.txt_SignPerson.TabIndex = 4;
        this.txt_SignPerson.EditValueChanged += new System.EventHandler(this.txt_SignPerson_EditValueChanged);
        // 
        // layoutControlGroup1
        // 
        this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
        this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
        this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroup1.GroupBordersVisible = false;
        this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_SignPerson,
            this.lci_txt_Tel,
            this.lci_txt_HelpCode,
            this.lci_txt_Mobile,
            this.lci_txt_Street});
        this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroup1.Name = "layoutControlGroup1";
        this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlGroup1.Size = new System.Drawing.Size(400, 144);
        this.layoutControlGroup1.Text = "layoutControlGroup1";
        this.layoutControlGroup1.TextVisible = false;
        // 
        // lci_txt_SignPerson
        // 
        this.lci_txt_SignPerson.AllowHtmlStringInCaption = true;
        this.lci_txt_SignPerson.Control = this.txt_SignPerson;
        this.lci_txt_SignPerson.CustomizationFormText = "<color=red>*</color>名称：";
        this.lci_txt_SignPerson.Location = new System.Drawing.Point(0, 0);
        this.lci_txt_SignPerson.Name = "lci_txt_SignPerson";
        this.lci_txt_SignPerson.Size = new System.Drawing.Size(400, 28);
        this.lci_txt_SignPerson.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
        this.lci_txt_SignPerson.Text = "<color=red>*</color>名称：";
        this.lci_txt_SignPerson.TextSize = new System.Drawing.Size(60, 14);
        // 
        // lci_txt_Tel
        // 
        this.lci_txt_Tel.Control = this.txt_SignPersonTel;
        this.lci_txt_Tel.CustomizationFormText = "电话：";
        this.lci_txt_Tel.Location = new System.Drawing.Point(0, 84);
        this.lci_txt_Tel.Name = "lci_txt_Tel";
        this.lci_txt_Tel.Size = new System.Drawing.Size(400, 28);
        this.lci_txt_Tel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
        this.lci_txt_Tel.Text = "电话：";
        this.lci_txt_Tel.TextSize = new System.Drawing.Size(60, 14);
        // 
        // lci_txt_HelpCode
        // 
        this.lci_txt_HelpCode.Control = this.txt_HelpCode;
        this.lci_txt_HelpCode.CustomizationFormText = "助记码：";
        this.lci_txt_HelpCode.Location = new System.Drawing.Point(0, 28);
        this.lci_txt_HelpCode.Name = "lci_txt_HelpCode";
        this.lci_txt_HelpCode.Size = new System.Drawing.Size(400, 28);
        this.lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
        this.lci_txt_HelpCode.Text = "助记码：";
        this.lci_txt_HelpCode.TextSize = new System.Drawing.Size(60, 14);
        // 
        // lci_txt_Mobile
        // 
        this.lci_txt_Mobile.Control = this.txt_SignPersonMobile;
        this.lci_txt_Mobile.CustomizationFormText = "手机：";
        this.lci_txt_Mobile.Location = new System.Drawing.Point(0, 112);
        this.lci_txt_Mobile.Name = "lci_txt_Mobile";
        this.lci_txt_Mobile.Size = new System.Drawing.Size(400, 32);
        this.lci_txt_Mobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
        this.lci_txt_Mobile.Text = "手机：";
        this.lci_txt_Mobile.TextSize = new System.Drawing.Size(60, 14);
        // 
        // lci_txt_Street
        // 
        this.lci_txt_Street.Control = this.txt_SignPersonIDNumber;
        this.lci_txt_Street.CustomizationFormText = "街道地址：";
        this.lci_txt_Street.Location = new System.Drawing.Point(0, 56);
        this.lci_txt_Street.Name = "lci_txt_Street";
        this.lci_txt_Street.Size = new System.Drawing.Size(400, 28);
        this.lci_txt_Street.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
        this.lci_txt_Street.Text = "身份证号：";
        this.lci_txt_Street.TextSize = new System.Drawing.Size(60, 14);
        // 
        // UCBranchOfSign
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        resetButton.Authorization = false;
        resetButton.Caption = "重置";
        resetButton.Image = Properties.Resources.重置;
        saveButton.Authorization = false;
        saveButton.Caption = "保存";
        saveButton.Image = Properties.Resources.保存;
        saveButton.ShortcutKey = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
        saveAndNewButton.Authorization = false;
        saveAndNewButton.Caption = "保存并新增";
        saveAndNewButton.Image = Properties.Resources.保存并新增;
        saveAndCloseButton.Authorization = false;
        saveAndCloseButton.Caption = "保存并关闭";
        saveAndCloseButton.Image = Properties.Resources.保存并关闭;
        refreshButton.Authorization = false;
        refreshButton.Caption = "刷新";
        refreshButton.Image = Properties.Resources.刷新;
        refreshButton.ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
        this.Buttons.Add(resetButton);
        this.Buttons.Add(saveButton);
        this.Buttons.Add(saveAndNewButton);
        this.Buttons.Add(saveAndCloseButton);
        this.Buttons.Add(refreshButton);
        this.Controls.Add(this.layoutControl1);
        this.Name = "UCBranchOfSign";
        this.Size = new System.Drawing.Size(400, 144);
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
        this.layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonIDNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonMobile.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonTel.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_SignPerson.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPerson)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Mobile)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Street)).EndInit();
        this.ResumeLayout(false);
    }

    public UCBranchOfSign()
    {
        InitializeComponent();
    }

    public void Open(Sign item)
    {
        // Call this before the form is shown. LoadInitialize and ShownInitialize read IsOpenMode
        // to choose modify or add.
        IsOpenMode = true;
        fEditItem = item;
    }

    /// <summary>
    /// In add mode the three save buttons need Add permission, and in open mode they need Modify.
    /// Call and Save repeat these same calls when the mode flips, so all three places must be
    /// changed together.
    /// </summary>
    public override void LoadInitialize()
    {
        Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
        if (!IsOpenMode)
        {
            Buttons.SetButtonPermission("保存", FunctionPermission.Add);
            Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
            Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
        }
        else
        {
            Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
            Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
            Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
        }
    }

    /// <summary>
    /// This runs once when the form is shown. Reset applies to add mode and Fill to open mode, and
    /// Fill needs the entry set by Open.
    /// </summary>
    public override void ShownInitialize()
    {
        if (!IsOpenMode)
            Reset();
        else
            Fill();
        // The change event is hooked up after the first Reset or Fill.
        AddChangedEvent();
    }

    /// <summary>
    /// Each caption is compared with CaseWhen in turn. Any caption that matches none of the five is
    /// reported through AppMessage.
    /// </summary>
    protected override void Call(string caption)
    {
        if (CaseWhen(caption, "重置"))
        {
            Reset();
        }
        else if (CaseWhen(caption, "保存"))
        {
            Save();
        }
        else if (CaseWhen(caption, "保存并新增"))
        {
            // The form clears back to add mode only after the save succeeds. A failed save keeps
            // the typed values.
            if (Save())
            {
                IsOpenMode = false;
                fEditItem = null;
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
                Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
                Reset();
            }
        }
        else if (CaseWhen(caption, "保存并关闭"))
        {
            if (Save())
                Close();
        }
        else if (CaseWhen(caption, "刷新"))
        {
            // The three strings are shown in turn while the action runs, and the success or
            // failure text afterwards. AppProgram.IsFinished is then read to learn the outcome.
            Run(new string[] { "刷新中.", "刷新中..", "刷新中..." },
                () =>
                {
                    // This needs fEditItem to be non-null. Refresh is enabled only in open mode,
                    // where an entry exists.
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.SignGetBy(DFSign.ID.And_Single(fEditItem.ID)));
                }, "刷新成功！", "刷新失败！");

            // The form is refilled only when the service call finished. On failure it keeps the
            // current values.
            if (AppProgram.IsFinished)
                Fill();
        }
        else
        {
            AppMessage.NotFoundOperate(caption);
        }
    }

    /// <summary>
    /// Returns false without calling the service when the required name item fails validation.
    /// </summary>
    private bool Save()
    {
        ValidationBuilder validation = new ValidationBuilder();
        validation.Validate(lci_txt_SignPerson);
        if (validation.TryShow())
            return false;

        // The edit works on a deep copy, so a failed save leaves fEditItem as it was and the form
        // can still be refilled from it.
        Sign itemSign = fEditItem == null ? new Sign() : fEditItem.DeepClone();

#region 机构名称

        // Company and branch are taken from the logged-in employee only when adding. A modify
        // keeps the values that came with the loaded entry.
        if (!IsOpenMode)
        {
            itemSign.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
            itemSign.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
        }
        itemSign.SignPerson = txt_SignPerson.EditValueToString();

#endregion
        // The help code is saved as it is shown in its read-only box, so it is the pinyin built
        // from the name at the last edit, or the stored value after Fill.
        itemSign.HelpCode = txt_HelpCode.EditValueToString();
        itemSign.SignPersonTel = txt_SignPersonTel.EditValueToString();
        itemSign.SignPersonMobile = txt_SignPersonMobile.EditValueToString();
        itemSign.SignPersonIDNumber = txt_SignPersonIDNumber.EditValueToString();

#region
        // The string is name+ID+tel+mobile+mobile+tel, so the tel and mobile each appear twice.
        // For name "A", ID "1", tel "2", mobile "3" it gives "A+1+2+3+3+2". Any change to one of
        // these four fields changes the hash.
        string code = string.Format("{0}+{1}+{2}+{3}+{3}+{2}", itemSign.SignPerson,
                                                                        itemSign.SignPersonIDNumber,
                                                                        itemSign.SignPersonTel,
                                                                        itemSign.SignPersonMobile);

        // Only name, ID, phone and mobile go into the hash. A different help code alone leaves
        // Code unchanged.
        itemSign.Code = SHA1CryptoHelper.Hash(code);
        Run(new string[] { "保存中.", "保存中..", "保存中..." },
            () =>
            {
                // On success, the entry the service returns replaces fEditItem. Fill and the
                // broadcast below then show that returned entry.
                if (!IsOpenMode)
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.SignAdd(itemSign));
                else
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.SignModify(itemSign));
            }, "保存成功！", "保存失败！");

        // After a successful add, the form switches to modify mode. This way the next save becomes
        // SignModify instead of adding a second entry.
        if (AppProgram.IsFinished)
        {
            if (!IsOpenMode)
            {
                IsOpenMode = true;
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
                // Other screens get an insert notice the first time and an update notice for later
                // saves.
                AppBroadcast.SendInsertSign(this, new Forms.Message.BroadcastEventArgs(Code, fEditItem));
            }
            else
            {
                // The unqualified Code here is this control's own member, not itemSign.Code. The
                // broadcast carries fEditItem, the entry the service returned.
                AppBroadcast.SendUpdateSign(this, new Forms.Message.BroadcastEventArgs(Code, fEditItem));
            }
            // Fill runs after the mode switch, so its UpdateButtons call disables reset and
            // save-and-new and enables refresh for the new mode.
            Fill();
        }

#endregion
        // Callers such as save-and-new and save-and-close go on only when this returns true.
        return AppProgram.IsFinished;
    }

    /// <summary>
    /// Clears every box in add mode, both at first show and after save-and-new.
    /// </summary>
    private void Reset()
    {
        // While the fields are set from code, the name handler does not regenerate the help code.
        DisabledChanged = true;

#region Controls.Clear()

        txt_SignPerson.EditValue = null;
        txt_HelpCode.EditValue = null;
        txt_SignPersonIDNumber.EditValue = null;
        txt_SignPersonTel.EditValue = null;
        txt_SignPersonMobile.EditValue = null;

#endregion
        DisabledChanged = false;
        // Button states follow IsOpenMode, so they must be updated after any mode change and
        // before the user acts.
        UpdateButtons();
        // The cleared values are not counted as user edits.
        IsChanged = false;
        this.txt_SignPerson.Focus();
    }


    /// <summary>
    /// Requires a non-null fEditItem. It is called in open mode at show, after a finished refresh,
    /// and after a finished save.
    /// </summary>
    private void Fill()
    {
        // The stored help code is shown as saved. It is not rebuilt from the name here.
        DisabledChanged = true;

#region Controls.Filled

        txt_SignPerson.EditValue = fEditItem.SignPerson;
        txt_HelpCode.EditValue = fEditItem.HelpCode;
        txt_SignPersonIDNumber.EditValue = fEditItem.SignPersonIDNumber;
        txt_SignPersonTel.EditValue = fEditItem.SignPersonTel;
        txt_SignPersonMobile.EditValue = fEditItem.SignPersonMobile;

#endregion

        DisabledChanged = false;
        UpdateButtons();
        // The freshly loaded values are not counted as user edits.
        IsChanged = false;
        this.txt_SignPerson.Focus();
    }

    /// <summary>
    /// Save and save-and-close stay enabled in both modes.
    /// </summary>
    private void UpdateButtons()
    {
        // Reset and save-and-new are available only in add mode. Refresh is available only in open
        // mode.
        Buttons.SetButtonEnabled("重置", !IsOpenMode);
        Buttons.SetButtonEnabled("保存", true);
        Buttons.SetButtonEnabled("保存并新增", !IsOpenMode);
        Buttons.SetButtonEnabled("保存并关闭", true);
        Buttons.SetButtonEnabled("刷新", IsOpenMode);
        RefreshButtonEnabled();
    }

    /// <summary>
    /// This is the only handler wired in the designer code, so editing the other boxes never
    /// changes the help code.
    /// </summary>
    private void txt_SignPerson_EditValueChanged(object sender, EventArgs e)
    {
        // This skips changes made by Reset or Fill, so a loaded help code is not overwritten.
        if (DisabledChanged)
            return;
        // The help code box is read-only, so its only source is the pinyin of the name. An empty
        // name yields the pinyin of an empty string.
        this.txt_HelpCode.EditValue = Spelling.GetPYString(txt_SignPerson.EditValueToString());
    }
}
}
