// Stand-in for DevExpress.XtraEditors.Controls item classes (DevExpress, which no registry here serves): radio,
// combo, image-combo, checked-list and lookup-column items with their collections, and editor event args.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A list whose changes raise CollectionChanged.</summary>
    public abstract partial class NotifyingCollection : CollectionBase
    {
        int lockCount;
        public event CollectionChangeEventHandler CollectionChanged;
        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { if (--lockCount <= 0) { lockCount = 0; Raise(CollectionChangeAction.Refresh, null); } }
        protected void Raise(CollectionChangeAction a, object item) { if (lockCount == 0) CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(a, item)); }
        protected override void OnInsertComplete(int index, object value) { Raise(CollectionChangeAction.Add, value); }
        protected override void OnRemoveComplete(int index, object value) { Raise(CollectionChangeAction.Remove, value); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Raise(CollectionChangeAction.Refresh, newValue); }
        protected override void OnClearComplete() { Raise(CollectionChangeAction.Refresh, null); }
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem() { Enabled = true; }
        public RadioGroupItem(object value, string description) : this() { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }
    public partial class RadioGroupItemCollection : NotifyingCollection
    {
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } set { List[index] = value; } }
        public int Add(RadioGroupItem item) { return List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public void Insert(int index, RadioGroupItem item) { List.Insert(index, item); }
        public void Remove(RadioGroupItem item) { List.Remove(item); }
        public int IndexOf(RadioGroupItem item) { return List.IndexOf(item); }
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase.KeysEqual(this[i].Value, value)) return i; return -1; }
    }

    public partial class ComboBoxItemCollection : NotifyingCollection
    {
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void AddRange(ICollection items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public bool Contains(object item) { return List.Contains(item); }
        public void Assign(ComboBoxItemCollection source) { BeginUpdate(); Clear(); foreach (var i in source) List.Add(i); EndUpdate(); }
    }

    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem() { ImageIndex = -1; }
        public ImageComboBoxItem(object value) : this(Convert.ToString(value), value, -1) { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, description, imageIndex) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description; }
    }
    public partial class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)List[index]; } set { List[index] = value; } }
        public void AddRange(ImageComboBoxItem[] items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public ImageComboBoxItem GetItem(object value) { foreach (ImageComboBoxItem i in List) if (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase.KeysEqual(i.Value, value)) return i; return null; }
        public void AddEnum(Type enumType) { foreach (var v in Enum.GetValues(enumType)) List.Add(new ImageComboBoxItem(v.ToString(), v, -1)); }
    }

    public partial class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public ListBoxItem(object value, object tag) { Value = value; Tag = tag; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Convert.ToString(Value); }
    }

    public partial class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() { Enabled = true; }
        public CheckedListBoxItem(object value) : this() { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, CheckState state) : this(value) { CheckState = state; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) { CheckState = state; }
        public CheckedListBoxItem(object value, string description, CheckState state, bool enabled) : this(value, description, state) { Enabled = enabled; }
        public CheckedListBoxItem(object value, bool isChecked, bool enabled) : this(value, isChecked) { Enabled = enabled; }
        public string Description { get; set; }
        CheckState checkState;
        public CheckState CheckState { get { return checkState; } set { if (checkState == value) return; checkState = value; CheckStateChanged?.Invoke(this, EventArgs.Empty); } }
        internal event EventHandler CheckStateChanged;
        /// <summary>Stores a state the list already shows (a user's click).</summary>
        internal void StoreCheckState(CheckState state) { checkState = state; }
        public bool Enabled { get; set; }
        public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public override string ToString() { return string.IsNullOrEmpty(Description) ? Convert.ToString(Value) : Description; }
    }
    public partial class CheckedListBoxItemCollection : NotifyingCollection
    {
        /// <summary>Raised (sender = the item) when an item's CheckState is set.</summary>
        public event EventHandler ItemCheckStateChanged;
        void OnItemCheckStateChanged(object sender, EventArgs e) { ItemCheckStateChanged?.Invoke(sender, e); }
        protected override void OnInsertComplete(int index, object value) { ((CheckedListBoxItem)value).CheckStateChanged += OnItemCheckStateChanged; base.OnInsertComplete(index, value); }
        protected override void OnRemoveComplete(int index, object value) { ((CheckedListBoxItem)value).CheckStateChanged -= OnItemCheckStateChanged; base.OnRemoveComplete(index, value); }
        protected override void OnClear() { foreach (CheckedListBoxItem i in List) i.CheckStateChanged -= OnItemCheckStateChanged; base.OnClear(); }
        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)List[index]; } set { List[index] = value; } }
        public int Add(CheckedListBoxItem item) { return List.Add(item); }
        public int Add(object value) { return List.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public int Add(object value, bool isChecked) { return List.Add(new CheckedListBoxItem(value, isChecked)); }
        public int Add(object value, string description) { return List.Add(new CheckedListBoxItem(value, description)); }
        public int Add(object value, string description, CheckState state, bool enabled) { return List.Add(new CheckedListBoxItem(value, description, state, enabled)); }
        public void AddRange(CheckedListBoxItem[] items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void AddRange(object[] items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public void Insert(int index, CheckedListBoxItem item) { List.Insert(index, item); }
        public void Remove(CheckedListBoxItem item) { List.Remove(item); }
        public int IndexOf(CheckedListBoxItem item) { return List.IndexOf(item); }
        public CheckedListBoxItem this[object value] { get { foreach (CheckedListBoxItem i in List) if (Equals(i.Value, value)) return i; return null; } }
    }

    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() : this("") { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20) { }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName, width) { }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption, width, FormatType.None, "", true, HorzAlignment.Default) { }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        { FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }
    public partial class LookUpColumnInfoCollection : NotifyingCollection
    {
        public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }
        public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; } }
        public int Add(LookUpColumnInfo column) { return List.Add(column); }
        public void AddRange(LookUpColumnInfo[] columns) { BeginUpdate(); foreach (var c in columns) List.Add(c); EndUpdate(); }
        public int VisibleCount { get { int n = 0; foreach (LookUpColumnInfo c in List) if (c.Visible) n++; return n; } }
    }

    public delegate void AddingMRUItemEventHandler(object sender, AddingMRUItemEventArgs e);
    public partial class AddingMRUItemEventArgs : CancelEventArgs { public AddingMRUItemEventArgs(object item) { Item = item; } public object Item { get; private set; } }
    public delegate void RemovingMRUItemEventHandler(object sender, RemovingMRUItemEventArgs e);
    public partial class RemovingMRUItemEventArgs : CancelEventArgs { public RemovingMRUItemEventArgs(object item) { Item = item; } public object Item { get; private set; } }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
    public partial class OpenLinkEventArgs : EventArgs { public OpenLinkEventArgs(object editValue) { EditValue = editValue; } public object EditValue { get; set; } public bool Handled { get; set; } }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    public partial class QueryResultValueEventArgs : EventArgs { public QueryResultValueEventArgs(object value) { Value = value; } public object Value { get; set; } }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);
    public partial class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
    public partial class ProcessNewValueEventArgs : EventArgs { public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; } public object DisplayValue { get; set; } public bool Handled { get; set; } }
    public delegate void GetNotInListValueEventHandler(object sender, GetNotInListValueEventArgs e);
    public partial class GetNotInListValueEventArgs : EventArgs { public GetNotInListValueEventArgs(string fieldName, int recordIndex) { FieldName = fieldName; RecordIndex = recordIndex; } public string FieldName { get; private set; } public int RecordIndex { get; private set; } public object Value { get; set; } }

    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);
    public partial class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue) { Index = index; NewValue = newValue; OldValue = oldValue; }
        public int Index { get; private set; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; private set; }
    }
}
