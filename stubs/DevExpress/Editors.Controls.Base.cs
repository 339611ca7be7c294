// Stand-in for DevExpress.XtraEditors.Controls (DevExpress, which no registry here serves): enums, event args and editor buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown }
    public enum PopupBorderStyles { Default, Simple, Flat, Style3D, NoBorder }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
    public partial class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(string errorText, Exception exception) { ErrorText = errorText; Exception = exception; ExceptionMode = ExceptionMode.DisplayError; }
        public string ErrorText { get; set; }
        public Exception Exception { get; private set; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; }
    }
    public partial class InvalidValueExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value) : base(errorText, exception) { Value = value; }
        public object Value { get; private set; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
    public partial class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public partial class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool accept) : this(value, accept, PopupCloseMode.Normal) { }
        public CloseUpEventArgs(object value, bool accept, PopupCloseMode mode) { Value = value; AcceptValue = accept; CloseMode = mode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    public partial class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
        public PopupCloseMode CloseMode { get; private set; }
    }

    public delegate void QueryCloseUpEventHandler(object sender, CancelEventArgs e);

    /// <summary>A button shown inside a ButtonEdit.</summary>
    public partial class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; Caption = ""; Width = -1; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image)
            : this(kind) { Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageLocation = imageLocation; Image = image; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image) { Shortcut = shortcut; if (appearance != null) Appearance.Assign(appearance); ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
        /// <summary>
        /// The hovered, pressed and disabled appearances are accepted and then dropped in this
        /// stub, unlike DevExpress, where EditorButton keeps them as AppearanceHovered,
        /// AppearancePressed and AppearanceDisabled for those button states.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, appearance, toolTip, tag, superTip, enableImageTransparency) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, appearance, toolTip, null, null, true) { }
        ButtonPredefines kind; string caption; Image image; bool visible, enabled;
        public ButtonPredefines Kind { get { return kind; } set { kind = value; OnChanged(); } }
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public int Width { get; set; }
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        public EditorButtonCollection Collection { get; internal set; }
        internal event EventHandler Changed;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); Collection?.RaiseChanged(); }
        /// <summary>Caption shown on the button: its Caption, else a sign for its kind (arrows are drawn, see ArrowDirection).</summary>
        public string GetText()
        {
            if (!string.IsNullOrEmpty(Caption) || Image != null) return Caption ?? "";
            // These text signs exist only in this stub, as does ArrowDirection; DevExpress paints
            // a glyph image for each predefined kind rather than a text caption.
            switch (Kind)
            {
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Undo: return "<-";
                case ButtonPredefines.Redo: return "->";
                default: return "";
            }
        }
        /// <summary>Direction of the arrow drawn on a caption-less arrow button (0 none, 1 down, 2 up, 3 right, 4 left).</summary>
        internal int ArrowDirection
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption) || Image != null) return 0;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: case ButtonPredefines.SpinDown: return 1;
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return 2;
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return 3;
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return 4;
                    default: return 0;
                }
            }
        }
    }

    public partial class EditorButtonCollection : CollectionBase
    {
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        /// <summary>True while the collection holds only the buttons an editor starts with.</summary>
        internal bool DefaultsOnly;
        /// <summary>True while the owner's settings are being loaded (BeginInit..EndInit), as in designer code.</summary>
        internal Func<bool> OwnerLoading;
        /// <summary>Designer code re-adds the default buttons inside BeginInit/EndInit: those replace the defaults.</summary>
        void ReplaceDefaultsIfLoading() { if (DefaultsOnly && OwnerLoading != null && OwnerLoading()) { DefaultsOnly = false; Clear(); } DefaultsOnly = false; }
        public int Add(EditorButton button) { ReplaceDefaultsIfLoading(); return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { ReplaceDefaultsIfLoading(); foreach (var b in buttons) List.Add(b); }
        public void Insert(int index, EditorButton button) { List.Insert(index, button); }
        public void Remove(EditorButton button) { List.Remove(button); }
        public int IndexOf(EditorButton button) { return List.IndexOf(button); }
        public bool Contains(EditorButton button) { return List.Contains(button); }
        public int VisibleCount { get { int n = 0; foreach (EditorButton b in List) if (b.Visible) n++; return n; } }
        public event EventHandler CollectionChanged;
        internal void RaiseChanged() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Collection = this; RaiseChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Collection = null; RaiseChanged(); }
        protected override void OnClearComplete() { RaiseChanged(); }
        public void Assign(EditorButtonCollection source)
        {
            Clear();
            if (source == null) return;
            foreach (EditorButton b in source)
            {
                var n = new EditorButton(b.Kind, b.Caption, b.Width, b.Enabled, b.Visible, b.IsLeft, b.ImageLocation, b.Image, b.Shortcut, b.Appearance, b.ToolTip, b.Tag, b.SuperTip, true);
                n.IsDefaultButton = b.IsDefaultButton;
                Add(n);
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
}
