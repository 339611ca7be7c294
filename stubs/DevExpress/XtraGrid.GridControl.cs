// Stand-in for DevExpress (XtraGrid GridControl), which no registry here serves: a UserControl hosting a
// System.Windows.Forms.DataGridView that its MainView fills, plus a footer strip for column totals.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows its DataSource through its MainView.</summary>
    public partial class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = ColumnView.InvalidRowHandle;
        public const int NewItemRowHandle = int.MinValue + 2;
        public const int AutoFilterRowHandle = int.MinValue + 3;

        private object fDataSource;
        private IBindingList fBindingList;
        private string fDataMember;
        private BaseView fMainView;
        private bool fInit;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false,
                VirtualMode = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                BackgroundColor = SystemColors.Window, RowHeadersWidth = 20, AllowUserToResizeRows = false,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
            };
            Grid.RowTemplate.Height = 22;
            Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BackColor = SystemColors.Control };
            FilterBar = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
            Controls.Add(Grid);
            Controls.Add(FilterBar);
            Controls.Add(Footer);
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            LevelTree = new GridLevelNode();
            Size = new Size(400, 200);
        }

        /// <summary>The WinForms grid the views draw into.</summary>
        [Browsable(false)] public DataGridView Grid { get; private set; }
        /// <summary>Strip over the grid with a filter box per column (the auto filter row).</summary>
        [Browsable(false)] public Panel FilterBar { get; private set; }
        /// <summary>Strip under the grid showing column totals.</summary>
        [Browsable(false)] public Panel Footer { get; private set; }

        public object DataSource
        {
            get { return fDataSource; }
            set
            {
                if (fBindingList != null) fBindingList.ListChanged -= Source_ListChanged;
                fDataSource = value;
                fBindingList = value is IListSource ? ((IListSource)value).GetList() as IBindingList : value as IBindingList;
                if (fBindingList != null) fBindingList.ListChanged += Source_ListChanged;
                if (!fInit) RefreshDataSource();
            }
        }
        public string DataMember { get { return fDataMember; } set { fDataMember = value; if (!fInit) RefreshDataSource(); } }
        private void Source_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (fInit || fMainView == null) return;
            if (e.ListChangedType == ListChangedType.ItemChanged && fMainView is ColumnView) { Grid.Invalidate(); ((ColumnView)fMainView).RefreshSummaries(); }
            else fMainView.RefreshData();
        }

        public BaseView MainView
        {
            get { return fMainView; }
            set
            {
                if (fMainView == value) return;
                fMainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    if (value.GridControl != this) value.GridControl = this;
                    var cv = value as ColumnView;
                    if (cv != null) cv.Attach(this);
                    if (!fInit) value.RefreshData();
                }
            }
        }
        public BaseView DefaultView { get { return fMainView; } }
        /// <summary>
        /// The setter ignores its value, so FocusedView always reads back MainView. DevExpress's
        /// setter moves focus to the given view.
        /// </summary>
        public BaseView FocusedView { get { return fMainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public GridLevelNode LevelTree { get; private set; }
        /// <summary>
        /// Only stored. The constructor adds just Grid, FilterBar and Footer to Controls, so no
        /// navigator bar appears, unlike DevExpress, which shows one when this is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }

        public void RefreshDataSource() { if (fMainView != null) fMainView.RefreshData(); }
        public void BeginUpdate() { Grid.SuspendLayout(); }
        public void EndUpdate() { Grid.ResumeLayout(); RefreshDataSource(); }
        public void BeginInit() { fInit = true; }
        public void EndInit() { fInit = false; RefreshDataSource(); }

        /// <summary>Writes the rows shown (captions, then display texts) as tab-separated text, which spreadsheet programs open.</summary>
        public void ExportToXls(string filePath)
        {
            // DevExpress writes an Excel workbook. This stub writes Unicode tab-separated text
            // under whatever name the caller passes, even one ending in .xls.
            using (var w = new System.IO.StreamWriter(filePath, false, System.Text.Encoding.Unicode)) WriteRows(w);
        }
        private void WriteRows(System.IO.TextWriter w)
        {
            var view = fMainView as ColumnView;
            if (view == null) return;
            var cols = view.GetVisibleColumns();
            w.WriteLine(string.Join("\t", Array.ConvertAll(cols, c => c.GetCaption())));
            for (int h = 0; h < view.RowCount; h++)
                w.WriteLine(string.Join("\t", Array.ConvertAll(cols, c => (view.GetRowCellDisplayText(h, c) ?? "").Replace('\t', ' ').Replace("\r", " ").Replace("\n", " "))));
        }
    }

    public partial class ViewRepositoryCollection : CollectionBase
    {
        private readonly GridControl fOwner;
        public ViewRepositoryCollection(GridControl owner) { fOwner = owner; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { if (view.GridControl == null) view.GridControl = fOwner; return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        public void Remove(BaseView view) { List.Remove(view); }
    }

    /// <summary>Detail level of a grid (kept; detail views are not shown).</summary>
    public partial class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public partial class GridLevelNodeCollection : CollectionBase
    {
        public GridLevelNode this[int index] { get { return (GridLevelNode)List[index]; } }
        public int Add(GridLevelNode node) { return List.Add(node); }
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) List.Add(n); }
    }
}
