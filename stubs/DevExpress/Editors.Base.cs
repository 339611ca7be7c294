// Stand-in for DevExpress.XtraEditors base controls (DevExpress, which no registry here serves): forms, user controls,
// panels and the editor base (BaseEdit, TextEdit, ButtonEdit, PopupBaseEdit), built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => ApplyAppearance(); }
        void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont) Font = Appearance.Font;
        }
        /// <summary>The form's background image (kept as the WinForms BackgroundImage).</summary>
        public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }
        /// <summary>
        /// LookAndFeel is only held in this stub: painting stays plain WinForms and no skin is
        /// applied, unlike DevExpress, where the form's LookAndFeel picks the skin it is drawn
        /// with.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
                if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
                if (Appearance.Options.UseFont) Font = Appearance.Font;
            };
        }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
    }

    /// <summary>Base of the stand-in controls: look-and-feel, tool tips.</summary>
    public partial class BaseControl : Control
    {
        public BaseControl() { SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); }
        /// <summary>
        /// As on the form, LookAndFeel sets no skin here, unlike DevExpress, where it decides how
        /// the control and its editors are painted.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        ToolTipController toolTipController; string toolTip; SuperToolTip superTip;
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; UpdateToolTip(); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; UpdateToolTip(); } }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; UpdateToolTip(); } }
        public DevExpress.Utils.DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        /// <summary>
        /// StyleController is only stored here, so the control takes none of its Appearance or
        /// BorderStyle, unlike DevExpress, where a linked StyleController's settings are applied to
        /// the control.
        /// </summary>
        public IStyleController StyleController { get; set; }
        protected virtual void UpdateToolTip()
        {
            var text = !string.IsNullOrEmpty(toolTip) ? toolTip : superTip?.ToolTipText;
            (toolTipController ?? ToolTipController.DefaultController).SetToolTip(this, text);
            foreach (Control c in Controls) (toolTipController ?? ToolTipController.DefaultController).SetToolTip(c, text);
        }
    }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public interface IStyleController { AppearanceObject Appearance { get; } }

    /// <summary>Keeps shared appearance for editors that point at it.</summary>
    public partial class StyleController : Component, IStyleController, ISupportInitialize
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A control with an Appearance (labels, buttons, panels).</summary>
    public partial class BaseStyleControl : BaseControl
    {
        public BaseStyleControl() { Appearance.Changed += (s, e) => ApplyAppearance(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        protected virtual void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) base.BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) base.ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont) base.Font = Appearance.Font;
            Invalidate();
        }
    }

    /// <summary>A container panel drawing an optional border.</summary>
    public partial class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance.Changed += (s, e) => ApplyAppearance(); BorderStyle = BorderStyles.Default; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        BorderStyles borderStyle;
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            // Every style but NoBorder becomes a plain WinForms single-line border in this stub,
            // whereas DevExpress draws each BorderStyles value, such as Style3D, Flat or HotFlat,
            // in its own way.
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        /// <summary>
        /// ContentImage is kept but never drawn by this stub panel, unlike DevExpress, where the
        /// panel paints it as part of its content.
        /// </summary>
        public Image ContentImage { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected virtual void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) base.BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) base.ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont) base.Font = Appearance.Font;
        }
    }

    /// <summary>
    /// Base of all editors: holds EditValue and the Properties object, and raises EditValueChanging/EditValueChanged.
    /// </summary>
    [DefaultEvent("EditValueChanged")]
    public partial class BaseEdit : BaseControl, ISupportInitialize
    {
        RepositoryItem properties;
        object editValue;
        internal bool updating;
        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            TabStop = true;
        }
        // the size is a default, not set in the constructor: subclasses' SizeChanged handlers must not run before they are built
        protected override Size DefaultSize { get { return new Size(100, 20); } }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }
        public virtual string EditorTypeName { get { return properties.EditorTypeName; } }
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public virtual bool EnterMoveNextControl { get; set; }
        /// <summary>The menu manager (a BarManager) for the editor's context menu; kept only.</summary>
        public object MenuManager { get; set; }
        /// <summary>
        /// In this base class, setting ErrorText only repaints, and OnPaint draws no error icon,
        /// unlike DevExpress, which shows an error icon beside the editor with the text as its
        /// hint.
        /// </summary>
        public string ErrorText { get { return errorText; } set { errorText = value; ErrorTextChanged(); } }
        string errorText;
        public BorderStyles BorderStyle { get { return properties.BorderStyle; } set { properties.BorderStyle = value; } }
        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        public bool IsEditorActive { get { return ContainsFocus; } }
        public bool IsLoading { get; private set; }
        public virtual bool EditorContainsFocus { get { return ContainsFocus; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event InvalidValueExceptionEventHandler InvalidValue;
        public event ConvertEditValueEventHandler ParseEditValue { add { properties.ParseEditValue += value; } remove { properties.ParseEditValue -= value; } }
        public event ConvertEditValueEventHandler FormatEditValue { add { properties.FormatEditValue += value; } remove { properties.FormatEditValue -= value; } }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { properties.CustomDisplayText += value; } remove { properties.CustomDisplayText -= value; } }
        public event EventHandler Modified;

        /// <summary>The editor's value. Setting it raises EditValueChanging (may cancel) and EditValueChanged, and refreshes the text.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, false); }
        }
        protected internal virtual bool SetEditValue(object value, bool byUser)
        {
            if (Equals(editValue, value) && (value == null || editValue == null || editValue.GetType() == value.GetType())) { if (!byUser) RefreshDisplay(); return true; }
            var args = new ChangingEventArgs(editValue, value);
            if (!IsLoading)
            {
                OnEditValueChanging(args);
                if (args.Cancel) { RefreshDisplay(); return false; }
            }
            OldEditValue = editValue;
            editValue = args.NewValue;
            if (byUser) { IsModified = true; Modified?.Invoke(this, EventArgs.Empty); }
            RefreshDisplay();
            if (!IsLoading)
            {
                OnEditValueChanged();
            }
            return true;
        }
        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            properties.RaiseEditValueChanging(this, e);
        }
        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        /// <summary>Text shown for the current value.</summary>
        public override string Text
        {
            get { return GetDisplayText(); }
            set { EditValue = value; }
        }
        public virtual string GetDisplayText() { return properties.GetDisplayText(editValue); }
        public string DisplayText { get { return GetDisplayText(); } }
        protected internal virtual void RefreshDisplay() { Invalidate(); }
        protected internal virtual void OnPropertiesChanged() { RefreshDisplay(); }
        protected virtual void ErrorTextChanged() { Invalidate(); }

        /// <summary>Validates the current value: Validating handlers may cancel; returns whether the value is valid.</summary>
        public virtual bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!ParsePendingText()) { e.Cancel = true; return; }
            properties.RaiseValidating(this, e);
            base.OnValidating(e);
        }
        /// <summary>Commits text typed but not yet parsed; false when the text is not a valid value.</summary>
        protected virtual bool ParsePendingText() { return true; }
        protected bool RaiseInvalidValue(string errorText, Exception ex, object value)
        {
            var e = new InvalidValueExceptionEventArgs(errorText, ex, value);
            InvalidValue?.Invoke(this, e);
            if (e.ExceptionMode == ExceptionMode.DisplayError || e.ExceptionMode == ExceptionMode.Default) ErrorText = e.ErrorText;
            else if (e.ExceptionMode == ExceptionMode.ThrowException) throw e.Exception ?? new FormatException(e.ErrorText);
            return e.ExceptionMode == ExceptionMode.Ignore;
        }
        public virtual void Reset() { EditValue = null; IsModified = false; }
        public virtual void SelectAll() { }
        /// <summary>
        /// SendKey and SendMouse have empty bodies in this stub, so an event passed this way is
        /// dropped, whereas DevExpress hands it to the editor as if the user had typed or clicked.
        /// </summary>
        public virtual void SendKey(object message, KeyPressEventArgs e) { }
        public virtual void SendMouse(MouseEventArgs e) { }
        bool loaded;
        /// <summary>Called once when the editor is first created on screen.</summary>
        protected virtual void OnLoaded() { }
        public bool IsLoaded { get { return loaded; } }
        protected override void OnCreateControl() { base.OnCreateControl(); if (!loaded) { loaded = true; OnPropertiesChanged(); OnLoaded(); } }
        public void BeginInit() { IsLoading = true; properties.BeginInit(); }
        public void EndInit() { properties.EndInit(); IsLoading = false; RefreshDisplay(); }
        public void ClosePopupIfOpen() { (this as PopupBaseEdit)?.ClosePopup(); }

        protected internal object ConvertToEditValue(object value) { var e = new ConvertEditValueEventArgs(value); properties.RaiseParse(this, e); return e.Value; }
        protected internal object ConvertFromEditValue(object value) { var e = new ConvertEditValueEventArgs(value); properties.RaiseFormat(this, e); return e.Value; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            properties.RaiseKeyDown(this, e);
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && EnterMovesNext(e))
            {
                var parent = Parent;
                while (parent != null && !(parent is ContainerControl)) parent = parent.Parent;
                (parent as ContainerControl)?.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
        }
        /// <summary>Whether Enter moves focus on (plain Enter; a memo keeps Enter for new lines).</summary>
        protected virtual bool EnterMovesNext(KeyEventArgs e) { return e.Modifiers == Keys.None; }
        protected override void OnKeyUp(KeyEventArgs e) { properties.RaiseKeyUp(this, e); base.OnKeyUp(e); }
        protected override void OnDoubleClick(EventArgs e) { properties.RaiseDoubleClick(this); base.OnDoubleClick(e); }
        protected override void OnMouseDown(MouseEventArgs e) { properties.RaiseMouseDown(this, e); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { properties.RaiseMouseUp(this, e); base.OnMouseUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { properties.RaiseKeyPress(this, e); base.OnKeyPress(e); }
        protected override void OnClick(EventArgs e) { properties.RaiseClick(this); base.OnClick(e); }
        protected override void OnEnter(EventArgs e) { properties.RaiseEnter(this); base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { properties.RaiseLeave(this); base.OnLeave(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Controls.Count == 0)
            {
                var text = GetDisplayText();
                TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
        /// <summary>Forwards keyboard/mouse/focus events of an inner control as this editor's own events.</summary>
        protected void ForwardEvents(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseClick += (s, e) => OnMouseClick(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.MouseWheel += (s, e) => OnMouseWheel(e);
            inner.GotFocus += (s, e) => OnGotFocus(e);
            inner.LostFocus += (s, e) => OnLostFocus(e);
        }
    }
}
