// Stand-in for DevExpress.XtraEditors TextEdit, ButtonEdit, PopupBaseEdit and LookUpEditBase (DevExpress, which no
// registry here serves): a WinForms TextBox inside the editor, buttons beside it, a drop-down window for popups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>A text box hosted by an editor; OwnerEdit is that editor.</summary>
    public partial class TextBoxMaskBox : TextBox
    {
        public TextEdit OwnerEdit { get; internal set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>The inner text box of a TextEdit.</summary>
    public partial class MaskBox : DevExpress.XtraEditors.Mask.TextBoxMaskBox
    {
        public MaskBox() { }
        protected override bool IsInputKey(Keys keyData)
        {
            if (OwnerEdit != null && OwnerEdit.IsEditorInputKey(keyData)) return true;
            return base.IsInputKey(keyData);
        }
    }

    /// <summary>A single-line text editor. Typed text is parsed into EditValue (by mask type or previous value type).</summary>
    public partial class TextEdit : BaseEdit
    {
        readonly MaskBox box;
        bool textDirty;
        public TextEdit()
        {
            // The stub gives the inner WinForms text box a plain single-line border. DevExpress
            // TextEdit instead paints its border itself, from the active skin or the chosen
            // BorderStyles value.
            box = new MaskBox { OwnerEdit = this, Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Controls.Add(box);
            ForwardEvents(box);
            box.TextChanged += (s, e) => OnBoxTextChanged();
            // Here mask support only drops single keys that IsCharAllowed rejects, and the whole
            // text is checked only when it is parsed. DevExpress masks instead run a mask engine
            // that shapes the text as it is typed, for example filling placeholders in Simple
            // masks.
            box.KeyPress += (s, e) => { if (!e.Handled && !Properties.Mask.IsCharAllowed(e.KeyChar)) e.Handled = true; };
            ApplyProperties();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        public MaskBox MaskBox { get { return box; } }
        protected internal virtual bool IsEditorInputKey(Keys keyData) { return false; }

        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
        public int SelectionLength { get { return box.SelectionLength; } set { box.SelectionLength = value; } }
        public string SelectedText { get { return box.SelectedText; } set { box.SelectedText = value; } }
        public override void SelectAll() { box.SelectAll(); }
        public void Select(int start, int length) { box.Select(start, length); }
        public void DeselectAll() { box.DeselectAll(); }
        public void ScrollToCaret() { box.ScrollToCaret(); }
        public void Copy() { box.Copy(); }
        public void Cut() { box.Cut(); }
        public void Paste() { box.Paste(); }
        public void Undo() { box.Undo(); }
        public bool CanUndo { get { return box.CanUndo; } }
        public override string Text { get { return textDirty ? box.Text : base.Text; } set { base.Text = value; } }

        protected override void OnGotFocus(EventArgs e)
        {
            if (!box.Focused && box.Visible && box.CanFocus) box.Focus();
            base.OnGotFocus(e);
        }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!textDirty) SetBoxText(GetEditText());
        }
        protected override void OnLeave(EventArgs e)
        {
            ParsePendingText();
            base.OnLeave(e);
            if (!textDirty) SetBoxText(GetDisplayText());
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && Properties.ValidateOnEnterKey && !e.Handled) DoValidate();
            base.OnKeyDown(e);
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyAppearance(); }

        void OnBoxTextChanged()
        {
            if (updating) return;
            textDirty = true;
            OnEditTextTyped(box.Text);
            object value;
            if (TryParseText(box.Text, out value))
            {
                textDirty = false;
                updating = true;
                try { SetEditValue(ConvertToEditValue(value), true); } finally { updating = false; }
                ErrorText = null;
            }
            OnTextChanged(EventArgs.Empty);
        }
        /// <summary>Called when the user changes the text, before it is parsed.</summary>
        protected virtual void OnEditTextTyped(string text) { }
        protected override bool ParsePendingText()
        {
            if (!textDirty) return true;
            object value;
            if (TryParseText(box.Text, out value)) { textDirty = false; SetEditValue(ConvertToEditValue(value), true); return true; }
            return RaiseInvalidValue("Invalid value", new FormatException(box.Text), box.Text);
        }
        /// <summary>Turns typed text into a value: empty gives null for typed editors, numbers/dates follow the mask or the old value's type.</summary>
        protected virtual bool TryParseText(string text, out object value)
        {
            value = text;
            var mask = Properties.Mask;
            if (mask.MaskType != MaskType.None && mask.MaskType != MaskType.Numeric && mask.MaskType != MaskType.DateTime && !mask.IsMatch(text)) return false;
            var old = EditValue;
            Type target = old == null || old == DBNull.Value || old is string ? null : old.GetType();
            if (target == null && mask.MaskType == MaskType.Numeric) target = typeof(decimal);
            if (target == null && (mask.MaskType == MaskType.DateTime || mask.MaskType == MaskType.DateTimeAdvancingCaret)) target = typeof(DateTime);
            if (target == null) return true;
            if (string.IsNullOrWhiteSpace(text)) { value = null; return true; }
            var culture = mask.Culture ?? CultureInfo.CurrentCulture;
            try
            {
                if (target == typeof(DateTime))
                {
                    DateTime d;
                    if (!string.IsNullOrEmpty(mask.EditMask) && mask.EditMask.Length > 1 && DateTime.TryParseExact(text, mask.EditMask, culture, DateTimeStyles.None, out d)) { value = d; return true; }
                    if (DateTime.TryParse(text, culture, DateTimeStyles.None, out d)) { value = d; return true; }
                    return false;
                }
                string clean = text;
                if (IsNumeric(target)) { clean = text.Replace(culture.NumberFormat.CurrencySymbol, "").Replace(culture.NumberFormat.PercentSymbol, "").Trim(); }
                value = Convert.ChangeType(decimal.Parse(clean, NumberStyles.Any, culture), target, culture);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException) { return false; }
        }
        static bool IsNumeric(Type t) { return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(byte); }

        /// <summary>Text shown while editing (EditFormat when given, else the display text).</summary>
        protected virtual string GetEditText()
        {
            var v = ConvertFromEditValue(EditValue);
            if (v == null || v == DBNull.Value) return "";
            if (!Properties.EditFormat.IsEmpty) return Properties.EditFormat.GetDisplayText(v);
            if (Properties.Mask.MaskType == MaskType.Numeric && v is IFormattable f && !string.IsNullOrEmpty(Properties.Mask.EditMask)) return f.ToString(Properties.Mask.EditMask, CultureInfo.CurrentCulture);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }
        public override string GetDisplayText() { return Properties.GetDisplayText(ConvertFromEditValue(EditValue)); }
        void SetBoxText(string text)
        {
            if (box.Text == (text ?? "")) return;
            updating = true;
            try { box.Text = text ?? ""; } finally { updating = false; }
            OnTextChanged(EventArgs.Empty);
        }
        protected internal override void RefreshDisplay()
        {
            if (updating) return;
            textDirty = false;
            SetBoxText(box.Focused ? GetEditText() : GetDisplayText());
        }
        protected internal override void OnPropertiesChanged() { ApplyProperties(); base.OnPropertiesChanged(); }
        protected virtual void ApplyProperties()
        {
            var p = Properties;
            box.ReadOnly = p.ReadOnly;
            // A MaxLength of zero or less becomes 32767, the WinForms TextBox default, so text is
            // capped at that length. In DevExpress, a MaxLength of zero means no length limit.
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.CharacterCasing = p.CharacterCasing;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.PasswordChar = p.PasswordChar;
            box.HideSelection = p.HideSelection;
            box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            ApplyAppearance();
        }
        protected virtual void ApplyAppearance()
        {
            var a = Properties.Appearance;
            box.TextAlign = a.Options.UseTextOptions || a.TextOptions.HAlignment != HorzAlignment.Default ? a.TextOptions.ToHorizontalAlignment() : HorizontalAlignment.Left;
            var back = !a.BackColor.IsEmpty ? a.BackColor : (Properties.ReadOnly && !Properties.AppearanceReadOnly.BackColor.IsEmpty ? Properties.AppearanceReadOnly.BackColor : SystemColors.Window);
            // a text box takes no transparent colour: show the colour behind the editor instead
            if (back.A < 255) back = Parent != null ? Parent.BackColor : SystemColors.Control;
            box.BackColor = back;
            box.ForeColor = !a.ForeColor.IsEmpty ? a.ForeColor : (Enabled ? SystemColors.WindowText : SystemColors.GrayText);
            if (a.Options.UseFont) box.Font = a.Font;
        }
    }

    /// <summary>A text editor with buttons; clicking one raises ButtonClick/ButtonPressed.</summary>
    public partial class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel;
        public ButtonEdit()
        {
            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
            BuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Acts as if the user clicked the button.</summary>
        public virtual void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled || !Enabled) return;
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            foreach (EditorButton b in Properties.Buttons)
                if (b.Visible && b.Shortcut != null && b.Shortcut.IsExist && b.Shortcut.Key == e.KeyData) { PerformClick(b); e.Handled = true; return; }
        }
        protected internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (buttonPanel != null) BuildButtons(); }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var style = Properties.TextEditStyle;
            MaskBox.Visible = style != TextEditStyles.HideTextEditor;
            if (style == TextEditStyles.DisableTextEditor) MaskBox.ReadOnly = true;
        }
        /// <summary>Whether the last mouse press on a button was in its upper half (spin buttons step up there).</summary>
        protected bool LastClickInUpperHalf { get; private set; }
        /// <summary>Arrow drawn on a button: 0 none, 1 down, 2 up, 3 right, 4 left, 5 up and down.</summary>
        protected virtual int ArrowFor(EditorButton button) { return button.ArrowDirection; }
        static void DrawArrow(Graphics g, Rectangle r, int direction, bool enabled)
        {
            if (direction == 5)
            {
                DrawArrow(g, new Rectangle(r.X, r.Y, r.Width, r.Height / 2), 2, enabled);
                DrawArrow(g, new Rectangle(r.X, r.Y + r.Height / 2, r.Width, r.Height - r.Height / 2), 1, enabled);
                return;
            }
            int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2, s = 3;
            Point[] pts = direction == 1 ? new[] { new Point(cx - s, cy - 1), new Point(cx + s + 1, cy - 1), new Point(cx, cy + s - 1) }
                : direction == 2 ? new[] { new Point(cx - s, cy + 2), new Point(cx + s + 1, cy + 2), new Point(cx, cy - s + 1) }
                : direction == 3 ? new[] { new Point(cx - 1, cy - s), new Point(cx - 1, cy + s + 1), new Point(cx + s - 1, cy) }
                : new[] { new Point(cx + 2, cy - s), new Point(cx + 2, cy + s + 1), new Point(cx - s + 1, cy) };
            using (var b = new SolidBrush(enabled ? SystemColors.ControlText : SystemColors.GrayText)) g.FillPolygon(b, pts);
        }
        void BuildButtons()
        {
            buttonPanel.SuspendLayout();
            foreach (Control c in buttonPanel.Controls) c.Dispose();
            buttonPanel.Controls.Clear();
            var tip = new ToolTip();
            int h = Math.Max(MaskBox.PreferredHeight, 20);
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                // Each visible EditorButton becomes a real child WinForms Button in a docked
                // panel, so it can take mouse and paint events of its own. DevExpress does not use
                // child controls: it draws EditorButton objects inside the editor's own area with
                // skin painters and hit-tests them itself.
                var btn = new Button { Text = b.Image == null ? b.GetText() : b.Caption, Image = b.Image, Enabled = b.Enabled, Margin = Padding.Empty, Height = h, TabStop = false, Tag = b, FlatStyle = FlatStyle.Standard, Padding = Padding.Empty };
                btn.Width = b.Width > 0 ? b.Width : Math.Max(20, TextRenderer.MeasureText(btn.Text, btn.Font).Width + (b.Image?.Width ?? 0) + 14);
                var eb = b;
                int arrow = ArrowFor(b);
                if (arrow != 0) btn.Paint += (s, e) => DrawArrow(e.Graphics, btn.ClientRectangle, arrow, btn.Enabled);
                else if (b.Image == null && btn.Text.Length > 0)
                {
                    // the caption is drawn here: a small button's own text area can clip it away
                    var caption = btn.Text; btn.Text = "";
                    btn.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, caption, btn.Font, btn.ClientRectangle, btn.Enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                }
                btn.MouseDown += (s, e) => LastClickInUpperHalf = e.Y < btn.Height / 2;
                btn.Click += (s, e) => { if (!MaskBox.Focused && MaskBox.CanFocus) MaskBox.Focus(); PerformClick(eb); };
                if (!string.IsNullOrEmpty(b.ToolTip)) tip.SetToolTip(btn, b.ToolTip);
                buttonPanel.Controls.Add(btn);
            }
            buttonPanel.Visible = buttonPanel.Controls.Count > 0;
            buttonPanel.ResumeLayout();
            if (Properties.TextEditStyle == TextEditStyles.HideTextEditor) { buttonPanel.Dock = DockStyle.Fill; } else buttonPanel.Dock = DockStyle.Right;
        }
    }

    /// <summary>A button editor with a drop-down window (popup), opened by the combo button, F4 or Alt+Down.</summary>
    public partial class PopupBaseEdit : ButtonEdit
    {
        Form popupForm;
        Control popupContent;
        public PopupBaseEdit() { }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public bool IsPopupOpen { get { return popupForm != null && popupForm.Visible; } }
        public Form PopupForm { get { return popupForm; } }
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;

        /// <summary>The control shown in the popup window; made by each popup editor.</summary>
        protected virtual Control CreatePopupContent() { return new Panel(); }
        /// <summary>The value picked in the popup (accepted on close).</summary>
        protected virtual object GetPopupEditValue() { return EditValue; }
        protected virtual void OnPopupShown() { }
        protected virtual void OnPopupClosed() { }
        protected virtual Size DefaultPopupSize { get { return new Size(Math.Max(Width, 150), 200); } }
        protected Control PopupContent { get { return popupContent; } }

        public override void PerformClick(EditorButton button)
        {
            if (button != null && button.Enabled && Enabled && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) && button.Index == 0)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
                var e = new ButtonPressedEventArgs(button);
                Properties.RaiseButtonPressed(this, e);
                return;
            }
            base.PerformClick(button);
        }
        protected internal override bool IsEditorInputKey(Keys keyData) { return IsPopupOpen && (keyData == Keys.Escape || keyData == Keys.Enter); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IsPopupOpen && e.Modifiers == Keys.None && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)) { if (e.KeyCode == Keys.Enter) ClosePopup(); else CancelPopup(); e.Handled = true; return; }
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyData == (Keys.Alt | Keys.Down) || (Properties.CloseUpKey != null && Properties.CloseUpKey.IsExist && e.KeyData == Properties.CloseUpKey.Key))
            { if (IsPopupOpen) ClosePopup(); else ShowPopup(); e.Handled = true; }
            else if (IsPopupOpen && e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
            else if (IsPopupOpen && e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; }
            else if (IsPopupOpen && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && popupContent != null) { popupForm.Activate(); popupContent.Focus(); e.Handled = true; }
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            var f = popupForm;
            if (f != null && !f.ContainsFocus && Properties.CloseOnLostFocus) BeginInvokeSafe(() => { if (popupForm == f && !f.ContainsFocus && !ContainsFocus) CancelPopup(); });
        }
        sealed partial class PopupWindow : Form { protected override bool ShowWithoutActivation { get { return true; } } }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !IsPopupOpen && Properties.ShowDropDown != ShowDropDown.Never && Enabled && !Properties.ReadOnly) ShowPopup();
        }

        /// <summary>Opens the popup unless QueryPopUp cancels it or the editor is read-only.</summary>
        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            var q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q);
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            popupContent = CreatePopupContent();
            var size = Properties.PopupFormSize.Width > 0 && Properties.PopupFormSize.Height > 0 ? Properties.PopupFormSize : DefaultPopupSize;
            if (size.Width < Width) size.Width = Width;
            // The drop-down is a plain borderless Form that the stub builds itself. DevExpress
            // shows popups in its own popup form classes, which have skinned frames, size grips
            // and their own focus handling.
            popupForm = new PopupWindow
            {
                FormBorderStyle = FormBorderStyle.None, Padding = new Padding(1),
                ControlBox = false, Text = "", ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, KeyPreview = true,
                ClientSize = size
            };
            popupContent.Dock = DockStyle.Fill;
            popupForm.Paint += (s, e) => ControlPaint.DrawBorder(e.Graphics, ((Form)s).ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            popupForm.Controls.Add(popupContent);
            var scr = PointToScreen(new Point(0, Height));
            var wa = Screen.FromControl(this).WorkingArea;
            if (scr.Y + popupForm.Height > wa.Bottom) scr.Y = Math.Max(wa.Top, PointToScreen(Point.Empty).Y - popupForm.Height);
            if (scr.X + popupForm.Width > wa.Right) scr.X = Math.Max(wa.Left, wa.Right - popupForm.Width);
            popupForm.Location = scr;
            popupForm.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
                else if (e.KeyData == (Keys.Alt | Keys.Up) || e.KeyData == Keys.F4) { ClosePopup(); e.Handled = true; }
                else if (e.KeyData == Keys.Enter && ClosesOnPopupEnter) { ClosePopup(); e.Handled = true; }
            };
            var f = popupForm;
            popupForm.Deactivate += (s, e) => { if (popupForm == f && Properties.CloseOnLostFocus) BeginInvokeSafe(() => { if (popupForm == f && !ContainsFocus) CancelPopup(); }); };
            var owner = FindForm();
            if (owner != null) popupForm.Show(owner); else popupForm.Show();
            OnPopupShown();
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this);
        }
        void BeginInvokeSafe(Action a) { if (IsHandleCreated && !IsDisposed) BeginInvoke(a); else a(); }
        /// <summary>Closes the popup, taking its value.</summary>
        public void ClosePopup() { ClosePopup(PopupCloseMode.Normal, true); }
        public void CancelPopup() { ClosePopup(PopupCloseMode.Cancel, false); }
        protected void ClosePopup(PopupCloseMode mode, bool accept)
        {
            if (popupForm == null) return;
            if (accept)
            {
                var q = new CancelEventArgs();
                QueryCloseUp?.Invoke(this, q);
                Properties.RaiseQueryCloseUp(this, q);
                if (q.Cancel) return;
            }
            var f = popupForm; popupForm = null;
            var e = new CloseUpEventArgs(accept ? GetPopupEditValue() : EditValue, accept, mode);
            CloseUp?.Invoke(this, e);
            Properties.RaiseCloseUp(this, e);
            f.Hide();
            f.Controls.Clear();
            if (!KeepPopupContent) popupContent?.Dispose();
            f.Dispose();
            if (e.AcceptValue) SetEditValue(e.Value, true);
            OnPopupClosed();
            var c = new ClosedEventArgs(mode);
            Closed?.Invoke(this, c);
            Properties.RaiseClosed(this, c);
            var owner = FindForm();
            if (owner != null && Form.ActiveForm != owner && owner.Visible) owner.Activate();
            if (!MaskBox.Focused && MaskBox.CanFocus) MaskBox.Focus();
        }
        /// <summary>Whether Enter pressed inside the popup picks its value and closes it.</summary>
        protected virtual bool ClosesOnPopupEnter { get { return true; } }
        /// <summary>True when the popup content is owned elsewhere (PopupContainerControl) and must outlive the popup.</summary>
        protected virtual bool KeepPopupContent { get { return false; } }
        protected override void Dispose(bool disposing) { if (disposing && popupForm != null) { popupForm.Dispose(); popupForm = null; } base.Dispose(disposing); }
    }
}
