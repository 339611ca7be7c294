/*
 * Shows the branches of one union in a read-only grid sorted by branch name. Open supplies the
 * union, or LoadInitialize asks the user to pick one. ShownInitialize fetches the union with its
 * branches from the base service and moves them into fEditList, the list the grid is bound to. The
 * edit button passes the union and that same list to a dialog editor, and refresh fetches again.
 * UpdateUnion broadcasts from other screens replace the rows; the handler is attached in
 * ShownInitialize and removed in CloseDispose.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.Data;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.Forms.Message;

namespace AlviNo.A1Client.MainProgram
{
    public class UCPlatformOfUnionBranchList : UserControlBase
    {
        /// <summary>
        /// The union being listed. Each fetch or broadcast replaces it, and its ID drives the next
        /// query and the broadcast filter.
        /// </summary>
        private Union fEditItem;
        /// <summary>
        /// This one instance is both the grid's data source and the list handed to the editor in
        /// Call.
        /// </summary>
        private List<UnionBranch> fEditList = new List<UnionBranch>();

        public UCPlatformOfUnionBranchList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the control is shown, because LoadInitialize and ShownInitialize
        /// read fEditItem.
        /// </summary>
        public void Open(Union item)
        {
            this.IsOpenMode = true;
            this.fEditItem = item;
        }

        public override void LoadInitialize()
        {
            // Opened from the menu without a union: one is picked first.
            if (fEditItem == null)
            {
                // The pick dialog is given a loader that queries unions through the base service,
                // plus the Name and Remark columns to display.
                Union item = SelectDialog.Pick<Union>(this, () => AppService.Invoke(AppService.BaseService, p => p.UnionFindBy(DBWhereNull.Create(DFUnion.ID.Name, true))),
                    "Name:联盟名称", "Remark:备注");
                // If the pick returns null, the method returns before the title and data source
                // are set.
                if (item == null) return;
                Open(item);
            }
            // For a function named "X" and a union named "U", the title reads "X - 网点列表 - U".
            this.Text = string.Format("{0} - {1} - {2}", FunctionName, "网点列表", fEditItem.Name);
            // The grid is bound to the same list instance for the control's life; later loads
            // clear and refill it instead of replacing it, so the binding stays valid.
            this.gc_List.DataSource = fEditList;
        }

        public override void ShownInitialize()
        {
            // While Run executes the lambda, fEditItem is replaced by the server's copy of the
            // same union, whose UnionBranchList supplies the rows.
            base.Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                fEditItem = AppService.Invoke<BaseServiceClient, Union>(AppService.BaseService,
                    p => p.UnionFindUnionBranchBy(DFUnion.ID.And_Single(fEditItem.ID)));
            }
            , "加载失败！");

            // The list is filled only when the server call finished; on failure it stays empty and
            // editing stays disabled.
            if (AppProgram.IsFinished)
            {
                this.IsOpenFinished = true;
                this.fEditList.AddRange(fEditItem.UnionBranchList);
                this.fEditItem.UnionBranchList = null;
                this.UpdateDataSource();
            }

            // The subscription is added after the first load, so broadcasts are applied on top of
            // the loaded list.
            AppBroadcast.UpdateUnion += AppBroadcast_UpdateUnion;
        }

        public override void CloseDispose()
        {
            // Detaches the handler added in ShownInitialize so that a closed control stops
            // reacting to union updates.
            AppBroadcast.UpdateUnion -= AppBroadcast_UpdateUnion;
        }

        protected override void Call(string caption)
        {
            // The captions tested here match the buttons created in InitializeComponent. Any other
            // caption is reported through NotFoundOperate.
            if (CaseWhen(caption, "编辑"))
            {
                UCPlatformOfUnionBranch userControl = new UCPlatformOfUnionBranch();
                userControl.FunctionID = base.FunctionID;
                userControl.FunctionName = base.FunctionName;
                // The editor gets the grid's own list instance, not a copy.
                userControl.Open(this.fEditItem, fEditList);
                UIManagerBase.Current.ShowDialog(userControl);
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Runs the same query as ShownInitialize, but this overload is also given a
                // success message.
                base.Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    fEditItem = AppService.Invoke<BaseServiceClient, Union>(AppService.BaseService,
                        p => p.UnionFindUnionBranchBy(DFUnion.ID.And_Single(fEditItem.ID)));
                }
                , "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    this.IsOpenFinished = true;
                    // The old rows are cleared before adding the refreshed ones so that none
                    // appear twice.
                    this.fEditList.Clear();
                    this.fEditList.AddRange(fEditItem.UnionBranchList);
                    this.fEditItem.UnionBranchList = null;
                    this.UpdateDataSource();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        private void UpdateDataSource()
        {
            // The list is sorted before the grid is refreshed, so the rows show in branch name
            // order after every load, refresh or broadcast.
            AppSort.ByBranchNameAsc(fEditList);
            // The grid is told to refresh explicitly because the bound list was changed in place
            // rather than replaced.
            this.gv_List.RefreshData();
            this.UpdateButtons();
            // The group's text holds a "{0}" placeholder, and the list is passed along with it.
            DevExpressUtility.SetGroupCaption(lcg_List, gv_List, fEditList);
        }

        private void UpdateButtons()
        {
            // Editing is enabled only after a load has completed at least once.
            this.Buttons.SetButtonEnabled("编辑", this.IsOpenFinished);
            this.RefreshButtonEnabled();

        }

        private void AppBroadcast_UpdateUnion(object sender, BroadcastEventArgs e)
        {
            // Updates raised by this same screen are ignored, since its own list is already
            // current.
            if (e.Code == this.Code)
            {
                return;
            }

            // A value that is not a Union fails the as cast and is ignored.
            Union v = e.Value as Union;
            if (v == null)
            {
                return;
            }

            // Broadcasts about a different union are ignored.
            if (v.ID != fEditItem.ID)
            {
                return;
            }

            // A union broadcast without branches carries nothing for this list, so the current
            // rows are kept.
            if (v.UnionBranchList == null)
            {
                return;
            }

            // The broadcast value is cloned so the list and fEditItem do not share objects with
            // the screen that raised the event.
            this.fEditItem = v.DeepClone();
            this.fEditList.Clear();
            this.fEditList.AddRange(fEditItem.UnionBranchList);
            // The branches now live only in fEditList; clearing them from fEditItem keeps the grid
            // list as the single copy that the editor and later refreshes use.
            this.fEditItem.UnionBranchList = null;
            this.UpdateDataSource();
        }

        #region 界面事件

        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row numbers are drawn in the indicator column, whose width of 35 is set in
            // InitializeComponent.
            DevExpressUtility.AddRowNumber(e);
        }

        private void gv_List_RowCountChanged(object sender, EventArgs e)
        {
            // Refreshes the group caption whenever the grid's row count changes, in addition to
            // the update in UpdateDataSource.
            DevExpressUtility.SetGroupCaption(lcg_List, gv_List, fEditList);
        }


        #endregion

        #region 窗口设置

        private IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gc_List;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_List;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_List;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Standard designer dispose: the components container is disposed only on an explicit
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one layout group holding the grid, with two read-only columns bound to
        /// CompanyName and BranchName. It also adds two buttons: edit, which requires Modify
        /// permission, and refresh, bound to Ctrl+R. Edit's enabled state is left to UpdateButtons.
        /// </summary>
        private void InitializeComponent()
        {
            FunctionButton editButton = new FunctionButton();
            FunctionButton refreshButton = new FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gc_List = new DevExpress.XtraGrid.GridControl();
            this.gv_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_List = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.gc_List)).BeginInit();
            ((ISupportInitialize)(this.gv_List)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.lcg_List)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gc_List);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gc_List
            // 
            this.gc_List.Location = new System.Drawing.Point(5, 25);
            this.gc_List.MainView = this.gv_List;
            this.gc_List.Name = "gc_List";
            this.gc_List.Size = new System.Drawing.Size(790, 420);
            this.gc_List.TabIndex = 4;
            this.gc_List.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_List});
            // 
            // gv_List
            // 
            this.gv_List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gv_List.GridControl = this.gc_List;
            this.gv_List.IndicatorWidth = 35;
            this.gv_List.Name = "gv_List";
            this.gv_List.OptionsBehavior.Editable = false;
            this.gv_List.OptionsBehavior.ReadOnly = true;
            this.gv_List.OptionsView.ColumnAutoWidth = false;
            this.gv_List.OptionsView.ShowDetailButtons = false;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            this.gv_List.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_List.RowCountChanged += new EventHandler(this.gv_List_RowCountChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "所属公司";
            this.gridColumn1.FieldName = "CompanyName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "网点";
            this.gridColumn2.FieldName = "BranchName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_List});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_List
            // 
            this.lcg_List.CustomizationFormText = "网点列表：共 {0} 记录";
            this.lcg_List.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.lcg_List.Location = new System.Drawing.Point(0, 0);
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_List.Size = new System.Drawing.Size(800, 450);
            this.lcg_List.Text = "网点列表：共 {0} 记录";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_List;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(794, 424);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCPlatformOfUnionBranchList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            editButton.Authorization = false;
            editButton.Caption = "编辑";
            editButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.修改;
            editButton.Permission = FunctionPermission.Modify;
            refreshButton.Authorization = false;
            refreshButton.Caption = "刷新";
            refreshButton.Enabled = true;
            refreshButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            refreshButton.ShortcutKey = (Keys.R | Keys.Control);
            this.Buttons.Add(editButton);
            this.Buttons.Add(refreshButton);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCPlatformOfUnionBranchList";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gc_List)).EndInit();
            ((ISupportInitialize)(this.gv_List)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.lcg_List)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
