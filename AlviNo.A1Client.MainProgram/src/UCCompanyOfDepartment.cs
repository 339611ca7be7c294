/*
 * A panel that either creates a department or edits the one passed to Open; the base class's
 * IsOpenMode flag picks the mode. Toolbar captions reach Call, which runs Reset, Save or a
 * refresh. Save validates the name, copies the fields into editItem.Temporary and sends an add or
 * modify request inside Run; when AppProgram.IsFinished holds, it moves Temporary into Current and
 * broadcasts the change. LoadInitialize sets the buttons for the mode, and ShownInitialize fills
 * the fields from Current, so Open must come before the panel is shown in edit mode.
 */
using System;
using AlviNo.A1Client.MainProgram.Schema;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// Relies on UserControlBase for Buttons, Run, IsOpenMode, IsChanged, Code and the caption
    /// dispatch that calls Call.
    /// </summary>
    public class UCCompanyOfDepartment: Forms.UserControlBase
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Name editor, limited to 16 characters; its EditValueChanged handler rewrites the help
        /// code.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Name;
        /// <summary>
        /// Layout item for the name row; Save passes it to ValidationBuilder.Validate.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        /// <summary>
        /// Help code editor, disabled in InitializeComponent, so only Fill and the name handler set
        /// its text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        /// <summary>
        /// Current holds the record last opened, saved or refreshed; Temporary holds the copy being
        /// sent or fetched until the run finishes.
        /// </summary>
        Schema.CurrentTemporary<A1Common.Model.Department> editItem = new Schema.CurrentTemporary<A1Common.Model.Department>();
        public UCCompanyOfDepartment()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only stores the record and does not set IsOpenMode; the fields are filled later by
        /// ShownInitialize.
        /// </summary>
        public void Open(A1Common.Model.Department item)
        {
            editItem.Current = item;
        }

        /// <summary>
        /// Each branch matches the caption with CaseWhen, and these captions must match the ones
        /// registered in InitializeComponent.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                if (Save())
                {
                    // These button changes turn the panel into the same layout that LoadInitialize
                    // builds for edit mode.
                    Buttons.SetButtonPermission("保存", Forms.Schema.FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", Forms.Schema.FunctionPermission.Modify);
                    Buttons.SetButtonVisible("重置", false);
                    Buttons.SetButtonVisible("保存并新增", false);
                    Buttons.SetButtonVisible("刷新", true);
                    Buttons.SetButtonEnabled("刷新", true);
                    base.RefreshButtonVisible();
                    // After the first successful save the panel switches to edit mode, so later
                    // saves call DepartmentModify and the duplicate check skips the saved name.
                    base.IsOpenMode = true;
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Clearing Current makes the next Save build a new Department instead of
                    // cloning the saved one; IsOpenMode stays false, so that save adds.
                    editItem.Current = null;
                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    // Closes only on success; a failed save leaves the panel open with the typed
                    // input.
                    base.Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                string message = "刷新中...";
                Action action = () =>
                    {
                        // Refresh reads Current.ID, so it needs a loaded record; the refresh
                        // button is only shown in edit mode.
                        var where = Data.DBWhereSingle.Create(A1Common.Data.DFDepartment.ID, editItem.Current.ID);
                        // Fetches the department by ID into Temporary, so a failed fetch leaves
                        // Current as it was.
                        editItem.Temporary = Forms.Schema.AppService.Invoke<ServiceProxy.MainService.BaseServiceClient, A1Common.Model.Department>(Forms.Schema.AppService.BaseService, p => p.DepartmentGetBy(where));
                    };
                Run(message, action, "刷新成功！", "刷新失败！");
                // The loaded record replaces Current and the fields only when the run finished; on
                // failure the form keeps what it showed.
                if (Forms.Schema.AppProgram.IsFinished)
                {
                    editItem.Current = editItem.Temporary;
                    this.Fill();
                }
            }
            else
            {
                // Any caption not handled above is reported as an unknown operation.
                Forms.Schema.AppMessage.NotFoundOperate(caption);
            }
        }
        private void Reset()
        {
            // Clearing the name also clears the help code through the name change handler.
            txt_Name.EditValue = null;
            txt_HelpCode.EditValue = null;
            txt_Remark.EditValue = null;
        }
        private void Fill()
        {
            // Name is set before HelpCode because setting Name regenerates the help code;
            // assigning HelpCode afterwards keeps the stored value.
            txt_Name.EditValue = editItem.Current.Name;
            txt_HelpCode.EditValue = editItem.Current.HelpCode;
            txt_Remark.EditValue = editItem.Current.Remark;
        }
        private bool Save()
        {
            Forms.Schema.ValidationBuilder builder = new Forms.Schema.ValidationBuilder();
            // The duplicate-name check runs only when Validate returns false for the name item;
            // otherwise TryShow reports whatever Validate collected.
            if (!builder.Validate(lci_txt_Name))
            {
                // Names are compared trimmed and lower-cased, so " Sales " and "sales" count as
                // the same department.
                string name = txt_Name.Text.Trim().ToLower();
                if (IsOpenMode)
                {
                    // In edit mode, a record that keeps its own name is not checked, so it is
                    // never flagged as a duplicate of itself.
                    if ((editItem.Current.Name.ToLower() != name)
                        && (Forms.Schema.AppOnline.Current.DepartmentList.Items.Exists(p => p.Name.ToLower() == name)))
                    {
                        builder.Append(new Forms.Schema.ValidationItem(txt_Name, "【名称】已经存在！"));
                    }
                }
                else
                {
                    if (Forms.Schema.AppOnline.Current.DepartmentList.Items.Exists(p => p.Name.ToLower() == name))
                    {
                        builder.Append(new Forms.Schema.ValidationItem(txt_Name, "【名称】已经存在！"));
                    }
                }
            }
            // When TryShow returns true, Save returns false before any copy or service call, so
            // Current and the fields stay untouched.
            if (builder.TryShow()) { return false; }

            // The edit goes into a clone, or a new Department when nothing is loaded, so Current
            // stays unchanged if the service call fails.
            editItem.Temporary = (editItem.Current == null) ? new A1Common.Model.Department() : editItem.Current.DeepClone();
            // Values are stored trimmed, so a name typed as " Sales " is saved as "Sales".
            editItem.Temporary.Name = txt_Name.Text.Trim();
            editItem.Temporary.HelpCode = txt_HelpCode.Text.Trim();
            editItem.Temporary.Remark = txt_Remark.Text.Trim();

            Action action = () =>
                {
                    // IsOpenMode is read when Run executes the action, and it picks between
                    // DepartmentAdd and DepartmentModify.
                    if (!IsOpenMode)
                    {
                        editItem.Temporary = Forms.Schema.AppService.Invoke<ServiceProxy.MainService.BaseServiceClient, A1Common.Model.Department>(Forms.Schema.AppService.BaseService, p => p.DepartmentAdd(editItem.Temporary));
                    }
                    else
                    {
                        editItem.Temporary = Forms.Schema.AppService.Invoke<ServiceProxy.MainService.BaseServiceClient, A1Common.Model.Department>(Forms.Schema.AppService.BaseService, p => p.DepartmentModify(editItem.Temporary));
                    }
                };
            // The action replaces Temporary with the record the service returns, and that returned
            // record is what becomes Current below.
            Run("保存中...", action, "保存成功！", "保存失败！");
            // Current is replaced, IsChanged cleared and other screens notified only after the run
            // finished; on failure the form keeps its unsaved input.
            if (Forms.Schema.AppProgram.IsFinished)
            {
                IsChanged = false;
                editItem.Current = editItem.Temporary;
                // IsOpenMode is still false here for a first save, so new records broadcast an
                // insert and edited ones an update.
                if (!IsOpenMode)
                {
                    Forms.Schema.AppBroadcast.SendInsertDepartment(this, new Forms.Message.BroadcastEventArgs(this.Code, editItem.Current));
                }
                else
                {
                    Forms.Schema.AppBroadcast.SendUpdateDepartment(this, new Forms.Message.BroadcastEventArgs(this.Code, editItem.Current));
                }
            }
            // Call uses this result to decide whether to switch buttons, reset for a new entry or
            // close.
            return Forms.Schema.AppProgram.IsFinished;
        }
        /// <summary>
        /// Sets permissions, visibility and enabled state for every button by mode; in edit mode
        /// reset and save-and-new are both hidden and disabled.
        /// </summary>
        public override void LoadInitialize()
        {
            // New-record mode enables the reset and save buttons and hides refresh, since there is
            // no stored record to reload yet.
            if (!base.IsOpenMode)
            {
                Buttons.SetButtonPermission("保存", Forms.Schema.FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", Forms.Schema.FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", Forms.Schema.FunctionPermission.Add);
                Buttons.SetButtonVisible("刷新", false);
                Buttons.SetButtonEnabled("重置", true);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", true);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", false);
            }
            else
            {
                Buttons.SetButtonPermission("保存", Forms.Schema.FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", Forms.Schema.FunctionPermission.Modify);
                Buttons.SetButtonVisible("重置", false);
                Buttons.SetButtonVisible("保存并新增", false);
                Buttons.SetButtonEnabled("重置", false);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", false);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", true);
            }
            // Button states are applied after authorization is updated, so permissions set above
            // take effect before the refresh.
            Buttons.UpdateAuthorization();
            base.RefreshButtonEnabled();
            base.RefreshButtonVisible();
        }
        /// <summary>
        /// Runs once the panel is shown; in edit mode it reads editItem.Current, so Open must
        /// already have supplied a record.
        /// </summary>
        public override void ShownInitialize()
        {
            // Fields are filled only in edit mode; a new record starts empty.
            if (base.IsOpenMode)
            {
                Fill();
            }
        }

        /// <summary>
        /// The trimmed name is passed to Chinese.Spelling.GetPYString, and its result becomes the
        /// help code text.
        /// </summary>
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_Name.Text.Trim()))
            {
                // The help code is rebuilt from the trimmed name on every change, so typing
                // overwrites any earlier help code.
                txt_HelpCode.Text = Chinese.Spelling.GetPYString(txt_Name.Text.Trim());
            }
            else
            {
                // An empty or all-blank name gives an empty help code.
                txt_HelpCode.Text = "";
            }
        }

        /// <summary>
        /// Disposes components only when it was created and only on an explicit dispose, then lets
        /// the base class release the rest.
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
        /// Builds three stacked rows for name, help code and remark at heights 0, 28 and 56 in a
        /// 400 by 220 area. It then registers five function buttons; save has Ctrl+S and refresh
        /// has Ctrl+R, and all five have Authorization set to false.
        /// </summary>
        private void InitializeComponent()
        {
            Forms.Schema.FunctionButton functionButton1 = new Forms.Schema.FunctionButton();
            Forms.Schema.FunctionButton functionButton2 = new Forms.Schema.FunctionButton();
            Forms.Schema.FunctionButton functionButton3 = new Forms.Schema.FunctionButton();
            Forms.Schema.FunctionButton functionButton4 = new Forms.Schema.FunctionButton();
            Forms.Schema.FunctionButton functionButton5 = new Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(400, 220);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(59, 60);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.MaxLength = 128;
            this.txt_Remark.Size = new System.Drawing.Size(334, 156);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 6;
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.Enabled = false;
            this.txt_HelpCode.Location = new System.Drawing.Point(59, 32);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Size = new System.Drawing.Size(334, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 5;
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(59, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 16;
            this.txt_Name.Size = new System.Drawing.Size(334, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 4;
            this.txt_Name.EditValueChanged += new System.EventHandler(this.txt_Name_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_Name,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 220);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "名称";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(400, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_HelpCode;
            this.layoutControlItem2.CustomizationFormText = "助记码";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(400, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "助记码：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txt_Remark;
            this.layoutControlItem3.CustomizationFormText = "备注";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(400, 164);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Text = "备注：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // UCCompanyOfDepartment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Image = Properties.Resources.保存;
            functionButton2.ShortcutKey = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Image = Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "保存并关闭";
            functionButton4.Image = Properties.Resources.保存并关闭;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Image = Properties.Resources.刷新;
            functionButton5.ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCCompanyOfDepartment";
            this.Size = new System.Drawing.Size(400, 220);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
