// Stand-in for DevExpress.XtraBars (DevExpress, which no registry here serves): bars, menus and pop-up menus
// built on WinForms ToolStrip/MenuStrip/ContextMenuStrip. Each BarItemLink is shown as one ToolStripItem.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, KeyTip = 8, Width = 16 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public delegate void ShortcutItemClickEventHandler(object sender, ShortcutItemClickEventArgs e);

    public partial class ShortcutItemClickEventArgs : CancelEventArgs
    {
        public ShortcutItemClickEventArgs(BarItem item, BarItemLink link, BarShortcut shortcut) { Item = item; Link = link; Shortcut = shortcut; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
        public BarShortcut Shortcut { get; private set; }
    }

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    /// <summary>A key (with modifiers) that clicks an item of the manager's form.</summary>
    public partial class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public string DisplayString { get; set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public override string ToString() { return !string.IsNullOrEmpty(DisplayString) ? DisplayString : Key == Keys.None ? "" : Key.ToString(); }
    }

    /// <summary>How a link is saved by the designer: the item and whether a separator comes before it.</summary>
    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, bool visible, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefine = userDefine; Visible = visible; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public bool Visible { get; set; } = true;
    }

    public partial class LinksInfo : System.Collections.ObjectModel.Collection<LinkPersistInfo>
    {
        readonly BarLinksHolder holder;
        internal LinksInfo(BarLinksHolder holder) { this.holder = holder; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, LinkPersistInfo info)
        {
            base.InsertItem(index, info);
            if (info?.Item == null) return;
            var link = holder.AddItem(info.Item);
            link.visible = info.Visible;
            link.BeginGroup = info.BeginGroup;
        }
    }

    public partial class BarItemLinkCollection : System.Collections.ObjectModel.Collection<BarItemLink>
    {
        internal Action changed;
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed?.Invoke(); }
    }

    /// <summary>Something holding links: a bar, a sub menu or a pop-up menu.</summary>
    public abstract partial class BarLinksHolder
    {
        protected BarLinksHolder() { ItemLinks = new BarItemLinkCollection { changed = OnLinksChanged }; LinksPersistInfo = new LinksInfo(this); }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLink AddItem(BarItem item) { return InsertItem(null, item); }
        public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item)
        {
            var link = new BarItemLink(item, this);
            item.Links.Add(link);
            int i = beforeLink == null ? -1 : ItemLinks.IndexOf(beforeLink);
            if (i < 0) ItemLinks.Add(link); else ItemLinks.Insert(i, link);
            return link;
        }
        internal void RemoveLink(BarItemLink link) { ItemLinks.Remove(link); link.Item.Links.Remove(link); }
        protected abstract void OnLinksChanged();

        /// <summary>Fills a tool strip collection with one entry (and a separator) per link; a link that
        /// already has its entry there keeps it, so adding a link makes one entry, not all of them anew.</summary>
        internal static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, bool menu, bool mainMenu)
        {
            var keep = new HashSet<ToolStripItem>();
            foreach (var link in links)
            {
                if (link.ToolStripItem != null && link.ToolStripItem.Owner != null && link.ToolStripItem.Owner.Items == target)
                {
                    keep.Add(link.ToolStripItem);
                    keep.Add(link.Separator);
                }
            }
            var old = new List<ToolStripItem>();
            foreach (ToolStripItem i in target) old.Add(i);
            target.Clear();
            foreach (var i in old) if (!keep.Contains(i)) i.Dispose();
            foreach (var link in links)
            {
                if (!keep.Contains(link.ToolStripItem))
                {
                    link.Separator = new ToolStripSeparator();
                    link.ToolStripItem = link.Item.CreateToolStripItem(menu, mainMenu);
                    link.ToolStripItem.Click += (s, e) => link.Item.PerformClick(link);
                }
                target.Add(link.Separator);
                target.Add(link.ToolStripItem);
                link.Sync();
            }
        }
    }

    /// <summary>One appearance of an item in a bar or menu.</summary>
    public partial class BarItemLink
    {
        bool beginGroup;
        internal bool visible = true;
        internal BarItemLink(BarItem item, BarLinksHolder holder) { Item = item; Holder = holder; }
        public BarItem Item { get; private set; }
        public BarLinksHolder Holder { get; private set; }
        /// <summary>The bar showing this link (null in menus).</summary>
        public Bar Bar { get { return Holder as Bar; } }
        public bool BeginGroup { get { return beginGroup; } set { beginGroup = value; Sync(); } }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get { return visible && Item.IsShown; } set { visible = value; Sync(); } }
        internal ToolStripItem ToolStripItem { get; set; }
        internal ToolStripSeparator Separator { get; set; }

        /// <summary>Copies the item's state onto its tool strip entry.</summary>
        internal void Sync()
        {
            var t = ToolStripItem;
            if (t == null) return;
            var item = Item;
            t.Text = item.Caption;
            t.Enabled = item.Enabled;
            t.Visible = Visible;
            t.Tag = item;
            var img = item.GetImage();
            t.Image = img;
            // With PaintStyle Standard an image is shown only when the caption is empty, so a
            // toolbar button with both shows text; DevExpress shows just the glyph in toolbars and
            // caption with glyph in menus.
            t.DisplayStyle = img != null && (item.PaintStyle == BarItemPaintStyle.CaptionGlyph || string.IsNullOrEmpty(item.Caption))
                ? (string.IsNullOrEmpty(item.Caption) ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText)
                : ToolStripItemDisplayStyle.Text;
            // Only the super tip's flattened text reaches the entry; the item's Appearance and
            // Border are never applied, unlike DevExpress.
            t.ToolTipText = item.SuperTip?.ToolTipText;
            var align = item.Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            t.Alignment = align;
            if (t is ToolStripMenuItem mi)
                mi.ShortcutKeyDisplayString = !string.IsNullOrEmpty(item.ShortcutKeyDisplayString) ? item.ShortcutKeyDisplayString
                    : item.ItemShortcut != null && item.ItemShortcut.IsExist ? item.ItemShortcut.ToString() : null;
            if (Separator != null) { Separator.Visible = beginGroup && Visible; Separator.Alignment = align; }
        }
    }

    /// <summary>A command of a BarManager: it raises ItemClick when one of its links is clicked.</summary>
    public partial class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        int imageIndex = -1;
        BarItemVisibility visibility;

        public BarItem() { Links = new BarItemLinkCollection(); Appearance = new AppearanceObject(); ItemShortcut = BarShortcut.Empty; }
        public BarItem(BarManager manager, string caption) : this() { Caption = caption; manager?.Items.Add(this); }

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarManager Manager { get; internal set; }
        public BarItemLinkCollection Links { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Update(); } }
        /// <summary>
        /// OnlyInCustomizing items never show, as this stub has no customization mode, whereas
        /// DevExpress shows them while customizing; OnlyInRuntime shows like Always.
        /// </summary>
        internal bool IsShown { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { PerformClick(Links.Count > 0 ? Links[0] : null); }
        internal virtual void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        internal Image GetImage()
        {
            if (imageIndex < 0 || Manager == null) return null;
            var images = Manager.Images is ImageCollection ic ? ic.Images : (Manager.Images as ImageList)?.Images;
            return images != null && imageIndex < images.Count ? images[imageIndex] : null;
        }

        /// <summary>Shows the new state on every link.</summary>
        protected void Update() { foreach (var l in Links) l.Sync(); }

        internal virtual ToolStripItem CreateToolStripItem(bool menu, bool mainMenu)
        { return menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton(); }

        /// <summary>Disposing an item takes its links out of every bar and menu, and the item out of its manager.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var l in new List<BarItemLink>(Links)) l.Holder.RemoveLink(l);
                Manager?.Items.Remove(this);
            }
            base.Dispose(disposing);
        }
    }

    public partial class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
    }

    /// <summary>Text shown in a bar (status bar entries); it is not a button.</summary>
    public partial class BarStaticItem : BarItem
    {
        public BarStaticItem() { }
        internal override ToolStripItem CreateToolStripItem(bool menu, bool mainMenu)
        { return menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripLabel(); }
    }

    /// <summary>An item opening a sub menu of its own links.</summary>
    public partial class BarSubItem : BarItem
    {
        readonly SubLinks sub;
        sealed class SubLinks : BarLinksHolder
        {
            readonly BarSubItem owner;
            public SubLinks(BarSubItem owner) { this.owner = owner; }
            protected override void OnLinksChanged()
            {
                foreach (var l in owner.Links)
                    if (l.ToolStripItem is ToolStripDropDownItem d) Fill(d.DropDownItems, ItemLinks, true, false);
            }
        }
        public BarSubItem() { sub = new SubLinks(this); }
        public BarSubItem(BarManager manager, string caption) : this() { Caption = caption; manager?.Items.Add(this); }
        public BarItemLinkCollection ItemLinks { get { return sub.ItemLinks; } }
        public LinksInfo LinksPersistInfo { get { return sub.LinksPersistInfo; } }
        public BarItemLink AddItem(BarItem item) { return sub.AddItem(item); }
        public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item) { return sub.InsertItem(beforeLink, item); }
        internal override void PerformClick(BarItemLink link) { }
        internal override ToolStripItem CreateToolStripItem(bool menu, bool mainMenu)
        {
            ToolStripDropDownItem d = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton { ShowDropDownArrow = !mainMenu };
            BarLinksHolder.Fill(d.DropDownItems, sub.ItemLinks, true, false);
            return d;
        }
    }

    public partial class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        /// <summary>
        /// These options are stored but never read, and every bar already spans its dock control,
        /// unlike DevExpress, where e.g. UseWholeRow stretches a bar across its row and MultiLine
        /// wraps its links.
        /// </summary>
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A tool bar, the main menu or the status bar, shown as a ToolStrip in its dock control.</summary>
    public partial class Bar : BarLinksHolder
    {
        BarDockStyle dockStyle = BarDockStyle.Top;
        StandaloneBarDockControl standalone;
        public Bar() { OptionsBar = new BarOptions(); Appearance = new AppearanceObject(); }
        public AppearanceObject Appearance { get; private set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        /// <summary>
        /// Stored only: no bar floats in this stub, so the Floating flag here and FloatLocation
        /// have no effect, unlike DevExpress.
        /// </summary>
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        bool visible = true;
        /// <summary>A hidden bar gives its room in the dock control back to the form.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Strip.Visible = value; (Strip.Parent as BarDockControl)?.Arrange(); }
        }
        public BarOptions OptionsBar { get; private set; }
        public BarManager Manager { get; internal set; }
        public BarDockStyle DockStyle { get { return dockStyle; } set { dockStyle = value; Manager?.Place(this); } }
        public StandaloneBarDockControl StandaloneBarDockControl { get { return standalone; } set { standalone = value; Manager?.Place(this); } }

        ToolStrip strip;
        /// <summary>The tool strip showing this bar; in the main menu sub menus open without a drop-down arrow.</summary>
        internal ToolStrip Strip
        {
            get
            {
                if (strip == null)
                {
                    strip = new ToolStrip();
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                    strip.Dock = System.Windows.Forms.DockStyle.None;
                    strip.AutoSize = false;
                    strip.CanOverflow = true;
                    strip.Text = Text;
                    strip.Visible = visible;
                }
                return strip;
            }
        }

        protected override void OnLinksChanged()
        {
            if (Manager == null || Manager.Initializing) return;
            Fill(Strip.Items, ItemLinks, false, Manager.MainMenu == this);
            (Strip.Parent as BarDockControl)?.Arrange();
        }
        internal void Realize() { strip?.Dispose(); strip = null; OnLinksChanged(); }
    }

    /// <summary>A strip of the form's edge (or a standalone area) that stacks the bars docked to it.</summary>
    [ToolboxItem(false)]
    public partial class BarDockControl : Panel
    {
        public BarDockControl() { }
        internal readonly List<Bar> bars = new List<Bar>();

        bool arranging;
        internal void Arrange()
        {
            if (arranging) return;
            arranging = true;
            try { ArrangeCore(); } finally { arranging = false; }
        }

        void ArrangeCore()
        {
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            // DockRow and DockCol only sort the bars: each visible bar gets a row (or column) of
            // its own across the whole control, whereas DevExpress puts bars of one DockRow side
            // by side.
            bars.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
            int pos = 0;
            foreach (var bar in bars)
            {
                var s = bar.Strip;
                if (!bar.Visible) continue;
                if (vertical) { int w = s.GetPreferredSize(new Size(0, Height)).Width; s.SetBounds(pos, 0, w, Height); pos += w; }
                else { int h = s.GetPreferredSize(new Size(Width, 0)).Height; s.SetBounds(0, pos, Width, h); pos += h; }
            }
            if (this is StandaloneBarDockControl) return;
            if (vertical) { if (Width != pos) Width = pos; }
            else if (Height != pos) Height = pos;
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Arrange(); }
    }

    [ToolboxItem(false)]
    public partial class StandaloneBarDockControl : BarDockControl
    {
        public StandaloneBarDockControl() { Appearance = new AppearanceObject(); }
        public AppearanceObject Appearance { get; private set; }
    }

    public partial class Bars : System.Collections.ObjectModel.Collection<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar bar) { base.InsertItem(index, bar); bar.Manager = manager; manager.Place(bar); }
    }

    public partial class BarItems : System.Collections.ObjectModel.Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            if (item.Id == 0 && manager.MaxItemId > 0 && !manager.Initializing) item.Id = manager.MaxItemId++;
        }
    }

    public partial class BarDockControls : System.Collections.ObjectModel.Collection<BarDockControl>
    {
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        public void AddRange(BarDockControl[] controls) { foreach (var c in controls) Add(c); }
        protected override void InsertItem(int index, BarDockControl c) { base.InsertItem(index, c); foreach (var b in manager.Bars) manager.Place(b); }
    }

    /// <summary>Owns the items and bars of a form; builds the bars when initialisation ends and runs item shortcuts.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        int initCount;
        Control form;

        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        /// <summary>
        /// These customization flags are stored only; this stub offers no customization window or
        /// toolbars pop-up menu, unlike DevExpress.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        internal bool Initializing { get { return initCount > 0; } }

        public event ItemClickEventHandler ItemClick;
        public event ShortcutItemClickEventHandler ShortcutItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        /// <summary>The form (or user control) whose edges hold the bars; a form also gets the item shortcuts.</summary>
        public Control Form
        {
            get { return form; }
            set
            {
                if (form is Form f0) f0.KeyDown -= Form_KeyDown;
                form = value;
                if (form is Form f) { f.KeyPreview = true; f.KeyDown += Form_KeyDown; }
            }
        }

        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (--initCount > 0) return;
            initCount = 0;
            foreach (var b in Bars) { b.Realize(); Place(b); }
        }

        /// <summary>Puts a bar's strip into the dock control matching its DockStyle.</summary>
        internal void Place(Bar bar)
        {
            if (Initializing || bar.Manager != this) return;
            BarDockControl target = null;
            if (bar.DockStyle == BarDockStyle.Standalone) target = bar.StandaloneBarDockControl;
            else
            {
                // BarDockStyle.None, a floating bar in DevExpress, falls through to the top dock
                // control here.
                var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                    : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                foreach (var c in DockControls) if (!(c is StandaloneBarDockControl) && c.Dock == dock) { target = c; break; }
            }
            foreach (var c in DockControls) if (c != target) c.bars.Remove(bar);
            if (target == null) return;
            if (!target.bars.Contains(bar)) target.bars.Add(bar);
            if (bar.Strip.Parent != target) target.Controls.Add(bar.Strip);
            target.Arrange();
        }

        /// <summary>Clicks the enabled, shown item whose shortcut matches the key.</summary>
        void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.None) return;
            foreach (var item in new List<BarItem>(Items))
                if (item.ItemShortcut != null && item.ItemShortcut.Key == e.KeyData && item.Enabled && item.IsShown && !(item is BarSubItem))
                {
                    var args = new ShortcutItemClickEventArgs(item, item.Links.Count > 0 ? item.Links[0] : null, item.ItemShortcut);
                    ShortcutItemClick?.Invoke(this, args);
                    if (args.Cancel) continue;
                    item.PerformClick();
                    e.Handled = true;
                    return;
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Form = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>A context menu of links, shown at a screen point.</summary>
    public partial class PopupMenu : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly Links links = new Links();
        readonly ContextMenuStrip menu = new ContextMenuStrip();
        sealed class Links : BarLinksHolder { protected override void OnLinksChanged() { } }

        public PopupMenu() { }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get { return links.ItemLinks; } }
        public LinksInfo LinksPersistInfo { get { return links.LinksPersistInfo; } }
        public BarItemLink AddItem(BarItem item) { return links.AddItem(item); }
        public void ShowPopup(Point screenPoint)
        {
            BarLinksHolder.Fill(menu.Items, links.ItemLinks, true, false);
            menu.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { if (manager != null) Manager = manager; ShowPopup(screenPoint); }
        protected override void Dispose(bool disposing) { if (disposing) menu.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public partial class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, Image image) : this(caption, text) { Image = image; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>A small message window in the owner's lower right corner that closes itself after AutoFormDelay ms.</summary>
    public partial class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public int AutoFormDelay { get; set; } = 7000;

        public void Show(Form owner, string caption, string text) { Show(owner, new AlertInfo(caption, text)); }
        public void Show(Form owner, AlertInfo info)
        {
            var f = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true,
                StartPosition = FormStartPosition.Manual, Text = info.Caption, ClientSize = new Size(260, 80)
            };
            // Only Caption and Text are used: AlertInfo.Image is never shown, and each alert opens
            // at the same corner over earlier ones instead of stacking as DevExpress alerts do.
            f.Controls.Add(new Label { Dock = DockStyle.Fill, Text = info.Text, Padding = new System.Windows.Forms.Padding(8), TextAlign = ContentAlignment.MiddleLeft });
            var area = owner != null ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            f.Location = new Point(area.Right - f.Width - 16, area.Bottom - f.Height - 16);
            var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Dispose(); f.Close(); };
            f.FormClosed += (s, e) => { timer.Dispose(); f.Dispose(); };
            f.Show(owner);
            timer.Start();
        }
    }
}
