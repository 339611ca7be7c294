// Stand-in for DevExpress.XtraSplashScreen / DevExpress.XtraWaitForm (DevExpress, which no registry here serves):
// a small wait window with a caption, a description and a running bar, shown on top while work goes on.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>Caption, description and a marquee bar.</summary>
    public partial class ProgressPanel : Control
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.BottomLeft };
        readonly Label description = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.TopLeft };
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Bottom, Height = 12, Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 };
        public ProgressPanel()
        {
            caption.Font = new Font(Control.DefaultFont, FontStyle.Bold);
            Controls.Add(bar); Controls.Add(description); Controls.Add(caption);
            Caption = "请稍候"; Description = "加载中...";
        }
        public string Caption { get { return caption.Text; } set { caption.Text = value; caption.Refresh(); } }
        public string Description { get { return description.Text; } set { description.Text = value; description.Refresh(); } }
    }

    /// <summary>The base of wait forms shown by SplashScreenManager.</summary>
    public partial class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            TopMost = true;
            ClientSize = new Size(260, 72);
            Panel = new ProgressPanel { Dock = DockStyle.Fill, Padding = new System.Windows.Forms.Padding(12, 4, 12, 8) };
            Controls.Add(Panel);
        }
        /// <summary>The panel showing the texts; a derived form's designer may put its own in place.</summary>
        protected ProgressPanel Panel { get; set; }
        public virtual void SetCaption(string caption) { Panel.Caption = caption; }
        public virtual void SetDescription(string description) { Panel.Description = description; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one wait form at a time and passes caption/description to it.</summary>
    public partial class SplashScreenManager : Component
    {
        static Form form;
        public static SplashScreenManager Default { get; } = new SplashScreenManager();
        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }

        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut) { ShowForm(null, type, useFadeIn, useFadeOut); }
        public static void ShowForm(Control parent, Type type, bool useFadeIn, bool useFadeOut)
        {
            CloseForm(false);
            form = (Form)Activator.CreateInstance(type);
            var owner = parent?.FindForm() ?? Form.ActiveForm;
            if (owner != null)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(owner.Left + (owner.Width - form.Width) / 2, owner.Top + (owner.Height - form.Height) / 2);
            }
            else form.StartPosition = FormStartPosition.CenterScreen;
            // Shows the form on the calling thread and ignores both fade flags, where DevExpress
            // runs the wait form on a thread of its own.
            form.Show();
            form.Refresh();
        }

        public static void CloseForm() { CloseForm(true); }
        /// <summary>
        /// The flag is ignored, so closing when no form is shown does nothing here, unlike
        /// DevExpress, which throws when the flag is true (as the parameterless overload passes
        /// it).
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            var f = form;
            form = null;
            if (f != null && !f.IsDisposed) { f.Close(); f.Dispose(); }
        }

        public void SetWaitFormCaption(string caption) { if (form is XtraWaitForm.WaitForm w) { w.SetCaption(caption); w.Refresh(); } }
    }
}
