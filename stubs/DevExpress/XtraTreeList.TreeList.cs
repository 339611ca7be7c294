// Stand-in for DevExpress (XtraTreeList), which no registry here serves: a tree of nodes built from a DataSource
// (KeyFieldName/ParentFieldName), shown in a System.Windows.Forms.TreeView (node text = the
// visible columns' texts), with check boxes, focus and filtering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public partial class TreeListOptionsView
    {
        public bool ShowCheckBoxes { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
    public partial class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool PopulateServiceColumns { get; set; }
        /// <summary>
        /// This stub never reads AutoPopulateColumns and creates no columns from the DataSource,
        /// unlike DevExpress, which builds columns from the data fields when it is true. With no
        /// visible columns, NodeText falls back to Convert.ToString of the record.
        /// </summary>
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIndeterminateCheckState { get; set; }
    }
    public partial class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool MultiSelect { get; set; } }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public partial class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);
    public partial class FilterNodeEventArgs : NodeEventArgs
    {
        public FilterNodeEventArgs(TreeListNode node) : base(node) { }
        public bool Handled { get; set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public partial class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }
    public delegate void CustomDrawNodeIndicatorEventHandler(object sender, CustomDrawNodeIndicatorEventArgs e);
    /// <summary>Raised for each node without drawing; ObjectArgs.DisplayText set by the handler is kept on the node.</summary>
    public partial class CustomDrawNodeIndicatorEventArgs : NodeEventArgs
    {
        public CustomDrawNodeIndicatorEventArgs(TreeListNode node, object objectArgs) : base(node) { ObjectArgs = objectArgs; }
        public object ObjectArgs { get; private set; }
        public bool Handled { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>A tree of nodes, each holding a data record (or values set in code).</summary>
    public partial class TreeList : UserControl, ISupportInitialize
    {
        private object fDataSource;
        private bool fInit, fSyncing;
        private TreeListNode fFocusedNode;
        internal readonly TreeView View;

        public TreeList()
        {
            View = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
            Controls.Add(View);
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            RepositoryItems = new RepositoryItemCollection();
            Appearance = new TreeListAppearances();
            KeyFieldName = "ID";
            ParentFieldName = "ParentID";
            View.AfterCheck += (s, e) =>
            {
                var node = e.Node.Tag as TreeListNode;
                if (fSyncing || node == null) return;
                node.fChecked = e.Node.Checked;
                AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
                SyncChecks(View.Nodes);
            };
            View.BeforeCheck += (s, e) => { if (!fSyncing && !OptionsBehavior.Editable && !OptionsView.ShowCheckBoxes) e.Cancel = true; };
            View.AfterSelect += (s, e) => { if (!fSyncing) SetFocusedNode(e.Node.Tag as TreeListNode, false); };
            View.NodeMouseDoubleClick += (s, e) => OnDoubleClick(EventArgs.Empty);
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.MouseDown += (s, e) => OnMouseDown(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.AfterExpand += (s, e) => { var n = e.Node.Tag as TreeListNode; if (n != null) n.fExpanded = true; };
            View.AfterCollapse += (s, e) => { var n = e.Node.Tag as TreeListNode; if (n != null) n.fExpanded = false; };
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public TreeListAppearances Appearance { get; private set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        /// <summary>
        /// This stub never reads RootValue: any record whose parent value matches no key becomes a
        /// root. DevExpress uses this property to decide which records are roots.
        /// </summary>
        public object RootValue { get; set; }
        public int IndicatorWidth { get; set; }
        /// <summary>
        /// DataMember is ignored in this stub, and an IListSource such as a DataSet gives only its
        /// default list. DevExpress uses DataMember to choose the list to bind.
        /// </summary>
        public string DataMember { get; set; }

        public event NodeEventHandler AfterCheckNode;
        public event FilterNodeEventHandler FilterNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CustomDrawNodeIndicatorEventHandler CustomDrawNodeIndicator;

        public object DataSource { get { return fDataSource; } set { fDataSource = value; if (!fInit) RefreshDataSource(); } }

        public TreeListNode FocusedNode { get { return fFocusedNode; } set { SetFocusedNode(value, true); } }
        private void SetFocusedNode(TreeListNode node, bool moveDisplay)
        {
            if (node == fFocusedNode) return;
            var old = fFocusedNode;
            fFocusedNode = node;
            if (moveDisplay) { fSyncing = true; try { View.SelectedNode = node == null ? null : node.fView; } finally { fSyncing = false; } }
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        public void BeginInit() { fInit = true; }
        public void EndInit() { fInit = false; if (fDataSource != null) RefreshDataSource(); else RefreshView(); }
        public void BeginUpdate() { View.BeginUpdate(); }
        public void EndUpdate() { View.EndUpdate(); RefreshView(); }
        /// <summary>
        /// Both editor methods do nothing in this stub, since it shows no cell editors. In
        /// DevExpress they close or post the active in-place editor.
        /// </summary>
        public void CloseEditor() { }
        public void PostEditor() { }
        public void ExpandAll() { foreach (var n in AllNodes()) n.fExpanded = true; View.ExpandAll(); }
        public void UncheckAll() { foreach (var n in AllNodes()) n.fChecked = false; RefreshView(); }
        public List<TreeListNode> GetAllCheckedNodes() { return AllNodes().Where(n => n.Checked).ToList(); }

        /// <summary>Index among the nodes shown (expanded parents only), top to bottom; -1 when not shown.</summary>
        public int GetVisibleIndexByNode(TreeListNode node)
        {
            int i = 0;
            foreach (var n in ShownNodes(Nodes)) { if (n == node) return i; i++; }
            return -1;
        }
        private IEnumerable<TreeListNode> ShownNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                if (!n.Visible) continue;
                yield return n;
                if (n.Expanded) foreach (var c in ShownNodes(n.Nodes)) yield return c;
            }
        }
        internal IEnumerable<TreeListNode> AllNodes() { return Flatten(Nodes); }
        private static IEnumerable<TreeListNode> Flatten(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes) { yield return n; foreach (var c in Flatten(n.Nodes)) yield return c; }
        }

        /// <summary>Builds the nodes again from the DataSource: a node per record, under the record whose key is its parent value.</summary>
        public void RefreshDataSource()
        {
            if (fDataSource == null) { RefreshView(); return; }
            object focusedRecord = fFocusedNode == null ? null : fFocusedNode.Record;
            var expanded = new HashSet<object>(AllNodes().Where(n => n.Expanded && n.Record != null).Select(n => n.Record));
            var checkedRecs = new HashSet<object>(AllNodes().Where(n => n.Checked && n.Record != null).Select(n => n.Record));
            IList list = fDataSource is IListSource ? ((IListSource)fDataSource).GetList() : fDataSource as IList;
            Nodes.Clear();
            if (list != null)
            {
                var all = new List<TreeListNode>();
                var byKey = new Dictionary<object, TreeListNode>();
                for (int i = 0; i < list.Count; i++)
                {
                    var n = new TreeListNode(this, list[i]) { fId = i };
                    n.fExpanded = expanded.Contains(list[i]); n.fChecked = checkedRecs.Contains(list[i]);
                    all.Add(n);
                    object key = n.GetValue(KeyFieldName);
                    if (key != null && key != DBNull.Value && !byKey.ContainsKey(key)) byKey[key] = n;
                }
                foreach (var n in all)
                {
                    object parent = n.GetValue(ParentFieldName);
                    TreeListNode p;
                    if (parent != null && parent != DBNull.Value && byKey.TryGetValue(parent, out p) && p != n) p.Nodes.Add(n);
                    else Nodes.Add(n);
                }
            }
            fFocusedNode = focusedRecord == null ? null : AllNodes().FirstOrDefault(n => n.Record == focusedRecord);
            RefreshView();
            if (fFocusedNode == null && Nodes.Count > 0) FocusedNode = Nodes[0];
        }

        /// <summary>Asks FilterNode (or matches the text against the visible columns) for each node, then shows the tree again.</summary>
        public void FilterNodes(string text)
        {
            foreach (var n in AllNodes())
            {
                var e = new FilterNodeEventArgs(n);
                FilterNode?.Invoke(this, e);
                if (!e.Handled)
                    n.fVisible = string.IsNullOrEmpty(text) || Columns.Cast<TreeListColumn>().Any(c => c.Visible &&
                        (n.GetDisplayText(c) ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            RefreshView();
        }
        public void FilterNodes() { FilterNodes(null); }

        /// <summary>Shows the nodes in the TreeView.</summary>
        public void RefreshView()
        {
            if (fInit) return;
            fSyncing = true;
            View.BeginUpdate();
            try
            {
                View.CheckBoxes = OptionsView.ShowCheckBoxes;
                View.Nodes.Clear();
                AddViewNodes(View.Nodes, Nodes);
                View.SelectedNode = fFocusedNode == null ? null : fFocusedNode.fView;
            }
            finally { View.EndUpdate(); fSyncing = false; }
        }
        private void AddViewNodes(TreeNodeCollection target, TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                if (!n.Visible) { n.fView = null; continue; }
                var tn = new TreeNode(NodeText(n)) { Tag = n, Checked = n.Checked };
                n.fView = tn;
                target.Add(tn);
                AddViewNodes(tn.Nodes, n.Nodes);
                if (n.Expanded) tn.Expand();
            }
        }
        private string NodeText(TreeListNode n)
        {
            var cols = Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            string text = cols.Count == 0 ? Convert.ToString(n.Record) : string.Join("  ", cols.Select(c => n.GetDisplayText(c)).Where(s => !string.IsNullOrEmpty(s)));
            if (CustomDrawNodeIndicator != null && OptionsView.ShowIndicator)
            {
                var info = new DevExpress.Utils.Drawing.IndicatorObjectInfoArgs(true, Rectangle.Empty);
                CustomDrawNodeIndicator(this, new CustomDrawNodeIndicatorEventArgs(n, info));
                if (!string.IsNullOrEmpty(info.DisplayText)) text = info.DisplayText + ". " + text;
            }
            return text;
        }
        private void SyncChecks(TreeNodeCollection nodes)
        {
            fSyncing = true;
            try
            {
                foreach (TreeNode tn in nodes)
                {
                    var n = tn.Tag as TreeListNode;
                    if (n != null && tn.Checked != n.Checked) tn.Checked = n.Checked;
                    SyncChecks(tn.Nodes);
                }
            }
            finally { fSyncing = false; }
        }
        internal void NodeChanged(TreeListNode node)
        {
            if (fSyncing || node.fView == null) return;
            fSyncing = true;
            try { node.fView.Checked = node.Checked; node.fView.Text = NodeText(node); }
            finally { fSyncing = false; }
        }
    }

    public partial class TreeListAppearances
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }

    public partial class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }
    public partial class TreeListOptionsColumnFilter { public AutoFilterCondition AutoFilterCondition { get; set; } public bool AllowFilter { get; set; } = true; }

    public partial class TreeListColumn : Component
    {
        private int fVisibleIndex = -1;
        public TreeListColumn() { OptionsColumn = new TreeListOptionsColumn(); OptionsFilter = new TreeListOptionsColumnFilter(); Format = new FormatInfo(); AppearanceCell = new AppearanceObject(); AppearanceHeader = new AppearanceObject(); }
        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int VisibleIndex { get { return fVisibleIndex; } set { fVisibleIndex = value < 0 ? -1 : value; } }
        public bool Visible { get { return fVisibleIndex >= 0; } set { if (value != Visible) fVisibleIndex = value ? (TreeList == null ? 0 : TreeList.Columns.Cast<TreeListColumn>().Max(c => c.fVisibleIndex) + 1) : -1; } }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public TreeListOptionsColumnFilter OptionsFilter { get; private set; }
        public DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
    }

    public partial class TreeListColumnCollection : CollectionBase
    {
        private readonly TreeList fTree;
        public TreeListColumnCollection(TreeList tree) { fTree = tree; }
        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public int Add(TreeListColumn column) { column.TreeList = fTree; return List.Add(column); }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public int IndexOf(TreeListColumn column) { return List.IndexOf(column); }
        public TreeListColumn ColumnByFieldName(string fieldName) { return List.Cast<TreeListColumn>().FirstOrDefault(c => c.FieldName == fieldName); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its record (from the DataSource), children, check and visibility.</summary>
    public partial class TreeListNode
    {
        internal int fId;
        internal bool fChecked, fExpanded, fVisible = true;
        internal TreeNode fView;

        public TreeListNode(TreeList tree, object record) { TreeList = tree; Record = record; Nodes = new TreeListNodes(tree, this); }
        public TreeList TreeList { get; private set; }
        /// <summary>The data record behind the node.</summary>
        public object Record { get; private set; }
        /// <summary>Index of the record in the DataSource.</summary>
        public int Id { get { return fId; } }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        internal TreeListNodes Owner { get; set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public object Tag { get; set; }
        public bool Checked { get { return fChecked; } set { fChecked = value; TreeList.NodeChanged(this); } }
        /// <summary>
        /// This stub never returns Indeterminate, and setting Indeterminate checks the node.
        /// DevExpress keeps a third check state when AllowIndeterminateCheckState is on.
        /// </summary>
        public CheckState CheckState { get { return fChecked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value != CheckState.Unchecked; } }
        public bool Expanded
        {
            get { return fExpanded; }
            set { fExpanded = value; if (fView != null) { if (value) fView.Expand(); else fView.Collapse(); } }
        }
        public bool Visible { get { return fVisible; } set { fVisible = value; } }
        /// <summary>
        /// Setting Selected to false changes nothing here, and MultiSelect is ignored, because
        /// selection simply means focus. DevExpress keeps a separate selection that can hold
        /// several nodes.
        /// </summary>
        public bool Selected { get { return TreeList.FocusedNode == this; } set { if (value) TreeList.FocusedNode = this; } }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public TreeListNode NextNode { get { int i = Owner.IndexOf(this); return i + 1 < Owner.Count ? Owner[i + 1] : null; } }

        public object GetValue(TreeListColumn column) { return column == null ? null : GetValue(column.FieldName); }
        public object GetValue(string fieldName)
        {
            if (Record == null || string.IsNullOrEmpty(fieldName)) return null;
            var pd = TypeDescriptor.GetProperties(Record).Find(fieldName, false);
            return pd == null ? null : pd.GetValue(Record);
        }
        public void SetValue(TreeListColumn column, object value)
        {
            if (column == null) return;
            if (Record != null) { var pd = TypeDescriptor.GetProperties(Record).Find(column.FieldName, false); if (pd != null && !pd.IsReadOnly) pd.SetValue(Record, value); }
            TreeList.NodeChanged(this);
        }
        public void SetValue(string fieldName, object value) { SetValue(TreeList.Columns.ColumnByFieldName(fieldName), value); }
        public string GetDisplayText(TreeListColumn column) { return column == null ? "" : column.Format.GetDisplayText(GetValue(column)); }
        public string GetDisplayText(string fieldName)
        {
            var c = TreeList.Columns.ColumnByFieldName(fieldName);
            return c != null ? GetDisplayText(c) : Convert.ToString(GetValue(fieldName));
        }
        public void ExpandAll() { Expanded = true; foreach (TreeListNode n in Nodes) n.ExpandAll(); }
    }

    public partial class TreeListNodes : IEnumerable
    {
        private readonly List<TreeListNode> fList = new List<TreeListNode>();
        private readonly TreeListNode fParent;
        public TreeListNodes(TreeList tree, TreeListNode parent) { TreeList = tree; fParent = parent; }
        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get { return fParent; } }
        public int Count { get { return fList.Count; } }
        public TreeListNode this[int index] { get { return fList[index]; } }
        public TreeListNode FirstNode { get { return fList.Count > 0 ? fList[0] : null; } }
        public int IndexOf(TreeListNode node) { return fList.IndexOf(node); }
        internal void Add(TreeListNode node) { node.ParentNode = fParent; node.Owner = this; fList.Add(node); }
        /// <summary>
        /// Remove only drops the node from this list: its ParentNode, Owner and TreeView node stay
        /// as they were until the next RefreshView. DevExpress deletes the node and updates the
        /// display.
        /// </summary>
        public void Remove(TreeListNode node) { fList.Remove(node); }
        public void Clear() { fList.Clear(); }
        public IEnumerator GetEnumerator() { return fList.GetEnumerator(); }
    }
}
