// Stand-in for DevExpress.XtraEditors.Repository (DevExpress, which no registry here serves): the settings objects
// behind each editor ("Properties"); also used by grids for in-place editors (CreateEditor).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor. Events raised by an editor are raised here too (sender = the editor).</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance = new AppearanceObject(); AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject(); AppearanceReadOnly = new AppearanceObject();
            DisplayFormat = new FormatInfo(); EditFormat = new FormatInfo();
            AutoHeight = true; AllowFocused = true; nullText = "";
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }
        static readonly object evEditValueChanged = new object(), evEditValueChanging = new object(), evPropertiesChanged = new object();
        static readonly object evParse = new object(), evFormat = new object(), evCustomDisplayText = new object(), evValidating = new object();
        static readonly object evKeyDown = new object(), evKeyUp = new object(), evDoubleClick = new object(), evMouseDown = new object(), evMouseUp = new object(), evKeyPress = new object(), evClick = new object(), evEnter = new object(), evLeave = new object();

        public BaseEdit OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public virtual string EditorTypeName { get { return "TextEdit"; } }
        public object Tag { get; set; }
        bool readOnly;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        string nullText;
        public virtual string NullText { get { return nullText; } set { nullText = value; OnPropertiesChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public bool IsLoading { get; private set; }
        public bool IsDesignMode { get { return DesignMode; } }
        internal RepositoryItem LinkedSource { get; set; }

        public event EventHandler EditValueChanged { add { Events.AddHandler(evEditValueChanged, value); } remove { Events.RemoveHandler(evEditValueChanged, value); } }
        public event ChangingEventHandler EditValueChanging { add { Events.AddHandler(evEditValueChanging, value); } remove { Events.RemoveHandler(evEditValueChanging, value); } }
        public event EventHandler PropertiesChanged { add { Events.AddHandler(evPropertiesChanged, value); } remove { Events.RemoveHandler(evPropertiesChanged, value); } }
        public event ConvertEditValueEventHandler ParseEditValue { add { Events.AddHandler(evParse, value); } remove { Events.RemoveHandler(evParse, value); } }
        public event ConvertEditValueEventHandler FormatEditValue { add { Events.AddHandler(evFormat, value); } remove { Events.RemoveHandler(evFormat, value); } }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { Events.AddHandler(evCustomDisplayText, value); } remove { Events.RemoveHandler(evCustomDisplayText, value); } }
        public event CancelEventHandler Validating { add { Events.AddHandler(evValidating, value); } remove { Events.RemoveHandler(evValidating, value); } }
        public event KeyEventHandler KeyDown { add { Events.AddHandler(evKeyDown, value); } remove { Events.RemoveHandler(evKeyDown, value); } }
        public event KeyEventHandler KeyUp { add { Events.AddHandler(evKeyUp, value); } remove { Events.RemoveHandler(evKeyUp, value); } }
        public event EventHandler DoubleClick { add { Events.AddHandler(evDoubleClick, value); } remove { Events.RemoveHandler(evDoubleClick, value); } }
        public event MouseEventHandler MouseDown { add { Events.AddHandler(evMouseDown, value); } remove { Events.RemoveHandler(evMouseDown, value); } }
        public event MouseEventHandler MouseUp { add { Events.AddHandler(evMouseUp, value); } remove { Events.RemoveHandler(evMouseUp, value); } }
        public event KeyPressEventHandler KeyPress { add { Events.AddHandler(evKeyPress, value); } remove { Events.RemoveHandler(evKeyPress, value); } }
        public event EventHandler Click { add { Events.AddHandler(evClick, value); } remove { Events.RemoveHandler(evClick, value); } }
        public event EventHandler Enter { add { Events.AddHandler(evEnter, value); } remove { Events.RemoveHandler(evEnter, value); } }
        public event EventHandler Leave { add { Events.AddHandler(evLeave, value); } remove { Events.RemoveHandler(evLeave, value); } }

        /// <summary>Invokes the handlers stored under key on this item (and the item it was copied from).</summary>
        protected internal void RaiseEvent(object key, object sender, EventArgs e)
        {
            var d = Events[key];
            if (d != null) d.DynamicInvoke(sender, e);
            if (LinkedSource != null && LinkedSource != this) LinkedSource.RaiseEvent(key, sender, e);
        }
        internal void RaiseEditValueChanged(object sender) { RaiseEvent(evEditValueChanged, sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { RaiseEvent(evEditValueChanging, sender, e); }
        internal void RaiseParse(object sender, ConvertEditValueEventArgs e) { RaiseEvent(evParse, sender, e); }
        internal void RaiseFormat(object sender, ConvertEditValueEventArgs e) { RaiseEvent(evFormat, sender, e); }
        internal void RaiseCustomDisplayText(object sender, CustomDisplayTextEventArgs e) { RaiseEvent(evCustomDisplayText, sender, e); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { RaiseEvent(evValidating, sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { RaiseEvent(evKeyDown, sender, e); }
        internal void RaiseKeyUp(object sender, KeyEventArgs e) { RaiseEvent(evKeyUp, sender, e); }
        internal void RaiseDoubleClick(object sender) { RaiseEvent(evDoubleClick, sender, EventArgs.Empty); }
        internal void RaiseMouseDown(object sender, MouseEventArgs e) { RaiseEvent(evMouseDown, sender, e); }
        internal void RaiseMouseUp(object sender, MouseEventArgs e) { RaiseEvent(evMouseUp, sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { RaiseEvent(evKeyPress, sender, e); }
        internal void RaiseClick(object sender) { RaiseEvent(evClick, sender, EventArgs.Empty); }
        internal void RaiseEnter(object sender) { RaiseEvent(evEnter, sender, EventArgs.Empty); }
        internal void RaiseLeave(object sender) { RaiseEvent(evLeave, sender, EventArgs.Empty); }

        protected virtual void OnPropertiesChanged()
        {
            if (IsLoading) return;
            RaiseEvent(evPropertiesChanged, this, EventArgs.Empty);
            OwnerEdit?.OnPropertiesChanged();
        }
        public virtual void BeginInit() { IsLoading = true; }
        public virtual void EndInit() { IsLoading = false; OnPropertiesChanged(); }
        /// <summary>
        /// This stub keeps one flag rather than counting nested calls, unlike DevExpress, which
        /// counts BeginUpdate/EndUpdate pairs. So after BeginUpdate twice, the first EndUpdate here
        /// already clears IsLoading and raises PropertiesChanged.
        /// </summary>
        public void BeginUpdate() { IsLoading = true; }
        public void EndUpdate() { EndInit(); }
        /// <summary>
        /// This clears the single IsLoading flag outright and raises nothing, so it also ends any
        /// outer BeginUpdate still open, unlike DevExpress, which only decrements its update count.
        /// Assign ends with this call, so running Assign inside a caller's BeginUpdate ends the
        /// caller's lock early.
        /// </summary>
        public void CancelUpdate() { IsLoading = false; }

        /// <summary>Copies settings (simple properties, formats, appearances) from another item.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginUpdate();
            foreach (var p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0 || p.GetSetMethod() == null) continue;
                if (p.Name == "Site" || p.Name == "Name" || !p.DeclaringType.IsAssignableFrom(item.GetType())) continue;
                try { p.SetValue(this, p.GetValue(item, null), null); } catch (TargetInvocationException) { }
            }
            Appearance.Assign(item.Appearance); AppearanceDisabled.Assign(item.AppearanceDisabled);
            AppearanceFocused.Assign(item.AppearanceFocused); AppearanceReadOnly.Assign(item.AppearanceReadOnly);
            DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat);
            LinkedSource = item;
            CancelUpdate();
        }

        /// <summary>Makes an editor of the matching type whose settings are copied from this item.</summary>
        public virtual BaseEdit CreateEditor()
        {
            var t = typeof(BaseEdit).Assembly.GetType("DevExpress.XtraEditors." + EditorTypeName) ?? GetType().Assembly.GetType("DevExpress.XtraEditors." + EditorTypeName);
            var edit = t != null ? (BaseEdit)Activator.CreateInstance(t) : new TextEdit();
            edit.Properties.Assign(this);
            edit.OnPropertiesChanged();
            return edit;
        }

        /// <summary>Text shown for a value: DisplayFormat, then CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object editValue) { return GetDisplayText(DisplayFormat, editValue); }
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = (editValue == null || editValue == DBNull.Value) ? NullText ?? "" : (format ?? DisplayFormat).GetDisplayText(editValue);
            var e = new CustomDisplayTextEventArgs(editValue, text);
            RaiseCustomDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }
        public virtual RepositoryItem Clone() { var c = (RepositoryItem)Activator.CreateInstance(GetType()); c.Assign(this); return c; }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); }
        public override string EditorTypeName { get { return "TextEdit"; } }
        public MaskProperties Mask { get; private set; }
        int maxLength; CharacterCasing casing; char passwordChar; bool systemPasswordChar;
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return systemPasswordChar; } set { systemPasswordChar = value; OnPropertiesChanged(); } }
        public bool HideSelection { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t) Mask.Assign(t.Mask);
        }
        /// <summary>Text for a value, using the mask as display format when asked to.</summary>
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (Mask.UseMaskAsDisplayFormat && Mask.MaskType != MaskType.None && Mask.MaskType != MaskType.RegEx && editValue is IFormattable f && !string.IsNullOrEmpty(Mask.EditMask))
            {
                var text = f.ToString(Mask.EditMask, CultureInfo.CurrentCulture);
                var e = new CustomDisplayTextEventArgs(editValue, text);
                RaiseCustomDisplayText(OwnerEdit ?? (object)this, e);
                return e.DisplayText;
            }
            return base.GetDisplayText(format, editValue);
        }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        static readonly object evButtonClick = new object(), evButtonPressed = new object();
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); AddDefaultButtons(); Buttons.DefaultsOnly = true; Buttons.OwnerLoading = () => IsLoading; Buttons.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        protected virtual void AddDefaultButtons() { Buttons.Add(new EditorButton()); }
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public EditorButtonCollection Buttons { get; private set; }
        TextEditStyles textEditStyle;
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick { add { Events.AddHandler(evButtonClick, value); } remove { Events.RemoveHandler(evButtonClick, value); } }
        public event ButtonPressedEventHandler ButtonPressed { add { Events.AddHandler(evButtonPressed, value); } remove { Events.RemoveHandler(evButtonPressed, value); } }
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { RaiseEvent(evButtonClick, sender, e); }
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { RaiseEvent(evButtonPressed, sender, e); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b) Buttons.Assign(b.Buttons);
        }
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        static readonly object evQueryPopUp = new object(), evPopup = new object(), evQueryCloseUp = new object(), evCloseUp = new object(), evClosed = new object();
        protected override void AddDefaultButtons() { Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public override string EditorTypeName { get { return "PopupBaseEdit"; } }
        public Size PopupFormSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.F4);
        public bool ImmediatePopup { get; set; }
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public bool CloseOnLostFocus { get; set; } = true;
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public event CancelEventHandler QueryPopUp { add { Events.AddHandler(evQueryPopUp, value); } remove { Events.RemoveHandler(evQueryPopUp, value); } }
        public event EventHandler Popup { add { Events.AddHandler(evPopup, value); } remove { Events.RemoveHandler(evPopup, value); } }
        public event CancelEventHandler QueryCloseUp { add { Events.AddHandler(evQueryCloseUp, value); } remove { Events.RemoveHandler(evQueryCloseUp, value); } }
        public event CloseUpEventHandler CloseUp { add { Events.AddHandler(evCloseUp, value); } remove { Events.RemoveHandler(evCloseUp, value); } }
        public event ClosedEventHandler Closed { add { Events.AddHandler(evClosed, value); } remove { Events.RemoveHandler(evClosed, value); } }
        internal void RaiseQueryPopUp(object s, CancelEventArgs e) { RaiseEvent(evQueryPopUp, s, e); }
        internal void RaisePopup(object s) { RaiseEvent(evPopup, s, EventArgs.Empty); }
        internal void RaiseQueryCloseUp(object s, CancelEventArgs e) { RaiseEvent(evQueryCloseUp, s, e); }
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) { RaiseEvent(evCloseUp, s, e); }
        internal void RaiseClosed(object s, ClosedEventArgs e) { RaiseEvent(evClosed, s, e); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>Input mask of a text editor: the kind and pattern typed text must follow.</summary>
    public partial class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; }
        public void Assign(MaskProperties m)
        {
            MaskType = m.MaskType; EditMask = m.EditMask; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; IgnoreMaskBlank = m.IgnoreMaskBlank;
            SaveLiteral = m.SaveLiteral; ShowPlaceHolders = m.ShowPlaceHolders; PlaceHolder = m.PlaceHolder; BeepOnError = m.BeepOnError; AutoComplete = m.AutoComplete; Culture = m.Culture;
        }
        /// <summary>Whether a complete text satisfies the mask (RegEx: full match; Numeric: a number).</summary>
        public bool IsMatch(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            switch (MaskType)
            {
                case MaskType.RegEx: case MaskType.Regular:
                    return string.IsNullOrEmpty(EditMask) || System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + EditMask + ")$");
                case MaskType.Numeric: decimal d; return decimal.TryParse(text, NumberStyles.Any, Culture ?? CultureInfo.CurrentCulture, out d);
                case MaskType.DateTime: case MaskType.DateTimeAdvancingCaret: DateTime t; return DateTime.TryParse(text, Culture ?? CultureInfo.CurrentCulture, DateTimeStyles.None, out t);
                default: return true;
            }
        }
        /// <summary>Whether a typed character may enter the text (Numeric masks take digits, sign and separators only).</summary>
        public bool IsCharAllowed(char c)
        {
            if (MaskType != MaskType.Numeric || char.IsControl(c)) return true;
            return char.IsDigit(c) || c == '-' || c == '+' || c == '.' || c == ',';
        }
    }
}
