// Stand-in for DevExpress.XtraEditors plain controls (DevExpress, which no registry here serves): LabelControl,
// SimpleButton, GroupControl, HyperlinkLabelControl and XtraMessageBox, on the matching WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    /// <summary>A text label whose Appearance sets colours, font and alignment.</summary>
    public partial class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { AutoSize = true; Appearance.Changed += (s, e) => ApplyAppearance(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AppearanceHovered, AppearancePressed and AppearanceDisabled are kept but never applied
        /// in this stub. DevExpress uses them while the label is hovered, pressed or disabled.
        /// LookAndFeel is never read either, so no skin is drawn.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// LineVisible and ImageAlignToText are only stored in this stub, and ToolTip, SuperTip,
        /// ToolTipController and StyleController are never read. In DevExpress a visible line is
        /// drawn beside the text and the tooltip shows on hover.
        /// </summary>
        public bool LineVisible { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public IStyleController StyleController { get; set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; if (value == LabelAutoSizeMode.Vertical) FitHeight(); }
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (autoSizeMode == LabelAutoSizeMode.Vertical) FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (autoSizeMode == LabelAutoSizeMode.Vertical) FitHeight(); }
        bool fitting;
        void FitHeight()
        {
            if (fitting || Width <= 0) return;
            fitting = true;
            try { Height = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical; }
            finally { fitting = false; }
        }
        // Mono's Label draws whole lines only (StringFormatFlags.LineLimit): a label set lower than a line of its font
        // (a CJK glyph makes the line taller) stayed blank; DevExpress draws the text, clipped to the label.
        protected override void OnPaint(PaintEventArgs e)
        {
            if (AutoSize) { base.OnPaint(e); return; }
            int a = (int)TextAlign;
            var flags = TextFormatFlags.WordBreak | ((a & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : (a & 0x444) != 0 ? TextFormatFlags.Right : TextFormatFlags.Left)
                | ((a & 0x070) != 0 ? TextFormatFlags.VerticalCenter : (a & 0x700) != 0 ? TextFormatFlags.Bottom : TextFormatFlags.Top);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
        void ApplyAppearance()
        {
            var a = Appearance;
            if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) BackColor = a.BackColor;
            if (a.Options.UseFont) Font = a.Font;
            TextAlign = a.TextOptions.ToContentAlignment();
        }
    }

    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>A clickable link label; HyperlinkClick is raised on click.</summary>
    public partial class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; ForeColor = Color.Blue; }
        /// <summary>
        /// In this stub HyperlinkClick fires on any click anywhere on the label and passes plain
        /// EventArgs. DevExpress raises it, with arguments describing the link, only when a
        /// hyperlink in the text is clicked.
        /// </summary>
        public event EventHandler HyperlinkClick;
        protected override void OnClick(EventArgs e) { base.OnClick(e); HyperlinkClick?.Invoke(this, e); }
    }

    /// <summary>A push button; Appearance sets colours and font, ImageLocation places its image.</summary>
    public partial class SimpleButton : Button
    {
        // image left of the caption, as DevExpress lays it out by default (Mono's overlay layout also drops a CJK caption from a short button)
        public SimpleButton() { Appearance.Changed += (s, e) => ApplyAppearance(); UseVisualStyleBackColor = true; ImageLocation = ImageLocation.Default; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// As on LabelControl, the hovered, pressed and disabled appearances, LookAndFeel,
        /// StyleController, ButtonStyle and the tooltip properties here never change how the button
        /// draws or behaves. In DevExpress they set its state colours, skin, border and hover
        /// tooltip.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        ImageLocation imageLocation;
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; break;
                    case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                    default: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                }
            }
        }
        public SimpleButtonImageOptions ImageOptions { get { return imageOptions ?? (imageOptions = new SimpleButtonImageOptions(this)); } }
        SimpleButtonImageOptions imageOptions;
        void ApplyAppearance()
        {
            var a = Appearance;
            if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) { BackColor = a.BackColor; UseVisualStyleBackColor = false; }
            if (a.Options.UseFont) Font = a.Font;
            if (a.Options.UseTextOptions) TextAlign = a.TextOptions.ToContentAlignment();
        }
    }

    public partial class SimpleButtonImageOptions
    {
        readonly SimpleButton owner;
        internal SimpleButtonImageOptions(SimpleButton owner) { this.owner = owner; }
        public Image Image { get { return owner.Image; } set { owner.Image = value; } }
        public ImageLocation Location { get { return owner.ImageLocation; } set { owner.ImageLocation = value; } }
        public int ImageIndex { get { return owner.ImageIndex; } set { owner.ImageIndex = value; } }
        public object ImageList { get { return owner.ImageList; } set { owner.ImageList = value as ImageList ?? (value as ImageCollection)?.ImageList; } }
    }

    /// <summary>A panel with a caption bar at the top (Text).</summary>
    public partial class GroupControl : PanelControl
    {
        public GroupControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); UpdatePadding(); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        bool showCaption = true;
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; UpdatePadding(); Invalidate(); } }
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        int CaptionHeight { get { return showCaption ? (AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font).Height + 6 : 0; } }
        void UpdatePadding() { Padding = new Padding(2, CaptionHeight + 2, 2, 2); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); UpdatePadding(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            using (var b = new SolidBrush(AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor)) e.Graphics.FillRectangle(b, r);
            var font = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;
            TextRenderer.DrawText(e.Graphics, Text, font, new Rectangle(4, 0, Width - 8, r.Height), AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>Message boxes: shows a real message box and returns the user's answer.</summary>
    public static partial class XtraMessageBox
    {
        /// <summary>
        /// AllowHtmlText and SmartTextWrap are stored but every Show overload ignores them. HTML
        /// tags in the text therefore appear as typed, unlike DevExpress, which formats them when
        /// AllowHtmlText is on.
        /// </summary>
        public static bool AllowHtmlText { get; set; }
        public static bool SmartTextWrap { get; set; }
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        /// <summary>
        /// The lookAndFeel argument is dropped in this stub and a plain WinForms message box is
        /// shown. DevExpress paints the box with the given look and feel.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }
}
