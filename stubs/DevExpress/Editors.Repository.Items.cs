// Stand-in for DevExpress.XtraEditors.Repository item classes (DevExpress, which no registry here serves): the
// Properties of memo, check, radio, date/time, spin, calc, combo, lookup, popup container, MRU, hyperlink and picture editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName { get { return "MemoEdit"; } }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum NullStyle { Unchecked, Inactive, Grayed }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        /// <summary>
        /// Only CheckedChanged and CheckStateChanged become events here, and nothing raises
        /// anything under the QueryCheckStateByValue key. DevExpress does expose a
        /// QueryCheckStateByValue event, whose handlers can map an edit value to a check state; in
        /// this stub GetStateByValue never consults one.
        /// </summary>
        static readonly object evCheckedChanged = new object(), evCheckStateChanged = new object(), evQueryCheckStateByValue = new object();
        public override string EditorTypeName { get { return "CheckEdit"; } }
        string caption = "Check";
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public NullStyle NullStyle { get; set; } = NullStyle.Grayed;
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler CheckedChanged { add { Events.AddHandler(evCheckedChanged, value); } remove { Events.RemoveHandler(evCheckedChanged, value); } }
        public event EventHandler CheckStateChanged { add { Events.AddHandler(evCheckStateChanged, value); } remove { Events.RemoveHandler(evCheckStateChanged, value); } }
        internal void RaiseCheckedChanged(object s) { RaiseEvent(evCheckedChanged, s, EventArgs.Empty); }
        internal void RaiseCheckStateChanged(object s) { RaiseEvent(evCheckStateChanged, s, EventArgs.Empty); }
        /// <summary>Check state for a value: ValueChecked -> Checked, ValueUnchecked -> Unchecked, else Indeterminate (or Unchecked).</summary>
        public CheckState GetStateByValue(object value)
        {
            if (RepositoryItemLookUpEditBase.KeysEqual(ValueChecked, value)) return CheckState.Checked;
            if (RepositoryItemLookUpEditBase.KeysEqual(ValueUnchecked, value)) return CheckState.Unchecked;
            if (value is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        public object GetValueByState(CheckState state) { return state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed; }
        public override string GetDisplayText(FormatInfo format, object editValue) { var st = GetStateByValue(editValue); return st == CheckState.Checked ? DisplayValueChecked ?? "\u221A" : st == CheckState.Unchecked ? DisplayValueUnchecked ?? "" : DisplayValueGrayed ?? "-"; }
    }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        static readonly object evSelectedIndexChanged = new object();
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName { get { return "RadioGroup"; } }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged { add { Events.AddHandler(evSelectedIndexChanged, value); } remove { Events.RemoveHandler(evSelectedIndexChanged, value); } }
        internal void RaiseSelectedIndexChanged(object s) { RaiseEvent(evSelectedIndexChanged, s, EventArgs.Empty); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemRadioGroup r) { Items.Clear(); foreach (RadioGroupItem i in r.Items) Items.Add(new RadioGroupItem(i.Value, i.Description, i.Enabled, i.Tag)); }
        }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            foreach (RadioGroupItem i in Items) if (RepositoryItemLookUpEditBase.KeysEqual(i.Value, editValue)) return i.Description;
            return base.GetDisplayText(format, editValue);
        }
    }

    public partial class RepositoryItemBaseSpinEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "BaseSpinEdit"; } }
        protected override void AddDefaultButtons() { Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public bool AllowMouseWheel { get; set; } = true;
    }
    public enum SpinStyles { Vertical, Horizontal }

    public partial class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; Mask.EditMask = "N00"; }
        public override string EditorTypeName { get { return "SpinEdit"; } }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        /// <summary>Keeps a value inside MinValue..MaxValue when a range is set (MaxValue > MinValue).</summary>
        public decimal CheckRange(decimal v) { if (MaxValue > MinValue) { if (v < MinValue) v = MinValue; if (v > MaxValue) v = MaxValue; } return IsFloatValue ? v : Math.Round(v); }
    }

    public enum TimeEditStyle { SpinButtons, TouchUI }

    public partial class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit() { Mask.MaskType = MaskType.DateTime; Mask.EditMask = "T"; DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T"; }
        public override string EditorTypeName { get { return "TimeEdit"; } }
        public TimeEditStyle TimeEditStyle { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue is DateTime d && (format ?? DisplayFormat).IsEmpty) return d.ToString(string.IsNullOrEmpty(Mask.EditMask) ? "T" : Mask.EditMask, CultureInfo.CurrentCulture);
            return base.GetDisplayText(format, editValue);
        }
    }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            Mask.MaskType = MaskType.DateTime; Mask.EditMask = "d";
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
            CalendarTimeProperties = new RepositoryItemTimeEdit();
        }
        public override string EditorTypeName { get { return "DateEdit"; } }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime NullDate { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
        public bool ShowWeekNumbers { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        /// <summary>A value inside MinValue..MaxValue (a bound of default(DateTime) means none).</summary>
        public DateTime CheckRange(DateTime d)
        {
            if (MinValue != default(DateTime) && d < MinValue) d = MinValue;
            if (MaxValue != default(DateTime) && d > MaxValue) d = MaxValue;
            return d;
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemDateEdit d) CalendarTimeProperties.Assign(d.CalendarTimeProperties);
        }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue is DateTime d && NullDate != default(DateTime) && d == NullDate) editValue = null;
            return base.GetDisplayText(format, editValue);
        }
    }

    public partial class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Mask.MaskType = MaskType.Numeric; }
        public override string EditorTypeName { get { return "CalcEdit"; } }
        public int Precision { get; set; } = 6;
        public bool ShowCloseButton { get; set; }
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        static readonly object evSelectedIndexChanged = new object(), evSelectedValueChanged = new object(), evDrawItem = new object();
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); }
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public bool Sorted { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool CycleOnDblClick { get; set; } = true;
        public event EventHandler SelectedIndexChanged { add { Events.AddHandler(evSelectedIndexChanged, value); } remove { Events.RemoveHandler(evSelectedIndexChanged, value); } }
        public event EventHandler SelectedValueChanged { add { Events.AddHandler(evSelectedValueChanged, value); } remove { Events.RemoveHandler(evSelectedValueChanged, value); } }
        internal void RaiseSelectedIndexChanged(object s) { RaiseEvent(evSelectedIndexChanged, s, EventArgs.Empty); RaiseEvent(evSelectedValueChanged, s, EventArgs.Empty); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c) { Items.Clear(); foreach (var i in c.Items) Items.Add(i); }
        }
    }

    public partial class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        static readonly object evAddingMRUItem = new object(), evRemovingMRUItem = new object();
        public override string EditorTypeName { get { return "MRUEdit"; } }
        public int MaxItemCount { get; set; } = 10;
        public event AddingMRUItemEventHandler AddingMRUItem { add { Events.AddHandler(evAddingMRUItem, value); } remove { Events.RemoveHandler(evAddingMRUItem, value); } }
        public event RemovingMRUItemEventHandler RemovingMRUItem { add { Events.AddHandler(evRemovingMRUItem, value); } remove { Events.RemoveHandler(evRemovingMRUItem, value); } }
        internal void RaiseAddingMRUItem(object s, AddingMRUItemEventArgs e) { RaiseEvent(evAddingMRUItem, s, e); }
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items = new ImageComboBoxItemCollection(); }
        public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }
        public new ImageComboBoxItemCollection Items { get; private set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var i = Items.GetItem(editValue);
            return i != null ? i.Description : base.GetDisplayText(format, editValue);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemImageComboBox c) { Items.Clear(); foreach (ImageComboBoxItem i in c.Items) Items.Add(new ImageComboBoxItem(i.Description, i.Value, i.ImageIndex)); }
        }
    }

    public partial class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items = new CheckedListBoxItemCollection(); TextEditStyle = TextEditStyles.Standard; }
        public override string EditorTypeName { get { return "CheckedComboBoxEdit"; } }
        public CheckedListBoxItemCollection Items { get; private set; }
        object dataSource;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public char SeparatorChar { get; set; } = ',';
        public int DropDownRows { get; set; } = 7;
        /// <summary>The list items: Items, or the rows of DataSource mapped through ValueMember/DisplayMember.</summary>
        public List<CheckedListBoxItem> GetItems()
        {
            var list = new List<CheckedListBoxItem>();
            var rows = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            if (rows == null) { foreach (CheckedListBoxItem i in Items) list.Add(i); return list; }
            foreach (var r in rows)
            {
                var props = TypeDescriptor.GetProperties(r);
                object v = string.IsNullOrEmpty(ValueMember) ? r : props.Find(ValueMember, true)?.GetValue(r);
                object d = string.IsNullOrEmpty(DisplayMember) ? v : props.Find(DisplayMember, true)?.GetValue(r);
                list.Add(new CheckedListBoxItem(v, Convert.ToString(d)));
            }
            return list;
        }
        /// <summary>Values listed in an edit value "a, b" (split on SeparatorChar).</summary>
        public List<string> SplitEditValue(object editValue)
        {
            var result = new List<string>();
            if (editValue == null || editValue == DBNull.Value) return result;
            if (editValue is IEnumerable e && !(editValue is string)) { foreach (var o in e) result.Add(Convert.ToString(o, CultureInfo.InvariantCulture)); return result; }
            foreach (var p in Convert.ToString(editValue, CultureInfo.InvariantCulture).Split(SeparatorChar)) { var t = p.Trim(); if (t.Length > 0) result.Add(t); }
            return result;
        }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var values = SplitEditValue(editValue);
            if (values.Count == 0) return base.GetDisplayText(format, null);
            var items = GetItems();
            var texts = new List<string>();
            foreach (var v in values)
            {
                var it = items.Find(i => string.Equals(Convert.ToString(i.Value, CultureInfo.InvariantCulture), v, StringComparison.Ordinal));
                texts.Add(it != null ? it.ToString() : v);
            }
            return string.Join(SeparatorChar + " ", texts);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckedComboBoxEdit c) { dataSource = c.dataSource; Items.Clear(); foreach (CheckedListBoxItem i in c.Items) Items.Add(new CheckedListBoxItem(i.Value, i.Description, i.CheckState, i.Enabled)); }
        }
    }

    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        static readonly object evQueryResultValue = new object(), evQueryDisplayText = new object();
        public override string EditorTypeName { get { return "PopupContainerEdit"; } }
        PopupContainerControl popupControl;
        public PopupContainerControl PopupControl
        {
            get { return popupControl; }
            set { if (popupControl != null && OwnerEdit is PopupContainerEdit) popupControl.OwnerEdit = null; popupControl = value; if (value != null) value.OwnerEdit = OwnerEdit as PopupContainerEdit; }
        }
        public event QueryResultValueEventHandler QueryResultValue { add { Events.AddHandler(evQueryResultValue, value); } remove { Events.RemoveHandler(evQueryResultValue, value); } }
        public event QueryDisplayTextEventHandler QueryDisplayText { add { Events.AddHandler(evQueryDisplayText, value); } remove { Events.RemoveHandler(evQueryDisplayText, value); } }
        internal void RaiseQueryResultValue(object s, QueryResultValueEventArgs e) { RaiseEvent(evQueryResultValue, s, e); }
        internal void RaiseQueryDisplayText(object s, QueryDisplayTextEventArgs e) { RaiseEvent(evQueryDisplayText, s, e); }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var text = base.GetDisplayText(format, editValue);
            var e = new QueryDisplayTextEventArgs(editValue, text);
            RaiseQueryDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }
    }

    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        static readonly object evOpenLink = new object();
        protected override void AddDefaultButtons() { }
        public override string EditorTypeName { get { return "HyperLinkEdit"; } }
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public Color LinkColor { get; set; } = Color.Blue;
        public string StartKey { get; set; }
        public Image Image { get; set; }
        public event OpenLinkEventHandler OpenLink { add { Events.AddHandler(evOpenLink, value); } remove { Events.RemoveHandler(evOpenLink, value); } }
        internal void RaiseOpenLink(object s, OpenLinkEventArgs e) { RaiseEvent(evOpenLink, s, e); }
        public override string GetDisplayText(FormatInfo format, object editValue) { return !string.IsNullOrEmpty(Caption) ? Caption : base.GetDisplayText(format, editValue); }
    }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        public override string EditorTypeName { get { return "PictureEdit"; } }
        public PictureSizeMode SizeMode { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public PictureStoreMode PictureStoreMode { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue) { return ""; }
    }
    public enum PictureStoreMode { Default, Image, ByteArray }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        static readonly object evProcessNewValue = new object(), evGetNotInListValue = new object();
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        public override string EditorTypeName { get { return "LookUpEdit"; } }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public SearchMode SearchMode { get; set; } = SearchMode.AutoComplete;
        public BestFitMode BestFitMode { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public int PopupWidth { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue { add { Events.AddHandler(evProcessNewValue, value); } remove { Events.RemoveHandler(evProcessNewValue, value); } }
        public event GetNotInListValueEventHandler GetNotInListValue { add { Events.AddHandler(evGetNotInListValue, value); } remove { Events.RemoveHandler(evGetNotInListValue, value); } }
        internal void RaiseProcessNewValue(object s, ProcessNewValueEventArgs e) { RaiseEvent(evProcessNewValue, s, e); }
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor p in GetDataSourceProperties()) Columns.Add(new LookUpColumnInfo(p.Name, p.DisplayName));
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEdit l) { Columns.Clear(); foreach (LookUpColumnInfo c in l.Columns) Columns.Add(new LookUpColumnInfo(c.FieldName, c.Caption, c.Width, c.FormatType, c.FormatString, c.Visible, c.Alignment)); }
        }
    }
}
