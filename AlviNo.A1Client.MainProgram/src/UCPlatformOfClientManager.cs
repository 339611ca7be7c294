/*
 * Edits one client record, fetched from the base service with ClientGetBy(null), in a DevExpress
 * form that has Save and Refresh buttons. The loaded record is kept in fEditItem, which
 * ShownInitialize and Refresh fill and Fill copies into the editors. Save checks the required
 * fields, writes the editor values onto a deep copy, sends the copy with ClientModify, and shows
 * the record the service returns. Each load or save checks AppProgram.IsFinished after Run before
 * it touches the editors. The disable check box turns the disable time and note editors on and
 * off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using DevExpress.Utils;
using AlviNo.A1Client.ServiceProxy;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using AlviNo.A1Client.MainProgram.Properties;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    public class UCPlatformOfClientManager : UserControlBase
    {
        /// <summary>
        /// The last record read from or returned by the service. Fill reads it and Save copies it,
        /// so it must be set by a finished load before either runs.
        /// </summary>
        private Client fEditItem;
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TimeEdit time_DisabledDateTime;
        private DateEdit date_DisabledDateTime;
        private MemoEdit txt_DisabledRemark;
        private CheckEdit ck_IsDisabled;
        private TextEdit txt_NeedVersion;
        private TextEdit txt_CurrentVersion;
        private MemoEdit txt_Remark;
        private TextEdit txt_Name;
        private LayoutControlItem lci_txt_Name;
        private LayoutControlItem lci_txt_CurrentVersion;
        private LayoutControlItem lci_txt_NeedVersion;
        private LayoutControlItem lci_ck_IsDisabled;
        private LayoutControlItem lci_txt_Remark;
        private LayoutControlItem lci_txt_DisabledRemark;
        private LayoutControlItem lci_date_DisabledDateTime;
        private LayoutControlItem lci_time_DisabledDateTime;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// Only builds the editors, layout and buttons here; the record itself is first read in
        /// ShownInitialize.
        /// </summary>
        public UCPlatformOfClientManager()
        {
            InitializeComponent();
        }

        public override void ShownInitialize()
        {
            // Defaults the disable date and time to the current day and minute, with seconds
            // dropped, for a record that has no disable time.
            DateTime now = AppOnline.Now;
            date_DisabledDateTime.EditValue = now.Date;
            // For example, if AppOnline.Now is 09:30:47, the time editor gets 09:30:00 on today's
            // date.
            time_DisabledDateTime.EditValue 
                = new DateTime(now.Date.Year, now.Date.Month, now.Date.Day, now.Hour, now.Minute, 0);
            Run(new[] { "加载中.", "加载中..", "加载中..." },
                () =>
                {
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.ClientGetBy(null));
                }, "加载失败！");

            // The form is filled and Save enabled only after a finished load, so Save stays
            // unavailable if the record could not be read.
            if (AppProgram.IsFinished)
            {
                // Fill replaces the defaults set above with the record's own disable time, which
                // may be null.
                Fill();

                Buttons.SetButtonEnabled("保存", true);
                // Save is enabled before RefreshButtonEnabled runs, so the refresh can take the
                // new Save state into account.
                RefreshButtonEnabled();
                IsChanged = false;
            }

            // Change tracking is attached after the initial Fill, so loading the record does not
            // mark the screen as changed.
            AddChangedEvent();
        }

        /// <summary>
        /// Dispatches the toolbar captions "保存" and "刷新", which match the two buttons added in
        /// InitializeComponent; any other caption goes to AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "保存"))
            {
                #region 验证数据

                var builder = new ValidationBuilder();
                builder.Validate(lci_txt_Name);
                builder.Validate(lci_txt_CurrentVersion);
                builder.Validate(lci_txt_NeedVersion);
                // Name, current version and minimum version are required; Save stops here if any
                // is missing.
                if (builder.TryShow())
                {
                    return;
                }

                #endregion

                // Edits go onto a deep copy so that fEditItem stays as loaded if the save fails;
                // it is replaced only by what the service returns.
                var itemClient = fEditItem.DeepClone();
                itemClient.Name = txt_Name.EditValueToString();
                itemClient.Remark = txt_Remark.EditValueToString();
                // The version editors use a digit-only regex mask, so typed versions are
                // non-negative whole numbers; 0 is passed as the fallback value.
                itemClient.CurrentVersion = txt_CurrentVersion.EditValueToInt32(0);
                itemClient.NeedVersion = txt_NeedVersion.EditValueToInt32(0);
                // The disable time and note are copied whatever the check box state, because
                // disabled editors still keep their values.
                itemClient.IsDisabled = ck_IsDisabled.Checked;
                // Both editors must hold a value, otherwise the stored disable time is cleared;
                // one empty editor is enough to drop the whole value.
                if (date_DisabledDateTime.EditValue != null && time_DisabledDateTime.EditValue != null)
                {
                    // The date editor supplies only the day and the time editor only the time of
                    // day; for example 2024-05-01 from the date editor and 13:45:00 from the time
                    // editor give 2024-05-01 13:45:00.
                    itemClient.DisabledDateTime = date_DisabledDateTime.DateTime.Date
                        .Add(time_DisabledDateTime.Time.TimeOfDay);
                }
                else
                {
                    itemClient.DisabledDateTime = null;
                }
                // An empty disable note is stored as null rather than as an empty string.
                itemClient.DisabledRemark = txt_DisabledRemark.EditValueToString();
                

                Run(new[] { "保存中.", "保存中..", "保存中..." },
                    () =>
                    {
                        // The record returned by the service replaces the local one, so Fill shows
                        // the saved values rather than the edited copy.
                        fEditItem = AppService.Invoke(AppService.BaseService, p => p.ClientModify(itemClient));
                    }, "保存成功！", "保存失败！");

                // Fill and the IsChanged reset run only when the save finished; after a failure
                // the screen keeps the user's unsaved input.
                if (AppProgram.IsFinished)
                {
                    Fill();

                    IsChanged = false;
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Refresh reads the record again in the same way as the first load, and the Fill
                // below overwrites any unsaved edits.
                Run(new[] { "刷新中.", "刷新中..", "刷新中..." },
                    () =>
                    {
                        fEditItem = AppService.Invoke(AppService.BaseService, p => p.ClientGetBy(null));
                    }, "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    Fill();

                    // Save is enabled here too, so a successful refresh makes Save available even
                    // after the first load failed.
                    Buttons.SetButtonEnabled("保存", true);
                    RefreshButtonEnabled();
                    IsChanged = false;
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Needs a non-null fEditItem, which the callers ensure by running this only after a
        /// finished load or save. Setting ck_IsDisabled.EditValue raises CheckedChanged when the
        /// value changes, so the disable editors are turned on or off to match the record.
        /// </summary>
        private void Fill()
        {
            txt_Name.EditValue = fEditItem.Name;
            txt_Remark.EditValue = fEditItem.Remark;
            txt_CurrentVersion.EditValue = fEditItem.CurrentVersion;
            txt_NeedVersion.EditValue = fEditItem.NeedVersion;
            ck_IsDisabled.EditValue = fEditItem.IsDisabled;
            // Both editors take the same stored value; one shows its date, the other its time.
            date_DisabledDateTime.EditValue = fEditItem.DisabledDateTime;
            time_DisabledDateTime.EditValue = fEditItem.DisabledDateTime;
            txt_DisabledRemark.EditValue = fEditItem.DisabledRemark;
        }

        /// <summary>
        /// The disable time and note can only be edited while the disable box is checked.
        /// </summary>
        private void ck_IsDisabled_CheckedChanged(object sender, EventArgs e)
        {
            date_DisabledDateTime.Enabled = ck_IsDisabled.Checked;
            time_DisabledDateTime.Enabled = ck_IsDisabled.Checked;
            txt_DisabledRemark.Enabled = ck_IsDisabled.Checked;

            DevExpressUtility.Update(lci_ck_IsDisabled);
        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not during finalization.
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
        /// Builds the layout with the disable date, time and note editors turned off until the
        /// check box is checked. The time editor's initial value is replaced in ShownInitialize.
        /// Save uses Ctrl+S and needs Modify permission, and Refresh uses Ctrl+R.
        /// </summary>
        private void InitializeComponent()
        {
            FunctionButton functionButton1 = new FunctionButton();
            FunctionButton functionButton2 = new FunctionButton();
            this.layoutControl1 = new LayoutControl();
            this.time_DisabledDateTime = new TimeEdit();
            this.date_DisabledDateTime = new DateEdit();
            this.txt_DisabledRemark = new MemoEdit();
            this.ck_IsDisabled = new CheckEdit();
            this.txt_NeedVersion = new TextEdit();
            this.txt_CurrentVersion = new TextEdit();
            this.txt_Remark = new MemoEdit();
            this.txt_Name = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lci_txt_Name = new LayoutControlItem();
            this.lci_txt_CurrentVersion = new LayoutControlItem();
            this.lci_txt_NeedVersion = new LayoutControlItem();
            this.lci_ck_IsDisabled = new LayoutControlItem();
            this.lci_txt_Remark = new LayoutControlItem();
            this.lci_txt_DisabledRemark = new LayoutControlItem();
            this.lci_date_DisabledDateTime = new LayoutControlItem();
            this.lci_time_DisabledDateTime = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.time_DisabledDateTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.date_DisabledDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.date_DisabledDateTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_DisabledRemark.Properties)).BeginInit();
            ((ISupportInitialize)(this.ck_IsDisabled.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_NeedVersion.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_CurrentVersion.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((ISupportInitialize)(this.lci_txt_CurrentVersion)).BeginInit();
            ((ISupportInitialize)(this.lci_txt_NeedVersion)).BeginInit();
            ((ISupportInitialize)(this.lci_ck_IsDisabled)).BeginInit();
            ((ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((ISupportInitialize)(this.lci_txt_DisabledRemark)).BeginInit();
            ((ISupportInitialize)(this.lci_date_DisabledDateTime)).BeginInit();
            ((ISupportInitialize)(this.lci_time_DisabledDateTime)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.date_DisabledDateTime);
            this.layoutControl1.Controls.Add(this.txt_DisabledRemark);
            this.layoutControl1.Controls.Add(this.ck_IsDisabled);
            this.layoutControl1.Controls.Add(this.txt_NeedVersion);
            this.layoutControl1.Controls.Add(this.time_DisabledDateTime);
            this.layoutControl1.Controls.Add(this.txt_CurrentVersion);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // time_DisabledDateTime
            // 
            this.time_DisabledDateTime.EditValue = new DateTime(2014, 4, 18, 0, 0, 0, 0);
            this.time_DisabledDateTime.Enabled = false;
            this.time_DisabledDateTime.Location = new System.Drawing.Point(224, 201);
            this.time_DisabledDateTime.Name = "time_DisabledDateTime";
            this.time_DisabledDateTime.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.time_DisabledDateTime.Properties.CloseUpKey = new KeyShortcut(Keys.F4);
            this.time_DisabledDateTime.Properties.Mask.EditMask = "HH:mm:ss";
            this.time_DisabledDateTime.Properties.PopupBorderStyle = PopupBorderStyles.Default;
            this.time_DisabledDateTime.Size = new System.Drawing.Size(71, 20);
            this.time_DisabledDateTime.StyleController = this.layoutControl1;
            this.time_DisabledDateTime.TabIndex = 11;
            // 
            // date_DisabledDateTime
            // 
            this.date_DisabledDateTime.EditValue = null;
            this.date_DisabledDateTime.Enabled = false;
            this.date_DisabledDateTime.Location = new System.Drawing.Point(114, 201);
            this.date_DisabledDateTime.Name = "date_DisabledDateTime";
            this.date_DisabledDateTime.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.date_DisabledDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.date_DisabledDateTime.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
            this.date_DisabledDateTime.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
            this.date_DisabledDateTime.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_DisabledDateTime.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.date_DisabledDateTime.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_DisabledDateTime.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.date_DisabledDateTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_DisabledDateTime.Size = new System.Drawing.Size(106, 20);
            this.date_DisabledDateTime.StyleController = this.layoutControl1;
            this.date_DisabledDateTime.TabIndex = 10;
            // 
            // txt_DisabledRemark
            // 
            this.txt_DisabledRemark.Enabled = false;
            this.txt_DisabledRemark.Location = new System.Drawing.Point(114, 229);
            this.txt_DisabledRemark.Name = "txt_DisabledRemark";
            this.txt_DisabledRemark.Size = new System.Drawing.Size(679, 89);
            this.txt_DisabledRemark.StyleController = this.layoutControl1;
            this.txt_DisabledRemark.TabIndex = 9;
            // 
            // ck_IsDisabled
            // 
            this.ck_IsDisabled.Location = new System.Drawing.Point(114, 174);
            this.ck_IsDisabled.Name = "ck_IsDisabled";
            this.ck_IsDisabled.Properties.Caption = "禁用";
            this.ck_IsDisabled.Size = new System.Drawing.Size(47, 19);
            this.ck_IsDisabled.StyleController = this.layoutControl1;
            this.ck_IsDisabled.TabIndex = 8;
            this.ck_IsDisabled.CheckedChanged += new EventHandler(this.ck_IsDisabled_CheckedChanged);
            // 
            // txt_NeedVersion
            // 
            this.txt_NeedVersion.Location = new System.Drawing.Point(114, 146);
            this.txt_NeedVersion.Name = "txt_NeedVersion";
            this.txt_NeedVersion.Properties.Mask.EditMask = "\\d+?";
            this.txt_NeedVersion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_NeedVersion.Size = new System.Drawing.Size(679, 20);
            this.txt_NeedVersion.StyleController = this.layoutControl1;
            this.txt_NeedVersion.TabIndex = 7;
            // 
            // txt_CurrentVersion
            // 
            this.txt_CurrentVersion.Location = new System.Drawing.Point(114, 118);
            this.txt_CurrentVersion.Name = "txt_CurrentVersion";
            this.txt_CurrentVersion.Properties.Mask.EditMask = "\\d+?";
            this.txt_CurrentVersion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_CurrentVersion.Size = new System.Drawing.Size(679, 20);
            this.txt_CurrentVersion.StyleController = this.layoutControl1;
            this.txt_CurrentVersion.TabIndex = 6;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(114, 32);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(679, 78);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 5;
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(114, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(679, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.lci_txt_Name,
            this.lci_txt_CurrentVersion,
            this.lci_txt_NeedVersion,
            this.lci_ck_IsDisabled,
            this.lci_txt_Remark,
            this.lci_txt_DisabledRemark,
            this.lci_date_DisabledDateTime,
            this.lci_time_DisabledDateTime,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "<color=red>*</color>客户端名称：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(800, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>客户端名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(103, 14);
            // 
            // lci_txt_CurrentVersion
            // 
            this.lci_txt_CurrentVersion.AllowHtmlStringInCaption = true;
            this.lci_txt_CurrentVersion.Control = this.txt_CurrentVersion;
            this.lci_txt_CurrentVersion.CustomizationFormText = "<color=red>*</color>当前版本号：";
            this.lci_txt_CurrentVersion.Location = new System.Drawing.Point(0, 114);
            this.lci_txt_CurrentVersion.Name = "lci_txt_CurrentVersion";
            this.lci_txt_CurrentVersion.Size = new System.Drawing.Size(800, 28);
            this.lci_txt_CurrentVersion.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_CurrentVersion.Text = "<color=red>*</color>当前版本号：";
            this.lci_txt_CurrentVersion.TextSize = new System.Drawing.Size(103, 14);
            // 
            // lci_txt_NeedVersion
            // 
            this.lci_txt_NeedVersion.AllowHtmlStringInCaption = true;
            this.lci_txt_NeedVersion.Control = this.txt_NeedVersion;
            this.lci_txt_NeedVersion.CustomizationFormText = "<color=red>*</color>要求最低版本号：";
            this.lci_txt_NeedVersion.Location = new System.Drawing.Point(0, 142);
            this.lci_txt_NeedVersion.Name = "lci_txt_NeedVersion";
            this.lci_txt_NeedVersion.Size = new System.Drawing.Size(800, 28);
            this.lci_txt_NeedVersion.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NeedVersion.Text = "<color=red>*</color>要求最低版本号：";
            this.lci_txt_NeedVersion.TextSize = new System.Drawing.Size(103, 14);
            // 
            // lci_ck_IsDisabled
            // 
            this.lci_ck_IsDisabled.AllowHtmlStringInCaption = true;
            this.lci_ck_IsDisabled.Control = this.ck_IsDisabled;
            this.lci_ck_IsDisabled.CustomizationFormText = "是否禁用";
            this.lci_ck_IsDisabled.Location = new System.Drawing.Point(0, 170);
            this.lci_ck_IsDisabled.Name = "lci_ck_IsDisabled";
            this.lci_ck_IsDisabled.Size = new System.Drawing.Size(168, 27);
            this.lci_ck_IsDisabled.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_IsDisabled.Text = " ";
            this.lci_ck_IsDisabled.TextSize = new System.Drawing.Size(103, 14);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.AllowHtmlStringInCaption = true;
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "客户端描述：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(800, 86);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "客户端描述：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(103, 14);
            // 
            // lci_txt_DisabledRemark
            // 
            this.lci_txt_DisabledRemark.AllowHtmlStringInCaption = true;
            this.lci_txt_DisabledRemark.Control = this.txt_DisabledRemark;
            this.lci_txt_DisabledRemark.CustomizationFormText = "禁用备注：";
            this.lci_txt_DisabledRemark.Location = new System.Drawing.Point(0, 225);
            this.lci_txt_DisabledRemark.Name = "lci_txt_DisabledRemark";
            this.lci_txt_DisabledRemark.Size = new System.Drawing.Size(800, 97);
            this.lci_txt_DisabledRemark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_DisabledRemark.Text = "禁用备注：";
            this.lci_txt_DisabledRemark.TextSize = new System.Drawing.Size(103, 14);
            // 
            // lci_date_DisabledDateTime
            // 
            this.lci_date_DisabledDateTime.AllowHtmlStringInCaption = true;
            this.lci_date_DisabledDateTime.Control = this.date_DisabledDateTime;
            this.lci_date_DisabledDateTime.CustomizationFormText = "<color=red>*</color>禁用时间：";
            this.lci_date_DisabledDateTime.Location = new System.Drawing.Point(0, 197);
            this.lci_date_DisabledDateTime.Name = "lci_date_DisabledDateTime";
            this.lci_date_DisabledDateTime.Size = new System.Drawing.Size(222, 28);
            this.lci_date_DisabledDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_date_DisabledDateTime.Text = "禁用时间：";
            this.lci_date_DisabledDateTime.TextSize = new System.Drawing.Size(103, 14);
            // 
            // lci_time_DisabledDateTime
            // 
            this.lci_time_DisabledDateTime.Control = this.time_DisabledDateTime;
            this.lci_time_DisabledDateTime.CustomizationFormText = "禁用时间（时分秒）：";
            this.lci_time_DisabledDateTime.Location = new System.Drawing.Point(222, 197);
            this.lci_time_DisabledDateTime.Name = "lci_time_DisabledDateTime";
            this.lci_time_DisabledDateTime.Size = new System.Drawing.Size(80, 28);
            this.lci_time_DisabledDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 2, 2);
            this.lci_time_DisabledDateTime.Text = "禁用时间（时分秒）：";
            this.lci_time_DisabledDateTime.TextSize = new System.Drawing.Size(0, 0);
            this.lci_time_DisabledDateTime.TextToControlDistance = 0;
            this.lci_time_DisabledDateTime.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 322);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(800, 128);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(302, 197);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(498, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(168, 170);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(632, 27);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCPlatformOfClientManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "保存";
            functionButton1.Image = Resources.保存;
            functionButton1.Permission = FunctionPermission.Modify;
            functionButton1.ShortcutKey = Keys.Control | Keys.S;
            functionButton2.Authorization = false;
            functionButton2.Caption = "刷新";
            functionButton2.Enabled = true;
            functionButton2.Image = Resources.刷新;
            functionButton2.ShortcutKey = Keys.Control | Keys.R;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCPlatformOfClientManager";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.time_DisabledDateTime.Properties)).EndInit();
            ((ISupportInitialize)(this.date_DisabledDateTime.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.date_DisabledDateTime.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_DisabledRemark.Properties)).EndInit();
            ((ISupportInitialize)(this.ck_IsDisabled.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_NeedVersion.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_CurrentVersion.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((ISupportInitialize)(this.lci_txt_CurrentVersion)).EndInit();
            ((ISupportInitialize)(this.lci_txt_NeedVersion)).EndInit();
            ((ISupportInitialize)(this.lci_ck_IsDisabled)).EndInit();
            ((ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((ISupportInitialize)(this.lci_txt_DisabledRemark)).EndInit();
            ((ISupportInitialize)(this.lci_date_DisabledDateTime)).EndInit();
            ((ISupportInitialize)(this.lci_time_DisabledDateTime)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
