/*
 * A DevExpress popup editor for picking a date range. Its popup holds twelve preset buttons, two
 * single-day MonthCalendar controls for the start and end, and two optional checkboxes that make
 * the start or end unlimited. Each preset sets the start calendar's MaxDate and the end calendar's
 * MinDate, then selects the first day of the range in the start calendar and the last day in the
 * end calendar. Each calendar's DateChanged handler bounds the other, so the start cannot pass the
 * end. Calendar changes, checkbox changes and resizes all call DateChanged, which writes the
 * formatted range text into EditValue. OnLoaded applies the LoadRange preset once, then sets
 * fInitialized so later presets and calendar picks also clear the unlimited checkboxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 时间区间录入类。
    /// </summary>
    [DefaultProperty("LoadRange")]
	public class DateIntervalEdit : PopupContainerEdit
	{
        /// <summary>
        /// Shared by every instance: InitializeComponent uses it as the popup width at
        /// construction, and OnSizeChanged uses it as the minimum popup width, so changing it
        /// affects instances created or resized afterwards.
        /// </summary>
        private static int fPopupFormWidth = 455;
        private PopupContainerControl fPopupContainer;
        private SimpleButton fTodayButton;
        private SimpleButton fYesterdayButton;
        private SimpleButton fCurrentWeekButton;
        private SimpleButton fLastWeekButton;
        private SimpleButton fCurrentMonthButton;
        private SimpleButton fLastMonthButton;
        private SimpleButton fCurrentYearButton;
        private SimpleButton fLastYearButton;
        private SimpleButton fLast3DaysButton;
        private SimpleButton fLast7DaysButton;
        private SimpleButton fLast30DaysButton;
        private SimpleButton fLast365DaysButton;
        private DevExpress.XtraEditors.CheckEdit fStartUnlimitedCheck;
        private DevExpress.XtraEditors.CheckEdit fEndUnlimitedCheck;
        private DevExpress.XtraEditors.LabelControl fStartLabel;
        private DevExpress.XtraEditors.LabelControl fEndLabel;
        private System.Windows.Forms.MonthCalendar fStartCalendar;
        private System.Windows.Forms.MonthCalendar fEndCalendar;

        /// <summary>
        /// Only decides whether the two unlimited checkboxes are visible; see IsAllowUnlimitedDate.
        /// </summary>
        private bool fIsAllowUnlimitedDate = false;
        /// <summary>
        /// False while OnLoaded applies the LoadRange preset, so the preset does not clear
        /// unlimited flags set at design time; true afterwards, so preset and calendar changes made
        /// by the user uncheck them.
        /// </summary>
        private bool fInitialized = false;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public DateIntervalEdit()
        {
            // Builds the popup and attaches it as this editor's popup control; the initial range
            // is chosen later, in OnLoaded.
            InitializeComponent();
        }

        /// <summary>
        /// 获取或设置弹出浮动窗口的宽度。
        /// </summary>
        public static int PopupFormWidth
        {
            get { return fPopupFormWidth; }
            set { fPopupFormWidth = value; }
        }

        /// <summary>
        /// 执行与释放或重置非托管资源关联的应用程序定义的任务。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fPopupContainer = new DevExpress.XtraEditors.PopupContainerControl();
            this.fTodayButton = new DevExpress.XtraEditors.SimpleButton();
            this.fYesterdayButton = new DevExpress.XtraEditors.SimpleButton();
            this.fCurrentWeekButton = new DevExpress.XtraEditors.SimpleButton();
            this.fLastWeekButton = new DevExpress.XtraEditors.SimpleButton();
            this.fCurrentMonthButton = new DevExpress.XtraEditors.SimpleButton();
            this.fLastMonthButton = new DevExpress.XtraEditors.SimpleButton();
            this.fCurrentYearButton = new DevExpress.XtraEditors.SimpleButton();
            this.fLastYearButton = new DevExpress.XtraEditors.SimpleButton();
            this.fLast3DaysButton = new DevExpress.XtraEditors.SimpleButton();
            this.fLast7DaysButton = new DevExpress.XtraEditors.SimpleButton();
            this.fLast30DaysButton = new DevExpress.XtraEditors.SimpleButton();
            this.fLast365DaysButton = new DevExpress.XtraEditors.SimpleButton();
            this.fStartUnlimitedCheck = new DevExpress.XtraEditors.CheckEdit();
            this.fEndUnlimitedCheck = new DevExpress.XtraEditors.CheckEdit();
            this.fStartLabel = new DevExpress.XtraEditors.LabelControl();
            this.fEndLabel = new DevExpress.XtraEditors.LabelControl();
            this.fStartCalendar = new System.Windows.Forms.MonthCalendar();
            this.fEndCalendar = new System.Windows.Forms.MonthCalendar();
            ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).BeginInit();
            this.fPopupContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // fTodayButton
            // 
            this.fTodayButton.Location = new System.Drawing.Point(3, 3);
            this.fTodayButton.Size = new System.Drawing.Size(40, 22);
            this.fTodayButton.Text = "今天";
            this.fTodayButton.Click += new System.EventHandler(this.fTodayButton_Click);
            // 
            // fYesterdayButton
            // 
            this.fYesterdayButton.Location = new System.Drawing.Point(46, 3);
            this.fYesterdayButton.Size = new System.Drawing.Size(40, 22);
            this.fYesterdayButton.Text = "昨天";
            this.fYesterdayButton.Click += new System.EventHandler(this.fYesterdayButton_Click);
            // 
            // fCurrentWeekButton
            // 
            this.fCurrentWeekButton.Location = new System.Drawing.Point(89, 3);
            this.fCurrentWeekButton.Size = new System.Drawing.Size(40, 22);
            this.fCurrentWeekButton.Text = "本周";
            this.fCurrentWeekButton.Click += new System.EventHandler(this.fCurrentWeekButton_Click);
            // 
            // fLastWeekButton
            // 
            this.fLastWeekButton.Location = new System.Drawing.Point(132, 3);
            this.fLastWeekButton.Size = new System.Drawing.Size(40, 22);
            this.fLastWeekButton.Text = "上周";
            this.fLastWeekButton.Click += new System.EventHandler(this.fLastWeekButton_Click);
            // 
            // fCurrentMonthButton
            // 
            this.fCurrentMonthButton.Location = new System.Drawing.Point(175, 3);
            this.fCurrentMonthButton.Size = new System.Drawing.Size(40, 22);
            this.fCurrentMonthButton.Text = "本月";
            this.fCurrentMonthButton.Click += new System.EventHandler(this.fCurrentMonthButton_Click);
            // 
            // fLastMonthButton
            // 
            this.fLastMonthButton.Location = new System.Drawing.Point(218, 3);
            this.fLastMonthButton.Size = new System.Drawing.Size(40, 22);
            this.fLastMonthButton.Text = "上月";
            this.fLastMonthButton.Click += new System.EventHandler(this.fLastMonthButton_Click);
            // 
            // fCurrentYearButton
            // 
            this.fCurrentYearButton.Location = new System.Drawing.Point(261, 3);
            this.fCurrentYearButton.Size = new System.Drawing.Size(40, 22);
            this.fCurrentYearButton.Text = "今年";
            this.fCurrentYearButton.Click += new System.EventHandler(this.fCurrentYearButton_Click);
            // 
            // fLastYearButton
            // 
            this.fLastYearButton.Location = new System.Drawing.Point(304, 3);
            this.fLastYearButton.Size = new System.Drawing.Size(40, 22);
            this.fLastYearButton.Text = "去年";
            this.fLastYearButton.Click += new System.EventHandler(this.fLastYearButton_Click);
            // 
            // fLast3DaysButton
            // 
            this.fLast3DaysButton.Location = new System.Drawing.Point(3, 28);
            this.fLast3DaysButton.Size = new System.Drawing.Size(83, 22);
            this.fLast3DaysButton.Text = "最近3天";
            this.fLast3DaysButton.Click += new System.EventHandler(this.fLast3DaysButton_Click);
            // 
            // fLast7DaysButton
            // 
            this.fLast7DaysButton.Location = new System.Drawing.Point(89, 28);
            this.fLast7DaysButton.Size = new System.Drawing.Size(83, 22);
            this.fLast7DaysButton.Text = "最近7天";
            this.fLast7DaysButton.Click += new System.EventHandler(this.fLast7DaysButton_Click);
            // 
            // fLast30DaysButton
            // 
            this.fLast30DaysButton.Location = new System.Drawing.Point(175, 28);
            this.fLast30DaysButton.Size = new System.Drawing.Size(83, 22);
            this.fLast30DaysButton.Text = "最近1月";
            this.fLast30DaysButton.Click += new System.EventHandler(this.fLast30DaysButton_Click);
            // 
            // fLast365DaysButton
            // 
            this.fLast365DaysButton.Location = new System.Drawing.Point(261, 28);
            this.fLast365DaysButton.Size = new System.Drawing.Size(83, 22);
            this.fLast365DaysButton.Text = "最近1年";
            this.fLast365DaysButton.Click += new System.EventHandler(this.fLast365DaysButton_Click);
            // 
            // fStartUnlimitedCheck
            // 
            this.fStartUnlimitedCheck.Location = new System.Drawing.Point(347, 3);
            this.fStartUnlimitedCheck.Size = new System.Drawing.Size(105, 22);
            this.fStartUnlimitedCheck.Text = "不限起始日期";
            this.fStartUnlimitedCheck.Visible = false;
            this.fStartUnlimitedCheck.CheckedChanged += new System.EventHandler(this.fStartUnlimitedCheck_CheckedChanged);
            // 
            // fEndUnlimitedCheck
            // 
            this.fEndUnlimitedCheck.Location = new System.Drawing.Point(347, 28);
            this.fEndUnlimitedCheck.Size = new System.Drawing.Size(105, 22);
            this.fEndUnlimitedCheck.Text = "不限结束日期";
            this.fEndUnlimitedCheck.Visible = false;
            this.fEndUnlimitedCheck.CheckedChanged += new System.EventHandler(this.fEndUnlimitedCheck_CheckedChanged);
            // 
            // fStartLabel
            // 
            this.fStartLabel.Location = new System.Drawing.Point(3, 57);
            this.fStartLabel.Text = "起始日期：";
            // 
            // fEndLabel
            // 
            this.fEndLabel.Location = new System.Drawing.Point(229, 57);
            this.fEndLabel.Text = "结束日期：";
            // 
            // fStartCalendar
            // 
            this.fStartCalendar.Location = new System.Drawing.Point(3, 75);
            this.fStartCalendar.MaxSelectionCount = 1;
            this.fStartCalendar.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.fStartCalendar.TrailingForeColor = System.Drawing.Color.Blue;
            this.fStartCalendar.TitleBackColor = System.Drawing.Color.Green;
            this.fStartCalendar.TitleForeColor = System.Drawing.Color.Red;
            this.fStartCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.fStartCalendar_DateChanged);
            this.fStartCalendar.SizeChanged += new System.EventHandler(this.fStartCalendar_SizeChanged);
            // 
            // fEndCalendar
            // 
            this.fEndCalendar.Location = new System.Drawing.Point(229, 75);
            this.fEndCalendar.MaxSelectionCount = 1;
            this.fEndCalendar.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.fEndCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.fEndCalendar_DateChanged);
            this.fEndCalendar.SizeChanged += new System.EventHandler(this.fEndCalendar_SizeChanged);
            // 
            // fPopupContainer
            // 
            this.fPopupContainer.Controls.Add(this.fTodayButton);
            this.fPopupContainer.Controls.Add(this.fYesterdayButton);
            this.fPopupContainer.Controls.Add(this.fCurrentWeekButton);
            this.fPopupContainer.Controls.Add(this.fLastWeekButton);
            this.fPopupContainer.Controls.Add(this.fCurrentMonthButton);
            this.fPopupContainer.Controls.Add(this.fLastMonthButton);
            this.fPopupContainer.Controls.Add(this.fCurrentYearButton);
            this.fPopupContainer.Controls.Add(this.fLastYearButton);
            this.fPopupContainer.Controls.Add(this.fLast3DaysButton);
            this.fPopupContainer.Controls.Add(this.fLast7DaysButton);
            this.fPopupContainer.Controls.Add(this.fLast30DaysButton);
            this.fPopupContainer.Controls.Add(this.fLast365DaysButton);
            this.fPopupContainer.Controls.Add(this.fStartUnlimitedCheck);
            this.fPopupContainer.Controls.Add(this.fEndUnlimitedCheck);
            this.fPopupContainer.Controls.Add(this.fStartLabel);
            this.fPopupContainer.Controls.Add(this.fEndLabel);
            this.fPopupContainer.Controls.Add(this.fStartCalendar);
            this.fPopupContainer.Controls.Add(this.fEndCalendar);
            // 
            // DateIntervalEdit
            // 
            this.Properties.PopupControl = this.fPopupContainer;
            this.Properties.PopupFormSize = new System.Drawing.Size(fPopupFormWidth, 261);
            this.Properties.PopupSizeable = false;
            this.Properties.ShowPopupCloseButton = false;
            ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).EndInit();
            this.fPopupContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void fTodayButton_Click(object sender, EventArgs e)
        {
            // Bounds are set before the selections so each selection assigned below falls inside
            // its calendar's range. The start is read back from the end calendar's MinDate and the
            // end from the start calendar's MaxDate, so both calendars show the same single day.
            DateTime now = DateTime.Now.Date;
            fStartCalendar.MaxDate = now;
            fEndCalendar.MinDate = now;

            this.StartDate = fEndCalendar.MinDate;
            this.EndDate = fStartCalendar.MaxDate;
            // Skipped during the OnLoaded preset so unlimited flags set at design time survive;
            // after load, choosing a preset means a bounded range, so both checkboxes are cleared.
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fYesterdayButton_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now.Date;
            fStartCalendar.MaxDate = now.AddDays(-1);
            // A single-day range one day back: yesterday is both the start and the end.
            fEndCalendar.MinDate = now.AddDays(-1);

            this.StartDate = fEndCalendar.MinDate;
            this.EndDate = fStartCalendar.MaxDate;
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fCurrentWeekButton_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now.Date;
            // Steps back to the Monday of the current week, matching the calendars' Monday first
            // day; for example on a Thursday the offset is -3, so the range runs from that Monday
            // to today.
            switch (now.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    fEndCalendar.MinDate = now.AddDays(0);
                    break;
                case DayOfWeek.Tuesday:
                    fEndCalendar.MinDate = now.AddDays(-1);
                    break;
                case DayOfWeek.Wednesday:
                    fEndCalendar.MinDate = now.AddDays(-2);
                    break;
                case DayOfWeek.Thursday:
                    fEndCalendar.MinDate = now.AddDays(-3);
                    break;
                case DayOfWeek.Friday:
                    fEndCalendar.MinDate = now.AddDays(-4);
                    break;
                case DayOfWeek.Saturday:
                    fEndCalendar.MinDate = now.AddDays(-5);
                    break;
                case DayOfWeek.Sunday:
                    fEndCalendar.MinDate = now.AddDays(-6);
                    break;
            }
            // Current-period presets end today.
            fStartCalendar.MaxDate = now;

            this.StartDate = fEndCalendar.MinDate;
            this.EndDate = fStartCalendar.MaxDate;
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fLastWeekButton_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now.Date;
            // Each offset is seven days more than in the current-week case, landing on the
            // previous week's Monday; for example on a Wednesday, -9 gives last Monday, and adding
            // 6 below gives last Sunday.
            switch (now.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    fEndCalendar.MinDate = now.AddDays(-7);
                    break;
                case DayOfWeek.Tuesday:
                    fEndCalendar.MinDate = now.AddDays(-8);
                    break;
                case DayOfWeek.Wednesday:
                    fEndCalendar.MinDate = now.AddDays(-9);
                    break;
                case DayOfWeek.Thursday:
                    fEndCalendar.MinDate = now.AddDays(-10);
                    break;
                case DayOfWeek.Friday:
                    fEndCalendar.MinDate = now.AddDays(-11);
                    break;
                case DayOfWeek.Saturday:
                    fEndCalendar.MinDate = now.AddDays(-12);
                    break;
                case DayOfWeek.Sunday:
                    fEndCalendar.MinDate = now.AddDays(-13);
                    break;
            }
            // The previous week ends six days after its Monday, on Sunday.
            fStartCalendar.MaxDate = fEndCalendar.MinDate.AddDays(6);

            this.StartDate = fEndCalendar.MinDate;
            this.EndDate = fStartCalendar.MaxDate;
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fCurrentMonthButton_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now.Date;
            // Going back Day - 1 days lands on the 1st; on the 15th, AddDays(-14) gives the first
            // day of the month.
            fEndCalendar.MinDate = now.AddDays(-now.Day + 1);
            fStartCalendar.MaxDate = now;

            this.StartDate = fEndCalendar.MinDate;
            this.EndDate = fStartCalendar.MaxDate;
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fLastMonthButton_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now.Date;
            // Going back the full Day count lands on the last day of the previous month; on the
            // 15th, AddDays(-15) gives that last day. The next line then steps back within that
            // month to its 1st.
            fStartCalendar.MaxDate = now.AddDays(-now.Day);
            fEndCalendar.MinDate = fStartCalendar.MaxDate.AddDays(-fStartCalendar.MaxDate.Day + 1);

            this.StartDate = fEndCalendar.MinDate;
            this.EndDate = fStartCalendar.MaxDate;
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fCurrentYearButton_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now.Date;
            // Going back DayOfYear - 1 days gives January 1 of the current year.
            fEndCalendar.MinDate = now.AddDays(-now.DayOfYear + 1);
            fStartCalendar.MaxDate = now;

            this.StartDate = fEndCalendar.MinDate;
            this.EndDate = fStartCalendar.MaxDate;
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fLastYearButton_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now.Date;
            // Going back DayOfYear days gives December 31 of the previous year, and the next line
            // steps back from it to January 1 of that year.
            fStartCalendar.MaxDate = now.AddDays(-now.DayOfYear);
            fEndCalendar.MinDate = fStartCalendar.MaxDate.AddDays(-fStartCalendar.MaxDate.DayOfYear + 1);

            this.StartDate = fEndCalendar.MinDate;
            this.EndDate = fStartCalendar.MaxDate;
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fLast3DaysButton_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now.Date;
            // Ranges include today, so three days start two days back.
            fEndCalendar.MinDate = now.AddDays(-2);
            fStartCalendar.MaxDate = now;

            this.StartDate = fEndCalendar.MinDate;
            this.EndDate = fStartCalendar.MaxDate;
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fLast7DaysButton_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now.Date;
            fEndCalendar.MinDate = now.AddDays(-6);
            fStartCalendar.MaxDate = now;

            this.StartDate = fEndCalendar.MinDate;
            this.EndDate = fStartCalendar.MaxDate;
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fLast30DaysButton_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now.Date;
            // Thirty days including today: the start is 29 days back, whatever the length of the
            // calendar month.
            fEndCalendar.MinDate = now.AddDays(-29);
            fStartCalendar.MaxDate = now;

            this.StartDate = fEndCalendar.MinDate;
            this.EndDate = fStartCalendar.MaxDate;
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fLast365DaysButton_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now.Date;
            // 365 days including today, so the start is 364 days back.
            fEndCalendar.MinDate = now.AddDays(-364);
            fStartCalendar.MaxDate = now;

            this.StartDate = fEndCalendar.MinDate;
            this.EndDate = fStartCalendar.MaxDate;
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fStartUnlimitedCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling either unlimited flag only rebuilds the text; the calendar selections are
            // kept, so unchecking shows the earlier bounded date again.
            DateChanged();
        }

        private void fEndUnlimitedCheck_CheckedChanged(object sender, EventArgs e)
        {
            DateChanged();
        }

        private void fStartCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            // A new start becomes the end calendar's earliest selectable day, so the end cannot be
            // picked before the start.
            fEndCalendar.MinDate = fStartCalendar.SelectionStart;
            DateChanged();
            // After load, picking a start day by hand turns off only the unlimited-start flag; the
            // end flag is left as it is.
            if (fInitialized)
            {
                fStartUnlimitedCheck.Checked = false;
            }
        }

        private void fEndCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            // Mirrors the start handler: the chosen end becomes the latest day the start calendar
            // allows.
            fStartCalendar.MaxDate = fEndCalendar.SelectionStart;
            DateChanged();
            if (fInitialized)
            {
                fEndUnlimitedCheck.Checked = false;
            }
        }

        private void fStartCalendar_SizeChanged(object sender, EventArgs e)
        {

        }

        private void fEndCalendar_SizeChanged(object sender, EventArgs e)
        {
            // The handler reads three controls and returns early unless all of them exist and are
            // not disposed, so it does nothing during teardown.
            if (fStartCalendar == null || fStartCalendar.IsDisposed)
            {
                return;
            }
            if (fEndCalendar == null || fEndCalendar.IsDisposed)
            {
                return;
            }
            if (fEndLabel == null || fEndLabel.IsDisposed)
            {
                return;
            }
            
            // Right-aligns the end calendar and its label, leaving a right margin equal to the
            // start calendar's left margin plus 3; with the 455-pixel popup, a 220-pixel calendar
            // and the start calendar at left 3, the left edge is 455 - 220 - 3 - 3 = 229.
            fEndLabel.Left = fEndCalendar.Left = Properties.PopupFormSize.Width - fEndCalendar.Width - fStartCalendar.Left - 3;
        }

        /// <summary>
        /// 在调整控件大小时引发 DevExpress.XtraEditors.Controls.BaseControl.System.Windows.Forms.Control.SizeChanged 事件。请使用此方法，而不是添加事件处理程序。
        /// </summary>
        /// <param name="e">包含事件参数的 System.EventArgs。</param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            
            // Keeps the popup at least PopupFormWidth wide, or as wide as the editor when the
            // editor is wider, at a fixed height of 261; for example a 150-pixel editor still gets
            // a 455-pixel popup.
            int w = Width;
            if (w < fPopupFormWidth)
            {
                w = fPopupFormWidth;
            }
            Properties.PopupFormSize = new Size(w, 261);
            // The text format depends on Width (see DateChanged), so it is rebuilt after every
            // resize.
            DateChanged();
        }

        /// <summary>
        /// 控件的值。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override object EditValue
        {
            // Hidden from the designer and property grid because DateChanged regenerates this
            // value from the calendars and checkboxes.
            get { return base.EditValue; }
            set { base.EditValue = value; }
        }

        /// <summary>
        /// 控件的值。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            // Not serialized by the designer, since the text follows EditValue as DateChanged
            // builds it.
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// 获取或设置起始时间。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DateTime StartDate
        {
            get
            {
                // Both calendars allow a one-day selection, so SelectionStart is the whole
                // selected date.
                return fStartCalendar.SelectionStart;
            }
            set
            {
                // When the date differs, assigning it raises the calendar's DateChanged, which
                // also moves the end calendar's MinDate and refreshes the text.
                fStartCalendar.SelectionStart = value;
            }
        }

        /// <summary>
        /// 获取或设置结束时间。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DateTime EndDate
        {
            get
            {
                return fEndCalendar.SelectionStart;
            }
            set
            {
                // Assigning it moves the start calendar's MaxDate through the end calendar's
                // DateChanged handler.
                fEndCalendar.SelectionStart = value;
            }
        }

        private void DateChanged()
        {
            // Four cases by the two unlimited flags: with both set, only the unlimited marker is
            // shown; with one set, the marker goes on that side and the other date appears as
            // yyyy-MM-dd; with neither set, both dates are shown.
            if (fStartUnlimitedCheck.Checked)
            {
                if (fEndUnlimitedCheck.Checked)
                {
                    EditValue = "不限";
                }
                else
                {
                    EditValue = string.Format("不限 至 {1:yyyy-MM-dd}", StartDate, EndDate);
                }
            }
            else
            {
                if (fEndUnlimitedCheck.Checked)
                {
                    EditValue = string.Format("{0:yyyy-MM-dd} 至 不限", StartDate, EndDate);
                }
                else
                {
                    // Editors narrower than 170 pixels show two-digit years so both dates fit.
                    if (Width < 170)
                    {
                        EditValue = string.Format("{0:yy-MM-dd} 至 {1:yy-MM-dd}", StartDate, EndDate);
                    }
                    else
                    {
                        EditValue = string.Format("{0:yyyy-MM-dd} 至 {1:yyyy-MM-dd}", StartDate, EndDate);
                    }
                }
            }
        }

        /// <summary>
        /// 获取或设置是否允许不限日期。
        /// </summary>
        [DefaultValue(false)]
        [Description("指示是否允许不限日期。")]
        public bool IsAllowUnlimitedDate
        {
            get { return fIsAllowUnlimitedDate; }
            set
            {
                // Only visibility changes; the checked state is kept, so a hidden checkbox that is
                // still checked still shapes the text.
                fIsAllowUnlimitedDate = value;
                fStartUnlimitedCheck.Visible = value;
                fEndUnlimitedCheck.Visible = value;
            }
        }

        /// <summary>
        /// 获取或设置是否不限起始日期。
        /// </summary>
        [Description("指示是否不限起始日期。")]
        public bool IsUnlimitedStartDate
        {
            // Setting it raises CheckedChanged, which rebuilds the text.
            get { return fStartUnlimitedCheck.Checked; }
            set { fStartUnlimitedCheck.Checked = value; }
        }

        /// <summary>
        /// 是否需要序列化 IsUnlimitedStartDate 属性。
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeIsUnlimitedStartDate()
        {
            // The designer writes this property only when unlimited dates are allowed and the flag
            // is on.
            return IsAllowUnlimitedDate && IsUnlimitedStartDate;
        }

        /// <summary>
        /// 获取或设置是否不限结束日期。
        /// </summary>
        [Description("指示是否不限结束日期。")]
        public bool IsUnlimitedEndDate
        {
            get { return fEndUnlimitedCheck.Checked; }
            set { fEndUnlimitedCheck.Checked = value; }
        }

        /// <summary>
        /// 是否需要序列化 IsUnlimitedEndDate 属性。
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeIsUnlimitedEndDate()
        {
            // Same rule as for the start flag: written only when allowed and checked.
            return IsAllowUnlimitedDate && IsUnlimitedEndDate;
        }

        /// <summary>
        /// 指定时间区间。
        /// </summary>
        public enum IntervalRange
        {
            /// <summary>
            /// OnLoaded has a preset for Today through Last365Days; Default and every other value
            /// fall back to the last-seven-days preset.
            /// </summary>
            Default,
            Today,
            Yesterday,
            CurrentWeek,
            LastWeek,
            CurrentMonth,
            LastMonth,
            CurrentYear,
            LastYear,
            Last3Days,
            Last7Days,
            Last30Days,
            Last365Days,
            Custom, Month, ThreeMonth, Last180Day,
        }

        /// <summary>
        /// 获取或设置在打开页面时默认的时间区间范围。
        /// </summary>
        [DefaultValue(IntervalRange.Default)]
        [Description("指示在打开页面时默认的时间区间范围。")]
        public IntervalRange LoadRange { get; set; }

        protected override void OnLoaded()
        {
            // Applies the LoadRange preset by calling the matching button handler directly with
            // null arguments; the handlers do not read them.
            base.OnLoaded();

            if (LoadRange == IntervalRange.Today)
            {
                fTodayButton_Click(null, null);
            }
            else if (LoadRange == IntervalRange.Yesterday)
            {
                fYesterdayButton_Click(null, null);
            }
            else if (LoadRange == IntervalRange.CurrentWeek)
            {
                fCurrentWeekButton_Click(null, null);
            }
            else if (LoadRange == IntervalRange.LastWeek)
            {
                fLastWeekButton_Click(null, null);
            }
            else if (LoadRange == IntervalRange.CurrentMonth)
            {
                fCurrentMonthButton_Click(null, null);
            }
            else if (LoadRange == IntervalRange.LastMonth)
            {
                fLastMonthButton_Click(null, null);
            }
            else if (LoadRange == IntervalRange.CurrentYear)
            {
                fCurrentYearButton_Click(null, null);
            }
            else if (LoadRange == IntervalRange.LastYear)
            {
                fLastYearButton_Click(null, null);
            }
            else if (LoadRange == IntervalRange.Last3Days)
            {
                fLast3DaysButton_Click(null, null);
            }
            else if (LoadRange == IntervalRange.Last7Days)
            {
                fLast7DaysButton_Click(null, null);
            }
            else if (LoadRange == IntervalRange.Last30Days)
            {
                fLast30DaysButton_Click(null, null);
            }
            else if (LoadRange == IntervalRange.Last365Days)
            {
                fLast365DaysButton_Click(null, null);
            }
            else
            { //LoadRange == IntervalRange.Default
                // Default, and the values that have no preset here (Custom, Month, ThreeMonth,
                // Last180Day), all end up as the last seven days.
                fLast7DaysButton_Click(null, null);
            }
            // Set only after the preset, so the preset's handler leaves the unlimited checkboxes
            // as they were loaded.
            fInitialized = true;
        }
    }
}
