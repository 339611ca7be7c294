// Stand-in for DevExpress (GridLookUpEdit and TreeListLookUpEdit), which no registry here serves: lookup editors
// whose popup is a GridControl showing Properties.View (or a TreeList) over Properties.DataSource; choosing a
// row sets EditValue to its ValueMember.
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        private GridView fView;
        public override string EditorTypeName { get { return "GridLookUpEdit"; } }
        /// <summary>The view shown in the popup; one is made when none was set.</summary>
        public GridView View { get { return fView ?? (fView = new GridView()); } set { fView = value; } }
        public bool AutoComplete { get; set; } = true;
        public PopupFilterMode PopupFilterMode { get; set; }
        public bool ShowFooter { get; set; } = true;
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
    }

    public partial class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        private TreeList fTreeList;
        public override string EditorTypeName { get { return "TreeListLookUpEdit"; } }
        /// <summary>The tree shown in the popup; one is made when none was set.</summary>
        public TreeList TreeList { get { return fTreeList ?? (fTreeList = new TreeList()); } set { fTreeList = value; } }
        public bool AutoComplete { get; set; } = true;
        public PopupFilterMode PopupFilterMode { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEditBase(); }
        public new RepositoryItemGridLookUpEditBase Properties { get { return (RepositoryItemGridLookUpEditBase)base.Properties; } }
        /// <summary>The popup's view (Properties.View).</summary>
        public GridView View { get { return Properties.View; } }
    }

    /// <summary>Lookup whose popup shows the rows of Properties.View; a click or Enter on a row picks it.</summary>
    public partial class GridLookUpEdit : GridLookUpEditBase
    {
        private GridControl fPopupGrid;
        private GridView fHookedView;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
        protected override bool KeepPopupContent { get { return true; } }

        protected override Control CreatePopupContent()
        {
            if (fPopupGrid == null) fPopupGrid = new GridControl();
            var view = Properties.View;
            if (fHookedView != view)
            {
                if (fHookedView != null) fHookedView.RowClick -= View_RowClick;
                view.RowClick += View_RowClick;
                fHookedView = view;
            }
            fPopupGrid.MainView = view;
            fPopupGrid.DataSource = Properties.DataSource;
            return fPopupGrid;
        }

        /// <summary>Focuses the row of the current value.</summary>
        protected override void OnPopupShown()
        {
            var list = Properties.GetDataSourceList();
            var row = Properties.GetRowByKeyValue(EditValue);
            if (list != null && row != null) Properties.View.FocusedRowHandle = Properties.View.GetRowHandle(list.IndexOf(row));
            base.OnPopupShown();
        }

        private void View_RowClick(object sender, RowClickEventArgs e)
        {
            if (IsPopupOpen && e.Button == MouseButtons.Left && e.RowHandle >= 0) BeginInvoke(new MethodInvoker(ClosePopup));
        }

        /// <summary>ValueMember of the focused row; the current value when no row is focused.</summary>
        protected override object GetPopupEditValue()
        {
            var row = Properties.View.GetFocusedRow();
            return row == null ? EditValue : Properties.GetRowValue(row, Properties.ValueMember);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && fPopupGrid != null) { fPopupGrid.Dispose(); fPopupGrid = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>Lookup whose popup shows Properties.TreeList over the DataSource; a double click or Enter on a node picks it.</summary>
    public partial class TreeListLookUpEdit : LookUpEditBase
    {
        private TreeList fHookedTree;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTreeListLookUpEdit(); }
        public new RepositoryItemTreeListLookUpEdit Properties { get { return (RepositoryItemTreeListLookUpEdit)base.Properties; } }
        protected override bool KeepPopupContent { get { return true; } }

        protected override Control CreatePopupContent()
        {
            var tree = Properties.TreeList;
            if (fHookedTree != tree)
            {
                if (fHookedTree != null) fHookedTree.View.NodeMouseDoubleClick -= Tree_NodeDoubleClick;
                tree.View.NodeMouseDoubleClick += Tree_NodeDoubleClick;
                fHookedTree = tree;
            }
            if (!ReferenceEquals(tree.DataSource, Properties.DataSource)) tree.DataSource = Properties.DataSource;
            else tree.RefreshDataSource();
            var row = Properties.GetRowByKeyValue(EditValue);
            if (row != null)
                foreach (var n in tree.AllNodes()) if (n.Record == row) { tree.FocusedNode = n; break; }
            return tree;
        }

        /// <summary>Filters the nodes by the typed text once the popup is shown.</summary>
        protected override void OnPopupShown()
        {
            base.OnPopupShown();
            if (Properties.TreeList.OptionsBehavior.EnableFiltering) Properties.TreeList.FilterNodes(AutoSearchText);
        }

        private void Tree_NodeDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (IsPopupOpen && e.Button == MouseButtons.Left) BeginInvoke(new MethodInvoker(ClosePopup));
        }

        protected override object GetPopupEditValue()
        {
            var node = Properties.TreeList.FocusedNode;
            return node == null || node.Record == null ? EditValue : Properties.GetRowValue(node.Record, Properties.ValueMember);
        }
    }
}
