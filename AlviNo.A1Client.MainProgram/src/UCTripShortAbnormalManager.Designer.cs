// The designer part of this screen was not among the project's files; written from the screen's
// code (UCTripShortAbnormalManager.cs, .BaseInfoAndDriverFee.cs): the controls it names, the handlers it holds and the
// function buttons its Call answers, laid out like UCPickUpAndDeliveryEnd's trip header and task tabs.
namespace AlviNo.A1Client.MainProgram
{
    using System.Collections.Generic;
    using System.Drawing;
    using AlviNo.A1Client.Forms.Configuration;
    using AlviNo.A1Client.Forms.Schema;
    using AlviNo.A1Common.Model;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;

    public partial class UCTripShortAbnormalManager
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

        /// <summary>查询到的短途趟次、当前趟次、司机代收付项目设置，以及是否正在修改趟次基本信息。</summary>
        private List<Trip> list_trip = new List<Trip>();
        private Trip trip = new Trip();
        private TripBehalfItems isBehalfItems;
        private bool IsEidtStatu;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btn_ViewTrip = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Refresh = new DevExpress.XtraBars.BarButtonItem();
            this.txt_tripID = new TextEdit();
            this.glu_VehicleID = new AlviNo.A1Client.Forms.Controls.VehicleGridLookUpEdit();
            this.btn_Search = new SimpleButton();
            this.lcg_List = new LayoutControlGroup();
            this.gc_trip = new GridControl();
            this.gv_trip = new GridView();
            this.gctrip = new LayoutControlGroup();
            this.txt_Driver1Name = new TextEdit();
            this.txt_Driver1Mobile = new TextEdit();
            this.txt_TotalDriverFee = new TextEdit();
            this.txt_bussinesDate = new DateEdit();
            this.txt_Remark = new TextEdit();
            this.ce_IsBehalf = new CheckEdit();
            this.btn_ChangeTripBaseInfo = new SimpleButton();
            this.btn_cacel = new SimpleButton();
            this.tabPage_SelectTask = new TabbedControlGroup();
            this.tb_pickUpTask = new LayoutControlGroup();
            this.tb_delliverTask = new LayoutControlGroup();
            this.tb_branchToBranch = new LayoutControlGroup();
            this.tb_collectTask = new LayoutControlGroup();
            this.gc_pickUpTask = new GridControl();
            this.gv_pickUpTask = new GridView();
            this.gc_delliverTask = new GridControl();
            this.gv_delliverTask = new GridView();
            this.gc_branchToBranch = new GridControl();
            this.gv_branchToBranch = new GridView();
            this.gc_collectTask = new GridControl();
            this.gv_collectTask = new GridView();
            this.btn_load = new SimpleButton();
            this.btn_unLoad = new SimpleButton();
            this.btn_changeBranch = new SimpleButton();
            this.btn_setIsbehalf = new SimpleButton();
            this.btn_CancelIsbehalf = new SimpleButton();
            this.btn_modifyDriverFee = new SimpleButton();
            this.btn_modifypickupdriverfee = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            //
            // barManager1 / popupMenu1: 趟次列表右键菜单
            //
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btn_ViewTrip, this.btn_Refresh });
            this.btn_ViewTrip.Caption = "查看趟次明细";
            this.btn_ViewTrip.Name = "btn_ViewTrip";
            this.btn_ViewTrip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Call_ItemClick);
            this.btn_Refresh.Caption = "刷新";
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Call_ItemClick);
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btn_ViewTrip),
                new DevExpress.XtraBars.LinkPersistInfo(this.btn_Refresh) });
            //
            // 查询条件
            //
            this.txt_tripID.Name = "txt_tripID";
            this.txt_tripID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_tripID_KeyUp);
            this.glu_VehicleID.Name = "glu_VehicleID";
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Text = "查询";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            //
            // 趟次列表
            //
            this.gc_trip.MainView = this.gv_trip;
            this.gc_trip.Name = "gc_trip";
            this.gv_trip.Name = "gv_trip";
            this.gv_trip.OptionsView.ShowGroupPanel = false;
            this.gv_trip.OptionsBehavior.Editable = false;
            this.AddColumns(this.gv_trip, "ID:趟次号", "Category:类型", "Status:状态", "BusinessDate:日期", "VehicleName:车辆",
                "Driver1Name:司机", "Driver1Mobile:手机", "TotalDriverFee:司机车费", "Remark:备注");
            this.gv_trip.RowClick += new RowClickEventHandler(this.gv_List_RowClick);
            this.gv_trip.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_trip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_trip_MouseUp);
            //
            // 趟次明细：基本信息（按 Tag 绑定到趟次）
            //
            this.txt_Driver1Name.Name = "txt_Driver1Name";
            this.txt_Driver1Name.Tag = "Driver1Name";
            this.txt_Driver1Name.Properties.ReadOnly = true;
            this.txt_Driver1Mobile.Name = "txt_Driver1Mobile";
            this.txt_Driver1Mobile.Tag = "Driver1Mobile";
            this.txt_Driver1Mobile.Properties.ReadOnly = true;
            this.txt_TotalDriverFee.Name = "txt_TotalDriverFee";
            this.txt_TotalDriverFee.Tag = "TotalDriverFee";
            this.txt_TotalDriverFee.Properties.ReadOnly = true;
            this.txt_TotalDriverFee.EditValueChanged += new System.EventHandler(this.txt_TotalDriverFee_EditValueChanged);
            this.txt_bussinesDate.Name = "txt_bussinesDate";
            this.txt_bussinesDate.Tag = "BusinessDate";
            this.txt_bussinesDate.Properties.ReadOnly = true;
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Tag = "Remark";
            this.txt_Remark.Properties.ReadOnly = true;
            this.ce_IsBehalf.Name = "ce_IsBehalf";
            this.ce_IsBehalf.Tag = "IsBehalf";
            this.ce_IsBehalf.Properties.Caption = "司机代收付";
            this.ce_IsBehalf.Properties.ReadOnly = true;
            this.ce_IsBehalf.CheckedChanged += new System.EventHandler(this.ce_IsBehalf_CheckedChanged);
            this.btn_ChangeTripBaseInfo.Name = "btn_ChangeTripBaseInfo";
            this.btn_ChangeTripBaseInfo.Text = "修改趟次基本信息";
            this.btn_ChangeTripBaseInfo.Click += new System.EventHandler(this.btn_ChangeTripBaseInfo_Click);
            this.btn_cacel.Name = "btn_cacel";
            this.btn_cacel.Text = "取消";
            this.btn_cacel.Enabled = false;
            this.btn_cacel.Click += new System.EventHandler(this.btn_cacel_Click);
            //
            // 任务表格
            //
            this.InitTaskGrid(this.gc_pickUpTask, this.gv_pickUpTask, "PreOrder.Linkman:发货人", "PreOrder.ReceiverStreet:接货地址", "PreOrder.CargoName:货物", "DriverFee:司机车费", "Status:状态");
            this.InitTaskGrid(this.gc_delliverTask, this.gv_delliverTask, "OrderID:单号", "Order.ReceiverName:收货人", "Order.ReceiverStreet:送货地址", "Order.CargoName:货物", "Order.CargoPiece:件数", "DriverFee:司机车费", "Status:状态");
            this.InitTaskGrid(this.gc_branchToBranch, this.gv_branchToBranch, "OrderID:单号", "NextBranchName:转货到达网点", "Order.CargoName:货物", "Order.CargoPiece:件数", "DriverFee:司机车费", "Status:状态");
            this.InitTaskGrid(this.gc_collectTask, this.gv_collectTask, "OrderID:单号", "CollectBranchName:请求网点", "Order.CargoName:货物", "Order.CargoPiece:件数", "DriverFee:司机车费", "Status:状态");
            //
            // 装卸、改网点、代收付与改司机车费的按钮
            //
            this.Button(this.btn_load, "btn_load", "补货", this.btn_load_Click);
            this.Button(this.btn_unLoad, "btn_unLoad", "卸货", this.btn_unLoad_Click);
            this.Button(this.btn_changeBranch, "btn_changeBranch", "修改到达网点", this.btn_changeBranch_Click);
            this.Button(this.btn_setIsbehalf, "btn_setIsbehalf", "设置代收付", null);
            this.Button(this.btn_CancelIsbehalf, "btn_CancelIsbehalf", "取消代收付", null);
            this.Button(this.btn_modifyDriverFee, "btn_modifyDriverFee", "修改司机车费", this.btn_modifyDriverFee_Click);
            this.Button(this.btn_modifypickupdriverfee, "btn_modifypickupdriverfee", "修改司机车费", this.btn_modifypickupdriverfee_Click);
            //
            // layoutControl1
            //
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Text = "短途趟次列表：{0}条记录";
            this.lcg_List.Location = new Point(0, 0);
            this.lcg_List.Size = new Size(1000, 220);
            this.lcg_List.Items.AddRange(new BaseLayoutItem[] {
                this.Item("趟次号", this.txt_tripID, 0, 0, 250),
                this.Item("车辆", this.glu_VehicleID, 250, 0, 250),
                this.Item(null, this.btn_Search, 500, 0, 90),
                this.Item(null, this.gc_trip, 0, 26, 990, 180) });
            this.gctrip.Name = "gctrip";
            this.gctrip.Text = "趟次明细";
            this.gctrip.Location = new Point(0, 220);
            this.gctrip.Size = new Size(1000, 86);
            this.gctrip.Items.AddRange(new BaseLayoutItem[] {
                this.Item("司机", this.txt_Driver1Name, 0, 0, 170),
                this.Item("手机", this.txt_Driver1Mobile, 170, 0, 190),
                this.Item("司机车费", this.txt_TotalDriverFee, 360, 0, 170),
                this.Item("日期", this.txt_bussinesDate, 530, 0, 170),
                this.Item(null, this.ce_IsBehalf, 700, 0, 100),
                this.Item("备注", this.txt_Remark, 0, 26, 530),
                this.Item(null, this.btn_ChangeTripBaseInfo, 530, 26, 130),
                this.Item(null, this.btn_cacel, 660, 26, 80),
                this.Item(null, this.btn_load, 0, 52, 100),
                this.Item(null, this.btn_unLoad, 100, 52, 100),
                this.Item(null, this.btn_changeBranch, 200, 52, 110),
                this.Item(null, this.btn_setIsbehalf, 310, 52, 100),
                this.Item(null, this.btn_CancelIsbehalf, 410, 52, 100) });
            this.tabPage_SelectTask.Name = "tabPage_SelectTask";
            this.tabPage_SelectTask.Location = new Point(0, 306);
            this.tabPage_SelectTask.Size = new Size(1000, 320);
            this.TaskPage(this.tb_pickUpTask, "接货", "接货任务(0条)", this.gc_pickUpTask, this.btn_modifypickupdriverfee);
            this.TaskPage(this.tb_delliverTask, "送货", "送货任务(0条)", this.gc_delliverTask, this.btn_modifyDriverFee);
            this.TaskPage(this.tb_branchToBranch, "转货", "转货任务(0条)", this.gc_branchToBranch);
            this.TaskPage(this.tb_collectTask, "集货", "集货任务(0条)", this.gc_collectTask);
            this.tabPage_SelectTask.TabPages.AddRange(new BaseLayoutItem[] { this.tb_pickUpTask, this.tb_delliverTask, this.tb_branchToBranch, this.tb_collectTask });
            this.tabPage_SelectTask.SelectedTabPage = this.tb_pickUpTask;
            this.tabPage_SelectTask.SelectedPageChanging += new LayoutTabPageChangingEventHandler(this.tabPage_SelectTask_SelectedPageChanging);
            this.layoutControl1.Root.Items.AddRange(new BaseLayoutItem[] { this.lcg_List, this.gctrip, this.tabPage_SelectTask });
            //
            // 功能按钮
            //
            base.Buttons.Add(new FunctionButton { Authorization = false, Caption = "查看趟次明细", Enabled = true });
            base.Buttons.Add(new FunctionButton { Authorization = false, Caption = "打印运输协议", Enabled = true, Image = Properties.Resources.打印 });
            base.Buttons.Add(new FunctionButton { Authorization = false, Caption = "打印装货清单", Enabled = true, Image = Properties.Resources.打印 });
            base.Buttons.Add(new FunctionButton { Authorization = false, Caption = "打印卸货清单", Enabled = true, Image = Properties.Resources.打印 });
            base.Buttons.Add(new FunctionButton { Authorization = false, Caption = "刷新", Enabled = true, Image = Properties.Resources.刷新 });
            //
            // UCTripShortAbnormalManager
            //
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCTripShortAbnormalManager";
            this.Size = new Size(1000, 630);
            this.Text = "短途趟次异常管理";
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

        /// <summary>任务页签上的一个按钮。</summary>
        private void Button(SimpleButton button, string name, string text, System.EventHandler click)
        {
            button.Name = name;
            button.Text = text;
            if (click != null) button.Click += click;
        }

        /// <summary>任务页签：上方一行按钮，下方任务表格；Tag 为任务类型，补货与卸货按它分派。</summary>
        private void TaskPage(LayoutControlGroup page, string tag, string text, GridControl grid, params System.Windows.Forms.Control[] buttons)
        {
            page.Tag = tag;
            page.Text = text;
            page.Name = "tb_" + tag;
            int x = 0;
            foreach (var button in buttons)
            {
                page.Items.Add(this.Item(null, button, x, 0, 110));
                x += 110;
            }
            page.Items.Add(this.Item(null, grid, 0, buttons.Length > 0 ? 26 : 0, 990, 260));
        }

        /// <summary>任务表格：勾选（IsChecked，卸货、改网点用）与各数据列。</summary>
        private void InitTaskGrid(GridControl grid, GridView view, params string[] columns)
        {
            grid.MainView = view;
            view.OptionsView.ShowGroupPanel = false;
            view.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            view.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_List_MouseUp);
            var check = new GridColumn { Caption = "选择", FieldName = "IsChecked" };
            view.Columns.Add(check);
            check.Visible = true;
            this.AddColumns(view, columns);
        }

        /// <summary>只读的数据列，每项为“字段名:标题”。</summary>
        private void AddColumns(GridView view, params string[] columns)
        {
            foreach (string item in columns)
            {
                string[] parts = item.Split(':');
                var column = new GridColumn { FieldName = parts[0], Caption = parts[1] };
                column.OptionsColumn.AllowEdit = false;
                view.Columns.Add(column);
                column.Visible = true;
            }
        }

        #endregion

        private LayoutControl layoutControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btn_ViewTrip;
        private DevExpress.XtraBars.BarButtonItem btn_Refresh;
        private TextEdit txt_tripID;
        private AlviNo.A1Client.Forms.Controls.VehicleGridLookUpEdit glu_VehicleID;
        private SimpleButton btn_Search;
        private LayoutControlGroup lcg_List;
        private GridControl gc_trip;
        private GridView gv_trip;
        private LayoutControlGroup gctrip;
        private TextEdit txt_Driver1Name;
        private TextEdit txt_Driver1Mobile;
        private TextEdit txt_TotalDriverFee;
        private DateEdit txt_bussinesDate;
        private TextEdit txt_Remark;
        private CheckEdit ce_IsBehalf;
        private SimpleButton btn_ChangeTripBaseInfo;
        private SimpleButton btn_cacel;
        private TabbedControlGroup tabPage_SelectTask;
        private LayoutControlGroup tb_pickUpTask;
        private LayoutControlGroup tb_delliverTask;
        private LayoutControlGroup tb_branchToBranch;
        private LayoutControlGroup tb_collectTask;
        private GridControl gc_pickUpTask;
        private GridView gv_pickUpTask;
        private GridControl gc_delliverTask;
        private GridView gv_delliverTask;
        private GridControl gc_branchToBranch;
        private GridView gv_branchToBranch;
        private GridControl gc_collectTask;
        private GridView gv_collectTask;
        private SimpleButton btn_load;
        private SimpleButton btn_unLoad;
        private SimpleButton btn_changeBranch;
        private SimpleButton btn_setIsbehalf;
        private SimpleButton btn_CancelIsbehalf;
        private SimpleButton btn_modifyDriverFee;
        private SimpleButton btn_modifypickupdriverfee;
    }
}
