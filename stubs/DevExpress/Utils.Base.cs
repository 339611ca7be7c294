// Stand-in for DevExpress.Utils (DevExpress, which no registry here serves): plain value holders on System.Drawing/WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, Fixed }
    public enum ToolTipType { Default, Standard, SuperTip }

    public partial class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HorizontalAlignment ToHorizontalAlignment()
        { return HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left; }
        public ContentAlignment ToContentAlignment()
        {
            int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    /// <summary>Colours, font and text options of a painted element; values are stored and read back.</summary>
    public partial class AppearanceObject : IDisposable
    {
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public AppearanceObject(string name) : this() { Name = name; }
        public string Name { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        Color backColor, foreColor, borderColor;
        Font font;
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public event EventHandler Changed;
        int lockCount;
        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { if (--lockCount <= 0) { lockCount = 0; OnChanged(); } }
        protected void OnChanged() { if (lockCount == 0) Changed?.Invoke(this, EventArgs.Empty); }
        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; foreColor = source.foreColor; borderColor = source.borderColor; font = source.font;
            BackColor2 = source.BackColor2; Image = source.Image; GradientMode = source.GradientMode;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseFont = source.Options.UseFont; Options.UseTextOptions = source.Options.UseTextOptions;
            Options.UseBorderColor = source.Options.UseBorderColor; Options.UseImage = source.Options.UseImage;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap; TextOptions.Trimming = source.TextOptions.Trimming;
            OnChanged();
        }
        public virtual void Reset() { Assign(new AppearanceObject()); }
        public Font GetFont() { return Font; }
        public Color GetForeColor() { return foreColor.IsEmpty ? SystemColors.ControlText : foreColor; }
        public Color GetBackColor() { return backColor.IsEmpty ? SystemColors.Window : backColor; }
        public StringFormat GetStringFormat()
        {
            var f = new StringFormat();
            f.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = TextOptions.VAlignment == VertAlignment.Top ? StringAlignment.Near : TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            // Trimming is never put on the format, and only Wrap turns wrapping on; DevExpress
            // applies the Trimming setting to the drawn text.
            if (TextOptions.WordWrap != WordWrap.Wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }
        public void DrawString(Graphics g, string text, Rectangle bounds)
        { using (var b = new SolidBrush(GetForeColor())) using (var f = GetStringFormat()) g.DrawString(text ?? "", Font, b, bounds, f); }
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds) { DrawString(cache.Graphics, text, bounds); }
        /// <summary>
        /// Only BackColor is filled: BackColor2 and GradientMode are stored but never drawn, unlike
        /// DevExpress, which paints a gradient when a second colour is set.
        /// </summary>
        public void DrawBackground(Graphics g, Rectangle bounds)
        { if (!backColor.IsEmpty) using (var b = new SolidBrush(backColor)) g.FillRectangle(b, bounds); }
        public void DrawBackground(GraphicsCache cache, Rectangle bounds) { DrawBackground(cache.Graphics, bounds); }
        public void FillRectangle(GraphicsCache cache, Rectangle bounds) { DrawBackground(cache.Graphics, bounds); }
        public SizeF CalcTextSize(Graphics g, string text, int width) { return g.MeasureString(text ?? "", Font, width); }
        public void Dispose() { }
        public object Clone() { var a = new AppearanceObject(Name); a.Assign(this); return a; }
    }

    public partial class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
        public SerializableAppearanceObject(string name) : base(name) { }
    }

    /// <summary>Wraps a Graphics for painting code.</summary>
    public partial class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; private set; }
        /// <summary>
        /// Each call makes a new brush (GetPen a new pen) and Dispose below is empty, so the caller
        /// must dispose them; DevExpress's cache keeps, reuses and frees its brushes and pens
        /// itself.
        /// </summary>
        public Brush GetSolidBrush(Color c) { return new SolidBrush(c); }
        public Pen GetPen(Color c) { return new Pen(c); }
        public void FillRectangle(Brush b, Rectangle r) { Graphics.FillRectangle(b, r); }
        public void FillRectangle(Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen p, Rectangle r) { Graphics.DrawRectangle(p, r); }
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) { Graphics.DrawString(s, f, b, r, sf); }
        public void Dispose() { }
    }

    /// <summary>How a value is turned into text: a format string applied by type.</summary>
    public partial class FormatInfo
    {
        public FormatInfo() { FormatString = ""; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public IFormatProvider Format { get; set; }
        public bool IsEmpty { get { return FormatType == FormatType.None && string.IsNullOrEmpty(FormatString); } }
        public virtual string GetDisplayText(object val)
        {
            if (val == null || val == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(FormatString) && val is IFormattable f && FormatType != FormatType.None)
            {
                string fs = FormatString;
                if (fs.Contains("{0")) return string.Format(Format, fs, val);
                return f.ToString(fs, Format);
            }
            if (!string.IsNullOrEmpty(FormatString) && FormatString.Contains("{0")) return string.Format(Format, FormatString, val);
            return Convert.ToString(val);
        }
        public void Assign(FormatInfo info) { if (info == null) return; FormatType = info.FormatType; FormatString = info.FormatString; Format = info.Format; }
        public void Reset() { FormatType = FormatType.None; FormatString = ""; Format = null; }
    }

    /// <summary>Images held for controls and buttons; designers fill it through ImageStream or Images.Add.</summary>
    public partial class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageList.ImageCollection Images { get { return list.Images; } }
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public Color TransparentColor { get { return list.TransparentColor; } set { list.TransparentColor = value; } }
        public ImageListStreamer ImageStream { get { return list.ImageStream; } set { list.ImageStream = value; } }
        public ImageList ImageList { get { return list; } }
        public void AddImage(Image image) { list.Images.Add(image); }
        public void AddImage(Image image, string name) { list.Images.Add(name, image); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class ToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public partial class ToolTipTitleItem : ToolTipItem { }
    public partial class ToolTipSeparatorItem : ToolTipItem { }

    public partial class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public bool AllowHtmlText { get; set; }
        /// <summary>
        /// A super tip becomes plain text, the item texts joined by line breaks; images, title
        /// styling and HTML are dropped, unlike the rich tip DevExpress draws.
        /// </summary>
        public string ToolTipText { get { var s = new List<string>(); foreach (var i in Items) if (!string.IsNullOrEmpty(i.Text)) s.Add(i.Text); return string.Join(Environment.NewLine, s); } }
        public bool IsEmpty { get { return Items.Count == 0; } }
    }

    public partial class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public Control SelectedControl { get; set; }
    }

    /// <summary>Shows tool tips over controls; wraps a WinForms ToolTip.</summary>
    public partial class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int ReshowDelay { get { return tip.ReshowDelay; } set { tip.ReshowDelay = value; } }
        /// <summary>
        /// AllowHtmlText, ToolTipType, ToolTipLocation and both appearances are stored but never
        /// read, so the WinForms ToolTip draws every hint alike; DevExpress uses them to shape the
        /// hint.
        /// </summary>
        public bool AllowHtmlText { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public bool Active { get { return tip.Active; } set { tip.Active = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public event EventHandler<ToolTipControllerShowEventArgs> BeforeShow;
        public void SetToolTip(Control c, string text) { tip.SetToolTip(c, text); }
        public void SetSuperTip(Control c, SuperToolTip t) { tip.SetToolTip(c, t?.ToolTipText); }
        /// <summary>
        /// The control argument is ignored: the title goes on the one shared ToolTip and shows over
        /// every control, whereas DevExpress keeps a title per control.
        /// </summary>
        public void SetTitle(Control c, string title) { tip.ToolTipTitle = title; }
        public void ShowHint(string text, Point screenPoint)
        {
            var e = new ToolTipControllerShowEventArgs { ToolTip = text };
            BeforeShow?.Invoke(this, e);
            var f = Form.ActiveForm;
            // Nothing is shown when no form of the application is active, and 5000 ms is used when
            // AutoPopDelay is not positive; DevExpress shows the hint at the screen point either
            // way.
            if (f != null) tip.Show(e.ToolTip ?? "", f, f.PointToClient(screenPoint), AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }
        public void ShowHint(ToolTipControllerShowEventArgs e)
        {
            BeforeShow?.Invoke(this, e);
            var c = e.SelectedControl ?? Form.ActiveForm;
            if (c != null) tip.Show(e.ToolTip ?? e.SuperTip?.ToolTipText ?? "", c, c.PointToClient(Cursor.Position), AutoPopDelay > 0 ? AutoPopDelay : 5000);
        }
        /// <summary>
        /// Only a hint on the active form is hidden, so one shown on another SelectedControl stays
        /// until it times out, while DevExpress hides its current hint wherever it is.
        /// </summary>
        public void HideHint() { var f = Form.ActiveForm; if (f != null) tip.Hide(f); }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public partial struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>A keyboard shortcut (Keys combination).</summary>
    public partial class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        /// <summary>
        /// Gives the Keys enum text, e.g. Control|S as "S, Control", not the "Ctrl+S" style
        /// DevExpress shows.
        /// </summary>
        public override string ToString() { return Key == Keys.None ? "" : Key.ToString(); }
    }
}
