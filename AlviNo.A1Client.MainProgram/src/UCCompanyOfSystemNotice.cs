/*
 * Edits one company-level system notice: a title, a body, begin and end moments each split across
 * a date editor and a time editor, and two flags. Open hands in an existing notice before the
 * screen is shown, and ShownInitialize then either fills the editors from it or resets them to
 * defaults. Button captions go through Call to Reset, Save or a reload from the maintain service.
 * Save validates, copies the editors onto a new or cloned notice, and calls Add or Modify inside
 * Run. On success it stores the returned notice, raises a notify event and moves the screen into
 * edit mode. fEditItem and IsOpenMode are the state all these paths share, and the buttons follow
 * IsOpenMode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AlviNo.Data;
using AlviNo.Text;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Extensions;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using A1Common = AlviNo.A1Common.Data;
using A1Model = AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram {
    /// <summary>
    /// Editor for one company-level system notice; it works in add mode or edit mode, and
    /// IsOpenMode decides which service call Save makes.
    /// </summary>
    public class UCCompanyOfSystemNotice
        : A1Client.Forms.UserControlBase {
        #region 声明

        /// <summary>
        /// InitializeComponent builds the editors and the five function buttons; nothing is loaded
        /// here, because filling waits for ShownInitialize.
        /// </summary>
        public UCCompanyOfSystemNotice() {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the notice last passed to Open or returned by the service, or null for a fresh
        /// add. Save edits a deep clone, so this instance only changes when a service reply
        /// replaces it.
        /// </summary>
        A1Model.SystemNotice fEditItem;

        #endregion

        #region Dispose

        /// <summary>
        /// The designer container is disposed only when disposing is true and it exists; base
        /// disposal always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region 方法

        /// <summary>
        /// Call this before the screen is shown; ShownInitialize reads IsOpenMode and fEditItem to
        /// choose between Fill and Reset.
        /// </summary>
        public void Open(A1Model.SystemNotice item) {
            this.IsOpenMode = true;
            fEditItem = item;
        }

        /// <summary>
        /// UpdateButtons runs before Fill or Reset, so the visible buttons already match the mode
        /// when the editors are populated.
        /// </summary>
        public override void ShownInitialize() {
            this.Text = string.Format("{0} - {1}", this.FunctionName, this.IsOpenMode ? "修改" : "新增");
            this.UpdateButtons();
            if (this.IsOpenMode) {
                Fill();
            }
            else {
                Reset();
            }
        }

        #region 按钮事件

        /// <summary>
        /// Each caption is matched with CaseWhen against the five button captions made in
        /// InitializeComponent; any other caption goes to AppMessage.NotFoundOperate. Renaming a
        /// caption needs the same change here, in UpdateButtons and in the designer.
        /// </summary>
        protected override void Call(string caption) {
            if (this.CaseWhen(caption, "重置")) { Reset(); }
            else if (this.CaseWhen(caption, "保存")) {
                if (Save()) {
                    // After a successful save the screen stays open on the saved item, so the
                    // caption and buttons switch to edit mode.
                    this.IsOpenMode = true;
                    this.Text = string.Format("{0} - {1}", this.FunctionName, this.IsOpenMode ? "修改" : "新增");
                    this.UpdateButtons();
                }
            }
            else if (this.CaseWhen(caption, "保存并新增")) {
                if (Save()) {
                    this.IsOpenMode = false;
                    // The item is cleared before Reset, so the next Save builds a new notice
                    // instead of cloning the saved one.
                    fEditItem = null;
                    Reset();
                }
            }
            else if (this.CaseWhen(caption, "保存并关闭")) {
                if (Save()) { this.Close(); }
            }
            else if (this.CaseWhen(caption, "刷新")) {
                // Run takes three progress texts, the action, and the success and failure
                // messages; AppProgram.IsFinished is read afterwards to see whether the action
                // completed.
                this.Run(new string[] { "刷新中.", "刷新中..", "刷新中..." },
                    () => {
                        // The reload looks the notice up by the ID of the current item. Refresh is
                        // shown only in edit mode, where Open or a successful Save has set
                        // fEditItem.
                        fEditItem = AppService.Invoke<MaintainServiceClient, A1Model.SystemNotice>(
                            AppService.MaintainService,
                            p => p.SystemNoticeGetBy(
                            A1Common.Data.DFSystemNotice.ID.And_Single(fEditItem.ID)
                            )
                            );
                    }, "刷新成功！", "刷新失败！");
                // Fill runs only if the reload succeeded; otherwise the editors keep what the user
                // typed.
                if (AppProgram.IsFinished) { Fill(); }
            }
            else AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// Setting IsOpenMode to false here makes the next Save call SystemNoticeAdd and set grade
        /// and company.
        /// </summary>
        void Reset() {
            this.IsOpenMode = false;
            this.txt_Name.EditValue = null;
            this.txt_Content.EditValue = null;
            // A new notice starts and ends at the current online time until the user changes it.
            this.date_BeginDateTime.EditValue = AppOnline.Now;
            this.time_BeginDateTime.EditValue = AppOnline.Now;
            this.date_EndDateTime.EditValue = AppOnline.Now;
            this.time_EndDateTime.EditValue = AppOnline.Now;
            // Both flags start checked for a new notice.
            this.ck_IsEnabled.EditValue = true;
            this.ck_IsInvisibleWhenExpire.EditValue = true;
            // Filling the editors marks the screen as changed, so the flag is cleared afterwards.
            this.IsChanged = false;
        }

        /// <summary>
        /// Copies every field of fEditItem into the editors, so fEditItem must be non-null when
        /// this runs.
        /// </summary>
        void Fill() {
            this.txt_Name.EditValue = fEditItem.Name;
            this.txt_Content.EditValue = fEditItem.Content;
            // The same DateTime goes into both the date editor and the time editor; each one shows
            // only its own part.
            this.date_BeginDateTime.EditValue = fEditItem.BeginDateTime;
            this.time_BeginDateTime.EditValue = fEditItem.BeginDateTime;
            this.date_EndDateTime.EditValue = fEditItem.EndDateTime;
            this.time_EndDateTime.EditValue = fEditItem.EndDateTime;
            this.ck_IsEnabled.EditValue = fEditItem.IsEnabled;
            this.ck_IsInvisibleWhenExpire.EditValue = fEditItem.IsInvisibleWhenExpire;
            this.IsChanged = false;
        }

        /// <summary>
        /// Returns true only after a completed Add or Modify; on a validation error it returns
        /// false without calling the service.
        /// </summary>
        bool Save() {
            // 检查
            ValidationBuilder validation = new ValidationBuilder();
            // All eight layout items are checked before any error is shown, so the user sees every
            // problem at once.
            validation.Validate(lci_txt_Name);
            validation.Validate(lci_txt_Content);
            validation.Validate(lci_date_BeginDateTime);
            validation.Validate(lci_time_BeginDateTime);
            validation.Validate(lci_date_EndDateTime);
            validation.Validate(lci_time_EndDateTime);
            validation.Validate(lci_ck_IsEnabled);
            validation.Validate(lci_ck_IsInvisibleWhenExpire);
            // TryShow returns true when it has shown validation errors; nothing is sent in that
            // case.
            if (validation.TryShow()) return false;
            // 填
            var itemSystemNotice
                = fEditItem == null ? new A1Model.SystemNotice()
                : fEditItem.DeepClone();
            // Grade, edit grade and company are set only for a new notice. On modify they keep the
            // values of the loaded item.
            if (!this.IsOpenMode) {
                // Both grade fields get the fixed value 公司, and the company comes from the current
                // online employee.
                itemSystemNotice.EditGrade = "公司";
                itemSystemNotice.Grade = "公司";
                itemSystemNotice.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
            }
            // The title goes through EditValueToString with no trim option, unlike the body below.
            itemSystemNotice.Name = this.txt_Name.EditValueToString();
            // Only trailing whitespace is trimmed, so leading indentation in the body is kept.
            itemSystemNotice.Content = this.txt_Content.EditValueToString(StringTrimOptions.RightTrim);
            // The calendar date and the clock time come from two editors, so the date part of one
            // is joined to the time of day of the other. For example, date 2014-04-15 plus time
            // 08:30:00 gives 2014-04-15 08:30:00.
            itemSystemNotice.BeginDateTime
                = this.date_BeginDateTime.DateTime.Date.Add(this.time_BeginDateTime.Time.TimeOfDay);
            // The end moment is joined from its date and time editors the same way as the begin
            // moment.
            itemSystemNotice.EndDateTime
                = this.date_EndDateTime.DateTime.Date.Add(this.time_EndDateTime.Time.TimeOfDay);
            // Checked gives each flag as a plain bool taken straight from its check editor.
            itemSystemNotice.IsEnabled = this.ck_IsEnabled.Checked;
            itemSystemNotice.IsInvisibleWhenExpire = this.ck_IsInvisibleWhenExpire.Checked;

            // 保存
            this.Run(new string[] { "保存中.", "保存中..", "保存中..." },
                () => {
                    // IsOpenMode is read inside the action to pick Modify or Add. The service's
                    // returned notice replaces fEditItem, so later saves and refreshes work on the
                    // server's copy, including its ID.
                    if (this.IsOpenMode) {
                        fEditItem = AppService.Invoke<MaintainServiceClient, A1Model.SystemNotice>(
                            AppService.MaintainService, p => p.SystemNoticeModify(itemSystemNotice));
                    }
                    else {
                        fEditItem = AppService.Invoke<MaintainServiceClient, A1Model.SystemNotice>(
                           AppService.MaintainService, p => p.SystemNoticeAdd(itemSystemNotice));
                    }
                }, "保存成功！", "保存失败！");
            // 刷新
            if (AppProgram.IsFinished) {
                ///// 信息
                OnNotify(new AlviNo.A1Client.Forms.Message.NotifyEventArgs(this.Code, fEditItem,
                    this.IsOpenMode ? NotifyType.Update : NotifyType.Insert));
                // The notify call above reads IsOpenMode before it is set here, so it reports
                // Added or Updated correctly. After this line, later saves call Modify on the
                // returned item.
                this.IsOpenMode = true;
                // The editors are refilled from the returned notice, so any values the service
                // changed are shown.
                Fill();
                this.IsChanged = false;
            }

            // This is true only when the service call completed; callers close or reset the screen
            // only then.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Save and Save-and-close appear in both modes; the four save buttons need the Modify
        /// permission in edit mode and the Add permission in add mode.
        /// </summary>
        void UpdateButtons() {
            // Reset and Save-and-New are shown only in add mode, and Refresh only in edit mode.
            // Refresh needs an existing ID to reload.
            this.Buttons.SetButton("重置", !this.IsOpenMode, !this.IsOpenMode);
            this.Buttons.SetButton("保存", true, true, this.IsOpenMode ? FunctionPermission.Modify : FunctionPermission.Add);
            this.Buttons.SetButton("保存并新增", !this.IsOpenMode, !this.IsOpenMode, this.IsOpenMode ? FunctionPermission.Modify : FunctionPermission.Add);
            this.Buttons.SetButton("保存并关闭", true, true, this.IsOpenMode ? FunctionPermission.Modify : FunctionPermission.Add);
            this.Buttons.SetButton("刷新", this.IsOpenMode, this.IsOpenMode);
            // Authorization is applied after every SetButton call, so permissions act on the final
            // set of buttons before they are redrawn.
            this.Buttons.UpdateAuthorization();
            this.RefreshButtons();
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Places the eight editors in one LayoutControl, each wrapped by a layout item; the red
        /// asterisk in a caption marks a required field, and Save validates through these items.
        /// The five function buttons are added to Buttons, with Ctrl+S for save and Ctrl+R for
        /// refresh. The BeginInit and EndInit calls bracket the setup so layout and editor
        /// properties are applied together.
        /// </summary>
        void InitializeComponent() {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ck_IsInvisibleWhenExpire = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.ck_IsEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.time_EndDateTime = new DevExpress.XtraEditors.TimeEdit();
            this.time_BeginDateTime = new DevExpress.XtraEditors.TimeEdit();
            this.txt_Content = new DevExpress.XtraEditors.MemoEdit();
            this.date_EndDateTime = new DevExpress.XtraEditors.DateEdit();
            this.date_BeginDateTime = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_date_BeginDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_time_BeginDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_EndDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_time_EndDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_ck_IsEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Content = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_IsInvisibleWhenExpire = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsInvisibleWhenExpire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_EndDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_BeginDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Content.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BeginDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BeginDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BeginDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_BeginDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_EndDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_EndDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Content)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsInvisibleWhenExpire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ck_IsInvisibleWhenExpire);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.ck_IsEnabled);
            this.layoutControl1.Controls.Add(this.time_EndDateTime);
            this.layoutControl1.Controls.Add(this.time_BeginDateTime);
            this.layoutControl1.Controls.Add(this.txt_Content);
            this.layoutControl1.Controls.Add(this.date_EndDateTime);
            this.layoutControl1.Controls.Add(this.date_BeginDateTime);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(600, 400);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ck_IsInvisibleWhenExpire
            // 
            this.ck_IsInvisibleWhenExpire.Location = new System.Drawing.Point(78, 377);
            this.ck_IsInvisibleWhenExpire.Name = "ck_IsInvisibleWhenExpire";
            this.ck_IsInvisibleWhenExpire.Properties.Caption = "过期后不显示";
            this.ck_IsInvisibleWhenExpire.Size = new System.Drawing.Size(151, 19);
            this.ck_IsInvisibleWhenExpire.StyleController = this.layoutControl1;
            this.ck_IsInvisibleWhenExpire.TabIndex = 11;
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(78, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(515, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 9;
            // 
            // ck_IsEnabled
            // 
            this.ck_IsEnabled.Location = new System.Drawing.Point(78, 350);
            this.ck_IsEnabled.Name = "ck_IsEnabled";
            this.ck_IsEnabled.Properties.Caption = "有效";
            this.ck_IsEnabled.Size = new System.Drawing.Size(151, 19);
            this.ck_IsEnabled.StyleController = this.layoutControl1;
            this.ck_IsEnabled.TabIndex = 8;
            // 
            // time_EndDateTime
            // 
            this.time_EndDateTime.EditValue = new System.DateTime(2014, 4, 15, 0, 0, 0, 0);
            this.time_EndDateTime.Location = new System.Drawing.Point(238, 322);
            this.time_EndDateTime.Name = "time_EndDateTime";
            this.time_EndDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.time_EndDateTime.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.time_EndDateTime.Properties.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.time_EndDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_EndDateTime.Properties.EditFormat.FormatString = "{0:HH:mm:ss}";
            this.time_EndDateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_EndDateTime.Properties.Mask.EditMask = "HH:mm:ss";
            this.time_EndDateTime.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.time_EndDateTime.Size = new System.Drawing.Size(102, 20);
            this.time_EndDateTime.StyleController = this.layoutControl1;
            this.time_EndDateTime.TabIndex = 7;
            // 
            // time_BeginDateTime
            // 
            this.time_BeginDateTime.EditValue = new System.DateTime(2014, 4, 15, 0, 0, 0, 0);
            this.time_BeginDateTime.Location = new System.Drawing.Point(238, 294);
            this.time_BeginDateTime.Name = "time_BeginDateTime";
            this.time_BeginDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.time_BeginDateTime.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.time_BeginDateTime.Properties.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.time_BeginDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_BeginDateTime.Properties.EditFormat.FormatString = "{0:HH:mm:ss}";
            this.time_BeginDateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_BeginDateTime.Properties.Mask.EditMask = "HH:mm:ss";
            this.time_BeginDateTime.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.time_BeginDateTime.Size = new System.Drawing.Size(102, 20);
            this.time_BeginDateTime.StyleController = this.layoutControl1;
            this.time_BeginDateTime.TabIndex = 6;
            // 
            // txt_Content
            // 
            this.txt_Content.Location = new System.Drawing.Point(78, 32);
            this.txt_Content.Name = "txt_Content";
            this.txt_Content.Size = new System.Drawing.Size(515, 254);
            this.txt_Content.StyleController = this.layoutControl1;
            this.txt_Content.TabIndex = 10;
            // 
            // date_EndDateTime
            // 
            this.date_EndDateTime.EditValue = null;
            this.date_EndDateTime.Location = new System.Drawing.Point(78, 322);
            this.date_EndDateTime.Name = "date_EndDateTime";
            this.date_EndDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDateTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_EndDateTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_EndDateTime.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_EndDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_EndDateTime.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_EndDateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_EndDateTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_EndDateTime.Size = new System.Drawing.Size(156, 20);
            this.date_EndDateTime.StyleController = this.layoutControl1;
            this.date_EndDateTime.TabIndex = 5;
            // 
            // date_BeginDateTime
            // 
            this.date_BeginDateTime.EditValue = null;
            this.date_BeginDateTime.Location = new System.Drawing.Point(78, 294);
            this.date_BeginDateTime.Name = "date_BeginDateTime";
            this.date_BeginDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BeginDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BeginDateTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_BeginDateTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_BeginDateTime.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_BeginDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_BeginDateTime.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_BeginDateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_BeginDateTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_BeginDateTime.Size = new System.Drawing.Size(156, 20);
            this.date_BeginDateTime.StyleController = this.layoutControl1;
            this.date_BeginDateTime.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_date_BeginDateTime,
            this.lci_time_BeginDateTime,
            this.lci_date_EndDateTime,
            this.lci_time_EndDateTime,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.lci_ck_IsEnabled,
            this.lci_txt_Name,
            this.lci_txt_Content,
            this.lci_ck_IsInvisibleWhenExpire,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 400);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_date_BeginDateTime
            // 
            this.lci_date_BeginDateTime.AllowHtmlStringInCaption = true;
            this.lci_date_BeginDateTime.Control = this.date_BeginDateTime;
            this.lci_date_BeginDateTime.CustomizationFormText = "<color=red>*</color>开始时间：";
            this.lci_date_BeginDateTime.Location = new System.Drawing.Point(0, 290);
            this.lci_date_BeginDateTime.Name = "lci_date_BeginDateTime";
            this.lci_date_BeginDateTime.Size = new System.Drawing.Size(236, 28);
            this.lci_date_BeginDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_date_BeginDateTime.Text = "<color=red>*</color>开始时间：";
            this.lci_date_BeginDateTime.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_time_BeginDateTime
            // 
            this.lci_time_BeginDateTime.Control = this.time_BeginDateTime;
            this.lci_time_BeginDateTime.CustomizationFormText = "时分秒：";
            this.lci_time_BeginDateTime.Location = new System.Drawing.Point(236, 290);
            this.lci_time_BeginDateTime.Name = "lci_time_BeginDateTime";
            this.lci_time_BeginDateTime.Size = new System.Drawing.Size(111, 28);
            this.lci_time_BeginDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 2, 2);
            this.lci_time_BeginDateTime.Text = "时分秒：";
            this.lci_time_BeginDateTime.TextSize = new System.Drawing.Size(0, 0);
            this.lci_time_BeginDateTime.TextToControlDistance = 0;
            this.lci_time_BeginDateTime.TextVisible = false;
            // 
            // lci_date_EndDateTime
            // 
            this.lci_date_EndDateTime.AllowHtmlStringInCaption = true;
            this.lci_date_EndDateTime.Control = this.date_EndDateTime;
            this.lci_date_EndDateTime.CustomizationFormText = "<color=red>*</color>结束时间：";
            this.lci_date_EndDateTime.Location = new System.Drawing.Point(0, 318);
            this.lci_date_EndDateTime.Name = "lci_date_EndDateTime";
            this.lci_date_EndDateTime.Size = new System.Drawing.Size(236, 28);
            this.lci_date_EndDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_date_EndDateTime.Text = "<color=red>*</color>结束时间：";
            this.lci_date_EndDateTime.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_time_EndDateTime
            // 
            this.lci_time_EndDateTime.Control = this.time_EndDateTime;
            this.lci_time_EndDateTime.CustomizationFormText = "时分秒：";
            this.lci_time_EndDateTime.Location = new System.Drawing.Point(236, 318);
            this.lci_time_EndDateTime.Name = "lci_time_EndDateTime";
            this.lci_time_EndDateTime.Size = new System.Drawing.Size(111, 28);
            this.lci_time_EndDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 2, 2);
            this.lci_time_EndDateTime.Text = "时分秒：";
            this.lci_time_EndDateTime.TextSize = new System.Drawing.Size(0, 0);
            this.lci_time_EndDateTime.TextToControlDistance = 0;
            this.lci_time_EndDateTime.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(347, 290);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(253, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(347, 318);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(253, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(236, 346);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(364, 27);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_ck_IsEnabled
            // 
            this.lci_ck_IsEnabled.AllowHtmlStringInCaption = true;
            this.lci_ck_IsEnabled.Control = this.ck_IsEnabled;
            this.lci_ck_IsEnabled.CustomizationFormText = "是否有效：";
            this.lci_ck_IsEnabled.Location = new System.Drawing.Point(0, 346);
            this.lci_ck_IsEnabled.Name = "lci_ck_IsEnabled";
            this.lci_ck_IsEnabled.Size = new System.Drawing.Size(236, 27);
            this.lci_ck_IsEnabled.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_IsEnabled.Text = " <color=red>*</color>";
            this.lci_ck_IsEnabled.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "<color=red>*</color>标题：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(600, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>标题：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_Content
            // 
            this.lci_txt_Content.AllowHtmlStringInCaption = true;
            this.lci_txt_Content.Control = this.txt_Content;
            this.lci_txt_Content.CustomizationFormText = "<color=red>*</color>内容：";
            this.lci_txt_Content.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_Content.Name = "lci_txt_Content";
            this.lci_txt_Content.Size = new System.Drawing.Size(600, 262);
            this.lci_txt_Content.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Content.Text = "<color=red>*</color>内容：";
            this.lci_txt_Content.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_ck_IsInvisibleWhenExpire
            // 
            this.lci_ck_IsInvisibleWhenExpire.AllowHtmlStringInCaption = true;
            this.lci_ck_IsInvisibleWhenExpire.Control = this.ck_IsInvisibleWhenExpire;
            this.lci_ck_IsInvisibleWhenExpire.CustomizationFormText = "<color=red>*</color>";
            this.lci_ck_IsInvisibleWhenExpire.Location = new System.Drawing.Point(0, 373);
            this.lci_ck_IsInvisibleWhenExpire.Name = "lci_ck_IsInvisibleWhenExpire";
            this.lci_ck_IsInvisibleWhenExpire.Size = new System.Drawing.Size(236, 27);
            this.lci_ck_IsInvisibleWhenExpire.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_IsInvisibleWhenExpire.Text = "<color=red>*</color>";
            this.lci_ck_IsInvisibleWhenExpire.TextSize = new System.Drawing.Size(67, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(236, 373);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(364, 27);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCCompanyOfSystemNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            functionButton2.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "保存并关闭";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton5.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCCompanyOfSystemNotice";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsInvisibleWhenExpire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_EndDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_BeginDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Content.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDateTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BeginDateTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BeginDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BeginDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_BeginDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_EndDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_EndDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Content)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsInvisibleWhenExpire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Designer

        /// <summary>
        /// Dispose disposes this container only when it is non-null.
        /// </summary>
        System.ComponentModel.IContainer components;
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// The lci_ layout items are what Save passes to ValidationBuilder, not the editors
        /// themselves.
        /// </summary>
        DevExpress.XtraLayout.LayoutControlItem lci_date_BeginDateTime;
        DevExpress.XtraLayout.LayoutControlItem lci_date_EndDateTime;
        DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        /// <summary>
        /// The time editors show and mask HH:mm:ss and the date editors yyyy-MM-dd; Save joins one
        /// of each into a single moment.
        /// </summary>
        DevExpress.XtraEditors.TimeEdit time_BeginDateTime;
        DevExpress.XtraEditors.TimeEdit time_EndDateTime;
        DevExpress.XtraEditors.DateEdit date_EndDateTime;
        DevExpress.XtraEditors.DateEdit date_BeginDateTime;
        DevExpress.XtraEditors.CheckEdit ck_IsEnabled;
        DevExpress.XtraEditors.CheckEdit ck_IsInvisibleWhenExpire;
        DevExpress.XtraEditors.MemoEdit txt_Content;
        DevExpress.XtraLayout.LayoutControlItem lci_time_BeginDateTime;
        DevExpress.XtraLayout.LayoutControlItem lci_time_EndDateTime;
        DevExpress.XtraLayout.LayoutControlItem lci_ck_IsEnabled;
        DevExpress.XtraLayout.LayoutControlItem lci_txt_Content;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        DevExpress.XtraEditors.TextEdit txt_Name;
        DevExpress.XtraLayout.LayoutControlItem lci_ck_IsInvisibleWhenExpire;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        #endregion

    }
}
