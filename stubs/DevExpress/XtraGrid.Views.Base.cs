// Stand-in for DevExpress (XtraGrid views), which no registry here serves: the row model of a grid view
// (data source -> filtered and sorted row handles) on top of System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public partial class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; Valid = true; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public partial class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText) { RowHandle = rowHandle; Row = row; ErrorText = errorText; ExceptionMode = ExceptionMode.DisplayError; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
    }

    public partial class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
    }

    /// <summary>A view shown by a GridControl.</summary>
    public partial class BaseView : Component, ISupportInitialize
    {
        private GridControl fGridControl;
        public string Name { get; set; }
        public object Tag { get; set; }
        public GridControl GridControl
        {
            get { return fGridControl; }
            set { fGridControl = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        public bool IsInitializing { get; private set; }
        public virtual void BeginInit() { IsInitializing = true; }
        public virtual void EndInit() { IsInitializing = false; OnDataChanged(); }
        public virtual void RefreshData() { OnDataChanged(); }
        public virtual void LayoutChanged() { OnDataChanged(); }
        public virtual void Invalidate() { if (fGridControl != null) fGridControl.Invalidate(true); }
        public virtual bool IsFocusedView { get { return fGridControl != null && fGridControl.ContainsFocus; } }
        public virtual void Focus() { if (fGridControl != null) fGridControl.Focus(); }
        /// <summary>Ends the cell edit in progress, keeping its value.</summary>
        public virtual void CloseEditor() { }
        /// <summary>Rebuilds rows from the grid's data source and shows them.</summary>
        protected internal virtual void OnDataChanged() { }

        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseDown;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        protected internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        protected internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        protected internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        protected internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
    }

    /// <summary>
    /// A view with columns. Rows are the items of the data source (list, BindingSource, DataTable/DataView);
    /// a row handle is an index into the current filtered and sorted list of those items.
    /// </summary>
    public partial class ColumnView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue + 1;
        protected IList fSource;
        /// <summary>The last refresh read another list (the columns are made again for its field types).</summary>
        protected bool fSourceChanged;
        protected List<int> fRows = new List<int>();
        private PropertyDescriptorCollection fProps;
        private int fFocusedRowHandle = InvalidRowHandle;
        private string fActiveFilterString = "";
        private GridColumn fFocusedColumn;
        protected readonly HashSet<int> fSelected = new HashSet<int>();

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior = CreateOptionsBehavior();
        }
        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() { return new ColumnViewOptionsBehavior(); }
        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }
        public event EventHandler RowCountChanged;

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event CancelEventHandler ShowingEditor;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler DataSourceChanged;

        /// <summary>Extra filter joined (And) to ActiveFilterString; GridView declares its own too.</summary>
        protected virtual string ExtraFilterText { get { return null; } }

        public string ActiveFilterString
        {
            get { return fActiveFilterString; }
            set { fActiveFilterString = value ?? ""; OnDataChanged(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        }
        public bool ActiveFilterEnabled { get; set; } = true;

        public virtual object DataSource
        {
            get
            {
                if (GridControl != null) return GridControl.DataSource;
                return fOwnDataSource;
            }
        }
        protected internal object fOwnDataSource;

        /// <summary>
        /// With no group rows in this stub, RowCount and DataRowCount both give the number of items
        /// left after filtering. In DevExpress, RowCount in a grouped GridView also counts group
        /// rows.
        /// </summary>
        public int RowCount { get { return fRows.Count; } }
        public int DataRowCount { get { return fRows.Count; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < fRows.Count; }

        public int FocusedRowHandle
        {
            get { return fFocusedRowHandle; }
            set
            {
                int next = IsValidRowHandle(value) || value < 0 ? value : fRows.Count > 0 ? fRows.Count - 1 : InvalidRowHandle;
                SetFocusedRow(next, true);
            }
        }

        /// <summary>Moves the focus; raises FocusedRowChanged when it changes.</summary>
        protected internal void SetFocusedRow(int handle, bool moveDisplay)
        {
            int prev = fFocusedRowHandle;
            if (prev == handle) return;
            fFocusedRowHandle = handle;
            if (moveDisplay) OnFocusedRowMoved();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        public GridColumn FocusedColumn { get { return fFocusedColumn; } set { fFocusedColumn = value; } }
        public object FocusedValue { get { return fFocusedColumn == null ? null : GetRowCellValue(fFocusedRowHandle, fFocusedColumn); } }

        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? fRows[rowHandle] : -1; }
        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(fFocusedRowHandle); }
        public int GetRowHandle(int dataSourceIndex) { int i = fRows.IndexOf(dataSourceIndex); return i < 0 ? InvalidRowHandle : i; }

        /// <summary>The item behind a row: the list's object, or a DataRowView for a DataTable.</summary>
        // a row built before its list shrank in place (Clear/AddRange, then RefreshData) has no item any more
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) && fRows[rowHandle] < fSource.Count ? fSource[fRows[rowHandle]] : null; }
        public object GetFocusedRow() { return GetRow(fFocusedRowHandle); }
        public DataRow GetDataRow(int rowHandle) { var v = GetRow(rowHandle) as DataRowView; return v == null ? GetRow(rowHandle) as DataRow : v.Row; }

        public object GetRowCellValue(int rowHandle, string fieldName) { return GetItemValue(GetRow(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return column == null ? "" : column.FormatValue(GetRowCellValue(rowHandle, column)); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns[fieldName], fieldName, value); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column, column.FieldName, value); }
        private void SetRowCellValue(int rowHandle, GridColumn column, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            // Every SetRowCellValue call raises CellValueChanging here, including calls from code.
            // DevExpress raises it only while the user is editing a cell in its editor.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            var pd = FindProperty(row, fieldName);
            if (pd != null && !pd.IsReadOnly)
            {
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                object v = value == null || value == DBNull.Value ? (row is DataRowView ? (object)DBNull.Value : null)
                    : t.IsInstanceOfType(value) ? value : Convert.ChangeType(value, t);
                pd.SetValue(row, v);
            }
            RowEdited = true;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            OnRowsChanged(false);
        }
        /// <summary>True once a cell of the focused row was edited and the row was not yet validated.</summary>
        protected bool RowEdited;

        /// <summary>Raises ValidateRow for an edited row; an invalid row raises InvalidRowException and stays.</summary>
        protected internal bool ValidateEditedRow(int rowHandle)
        {
            if (!RowEdited) return true;
            var e = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow?.Invoke(this, e);
            if (e.Valid) { RowEdited = false; return true; }
            var ie = new InvalidRowExceptionEventArgs(rowHandle, e.Row, e.ErrorText);
            InvalidRowException?.Invoke(this, ie);
            // DisplayError shows a single OK box and keeps the row invalid. DevExpress instead
            // asks with Yes and No whether to correct the value, and No discards the row's edits.
            if (ie.ExceptionMode == ExceptionMode.DisplayError)
                MessageBox.Show(ie.ErrorText ?? "Invalid row", ie.WindowCaption ?? "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (ie.ExceptionMode == ExceptionMode.Ignore) { RowEdited = false; return true; }
            // ThrowException throws nothing here. Like Ignore, it lets the row go, but RowEdited
            // stays set, so the next ValidateEditedRow call validates again. DevExpress raises an
            // exception in that mode.
            return ie.ExceptionMode != ExceptionMode.DisplayError && ie.ExceptionMode != ExceptionMode.NoAction;
        }
        public virtual bool UpdateCurrentRow() { return ValidateEditedRow(fFocusedRowHandle); }

        /// <summary>Raises ShowingEditor; true when the editor may open.</summary>
        protected internal bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }
        protected internal bool RaiseValidatingEditor(object value, out object newValue, out string error)
        {
            var e = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor?.Invoke(this, e);
            newValue = e.Value; error = e.ErrorText;
            return e.Valid;
        }

        // -- selection --
        public virtual int[] GetSelectedRows()
        {
            if (fSelected.Count == 0) return IsValidRowHandle(fFocusedRowHandle) ? new[] { fFocusedRowHandle } : new int[0];
            return fSelected.Where(IsValidRowHandle).OrderBy(h => h).ToArray();
        }
        public virtual void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) fSelected.Add(rowHandle); OnSelectionChanged(); }

        // -- values --
        protected PropertyDescriptor FindProperty(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var pd = fProps == null ? null : fProps.Find(fieldName, false);
            if (pd != null && pd.ComponentType.IsInstanceOfType(row)) return pd;
            if (row is ICustomTypeDescriptor && !(row is DataRowView)) return TypeDescriptor.GetProperties(row).Find(fieldName, false);
            return row is DataRowView ? TypeDescriptor.GetProperties(row).Find(fieldName, false) : TypeDescriptor.GetProperties(row.GetType()).Find(fieldName, false);
        }
        /// <summary>A field of an item; "A.B" follows nested properties; unbound columns ask CustomUnboundColumnData.</summary>
        protected internal virtual object GetItemValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var col = Columns[fieldName];
            if (col != null && col.UnboundType != DevExpress.Data.UnboundColumnType.Bound) return GetUnboundValue(row, col);
            var pd = FindProperty(row, fieldName);
            if (pd != null) return pd.GetValue(row);
            int dot = fieldName.IndexOf('.');
            if (dot > 0)
            {
                var pd0 = FindProperty(row, fieldName.Substring(0, dot));
                object inner = pd0 == null ? null : pd0.GetValue(row);
                return inner == null ? null : GetItemValue(inner, fieldName.Substring(dot + 1));
            }
            return null;
        }
        protected virtual object GetUnboundValue(object row, GridColumn column) { return null; }
        protected internal Type GetFieldType(string fieldName)
        {
            var pd = fProps == null ? null : fProps.Find(fieldName ?? "", false);
            return pd == null ? null : Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
        }

        /// <summary>Reads the data source again, filters, sorts and keeps the focus on the same item where it can.</summary>
        protected internal override void OnDataChanged()
        {
            if (IsInitializing) return;
            object focusedItem = GetRow(fFocusedRowHandle);
            object ds = DataSource;
            IList list = null;
            if (ds is IListSource) list = ((IListSource)ds).GetList();
            else if (ds is IList) list = (IList)ds;
            else if (ds is IEnumerable && !(ds is string)) list = ((IEnumerable)ds).Cast<object>().ToList();
            if (!string.IsNullOrEmpty(GridControlDataMember) && ds != null)
                list = ListBindingHelper.GetList(ds, GridControlDataMember) as IList ?? list;
            fSourceChanged = !ReferenceEquals(list, fSource);
            if (fSourceChanged) DataSourceChanged?.Invoke(this, EventArgs.Empty);
            fSource = list;
            fProps = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            int oldCount = fRows.Count;
            bool newSource = fSourceChanged;
            fRows = BuildRows();
            fSelected.RemoveWhere(h => h >= fRows.Count);
            int idx = focusedItem == null || fSource == null ? -1 : fSource.IndexOf(focusedItem);
            int handle = idx >= 0 ? fRows.IndexOf(idx) : -1;
            if (handle < 0) handle = fRows.Count == 0 ? InvalidRowHandle : Math.Max(0, Math.Min(fFocusedRowHandle, fRows.Count - 1));
            OnRowsChanged(true);
            if (handle != fFocusedRowHandle) SetFocusedRow(handle, true);
            else OnFocusedRowMoved();
            // Raised when the rows change in number or come from another list, not for a view without data.
            if (newSource || fRows.Count != oldCount) OnRowCountChanged();
        }
        protected virtual string GridControlDataMember { get { return GridControl == null ? null : GridControl.DataMember; } }
        protected virtual void OnRowCountChanged() { RowCountChanged?.Invoke(this, EventArgs.Empty); }

        private List<int> BuildRows()
        {
            var rows = new List<int>();
            if (fSource == null) return rows;
            string filter = fActiveFilterString;
            if (!string.IsNullOrWhiteSpace(ExtraFilterText))
                filter = string.IsNullOrWhiteSpace(filter) ? ExtraFilterText : "(" + filter + ") And (" + ExtraFilterText + ")";
            var crit = ActiveFilterEnabled && !string.IsNullOrWhiteSpace(filter) ? DevExpress.Data.Filtering.CriteriaOperator.Parse(filter) : null;
            for (int i = 0; i < fSource.Count; i++)
            {
                object item = fSource[i];
                if (!DevExpress.Data.Filtering.CriteriaOperator.Fit(crit, f => GetItemValue(item, f))) continue;
                rows.Add(i);
            }
            var sorts = SortInfo.Cast<GridColumnSortInfo>().Where(s => s.Column != null && s.SortOrder != DevExpress.Data.ColumnSortOrder.None).ToList();
            if (sorts.Count > 0)
            {
                var keyed = rows.Select((r, n) => new { r, n, keys = sorts.Select(s => GetItemValue(fSource[r], s.Column.FieldName)).ToArray() }).ToList();
                keyed.Sort((a, b) =>
                {
                    for (int k = 0; k < sorts.Count; k++)
                    {
                        int c = ValueComparer.Compare(a.keys[k], b.keys[k]);
                        if (c != 0) return sorts[k].SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? -c : c;
                    }
                    return a.n.CompareTo(b.n);
                });
                rows = keyed.Select(k => k.r).ToList();
            }
            return rows;
        }
    }

    /// <summary>Orders cell values for sorting and Min/Max totals (numbers by value, nulls first).</summary>
    public static class ValueComparer
    {
        public static int Compare(object a, object b)
        {
            if (a == DBNull.Value) a = null; if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string) && IsNumber(a) && IsNumber(b))
                return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a.GetType() != b.GetType())
            {
                try { b = Convert.ChangeType(b, a.GetType()); } catch { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
            }
            return a is IComparable ? ((IComparable)a).CompareTo(b) : string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
        private static bool IsNumber(object o) { return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte; }
    }
}
