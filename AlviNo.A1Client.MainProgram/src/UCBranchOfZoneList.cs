/*
 * Shows a read-only grid of the zones that belong to the signed-in employee's branch, and lets the
 * user add, view, edit, delete and refresh them through captioned buttons that Call dispatches on.
 * LoadInitialize must run before ShownInitialize, because it builds the branch filter and binds
 * the grid to fEditList, which every later step fills or trims in place. ShownInitialize loads the
 * list through the base service and subscribes to insert and update broadcasts from other screens,
 * and CloseDispose removes those subscriptions. Most changes to the list are followed by
 * recomputing button states and the record-count group caption.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// Lists the zones of the signed-in employee's branch. The grid is bound once to fEditList, so
    /// every change mutates that list in place and then calls RefreshData, and the list is never
    /// replaced.
    /// </summary>
    public class UCBranchOfZoneList : UserControlBase
    {
        #region 字段

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gc_List;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_List;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_List;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        /// <summary>
        /// The branch filter reused by both the first load and Refresh. It is null until
        /// LoadInitialize runs, so ShownInitialize and the Refresh button depend on that call
        /// having happened first.
        /// </summary>
        WhereBuilder fEditWB;

        /// <summary>
        /// This is the grid's data source from LoadInitialize on. Assigning a new list here would
        /// leave the grid showing the old one.
        /// </summary>
        List<Zone> fEditList = new List<Zone>();

        #endregion

        #region 构造方法

        public UCBranchOfZoneList()
        {
            this.InitializeComponent();
        }

        #endregion

        #region 组件

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a read-only grid whose Name and HelpCode columns filter with Contains from the
        /// auto-filter row, and five function buttons. Call and UpdateButtons match on the button
        /// captions, so renaming a caption here breaks dispatch. New and Refresh are marked enabled
        /// here, and the other three are left to UpdateButtons.
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gc_List = new DevExpress.XtraGrid.GridControl();
            this.gv_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_List = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gc_List);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.gv_List.OptionsView.ShowAutoFilterRow = true;
            this.gv_List.OptionsView.ShowDetailButtons = false;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            this.gv_List.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_List_RowClick);
            this.gv_List.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_List.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_List_FocusedRowChanged);
            this.gv_List.RowCountChanged += new System.EventHandler(this.gv_List_RowCountChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "名称";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "助记码";
            this.gridColumn2.FieldName = "HelpCode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 150;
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
            this.lcg_List.CustomizationFormText = "区域列表：共 {0} 条记录";
            this.lcg_List.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.lcg_List.Location = new System.Drawing.Point(0, 0);
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_List.Size = new System.Drawing.Size(800, 450);
            this.lcg_List.Text = "区域列表：共 {0} 条记录";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_List;
            this.layoutControlItem1.CustomizationFormText = "区域列表：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(794, 424);
            this.layoutControlItem1.Text = "区域列表：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCBranchOfZoneList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "新增";
            functionButton1.Enabled = true;
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            functionButton1.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Add;
            functionButton2.Authorization = false;
            functionButton2.Caption = "查看";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.查看;
            functionButton3.Authorization = false;
            functionButton3.Caption = "修改";
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.修改;
            functionButton3.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Modify;
            functionButton4.Authorization = false;
            functionButton4.Caption = "删除";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.删除;
            functionButton4.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Delete;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Enabled = true;
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton5.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCBranchOfZoneList";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region 初始化

        public override void LoadInitialize()
        {
            // The filter is built once, so Refresh and the first load both query the branch of the
            // employee online at load time.
            this.fEditWB = new WhereBuilder();
            this.fEditWB.Append(AlviNo.A1Common.Data.DFZone.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);

            // Binding here, before any data exists, means the first load only has to fill the list
            // and call RefreshData.
            this.gc_List.DataSource = this.fEditList;
        }

        public override void ShownInitialize()
        {
            #region 加载列表

            // The delegate passed to Run assigns the service result to this local. It reaches
            // fEditList only if AppProgram.IsFinished reports success afterwards.
            List<Zone> list = new List<Zone>();
            this.Run(new String[] { "加载中.", "加载中..", "加载中..." }, delegate
            {
                list = AppService.Invoke<BaseServiceClient, List<Zone>>(AppService.BaseService, delegate(BaseServiceClient p) { return p.ZoneFindBy(this.fEditWB.Value); });
            }, "加载成功！", "加载失败！");

            // IsFinished is read right after Run. A failed load therefore leaves the list as it
            // was instead of clearing it.
            if (AppProgram.IsFinished)
            {
                // Clearing and refilling keeps the same list instance the grid is bound to.
                // RefreshData then makes the grid reread it.
                this.fEditList.Clear();
                this.fEditList.AddRange(list);
                this.gv_List.RefreshData();

                // The load may leave no focused row, for example when the branch has no zones, so
                // the View, Edit and Delete states are re-evaluated.
                this.UpdateButtons();

                this.lcg_List.SetGroupCaption<Zone>(this.gv_List, this.fEditList);
            }

            #endregion

            //建档
            AppBroadcast.InsertZone += new BroadcastEventHandler(this.AppBroadcast_InsertZone);

            //变更
            AppBroadcast.UpdateZone += new BroadcastEventHandler(this.AppBroadcast_UpdateZone);
        }

        #endregion

        #region 按钮操作


        /// <summary>
        /// Each handled caption returns on its own path. CaseWhen is tested in the order New, View
        /// or Edit, Delete, Refresh, and the first match wins.
        /// </summary>
        protected override void Call(string caption)
        {
            #region 建档

            if (this.CaseWhen(caption, "新增"))
            {
                // The New dialog opens with no zone. This branch doesn't touch fEditList after the
                // dialog closes.
                var ucBranchOfZone = new UCBranchOfZone();
                ucBranchOfZone.FunctionID = this.FunctionID;
                ucBranchOfZone.FunctionName = this.FunctionName;
                UIManagerBase.Current.ShowDialog(ucBranchOfZone);
                return;
            }

            #endregion

            #region 查看修改区域变更信息

            // View and Edit share one path. Both open the same dialog with the focused zone, and
            // no focused row means nothing happens.
            if (this.CaseWhen(caption, "查看") || this.CaseWhen(caption, "修改"))
            {
                var item = this.gv_List.GetFocusedItem<Zone>(this.fEditList);
                if (item == null) return;

                var ucBranchOfZone = new UCBranchOfZone();
                ucBranchOfZone.FunctionID = this.FunctionID;
                ucBranchOfZone.FunctionName = this.FunctionName;
                ucBranchOfZone.Open(item);
                UIManagerBase.Current.ShowDialog(ucBranchOfZone);
                return;
            }

            #endregion

            #region 删除

            if (this.CaseWhen(caption, "删除"))
            {
                // The zone to delete is the focused one, resolved against fEditList. With no
                // focused row the method returns before asking for confirmation.
                var item = this.gv_List.GetFocusedItem<Zone>(this.fEditList);
                if (item == null) return;

                // Nothing is sent to the service unless the user confirms.
                if (!MessageBase.Current.QuestionOKCancel("确定要删除吗？")) return;

                this.Run(new String[] { "删除中.", "删除中..", "删除中..." }, delegate
                {
                    AppService.Invoke<BaseServiceClient>(AppService.BaseService, delegate(BaseServiceClient p) { p.ZoneShiftDelete(item); });
                }, "删除成功！", "删除失败！");

                if (AppProgram.IsFinished)
                {
                    // The delete is broadcast only after the service call succeeds. The local
                    // removal follows it and matches by ID, not by reference.
                    AppBroadcast.SendDeleteZone(this, new BroadcastEventArgs(this.Code, item));

                    // Matching by ID removes every entry with that ID. For example, if a repeated
                    // insert broadcast left two copies of zone 7, both are removed.
                    this.fEditList.RemoveAll(p => p.ID == item.ID);
                    this.gv_List.RefreshData();
                    return;
                }
            }

            #endregion

            #region 刷新

            if (this.CaseWhen(caption, "刷新"))
            {
                // This repeats the first-load sequence from ShownInitialize with the same filter.
                // A refresh therefore re-queries the branch fixed at LoadInitialize, not the
                // branch of whoever is online now.
                List<Zone> list = new List<Zone>();
                this.Run(new String[] { "刷新中.", "刷新中..", "刷新中..." }, delegate
                {
                    list = AppService.Invoke<BaseServiceClient, List<Zone>>(AppService.BaseService, delegate(BaseServiceClient p) { return p.ZoneFindBy(this.fEditWB.Value); });
                }, "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    this.fEditList.Clear();
                    this.fEditList.AddRange(list);
                    this.gv_List.RefreshData();

                    this.UpdateButtons();

                    this.lcg_List.SetGroupCaption<Zone>(this.gv_List, this.fEditList);
                    return;
                }
            }

            #endregion

            // This is reached for any caption not handled above. It is also reached when a delete
            // or refresh fails, because those branches return only on success.
            AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// This must undo both subscriptions from ShownInitialize. DeleteZone is never subscribed
        /// here, so it needs no removal.
        /// </summary>
        public override void CloseDispose()
        {
            // A newly created delegate still removes the earlier subscription, because delegate
            // equality compares target and method.
            AppBroadcast.InsertZone -= new BroadcastEventHandler(this.AppBroadcast_InsertZone);
            AppBroadcast.UpdateZone -= new BroadcastEventHandler(this.AppBroadcast_UpdateZone);
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// View, Edit and Delete are enabled only while a row is focused. An empty list disables
        /// all three.
        /// </summary>
        void UpdateButtons()
        {
            // The focused row is resolved to a Zone from fEditList, and null means no row is
            // focused.
            var item = this.gv_List.GetFocusedItem<Zone>(this.fEditList);

            var value = item != null;
            this.Buttons.SetButtonEnabled("查看", value);
            this.Buttons.SetButtonEnabled("修改", value);
            this.Buttons.SetButtonEnabled("删除", value);

            // This runs after all three flags are set, so it sees the final states.
            this.RefreshButtonEnabled();
        }

        #endregion

        #region 事件

        private void AppBroadcast_InsertZone(object sender, BroadcastEventArgs e)
        {
            // A broadcast whose code matches this screen's own code is ignored, so it doesn't act
            // on its own messages.
            if (e.Code == this.Code) return;
            
            // A broadcast whose value is null or isn't a Zone is ignored.
            var item = e.Value as Zone;
            if (item == null) return;

            // The zone is appended without a duplicate-ID check. A repeated insert broadcast shows
            // the zone twice.
            this.fEditList.Add(item);
            this.gv_List.RefreshData();
            this.UpdateButtons();
            this.lcg_List.SetGroupCaption<Zone>(this.gv_List, this.fEditList);
        }

        private void AppBroadcast_UpdateZone(object sender, BroadcastEventArgs e)
        {
            // This is the same self-filter as in AppBroadcast_InsertZone: updates this screen sent
            // itself are skipped.
            if (e.Code == this.Code) return;

            var item = e.Value as Zone;
            if (item == null) return;

            // Only zones already listed are replaced, so an update for a zone this list doesn't
            // hold is dropped rather than added.
            var index = this.fEditList.FindIndex(p => p.ID == item.ID);
            if (index < 0) return;

            // The zone is replaced at its existing index, so its position in the list is kept.
            // FindIndex returns only the first match, so with duplicate IDs only the first copy is
            // replaced. For example, in the list [zone 3, zone 5, zone 3], an update for zone 3
            // changes only index 0.
            this.fEditList[index] = item;
            this.gv_List.RefreshData();
            this.UpdateButtons();
            this.lcg_List.SetGroupCaption<Zone>(this.gv_List, this.fEditList);
        }

        private void gv_List_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            e.AddRowNumber();
        }

        private void gv_List_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Focus can move through clicks, filtering or a list change, and each of these
            // re-evaluates which buttons are enabled.
            this.UpdateButtons();
        }

        private void gv_List_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            e.TriggerView(this);
        }

        /// <summary>
        /// This keeps the record count in the group caption current when the row count changes, for
        /// example through the auto-filter row.
        /// </summary>
        private void gv_List_RowCountChanged(object sender, EventArgs e)
        {
            this.lcg_List.SetGroupCaption<Zone>(this.gv_List, this.fEditList);
        }

        #endregion
    }
}
