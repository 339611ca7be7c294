/*
 * Provides a screen for scheduling a platform update. The user picks a date, a start time and a
 * duration in minutes, and the control fills a shutdown text and a notice text from two templates
 * held in a SystemSetting. Each change to the three inputs reruns Output, which formats both
 * templates or shows a red prompt when an input is missing. Open must hand over the settings
 * before ShownInitialize seeds the current date and minute. Confirm copies the settings, marks
 * them disabled at the chosen moment, attaches a new platform notice, sends them to the
 * maintenance service and locks the form on success. Refresh reloads the settings from the
 * service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Schema;

namespace AlviNo.A1Client.MainProgram
{
    public class UCPlatformOfPlanUpdate : UserControlBase
    {
        /// <summary>
        /// Holds the settings from Open, later replaced by whatever the service returns on confirm
        /// or refresh. Output reads its DisabledFormat and NoticeFormat templates and Reset reads
        /// NoticeName. The control never writes to this object itself, only to a clone of it.
        /// </summary>
        private SystemSetting fEditItem;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_NoticeName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NoticeName;
        private DevExpress.XtraEditors.MemoEdit txt_DisableContent;
        private DevExpress.XtraEditors.TimeEdit time_UpdateTime;
        /// <summary>
        /// Duration of the update in minutes, which Output reads as an Int32.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_UpdateTimeLength;
        private DevExpress.XtraEditors.DateEdit date_UpdateDate;
        private DevExpress.XtraEditors.MemoEdit txt_NoticeContent;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NoticeContent;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_UpdateDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_time_UpdateTime;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_UpdateTimeLength;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_DisableContent;
        /// <summary>
        /// Its caption, set to red in the designer, shows Output's missing-input prompt.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem esi_Prompt;

        public UCPlatformOfPlanUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the reference without copying it. Calling Open again after the control is shown
        /// does not rerun Output, so the generated texts keep the earlier templates until an input
        /// changes.
        /// </summary>
        public void Open(SystemSetting item)
        {
            fEditItem = item;
        }

        /// <summary>
        /// Open must be called before the control is shown, because Reset and Output read fEditItem
        /// without a null check.
        /// </summary>
        public override void ShownInitialize()
        {
            DevExpressUtility.ApplyPositiveNumericStyle(txt_UpdateTimeLength);

            var now = AppOnline.Now;
            date_UpdateDate.EditValue = now.Date;
            // Seconds are dropped so the start time matches the HH:mm editor mask.
            time_UpdateTime.EditValue = new DateTime(now.Date.Year, now.Date.Month, now.Date.Day, now.Hour, now.Minute, 0);

            // Reset runs after the date and time are set. Setting those values has already fired
            // Output, which needs fEditItem.
            Reset();
        }

        /// <summary>
        /// Dispatches on the caption of the pressed function button. 重置 reloads the title, 确认
        /// validates and submits the plan, 刷新 fetches the settings again, and any other caption
        /// goes to NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else
            {
                if (CaseWhen(caption, "确认"))
                {
                    // Both editors return nullable values, and a cleared editor gives no value,
                    // which is reported below.
                    var updateDateValue = date_UpdateDate.EditValueToDate();
                    var updateTimeValue = time_UpdateTime.EditValueToTime();

                    var validationBuilder = new ValidationBuilder();

                    if (!updateDateValue.HasValue)
                        validationBuilder.Append(new ValidationItem(date_UpdateDate, "【更新日期】不能为空！"));

                    if (!updateTimeValue.HasValue)
                        validationBuilder.Append(new ValidationItem(time_UpdateTime, "【更新时间】不能为空！"));

                    // Only the date and time are checked by hand. The duration is not checked on
                    // confirm and only affects the texts that Output generates.
                    validationBuilder.Validate(lci_txt_DisableContent);
                    validationBuilder.Validate(lci_txt_NoticeName);
                    validationBuilder.Validate(lci_txt_NoticeContent);

                    // This stops before anything is built, so the .Value reads below always have a
                    // value.
                    if (validationBuilder.TryShow())
                        return;

                    // The changes go onto a clone. If the call fails, fEditItem keeps the settings
                    // the screen started from.
                    var itemSystemSetting = fEditItem.DeepClone();
                    // The clone is marked disabled, and the moment and remark set below say when
                    // and with what text.
                    itemSystemSetting.IsDisabled = true;
                    // The shutdown time and the end of the notice are both built from the same
                    // date plus time of day. For example, 2014-07-02 plus 22:30 gives 2014-07-02
                    // 22:30.
                    itemSystemSetting.DisabledDateTime = updateDateValue.Value.Add(updateTimeValue.Value);
                    itemSystemSetting.DisabledRemark = txt_DisableContent.EditValueToString();

                    // A new notice replaces any notice the clone carried, with both grades set to
                    // 平台.
                    itemSystemSetting.SystemNotice = new SystemNotice();
                    itemSystemSetting.SystemNotice.Grade = "平台";
                    itemSystemSetting.SystemNotice.EditGrade = "平台";
                    itemSystemSetting.SystemNotice.Name = txt_NoticeName.EditValueToString();
                    itemSystemSetting.SystemNotice.Content = txt_NoticeContent.EditValueToString();
                    // The start of the notice comes from the local clock through DateTime.Now. The
                    // notice ends at the same moment as the shutdown, and IsInvisibleWhenExpire is
                    // set for the time after that.
                    itemSystemSetting.SystemNotice.BeginDateTime = DateTime.Now;
                    itemSystemSetting.SystemNotice.EndDateTime = updateDateValue.Value.Add(updateTimeValue.Value);
                    itemSystemSetting.SystemNotice.IsEnabled = true;
                    itemSystemSetting.SystemNotice.IsInvisibleWhenExpire = true;

                    // Run takes the progress captions, the service call and the success and
                    // failure messages. The code below reads AppProgram.IsFinished to learn
                    // whether the call finished.
                    Run(new[] { "确认中.", "确认中..", "确认中..." }, () =>
                    {
                        // The value returned by the server replaces fEditItem, so later resets and
                        // notifications use the server's copy.
                        fEditItem = AppService.Invoke(AppService.MaintainService, p => { return p.SystemSettingPlanUpdate(itemSystemSetting); });
                    }, "确认成功！", "确认失败！");

                    // After a successful confirm, every editor and button is locked so the same
                    // plan cannot be sent twice from this screen.
                    if (AppProgram.IsFinished)
                    {
                        // Listeners receive this control's Code together with the settings
                        // returned by the service.
                        OnNotify(new NotifyEventArgs(Code, fEditItem));

                        Buttons.SetButtonEnabled("重置", false);
                        Buttons.SetButtonEnabled("确认", false);
                        Buttons.SetButtonEnabled("刷新", false);
                        RefreshButtonEnabled();

                        date_UpdateDate.Properties.ReadOnly = true;
                        time_UpdateTime.Properties.ReadOnly = true;
                        txt_UpdateTimeLength.Properties.ReadOnly = true;
                        txt_DisableContent.Properties.ReadOnly = true;

                        txt_NoticeName.Properties.ReadOnly = true;
                        txt_NoticeContent.Properties.ReadOnly = true;
                    }
                }
                else
                {
                    if (CaseWhen(caption, "刷新"))
                    {
                        // Refresh replaces fEditItem with the service's current settings,
                        // including the two templates that Output uses.
                        string[] captions = new[] { "刷新中.", "刷新中..", "刷新中..." };
                        Action action = () =>
                            {
                                fEditItem = AppService.Invoke(AppService.MaintainService, (p) => { return p.SystemSettingGet(); });
                            };
                        Run(captions, action, "刷新成功！", "刷新失败！");

                        // The form is reloaded only when the fetch finished, so a failed refresh
                        // keeps the current inputs.
                        if (AppProgram.IsFinished)
                        {
                            // Reset reloads only the title. The two generated texts pick up the
                            // new templates only after the next change to the date, time or
                            // duration.
                            Reset();
                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                }
            }
        }

        /// <summary>
        /// Also clears IsChanged, so the newly loaded title counts as unedited.
        /// </summary>
        private void Reset()
        {
            // Only the notice title comes from the settings. The two contents are generated by
            // Output from the date, time and duration.
            txt_NoticeName.EditValue = fEditItem.NoticeName;
            IsChanged = false;
        }

        /// <summary>
        /// Runs on every change to the date, time or duration editor. It collects one message for
        /// each missing input, and it builds the texts only when all three inputs are present.
        /// </summary>
        private void Output()
        {
            var prompt = new TextBuilder();

            var updateDateValue = date_UpdateDate.EditValueToDate();
            var updateTimeValue = time_UpdateTime.EditValueToTime();
            // A duration of zero passes the HasValue check. It gives "0分钟", and the end time
            // equals the start time.
            var updateTimeLengthValue = txt_UpdateTimeLength.EditValueToInt32();

            if (!updateDateValue.HasValue) prompt.Append("未设置更新日期！");
            if (!updateTimeValue.HasValue) prompt.Append("未设置更新时间！");
            if (!updateTimeLengthValue.HasValue) prompt.Append("未设置更新时长！");

            // If any input is missing, only the prompt is shown. Both text boxes keep their last
            // generated or typed text.
            if (prompt.HasValue)
            {
                esi_Prompt.Text = prompt.ToString();
            }
            else
            {
                // A single space, not an empty string, is used to clear the prompt. This matches
                // the value set in the designer.
                esi_Prompt.Text = " ";

                // Times before 12:00 are labelled "上午" and times from 12:00 on are labelled "下午".
                var updateTimeText = updateTimeValue.Value.TotalHours < 12 ? "上午" : "下午";
                // The end time is the start time plus the duration in minutes. It can pass
                // midnight, for example 23:00 plus 120 minutes gives 1.01:00.
                var updateEndTimeValue = updateTimeValue.Value.Add(new TimeSpan(0, updateTimeLengthValue.Value, 0));

                string updateTimeLengthText = null;

                // Picks the wording for the duration in minutes: 20 gives "20分钟", 30 gives "半个小时",
                // 60 gives "1个小时", 120 gives "2个小时", 90 gives "1个半小时", and 75 gives "1个小时15分钟".
                // The order of the branches matters, because the whole-hour test has to run before
                // the half-hour test.
                if (updateTimeLengthValue.Value < 30)
                    updateTimeLengthText = string.Format("{0}分钟", updateTimeLengthValue);
                else if (updateTimeLengthValue.Value == 30)
                    updateTimeLengthText = "半个小时";
                else if (updateTimeLengthValue.Value < 60)
                    updateTimeLengthText = string.Format("{0}分钟", updateTimeLengthValue);
                else if (updateTimeLengthValue.Value == 60)
                    updateTimeLengthText = "1个小时";
                else if (updateTimeLengthValue.Value % 60 == 0)
                    updateTimeLengthText = string.Format("{0}个小时", updateTimeLengthValue.Value / 60);
                else if (updateTimeLengthValue.Value % 30 == 0)
                    updateTimeLengthText = string.Format("{0}个半小时", updateTimeLengthValue.Value / 60);
                else
                    updateTimeLengthText = string.Format("{0}个小时{1}分钟", updateTimeLengthValue.Value / 60, updateTimeLengthValue.Value % 60);

                try
                {
                    // The template's placeholders are filled from index {0} to {4}: date, morning
                    // or afternoon, start, end, duration. If the template asks for an index above
                    // 4, it throws FormatException, which is reported here so the notice text can
                    // still be filled.
                    txt_DisableContent.EditValue = string.Format(fEditItem.DisabledFormat, updateDateValue, updateTimeText, GetTimeString(updateTimeValue), GetTimeString(updateEndTimeValue), updateTimeLengthText);
                }
                catch (Exception exc)
                {
                    // The error is shown, and the shutdown text box keeps its previous content.
                    MessageBase.Current.Error(exc);
                }

                try
                {
                    // Takes the same five arguments as the shutdown text, so both templates share
                    // one placeholder order. Its own try block keeps a bad shutdown template from
                    // stopping the notice text.
                    txt_NoticeContent.EditValue = string.Format(fEditItem.NoticeFormat, updateDateValue, updateTimeText, GetTimeString(updateTimeValue), GetTimeString(updateEndTimeValue), updateTimeLengthText);
                }
                catch (Exception exc)
                {
                    MessageBase.Current.Error(exc);
                }
            }
        }

        /// <summary>
        /// Returns null for an empty value.
        /// </summary>
        private string GetTimeString(TimeSpan? value)
        {
            // In Output both arguments are already known to have values, so this branch is not
            // reached from there.
            if (!value.HasValue) return null;
            // Only the Hours and Minutes parts are printed, so a time past midnight loses its day
            // part. For example 1.01:00 becomes "01:00".
            return string.Format("{0:00}:{1:00}", value.Value.Hours, value.Value.Minutes);
        }

        /// <summary>
        /// This handler and the two below it are wired in InitializeComponent, and each one only
        /// reruns Output.
        /// </summary>
        private void date_UpdateDate_EditValueChanged(object sender, EventArgs e)
        {
            Output();
        }

        private void time_UpdateTime_EditValueChanged(object sender, EventArgs e)
        {
            Output();
        }

        private void txt_UpdateTimeLength_EditValueChanged(object sender, EventArgs e)
        {
            Output();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The date, time and duration editors sit on the top row with the
        /// prompt to their right, and the shutdown memo, the title and the notice memo sit below.
        /// It wires the three EditValueChanged handlers that drive Output and adds the 重置, 确认 and
        /// 刷新 buttons that Call matches by caption. 确认 carries the Modify permission and Ctrl+S,
        /// and 刷新 uses Ctrl+R. The date and time editors use the yyyy-MM-dd and HH:mm masks.
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_DisableContent = new DevExpress.XtraEditors.MemoEdit();
            this.time_UpdateTime = new DevExpress.XtraEditors.TimeEdit();
            this.txt_UpdateTimeLength = new DevExpress.XtraEditors.TextEdit();
            this.date_UpdateDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_NoticeContent = new DevExpress.XtraEditors.MemoEdit();
            this.txt_NoticeName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_NoticeContent = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_UpdateDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_time_UpdateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_UpdateTimeLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.esi_Prompt = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_NoticeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_DisableContent = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DisableContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_UpdateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UpdateTimeLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_UpdateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_UpdateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NoticeContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NoticeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NoticeContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_UpdateDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_UpdateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_UpdateTimeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_Prompt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NoticeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_DisableContent)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_DisableContent);
            this.layoutControl1.Controls.Add(this.time_UpdateTime);
            this.layoutControl1.Controls.Add(this.txt_UpdateTimeLength);
            this.layoutControl1.Controls.Add(this.date_UpdateDate);
            this.layoutControl1.Controls.Add(this.txt_NoticeContent);
            this.layoutControl1.Controls.Add(this.txt_NoticeName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_DisableContent
            // 
            this.txt_DisableContent.Location = new System.Drawing.Point(78, 32);
            this.txt_DisableContent.Name = "txt_DisableContent";
            this.txt_DisableContent.Size = new System.Drawing.Size(715, 170);
            this.txt_DisableContent.StyleController = this.layoutControl1;
            this.txt_DisableContent.TabIndex = 11;
            // 
            // time_UpdateTime
            // 
            this.time_UpdateTime.EditValue = new System.DateTime(2014, 7, 2, 0, 0, 0, 0);
            this.time_UpdateTime.Location = new System.Drawing.Point(168, 4);
            this.time_UpdateTime.Name = "time_UpdateTime";
            this.time_UpdateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.time_UpdateTime.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.time_UpdateTime.Properties.DisplayFormat.FormatString = "{0:HH:mm}";
            this.time_UpdateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_UpdateTime.Properties.EditFormat.FormatString = "{0:HH:mm}";
            this.time_UpdateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_UpdateTime.Properties.Mask.EditMask = "HH:mm";
            this.time_UpdateTime.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.time_UpdateTime.Size = new System.Drawing.Size(74, 20);
            this.time_UpdateTime.StyleController = this.layoutControl1;
            this.time_UpdateTime.TabIndex = 9;
            this.time_UpdateTime.EditValueChanged += new System.EventHandler(this.time_UpdateTime_EditValueChanged);
            // 
            // txt_UpdateTimeLength
            // 
            this.txt_UpdateTimeLength.Location = new System.Drawing.Point(327, 4);
            this.txt_UpdateTimeLength.Name = "txt_UpdateTimeLength";
            this.txt_UpdateTimeLength.Size = new System.Drawing.Size(66, 20);
            this.txt_UpdateTimeLength.StyleController = this.layoutControl1;
            this.txt_UpdateTimeLength.TabIndex = 8;
            this.txt_UpdateTimeLength.EditValueChanged += new System.EventHandler(this.txt_UpdateTimeLength_EditValueChanged);
            // 
            // date_UpdateDate
            // 
            this.date_UpdateDate.EditValue = null;
            this.date_UpdateDate.Location = new System.Drawing.Point(78, 4);
            this.date_UpdateDate.Name = "date_UpdateDate";
            this.date_UpdateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_UpdateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_UpdateDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_UpdateDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_UpdateDate.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_UpdateDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_UpdateDate.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_UpdateDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_UpdateDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_UpdateDate.Size = new System.Drawing.Size(86, 20);
            this.date_UpdateDate.StyleController = this.layoutControl1;
            this.date_UpdateDate.TabIndex = 7;
            this.date_UpdateDate.EditValueChanged += new System.EventHandler(this.date_UpdateDate_EditValueChanged);
            // 
            // txt_NoticeContent
            // 
            this.txt_NoticeContent.Location = new System.Drawing.Point(78, 238);
            this.txt_NoticeContent.Name = "txt_NoticeContent";
            this.txt_NoticeContent.Size = new System.Drawing.Size(715, 208);
            this.txt_NoticeContent.StyleController = this.layoutControl1;
            this.txt_NoticeContent.TabIndex = 6;
            // 
            // txt_NoticeName
            // 
            this.txt_NoticeName.Location = new System.Drawing.Point(78, 210);
            this.txt_NoticeName.Name = "txt_NoticeName";
            this.txt_NoticeName.Size = new System.Drawing.Size(715, 20);
            this.txt_NoticeName.StyleController = this.layoutControl1;
            this.txt_NoticeName.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_NoticeContent,
            this.lci_date_UpdateDate,
            this.lci_time_UpdateTime,
            this.lci_txt_UpdateTimeLength,
            this.esi_Prompt,
            this.lci_txt_NoticeName,
            this.lci_txt_DisableContent});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_NoticeContent
            // 
            this.lci_txt_NoticeContent.AllowHtmlStringInCaption = true;
            this.lci_txt_NoticeContent.Control = this.txt_NoticeContent;
            this.lci_txt_NoticeContent.CustomizationFormText = "通知内容：";
            this.lci_txt_NoticeContent.Location = new System.Drawing.Point(0, 234);
            this.lci_txt_NoticeContent.Name = "lci_txt_NoticeContent";
            this.lci_txt_NoticeContent.Size = new System.Drawing.Size(800, 216);
            this.lci_txt_NoticeContent.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NoticeContent.Text = "<color=red>*</color>通知内容：";
            this.lci_txt_NoticeContent.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_date_UpdateDate
            // 
            this.lci_date_UpdateDate.AllowHtmlStringInCaption = true;
            this.lci_date_UpdateDate.Control = this.date_UpdateDate;
            this.lci_date_UpdateDate.CustomizationFormText = "更新时间：";
            this.lci_date_UpdateDate.Location = new System.Drawing.Point(0, 0);
            this.lci_date_UpdateDate.Name = "lci_date_UpdateDate";
            this.lci_date_UpdateDate.Size = new System.Drawing.Size(166, 28);
            this.lci_date_UpdateDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_date_UpdateDate.Text = "<color=red>*</color>更新时间：";
            this.lci_date_UpdateDate.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_time_UpdateTime
            // 
            this.lci_time_UpdateTime.Control = this.time_UpdateTime;
            this.lci_time_UpdateTime.CustomizationFormText = "更新时间：";
            this.lci_time_UpdateTime.Location = new System.Drawing.Point(166, 0);
            this.lci_time_UpdateTime.Name = "lci_time_UpdateTime";
            this.lci_time_UpdateTime.Size = new System.Drawing.Size(83, 28);
            this.lci_time_UpdateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 2, 2);
            this.lci_time_UpdateTime.Text = "更新时间：";
            this.lci_time_UpdateTime.TextSize = new System.Drawing.Size(0, 0);
            this.lci_time_UpdateTime.TextToControlDistance = 0;
            this.lci_time_UpdateTime.TextVisible = false;
            // 
            // lci_txt_UpdateTimeLength
            // 
            this.lci_txt_UpdateTimeLength.AllowHtmlStringInCaption = true;
            this.lci_txt_UpdateTimeLength.Control = this.txt_UpdateTimeLength;
            this.lci_txt_UpdateTimeLength.CustomizationFormText = "更新时长：";
            this.lci_txt_UpdateTimeLength.Location = new System.Drawing.Point(249, 0);
            this.lci_txt_UpdateTimeLength.Name = "lci_txt_UpdateTimeLength";
            this.lci_txt_UpdateTimeLength.Size = new System.Drawing.Size(151, 28);
            this.lci_txt_UpdateTimeLength.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_UpdateTimeLength.Text = "<color=red>*</color>更新时长：";
            this.lci_txt_UpdateTimeLength.TextSize = new System.Drawing.Size(67, 14);
            // 
            // esi_Prompt
            // 
            this.esi_Prompt.AllowHotTrack = false;
            this.esi_Prompt.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.esi_Prompt.AppearanceItemCaption.Options.UseForeColor = true;
            this.esi_Prompt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.esi_Prompt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.esi_Prompt.CustomizationFormText = "emptySpaceItem1";
            this.esi_Prompt.Location = new System.Drawing.Point(400, 0);
            this.esi_Prompt.Name = "esi_Prompt";
            this.esi_Prompt.Size = new System.Drawing.Size(400, 28);
            this.esi_Prompt.Text = " ";
            this.esi_Prompt.TextSize = new System.Drawing.Size(67, 0);
            this.esi_Prompt.TextVisible = true;
            // 
            // lci_txt_NoticeName
            // 
            this.lci_txt_NoticeName.AllowHtmlStringInCaption = true;
            this.lci_txt_NoticeName.Control = this.txt_NoticeName;
            this.lci_txt_NoticeName.CustomizationFormText = "layoutControlItem1";
            this.lci_txt_NoticeName.Location = new System.Drawing.Point(0, 206);
            this.lci_txt_NoticeName.Name = "lci_txt_NoticeName";
            this.lci_txt_NoticeName.Size = new System.Drawing.Size(800, 28);
            this.lci_txt_NoticeName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NoticeName.Text = "<color=red>*</color>通知标题：";
            this.lci_txt_NoticeName.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_DisableContent
            // 
            this.lci_txt_DisableContent.AllowHtmlStringInCaption = true;
            this.lci_txt_DisableContent.Control = this.txt_DisableContent;
            this.lci_txt_DisableContent.CustomizationFormText = "禁用内容：";
            this.lci_txt_DisableContent.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_DisableContent.Name = "lci_txt_DisableContent";
            this.lci_txt_DisableContent.Size = new System.Drawing.Size(800, 178);
            this.lci_txt_DisableContent.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_DisableContent.Text = "<color=red>*</color>禁用内容：";
            this.lci_txt_DisableContent.TextSize = new System.Drawing.Size(67, 14);
            // 
            // UCPlatformOfPlanUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Enabled = true;
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "确认";
            functionButton2.Enabled = true;
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            functionButton2.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Modify;
            functionButton2.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            functionButton3.Authorization = false;
            functionButton3.Caption = "刷新";
            functionButton3.Enabled = true;
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton3.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCPlatformOfPlanUpdate";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_DisableContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_UpdateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UpdateTimeLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_UpdateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_UpdateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NoticeContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NoticeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NoticeContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_UpdateDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_UpdateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_UpdateTimeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_Prompt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NoticeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_DisableContent)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
