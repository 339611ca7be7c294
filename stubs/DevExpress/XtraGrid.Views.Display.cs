// Stand-in for DevExpress (XtraGrid views), which no registry here serves: shows a ColumnView's rows in the
// GridControl's DataGridView (virtual mode: cells are read from and written to the row items) and its totals.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        private GridControl fAttached;
        private bool fSyncing;

        private DataGridView Grid { get { return fAttached != null && fAttached.MainView == this ? fAttached.Grid : null; } }

        /// <summary>Visible columns in VisibleIndex order.</summary>
        public GridColumn[] GetVisibleColumns() { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToArray(); }

        // Hooks of the concrete views.
        protected virtual bool ViewEditable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        protected virtual bool FooterVisible { get { return false; } }
        protected virtual bool AutoFilterRowVisible { get { return false; } }
        protected virtual void ApplyOptions(DataGridView grid) { }
        protected virtual void OnGridCellClick(DataGridViewCellMouseEventArgs e, int clicks) { }
        protected virtual void OnGridRowHeaderPaint(DataGridViewRowPostPaintEventArgs e) { }
        protected virtual void OnGridHeaderClick(GridColumn column) { }

        internal void Attach(GridControl gc)
        {
            if (fAttached == gc) return;
            fAttached = gc;
            var g = gc.Grid;
            g.CellValueNeeded += (s, e) => { if (Grid != null) e.Value = CellValue(e.RowIndex, e.ColumnIndex); };
            g.CellValuePushed += (s, e) => { if (Grid != null) PushValue(e.RowIndex, e.ColumnIndex, e.Value); };
            g.CellBeginEdit += (s, e) =>
            {
                if (Grid == null) return;
                var c = g.Columns[e.ColumnIndex].Tag as GridColumn;
                if (!ViewEditable || c == null || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || !RaiseShowingEditor()) e.Cancel = true;
            };
            g.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (Grid != null && g.IsCurrentCellDirty && g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            g.CurrentCellChanged += (s, e) =>
            {
                if (Grid == null || fSyncing || g.CurrentCell == null) return;
                // Only the user moves the focus from the grid; the grid's own reset on showing is undone.
                if (!g.ContainsFocus) { if (g.IsHandleCreated) g.BeginInvoke((Action)OnFocusedRowMoved); return; }
                FocusedColumn = g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn;
                SetFocusedRow(g.CurrentCell.RowIndex, false);
            };
            g.SelectionChanged += (s, e) =>
            {
                if (Grid == null || fSyncing || !g.MultiSelect) return;
                fSelected.Clear();
                foreach (DataGridViewRow r in g.SelectedRows) fSelected.Add(r.Index);
            };
            g.RowValidating += (s, e) => { if (Grid != null && !fSyncing && !ValidateEditedRow(e.RowIndex)) e.Cancel = true; };
            g.DataError += (s, e) => { e.ThrowException = false; };
            g.CellMouseClick += (s, e) => { if (Grid != null && e.RowIndex >= 0) OnGridCellClick(e, 1); };
            g.CellMouseDoubleClick += (s, e) => { if (Grid != null && e.RowIndex >= 0) OnGridCellClick(e, 2); };
            g.ColumnHeaderMouseClick += (s, e) => { if (Grid != null && e.Button == MouseButtons.Left) OnGridHeaderClick(g.Columns[e.ColumnIndex].Tag as GridColumn); };
            g.RowPostPaint += (s, e) => { if (Grid != null) OnGridRowHeaderPaint(e); };
            g.MouseUp += (s, e) => { if (Grid != null) RaiseMouseUp(e); };
            g.MouseDown += (s, e) => { if (Grid != null) RaiseMouseDown(e); };
            g.Click += (s, e) => { if (Grid != null) RaiseClick(e); };
            g.DoubleClick += (s, e) => { if (Grid != null) RaiseDoubleClick(e); };
            g.KeyDown += (s, e) => { if (Grid != null) RaiseKeyDown(e); };
            g.KeyPress += (s, e) => { if (Grid != null) RaiseKeyPress(e); };
            g.Scroll += (s, e) => { gc.Footer.Invalidate(); PlaceFilterBoxes(); };
            g.Resize += (s, e) => PlaceFilterBoxes();
            g.ColumnWidthChanged += (s, e) =>
            {
                var col = e.Column.Tag as GridColumn;
                if (col != null && !fSyncing) { fSyncing = true; try { col.Width = e.Column.Width; } finally { fSyncing = false; } }
                gc.Footer.Invalidate();
                PlaceFilterBoxes();
            };
            gc.Footer.Paint += (s, e) => { if (Grid != null) PaintFooter(e.Graphics); };
            BuildColumns();
        }

        public override void CloseEditor() { if (Grid != null && Grid.IsCurrentCellInEditMode) Grid.EndEdit(); }

        public override void LayoutChanged() { OnColumnsChanged(); }

        protected internal virtual void OnColumnsChanged()
        {
            if (IsInitializing || Grid == null || fSyncing) return;
            BuildColumns();
            Grid.Invalidate();
        }

        private void BuildColumns()
        {
            var g = Grid;
            if (g == null) return;
            fSyncing = true;
            try
            {
                g.Columns.Clear();
                foreach (var c in GetVisibleColumns())
                {
                    bool check = c.ColumnEdit != null && c.ColumnEdit.GetType().Name.StartsWith("RepositoryItemCheckEdit") || GetFieldType(c.FieldName) == typeof(bool);
                    DataGridViewColumn dc = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.Name = c.Name ?? c.FieldName; dc.HeaderText = c.GetCaption(); dc.Width = Math.Max(c.Width, 5); dc.Tag = c;
                    dc.ReadOnly = !ViewEditable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                    // Only left-fixed columns are frozen. A FixedStyle.Right column scrolls with
                    // the others, while DevExpress keeps it at the right edge of the grid.
                    dc.Frozen = c.Fixed == FixedStyle.Left;
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.HeaderCell.SortGlyphDirection = c.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending
                        : c.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                    if (!check && IsNumericField(c)) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    g.Columns.Add(dc);
                }
                g.ReadOnly = !ViewEditable;
                ApplyOptions(g);
                SyncRowCount();
                BuildFilterBoxes();
            }
            finally { fSyncing = false; }
        }
        private bool IsNumericField(GridColumn c)
        {
            var t = GetFieldType(c.FieldName);
            return t == typeof(decimal) || t == typeof(int) || t == typeof(long) || t == typeof(double) || t == typeof(float) || t == typeof(short);
        }

        private void SyncRowCount()
        {
            var g = Grid;
            if (g == null) return;
            if (g.ColumnCount == 0) { if (g.RowCount > 0) g.Rows.Clear(); return; }
            if (g.RowCount != fRows.Count) { g.CurrentCell = null; g.RowCount = fRows.Count; }
        }

        private object CellValue(int row, int col)
        {
            var c = Grid.Columns[col].Tag as GridColumn;
            object v = GetRowCellValue(row, c);
            if (Grid.Columns[col] is DataGridViewCheckBoxColumn) return v is bool ? v : false;
            return c.ColumnEdit != null && c.DisplayFormat.IsEmpty ? c.ColumnEdit.GetDisplayText(v) : c.FormatValue(v);
        }

        private void PushValue(int row, int col, object value)
        {
            var c = Grid.Columns[col].Tag as GridColumn;
            if (c == null || !IsValidRowHandle(row)) return;
            object v = value;
            if (v is string)
            {
                Type t = GetFieldType(c.FieldName);
                string s = (string)v;
                if (s.Length == 0 && t != typeof(string)) v = null;
                else if (t != null && t != typeof(string) && t != typeof(object))
                {
                    try { v = Convert.ChangeType(s, t); } catch (Exception) { MessageBox.Show("Invalid value: " + s); return; }
                }
            }
            object nv; string err;
            if (!RaiseValidatingEditor(v, out nv, out err)) { MessageBox.Show(err ?? "Invalid value"); return; }
            if (Equals(nv, GetRowCellValue(row, c))) return;
            SetRowCellValue(row, c, nv);
        }

        /// <summary>Rows were rebuilt or changed: show them again, with totals.</summary>
        protected virtual void OnRowsChanged(bool structure)
        {
            RefreshSummaries();
            var g = Grid;
            if (g == null) return;
            fSyncing = true;
            try
            {
                if (structure && (fSourceChanged || g.ColumnCount == 0) && Columns.Count > 0) { fSourceChanged = false; BuildColumns(); }
                else if (structure)
                {
                    g.ReadOnly = !ViewEditable;
                    ApplyOptions(g);
                    if (fAttached.FilterBar.Visible != AutoFilterRowVisible) BuildFilterBoxes();
                }
                SyncRowCount();
                g.Invalidate();
            }
            finally { fSyncing = false; }
        }

        protected virtual void OnFocusedRowMoved()
        {
            var g = Grid;
            if (g == null || g.ColumnCount == 0) return;
            fSyncing = true;
            try
            {
                int h = FocusedRowHandle;
                if (h >= 0 && h < g.RowCount)
                {
                    int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : 0;
                    if (g.CurrentCell == null || g.CurrentCell.RowIndex != h) g.CurrentCell = g[col, h];
                }
                else g.CurrentCell = null;
            }
            catch (InvalidOperationException) { }
            finally { fSyncing = false; }
        }

        protected virtual void OnSelectionChanged()
        {
            var g = Grid;
            if (g == null) return;
            fSyncing = true;
            try { foreach (DataGridViewRow r in g.Rows) r.Selected = fSelected.Contains(r.Index); }
            finally { fSyncing = false; }
        }

        /// <summary>Makes the auto filter row: a box per shown column; typing filters the rows by AutoFilterCondition.</summary>
        private void BuildFilterBoxes()
        {
            var bar = fAttached.FilterBar;
            bar.Controls.Clear();
            bar.Visible = AutoFilterRowVisible;
            if (!bar.Visible) return;
            foreach (DataGridViewColumn dc in Grid.Columns)
            {
                var c = dc.Tag as GridColumn;
                if (c == null || !c.OptionsFilter.AllowFilter || !c.OptionsFilter.AllowAutoFilter) continue;
                var box = new TextBox { Tag = c, BorderStyle = BorderStyle.FixedSingle };
                box.TextChanged += (s, e) => ApplyAutoFilter();
                bar.Controls.Add(box);
            }
            PlaceFilterBoxes();
        }
        private void PlaceFilterBoxes()
        {
            var g = Grid;
            if (g == null || !fAttached.FilterBar.Visible) return;
            foreach (TextBox box in fAttached.FilterBar.Controls)
            {
                int i = g.Columns.Cast<DataGridViewColumn>().ToList().FindIndex(dc => dc.Tag == box.Tag);
                var r = i < 0 ? Rectangle.Empty : g.GetColumnDisplayRectangle(i, false);
                box.Visible = r.Width > 0;
                box.SetBounds(r.X, 0, r.Width, fAttached.FilterBar.Height);
            }
        }
        private bool fClearingFilter;
        /// <summary>Removes the column filters (and empties the auto filter row).</summary>
        public void ClearColumnsFilter()
        {
            if (fAttached != null)
            {
                fClearingFilter = true;
                try { foreach (TextBox b in fAttached.FilterBar.Controls) b.Text = ""; }
                finally { fClearingFilter = false; }
            }
            ActiveFilterString = "";
        }
        private void ApplyAutoFilter()
        {
            if (fClearingFilter) return;
            var parts = fAttached.FilterBar.Controls.Cast<TextBox>().Where(b => b.Text.Length > 0).Select(b =>
            {
                var c = (GridColumn)b.Tag;
                string f = "[" + c.FieldName + "]", v = "'" + b.Text.Replace("'", "''") + "'";
                switch (c.OptionsFilter.AutoFilterCondition)
                {
                    case AutoFilterCondition.Equals: return f + " = " + v;
                    case AutoFilterCondition.BeginsWith: return "StartsWith(" + f + ", " + v + ")";
                    case AutoFilterCondition.EndsWith: return "EndsWith(" + f + ", " + v + ")";
                    default: return "Contains(" + f + ", " + v + ")";
                }
            });
            ActiveFilterString = string.Join(" And ", parts);
        }

        /// <summary>Computes every column total over the rows shown.</summary>
        public void RefreshSummaries()
        {
            foreach (var c in Columns)
                foreach (GridSummaryItem item in c.Summary)
                {
                    // This loop skips Custom totals, so they keep their last SummaryValue.
                    // DevExpress computes them through the CustomSummaryCalculate event.
                    if (item.SummaryType == DevExpress.Data.SummaryItemType.Custom || item.SummaryType == DevExpress.Data.SummaryItemType.None) continue;
                    string f = string.IsNullOrEmpty(item.FieldName) ? c.FieldName : item.FieldName;
                    item.SummaryValue = item.Calculate(Enumerable.Range(0, fRows.Count).Select(h => GetRowCellValue(h, f)));
                }
            if (fAttached != null && fAttached.MainView == this)
            {
                fAttached.Footer.Visible = FooterVisible;
                fAttached.Footer.Invalidate();
            }
        }

        private void PaintFooter(Graphics gr)
        {
            var g = Grid;
            for (int i = 0; i < g.ColumnCount; i++)
            {
                var c = g.Columns[i].Tag as GridColumn;
                if (c == null || c.Summary.Count == 0) continue;
                var rect = g.GetColumnDisplayRectangle(i, false);
                if (rect.Width <= 0) continue;
                string text = string.Join(" ", c.Summary.Cast<GridSummaryItem>().Select(s => s.GetDisplayText(s.SummaryValue)));
                var r = new Rectangle(rect.X, 3, rect.Width, fAttached.Footer.Height - 6);
                TextRenderer.DrawText(gr, text, g.Font, r, SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (IsNumericField(c) ? TextFormatFlags.Right : TextFormatFlags.Left));
            }
        }
    }
}
