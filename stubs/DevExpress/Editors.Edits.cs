// Stand-in for DevExpress.XtraEditors editors (DevExpress, which no registry here serves): memo, check, radio, spin,
// time, date, calc, combo, image-combo, checked-combo, MRU, lookup, popup container, hyperlink and picture editors,
// each on WinForms controls; user edits set EditValue and raise the editor events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class MemoEdit : TextEdit
    {
        public MemoEdit() { MaskBox.Multiline = true; MaskBox.AutoSize = false; MaskBox.AcceptsReturn = true; MaskBox.ScrollBars = ScrollBars.Vertical; }
        protected override Size DefaultSize { get { return new Size(100, 96); } }
        // the text box keeps its single-line height under Mono's docking; size it to the editor
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); MaskBox.Bounds = ClientRectangle; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public string[] Lines { get { return MaskBox.Lines; } set { EditValue = string.Join(Environment.NewLine, value ?? new string[0]); } }
        protected internal override bool IsEditorInputKey(Keys keyData) { return keyData == Keys.Enter && Properties.AcceptsReturn; }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            MaskBox.Multiline = true;
            MaskBox.ScrollBars = Properties.ScrollBars;
            MaskBox.WordWrap = Properties.WordWrap;
            MaskBox.AcceptsReturn = Properties.AcceptsReturn;
            MaskBox.AcceptsTab = Properties.AcceptsTab;
        }
        protected override bool EnterMovesNext(KeyEventArgs e) { return !Properties.AcceptsReturn || e.Control; }
    }

    /// <summary>A check box editor: EditValue is ValueChecked/ValueUnchecked/ValueGrayed.</summary>
    public partial class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        public CheckEdit()
        {
            box = new CheckBox { Dock = DockStyle.Fill, AutoCheck = false, Text = Properties.Caption };
            Controls.Add(box);
            ForwardEvents(box);
            box.Click += (s, e) => Toggle();
            base.EditValue = Properties.ValueUnchecked;
        }
        protected override Size DefaultSize { get { return new Size(75, 19); } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public CheckState CheckState { get { return Properties.GetStateByValue(EditValue); } set { EditValue = Properties.GetValueByState(value); } }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        void Toggle()
        {
            if (Properties.ReadOnly || !Enabled) return;
            // Unchecked -> Checked -> (Indeterminate when AllowGrayed) -> Unchecked
            var next = CheckState == CheckState.Unchecked ? CheckState.Checked : CheckState == CheckState.Checked && Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            SetEditValue(Properties.GetValueByState(next), true);
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckStateChanged(this);
        }
        protected internal override void RefreshDisplay() { if (box == null) return; box.CheckState = CheckState; box.Text = Properties.Caption; box.Enabled = Enabled; }
        protected internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (box == null) return; var a = Properties.Appearance; if (!a.ForeColor.IsEmpty) box.ForeColor = a.ForeColor; if (!a.BackColor.IsEmpty) box.BackColor = a.BackColor; if (a.Options.UseFont) box.Font = a.Font; }
        protected override void OnGotFocus(EventArgs e) { if (!box.Focused) box.Focus(); base.OnGotFocus(e); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (!e.Handled && e.KeyCode == Keys.Space) { Toggle(); e.Handled = true; } }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the picked item's Value.</summary>
    public partial class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel;
        public RadioGroup()
        {
            panel = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = Padding.Empty };
            Controls.Add(panel);
            BuildItems();
        }
        protected override Size DefaultSize { get { return new Size(100, 96); } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
        }
        protected internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (panel != null) BuildItems(); }
        void BuildItems()
        {
            panel.SuspendLayout();
            foreach (Control c in panel.Controls) c.Dispose();
            panel.Controls.Clear(); panel.ColumnStyles.Clear(); panel.RowStyles.Clear();
            int n = Properties.Items.Count;
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
            int rows = Math.Max(1, (n + cols - 1) / cols);
            panel.ColumnCount = cols; panel.RowCount = rows;
            for (int i = 0; i < cols; i++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int i = 0; i < rows; i++) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            var a = Properties.Appearance;
            if (!a.BackColor.IsEmpty) panel.BackColor = a.BackColor;
            for (int i = 0; i < n; i++)
            {
                var item = Properties.Items[i];
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, AutoCheck = false, Dock = DockStyle.Fill, Tag = item };
                if (!a.ForeColor.IsEmpty) rb.ForeColor = a.ForeColor;
                if (a.Options.UseFont) rb.Font = a.Font;
                int index = i;
                rb.Click += (s, e) => { if (!Properties.ReadOnly && Enabled) SetEditValue(Properties.Items[index].Value, true); };
                ForwardEvents(rb);
                panel.Controls.Add(rb, i % cols, i / cols);
            }
            panel.ResumeLayout();
            RefreshDisplay();
        }
        protected internal override void RefreshDisplay()
        {
            if (panel == null) return;
            int sel = SelectedIndex;
            foreach (Control c in panel.Controls) if (c is RadioButton rb) { int idx = Properties.Items.IndexOf((RadioGroupItem)rb.Tag); rb.Checked = idx == sel; rb.TabStop = idx == sel || sel < 0 && idx == 0; }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly) return;
            int n = Properties.Items.Count, sel = SelectedIndex;
            if (n == 0) return;
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down) { SetEditValue(Properties.Items[(sel + 1) % n].Value, true); e.Handled = true; }
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up) { SetEditValue(Properties.Items[(sel - 1 + n) % n].Value, true); e.Handled = true; }
        }
    }

    /// <summary>A text editor with spin buttons; Up/Down keys and the wheel step the value.</summary>
    public partial class BaseSpinEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemBaseSpinEdit(); }
        public new RepositoryItemBaseSpinEdit Properties { get { return (RepositoryItemBaseSpinEdit)base.Properties; } }
        /// <summary>Steps the value up (+1) or down (-1).</summary>
        protected virtual void Spin(int direction) { }
        protected override int ArrowFor(EditorButton button) { return button.Index == 0 && button.Kind == ButtonPredefines.Combo ? 5 : base.ArrowFor(button); }
        public override void PerformClick(EditorButton button)
        {
            if (button != null && button.Index == 0 && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.SpinDown))
            {
                if (Properties.ReadOnly || !Enabled) return;
                ParsePendingText();
                Spin(button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.Combo && !LastClickInUpperHalf ? -1 : 1);
                return;
            }
            base.PerformClick(button);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!Properties.ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && e.Modifiers == Keys.None)
            { Properties.RaiseKeyDown(this, e); ParsePendingText(); Spin(e.KeyCode == Keys.Up ? 1 : -1); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); if (Properties.AllowMouseWheel && !Properties.ReadOnly && ContainsFocus) { ParsePendingText(); Spin(e.Delta > 0 ? 1 : -1); } }
    }

    /// <summary>A numeric editor: EditValue and Value are decimals kept inside MinValue..MaxValue.</summary>
    public partial class SpinEdit : BaseSpinEdit
    {
        public SpinEdit() { base.EditValue = 0m; RefreshDisplay(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        public decimal Value
        {
            get { var v = EditValue; if (v == null || v == DBNull.Value) return 0m; try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
            set { EditValue = Properties.CheckRange(value); }
        }
        public event EventHandler ValueChanged { add { EditValueChanged += value; } remove { EditValueChanged -= value; } }
        protected override void Spin(int direction) { SetEditValue(Properties.CheckRange(Value + direction * Properties.Increment), true); }
        protected override bool TryParseText(string text, out object value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(text)) { value = Properties.AllowNullInput == DefaultBoolean.True ? null : (object)Properties.CheckRange(0m); return true; }
            decimal d;
            if (!decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return false;
            value = Properties.CheckRange(d);
            return true;
        }
    }

    /// <summary>A time editor: EditValue is a DateTime whose time part is edited; Up/Down step the part under the caret.</summary>
    public partial class TimeEdit : BaseSpinEdit
    {
        public TimeEdit() { base.EditValue = DateTime.Today; RefreshDisplay(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        public DateTime Time
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        protected override void Spin(int direction)
        {
            // the caret picks the part stepped: hours, then minutes, then seconds ("HH:mm:ss")
            int caret = MaskBox.SelectionStart;
            // The part stepped is chosen by the fixed caret offsets 3 and 6 whatever
            // Properties.Mask holds, unlike DevExpress, which steps the masked part that the caret
            // is in.
            var step = caret < 3 ? TimeSpan.FromHours(1) : caret < 6 ? TimeSpan.FromMinutes(1) : TimeSpan.FromSeconds(1);
            SetEditValue(Time.Add(direction > 0 ? step : step.Negate()), true);
            MaskBox.SelectionStart = Math.Min(caret, MaskBox.Text.Length);
        }
        protected override bool TryParseText(string text, out object value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(text)) return true;
            DateTime d; var fmt = string.IsNullOrEmpty(Properties.Mask.EditMask) ? "T" : Properties.Mask.EditMask;
            if (DateTime.TryParseExact(text, fmt, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out d))
            { var baseDate = EditValue is DateTime o ? o.Date : DateTime.Today; value = baseDate + d.TimeOfDay; return true; }
            return false;
        }
        protected override string GetEditText() { return EditValue is DateTime d ? d.ToString(string.IsNullOrEmpty(Properties.Mask.EditMask) ? "T" : Properties.Mask.EditMask, CultureInfo.CurrentCulture) : ""; }
    }

    /// <summary>A date editor with a calendar popup: EditValue is a DateTime (or null).</summary>
    public partial class DateEdit : PopupBaseEdit
    {
        MonthCalendar calendar;
        DateTimePicker timePicker;
        public DateEdit() { }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        /// <summary>The value as DateTime; DateTime.MinValue when empty.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : EditValue is string s && DateTime.TryParse(s, out d) ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        protected override Size DefaultPopupSize { get { var c = new MonthCalendar().Size; return new Size(Math.Max(c.Width, 200) + 2, c.Height + 32); } }
        bool ShowTime { get { return Properties.CalendarTimeEditing == DefaultBoolean.True || Properties.VistaEditTime == DefaultBoolean.True; } }
        protected override Control CreatePopupContent()
        {
            var panel = new Panel();
            calendar = new MonthCalendar { MaxSelectionCount = 1, Location = Point.Empty, ShowToday = Properties.ShowToday, ShowWeekNumbers = Properties.ShowWeekNumbers };
            if (Properties.MinValue != default(DateTime)) calendar.MinDate = Properties.MinValue;
            if (Properties.MaxValue != default(DateTime)) calendar.MaxDate = Properties.MaxValue;
            var d = EditValue is DateTime v ? v : DateTime.Today;
            if (d >= calendar.MinDate && d <= calendar.MaxDate) calendar.SetDate(d);
            calendar.DateSelected += (s, e) => { if (!ShowTime) ClosePopup(); };
            calendar.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; } };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 28, FlowDirection = FlowDirection.RightToLeft };
            if (Properties.ShowClear) { var clear = new Button { Text = "Clear", AutoSize = true }; clear.Click += (s, e) => { ClosePopup(PopupCloseMode.Normal, false); SetEditValue(null, true); }; buttons.Controls.Add(clear); }
            var ok = new Button { Text = "OK", AutoSize = true }; ok.Click += (s, e) => ClosePopup(); buttons.Controls.Add(ok);
            if (ShowTime)
            {
                timePicker = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Value = new DateTime(2000, 1, 1) + d.TimeOfDay, Width = 100 };
                buttons.Controls.Add(timePicker);
            }
            else timePicker = null;
            panel.Controls.Add(buttons);
            panel.Controls.Add(calendar);
            return panel;
        }
        protected override object GetPopupEditValue()
        {
            if (calendar == null) return EditValue;
            var date = calendar.SelectionStart.Date;
            var time = timePicker != null ? timePicker.Value.TimeOfDay : EditValue is DateTime old ? old.TimeOfDay : TimeSpan.Zero;
            return Properties.CheckRange(date + (ShowTime || timePicker != null ? time : TimeSpan.Zero));
        }
        protected override bool TryParseText(string text, out object value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(text)) return true;
            DateTime d;
            var fmt = !Properties.EditFormat.IsEmpty && Properties.EditFormat.FormatString.Length > 1 ? Properties.EditFormat.FormatString : Properties.Mask.EditMask;
            if ((!string.IsNullOrEmpty(fmt) && fmt.Length > 1 && DateTime.TryParseExact(text, fmt, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
            { value = Properties.CheckRange(d); return true; }
            return false;
        }
        protected override string GetEditText()
        {
            if (!(EditValue is DateTime d)) return base.GetEditText();
            var fmt = !Properties.EditFormat.IsEmpty ? Properties.EditFormat.FormatString : Properties.Mask.EditMask;
            // A composite format ("{0:yyyy-MM-dd}", as the designers set EditFormat) is applied as one.
            if (fmt != null && fmt.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, fmt, d);
            return d.ToString(string.IsNullOrEmpty(fmt) ? "d" : fmt, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>A numeric editor whose popup evaluates a typed arithmetic expression.</summary>
    public partial class CalcEdit : PopupBaseEdit
    {
        TextBox exprBox;
        public CalcEdit() { base.EditValue = 0m; RefreshDisplay(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
        public decimal Value
        {
            get { var v = EditValue; if (v == null || v == DBNull.Value) return 0m; try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
            set { EditValue = value; }
        }
        protected override Size DefaultPopupSize { get { return new Size(Math.Max(Width, 180), 30); } }
        /// <summary>
        /// The popup is a single text box whose expression DataTable.Compute evaluates when it
        /// closes, unlike DevExpress, whose CalcEdit drops down a calculator with buttons.
        /// </summary>
        protected override Control CreatePopupContent()
        {
            exprBox = new TextBox { Text = Value.ToString(CultureInfo.InvariantCulture) };
            exprBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; } else if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; } };
            return exprBox;
        }
        protected override void OnPopupShown() { exprBox?.Focus(); exprBox?.SelectAll(); }
        /// <summary>The expression's result rounded to Precision; the old value when it is not a valid expression.</summary>
        protected override object GetPopupEditValue()
        {
            if (exprBox == null) return EditValue;
            try
            {
                var r = new System.Data.DataTable().Compute(exprBox.Text, null);
                return Math.Round(Convert.ToDecimal(r, CultureInfo.InvariantCulture), Properties.Precision);
            }
            catch (Exception ex) when (ex is System.Data.EvaluateException || ex is System.Data.SyntaxErrorException || ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is DivideByZeroException) { return EditValue; }
        }
        protected override bool TryParseText(string text, out object value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(text)) return true;
            decimal d;
            if (!decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return false;
            value = d; return true;
        }
    }

    /// <summary>Popup list helper for combo-like editors.</summary>
    internal sealed partial class PopupListBox : ListBox
    {
        public PopupListBox() { IntegralHeight = false; BorderStyle = BorderStyle.None; }
    }

    /// <summary>A text editor with a drop-down list of Properties.Items; EditValue is the picked item (or typed text).</summary>
    public partial class ComboBoxEdit : PopupBaseEdit
    {
        PopupListBox list;
        public ComboBoxEdit() { }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem { get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; } set { EditValue = value; } }
        protected virtual int IndexOfValue(object value)
        {
            if (value == null) return -1;
            int i = Properties.Items.IndexOf(value);
            if (i >= 0) return i;
            var s = Convert.ToString(value);
            for (i = 0; i < Properties.Items.Count; i++) if (string.Equals(Convert.ToString(Properties.Items[i]), s, Properties.CaseSensitiveSearch ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }
        int lastIndex = -1;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseSelectedIndexChanged(this); }
        }
        /// <summary>Typed text becomes the matching item, or stays text.</summary>
        protected override bool TryParseText(string text, out object value)
        {
            int i = IndexOfValue(text);
            value = i >= 0 ? Properties.Items[i] : (object)text;
            if (string.IsNullOrEmpty(text)) value = null;
            return true;
        }
        protected virtual string ItemText(object item) { return Convert.ToString(item); }
        protected override Size DefaultPopupSize { get { return new Size(Math.Max(Width, 100), Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows)) * (Font.Height + 3) + 4); } }
        protected override Control CreatePopupContent()
        {
            list = new PopupListBox { Font = Font };
            foreach (var item in Properties.Items) list.Items.Add(ItemText(item));
            list.SelectedIndex = SelectedIndex;
            list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) ClosePopup(); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; } };
            return list;
        }
        protected override object GetPopupEditValue() { return list != null && list.SelectedIndex >= 0 ? Properties.Items[list.SelectedIndex] : EditValue; }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!IsPopupOpen && !Properties.ReadOnly && Properties.Items.Count > 0 && e.Modifiers == Keys.None && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up))
            {
                Properties.RaiseKeyDown(this, e);
                if (!e.Handled) { int i = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1); if (i >= 0 && i < Properties.Items.Count) SetEditValue(Properties.Items[i], true); e.Handled = true; }
                return;
            }
            base.OnKeyDown(e);
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (Properties.CycleOnDblClick && Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !Properties.ReadOnly && Properties.Items.Count > 0)
                SetEditValue(Properties.Items[(SelectedIndex + 1) % Properties.Items.Count], true);
        }
    }

    /// <summary>A combo that remembers typed entries at the top of its list (raising AddingMRUItem first).</summary>
    public partial class MRUEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMRUEdit(); }
        public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)base.Properties; } }
        public event AddingMRUItemEventHandler AddingMRUItem;
        protected override void OnValidated(EventArgs e) { base.OnValidated(e); AddItem(EditValue); }
        /// <summary>Moves the stored item (as one change) or adds the value to the top of Items, trimming to MaxItemCount.</summary>
        public void AddItem(object value)
        {
            var s = Convert.ToString(value);
            if (string.IsNullOrEmpty(s)) return;
            int i = IndexOfValue(s);
            object item = s;
            if (i < 0)
            {
                var args = new AddingMRUItemEventArgs(s);
                AddingMRUItem?.Invoke(this, args);
                Properties.RaiseAddingMRUItem(this, args);
                if (args.Cancel) return;
            }
            else { item = Properties.Items[i]; Properties.Items.BeginUpdate(); Properties.Items.RemoveAt(i); }
            Properties.Items.Insert(0, item);
            if (i >= 0) Properties.Items.EndUpdate();
            while (Properties.MaxItemCount > 0 && Properties.Items.Count > Properties.MaxItemCount) Properties.Items.RemoveAt(Properties.Items.Count - 1);
        }
    }

    /// <summary>A combo of ImageComboBoxItems: EditValue is the item's Value, the text its Description.</summary>
    public partial class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        protected override int IndexOfValue(object value)
        {
            var items = Properties.Items;
            for (int i = 0; i < items.Count; i++) if (RepositoryItemLookUpEditBase.KeysEqual(items[i].Value, value)) return i;
            return -1;
        }
        public new int SelectedIndex { get { return IndexOfValue(EditValue); } set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; } }
        public new object SelectedItem { get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; } set { EditValue = (value as ImageComboBoxItem)?.Value ?? value; } }
        protected override bool TryParseText(string text, out object value)
        {
            value = null;
            if (string.IsNullOrEmpty(text)) return true;
            foreach (ImageComboBoxItem i in Properties.Items) if (string.Equals(i.Description, text, StringComparison.OrdinalIgnoreCase)) { value = i.Value; return true; }
            return false;
        }
        protected override string GetEditText() { return GetDisplayText(); }
        protected override object GetPopupEditValue() { var v = base.GetPopupEditValue(); return v is ImageComboBoxItem i ? i.Value : v; }
        /// <summary>
        /// Items are listed by Description alone, with no pictures, unlike DevExpress, which draws
        /// each item's image from the editor's image list beside its text.
        /// </summary>
        protected override Control CreatePopupContent()
        {
            var c = (ListBox)base.CreatePopupContent();
            c.Items.Clear();
            foreach (ImageComboBoxItem i in Properties.Items) c.Items.Add(i.Description);
            c.SelectedIndex = SelectedIndex;
            return c;
        }
    }

    /// <summary>A drop-down of check boxes: EditValue is the checked values joined with SeparatorChar ("a, b").</summary>
    public partial class CheckedComboBoxEdit : PopupBaseEdit
    {
        CheckedListBox list;
        List<CheckedListBoxItem> shown;
        public CheckedComboBoxEdit() { }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }
        /// <summary>Sets the value and checks the matching items.</summary>
        public void SetEditValue(object value) { EditValue = value; }
        /// <summary>Rewrites the value from the checked items; rows of a DataSource are checked by the value itself.</summary>
        public void RefreshEditValue()
        {
            var values = Properties.SplitEditValue(EditValue);
            EditValue = JoinChecked(Properties.GetItems().FindAll(i => Properties.DataSource == null
                ? i.CheckState == CheckState.Checked : values.Contains(Convert.ToString(i.Value, CultureInfo.InvariantCulture))));
        }
        public void CheckAll() { foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = CheckState.Checked; EditValue = JoinChecked(Properties.GetItems()); }
        public void UnCheckAll() { foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = CheckState.Unchecked; EditValue = null; }
        string JoinChecked(List<CheckedListBoxItem> items)
        {
            var values = new List<string>();
            foreach (var i in items) values.Add(Convert.ToString(i.Value, CultureInfo.InvariantCulture));
            return values.Count == 0 ? null : string.Join(Properties.SeparatorChar + " ", values);
        }
        protected override void OnEditValueChanged()
        {
            var values = Properties.SplitEditValue(EditValue);
            foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = values.Contains(Convert.ToString(i.Value, CultureInfo.InvariantCulture)) ? CheckState.Checked : CheckState.Unchecked;
            base.OnEditValueChanged();
        }
        protected override bool TryParseText(string text, out object value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(text)) return true;
            var items = Properties.GetItems();
            var values = new List<string>();
            foreach (var part in text.Split(Properties.SeparatorChar))
            {
                var t = part.Trim();
                if (t.Length == 0) continue;
                var it = items.Find(i => string.Equals(i.ToString(), t, StringComparison.OrdinalIgnoreCase) || string.Equals(Convert.ToString(i.Value, CultureInfo.InvariantCulture), t, StringComparison.OrdinalIgnoreCase));
                if (it == null) return false;
                values.Add(Convert.ToString(it.Value, CultureInfo.InvariantCulture));
            }
            value = values.Count == 0 ? null : string.Join(Properties.SeparatorChar + " ", values);
            return true;
        }
        protected override string GetEditText() { return GetDisplayText(); }
        protected override Size DefaultPopupSize { get { return new Size(Math.Max(Width, 150), Math.Max(1, Math.Min(Properties.GetItems().Count, Properties.DropDownRows)) * (Font.Height + 4) + 8); } }
        protected override Control CreatePopupContent()
        {
            list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None, Font = Font };
            shown = Properties.GetItems();
            var values = Properties.SplitEditValue(EditValue);
            foreach (var i in shown) list.Items.Add(i.ToString(), values.Contains(Convert.ToString(i.Value, CultureInfo.InvariantCulture)));
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; } };
            return list;
        }
        protected override object GetPopupEditValue()
        {
            if (list == null) return EditValue;
            var picked = new List<CheckedListBoxItem>();
            for (int i = 0; i < shown.Count; i++) if (list.GetItemChecked(i)) picked.Add(shown[i]);
            return JoinChecked(picked);
        }
    }

    /// <summary>A lookup showing the DataSource rows in a column list; EditValue is the picked row's ValueMember.</summary>
    public partial class LookUpEdit : LookUpEditBase
    {
        ListView view;
        IList rows;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        public int ItemIndex
        {
            get { var l = Properties.GetDataSourceList(); var r = GetSelectedDataRow(); return l == null || r == null ? -1 : l.IndexOf(r); }
            set { EditValue = Properties.GetKeyValue(value); }
        }
        public object GetColumnValue(string fieldName) { return Properties.GetRowValue(GetSelectedDataRow(), fieldName); }
        protected override Size DefaultPopupSize { get { return new Size(Math.Max(Width, Properties.PopupWidth), Math.Max(3, Properties.DropDownRows + (Properties.ShowHeader ? 1 : 0)) * (Font.Height + 5) + 8); } }
        protected override Control CreatePopupContent()
        {
            view = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, GridLines = Properties.ShowLines, HeaderStyle = Properties.ShowHeader ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None, Font = Font };
            var cols = new List<LookUpColumnInfo>();
            foreach (LookUpColumnInfo c in Properties.Columns) if (c.Visible) cols.Add(c);
            if (cols.Count == 0) cols.Add(new LookUpColumnInfo(Properties.DisplayMember, Properties.DisplayMember, Width));
            foreach (var c in cols) view.Columns.Add(c.Caption ?? c.FieldName, c.Width > 20 ? c.Width : -2, c.Alignment == HorzAlignment.Far ? HorizontalAlignment.Right : c.Alignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left);
            rows = Properties.GetDataSourceList() ?? new object[0];
            var filter = MaskBox.Text;
            var current = GetSelectedDataRow();
            foreach (var r in rows)
            {
                var texts = new List<string>();
                foreach (var c in cols)
                {
                    var v = Properties.GetRowValue(r, c.FieldName);
                    texts.Add(c.FormatType != FormatType.None && v is IFormattable f && !string.IsNullOrEmpty(c.FormatString) ? f.ToString(c.FormatString, CultureInfo.CurrentCulture) : Convert.ToString(v));
                }
                var item = new ListViewItem(texts.ToArray()) { Tag = r };
                view.Items.Add(item);
                if (r == current) { item.Selected = true; item.Focused = true; }
            }
            view.MouseClick += (s, e) => { if (view.GetItemAt(e.X, e.Y) != null) ClosePopup(); };
            view.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; } };
            return view;
        }
        protected override void OnEditTextTyped(string text)
        {
            base.OnEditTextTyped(text);
            if (view == null || !IsPopupOpen || string.IsNullOrEmpty(text)) return;
            foreach (ListViewItem i in view.Items)
                if (Convert.ToString(Properties.GetRowValue(i.Tag, Properties.DisplayMember)).StartsWith(text, StringComparison.OrdinalIgnoreCase)) { i.Selected = true; i.EnsureVisible(); break; }
        }
        protected override object GetPopupEditValue()
        {
            if (view == null || view.SelectedItems.Count == 0) return EditValue;
            return Properties.GetRowValue(view.SelectedItems[0].Tag, Properties.ValueMember);
        }
    }

    /// <summary>A panel shown as the popup of a PopupContainerEdit.</summary>
    public partial class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>An editor whose popup shows Properties.PopupControl; QueryResultValue supplies the value on close.</summary>
    public partial class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText { add { Properties.QueryDisplayText += value; } remove { Properties.QueryDisplayText -= value; } }
        protected override bool KeepPopupContent { get { return true; } }
        protected override bool ClosesOnPopupEnter { get { return false; } }
        protected override Size DefaultPopupSize { get { var c = Properties.PopupControl; return c != null ? c.Size : base.DefaultPopupSize; } }
        protected override Control CreatePopupContent()
        {
            var c = Properties.PopupControl ?? new PopupContainerControl();
            c.OwnerEdit = this;
            c.Parent?.Controls.Remove(c);
            c.Visible = true;
            return c;
        }
        protected override object GetPopupEditValue()
        {
            var e = new QueryResultValueEventArgs(EditValue);
            QueryResultValue?.Invoke(this, e);
            Properties.RaiseQueryResultValue(this, e);
            return e.Value;
        }
    }

    /// <summary>A text editor shown as a link; clicking it raises OpenLink and then opens the link.</summary>
    public partial class HyperLinkEdit : TextEdit
    {
        public HyperLinkEdit() { MaskBox.Cursor = Cursors.Hand; MaskBox.ForeColor = Color.Blue; MaskBox.Font = new Font(MaskBox.Font, FontStyle.Underline); MaskBox.ReadOnly = true; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
        public event OpenLinkEventHandler OpenLink;
        protected override void OnClick(EventArgs e) { base.OnClick(e); if (Properties.SingleClick) ShowBrowser(); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); if (!Properties.SingleClick) ShowBrowser(); }
        /// <summary>Raises OpenLink; unless handled, opens the link with the system shell.</summary>
        public void ShowBrowser()
        {
            var e = new OpenLinkEventArgs(EditValue);
            OpenLink?.Invoke(this, e);
            Properties.RaiseOpenLink(this, e);
            var link = Convert.ToString(e.EditValue);
            if (!e.Handled && !string.IsNullOrEmpty(link)) System.Diagnostics.Process.Start((Properties.StartKey ?? "") + link);
        }
        protected override void ApplyAppearance() { base.ApplyAppearance(); MaskBox.ForeColor = Properties.LinkColor; }
    }

    /// <summary>An image editor: EditValue is an Image or the image's bytes.</summary>
    public partial class PictureEdit : BaseEdit
    {
        readonly PictureBox box;
        public PictureEdit()
        {
            box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Normal };
            Controls.Add(box);
            ForwardEvents(box);
        }
        protected override Size DefaultSize { get { return new Size(100, 96); } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public Image Image
        {
            get
            {
                if (EditValue is Image img) return img;
                if (EditValue is byte[] bytes && bytes.Length > 0) { try { return Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { return null; } }
                return null;
            }
            set { EditValue = value; }
        }
        public void LoadImage() { using (var d = new OpenFileDialog { Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All|*.*" }) if (d.ShowDialog() == DialogResult.OK) SetEditValue(Image.FromFile(d.FileName), true); }
        public void ClearImage() { SetEditValue(null, true); }
        protected internal override void RefreshDisplay()
        {
            if (box == null) return;
            box.Image = Image;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: box.SizeMode = Properties.PictureAlignment == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
            }
        }
        protected internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); RefreshDisplay(); }
    }
}
