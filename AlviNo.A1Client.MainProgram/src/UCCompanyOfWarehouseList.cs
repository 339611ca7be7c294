/*
 * Shows the logged-in employee's own company as two linked lists: its internal branches in a grid
 * on the left, and the warehouses of the focused branch in a tree on the right. LoadInitialize
 * builds the branch list and the company filter and binds both lists. ShownInitialize then loads
 * every warehouse of the company once and subscribes to insert and update broadcasts, which
 * CloseDispose removes again. UpdateDataSource is the one place that slices the loaded warehouses
 * down to the focused branch and syncs the caption and buttons. It runs after the first load, on
 * each refresh, on each accepted broadcast and whenever the branch focus moves. Call maps toolbar
 * captions to an add, view or edit dialog, or to a reload.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 列表 - 公司 - 仓库
    /// </summary>
    public class UCCompanyOfWarehouseList : UserControlBase
    {
        /// <summary>
        /// InitializeComponent only builds the layout, columns and five toolbar buttons. No data is
        /// bound until LoadInitialize runs.
        /// </summary>
        public UCCompanyOfWarehouseList()
        {
            InitializeComponent();
        }

        #region 加载/卸载

        /// <summary>
        /// Built once in LoadInitialize and bound to gc_ListBranch. UpdateDataSource resolves the
        /// focused grid row against this list, so the two must stay the same instance.
        /// </summary>
        List<Branch> fEditListBranch;

        /// <summary>
        /// fEditList is the one list instance bound to tl_List in LoadInitialize. It must only be
        /// refilled in place with Clear and AddRange, never replaced, or the tree keeps showing the
        /// old list.
        /// </summary>
        List<Warehouse> fEditList = new List<Warehouse>();
        /// <summary>
        /// Holds every warehouse of the company across all branches. fEditList is the slice of it
        /// for the focused branch, rebuilt by UpdateDataSource.
        /// </summary>
        List<Warehouse> fEditListWarehouse = new List<Warehouse>();

        /// <summary>
        /// A single condition, warehouse CompanyID equal to the employee's company. The first load
        /// and every refresh reuse it, so both fetch the same set.
        /// </summary>
        DBWhereBase fEditWhere;

        /// <summary>
        /// The focused branch as of the last UpdateDataSource, or null when no row is focused.
        /// Every Call path except refresh returns silently while it is null.
        /// </summary>
        Branch fEditItemBranch;

        /// <summary>加载</summary>
        public override void LoadInitialize()
        {
            // The designer text is a format string: {0} is the branch name and {1} is the
            // warehouse count. It must be captured before UpdateGroupCaption overwrites
            // lcg_List.Text.
            GroupCaptionFormat = lcg_List.Text;

            // fEditItemBranch is still null at this point, so the first caption is the no-branch
            // form until a branch gets focus.
            UpdateGroupCaption();

            fEditWhere = DBWhereSingle.Create(DFWarehouse.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            // Only the logged-in employee's own company's branches whose Category is "内部网点" are
            // listed.
            fEditListBranch = AppOnline.Current.BranchList.Items.Where(p => p.CompanyID == AppOnline.Current.OnlineEmployee.Value.CompanyID && p.Category == "内部网点").ToList();
            // Branches are sorted by name, so the grid order does not depend on the order of
            // BranchList.
            fEditListBranch.Sort((p, q) => p.Name.CompareTo(q.Name));

            gc_ListBranch.DataSource = fEditListBranch;
            // The tree is bound to the still empty fEditList. It stays empty until ShownInitialize
            // loads data and UpdateDataSource fills the slice.
            tl_List.DataSource = fEditList;
        }

        /// <summary>显示</summary>
        public override void ShownInitialize()
        {
            List<Warehouse> list = null;

            // The lambda writes the service result into the captured local list. Run shows the
            // three progress texts in turn and reports "加载失败！" on failure.
            Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                list = AppService.Invoke(AppService.BaseService, p => p.WarehouseFindBy(fEditWhere));
            }, "加载失败！");

            // The result is applied only when Run completed. Otherwise list may still be null, and
            // AddRange would throw.
            if (AppProgram.IsFinished)
            {
                fEditListWarehouse.AddRange(list);
                // Runs after the load so the tree slice reflects the branch that is focused once
                // the data is in.
                UpdateDataSource();
            }

            // Live updates are subscribed only after the first load. Every handler added here must
            // be removed in CloseDispose, or the static events keep this control alive.
            AppBroadcast.InsertWarehouse += AppBroadcast_InsertWarehouse;
            AppBroadcast.UpdateWarehouse += AppBroadcast_UpdateWarehouse;
        }

        /// <summary>调用</summary>
        protected override void Call(string caption)
        {
            // Each matched caption returns at the end of its block. A caption that matches nothing
            // falls through to NotFoundOperate at the bottom.
            if (CaseWhen(caption, "新增同级"))
            {
                #region 新增同级

                // UpdateDataSource disables the add buttons when no branch is focused. This guard
                // still ends the call quietly if it is reached anyway.
                if (fEditItemBranch == null)
                    return;

                // A sibling shares the focused item's parent. With no focused item, or a parent
                // not found in fEditList, the parent is null and the new warehouse goes in at the
                // top level.
                Warehouse item = tl_List.GetFocusedItem(fEditList);
                if (item != null)
                    item = fEditList.Find(p => p.ID == item.ParentID);

                // The dialog receives the focused branch's ID and name along with the parent.
                // Nothing here changes fEditList after ShowDialog; the tree only changes through
                // refresh or the broadcast handlers.
                UCCompanyOfWarehouse uc = new UCCompanyOfWarehouse();
                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;
                uc.ParentWarehouse = item;
                uc.BranchID = fEditItemBranch.ID;
                uc.BranchName = fEditItemBranch.Name;
                UIManagerBase.Current.ShowDialog(uc);

                #endregion
                return;
            }

            // Unlike the sibling case, the focused warehouse itself becomes the parent. With no
            // focused warehouse nothing happens.
            if (CaseWhen(caption, "新增下级"))
            {
                #region 新增下级

                if (fEditItemBranch == null)
                    return;

                Warehouse item = tl_List.GetFocusedItem(fEditList);
                if (item == null)
                    return;

                UCCompanyOfWarehouse uc = new UCCompanyOfWarehouse();
                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;
                uc.ParentWarehouse = item;
                uc.BranchID = fEditItemBranch.ID;
                uc.BranchName = fEditItemBranch.Name;

                UIManagerBase.Current.ShowDialog(uc);

                #endregion
                return;
            }

            // Viewing and editing share one path and build the same dialog.
            if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                #region 查看/修改

                if (fEditItemBranch == null)
                    return;

                Warehouse item = tl_List.GetFocusedItem(fEditList);
                if (item == null)
                    return;

                // This is null for a root warehouse, and the dialog then gets no parent.
                Warehouse pitem = fEditList.Find(p => p.ID == item.ParentID);

                UCCompanyOfWarehouse uc = new UCCompanyOfWarehouse();
                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;
                uc.ParentWarehouse = pitem;
                uc.BranchID = fEditItemBranch.ID;
                uc.BranchName = fEditItemBranch.Name;

                // Open hands the focused warehouse to the dialog before it is shown.
                uc.Open(item);

                UIManagerBase.Current.ShowDialog(uc);

                #endregion
                return;
            }

            if (CaseWhen(caption, "刷新"))
            {
                #region 刷新

                List<Warehouse> list = null;

                // Unlike the first load, a refresh passes both a success and a failure message to
                // Run.
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    list = AppService.Invoke(AppService.BaseService, p => p.WarehouseFindBy(fEditWhere));
                }, "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    // The list is cleared first so a refresh replaces the warehouses instead of
                    // appending duplicates.
                    fEditListWarehouse.Clear();
                    fEditListWarehouse.AddRange(list);
                    UpdateDataSource();
                }

                #endregion
                return;
            }

            // Reached only when no caption above matched.
            AppMessage.NotFoundOperate(caption);
        }


        /// <summary>卸载</summary>
        public override void CloseDispose()
        {
            // Removes the exact handlers added in ShownInitialize.
            AppBroadcast.InsertWarehouse -= AppBroadcast_InsertWarehouse;
            AppBroadcast.UpdateWarehouse -= AppBroadcast_UpdateWarehouse;
        }



        /// <summary>
        /// Handles a warehouse inserted elsewhere. The item is added to the full list, and
        /// UpdateDataSource re-slices it.
        /// </summary>
        private void AppBroadcast_InsertWarehouse(object sender, BroadcastEventArgs e)
        {
            // Broadcasts carrying this control's own Code are skipped.
            if (e.Code == Code)
                return;

            Warehouse item = e.Value as Warehouse;
            if (item == null)
                return;

            // The item is added whatever its branch. UpdateDataSource then shows it only if it
            // belongs to the focused branch.
            fEditListWarehouse.Add(item);

            UpdateDataSource();

            lcg_List.SetGroupCaption(fEditList);
        }

        private void AppBroadcast_UpdateWarehouse(object sender, BroadcastEventArgs e)
        {
            if (e.Code == Code)
                return;

            Warehouse item = e.Value as Warehouse;
            if (item == null)
                return;

            // An update for an ID not held here is ignored rather than added.
            int itemp = fEditListWarehouse.FindIndex(p => p.ID == item.ID);
            if (itemp < 0)
                return;

            // The entry is swapped in place. Its position in fEditListWarehouse does not matter,
            // because UpdateDataSource re-sorts the slice by name.
            fEditListWarehouse[itemp] = item;

            UpdateDataSource();

            lcg_List.SetGroupCaption(fEditList);
        }

        #endregion

        /// <summary>
        /// Order matters here. The focused branch is resolved first, then the slice is rebuilt,
        /// then the caption is set. The caption reads fEditList.Count, so setting it earlier would
        /// show the old count. The tree is refreshed and the buttons are set last.
        /// </summary>
        void UpdateDataSource()
        {
            // The focused branch is read again on every rebuild, so broadcasts and refreshes
            // always filter by whatever branch is focused right now.
            fEditItemBranch = gv_ListBranch.GetFocusedItem(fEditListBranch);
            bool enabled = fEditItemBranch != null;

            fEditList.Clear();
            if (fEditItemBranch != null)
            {
                // Warehouses of the other branches stay in fEditListWarehouse, so switching branch
                // needs no reload from the service.
                fEditList.AddRange(fEditListWarehouse.Where(p => p.BranchID == fEditItemBranch.ID));
                // Sorting uses string.CompareTo, which is a culture-sensitive comparison, so
                // warehouses show in name order within the branch.
                fEditList.Sort((p, q) => p.Name.CompareTo(q.Name));
            }

            UpdateGroupCaption();

            // fEditList is the same bound instance with new contents, so the tree has to be told
            // to re-read it.
            tl_List.RefreshDataSource();
            // The tree is fully expanded after every rebuild, so any nodes the user collapsed open
            // again.
            tl_List.ExpandAll();

            // Adding and refreshing need a focused branch. With no branch focused, all three
            // buttons are disabled.
            Buttons.SetButtonEnabled("新增同级", enabled);
            Buttons.SetButtonEnabled("新增下级", enabled);
            Buttons.SetButtonEnabled("刷新", enabled);

            // Called last so the view and edit buttons reflect the focus in the rebuilt tree.
            UpdateButtons();
        }
        /// <summary>更新按钮</summary>
        void UpdateButtons()
        {
            // View and edit need a focused warehouse, not just a focused branch.
            Warehouse item = tl_List.GetFocusedItem(fEditList);
            bool enabled = item != null;

            Buttons.SetButtonEnabled("查看", enabled);
            Buttons.SetButtonEnabled("修改", enabled);

            RefreshButtonEnabled();
        }
        /// <summary>更新组标题</summary>
        void UpdateGroupCaption()
        {
            if (fEditItemBranch == null)
            {
                // With no branch focused, the caption shows a prompt and a count of 0.
                lcg_List.Text = string.Format(GroupCaptionFormat, "请选择网点", 0);
            }
            else
            {
                // For example, a branch named "A" with 3 warehouses in the slice turns
                // "[{0}]库位列表：共 {1} 记录" into "[A]库位列表：共 3 记录".
                lcg_List.Text = string.Format(GroupCaptionFormat, fEditItemBranch.Name, fEditList.Count);
            }
        }

        private void gv_ListBranch_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws row numbers in the branch grid's indicator column, which is 30 pixels wide.
            DevExpressUtility.AddRowNumber(e);
        }

        private void gv_ListBranch_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Changing the focused branch rebuilds the tree, the caption and the buttons.
            UpdateDataSource();
        }

        private void gv_ListBranch_RowCountChanged(object sender, EventArgs e)
        {
            // The branch caption "网点列表：共 {0} 条记录" is updated whenever the grid's row count
            // changes.
            lcg_ListBranch.SetGroupCaption(fEditListBranch);
        }




        private void tl_List_CustomDrawNodeIndicator(object sender, CustomDrawNodeIndicatorEventArgs e)
        {
            // The sender is cast so its own node index can be used for the numbering.
            TreeList tsender = sender as TreeList;

            //修改序号
            DevExpress.Utils.Drawing.IndicatorObjectInfoArgs indicator = e.ObjectArgs as DevExpress.Utils.Drawing.IndicatorObjectInfoArgs;
            if (indicator != null)
            {
                // The visible index is zero-based, so the first visible node shows "1". Collapsed
                // nodes are not counted in the numbering.
                indicator.DisplayText = (tsender.GetVisibleIndexByNode(e.Node) + 1).ToString();
            }

            //修改图标
            e.ImageIndex = -1;
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern. The components container is released only when disposing
            // is true, and then base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tl_List = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gc_ListBranch = new DevExpress.XtraGrid.GridControl();
            this.gv_ListBranch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_ListBranch_Multiline = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_ListBranch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_List = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ListBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ListBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ListBranch_Multiline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_ListBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tl_List);
            this.layoutControl1.Controls.Add(this.gc_ListBranch);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(566, 244, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tl_List
            // 
            this.tl_List.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.tl_List.IndicatorWidth = 35;
            this.tl_List.Location = new System.Drawing.Point(383, 25);
            this.tl_List.Name = "tl_List";
            this.tl_List.OptionsView.AutoWidth = false;
            this.tl_List.Size = new System.Drawing.Size(412, 420);
            this.tl_List.TabIndex = 5;
            this.tl_List.CustomDrawNodeIndicator += new DevExpress.XtraTreeList.CustomDrawNodeIndicatorEventHandler(this.tl_List_CustomDrawNodeIndicator);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "名称";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 150;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "助记码";
            this.treeListColumn2.FieldName = "HelpCode";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 150;
            // 
            // gc_ListBranch
            // 
            this.gc_ListBranch.Location = new System.Drawing.Point(5, 25);
            this.gc_ListBranch.MainView = this.gv_ListBranch;
            this.gc_ListBranch.Name = "gc_ListBranch";
            this.gc_ListBranch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txt_ListBranch_Multiline});
            this.gc_ListBranch.Size = new System.Drawing.Size(358, 420);
            this.gc_ListBranch.TabIndex = 4;
            this.gc_ListBranch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ListBranch});
            // 
            // gv_ListBranch
            // 
            this.gv_ListBranch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gv_ListBranch.GridControl = this.gc_ListBranch;
            this.gv_ListBranch.IndicatorWidth = 30;
            this.gv_ListBranch.Name = "gv_ListBranch";
            this.gv_ListBranch.OptionsBehavior.Editable = false;
            this.gv_ListBranch.OptionsBehavior.ReadOnly = true;
            this.gv_ListBranch.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_ListBranch.OptionsView.RowAutoHeight = true;
            this.gv_ListBranch.OptionsView.ShowDetailButtons = false;
            this.gv_ListBranch.OptionsView.ShowGroupPanel = false;
            this.gv_ListBranch.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_ListBranch_CustomDrawRowIndicator);
            this.gv_ListBranch.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_ListBranch_FocusedRowChanged);
            this.gv_ListBranch.RowCountChanged += new System.EventHandler(this.gv_ListBranch_RowCountChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "名称";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn2.Caption = "地址";
            this.gridColumn2.ColumnEdit = this.txt_ListBranch_Multiline;
            this.gridColumn2.FieldName = "GridAddress";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 240;
            // 
            // txt_ListBranch_Multiline
            // 
            this.txt_ListBranch_Multiline.Name = "txt_ListBranch_Multiline";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_ListBranch,
            this.lcg_List,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_ListBranch
            // 
            this.lcg_ListBranch.CustomizationFormText = "网点列表：共 {0} 条记录";
            this.lcg_ListBranch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.lcg_ListBranch.Location = new System.Drawing.Point(0, 0);
            this.lcg_ListBranch.Name = "lcg_ListBranch";
            this.lcg_ListBranch.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_ListBranch.Size = new System.Drawing.Size(368, 450);
            this.lcg_ListBranch.Text = "网点列表：共 {0} 条记录";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_ListBranch;
            this.layoutControlItem1.CustomizationFormText = "网点列表：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(362, 424);
            this.layoutControlItem1.Text = "网点列表：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // lcg_List
            // 
            this.lcg_List.CustomizationFormText = "[{0}]库位列表：共 {1} 记录";
            this.lcg_List.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.lcg_List.Location = new System.Drawing.Point(378, 0);
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_List.Size = new System.Drawing.Size(422, 450);
            this.lcg_List.Text = "[{0}]库位列表：共 {1} 记录";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tl_List;
            this.layoutControlItem2.CustomizationFormText = "库位列表：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(416, 424);
            this.layoutControlItem2.Text = "库位列表：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(368, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 450);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCCompanyOfWarehouseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "新增同级";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            functionButton1.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Add;
            functionButton2.Authorization = false;
            functionButton2.Caption = "新增下级";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            functionButton2.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Add;
            functionButton3.Authorization = false;
            functionButton3.Caption = "查看";
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.查看;
            functionButton4.Authorization = false;
            functionButton4.Caption = "修改";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.修改;
            functionButton4.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Modify;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton5.ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCCompanyOfWarehouseList";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tl_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ListBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ListBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ListBranch_Multiline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_ListBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Designer-created controls. tl_List, gv_ListBranch, lcg_List and lcg_ListBranch are the
        /// ones the code above reads and writes.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private TreeList tl_List;
        private DevExpress.XtraGrid.GridControl gc_ListBranch;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ListBranch;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_ListBranch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_List;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txt_ListBranch_Multiline;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
    }
}
