// Stand-in for DevExpress (XtraGrid GridView), which no registry here serves: the table view of a GridControl,
// its options and the events the screens subscribe to, raised from the DataGridView's user actions.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public partial class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowVerticalLines { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }
    public partial class GridViewOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }
    public partial class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }
    public partial class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }
    public partial class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; }
    public partial class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; public bool ShowDetailTabs { get; set; } = true; }
    public partial class GridOptionsFilter { public bool AllowFilterEditor { get; set; } = true; public bool AllowColumnMRUFilterList { get; set; } = true; }
    public partial class GridOptionsNavigation { public bool EnterMoveNextColumn { get; set; } public bool AutoFocusNewRow { get; set; } }
    public partial class OptionsLayoutGrid { public bool StoreAppearance { get; set; } public bool StoreAllOptions { get; set; } public OptionsColumnLayout Columns { get; private set; } = new OptionsColumnLayout(); }
    public partial class OptionsColumnLayout { public bool StoreAppearance { get; set; } public bool StoreAllOptions { get; set; } public bool AddNewColumns { get; set; } = true; public bool RemoveOldColumns { get; set; } = true; }
    public partial class GridOptionsPrint { public bool AutoWidth { get; set; } = true; }

    public partial class GridViewAppearances
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public partial class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; }
        public RowClickEventArgs(MouseEventArgs me, int rowHandle, ViewInfo.GridHitInfo hitInfo) : this(me, rowHandle) { HitInfo = hitInfo; }
        public int RowHandle { get; private set; }
        public ViewInfo.GridHitInfo HitInfo { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public partial class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs me, int rowHandle, GridColumn column, object cellValue) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    /// <summary>Raised for each row header; Info.DisplayText set by the handler is drawn in the header.</summary>
    public partial class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, Graphics graphics, Rectangle bounds)
        { RowHandle = rowHandle; Graphics = graphics; Bounds = bounds; Info = new DevExpress.Utils.Drawing.IndicatorObjectInfoArgs(rowHandle >= 0, bounds); Appearance = new AppearanceObject(); }
        public int RowHandle { get; private set; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public DevExpress.Utils.Drawing.IndicatorObjectInfoArgs Info { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>The table view.</summary>
    public partial class GridView : ColumnView
    {
        /// <summary>Filter added to ActiveFilterString by lookups (set through reflection by their callers).</summary>
        private string extraFilter;
        private int fIndicatorWidth = -1;

        public GridView() { Init(); }
        public GridView(GridControl grid) { Init(); GridControl = grid; }
        private void Init()
        {
            OptionsView = new GridOptionsView();
            OptionsSelection = new GridOptionsSelection();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsMenu = new GridOptionsMenu();
            OptionsDetail = new GridOptionsDetail();
            OptionsFilter = new GridOptionsFilter();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsLayout = new OptionsLayoutGrid();
            OptionsPrint = new GridOptionsPrint();
            Appearance = new GridViewAppearances();
            GroupSummary = new GridGroupSummaryItemCollection();
        }

        public GridOptionsView OptionsView { get; private set; }
        public new GridViewOptionsBehavior OptionsBehavior { get { return (GridViewOptionsBehavior)base.OptionsBehavior; } }
        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() { return new GridViewOptionsBehavior(); }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public OptionsLayoutGrid OptionsLayout { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int LevelIndent { get; set; }
        public int RowHeight { get; set; } = -1;
        public string GroupFormat { get; set; }
        public string NewItemRowText { get; set; }
        public int IndicatorWidth { get { return fIndicatorWidth; } set { fIndicatorWidth = value; OnColumnsChanged(); } }
        /// <summary>How many leading SortInfo columns group the rows (kept; rows are shown ungrouped).</summary>
        public int GroupCount { get; set; }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        protected override string ExtraFilterText { get { return extraFilter; } }
        /// <summary>Applies the filter text again (ActiveFilterString and extraFilter).</summary>
        private void ApplyColumnsFilterEx() { RefreshData(); }

        protected override bool FooterVisible { get { return OptionsView.ShowFooter; } }
        protected override bool AutoFilterRowVisible { get { return OptionsView.ShowAutoFilterRow; } }

        public void InvalidateRows() { Invalidate(); }

        /// <summary>Which row and column a point of the grid control is on.</summary>
        public ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new ViewInfo.GridHitInfo { HitPoint = pt };
            var g = GridControl == null ? null : GridControl.Grid;
            if (g == null) return hi;
            var h = g.HitTest(pt.X, pt.Y);
            hi.RowHandle = h.RowIndex >= 0 ? h.RowIndex : InvalidRowHandle;
            hi.Column = h.ColumnIndex >= 0 ? g.Columns[h.ColumnIndex].Tag as GridColumn : null;
            hi.HitTest = h.Type == DataGridViewHitTestType.Cell ? ViewInfo.GridHitTest.RowCell
                : h.Type == DataGridViewHitTestType.RowHeader ? ViewInfo.GridHitTest.RowIndicator
                : h.Type == DataGridViewHitTestType.ColumnHeader ? ViewInfo.GridHitTest.Column : ViewInfo.GridHitTest.None;
            return hi;
        }
        public ViewInfo.GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        protected override void ApplyOptions(DataGridView g)
        {
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            if (fIndicatorWidth > 0) g.RowHeadersWidth = Math.Max(fIndicatorWidth, 4);
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.SelectionMode = FocusRectStyle == DrawFocusRectStyle.CellFocus && OptionsSelection.EnableAppearanceFocusedCell
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            // Column dragging stays off here whatever OptionsCustomization.AllowColumnMoving says.
            // AllowFilter, AllowGroup, ShowGroupPanel and the other options this method never
            // reads change nothing in this stub. In DevExpress they turn on header dragging,
            // filtering, grouping and the group panel.
            g.AllowUserToOrderColumns = false;
            g.EditMode = OptionsBehavior.EditorShowMode == EditorShowMode.MouseDown || OptionsBehavior.EditorShowMode == EditorShowMode.Click
                ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
        }

        protected override void OnGridCellClick(DataGridViewCellMouseEventArgs e, int clicks)
        {
            var g = GridControl.Grid;
            var cell = g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            var me = new MouseEventArgs(e.Button, clicks, cell.X + e.X, cell.Y + e.Y, 0);
            var col = e.ColumnIndex >= 0 ? g.Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (col != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, e.RowIndex, col, GetRowCellValue(e.RowIndex, col)));
            RowClick?.Invoke(this, new RowClickEventArgs(me, e.RowIndex, CalcHitInfo(me.Location)));
        }

        protected override void OnGridHeaderClick(GridColumn column)
        {
            if (column == null || !OptionsCustomization.AllowSort || !column.OptionsColumn.AllowSort) return;
            // Each header click sorts by this column alone and toggles between ascending and
            // descending. DevExpress also lets a Shift-click add the column to the current sort
            // and a Ctrl-click clear it.
            var next = column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
            SortInfo.Clear();
            column.SortOrder = next;
            OnColumnsChanged();
        }

        protected override void OnGridRowHeaderPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null) return;
            var g = GridControl.Grid;
            var bounds = new Rectangle(e.RowBounds.X, e.RowBounds.Y, g.RowHeadersWidth, e.RowBounds.Height);
            var args = new RowIndicatorCustomDrawEventArgs(e.RowIndex, e.Graphics, bounds);
            // Handled and Appearance set by the handler are never read here. The text is drawn
            // right-aligned over the header the DataGridView has already painted. DevExpress skips
            // its own indicator painting when the handler sets Handled.
            CustomDrawRowIndicator(this, args);
            if (!string.IsNullOrEmpty(args.Info.DisplayText))
                TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, g.Font, bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, RowIndicator, Column, ColumnButton, Footer, RowFooter, GroupPanel, EmptyRow, FilterPanel }

    /// <summary>What lies under a point of the grid.</summary>
    public partial class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; } = ColumnView.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public bool InRow { get { return RowHandle >= 0; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }
}
