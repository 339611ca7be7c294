// Stand-in for DevExpress.XtraEditors ListBoxControl and CheckedListBoxControl (DevExpress, which no registry here
// serves): WinForms ListBox/CheckedListBox inside, showing Items or DataSource rows (DisplayMember/ValueMember).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public partial class ListBoxItemCollection : NotifyingCollection
    {
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public bool Contains(object item) { return List.Contains(item); }
    }

    /// <summary>Base of the list controls: items (or DataSource rows), selection and value mapping.</summary>
    public partial class BaseListBoxControl : BaseStyleControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        protected readonly ListBox inner;
        object dataSource; string displayMember = "", valueMember = "";
        bool syncing;
        protected BaseListBoxControl(ListBox box)
        {
            inner = box;
            inner.Dock = DockStyle.Fill; inner.IntegralHeight = false;
            Controls.Add(inner);
            ForwardEvents(inner);
            inner.SelectedIndexChanged += (s, e) => { if (!syncing) { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); } };
        }
        protected override Size DefaultSize { get { return new Size(120, 95); } }
        protected void ForwardEvents(Control c)
        {
            c.KeyDown += (s, e) => OnKeyDown(e); c.KeyUp += (s, e) => OnKeyUp(e); c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e); c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e); c.MouseUp += (s, e) => OnMouseUp(e); c.MouseClick += (s, e) => OnMouseClick(e);
            c.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e); c.MouseMove += (s, e) => OnMouseMove(e);
        }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public object DataSource { get { return dataSource; } set { dataSource = value; Rebuild(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; Rebuild(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; Rebuild(); } }
        public bool MultiColumn { get { return inner.MultiColumn; } set { inner.MultiColumn = value; FitColumns(); } }
        /// <summary>Width of a column in MultiColumn mode; 0 (the default) sizes columns to the widest item.</summary>
        public int ColumnWidth { get { return columnWidth; } set { columnWidth = value; FitColumns(); } }
        int columnWidth;
        void FitColumns()
        {
            if (!inner.MultiColumn) return;
            int w = columnWidth;
            if (w <= 0)
            {
                for (int i = 0; i < ItemCount; i++) w = Math.Max(w, TextRenderer.MeasureText(GetItemText(i), inner.Font).Width);
                w += inner is CheckedListBox ? 18 : 6;
            }
            inner.ColumnWidth = w;
        }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitColumns(); }
        public int ItemHeight { get { return inner.ItemHeight; } set { inner.ItemHeight = value; } }
        /// <summary>
        /// Stored only and never read in this stub, so it has no effect on how items are drawn,
        /// whereas in DevExpress it sets how the item under the mouse is highlighted.
        /// </summary>
        public bool HighlightedItemStyle { get; set; }
        public SelectionMode SelectionMode { get { return inner.SelectionMode; } set { inner.SelectionMode = value; } }
        public int SelectedIndex { get { return inner.SelectedIndex; } set { inner.SelectedIndex = value; } }
        public int[] SelectedIndices { get { var r = new int[inner.SelectedIndices.Count]; inner.SelectedIndices.CopyTo(r, 0); return r; } }
        public object SelectedItem { get { int i = SelectedIndex; return i >= 0 ? GetItem(i) : null; } set { SelectedIndex = IndexOfItem(value); } }
        public object SelectedValue { get { int i = SelectedIndex; return i >= 0 ? GetItemValue(i) : null; } set { SelectedIndex = IndexOfValue(value); } }
        public int ItemCount { get { return RowCount(); } }
        public int TopIndex { get { return inner.TopIndex; } set { inner.TopIndex = value; } }
        public void SetSelected(int index, bool value) { inner.SetSelected(index, value); }
        public bool IsItemSelected(int index) { return inner.GetSelected(index); }
        public int IndexFromPoint(Point p) { return inner.IndexFromPoint(p); }
        public Rectangle GetItemRectangle(int index) { return inner.GetItemRectangle(index); }
        public void BeginUpdate() { inner.BeginUpdate(); }
        public void EndUpdate() { inner.EndUpdate(); }

        protected virtual int ItemsCount() { return 0; }
        protected virtual object ItemAt(int index) { return null; }
        protected IList Rows { get { return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList; } }
        int RowCount() { var r = Rows; return r != null ? r.Count : ItemsCount(); }
        /// <summary>The item (or DataSource row) at index.</summary>
        public object GetItem(int index) { var r = Rows; return r != null ? (index >= 0 && index < r.Count ? r[index] : null) : ItemAt(index); }
        object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row is ListBoxItem li ? li.Value : row;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd != null ? pd.GetValue(row) : row;
        }
        public object GetItemValue(int index) { return Member(GetItem(index), valueMember); }
        public string GetItemText(int index) { var item = GetItem(index); return item is CheckedListBoxItem c ? c.ToString() : Convert.ToString(Member(item, displayMember)); }
        public int FindString(string s) { for (int i = 0; i < ItemCount; i++) if (GetItemText(i).StartsWith(s ?? "", StringComparison.OrdinalIgnoreCase)) return i; return -1; }
        public int FindStringExact(string s) { for (int i = 0; i < ItemCount; i++) if (string.Equals(GetItemText(i), s, StringComparison.OrdinalIgnoreCase)) return i; return -1; }
        int IndexOfItem(object item) { for (int i = 0; i < ItemCount; i++) if (Equals(GetItem(i), item)) return i; return -1; }
        int IndexOfValue(object value) { for (int i = 0; i < ItemCount; i++) if (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase.KeysEqual(GetItemValue(i), value)) return i; return -1; }
        /// <summary>Refills the inner list from Items or DataSource, keeping the selection.</summary>
        protected virtual void Rebuild()
        {
            if (inner == null) return;
            syncing = true;
            try
            {
                int sel = inner.SelectedIndex;
                inner.BeginUpdate();
                inner.Items.Clear();
                for (int i = 0; i < RowCount(); i++) AddInner(i);
                inner.EndUpdate();
                if (sel < inner.Items.Count) inner.SelectedIndex = sel;
                FitColumns();
            }
            finally { syncing = false; }
        }
        protected virtual void AddInner(int index) { inner.Items.Add(GetItemText(index)); }
    }

    public partial class ListBoxControl : BaseListBoxControl
    {
        public ListBoxControl() : base(new ListBox()) { Items = new ListBoxItemCollection(); Items.CollectionChanged += (s, e) => Rebuild(); }
        public ListBoxItemCollection Items { get; private set; }
        protected override int ItemsCount() { return Items == null ? 0 : Items.Count; }
        protected override object ItemAt(int index) { return index >= 0 && index < Items.Count ? Items[index] : null; }
    }

    public partial class CheckedListBoxControl : BaseCheckedListBoxControl
    {
        public CheckedListBoxControl() { }
    }

    /// <summary>A list of check boxes; ItemChecking may cancel a change, ItemCheck reports it.</summary>
    public partial class BaseCheckedListBoxControl : BaseListBoxControl
    {
        CheckedListBox Box { get { return (CheckedListBox)inner; } }
        bool updatingChecks;
        public BaseCheckedListBoxControl() : base(new CheckedListBox())
        {
            Items = new CheckedListBoxItemCollection();
            Items.CollectionChanged += (s, e) => Rebuild();
            Items.ItemCheckStateChanged += (s, e) => SyncCheck(Items.IndexOf((CheckedListBoxItem)s));
            Box.ItemCheck += OnInnerItemCheck;
        }
        public CheckedListBoxItemCollection Items { get; private set; }
        public bool CheckOnClick { get { return Box.CheckOnClick; } set { Box.CheckOnClick = value; } }
        /// <summary>
        /// Stored only and never read in this stub, so every item keeps the standard WinForms check
        /// box, whereas in DevExpress it chooses the check glyph drawn for each item.
        /// </summary>
        public DevExpress.XtraEditors.Repository.CheckStyles CheckStyle { get; set; }
        public event ItemCheckingEventHandler ItemChecking;
        public event ItemCheckEventHandler ItemCheck;
        protected override int ItemsCount() { return Items == null ? 0 : Items.Count; }
        protected override object ItemAt(int index) { return index >= 0 && index < Items.Count ? Items[index] : null; }
        CheckState[] rowStates = new CheckState[0];
        protected override void Rebuild()
        {
            if (Rows != null && rowStates.Length != ItemCount) Array.Resize(ref rowStates, ItemCount);
            base.Rebuild();
        }
        protected override void AddInner(int index)
        {
            updatingChecks = true;
            try { int i = inner.Items.Add(GetItemText(index)); Box.SetItemCheckState(i, GetItemCheckState(index)); }
            finally { updatingChecks = false; }
        }
        void OnInnerItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (updatingChecks) return;
            var item = Rows == null ? GetItem(e.Index) as CheckedListBoxItem : null;
            if (item != null && !item.Enabled) { e.NewValue = e.CurrentValue; return; }
            var args = new ItemCheckingEventArgs(e.Index, e.NewValue, e.CurrentValue);
            ItemChecking?.Invoke(this, args);
            if (args.Cancel) { e.NewValue = e.CurrentValue; return; }
            e.NewValue = args.NewValue;
            StoreState(e.Index, e.NewValue);
            ItemCheck?.Invoke(this, new ItemCheckEventArgs(e.Index, e.NewValue, e.CurrentValue));
        }
        /// <summary>Shows an item's CheckState set directly on the item.</summary>
        void SyncCheck(int index)
        {
            if (index < 0 || index >= inner.Items.Count || Rows != null) return;
            updatingChecks = true;
            try { Box.SetItemCheckState(index, Items[index].CheckState); } finally { updatingChecks = false; }
        }
        void StoreState(int index, CheckState state)
        {
            if (Rows != null) { if (index < rowStates.Length) rowStates[index] = state; }
            else if (index >= 0 && index < Items.Count) Items[index].StoreCheckState(state);
        }
        public CheckState GetItemCheckState(int index)
        {
            if (Rows != null) return index >= 0 && index < rowStates.Length ? rowStates[index] : CheckState.Unchecked;
            return index >= 0 && index < Items.Count ? Items[index].CheckState : CheckState.Unchecked;
        }
        public bool GetItemChecked(int index) { return GetItemCheckState(index) == CheckState.Checked; }
        public bool GetItemEnabled(int index) { return Rows != null || index < 0 || index >= Items.Count || Items[index].Enabled; }
        /// <summary>Sets a check state from code (raises ItemCheck, as a user change would).</summary>
        public void SetItemCheckState(int index, CheckState state)
        {
            if (index < 0 || index >= ItemCount) return;
            if (index < inner.Items.Count) Box.SetItemCheckState(index, state); else StoreState(index, state);
        }
        public void SetItemChecked(int index, bool value) { SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked); }
        public void CheckAll() { for (int i = 0; i < ItemCount; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < ItemCount; i++) SetItemChecked(i, false); }
        public void InvertCheckState() { for (int i = 0; i < ItemCount; i++) SetItemChecked(i, !GetItemChecked(i)); }
        public CheckedIndexCollection CheckedIndices { get { var r = new CheckedIndexCollection(); for (int i = 0; i < ItemCount; i++) if (GetItemChecked(i)) r.Add(i); return r; } }
        /// <summary>The checked items (CheckedListBoxItem objects, or DataSource rows).</summary>
        public CheckedItemCollection CheckedItems { get { var r = new CheckedItemCollection(); for (int i = 0; i < ItemCount; i++) if (GetItemChecked(i)) r.Add(GetItem(i)); return r; } }
        public int CheckedItemsCount { get { return CheckedItems.Count; } }
        public List<object> CheckedItemsValues { get { var r = new List<object>(); for (int i = 0; i < ItemCount; i++) if (GetItemChecked(i)) r.Add(GetItemValue(i)); return r; } }
        public partial class CheckedIndexCollection : List<int> { }
        public partial class CheckedItemCollection : List<object> { }
    }
}
