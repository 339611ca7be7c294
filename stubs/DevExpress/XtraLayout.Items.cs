// Stand-in for DevExpress.XtraLayout (DevExpress, which no registry here serves): the layout items the
// designer code builds. Each item keeps the Location/Size the designer gives; LayoutControl places them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>Insets of a layout item, in the order left, right, top, bottom.</summary>
    public partial struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left; } set { Left = Right = Top = Bottom = value; } }
        public static readonly Padding Empty = new Padding(0);
    }

    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    /// <summary>An item of a layout: a rectangle in its group with an optional caption.</summary>
    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = "", name = "";
        Point location;
        Size size;
        LayoutVisibility visibility;
        bool textVisible = true;
        internal Utils.Padding? padding, spacing;

        public BaseLayoutItem()
        {
            AppearanceItemCaption = new AppearanceObject();
            AppearanceItemCaption.Changed += (s, e) => Invalidate();
            TextSize = Size.Empty;
        }

        public string Name { get { return name; } set { name = value ?? ""; } }
        public virtual string Text { get { return text; } set { text = value ?? ""; Invalidate(); } }
        public string CustomizationFormText { get; set; }
        public object Tag { get; set; }
        public Point Location { get { return location; } set { location = value; Changed(); } }
        public Size Size { get { return size; } set { size = value; Changed(); } }
        public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
        public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
        public Utils.Padding Padding { get { return padding ?? DefaultPadding; } set { padding = value; Changed(); } }
        public Utils.Padding Spacing { get { return spacing ?? new Utils.Padding(0); } set { spacing = value; Changed(); } }
        protected virtual Utils.Padding DefaultPadding { get { return new Utils.Padding(2); } }
        public Size TextSize { get; set; }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Changed(); } }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public bool AllowHotTrack { get; set; }
        public bool AllowHtmlStringInCaption { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; private set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }

        /// <summary>The group holding this item, and the control painting it.</summary>
        public LayoutGroup Parent { get; internal set; }
        internal LayoutControl owner;
        public virtual LayoutControl Owner { get { return owner ?? Parent?.Owner; } }

        /// <summary>Where the last layout put the item, in LayoutControl client coordinates.</summary>
        public Rectangle Bounds { get; internal set; }

        /// <summary>True when the item takes part in the runtime layout.</summary>
        internal bool Shown { get { return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime; } }

        /// <summary>True when extra height may go to this item (grids, memos, big empty spaces).</summary>
        internal virtual bool CanGrowVertically
        { get { return !(SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Height > 0) && size.Height >= 50; } }
        internal virtual bool CanGrowHorizontally
        { get { return !(SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Width > 0); } }

        protected void Changed() { Owner?.RequestLayout(); }
        protected void Invalidate() { Owner?.Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { Changed(); }

        /// <summary>Places the item (and its control or children) in the given rectangle.</summary>
        internal virtual void Arrange(Rectangle bounds) { Bounds = bounds; }
        /// <summary>Hides the item's control(s) when the item is not laid out.</summary>
        internal virtual void HideAll() { Bounds = Rectangle.Empty; }
        internal virtual void Paint(Graphics g, LayoutControl lc) { }

        /// <summary>Inner rectangle once Spacing and Padding are taken off.</summary>
        internal Rectangle Inner(Rectangle r)
        {
            var s = Spacing; var p = Padding;
            return new Rectangle(r.X + s.Left + p.Left, r.Y + s.Top + p.Top,
                Math.Max(0, r.Width - s.Left - s.Right - p.Left - p.Right), Math.Max(0, r.Height - s.Top - s.Bottom - p.Top - p.Bottom));
        }
        internal Font CaptionFont(LayoutControl lc) { return AppearanceItemCaption.Options.UseFont ? AppearanceItemCaption.Font : lc.Font; }
        internal Color CaptionColor(LayoutControl lc) { return AppearanceItemCaption.Options.UseForeColor ? AppearanceItemCaption.ForeColor : lc.ForeColor; }
        public override string ToString() { return string.IsNullOrEmpty(Text) ? Name : Text; }
    }

    /// <summary>An item hosting one control, with its caption to the left or on top.</summary>
    public partial class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { }
        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                if (control != null && Owner != null && control.Parent != Owner) Owner.Controls.Add(control);
                Changed();
            }
        }
        public TextAlignModeItem TextAlignMode { get; set; }

        Rectangle captionRect;

        internal override void Arrange(Rectangle bounds)
        {
            base.Arrange(bounds);
            var lc = Owner;
            Rectangle inner = Inner(bounds), design = Inner(new Rectangle(Point.Empty, Size));
            bool caption = TextVisible && !string.IsNullOrEmpty(Text);
            bool top = TextLocation == Locations.Top;
            Rectangle ctl = inner;
            captionRect = Rectangle.Empty;
            if (caption && lc != null)
            {
                int dist = TextToControlDistance;
                if (top)
                {
                    // On-top captions have their distance to the control capped at 3 pixels in
                    // this stub. DevExpress uses TextToControlDistance as set.
                    dist = Math.Min(dist, 3);
                    int h = TextSize.Height > 0 ? TextSize.Height : CaptionFont(lc).Height;
                    captionRect = new Rectangle(inner.X, inner.Y, inner.Width, h);
                    ctl = new Rectangle(inner.X, inner.Y + h + dist, inner.Width, Math.Max(0, inner.Height - h - dist));
                    design.Height -= h + dist;
                }
                else
                {
                    // The caption width comes only from this item's TextSize or its own measured
                    // text, and TextAlignMode is never read. Captions of items in one group
                    // therefore don't share a common width, as they do by default in DevExpress.
                    int w = TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(LayoutControl.PlainText(Text), CaptionFont(lc)).Width;
                    captionRect = new Rectangle(inner.X, inner.Y, Math.Min(w, inner.Width), inner.Height);
                    ctl = new Rectangle(inner.X + w + dist, inner.Y, Math.Max(0, inner.Width - w - dist), inner.Height);
                }
            }
            // A single-line editor keeps its designed height when its row grows.
            if (!CanGrowVertically && design.Height > 0 && ctl.Height > design.Height) ctl.Height = design.Height;
            if (caption && !top) captionRect.Height = ctl.Height;
            if (control != null && lc != null)
            {
                if (control.Parent != lc) lc.Controls.Add(control);
                control.Bounds = ctl;
                lc.SetShown(control, true);
            }
        }

        internal override void HideAll()
        {
            base.HideAll();
            if (control != null) Owner?.SetShown(control, false);
        }

        internal override void Paint(Graphics g, LayoutControl lc)
        {
            if (!TextVisible || captionRect.IsEmpty || string.IsNullOrEmpty(Text)) return;
            lc.DrawCaption(g, this, Text, captionRect, AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Default ? HorzAlignment.Near : AppearanceItemCaption.TextOptions.HAlignment);
        }
    }

    /// <summary>Blank space in a layout; shows its Text when TextVisible is set.</summary>
    public partial class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        internal override void Paint(Graphics g, LayoutControl lc)
        {
            if (TextVisible && !string.IsNullOrEmpty(Text) && !Bounds.IsEmpty)
                lc.DrawCaption(g, this, Text, Inner(Bounds), AppearanceItemCaption.TextOptions.HAlignment);
        }
    }

    /// <summary>A thin bar between items; it takes its space in the layout.</summary>
    public partial class SplitterItem : BaseLayoutItem
    {
        /// <summary>
        /// This stub only paints the splitter as an etched bar. Users can't drag it to resize the
        /// neighbouring items as they can in DevExpress.
        /// </summary>
        public SplitterItem() { TextVisible = false; }
        internal override bool CanGrowVertically { get { return false; } }
        internal override void Paint(Graphics g, LayoutControl lc)
        {
            if (!Bounds.IsEmpty) ControlPaint.DrawBorder3D(g, Inner(Bounds), Border3DStyle.Etched);
        }
    }

    /// <summary>The items of a group, kept in the order the designer adds them.</summary>
    public partial class LayoutItemCollection : System.Collections.ObjectModel.Collection<BaseLayoutItem>
    {
        readonly LayoutGroup group;
        internal LayoutItemCollection(LayoutGroup group) { this.group = group; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            group.Attach(item);
        }
        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            item.HideAll();
            item.Parent = null;
            group.Owner?.RequestLayout();
        }
    }

    /// <summary>A group of items, with an optional border and caption.</summary>
    public abstract partial class LayoutGroup : BaseLayoutItem
    {
        bool enabled = true;
        protected LayoutGroup() { Items = new LayoutItemCollection(this); }
        public LayoutItemCollection Items { get; private set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// The value is only stored: no expand button is drawn and the group can't be collapsed,
        /// unlike in DevExpress.
        /// </summary>
        public bool ExpandButtonVisible { get; set; }
        /// <summary>Disabling a group disables the controls of its items.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (var c in Controls()) c.Enabled = value; }
        }
        public override string Text { get { return base.Text; } set { base.Text = value; Owner?.RequestLayout(); } }

        internal virtual void Attach(BaseLayoutItem item)
        {
            item.Parent = this as LayoutGroup;
            var lc = Owner;
            if (lc != null)
            {
                lc.HiddenItems.Remove(item);
                if (item is LayoutControlItem ci && ci.Control != null && ci.Control.Parent != lc) lc.Controls.Add(ci.Control);
                lc.RequestLayout();
            }
        }

        /// <summary>The controls of all items below this group.</summary>
        internal IEnumerable<Control> Controls()
        {
            foreach (var i in Items)
            {
                if (i is LayoutControlItem ci && ci.Control != null) yield return ci.Control;
                else if (i is LayoutGroup g) foreach (var c in g.Controls()) yield return c;
                else if (i is TabbedControlGroup t) foreach (var p in t.TabPages) foreach (var c in p.Controls()) yield return c;
            }
        }

        /// <summary>True when this group is a page of a TabbedControlGroup.</summary>
        internal bool IsTabPage { get { return TabOwner != null; } }
        internal TabbedControlGroup TabOwner { get; set; }
        public override LayoutControl Owner { get { return TabOwner != null ? TabOwner.Owner : base.Owner; } }

        bool ShowsBorder { get { return GroupBordersVisible && !IsTabPage && Owner?.Root != this; } }
        /// <summary>
        /// The caption height is fixed at 23 pixels here, while DevExpress sizes a group caption
        /// from its font and skin.
        /// </summary>
        internal int CaptionHeight { get { return 23; } }

        protected override Utils.Padding DefaultPadding
        { get { return IsTabPage ? new Utils.Padding(0) : ShowsBorder ? new Utils.Padding(5) : new Utils.Padding(10); } }

        internal override bool CanGrowVertically
        {
            get { foreach (var i in Items) if (i.Shown && i.CanGrowVertically) return true; return false; }
        }

        /// <summary>Client area for the children: inside the border and caption, then the Padding.</summary>
        internal Rectangle ContentRect(Rectangle r)
        {
            if (ShowsBorder) r = new Rectangle(r.X + 3, r.Y + CaptionHeight, r.Width - 6, r.Height - CaptionHeight - 3);
            var p = Padding;
            return new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Left - p.Right), Math.Max(0, r.Height - p.Top - p.Bottom));
        }

        /// <summary>The space the children need at their designed sizes, with this group's frame.</summary>
        internal Size RequiredSize()
        {
            var visible = new List<BaseLayoutItem>();
            foreach (var i in Items) if (i.Shown) visible.Add(i);
            int w = LayoutAxis.Build(visible, true, 0).Required, h = LayoutAxis.Build(visible, false, 0).Required;
            var outer = ContentRect(new Rectangle(0, 0, 1000, 1000));
            return new Size(w + 1000 - outer.Width, h + 1000 - outer.Height);
        }

        internal override void Arrange(Rectangle bounds)
        {
            base.Arrange(bounds);
            Rectangle content = ContentRect(bounds);
            var visible = new List<BaseLayoutItem>();
            foreach (var i in Items) { if (i.Shown) visible.Add(i); else i.HideAll(); }
            var xs = LayoutAxis.Build(visible, true, content.Width);
            var ys = LayoutAxis.Build(visible, false, content.Height);
            foreach (var i in visible)
            {
                int x = xs.Map(i.Location.X), y = ys.Map(i.Location.Y);
                i.Arrange(new Rectangle(content.X + x, content.Y + y, xs.Map(i.Location.X + i.Size.Width) - x, ys.Map(i.Location.Y + i.Size.Height) - y));
            }
        }

        internal override void HideAll()
        {
            base.HideAll();
            foreach (var i in Items) i.HideAll();
        }

        internal override void Paint(Graphics g, LayoutControl lc)
        {
            if (Bounds.IsEmpty) return;
            if (ShowsBorder)
            {
                var r = new Rectangle(Bounds.X + 1, Bounds.Y + 1, Bounds.Width - 3, Bounds.Height - 3);
                var cap = new Rectangle(r.X, r.Y, r.Width, CaptionHeight - 3);
                using (var b = new SolidBrush(ControlPaint.Light(lc.BackColor))) g.FillRectangle(b, cap);
                g.DrawRectangle(SystemPens.ControlDark, r);
                g.DrawLine(SystemPens.ControlDark, r.X, cap.Bottom, r.Right, cap.Bottom);
                if (TextVisible) lc.DrawCaption(g, this, Text, new Rectangle(cap.X + 6, cap.Y, cap.Width - 12, cap.Height), HorzAlignment.Near);
            }
            foreach (var i in Items) if (i.Shown) i.Paint(g, lc);
        }
    }

    public partial class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup() { }
    }

    /// <summary>Maps designed coordinates along one axis to laid-out ones: bands no shown item covers
    /// collapse, and extra room goes to the bands whose items can grow.</summary>
    internal sealed class LayoutAxis
    {
        int[] edges = new int[0], mapped = new int[0];
        public int Required { get; private set; }

        public int Map(int v)
        {
            int i = Array.BinarySearch(edges, v);
            if (i >= 0) return mapped[i];
            i = ~i;
            return i == 0 ? 0 : mapped[i - 1];
        }

        public static LayoutAxis Build(List<BaseLayoutItem> items, bool horizontal, int available)
        {
            var a = new LayoutAxis();
            var set = new SortedSet<int>();
            foreach (var i in items)
            {
                int s = horizontal ? i.Location.X : i.Location.Y, l = horizontal ? i.Size.Width : i.Size.Height;
                set.Add(s); set.Add(s + l);
            }
            a.edges = new int[set.Count]; set.CopyTo(a.edges);
            int n = Math.Max(0, a.edges.Length - 1);
            var size = new double[n];
            var grow = new bool[n];
            double total = 0, growTotal = 0;
            for (int b = 0; b < n; b++)
            {
                bool covered = false;
                foreach (var i in items)
                {
                    int s = horizontal ? i.Location.X : i.Location.Y, e = s + (horizontal ? i.Size.Width : i.Size.Height);
                    if (s <= a.edges[b] && e >= a.edges[b + 1])
                    {
                        covered = true;
                        if (horizontal ? i.CanGrowHorizontally : i.CanGrowVertically) grow[b] = true;
                    }
                }
                size[b] = covered ? a.edges[b + 1] - a.edges[b] : 0;
                total += size[b];
                if (grow[b]) growTotal += size[b];
            }
            a.Required = (int)total;
            double extra = available - total;
            if (extra > 0 && growTotal > 0)
                for (int b = 0; b < n; b++) if (grow[b]) size[b] += extra * size[b] / growTotal;
            a.mapped = new int[a.edges.Length];
            double acc = 0;
            for (int b = 0; b < n; b++) { acc += size[b]; a.mapped[b + 1] = (int)Math.Round(acc); }
            return a;
        }
    }
}
