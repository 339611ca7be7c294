// Stand-in for DevExpress.XtraTab (DevExpress, which no registry here serves): a tab control drawn on a plain
// WinForms Control. The header shows one tab per page (wrapping into rows) with a close mark where allowed;
// only the selected page is visible.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InAllTabPagesAndTabControlHeader, InActiveTabPageAndTabControlHeader, InTabControlHeader }

    public interface IXtraTabPage { string Text { get; } }

    public delegate void TabPageEventHandler(object sender, TabPageEventArgs e);

    public partial class TabPageEventArgs : EventArgs
    {
        public TabPageEventArgs(XtraTabPage page, int pageIndex) { Page = page; PageIndex = pageIndex; }
        public XtraTabPage Page { get; private set; }
        public int PageIndex { get; private set; }
    }

    /// <summary>A page of an XtraTabControl: a panel holding the page's controls.</summary>
    [ToolboxItem(false)]
    public partial class XtraTabPage : Panel, IXtraTabPage
    {
        bool pageEnabled = true;
        public XtraTabPage() { }
        public XtraTabControl TabControl { get { return Parent as XtraTabControl; } }
        public DefaultBoolean ShowCloseButton { get; set; }
        public bool PageEnabled { get { return pageEnabled; } set { pageEnabled = value; Enabled = value; TabControl?.Invalidate(); } }
        public override string Text { get { return base.Text; } set { base.Text = value; TabControl?.PerformLayout(); TabControl?.Invalidate(); } }
        /// <summary>Disposing a page takes it out of its tab control's pages.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) TabControl?.TabPages.Remove(this);
            base.Dispose(disposing);
        }
        /// <summary>Showing a page selects it in its tab control.</summary>
        public new void Show() { var tc = TabControl; if (tc != null) tc.SelectedTabPage = this; else base.Show(); }
    }

    public partial class XtraTabPageCollection : System.Collections.ObjectModel.Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, XtraTabPage page) { if (Contains(page)) return; base.InsertItem(index, page); owner.PageAdded(page); }
        protected override void RemoveItem(int index) { var p = this[index]; base.RemoveItem(index); owner.PageRemoved(p, index); }
        protected override void ClearItems() { while (Count > 0) RemoveAt(Count - 1); }
    }

    /// <summary>Tabs over a set of pages; raises Selected/SelectedPageChanged on a change and CloseButtonClick from the close marks.</summary>
    public partial class XtraTabControl : Control, ISupportInitialize
    {
        XtraTabPage selected;
        int headerHeight = TabHeight;
        const int TabHeight = 24, CloseSize = 12;
        readonly List<KeyValuePair<Rectangle, XtraTabPage>> tabs = new List<KeyValuePair<Rectangle, XtraTabPage>>();
        Rectangle headerClose;
        Font bold;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public XtraTabPageCollection TabPages { get; private set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabButtons HeaderButtons { get; set; }

        public event TabPageEventHandler Selected;
        public event EventHandler CloseButtonClick;

        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                if (value == null || !TabPages.Contains(value)) { if (value == null || value.Parent == null) selected = value; return; }
                selected = value;
                ShowSelected();
                // Only Selected is raised in this stub; DevExpress also raises
                // SelectedPageChanging, SelectedPageChanged, Selecting and Deselecting around a
                // page change.
                Selected?.Invoke(this, new TabPageEventArgs(value, TabPages.IndexOf(value)));
            }
        }

        public int SelectedTabPageIndex
        {
            get { return selected == null ? -1 : TabPages.IndexOf(selected); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public void BeginInit() { }
        public void EndInit() { if (selected == null && TabPages.Count > 0) SelectedTabPage = TabPages[0]; else ShowSelected(); }

        internal void PageAdded(XtraTabPage page)
        {
            if (page.Parent != this) Controls.Add(page);
            page.Visible = false;
            if (selected == page) { ShowSelected(); return; }
            if (selected == null || !TabPages.Contains(selected)) SelectedTabPage = page;
            else { PerformLayout(); Invalidate(); }
        }

        internal void PageRemoved(XtraTabPage page, int index)
        {
            if (page.Parent == this) Controls.Remove(page);
            if (page == selected)
            {
                selected = null;
                if (TabPages.Count > 0) SelectedTabPage = TabPages[Math.Min(index, TabPages.Count - 1)];
            }
            PerformLayout();
            Invalidate();
        }

        void ShowSelected()
        {
            foreach (var p in TabPages) if (p != selected && p.Visible) p.Visible = false;
            if (selected != null && selected.Parent == this) { selected.Bounds = PageBounds; selected.Visible = true; selected.BringToFront(); }
            Invalidate();
        }

        Rectangle PageBounds { get { return new Rectangle(1, headerHeight + 1, Math.Max(0, Width - 2), Math.Max(0, Height - headerHeight - 2)); } }

        bool ShowsCloseOn(XtraTabPage p)
        {
            if (p.ShowCloseButton == DefaultBoolean.False) return false;
            var m = ClosePageButtonShowMode;
            if (m == ClosePageButtonShowMode.InAllTabPageHeaders || m == ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader) return true;
            return p == selected && (m == ClosePageButtonShowMode.InActiveTabPageHeader || m == ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            tabs.Clear();
            bool headerButton = (HeaderButtons & TabButtons.Close) != 0 && ClosePageButtonShowMode != ClosePageButtonShowMode.Default;
            int right = Width - (headerButton ? CloseSize + 10 : 2), x = 2, y = 0;
            foreach (var p in TabPages)
            {
                int w = TextRenderer.MeasureText(p.Text ?? "", Font).Width + 16 + (ShowsCloseOn(p) ? CloseSize + 4 : 0);
                // Tabs always wrap onto new rows here, where DevExpress keeps one row by default
                // (MultiLine off) and scrolls it with Prev/Next header buttons, which this stub
                // never draws.
                if (x + w > right && x > 2) { x = 2; y += TabHeight; }
                tabs.Add(new KeyValuePair<Rectangle, XtraTabPage>(new Rectangle(x, y, w, TabHeight), p));
                x += w;
            }
            headerHeight = y + TabHeight;
            headerClose = headerButton ? new Rectangle(Width - CloseSize - 6, (TabHeight - CloseSize) / 2, CloseSize, CloseSize) : Rectangle.Empty;
            if (selected != null && selected.Parent == this) selected.Bounds = PageBounds;
        }

        static Rectangle CloseMark(Rectangle tab) { return new Rectangle(tab.Right - CloseSize - 6, tab.Y + (tab.Height - CloseSize) / 2, CloseSize, CloseSize); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.DrawRectangle(SystemPens.ControlDark, 0, headerHeight, Width - 1, Height - headerHeight - 1);
            foreach (var t in tabs)
            {
                var p = t.Value; bool sel = p == selected;
                var r = sel ? t.Key : new Rectangle(t.Key.X, t.Key.Y + 2, t.Key.Width, t.Key.Height - 2);
                using (var b = new SolidBrush(sel ? SystemColors.Window : SystemColors.Control)) g.FillRectangle(b, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height);
                if (sel && t.Key.Bottom == headerHeight) g.DrawLine(SystemPens.Window, r.X + 1, r.Bottom, r.Right - 2, r.Bottom);
                var text = new Rectangle(r.X + 6, r.Y, r.Width - 12 - (ShowsCloseOn(p) ? CloseSize + 4 : 0), r.Height);
                if (sel && (bold == null || bold.FontFamily != Font.FontFamily || bold.Size != Font.Size)) bold = new Font(Font, FontStyle.Bold);
                TextRenderer.DrawText(g, p.Text, sel ? bold : Font, text, p.PageEnabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
                if (ShowsCloseOn(p)) DrawCross(g, CloseMark(t.Key));
            }
            if (!headerClose.IsEmpty && selected != null && selected.ShowCloseButton != DefaultBoolean.False) DrawCross(g, headerClose);
        }

        static void DrawCross(Graphics g, Rectangle r)
        {
            using (var pen = new Pen(SystemColors.ControlDarkDark, 2))
            {
                g.DrawLine(pen, r.X + 2, r.Y + 2, r.Right - 3, r.Bottom - 3);
                g.DrawLine(pen, r.Right - 3, r.Y + 2, r.X + 2, r.Bottom - 3);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && headerClose.Contains(e.Location))
            {
                if (selected != null && selected.ShowCloseButton != DefaultBoolean.False) RaiseClose(selected);
                return;
            }
            foreach (var t in tabs)
            {
                if (!t.Key.Contains(e.Location)) continue;
                if (e.Button == MouseButtons.Left && ShowsCloseOn(t.Value) && CloseMark(t.Key).Contains(e.Location)) { RaiseClose(t.Value); return; }
                if (e.Button == MouseButtons.Middle && ShowsCloseOn(t.Value)) { RaiseClose(t.Value); return; }
                if (t.Value.PageEnabled) SelectedTabPage = t.Value;
                return;
            }
        }

        void RaiseClose(XtraTabPage page) { CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(page, page)); }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public partial class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(IXtraTabPage prevPage, IXtraTabPage page) { PrevPage = prevPage; Page = page; }
        public IXtraTabPage PrevPage { get; private set; }
        public IXtraTabPage Page { get; private set; }
    }
}
