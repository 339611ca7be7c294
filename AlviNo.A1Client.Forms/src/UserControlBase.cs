/*
 * Serves as the base for function screens shown in a tab page or a popup dialog, carrying their
 * function buttons, identity and window options. Trigger handles a button press: it checks the
 * button, then passes its caption to Call, which subclasses override and can match with CaseWhen.
 * The protected Refresh helpers and Close forward to FormContainer, so the host updates buttons or
 * text or closes the screen. OnChanged marks the screen as changed unless the change was
 * cancelled.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.Forms
{
    [ToolboxItem(false)]
    [DefaultProperty("Buttons")]
    public class UserControlBase : InnerControlBase
    {
        #region 字段

        /// <summary>
        /// The two properties keep these flags consistent: finished implies open mode.
        /// </summary>
        private bool fIsOpenMode;
        private bool fIsOpenFinished;

        private FunctionButtonCollection fButtons;
        private string fFunctionName;
        private string fArguments;
        private int fImageIndex = -1;

        protected bool fIsChanged;
        private bool fIsNeedBranch = true;

        private bool fIsShowToolsBar = true;
        private bool fIsShowStatusBar = true;
        private bool fIsMaximization;
        private bool fIsLargeSize;
        private bool fIsAllowMaximize = true;
        private bool fIsAllowMinimize = true;
        private bool fIsAllowResize = true;

        #endregion

        public UserControlBase()
        {
            InitializeComponent();
            // Created right after InitializeComponent so Buttons is set once the constructor ends;
            // FunctionID and ButtonsDescription read through it.
            fButtons = new FunctionButtonCollection();
        } 
        
        #region 属性

        [Category("功能"), Description("用于设置当前界面是否处于打开模式。"), DefaultValue(false)]
        public bool IsOpenMode
        {
            get { return fIsOpenMode; }
            // Assigning false also clears IsOpenFinished, while assigning true leaves it
            // unchanged. Example: with IsOpenFinished true, setting IsOpenMode to false makes both
            // false.
            set { if (!(fIsOpenMode = value)) fIsOpenFinished = false;  }
        }

        [DefaultValue(false), Browsable(false)]
        public bool IsOpenFinished
        {
            get { return fIsOpenFinished; }
            // Assigning true also turns on IsOpenMode; assigning false leaves open mode unchanged.
            set { if (fIsOpenFinished = value) fIsOpenMode = true; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("用于设置当前界面有哪些功能按钮。"), Category("功能")]
        public FunctionButtonCollection Buttons
        {
            get { return fButtons; }
            set { fButtons = value; }
        }

        [Description("用于显示当前界面设置的哪些功能按钮。"), Category("功能")]
        public string ButtonsDescription
        {
            get { return fButtons.ToString(); }
        }

        /// <summary>
        /// Follows the designer's ShouldSerialize naming convention, so Buttons is written into
        /// designer code only when the collection reports it should be.
        /// </summary>
        private bool ShouldSerializeButtons()
        {
            return Buttons.IsShouldSerialize;
        }

        [Browsable(false)]
        public string FunctionID
        {
            // Has no field of its own: the ID lives in the button collection's Category, so
            // replacing Buttons also replaces the ID.
            get { return Buttons.Category; }
            set { Buttons.Category = value; }
        }

        [Browsable(false)]
        public string FunctionName
        {
            get { return fFunctionName; }
            set { fFunctionName = value; }
        }

        [Browsable(false)]
        public string Arguments
        {
            get { return fArguments; }
            set { fArguments = value; }
        }

        [Browsable(false)]
        public int ImageIndex
        {
            get { return fImageIndex; }
            set { fImageIndex = value; }
        }

        [Browsable(false)]
        public virtual bool IsChanged
        {
            get { return fIsChanged; }
            set { fIsChanged = value; }
        }

        [Browsable(false)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        [Description("指示是否需要网点"), DefaultValue(true)]
        public bool IsNeedBranch
        {
            get { return fIsNeedBranch; }
            set { fIsNeedBranch = value; }
        }

        [Description("指示是否显示工具栏，仅对弹出框有效。"), DefaultValue(true)]
        public bool IsShowToolsBar
        {
            get { return fIsShowToolsBar; }
            set { fIsShowToolsBar = value; }
        }

        [Description("指示是否显示状态栏，仅对弹出框有效。"), DefaultValue(true)]
        public bool IsShowStatusBar
        {
            get { return fIsShowStatusBar; }
            set { fIsShowStatusBar = value; }
        }

        [Description("指示是否最大化，仅对弹出框有效。"), DefaultValue(false)]
        public bool IsMaximization
        {
            get { return fIsMaximization; }
            set { fIsMaximization = value; }
        }

        [Description("指示是否尽可能放大窗口，仅对弹出框有效。"), DefaultValue(false)]
        public bool IsLargeSize
        {
            get { return fIsLargeSize; }
            set { fIsLargeSize = value; }
        }

        [Description("指示是否允许最大化，仅对弹出框有效。"), DefaultValue(true)]
        public bool IsAllowMaximize
        {
            get { return fIsAllowMaximize; }
            set { fIsAllowMaximize = value; }
        }

        [Description("指示是否允许最小化，仅对弹出框有效。"), DefaultValue(true)]
        public bool IsAllowMinimize
        {
            get { return fIsAllowMinimize; }
            set { fIsAllowMinimize = value; }
        }

        [Description("指示是否允许调整大小，仅对弹出框有效。"), DefaultValue(true)]
        public bool IsAllowResize
        {
            get { return fIsAllowResize; }
            set { fIsAllowResize = value; }
        }

        #endregion

        #region 公开方法

        public virtual void Trigger(FunctionButton button)
        {
            // The checks run in order: null, then Enabled, then Authorization. The first failure
            // shows a message and stops, and only a button that passes all three reaches Call with
            // its Caption.
            if (button == null)
            {
                MessageBase.Current.Error("未实例化功能按钮！");
                return;
            }

            if (!button.Enabled)
            {
                MessageBase.Current.Info(string.Format("{0} 操作不可用！", button.Caption));
                return;
            }

            if (!button.Authorization)
            {
                MessageBase.Current.Info(string.Format("无权进行 {0} 操作！", button.Caption));
                return;
            }

            Call(button.Caption);
        }

        /// <summary>
        /// Empty by default, so a screen that doesn't override it ignores every button press.
        /// </summary>
        protected virtual void Call(string caption) { }

        protected bool CaseWhen(string caption, string target)
        {
            // This is an exact, case-sensitive comparison. When the strings differ and target is
            // not a defined button, an error is also shown, so a misspelled target in a chain of
            // CaseWhen tests is reported instead of quietly never matching.
            if (caption == target) return true;
            if (!Buttons.Contains(target)) MessageBase.Current.Error(string.Format("当前界面未定义 {0} 按钮！", target));
            return false;
        }

        protected void RefreshButtons()
        {
            FormContainer.RefreshButtons(this);
        }

        protected void RefreshButtonEnabled()
        {
            FormContainer.RefreshButtonsEnabled(this);
        }

        protected void RefreshButtonVisible()
        {
            FormContainer.RefreshButtonsVisible(this);
        }

        protected void RefreshText()
        {
            FormContainer.RefreshText(this);
        }

        public virtual void Closing(FormClosingEventArgs e) { }

        protected void Close()
        {
            FormContainer.Close(this);
        }
        #endregion

        #region 利用事件

        protected override void OnChanged(ChangedCancelEventArgs e)
        {
            base.OnChanged(e);

            // IsChanged is set only after base processing and only when the event was not
            // cancelled; because IsChanged is virtual, an override receives this assignment.
            if (!e.Cancel) IsChanged = true;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            // Skipped while the control has no container yet.
            if (FormContainer != null) FormContainer.RefreshText(this);
        }

        #endregion

        #region 隐藏方法

        protected override void Dispose(bool disposing)
        {
            // components is released only on explicit disposal, not when called from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControlBase";
            this.Size = new System.Drawing.Size(800, 450);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
