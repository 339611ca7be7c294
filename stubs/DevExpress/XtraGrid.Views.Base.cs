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
        }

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
        public void ClearColumnsFilter() { ActiveFilterString = ""; }

        public virtual object DataSource
        {
            get
            {
                if (GridControl != null) return GridControl.DataSource;
                return fOwnDataSource;
            }
        }
        protected internal object fOwnDataSource;

        public int RowCount { get { return fRows.Count; } }
        public int DataRowCount { get { return fRows.Count; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < fRows.Count; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public bool IsGroupRow(int rowHandle) { return false; }
        public bool IsNewItemRow(int rowHandle) { return false; }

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
        public int GetVisibleIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }
        public int GetVisibleRowHandle(int visibleIndex) { return IsValidRowHandle(visibleIndex) ? visibleIndex : InvalidRowHandle; }

        /// <summary>The item behind a row: the list's object, or a DataRowView for a DataTable.</summary>
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? fSource[fRows[rowHandle]] : null; }
        public object GetFocusedRow() { return GetRow(fFocusedRowHandle); }
        public DataRow GetDataRow(int rowHandle) { var v = GetRow(rowHandle) as DataRowView; return v == null ? GetRow(rowHandle) as DataRow : v.Row; }
        public DataRow GetFocusedDataRow() { return GetDataRow(fFocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, string fieldName) { return GetItemValue(GetRow(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return column == null ? "" : column.FormatValue(GetRowCellValue(rowHandle, column)); }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns[fieldName]); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(fFocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(fFocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(fFocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(fFocusedRowHandle, fieldName); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns[fieldName], fieldName, value); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(fFocusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(fFocusedRowHandle, column, value); }
        private void SetRowCellValue(int rowHandle, GridColumn column, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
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
            if (ie.ExceptionMode == ExceptionMode.DisplayError)
                MessageBox.Show(ie.ErrorText ?? "Invalid row", ie.WindowCaption ?? "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (ie.ExceptionMode == ExceptionMode.Ignore) { RowEdited = false; return true; }
            return ie.ExceptionMode != ExceptionMode.DisplayError && ie.ExceptionMode != ExceptionMode.NoAction;
        }
        public virtual bool UpdateCurrentRow() { return ValidateEditedRow(fFocusedRowHandle); }
        public virtual bool PostEditor() { return true; }
        public virtual void CloseEditor() { }
        public virtual void ShowEditor() { }
        public virtual void HideEditor() { }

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
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public virtual int[] GetSelectedRows()
        {
            if (fSelected.Count == 0) return IsValidRowHandle(fFocusedRowHandle) ? new[] { fFocusedRowHandle } : new int[0];
            return fSelected.Where(IsValidRowHandle).OrderBy(h => h).ToArray();
        }
        public virtual void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) fSelected.Add(rowHandle); OnSelectionChanged(); }
        public virtual void UnselectRow(int rowHandle) { fSelected.Remove(rowHandle); OnSelectionChanged(); }
        public virtual void SelectAll() { for (int i = 0; i < fRows.Count; i++) fSelected.Add(i); OnSelectionChanged(); }
        public virtual void ClearSelection() { fSelected.Clear(); OnSelectionChanged(); }
        public bool IsRowSelected(int rowHandle) { return fSelected.Contains(rowHandle); }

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
            if (!ReferenceEquals(list, fSource)) DataSourceChanged?.Invoke(this, EventArgs.Empty);
            fSource = list;
            fProps = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            fRows = BuildRows();
            fSelected.RemoveWhere(h => h >= fRows.Count);
            int idx = focusedItem == null || fSource == null ? -1 : fSource.IndexOf(focusedItem);
            int handle = idx >= 0 ? fRows.IndexOf(idx) : -1;
            if (handle < 0) handle = fRows.Count == 0 ? InvalidRowHandle : Math.Max(0, Math.Min(fFocusedRowHandle, fRows.Count - 1));
            OnRowsChanged(true);
            if (handle != fFocusedRowHandle) SetFocusedRow(handle, true);
            else OnFocusedRowMoved();
            OnRowCountChanged();
        }
        protected virtual string GridControlDataMember { get { return GridControl == null ? null : GridControl.DataMember; } }
        protected virtual void OnRowCountChanged() { }

        private List<int> BuildRows()
        {
            var rows = new List<int>();
            if (fSource == null) return rows;
            string filter = fActiveFilterString;
            if (!string.IsNullOrWhiteSpace(ExtraFilterText))
                filter = string.IsNullOrWhiteSpace(filter) ? ExtraFilterText : "(" + filter + ") And (" + ExtraFilterText + ")";
            var crit = ActiveFilterEnabled && !string.IsNullOrWhiteSpace(filter) ? CriteriaEvaluator.Parse(filter) : null;
            for (int i = 0; i < fSource.Count; i++)
            {
                object item = fSource[i];
                if (crit != null && !CriteriaEvaluator.IsTrue(crit(f => GetItemValue(item, f)))) continue;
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
                        int c = CriteriaEvaluator.Compare(a.keys[k], b.keys[k]);
                        if (c != 0) return sorts[k].SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? -c : c;
                    }
                    return a.n.CompareTo(b.n);
                });
                rows = keyed.Select(k => k.r).ToList();
            }
            return rows;
        }
    }

    /// <summary>
    /// Evaluates filter criteria text such as "[Name] Like '%a%' Or Contains([HelpCode], 'a')":
    /// Or/And/Not, comparisons, Like, In, Between, Is Null, and the functions Contains/StartsWith/EndsWith/IsNullOrEmpty.
    /// </summary>
    public static class CriteriaEvaluator
    {
        public delegate object Expr(Func<string, object> field);

        public static Expr Parse(string text) { var p = new P(text); var e = p.Or(); return e; }
        public static bool IsTrue(object v) { return v is bool && (bool)v; }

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
        private static bool Eq(object a, object b) { return Compare(a, b) == 0; }
        private static string S(object o) { return o == null || o == DBNull.Value ? null : o.ToString(); }
        private static bool Like(object v, object pattern)
        {
            string s = S(v), p = S(pattern);
            if (s == null || p == null) return false;
            var rx = "^" + System.Text.RegularExpressions.Regex.Escape(p).Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(s, rx, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }

        private class P
        {
            private readonly string t; private int i;
            public P(string text) { t = text ?? ""; }
            private void Ws() { while (i < t.Length && char.IsWhiteSpace(t[i])) i++; }
            private bool Word(string w)
            {
                Ws();
                if (string.Compare(t, i, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
                int end = i + w.Length;
                if (char.IsLetter(w[0]) && end < t.Length && (char.IsLetterOrDigit(t[end]) || t[end] == '_')) return false;
                i = end; return true;
            }
            private bool Sym(string s) { Ws(); if (string.CompareOrdinal(t, i, s, 0, s.Length) != 0) return false; i += s.Length; return true; }
            public Expr Or() { var a = And(); while (Word("Or") || Sym("||")) { var l = a; var r = And(); a = f => IsTrue(l(f)) || IsTrue(r(f)); } return a; }
            private Expr And() { var a = Not(); while (Word("And") || Sym("&&")) { var l = a; var r = Not(); a = f => IsTrue(l(f)) && IsTrue(r(f)); } return a; }
            private Expr Not() { if (Word("Not") || Sym("!")) { var e = Not(); return f => !IsTrue(e(f)); } return Cmp(); }
            private Expr Cmp()
            {
                var a = Primary();
                bool neg = Word("Not");
                if (Word("Like")) { var b = Primary(); return f => Like(a(f), b(f)) != neg; }
                if (Word("In")) { Sym("("); var items = new List<Expr>(); do items.Add(Primary()); while (Sym(",")); Sym(")"); return f => { var v = a(f); return items.Any(x => Eq(v, x(f))) != neg; }; }
                if (Word("Between")) { Sym("("); var lo = Primary(); Sym(","); var hi = Primary(); Sym(")"); return f => { var v = a(f); return (Compare(v, lo(f)) >= 0 && Compare(v, hi(f)) <= 0) != neg; }; }
                if (Word("Is")) { bool n2 = Word("Not"); Word("Null"); return f => { var v = a(f); return (v == null || v == DBNull.Value) != n2; }; }
                foreach (var op in new[] { "==", "<>", "!=", "<=", ">=", "=", "<", ">" })
                    if (Sym(op))
                    {
                        var b = Primary();
                        switch (op)
                        {
                            case "==": case "=": return f => Eq(a(f), b(f));
                            case "<>": case "!=": return f => !Eq(a(f), b(f));
                            case "<=": return f => Compare(a(f), b(f)) <= 0;
                            case ">=": return f => Compare(a(f), b(f)) >= 0;
                            case "<": return f => Compare(a(f), b(f)) < 0;
                            default: return f => Compare(a(f), b(f)) > 0;
                        }
                    }
                return a;
            }
            private Expr Primary()
            {
                Ws();
                if (i >= t.Length) return f => null;
                char c = t[i];
                if (c == '(') { i++; var e = Or(); Sym(")"); return e; }
                if (c == '[') { int end = t.IndexOf(']', i); string name = t.Substring(i + 1, end - i - 1); i = end + 1; return f => f(name); }
                if (c == '\'' || c == '"')
                {
                    var sb = new System.Text.StringBuilder(); i++;
                    while (i < t.Length) { if (t[i] == c) { if (i + 1 < t.Length && t[i + 1] == c) { sb.Append(c); i += 2; continue; } i++; break; } sb.Append(t[i++]); }
                    string s = sb.ToString(); return f => s;
                }
                if (c == '#') { int end = t.IndexOf('#', i + 1); var d = DateTime.Parse(t.Substring(i + 1, end - i - 1), System.Globalization.CultureInfo.InvariantCulture); i = end + 1; return f => d; }
                if (c == '?') { i++; return f => null; }
                if (char.IsDigit(c) || c == '-' || c == '.')
                {
                    int st = i; i++;
                    while (i < t.Length && (char.IsDigit(t[i]) || t[i] == '.')) i++;
                    decimal n = decimal.Parse(t.Substring(st, i - st), System.Globalization.CultureInfo.InvariantCulture);
                    while (i < t.Length && char.IsLetter(t[i])) i++;
                    return f => n;
                }
                int s0 = i;
                while (i < t.Length && (char.IsLetterOrDigit(t[i]) || t[i] == '_' || t[i] == '.')) i++;
                string id = t.Substring(s0, i - s0);
                if (id.Length == 0) { i++; return f => null; }
                if (Sym("("))
                {
                    var args = new List<Expr>();
                    if (!Sym(")")) { do args.Add(Or()); while (Sym(",")); Sym(")"); }
                    switch (id.ToLowerInvariant())
                    {
                        case "contains": return f => { var a = S(args[0](f)); var b = S(args[1](f)); return a != null && b != null && a.IndexOf(b, StringComparison.OrdinalIgnoreCase) >= 0; };
                        case "startswith": return f => { var a = S(args[0](f)); var b = S(args[1](f)); return a != null && b != null && a.StartsWith(b, StringComparison.OrdinalIgnoreCase); };
                        case "endswith": return f => { var a = S(args[0](f)); var b = S(args[1](f)); return a != null && b != null && a.EndsWith(b, StringComparison.OrdinalIgnoreCase); };
                        case "isnullorempty": return f => string.IsNullOrEmpty(S(args[0](f)));
                        case "isnull": return f => { var v = args[0](f); return args.Count > 1 ? (v ?? args[1](f)) : (object)(v == null || v == DBNull.Value); };
                        case "upper": return f => S(args[0](f))?.ToUpper();
                        case "lower": return f => S(args[0](f))?.ToLower();
                        case "len": return f => (decimal)(S(args[0](f)) ?? "").Length;
                        default: return f => null;
                    }
                }
                switch (id.ToLowerInvariant())
                {
                    case "true": return f => true;
                    case "false": return f => false;
                    case "null": return f => null;
                }
                return f => f(id);
            }
        }
    }
}
