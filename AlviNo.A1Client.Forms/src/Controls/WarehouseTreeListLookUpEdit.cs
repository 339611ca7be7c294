/*
 * Lookup editor that lists the warehouses of one branch. In online mode LoadInitialize takes
 * BranchID from the online employee before the base class runs CreateUI and GetDataSource.
 * GetDataSource filters the shared warehouse list by that branch and, unless IsShowDisabled is
 * set, by the enabled flag. CreateUI defines Name and HelpCode columns with an auto-filter row and
 * hooks a FilterNode handler that matches the typed text against both columns. The editor stores
 * the warehouse ID as its value, and while it has a parent it reloads when the shared list raises
 * Changed.
 */
namespace AlviNo.A1Client.Forms.Controls
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using AlviNo.A1Client.Forms.Schema;
    using AlviNo.A1Common.Model;
    using System;

    /// <summary>
    /// 库位下拉编辑器
    /// </summary>
    public class WarehouseTreeListLookUpEdit : DataTreeListLookUpEditBase<Warehouse>
    {
        #region 字段

        private TreeListColumn fNameColumn;
        private TreeListColumn fHelpCodeColumn;
        /// <summary>
        /// 指示是否联机模式，为 true 则会使用联机方式操作
        /// </summary>
        private bool fIsOnlineMode = true;
        /// <summary>
        /// 指示是否显示被禁用的库位。
        /// </summary>
        private bool fIsShowDisabled = false;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public WarehouseTreeListLookUpEdit()
        {
            InitializeComponent();
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            Properties.NullText = "";
        }
        #endregion

        #region 属性
        [Browsable(false)]
        public bool IsOnlineMode
        {
            get { return fIsOnlineMode; }
            set { fIsOnlineMode = value; }
        }
        [Browsable(false)]
        public string BranchID
        {
            get;
            set;
        }
        /// <summary>
        /// 指示是否显示被禁用的库位，为 true 则会显示已被禁用的库位。
        /// </summary>
        [Description("指示是否显示被禁用的库位，为 true 则会显示已被禁用的库位。")]
        [DefaultValue(false)]
        public bool IsShowDisabled
        {
            get { return fIsShowDisabled; }
            set { fIsShowDisabled = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 加载时初始化
        /// </summary>
        public override void LoadInitialize()
        {
            if (fIsOnlineMode) 
            { 
                // This must come before base.LoadInitialize because GetDataSource filters by
                // BranchID; in offline mode the caller has to set BranchID first.
                BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
            }
            base.LoadInitialize();
        }
        /// <summary>
        /// 创建UI
        /// </summary>
        protected override void CreateUI()
        {
            #region 声明
            // CreateUI runs once per editor thanks to the base LoadInitialize guard, so the
            // columns are not added twice.
            this.fNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fHelpCodeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Properties.TreeList)).BeginInit();
            this.SuspendLayout();
            #endregion

            #region 树列表列设置
            this.fNameColumn.Caption = "名称";
            // The FieldName values must match Warehouse property names, and TreeList_FilterNode
            // reads cells by these same names.
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 150;
            this.fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;

            this.fHelpCodeColumn.Caption = "助记码";
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.VisibleIndex = 0;
            this.fHelpCodeColumn.Width = 100;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            #endregion

            #region repositoryItemTreeListLookUpEdit
            this.Properties.TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.fNameColumn, this.fHelpCodeColumn });

            this.Properties.TreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Properties.TreeList.OptionsView.ShowAutoFilterRow = true;
            this.Properties.TreeList.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            // Turning off auto-population keeps just the two defined columns instead of one column
            // per property.
            this.Properties.TreeList.OptionsBehavior.AutoPopulateColumns = false;

            // 开启过滤
            this.Properties.TreeList.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.TreeList_FilterNode);

            this.Properties.AllowNullInput = DefaultBoolean.True;
            this.Properties.AutoComplete = false;
            this.Properties.ImmediatePopup = true;
            this.Properties.NullText = "";
            // For nodes where TreeList_FilterNode sets Handled, its contains test on Name or
            // HelpCode decides visibility.
            this.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Properties.TextEditStyle = TextEditStyles.Standard;

            this.Properties.DisplayMember = "Name";
            // EditValue holds the warehouse ID, which is also what SetNullOrDefault writes.
            this.Properties.ValueMember = "ID";

            this.Properties.PopupFormSize = new System.Drawing.Size(300, 300);

            this.EnterMoveNextControl = true;

            ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Properties.TreeList)).EndInit();
            this.ResumeLayout(false);
            #endregion
        }
        /// <summary>
        /// 获取数据源集合
        /// </summary>
        protected override void GetDataSource()
        {
            IEnumerable<Warehouse> items = AppOnline.Current.WarehouseList.Items;
            // This is plain string equality, so a null BranchID matches only warehouses whose
            // BranchID is also null.
            items = items.Where(p => p.BranchID == BranchID);
            if (!fIsShowDisabled)
            {
                items = items.Where(p => p.IsEnabled);
            }
            // ToList builds a new list on each call, so every refresh replaces the Items
            // reference.
            Items = items.ToList();
        }
        /// <summary>
        /// 查找IList集合实体对应的下标索引
        /// </summary>
        protected override void FindFilter()
        {
        }
        /// <summary>
        /// 添加侦听更改
        /// </summary>
        protected override void AddListenChanged()
        {
            // The shared list keeps a reference to this handler until RemoveListenChanged runs,
            // which is why CloseDispose and Dispose remove it.
            AppOnline.Current.WarehouseList.Changed += WarehouseList_Changed;
        }
        /// <summary>
        /// 移除侦听更改
        /// </summary>
        protected override void RemoveListenChanged()
        {
            AppOnline.Current.WarehouseList.Changed -= WarehouseList_Changed;
        }

        private void WarehouseList_Changed(object sender, EventArgs e)
        {
            // An editor with no parent is not on a form, so no reload is done.
            if (Parent == null) 
            { 
                return; 
            }
            RefreshDataSource();
        }
        public void SetNullOrDefault()
        {
            // With exactly one warehouse it is selected; otherwise the first IsDefault warehouse
            // is used, and null if there is none.
            if (Items.Count == 1)
            {
                EditValue = Items[0].ID;
                return;
            }
            // When several warehouses are marked default, Find returns the first one in list
            // order.
            Warehouse item = Items.Find(p => p.IsDefault);
            EditValue = (item == null) ? null : item.ID;
        }
        #endregion

        #region 事件
        private void TreeList_FilterNode(object sender, FilterNodeEventArgs e)
        {
            string name = e.Node.GetDisplayText("Name");
            string helpCode = e.Node.GetDisplayText("HelpCode");
            // A node with an empty name or help code returns without Handled, so the tree list's
            // own filtering decides that node.
            if (string.IsNullOrEmpty(name)) { return; }
            if (string.IsNullOrEmpty(helpCode)) { return; }
            // Both sides are upper-cased, giving a case-insensitive contains: input "a0" matches
            // help code "WA01" because "WA01".IndexOf("A0") is 1.
            string input = Text.ToUpper();

            // Empty text gives IndexOf("") of 0, so every node with both values stays visible.
            bool visible = name.ToUpper().IndexOf(input) > -1 || helpCode.ToUpper().IndexOf(input) > -1;
            if (visible)
            {
                // Ancestors of a match are made visible so the match is not hidden under a
                // filtered-out parent.
                TreeListNode node = e.Node.ParentNode;
                while (node != null)
                {
                    // The walk stops at the first visible ancestor, on the assumption that the
                    // nodes above it are already visible.
                    if (node.Visible)
                    {
                        break;
                    }
                    node.Visible = true;
                    node = node.ParentNode;
                }
            }
            e.Node.Visible = visible;
            // Handled tells the tree list to keep the visibility set here instead of applying its
            // own filter to this node.
            e.Handled = true;
        }
        #endregion
    }
}
