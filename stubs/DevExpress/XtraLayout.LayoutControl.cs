// Stand-in for DevExpress.XtraLayout (DevExpress, which no registry here serves): LayoutControl places each
// item's control and paints captions, group frames and tab headers. A plain arrangement, not the maker's engine:
// items keep their designed places; width stretches evenly, extra height goes to rows holding tall items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public partial class LayoutTabPageChangingEventArgs : CancelEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; private set; }
        public LayoutGroup Page { get; private set; }
    }

    public partial class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; private set; }
        public LayoutGroup Page { get; private set; }
    }

    public partial class TabbedGroupPageCollection : System.Collections.ObjectModel.Collection<LayoutGroup>
    {
        readonly TabbedControlGroup owner;
        internal TabbedGroupPageCollection(TabbedControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages) Add((LayoutGroup)p); }
        protected override void InsertItem(int index, LayoutGroup item)
        {
            base.InsertItem(index, item);
            item.TabOwner = owner;
            owner.Owner?.RequestLayout();
        }
    }

    /// <summary>Tabs of layout groups: only the selected page's items are shown.</summary>
    public partial class TabbedControlGroup : BaseLayoutItem
    {
        LayoutGroup selected;
        internal readonly List<KeyValuePair<Rectangle, LayoutGroup>> headers = new List<KeyValuePair<Rectangle, LayoutGroup>>();
        const int HeaderHeight = 24;

        public TabbedControlGroup() { TabPages = new TabbedGroupPageCollection(this); TextVisible = false; }
        public TabbedGroupPageCollection TabPages { get; private set; }
        public event LayoutTabPageChangingEventHandler SelectedPageChanging;
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        protected override Utils.Padding DefaultPadding { get { return new Utils.Padding(0); } }

        public LayoutGroup SelectedTabPage
        {
            get { return selected ?? (TabPages.Count > 0 ? TabPages[0] : null); }
            set
            {
                var prev = SelectedTabPage;
                if (value == prev && selected != null) return;
                if (TabPages.Contains(value) && prev != value)
                {
                    var e = new LayoutTabPageChangingEventArgs(prev, value);
                    SelectedPageChanging?.Invoke(this, e);
                    if (e.Cancel) return;
                    selected = value;
                    Changed();
                    SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, value));
                }
                else selected = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        internal override bool CanGrowVertically
        {
            get { foreach (var p in TabPages) if (p.CanGrowVertically) return true; return false; }
        }

        internal override void Arrange(Rectangle bounds)
        {
            base.Arrange(bounds);
            var lc = Owner;
            var inner = Inner(bounds);
            headers.Clear();
            int x = inner.X;
            foreach (var p in TabPages)
            {
                if (!p.Shown) continue;
                int w = TextRenderer.MeasureText(LayoutControl.PlainText(p.Text), lc?.Font ?? Control.DefaultFont).Width + 16;
                headers.Add(new KeyValuePair<Rectangle, LayoutGroup>(new Rectangle(x, inner.Y, w, HeaderHeight), p));
                x += w;
            }
            var sel = SelectedTabPage;
            foreach (var p in TabPages) if (p != sel) p.HideAll();
            sel?.Arrange(new Rectangle(inner.X + 3, inner.Y + HeaderHeight + 2, Math.Max(0, inner.Width - 6), Math.Max(0, inner.Height - HeaderHeight - 5)));
            lc?.tabGroups.Add(this);
        }

        internal override void HideAll()
        {
            base.HideAll();
            headers.Clear();
            foreach (var p in TabPages) p.HideAll();
        }

        internal override void Paint(Graphics g, LayoutControl lc)
        {
            if (Bounds.IsEmpty) return;
            var inner = Inner(Bounds);
            g.DrawRectangle(SystemPens.ControlDark, inner.X, inner.Y + HeaderHeight, inner.Width - 1, inner.Height - HeaderHeight - 1);
            foreach (var h in headers)
            {
                bool sel = h.Value == SelectedTabPage;
                var r = sel ? h.Key : new Rectangle(h.Key.X, h.Key.Y + 2, h.Key.Width, h.Key.Height - 2);
                using (var b = new SolidBrush(sel ? ControlPaint.LightLight(lc.BackColor) : lc.BackColor)) g.FillRectangle(b, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height);
                if (sel) using (var p = new Pen(ControlPaint.LightLight(lc.BackColor))) g.DrawLine(p, r.X + 1, r.Bottom, r.Right - 2, r.Bottom);
                lc.DrawCaption(g, h.Value, h.Value.Text, r, HorzAlignment.Center);
            }
            SelectedTabPage?.Paint(g, lc);
        }

        internal bool Click(Point p)
        {
            foreach (var h in headers) if (h.Key.Contains(p)) { SelectedTabPage = h.Value; return true; }
            return false;
        }
    }

    public partial class HiddenItemsCollection : System.Collections.ObjectModel.Collection<BaseLayoutItem>
    {
        readonly LayoutControl owner;
        internal HiddenItemsCollection(LayoutControl owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.owner = owner;
            owner.RequestLayout();
        }
    }

    public partial class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>Hosts the controls of its items and lays them out from the Root group.</summary>
    public partial class LayoutControl : ContainerControl, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        LayoutControlGroup root;
        int lockCount;
        bool inLayout;
        Point laidOutAt;
        readonly Dictionary<Control, bool> shown = new Dictionary<Control, bool>();
        internal readonly List<TabbedControlGroup> tabGroups = new List<TabbedControlGroup>();

        public LayoutControl()
        {
            HiddenItems = new HiddenItemsCollection(this);
            OptionsCustomizationForm = new OptionsCustomizationForm();
            AutoScroll = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.owner = null;
                root = value;
                if (root != null) root.owner = this;
                RequestLayout();
            }
        }

        public HiddenItemsCollection HiddenItems { get; private set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
        /// <summary>Shared appearance for the editors whose StyleController is this control.</summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() { lockCount++; }
        public void EndInit() { if (--lockCount <= 0) { lockCount = 0; RequestLayout(); } }
        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { EndInit(); }

        /// <summary>Lays the items out again (after any change of an item) and repaints.</summary>
        internal void RequestLayout()
        {
            if (lockCount > 0 || inLayout) return;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (lockCount > 0 || inLayout || root == null) return;
            inLayout = true;
            try
            {
                tabGroups.Clear();
                Size need = root.RequiredSize();
                if (AutoScrollMinSize != need) AutoScrollMinSize = need;
                Rectangle r = DisplayRectangle;
                laidOutAt = r.Location;
                root.Arrange(new Rectangle(r.X, r.Y, Math.Max(ClientSize.Width, need.Width), Math.Max(ClientSize.Height, need.Height)));
                foreach (var i in HiddenItems) if (i.Parent == null) i.HideAll();
            }
            finally { inLayout = false; }
            Invalidate();
        }

        /// <summary>Shows or hides a control for its item, touching Visible only on a change.</summary>
        internal void SetShown(Control c, bool visible)
        {
            bool old;
            if (shown.TryGetValue(c, out old) && old == visible) return;
            shown[c] = visible;
            c.Visible = visible;
        }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); RequestLayout(); }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); RequestLayout(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null) return;
            if (DisplayRectangle.Location != laidOutAt) { BeginInvoke((Action)RequestLayout); return; }
            root.Paint(e.Graphics, this);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            foreach (var t in tabGroups.ToArray()) if (t.Click(e.Location)) break;
        }

        static readonly Regex HtmlTag = new Regex(@"<(/?)(\w+)(?:=([^>]*))?>");

        /// <summary>Caption text without the HTML-like tags (&lt;color=red&gt;*&lt;/color&gt;).</summary>
        public static string PlainText(string text) { return HtmlTag.Replace(text ?? "", ""); }

        /// <summary>Draws a caption; for items allowing HTML captions, &lt;color=...&gt; and &lt;b&gt; parts are honoured.</summary>
        internal void DrawCaption(Graphics g, BaseLayoutItem item, string text, Rectangle r, HorzAlignment align)
        {
            Font font = item.CaptionFont(this);
            Color color = item.CaptionColor(this);
            if (!Enabled) color = SystemColors.GrayText;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (!item.AllowHtmlStringInCaption || !HtmlTag.IsMatch(text))
            {
                flags |= align == HorzAlignment.Far ? TextFormatFlags.Right : align == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
                TextRenderer.DrawText(g, PlainText(text), font, r, color, flags);
                return;
            }
            // Split into runs, each with its own colour and weight.
            var runs = new List<Tuple<string, Color, bool>>();
            var colors = new Stack<Color>(); colors.Push(color);
            bool bold = false; int pos = 0;
            foreach (Match m in HtmlTag.Matches(text))
            {
                if (m.Index > pos) runs.Add(Tuple.Create(text.Substring(pos, m.Index - pos), colors.Peek(), bold));
                pos = m.Index + m.Length;
                string tag = m.Groups[2].Value.ToLowerInvariant();
                bool close = m.Groups[1].Value == "/";
                // Only the b and color tags change a run's style here; DevExpress HTML captions
                // also honour tags such as i, u and size, which this stub skips, so their text is
                // drawn in the surrounding style.
                if (tag == "b") bold = !close;
                else if (tag == "color")
                {
                    // A colour tag here takes only a known colour name, read with Color.FromName,
                    // and any other value falls back to the caption colour; DevExpress HTML
                    // captions also accept RGB and hex colour values, which this stub draws in the
                    // plain caption colour.
                    if (close) { if (colors.Count > 1) colors.Pop(); }
                    else { Color c = Color.FromName(m.Groups[3].Value.Trim()); colors.Push(c.IsKnownColor ? c : color); }
                }
            }
            if (pos < text.Length) runs.Add(Tuple.Create(text.Substring(pos), colors.Peek(), bold));
            int total = 0;
            var widths = new List<int>();
            foreach (var run in runs)
            {
                using (var f = run.Item3 ? new Font(font, FontStyle.Bold) : null)
                    widths.Add(TextRenderer.MeasureText(g, run.Item1, f ?? font, r.Size, TextFormatFlags.NoPadding).Width);
                total += widths[widths.Count - 1];
            }
            int x = align == HorzAlignment.Far ? r.Right - total : align == HorzAlignment.Center ? r.X + (r.Width - total) / 2 : r.X;
            x = Math.Max(x, r.X);
            for (int i = 0; i < runs.Count; i++)
            {
                var rr = new Rectangle(x, r.Y, Math.Max(0, r.Right - x), r.Height);
                using (var f = runs[i].Item3 ? new Font(font, FontStyle.Bold) : null)
                    TextRenderer.DrawText(g, runs[i].Item1, f ?? font, rr, runs[i].Item2, flags | TextFormatFlags.Left);
                x += widths[i];
            }
        }
    }
}

namespace DevExpress.XtraLayout.Converter
{
    /// <summary>A design-time helper the designer leaves in components; it does nothing at runtime.</summary>
    public partial class LayoutConverter : Component
    {
        public LayoutConverter() { }
        public LayoutConverter(IContainer container) { container?.Add(this); }
    }
}
