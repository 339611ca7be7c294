// The designer part of this screen was not among the project's files; written from the screen's
// code (UCPickUpAndDeliveryEnd.cs, .TaskOutcomes.cs): the controls it names, the handlers it holds and the
// function buttons its Call answers, laid out like UCPickUpAndDeliveryService's trip header and
// task tabs.
namespace AlviNo.A1Client.MainProgram
{
    using AlviNo.A1Client.Forms;
    using AlviNo.A1Client.Forms.Schema;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using System.Drawing;

    public partial class UCPickUpAndDeliveryEnd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>传入的趟次，与界面上编辑的副本 bindingTrip。</summary>
        private AlviNo.A1Common.Model.Trip trip;
        private AlviNo.A1Common.Model.Trip bindingTrip;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btn_copyCellValue = new DevExpress.XtraBars.BarButtonItem();
            this.btn_PreOrderToOrder = new DevExpress.XtraBars.BarButtonItem();
            this.glu_VehicleID = new AlviNo.A1Client.Forms.Controls.VehicleGridLookUpEdit();
            this.glu_EndBranchID = new AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit();
            this.txt_Driver1Name = new TextEdit();
            this.txt_Driver1Mobile = new TextEdit();
            this.txt_TotalDriverFee = new TextEdit();
            this.rg_taskType = new RadioGroup();
            this.txt_tripDescript = new MemoEdit();
            this.tabPage_SelectTask = new TabbedControlGroup();
            this.tab_pickUpTask = new LayoutControlGroup();
            this.tab_deliverTask = new LayoutControlGroup();
            this.tab_branchToBranchTask = new LayoutControlGroup();
            this.tab_collectTask = new LayoutControlGroup();
            this.gc_selectPickUpTask = new GridControl();
            this.gv_selectPickUpTask = new GridView();
            this.gc_selectDeliverTask = new GridControl();
            this.gv_selectDeliverTask = new GridView();
            this.gc_selectBranchToBranchTask = new GridControl();
            this.gv_selectBranchToBranchTask = new GridView();
            this.gc_selectCollectTask = new GridControl();
            this.gv_selectCollectTask = new GridView();
            this.ce_isSuccessPickUpTask = new RepositoryItemCheckEdit();
            this.ce_isSuccessDeliverTask = new RepositoryItemCheckEdit();
            this.ce_isSuccessBranchToBranchTask = new RepositoryItemCheckEdit();
            this.ce_isSuccessCollectTask = new RepositoryItemCheckEdit();
            this.col_pickupDriverFee = new GridColumn();
            this.col_DeliverDriverFee = new GridColumn();
            this.ce_deliverAllFailTask = new CheckEdit();
            this.btn_DeleverWarehouse = new SimpleButton();
            this.btn_damageRegister_deliverTask = new SimpleButton();
            this.ce_branchToBranchAllFailTask = new CheckEdit();
            this.btn_branchTobranchWarehous = new SimpleButton();
            this.btn_damageRegister_BranchToBranchTask = new SimpleButton();
            this.ce_selectAll = new CheckEdit();
            this.ce_InverseSelect = new CheckEdit();
            this.btn_collectTaskWarehouse = new SimpleButton();
            this.btn_damageRegister_colectTask = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            //
            // barManager1 / popupMenu1: 表格右键菜单
            //
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btn_copyCellValue, this.btn_PreOrderToOrder });
            this.btn_copyCellValue.Caption = "复制单元格值";
            this.btn_copyCellValue.Name = "btn_copyCellValue";
            this.btn_copyCellValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_RightMenu_ItemClick);
            this.btn_PreOrderToOrder.Caption = "转承运单";
            this.btn_PreOrderToOrder.Name = "btn_PreOrderToOrder";
            this.btn_PreOrderToOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_PreOrderToOrder_ItemClick);
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btn_copyCellValue),
                new DevExpress.XtraBars.LinkPersistInfo(this.btn_PreOrderToOrder) });
            //
            // 趟次表头
            //
            this.glu_VehicleID.Name = "glu_VehicleID";
            this.glu_VehicleID.Tag = "VehicleID";
            this.glu_VehicleID.Properties.ReadOnly = true;
            this.glu_EndBranchID.Name = "glu_EndBranchID";
            this.glu_EndBranchID.Tag = "EndBranchID";
            this.glu_EndBranchID.Properties.ReadOnly = true;
            this.txt_Driver1Name.Name = "txt_Driver1Name";
            this.txt_Driver1Name.Tag = "Driver1Name";
            this.txt_Driver1Name.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
            this.txt_Driver1Mobile.Name = "txt_Driver1Mobile";
            this.txt_Driver1Mobile.Tag = "Driver1Mobile";
            this.txt_Driver1Mobile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
            this.txt_TotalDriverFee.Name = "txt_TotalDriverFee";
            this.txt_TotalDriverFee.Tag = "TotalDriverFee";
            this.txt_TotalDriverFee.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
            this.txt_TotalDriverFee.EditValueChanged += new System.EventHandler(this.txt_TotalDriverFee_EditValueChanged);
            this.rg_taskType.Name = "rg_taskType";
            this.rg_taskType.Tag = "Category";
            this.rg_taskType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem("接货", "接货"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("送货", "送货"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("转货", "转货"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("集货", "集货") });
            this.rg_taskType.Properties.ReadOnly = true;
            this.rg_taskType.SelectedIndexChanged += new System.EventHandler(this.rg_taskType_SelectedIndexChanged);
            this.txt_tripDescript.Name = "txt_tripDescript";
            this.txt_tripDescript.Properties.ReadOnly = true;
            this.txt_tripDescript.EditValue = "车费说明:【转货】与【集货】每一票司机车费，按计【计费重量】比例分摊。【计费重量】是指【实际重量】与【体积重量】对比，取大的一方。【体积重量】：3立方=1吨. 【接货】,【送货】的司机车费每一票录入.";
            //
            // 任务表格
            //
            this.ce_isSuccessPickUpTask.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ce_isSuccessPickUpTask_EditValueChanging);
            this.ce_isSuccessDeliverTask.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ce_isSuccessDeliverTask_EditValueChanging);
            this.ce_isSuccessBranchToBranchTask.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ce_isSuccessBranchToBranchTask_EditValueChanging);
            this.ce_isSuccessCollectTask.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ce_isSuccessCollectTask_EditValueChanging);
            this.col_pickupDriverFee.Caption = "司机车费";
            this.col_pickupDriverFee.FieldName = "DriverFee";
            this.col_pickupDriverFee.Name = "col_pickupDriverFee";
            this.col_DeliverDriverFee.Caption = "司机车费";
            this.col_DeliverDriverFee.FieldName = "DriverFee";
            this.col_DeliverDriverFee.Name = "col_DeliverDriverFee";
            this.InitTaskGrid(this.gc_selectPickUpTask, this.gv_selectPickUpTask, this.ce_isSuccessPickUpTask, false, this.col_pickupDriverFee,
                "PreOrder.Linkman:发货人", "PreOrder.ReceiverStreet:接货地址", "PreOrder.CargoName:货物", "Status:状态"); // a pick-up task's PreOrder has no SenderName/SenderStreet
            this.InitTaskGrid(this.gc_selectDeliverTask, this.gv_selectDeliverTask, this.ce_isSuccessDeliverTask, true, this.col_DeliverDriverFee,
                "OrderID:单号", "Order.ReceiverName:收货人", "Order.ReceiverStreet:送货地址", "Order.CargoName:货物", "Order.CargoPiece:件数", "NextWarehouseName:库位", "Status:状态");
            this.InitTaskGrid(this.gc_selectBranchToBranchTask, this.gv_selectBranchToBranchTask, this.ce_isSuccessBranchToBranchTask, true, null,
                "OrderID:单号", "NextBranchName:转货到达网点", "Order.CargoName:货物", "Order.CargoPiece:件数", "DriverFee:司机车费", "NextWarehouseName:库位", "Status:状态");
            this.InitTaskGrid(this.gc_selectCollectTask, this.gv_selectCollectTask, this.ce_isSuccessCollectTask, true, null,
                "OrderID:单号", "CollectBranchName:请求网点", "Order.CargoName:货物", "Order.CargoPiece:件数", "DriverFee:司机车费", "NextWarehouseName:库位", "Status:状态");
            this.gv_selectPickUpTask.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_selectPickUpTask_CellValueChanging);
            this.gv_selectDeliverTask.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_selectPickUpTask_CellValueChanging);
            //
            // 任务页签上的按钮
            //
            this.ce_deliverAllFailTask.Name = "ce_deliverAllFailTask";
            this.ce_deliverAllFailTask.Properties.Caption = "全部失败";
            this.ce_deliverAllFailTask.CheckedChanged += new System.EventHandler(this.ce_deliverAllFailTask_CheckedChanged);
            this.btn_DeleverWarehouse.Name = "btn_DeleverWarehouse";
            this.btn_DeleverWarehouse.Text = "设置卸货库位";
            this.btn_DeleverWarehouse.Click += new System.EventHandler(this.btn_DeleverWarehouse_Click);
            this.btn_damageRegister_deliverTask.Name = "btn_damageRegister_deliverTask";
            this.btn_damageRegister_deliverTask.Text = "货损货差登记";
            this.btn_damageRegister_deliverTask.Click += new System.EventHandler(this.btn_damageRegister_deliverTask_Click);
            this.ce_branchToBranchAllFailTask.Name = "ce_branchToBranchAllFailTask";
            this.ce_branchToBranchAllFailTask.Properties.Caption = "全部失败";
            this.ce_branchToBranchAllFailTask.CheckedChanged += new System.EventHandler(this.ce_branchToBranchAllFailTask_CheckedChanged);
            this.btn_branchTobranchWarehous.Name = "btn_branchTobranchWarehous";
            this.btn_branchTobranchWarehous.Text = "设置卸货库位";
            this.btn_branchTobranchWarehous.Click += new System.EventHandler(this.btn_branchTobranchWarehous_Click);
            this.btn_damageRegister_BranchToBranchTask.Name = "btn_damageRegister_BranchToBranchTask";
            this.btn_damageRegister_BranchToBranchTask.Text = "货损货差登记";
            this.btn_damageRegister_BranchToBranchTask.Click += new System.EventHandler(this.btn_damageRegister_BranchToBranchTask_Click);
            this.ce_selectAll.Name = "ce_selectAll";
            this.ce_selectAll.Properties.Caption = "全选";
            this.ce_selectAll.CheckedChanged += new System.EventHandler(this.ce_selectAll_CheckedChanged);
            this.ce_InverseSelect.Name = "ce_InverseSelect";
            this.ce_InverseSelect.Properties.Caption = "反选";
            this.ce_InverseSelect.CheckedChanged += new System.EventHandler(this.ce_InverseSelect_CheckedChanged);
            this.btn_collectTaskWarehouse.Name = "btn_collectTaskWarehouse";
            this.btn_collectTaskWarehouse.Text = "设置卸货库位";
            this.btn_collectTaskWarehouse.Click += new System.EventHandler(this.btn_collectTaskWarehouse_Click);
            this.btn_damageRegister_colectTask.Name = "btn_damageRegister_colectTask";
            this.btn_damageRegister_colectTask.Text = "货损货差登记";
            this.btn_damageRegister_colectTask.Click += new System.EventHandler(this.btn_damageRegister_colectTask_Click);
            //
            // layoutControl1
            //
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root.Items.AddRange(new BaseLayoutItem[] {
                this.Item("类型", this.rg_taskType, 0, 26, 400), // first, so the category is bound before the fee box rereads it
                this.Item("目的网点", this.glu_EndBranchID, 0, 0, 250),
                this.Item("车辆", this.glu_VehicleID, 250, 0, 220),
                this.Item("司机", this.txt_Driver1Name, 470, 0, 170),
                this.Item("手机", this.txt_Driver1Mobile, 640, 0, 190),
                this.Item("司机车费", this.txt_TotalDriverFee, 830, 0, 170),
                this.Item("说明", this.txt_tripDescript, 0, 52, 1000, 40),
                this.tabPage_SelectTask });
            this.tabPage_SelectTask.Name = "tabPage_SelectTask";
            this.tabPage_SelectTask.Location = new Point(0, 92);
            this.tabPage_SelectTask.Size = new Size(1000, 460);
            this.TaskPage(this.tab_pickUpTask, "接货", "接货任务(0条)", this.gc_selectPickUpTask);
            this.TaskPage(this.tab_deliverTask, "送货", "送货任务(0条)", this.gc_selectDeliverTask, this.ce_deliverAllFailTask, this.btn_DeleverWarehouse, this.btn_damageRegister_deliverTask);
            this.TaskPage(this.tab_branchToBranchTask, "转货", "转货任务(0条)", this.gc_selectBranchToBranchTask, this.ce_branchToBranchAllFailTask, this.btn_branchTobranchWarehous, this.btn_damageRegister_BranchToBranchTask);
            this.TaskPage(this.tab_collectTask, "集货", "集货任务(0条)", this.gc_selectCollectTask, this.ce_selectAll, this.ce_InverseSelect, this.btn_collectTaskWarehouse, this.btn_damageRegister_colectTask);
            this.tabPage_SelectTask.TabPages.AddRange(new BaseLayoutItem[] { this.tab_pickUpTask, this.tab_deliverTask, this.tab_branchToBranchTask, this.tab_collectTask });
            this.tabPage_SelectTask.SelectedTabPage = this.tab_pickUpTask;
            this.tabPage_SelectTask.SelectedPageChanging += new LayoutTabPageChangingEventHandler(this.tabPage_SelectTask_SelectedPageChanging);
            this.tabPage_SelectTask.SelectedPageChanged += new LayoutTabPageChangedEventHandler(this.tabPage_SelectTask_SelectedPageChanged);
            //
            // 功能按钮
            //
            base.Buttons.Add(new FunctionButton { Authorization = false, Caption = "确认", Enabled = true, Image = Properties.Resources.确认 });
            base.Buttons.Add(new FunctionButton { Authorization = false, Caption = "转承运单", Enabled = true });
            base.Buttons.Add(new FunctionButton { Authorization = false, Caption = "查看运输协议", Enabled = true, Image = Properties.Resources.打印 });
            base.Buttons.Add(new FunctionButton { Authorization = false, Caption = "打印卸货清单", Enabled = true, Image = Properties.Resources.打印 });
            //
            // UCPickUpAndDeliveryEnd
            //
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCPickUpAndDeliveryEnd";
            this.Size = new Size(1000, 560);
            this.Text = "趟次结束";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>一个带标题的布局项。</summary>
        private LayoutControlItem Item(string text, System.Windows.Forms.Control control, int x, int y, int width, int height = 26)
        {
            this.layoutControl1.Controls.Add(control);
            if (control is BaseEdit) ((BaseEdit)control).StyleController = this.layoutControl1;
            return new LayoutControlItem { Control = control, Text = text, TextVisible = text != null, Location = new Point(x, y), Size = new Size(width, height) };
        }

        /// <summary>任务页签：上方一行按钮，下方任务表格。</summary>
        private void TaskPage(LayoutControlGroup page, string tag, string text, GridControl grid, params System.Windows.Forms.Control[] buttons)
        {
            page.Tag = tag;
            page.Text = text;
            page.Name = "tab_" + tag;
            int x = 0;
            foreach (var button in buttons)
            {
                page.Items.Add(this.Item(null, button, x, 0, 110));
                x += 110;
            }
            page.Items.Add(this.Item(null, grid, 0, buttons.Length > 0 ? 26 : 0, 990, 400));
        }

        /// <summary>任务表格：成功与否（IsSuccess）、勾选（IsChecked，设置库位用）与各数据列；只有这两列和司机车费可编辑。</summary>
        private void InitTaskGrid(GridControl grid, GridView view, RepositoryItemCheckEdit successEdit, bool checkable, GridColumn driverFee, params string[] columns)
        {
            grid.MainView = view;
            grid.RepositoryItems.Add(successEdit);
            view.OptionsView.ShowGroupPanel = false;
            view.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            view.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_RightMenu_MouseUp);
            var success = new GridColumn { Caption = "成功", FieldName = "IsSuccess", ColumnEdit = successEdit };
            view.Columns.Add(success);
            success.Visible = true;
            if (checkable)
            {
                var check = new GridColumn { Caption = "选择", FieldName = "IsChecked" };
                view.Columns.Add(check);
                check.Visible = true;
            }
            foreach (string item in columns)
            {
                string[] parts = item.Split(':');
                var column = new GridColumn { FieldName = parts[0], Caption = parts[1] };
                column.OptionsColumn.AllowEdit = false;
                view.Columns.Add(column);
                column.Visible = true;
            }
            if (driverFee != null)
            {
                view.Columns.Add(driverFee);
                driverFee.Visible = true;
            }
        }

        #endregion

        private LayoutControl layoutControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btn_copyCellValue;
        private DevExpress.XtraBars.BarButtonItem btn_PreOrderToOrder;
        private AlviNo.A1Client.Forms.Controls.VehicleGridLookUpEdit glu_VehicleID;
        private AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit glu_EndBranchID;
        private TextEdit txt_Driver1Name;
        private TextEdit txt_Driver1Mobile;
        private TextEdit txt_TotalDriverFee;
        private RadioGroup rg_taskType;
        private MemoEdit txt_tripDescript;
        private TabbedControlGroup tabPage_SelectTask;
        private LayoutControlGroup tab_pickUpTask;
        private LayoutControlGroup tab_deliverTask;
        private LayoutControlGroup tab_branchToBranchTask;
        private LayoutControlGroup tab_collectTask;
        private GridControl gc_selectPickUpTask;
        private GridView gv_selectPickUpTask;
        private GridControl gc_selectDeliverTask;
        private GridView gv_selectDeliverTask;
        private GridControl gc_selectBranchToBranchTask;
        private GridView gv_selectBranchToBranchTask;
        private GridControl gc_selectCollectTask;
        private GridView gv_selectCollectTask;
        private RepositoryItemCheckEdit ce_isSuccessPickUpTask;
        private RepositoryItemCheckEdit ce_isSuccessDeliverTask;
        private RepositoryItemCheckEdit ce_isSuccessBranchToBranchTask;
        private RepositoryItemCheckEdit ce_isSuccessCollectTask;
        private GridColumn col_pickupDriverFee;
        private GridColumn col_DeliverDriverFee;
        private CheckEdit ce_deliverAllFailTask;
        private SimpleButton btn_DeleverWarehouse;
        private SimpleButton btn_damageRegister_deliverTask;
        private CheckEdit ce_branchToBranchAllFailTask;
        private SimpleButton btn_branchTobranchWarehous;
        private SimpleButton btn_damageRegister_BranchToBranchTask;
        private CheckEdit ce_selectAll;
        private CheckEdit ce_InverseSelect;
        private SimpleButton btn_collectTaskWarehouse;
        private SimpleButton btn_damageRegister_colectTask;
    }
}
