/*
 * Shows a list of notices sorted by begin time in a modal window that cannot be closed at will.
 * The user steps through them with previous and next, and confirm is enabled only once the last
 * notice has been reached. Confirm sends a client-active call on a worker thread while a waiting
 * dialog blocks the window. It then corrects the app clock from the server time and either closes,
 * reloads with newly returned notices, or counts a failure. AllowContinue tells the caller whether
 * the confirm succeeded with nothing left to read.
 */
namespace AlviNo.A1Client.MainProgram.Generic
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using AlviNo.A1Client.Forms.Schema;
    using AlviNo.A1Client.ServiceProxy.MainService;
    using AlviNo.A1Common.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    public class FormSystemNotice : XtraForm
    {
        private List<SystemNotice> fEditList;
        /// <summary>
        /// fEditIndex is the notice on screen and fEditLastIndex is the furthest index reached;
        /// confirm depends on the latter, and both stay -1 until Init runs.
        /// </summary>
        private int fEditIndex = -1;
        private int fEditLastIndex = -1;
        /// <summary>
        /// Sent back as the last active time on confirm, and stored on the current session when the
        /// server returns no further notices.
        /// </summary>
        private DateTime fEditActiveDateTime;
        private bool fEditAllowClose;
        /// <summary>
        /// Reset by Init; from the second failed confirm onward the user is offered a forced close.
        /// </summary>
        private int fEditConfirmFailCount;
        /// <summary>
        /// Set only on the path where the server accepts the confirm and returns no pending
        /// notices.
        /// </summary>
        private bool fEditAllowContinue;
        private FormWaiting fFormWaiting;
        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private MemoEdit txt_Content;
        private LayoutControlItem layoutControlItem2;
        private SimpleButton btn_Confirm;
        private SimpleButton btn_Next;
        private SimpleButton btn_Prev;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LabelControl lbl_Name;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem1;
        private LabelControl lbl_EditGrade;
        private LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Init comes after InitializeComponent because Fill writes into the controls it creates.
        /// </summary>
        public FormSystemNotice(List<SystemNotice> list, DateTime activeDateTime)
        {
            this.InitializeComponent();
            this.Init(list, activeDateTime);
            this.fFormWaiting = new FormWaiting();
            this.fFormWaiting.HideProgressBar();
        }

        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            // Captured before the call so the local time spent on the round trip can be added to
            // the server time afterwards.
            DateTime now = AppOnline.Now;
            ClientActive clientActive = new ClientActive();
            clientActive.LastActiveDateTime = this.fEditActiveDateTime;
            clientActive.IsConfirmSystemNotice = true;
            ClientActiveResult result = null;
            this.fFormWaiting.SetDescription("确认中...");
            Exception threadException = null;
            // The call runs on a worker thread so the modal waiting dialog can keep the UI
            // responsive. The finally block closes that dialog through Invoke on the UI thread
            // whether the call succeeded or threw, which releases ShowDialog below.
            new Thread(delegate ()
            {
                try
                {
                    result = AppService.Invoke<OnlineServiceClient, ClientActiveResult>(AppService.OnlineService, p => p.ActiveByClient(clientActive));
                }
                catch (Exception exception)
                {
                    threadException = exception;
                }
                finally
                {
                    base.Invoke(new Action(delegate
                    {
                        this.fFormWaiting.Close();
                    }));
                }
            }).Start();
            // Blocks until the worker closes the dialog, so result and threadException are settled
            // before they are read.
            this.fFormWaiting.ShowDialog(this);
            if (threadException == null)
            {
                AppOnline.DisableTickEvent();
                // Sets the clock to server time plus the local time elapsed since now. For
                // example, if the server reports 10:00:00 and 2 s passed locally, the clock
                // becomes 10:00:02. Tick events are off during the change.
                AppOnline.CorrectNow(result.Now.Add(AppOnline.Now - now));
                AppOnline.EnableTickEvent();
                if (!result.IsOnline)
                {
                    MessageBase.Current.Warn("登录信息已失效，请重新登录！");
                    this.fEditAllowClose = true;
                    base.Close();
                }
                else if ((result.SystemNoticeList == null) || (result.SystemNoticeList.Count == 0))
                {
                    AppOnline.Current.LastActiveDateTime = this.fEditActiveDateTime;
                    this.fEditAllowContinue = true;
                    this.fEditAllowClose = true;
                    base.Close();
                }
                else
                {
                    MessageBase.Current.Info("还有未查看的系统通知！");
                    // Init resets the index, last index, fail count and close permission, so the
                    // user must page through the new notices again.
                    this.Init(result.SystemNoticeList, result.Now);
                }
            }
            else
            {
                // The first failure only shows the error; later failures also ask about forcing
                // the close, worded by IsLoginMode.
                this.fEditConfirmFailCount++;
                MessageBase.Current.Error(threadException);
                if (this.fEditConfirmFailCount > 1)
                {
                    if (this.IsLoginMode)
                    {
                        if (MessageBase.Current.QuestionYesNo("是否强制关闭！\r\n强制关闭后将回到登录界面！"))
                        {
                            this.fEditAllowClose = true;
                            base.Close();
                        }
                    }
                    else if (MessageBase.Current.QuestionYesNo("是否强制关闭！\r\n强制关闭后下次将再次收到此通知（如果未过期）！"))
                    {
                        this.fEditAllowClose = true;
                        base.Close();
                    }
                }
            }
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            // Same bound Fill uses to enable btn_Next.
            if (this.fEditIndex != (this.fEditList.Count - 1))
            {
                this.fEditIndex++;
                this.Fill();
            }
        }

        private void btn_Prev_Click(object sender, EventArgs e)
        {
            if (this.fEditIndex != 0)
            {
                this.fEditIndex--;
                this.Fill();
            }
        }

        private void Fill()
        {
            // Keeps the highest index reached so going back does not disable confirm. With 3
            // notices, viewing 0, 1, 2 and then back to 1 leaves fEditLastIndex at 2. With a
            // single notice, confirm is enabled at once.
            if (this.fEditIndex > this.fEditLastIndex)
            {
                this.fEditLastIndex = this.fEditIndex;
            }
            this.btn_Prev.Enabled = this.fEditIndex > 0;
            this.btn_Next.Enabled = this.fEditIndex < (this.fEditList.Count - 1);
            this.btn_Confirm.Enabled = this.fEditLastIndex == (this.fEditList.Count - 1);
            SystemNotice notice = this.fEditList[this.fEditIndex];
            this.lbl_Name.Text = notice.Name;
            this.lbl_EditGrade.Text = string.Format("发布者：{0}", notice.EditGrade);
            this.txt_Content.EditValue = notice.Content;
        }

        private void FormSystemNotice_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close is cancelled until a confirm path sets fEditAllowClose; the hint depends
            // on whether the last notice has been reached yet.
            if (!this.fEditAllowClose)
            {
                e.Cancel = true;
                if (this.fEditLastIndex < (this.fEditList.Count - 1))
                {
                    MessageBase.Current.Info("还有未查看的通知，\r\n请点击[下一条]查看更多通知！");
                }
                else
                {
                    MessageBase.Current.Info("请点击[确认并关闭]按钮！");
                }
            }
        }

        private void FormSystemNotice_Shown(object sender, EventArgs e)
        {
            // Clears any selection in the read-only memo and moves focus to the form itself.
            this.txt_Content.SelectionLength = 0;
            base.Focus();
        }

        private void Init(List<SystemNotice> list, DateTime activeDateTime)
        {
            this.fEditConfirmFailCount = 0;
            // Builds a new list ordered by BeginDateTime; the caller's list order is left as it
            // was.
            this.fEditList = (from p in list
                              orderby p.BeginDateTime
                              select p).ToList<SystemNotice>();
            this.fEditIndex = 0;
            this.fEditActiveDateTime = activeDateTime;
            // Starts at -1 so that Fill raises it to 0 for the first notice.
            this.fEditLastIndex = -1;
            this.fEditAllowClose = false;
            this.Fill();
        }

        /// <summary>
        /// Only chooses which forced-close question is asked after repeated confirm failures.
        /// </summary>
        public bool IsLoginMode { get; set; }

        public bool AllowContinue
        {
            get
            {
                return this.fEditAllowContinue;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the title and publisher labels, the read-only memo, previous and next on the
        /// left and confirm on the right. ControlBox is off, so the form has no caption close
        /// button, and FormClosing and Shown are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSystemNotice));
            this.layoutControl1 = new LayoutControl();
            this.lbl_Name = new LabelControl();
            this.btn_Confirm = new SimpleButton();
            this.btn_Next = new SimpleButton();
            this.btn_Prev = new SimpleButton();
            this.txt_Content = new MemoEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.lbl_EditGrade = new LabelControl();
            this.layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.txt_Content.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem4).BeginInit();
            ((ISupportInitialize)this.layoutControlItem5).BeginInit();
            ((ISupportInitialize)this.layoutControlItem6).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.lbl_EditGrade);
            this.layoutControl1.Controls.Add(this.lbl_Name);
            this.layoutControl1.Controls.Add(this.btn_Confirm);
            this.layoutControl1.Controls.Add(this.btn_Next);
            this.layoutControl1.Controls.Add(this.btn_Prev);
            this.layoutControl1.Controls.Add(this.txt_Content);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(484, 312);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.lbl_Name.Appearance.Font = new Font("Tahoma", 15f, FontStyle.Bold);
            this.lbl_Name.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lbl_Name.AutoSizeMode = LabelAutoSizeMode.None;
            this.lbl_Name.Location = new Point(7, 4);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new Size(470, 24);
            this.lbl_Name.StyleController = this.layoutControl1;
            this.lbl_Name.TabIndex = 9;
            this.lbl_Name.Text = "标题";
            this.btn_Confirm.Location = new Point(401, 287);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new Size(76, 22);
            this.btn_Confirm.StyleController = this.layoutControl1;
            this.btn_Confirm.TabIndex = 8;
            this.btn_Confirm.Text = "确认并关闭";
            this.btn_Confirm.Click += new EventHandler(this.btn_Confirm_Click);
            this.btn_Next.Location = new Point(71, 287);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new Size(50, 22);
            this.btn_Next.StyleController = this.layoutControl1;
            this.btn_Next.TabIndex = 7;
            this.btn_Next.Text = "下一条";
            this.btn_Next.Click += new EventHandler(this.btn_Next_Click);
            this.btn_Prev.Location = new Point(7, 287);
            this.btn_Prev.Name = "btn_Prev";
            this.btn_Prev.Size = new Size(50, 22);
            this.btn_Prev.StyleController = this.layoutControl1;
            this.btn_Prev.TabIndex = 6;
            this.btn_Prev.Text = "上一条";
            this.btn_Prev.Click += new EventHandler(this.btn_Prev_Click);
            this.txt_Content.Location = new Point(7, 58);
            this.txt_Content.Name = "txt_Content";
            this.txt_Content.Properties.ReadOnly = true;
            this.txt_Content.Size = new Size(470, 222);
            this.txt_Content.StyleController = this.layoutControl1;
            this.txt_Content.TabIndex = 5;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem2,
                this.layoutControlItem3,
                this.layoutControlItem4,
                this.layoutControlItem5,
                this.layoutControlItem6,
                this.emptySpaceItem1,
                this.layoutControlItem1});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(484, 312);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem2.Control = this.txt_Content;
            this.layoutControlItem2.CustomizationFormText = "内容";
            this.layoutControlItem2.Location = new Point(0, 54);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(484, 230);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "内容";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.btn_Prev;
            this.layoutControlItem3.CustomizationFormText = "上一条";
            this.layoutControlItem3.Location = new Point(0, 284);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(64, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem3.Text = "上一条";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.btn_Next;
            this.layoutControlItem4.CustomizationFormText = "下一条";
            this.layoutControlItem4.Location = new Point(64, 284);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(64, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem4.Text = "下一条";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.btn_Confirm;
            this.layoutControlItem5.CustomizationFormText = "确认并关闭";
            this.layoutControlItem5.Location = new Point(394, 284);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(90, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem5.Text = "确认并关闭";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem6.Control = this.lbl_Name;
            this.layoutControlItem6.CustomizationFormText = "标题";
            this.layoutControlItem6.Location = new Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(484, 32);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "标题";
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(128, 284);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(266, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.lbl_EditGrade.AutoSizeMode = LabelAutoSizeMode.None;
            this.lbl_EditGrade.Location = new Point(7, 36);
            this.lbl_EditGrade.Name = "lbl_EditGrade";
            this.lbl_EditGrade.Size = new Size(470, 14);
            this.lbl_EditGrade.StyleController = this.layoutControl1;
            this.lbl_EditGrade.TabIndex = 10;
            this.lbl_EditGrade.Text = "发布者：";
            this.layoutControlItem1.Control = this.lbl_EditGrade;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(484, 22);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(484, 312);
            base.ControlBox = false;
            base.Controls.Add(this.layoutControl1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "FormSystemNotice";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统通知";
            this.FormClosing += new FormClosingEventHandler(this.FormSystemNotice_FormClosing);
            this.Shown += new EventHandler(this.FormSystemNotice_Shown);
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.txt_Content.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.layoutControlItem4).EndInit();
            ((ISupportInitialize)this.layoutControlItem5).EndInit();
            ((ISupportInitialize)this.layoutControlItem6).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
