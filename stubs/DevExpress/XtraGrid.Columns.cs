// Stand-in for DevExpress (XtraGrid columns and summaries), which no registry here serves: plain objects a
// ColumnView reads to show, sort and total its rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }
    public enum FixedStyle { None, Left, Right }

    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public partial class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    /// <summary>A column of a view: which field it shows, where, and how.</summary>
    public partial class GridColumn : Component
    {
        private int fVisibleIndex = -1;
        private int fWidth = 75;
        private string fCaption, fFieldName;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            DisplayFormat = new FormatInfo();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            Summary = new GridColumnSummaryItemCollection(this);
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public string Caption { get { return fCaption; } set { fCaption = value; Changed(); } }
        public string FieldName { get { return fFieldName ?? ""; } set { fFieldName = value; Changed(); } }
        public string GetCaption() { return string.IsNullOrEmpty(fCaption) ? FieldName : fCaption; }
        public int VisibleIndex { get { return fVisibleIndex; } set { fVisibleIndex = value < 0 ? -1 : value; Changed(); } }
        public bool Visible
        {
            get { return fVisibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                fVisibleIndex = !value ? -1 : View == null ? 0 : View.Columns.Cast<GridColumn>().Select(c => c.fVisibleIndex).DefaultIfEmpty(-1).Max() + 1;
                Changed();
            }
        }
        public int Width { get { return fWidth; } set { fWidth = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public FixedStyle Fixed { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool ReadOnly { get { return OptionsColumn.ReadOnly; } }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        /// <summary>
        /// This stub's setter only stores the number; in DevExpress, giving a column a GroupIndex
        /// of 0 or more groups the view's rows by that column straight away.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public int ColVIndex { get { return fVisibleIndex; } }
        public Type ColumnType { get { var t = View == null ? null : View.GetFieldType(FieldName); return t ?? typeof(object); } }

        public ColumnSortOrder SortOrder
        {
            get { var s = SortInfoItem; return s == null ? ColumnSortOrder.None : s.SortOrder; }
            set
            {
                if (View == null) return;
                var s = SortInfoItem;
                if (s != null) View.SortInfo.Remove(s);
                if (value != ColumnSortOrder.None) View.SortInfo.Add(new GridColumnSortInfo(this, value));
            }
        }
        public int SortIndex { get { return View == null ? -1 : View.SortInfo.IndexOf(SortInfoItem); } }
        private GridColumnSortInfo SortInfoItem { get { return View == null ? null : View.SortInfo.Cast<GridColumnSortInfo>().FirstOrDefault(s => s.Column == this); } }

        /// <summary>Totals shown under the column.</summary>
        public GridColumnSummaryItemCollection Summary { get; private set; }
        /// <summary>The column's first total; made on first use.</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem(SummaryItemType.None, FieldName, null));
                return (GridColumnSummaryItem)Summary[0];
            }
        }

        /// <summary>The text shown for a value, through DisplayFormat.</summary>
        public string FormatValue(object value) { return DisplayFormat.GetDisplayText(value); }

        internal void Changed() { if (View != null) View.OnColumnsChanged(); }
        public override string ToString() { return GetCaption(); }
    }

    public partial class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView fView;
        public GridColumnCollection(ColumnView view) { fView = view; }
        public ColumnView View { get { return fView; } }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public int Add(GridColumn column) { return List.Add(column); }
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).View = fView; fView.OnColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; fView.OnColumnsChanged(); }
        protected override void OnClearComplete() { fView.OnColumnsChanged(); }
        public new IEnumerator<GridColumn> GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    public partial class GridColumnSortInfoCollection : CollectionBase
    {
        private readonly ColumnView fView;
        public GridColumnSortInfoCollection(ColumnView view) { fView = view; }
        public GridColumnSortInfo this[int index] { get { return (GridColumnSortInfo)List[index]; } }
        public int Add(GridColumnSortInfo info) { return List.Add(info); }
        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder order) { var s = new GridColumnSortInfo(column, order); Add(s); return s; }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var s in infos) List.Add(s); }
        /// <summary>
        /// InnerList.Clear skips OnClearComplete, and each item then added raises its own
        /// RefreshData. An empty array therefore leaves the view unrefreshed, and three items
        /// refresh it three times, where DevExpress applies the whole new sort in one update.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { InnerList.Clear(); AddRange(infos); }
        /// <summary>
        /// groupCount is ignored in this stub. DevExpress also groups the view by the first
        /// groupCount columns of the array.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) { ClearAndAddRange(infos); }
        public void Remove(GridColumnSortInfo info) { List.Remove(info); }
        public int IndexOf(GridColumnSortInfo info) { return List.IndexOf(info); }
        protected override void OnInsertComplete(int index, object value) { fView.RefreshData(); }
        protected override void OnRemoveComplete(int index, object value) { fView.RefreshData(); }
        protected override void OnClearComplete() { fView.RefreshData(); }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Columns;

    /// <summary>A total: Sum/Count/Min/Max/Average of a field over the view's rows, or a Custom one set by code.</summary>
    public partial class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public object SummaryValue { get; set; }
        public string GetDisplayText(object value)
        {
            if (SummaryType == SummaryItemType.None) return "";
            string f = DisplayFormat;
            if (string.IsNullOrEmpty(f)) return Convert.ToString(value);
            try { return f.Contains("{") ? string.Format(f, value) : f; } catch (FormatException) { return Convert.ToString(value); }
        }
        public void SetSummary(SummaryItemType summaryType, string displayFormat) { SummaryType = summaryType; DisplayFormat = displayFormat; }

        /// <summary>Computes the value over the given field values (Custom keeps what code set).</summary>
        public object Calculate(IEnumerable<object> values)
        {
            var v = values.Where(x => x != null && x != DBNull.Value).ToList();
            switch (SummaryType)
            {
                case SummaryItemType.Count: return values.Count();
                case SummaryItemType.Sum: return v.Aggregate(0m, (a, x) => a + ToDecimal(x));
                case SummaryItemType.Average: return v.Count == 0 ? (object)null : v.Aggregate(0m, (a, x) => a + ToDecimal(x)) / v.Count;
                case SummaryItemType.Min: return v.Count == 0 ? null : v.Aggregate((a, x) => Views.Base.ValueComparer.Compare(a, x) <= 0 ? a : x);
                case SummaryItemType.Max: return v.Count == 0 ? null : v.Aggregate((a, x) => Views.Base.ValueComparer.Compare(a, x) >= 0 ? a : x);
                default: return SummaryValue;
            }
        }
        private static decimal ToDecimal(object x) { try { return Convert.ToDecimal(x); } catch (Exception) { return 0m; } }
    }

    public partial class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat) { Tag = tag; }
    }

    public partial class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public partial class GridSummaryItemCollection : CollectionBase
    {
        public GridSummaryItem this[int index] { get { return (GridSummaryItem)List[index]; } }
        public int Add(GridSummaryItem item) { return List.Add(item); }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) List.Add(i); }
        public void Remove(GridSummaryItem item) { List.Remove(item); }
        internal Action ChangedAction;
        protected override void OnInsertComplete(int index, object value) { ChangedAction?.Invoke(); }
        protected override void OnRemoveComplete(int index, object value) { ChangedAction?.Invoke(); }
    }

    public partial class GridColumnSummaryItemCollection : GridSummaryItemCollection
    {
        public GridColumnSummaryItemCollection(GridColumn column) { ChangedAction = column.Changed; }
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        { var i = new GridColumnSummaryItem(summaryType, fieldName, displayFormat); Add(i); return i; }
    }

    public partial class GridGroupSummaryItemCollection : GridSummaryItemCollection
    {
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        { var i = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat); Add(i); return i; }
    }
}
