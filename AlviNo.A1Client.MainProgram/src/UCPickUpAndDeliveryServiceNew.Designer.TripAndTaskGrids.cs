namespace AlviNo.A1Client.MainProgram
{
	public partial class UCPickUpAndDeliveryServiceNew : AlviNo.A1Client.Forms.UserControlBase
	{
		#region Designer generated code

		/// <summary>
		/// Designer 支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponentPart2()
		{
			((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.glu_TripTeamID.Properties)).View = this.teamGridLookUpEdit1View;
			this.glu_TripTeamID.Size = new System.Drawing.Size(91, 20);
			this.glu_TripTeamID.StyleController = this.UserControlBaseConvertedLayout;
			this.glu_TripTeamID.TabIndex = 22;
			this.glu_TripTeamID.Tag = "TeamID";
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_refreshData,
            this.btn_copyCellValue,
            this.btn_selectBanch});
			this.barManager1.MaxItemId = 3;
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(1117, 0);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 506);
			this.barDockControlBottom.Size = new System.Drawing.Size(1117, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 506);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1117, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 506);
			// 
			// btn_refreshData
			// 
			this.btn_refreshData.Caption = "刷新货源";
			this.btn_refreshData.Id = 0;
			this.btn_refreshData.Name = "btn_refreshData";
			this.btn_refreshData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_RightMenu_ItemClick);
			// 
			// btn_copyCellValue
			// 
			this.btn_copyCellValue.Caption = "复制单元格值";
			this.btn_copyCellValue.Id = 1;
			this.btn_copyCellValue.Name = "btn_copyCellValue";
			this.btn_copyCellValue.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btn_copyCellValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_RightMenu_ItemClick);
			// 
			// btn_selectBanch
			// 
			this.btn_selectBanch.Caption = "短驳网点设置";
			this.btn_selectBanch.Id = 2;
			this.btn_selectBanch.Name = "btn_selectBanch";
			this.btn_selectBanch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btn_selectBanch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_RightMenu_ItemClick);
			// 
			// teamGridLookUpEdit1View
			// 
			this.teamGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.teamGridLookUpEdit1View.Name = "teamGridLookUpEdit1View";
			this.teamGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.teamGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// txt_tripDescript
			// 
			this.txt_tripDescript.EditValue = "车费说明:【转货】与【集货】每一票司机车费，按计【计费重量】比例分摊。【计费重量】是指【实际重量】与【体积重量】对比，取大的一方。【体积重量】：3立方=1吨. 【接货】,【送货】的司机车费每一票录入.";
			this.txt_tripDescript.Location = new System.Drawing.Point(73, 55);
			this.txt_tripDescript.MenuManager = this.barManager1;
			this.txt_tripDescript.Name = "txt_tripDescript";
			this.txt_tripDescript.Properties.ReadOnly = true;
			this.txt_tripDescript.Size = new System.Drawing.Size(1042, 34);
			this.txt_tripDescript.StyleController = this.UserControlBaseConvertedLayout;
			this.txt_tripDescript.TabIndex = 21;
			// 
			// btn_getTask
			// 
			this.btn_getTask.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btn_getTask.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.btn_getTask.Appearance.Options.UseFont = true;
			this.btn_getTask.Appearance.Options.UseForeColor = true;
			this.btn_getTask.Location = new System.Drawing.Point(370, 116);
			this.btn_getTask.Name = "btn_getTask";
			this.btn_getTask.Size = new System.Drawing.Size(63, 22);
			this.btn_getTask.StyleController = this.UserControlBaseConvertedLayout;
			this.btn_getTask.TabIndex = 9;
			this.btn_getTask.Text = "刷新货源";
			this.btn_getTask.Click += new System.EventHandler(this.btn_getTask_Click);
			// 
			// btn_select_selectCheck
			// 
			this.btn_select_selectCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btn_select_selectCheck.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.btn_select_selectCheck.Appearance.Options.UseFont = true;
			this.btn_select_selectCheck.Appearance.Options.UseForeColor = true;
			this.btn_select_selectCheck.Location = new System.Drawing.Point(107, 116);
			this.btn_select_selectCheck.Name = "btn_select_selectCheck";
			this.btn_select_selectCheck.Size = new System.Drawing.Size(39, 22);
			this.btn_select_selectCheck.StyleController = this.UserControlBaseConvertedLayout;
			this.btn_select_selectCheck.TabIndex = 1;
			this.btn_select_selectCheck.Text = "配载";
			this.btn_select_selectCheck.Click += new System.EventHandler(this.btn_select_selectCheck_Click);
			// 
			// ce_IsBehalf
			// 
			this.ce_IsBehalf.EnterMoveNextControl = true;
			this.ce_IsBehalf.Location = new System.Drawing.Point(394, 26);
			this.ce_IsBehalf.MenuManager = this.barManager1;
			this.ce_IsBehalf.Name = "ce_IsBehalf";
			this.ce_IsBehalf.Properties.Caption = "司机代收付";
			this.ce_IsBehalf.Size = new System.Drawing.Size(87, 19);
			this.ce_IsBehalf.StyleController = this.UserControlBaseConvertedLayout;
			this.ce_IsBehalf.TabIndex = 19;
			this.ce_IsBehalf.Tag = "IsBehalf";
			this.ce_IsBehalf.CheckedChanged += new System.EventHandler(this.ce_IsBehalf_CheckedChanged);
			// 
			// glu_VehicleID
			// 
			this.glu_VehicleID.Location = new System.Drawing.Point(466, 2);
			this.glu_VehicleID.Name = "glu_VehicleID";
			this.glu_VehicleID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.glu_VehicleID.Properties.NullText = "请选择";
			this.glu_VehicleID.Properties.View = this.gridLookUpEdit1View;
			this.glu_VehicleID.Size = new System.Drawing.Size(118, 20);
			this.glu_VehicleID.StyleController = this.UserControlBaseConvertedLayout;
			this.glu_VehicleID.TabIndex = 1;
			this.glu_VehicleID.Tag = "VehicleID";
			this.glu_VehicleID.ToolTip = "车辆";
			this.glu_VehicleID.EditValueChanged += new System.EventHandler(this.glu_VehicleID_EditValueChanged);
			// 
			// gridLookUpEdit1View
			// 
			this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// txt_tripID
			// 
			this.txt_tripID.EnterMoveNextControl = true;
			this.txt_tripID.Location = new System.Drawing.Point(73, 2);
			this.txt_tripID.Name = "txt_tripID";
			this.txt_tripID.Properties.ReadOnly = true;
			this.txt_tripID.Size = new System.Drawing.Size(139, 20);
			this.txt_tripID.StyleController = this.UserControlBaseConvertedLayout;
			this.txt_tripID.TabIndex = 7;
			this.txt_tripID.Tag = "ID";
			// 
			// rg_taskType
			// 
			this.rg_taskType.EditValue = "";
			this.rg_taskType.EnterMoveNextControl = true;
			this.rg_taskType.Location = new System.Drawing.Point(485, 26);
			this.rg_taskType.Name = "rg_taskType";
			this.rg_taskType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("接货", "接货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("送货", "送货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("转货", "转货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("集货", "集货")});
			this.rg_taskType.Properties.ReadOnly = true;
			this.rg_taskType.Size = new System.Drawing.Size(265, 25);
			this.rg_taskType.StyleController = this.UserControlBaseConvertedLayout;
			this.rg_taskType.TabIndex = 8;
			this.rg_taskType.Tag = "Category";
			this.rg_taskType.SelectedIndexChanged += new System.EventHandler(this.rg_taskType_SelectedIndexChanged);
			// 
			// de_BeginDateTime
			// 
			this.de_BeginDateTime.EditValue = null;
			this.de_BeginDateTime.EnterMoveNextControl = true;
			this.de_BeginDateTime.Location = new System.Drawing.Point(287, 2);
			this.de_BeginDateTime.Name = "de_BeginDateTime";
			this.de_BeginDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.de_BeginDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.de_BeginDateTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.de_BeginDateTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
			this.de_BeginDateTime.Size = new System.Drawing.Size(104, 20);
			this.de_BeginDateTime.StyleController = this.UserControlBaseConvertedLayout;
			this.de_BeginDateTime.TabIndex = 8;
			this.de_BeginDateTime.Tag = "BusinessDate";
			// 
			// txt_Driver1Name
			// 
			this.txt_Driver1Name.EnterMoveNextControl = true;
			this.txt_Driver1Name.Location = new System.Drawing.Point(825, 2);
			this.txt_Driver1Name.Name = "txt_Driver1Name";
			this.txt_Driver1Name.Size = new System.Drawing.Size(88, 20);
			this.txt_Driver1Name.StyleController = this.UserControlBaseConvertedLayout;
			this.txt_Driver1Name.TabIndex = 5;
			this.txt_Driver1Name.Tag = "Driver1Name";
			// 
			// txt_inputRemoveBillID
			// 
			this.txt_inputRemoveBillID.Location = new System.Drawing.Point(688, 116);
			this.txt_inputRemoveBillID.Name = "txt_inputRemoveBillID";
			this.txt_inputRemoveBillID.Size = new System.Drawing.Size(138, 20);
			this.txt_inputRemoveBillID.StyleController = this.UserControlBaseConvertedLayout;
			this.txt_inputRemoveBillID.TabIndex = 11;
			this.txt_inputRemoveBillID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_BillID_KeyUp);
			// 
			// btn_setNextBranch
			// 
			this.btn_setNextBranch.Location = new System.Drawing.Point(18, 325);
			this.btn_setNextBranch.Name = "btn_setNextBranch";
			this.btn_setNextBranch.Size = new System.Drawing.Size(1081, 22);
			this.btn_setNextBranch.StyleController = this.UserControlBaseConvertedLayout;
			this.btn_setNextBranch.TabIndex = 17;
			this.btn_setNextBranch.Text = "设置转货网点";
			this.btn_setNextBranch.Click += new System.EventHandler(this.btn_setNextBranch_Click);
			// 
			// gc_selectPickUpTask
			// 
			this.gc_selectPickUpTask.Location = new System.Drawing.Point(466, 168);
			this.gc_selectPickUpTask.MainView = this.gv_selectPickUpTask;
			this.gc_selectPickUpTask.Name = "gc_selectPickUpTask";
			this.gc_selectPickUpTask.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemCalcEdit1});
			this.gc_selectPickUpTask.Size = new System.Drawing.Size(643, 330);
			this.gc_selectPickUpTask.TabIndex = 6;
			this.gc_selectPickUpTask.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_selectPickUpTask});
			// 
			// gv_selectPickUpTask
			// 
			this.gv_selectPickUpTask.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_pickupDriverFee,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn129,
            this.gridColumn14,
            this.gridColumn103,
            this.gridColumn82,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn54,
            this.gridColumn59,
            this.gridColumn64,
            this.gridColumn65});
			this.gv_selectPickUpTask.GridControl = this.gc_selectPickUpTask;
			this.gv_selectPickUpTask.Name = "gv_selectPickUpTask";
			this.gv_selectPickUpTask.OptionsLayout.Columns.StoreAllOptions = true;
			this.gv_selectPickUpTask.OptionsLayout.Columns.StoreAppearance = true;
			this.gv_selectPickUpTask.OptionsLayout.StoreAllOptions = true;
			this.gv_selectPickUpTask.OptionsLayout.StoreAppearance = true;
			this.gv_selectPickUpTask.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_selectPickUpTask.OptionsView.ColumnAutoWidth = false;
			this.gv_selectPickUpTask.OptionsView.ShowFooter = true;
			this.gv_selectPickUpTask.OptionsView.ShowGroupPanel = false;
			this.gv_selectPickUpTask.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Tasks_RowClick);
			this.gv_selectPickUpTask.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
			this.gv_selectPickUpTask.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_selectTask_CellValueChanging);
			this.gv_selectPickUpTask.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_RightMenu_MouseUp);
			// 
			// col_pickupDriverFee
			// 
			this.col_pickupDriverFee.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.col_pickupDriverFee.AppearanceCell.Options.UseBackColor = true;
			this.col_pickupDriverFee.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.col_pickupDriverFee.AppearanceHeader.Options.UseForeColor = true;
			this.col_pickupDriverFee.Caption = "司机车费";
			this.col_pickupDriverFee.ColumnEdit = this.repositoryItemCalcEdit1;
			this.col_pickupDriverFee.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.col_pickupDriverFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col_pickupDriverFee.FieldName = "DriverFee";
			this.col_pickupDriverFee.Name = "col_pickupDriverFee";
			this.col_pickupDriverFee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DriverFee", "{0:#,##0.00}")});
			this.col_pickupDriverFee.Visible = true;
			this.col_pickupDriverFee.VisibleIndex = 1;
			this.col_pickupDriverFee.Width = 65;
			// 
			// repositoryItemCalcEdit1
			// 
			this.repositoryItemCalcEdit1.AutoHeight = false;
			this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
			this.repositoryItemCalcEdit1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "选择";
			this.gridColumn12.FieldName = "IsChecked";
			this.gridColumn12.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 0;
			this.gridColumn12.Width = 43;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "直送";
			this.gridColumn13.FieldName = "IsDirectDelivery";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.OptionsColumn.AllowEdit = false;
			this.gridColumn13.OptionsColumn.AllowFocus = false;
			this.gridColumn13.Width = 40;
			// 
			// gridColumn129
			// 
			this.gridColumn129.Caption = "接货时间";
			this.gridColumn129.DisplayFormat.FormatString = "{yyyy/MM/dd HH:mm}";
			this.gridColumn129.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumn129.FieldName = "PreOrder.ReceiverTime";
			this.gridColumn129.Name = "gridColumn129";
			this.gridColumn129.OptionsColumn.AllowEdit = false;
			this.gridColumn129.Visible = true;
			this.gridColumn129.VisibleIndex = 2;
			this.gridColumn129.Width = 135;
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "单号";
			this.gridColumn14.FieldName = "PreOrder.ID";
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.OptionsColumn.AllowEdit = false;
			this.gridColumn14.OptionsColumn.AllowFocus = false;
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 17;
			this.gridColumn14.Width = 110;
			// 
			// gridColumn103
			// 
			this.gridColumn103.Caption = "类型";
			this.gridColumn103.FieldName = "PreOrder.GetCargoType";
			this.gridColumn103.Name = "gridColumn103";
			this.gridColumn103.OptionsColumn.AllowEdit = false;
			this.gridColumn103.Visible = true;
			this.gridColumn103.VisibleIndex = 14;
			this.gridColumn103.Width = 59;
			// 
			// gridColumn82
			// 
			this.gridColumn82.Caption = "运输状态";
			this.gridColumn82.FieldName = "Status";
			this.gridColumn82.Name = "gridColumn82";
			this.gridColumn82.OptionsColumn.AllowEdit = false;
			this.gridColumn82.Visible = true;
			this.gridColumn82.VisibleIndex = 12;
			this.gridColumn82.Width = 68;
			// 
			// gridColumn15
			// 
			this.gridColumn15.Caption = "到货区域";
			this.gridColumn15.FieldName = "PreOrder.ReceiverRegionName";
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.OptionsColumn.AllowEdit = false;
			this.gridColumn15.OptionsColumn.AllowFocus = false;
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 13;
			this.gridColumn15.Width = 113;
			// 
			// gridColumn16
			// 
			this.gridColumn16.Caption = "接货区域";
			this.gridColumn16.FieldName = "PreOrder.SenderRegionName";
			this.gridColumn16.Name = "gridColumn16";
			this.gridColumn16.OptionsColumn.AllowEdit = false;
			this.gridColumn16.OptionsColumn.AllowFocus = false;
			this.gridColumn16.Visible = true;
			this.gridColumn16.VisibleIndex = 3;
			this.gridColumn16.Width = 117;
			// 
			// gridColumn17
			// 
			this.gridColumn17.Caption = "接货地址";
			this.gridColumn17.FieldName = "PreOrder.ReceiverStreet";
			this.gridColumn17.Name = "gridColumn17";
			this.gridColumn17.OptionsColumn.AllowEdit = false;
			this.gridColumn17.OptionsColumn.AllowFocus = false;
			this.gridColumn17.Visible = true;
			this.gridColumn17.VisibleIndex = 4;
			// 
			// gridColumn18
			// 
			this.gridColumn18.Caption = "货物";
			this.gridColumn18.FieldName = "PreOrder.CargoName";
			this.gridColumn18.Name = "gridColumn18";
			this.gridColumn18.OptionsColumn.AllowEdit = false;
			this.gridColumn18.OptionsColumn.AllowFocus = false;
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 5;
			this.gridColumn18.Width = 43;
			// 
			// gridColumn19
			// 
			this.gridColumn19.Caption = "备注";
			this.gridColumn19.FieldName = "PreOrder.Remark";
			this.gridColumn19.Name = "gridColumn19";
			this.gridColumn19.OptionsColumn.AllowEdit = false;
			this.gridColumn19.OptionsColumn.AllowFocus = false;
			this.gridColumn19.Visible = true;
			this.gridColumn19.VisibleIndex = 11;
			// 
			// gridColumn20
			// 
			this.gridColumn20.Caption = "重量(T)";
			this.gridColumn20.DisplayFormat.FormatString = "{0:0.000}";
			this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn20.FieldName = "PreOrder.CargoWeight";
			this.gridColumn20.Name = "gridColumn20";
			this.gridColumn20.OptionsColumn.AllowEdit = false;
			this.gridColumn20.OptionsColumn.AllowFocus = false;
			this.gridColumn20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PreOrder.CargoWeight", "{0:0.000}")});
			this.gridColumn20.Visible = true;
			this.gridColumn20.VisibleIndex = 7;
			this.gridColumn20.Width = 53;

			// 
			// gridColumn21
			// 
			this.gridColumn21.Caption = "件数";
			this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn21.FieldName = "PreOrder.CargoPiece";
			this.gridColumn21.Name = "gridColumn21";
			this.gridColumn21.OptionsColumn.AllowEdit = false;
			this.gridColumn21.OptionsColumn.AllowFocus = false;
			this.gridColumn21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.gridColumn21.Visible = true;
			this.gridColumn21.VisibleIndex = 6;
			// 
			// gridColumn22
			// 
			this.gridColumn22.Caption = "体积(m3)";
			this.gridColumn22.DisplayFormat.FormatString = "{0:0.000}";
			this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn22.FieldName = "PreOrder.CargoVolume";
			this.gridColumn22.Name = "gridColumn22";
			this.gridColumn22.OptionsColumn.AllowEdit = false;
			this.gridColumn22.OptionsColumn.AllowFocus = false;
			this.gridColumn22.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PreOrder.CargoVolume", "{0:0.000}")});
			this.gridColumn22.Visible = true;
			this.gridColumn22.VisibleIndex = 8;
			this.gridColumn22.Width = 70;

			// 
			// gridColumn23
			// 
			this.gridColumn23.Caption = "联系人";
			this.gridColumn23.FieldName = "PreOrder.Linkman";
			this.gridColumn23.Name = "gridColumn23";
			this.gridColumn23.OptionsColumn.AllowEdit = false;
			this.gridColumn23.OptionsColumn.AllowFocus = false;
			this.gridColumn23.Visible = true;
			this.gridColumn23.VisibleIndex = 9;
			this.gridColumn23.Width = 47;
			// 
			// gridColumn54
			// 
			this.gridColumn54.Caption = "联系电话";
			this.gridColumn54.FieldName = "PreOrder.Mobile";
			this.gridColumn54.Name = "gridColumn54";
			this.gridColumn54.OptionsColumn.AllowEdit = false;
			this.gridColumn54.OptionsColumn.AllowFocus = false;
			this.gridColumn54.Visible = true;
			this.gridColumn54.VisibleIndex = 10;
			this.gridColumn54.Width = 63;
			// 
			// gridColumn59
			// 
			this.gridColumn59.Caption = "接货费";
			this.gridColumn59.FieldName = "PreOrder.GetCargoFee";
			this.gridColumn59.Name = "gridColumn59";
			this.gridColumn59.OptionsColumn.AllowEdit = false;
			this.gridColumn59.OptionsColumn.AllowFocus = false;
			// 
			// gridColumn64
			// 
			this.gridColumn64.Caption = "送货区域";
			this.gridColumn64.FieldName = "PreOrder.DeliveryRegionName";
			this.gridColumn64.Name = "gridColumn64";
			this.gridColumn64.OptionsColumn.AllowFocus = false;
			this.gridColumn64.Visible = true;
			this.gridColumn64.VisibleIndex = 15;
			// 
			// gridColumn65
			// 
			this.gridColumn65.Caption = "送货地址";
			this.gridColumn65.FieldName = "PreOrder.DeliveryStreet";
			this.gridColumn65.Name = "gridColumn65";
			this.gridColumn65.OptionsColumn.AllowFocus = false;
			this.gridColumn65.Visible = true;
			this.gridColumn65.VisibleIndex = 16;
			// 
			// repositoryItemSpinEdit1
			// 
			this.repositoryItemSpinEdit1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.repositoryItemSpinEdit1.Appearance.Options.UseBackColor = true;
			this.repositoryItemSpinEdit1.AutoHeight = false;
			this.repositoryItemSpinEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.repositoryItemSpinEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
			this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
			this.repositoryItemSpinEdit1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
			// 
			// gc_selectDeliverTask
			// 
			this.gc_selectDeliverTask.Location = new System.Drawing.Point(466, 168);
			this.gc_selectDeliverTask.MainView = this.gv_selectDeliverTask;
			this.gc_selectDeliverTask.Name = "gc_selectDeliverTask";
			this.gc_selectDeliverTask.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemCalcEdit2});
			this.gc_selectDeliverTask.Size = new System.Drawing.Size(643, 330);
			this.gc_selectDeliverTask.TabIndex = 7;
			this.gc_selectDeliverTask.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_selectDeliverTask});
			// 
			// gv_selectDeliverTask
			// 
			this.gv_selectDeliverTask.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_DeliverDriverFee,
            this.gridColumn67,
            this.gridColumn69,
            this.gridColumn68,
            this.gridColumn138,
            this.gridColumn81,
            this.gridColumn25,
            this.gridColumn88,
            this.gridColumn24,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn125,
            this.gridColumn119,
            this.gridColumn118,
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn77,
            this.gridColumn137,
            this.gridColumn78,
            this.gridColumn89,
            this.gridColumn79});
			this.gv_selectDeliverTask.GridControl = this.gc_selectDeliverTask;
			this.gv_selectDeliverTask.GroupCount = 1;
			this.gv_selectDeliverTask.Name = "gv_selectDeliverTask";
			this.gv_selectDeliverTask.OptionsBehavior.AutoExpandAllGroups = true;
			this.gv_selectDeliverTask.OptionsLayout.Columns.StoreAllOptions = true;
			this.gv_selectDeliverTask.OptionsLayout.Columns.StoreAppearance = true;
			this.gv_selectDeliverTask.OptionsLayout.StoreAllOptions = true;
			this.gv_selectDeliverTask.OptionsLayout.StoreAppearance = true;
			this.gv_selectDeliverTask.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_selectDeliverTask.OptionsView.ColumnAutoWidth = false;
			this.gv_selectDeliverTask.OptionsView.ShowFooter = true;
			this.gv_selectDeliverTask.OptionsView.ShowGroupPanel = false;
			this.gv_selectDeliverTask.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn81, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gv_selectDeliverTask.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Tasks_RowClick);
			this.gv_selectDeliverTask.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
			this.gv_selectDeliverTask.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_selectTask_CellValueChanging);
			// 
			// col_DeliverDriverFee
			// 
			this.col_DeliverDriverFee.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.col_DeliverDriverFee.AppearanceCell.Options.UseBackColor = true;
			this.col_DeliverDriverFee.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.col_DeliverDriverFee.AppearanceHeader.Options.UseForeColor = true;
			this.col_DeliverDriverFee.Caption = "司机车费";
			this.col_DeliverDriverFee.ColumnEdit = this.repositoryItemCalcEdit2;
			this.col_DeliverDriverFee.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.col_DeliverDriverFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col_DeliverDriverFee.FieldName = "DriverFee";
			this.col_DeliverDriverFee.Name = "col_DeliverDriverFee";
			this.col_DeliverDriverFee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DriverFee", "{0:#,##0.00}")});
			this.col_DeliverDriverFee.Visible = true;
			this.col_DeliverDriverFee.VisibleIndex = 2;
			this.col_DeliverDriverFee.Width = 68;
			// 
			// repositoryItemCalcEdit2
			// 
			this.repositoryItemCalcEdit2.AutoHeight = false;
			this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
			this.repositoryItemCalcEdit2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
			// 
			// gridColumn67
			// 
			this.gridColumn67.Caption = "选择";
			this.gridColumn67.FieldName = "IsChecked";
			this.gridColumn67.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn67.Name = "gridColumn67";
			this.gridColumn67.Visible = true;
			this.gridColumn67.VisibleIndex = 0;
			this.gridColumn67.Width = 41;
			// 
			// gridColumn69
			// 
			this.gridColumn69.Caption = "单号";
			this.gridColumn69.FieldName = "OrderID";
			this.gridColumn69.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn69.Name = "gridColumn69";
			this.gridColumn69.OptionsColumn.AllowEdit = false;
			this.gridColumn69.OptionsColumn.AllowFocus = false;
			this.gridColumn69.Visible = true;
			this.gridColumn69.VisibleIndex = 1;
			this.gridColumn69.Width = 100;
			// 
			// gridColumn68
			// 
			this.gridColumn68.Caption = "直送";
			this.gridColumn68.FieldName = "IsDirectDelivery";
			this.gridColumn68.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn68.Name = "gridColumn68";
			this.gridColumn68.OptionsColumn.AllowEdit = false;
			this.gridColumn68.OptionsColumn.AllowFocus = false;
			this.gridColumn68.Width = 40;
			// 
			// gridColumn138
			// 
			this.gridColumn138.Caption = "开单网点";
			this.gridColumn138.FieldName = "Order.BeginBranchName";
			this.gridColumn138.Name = "gridColumn138";
			this.gridColumn138.OptionsColumn.AllowEdit = false;
			this.gridColumn138.Visible = true;
			this.gridColumn138.VisibleIndex = 15;
			this.gridColumn138.Width = 58;
			// 
			// gridColumn81
			// 
			this.gridColumn81.Caption = "送货区域";
			this.gridColumn81.FieldName = "Order.ReceiverRegionFullName";
			this.gridColumn81.Name = "gridColumn81";
			this.gridColumn81.OptionsColumn.AllowEdit = false;
			this.gridColumn81.OptionsColumn.AllowFocus = false;
			this.gridColumn81.Visible = true;
			this.gridColumn81.VisibleIndex = 5;
			// 
			// gridColumn25
			// 
			this.gridColumn25.Caption = "送货地址";
			this.gridColumn25.FieldName = "Order.ReceiverStreet";
			this.gridColumn25.Name = "gridColumn25";
			this.gridColumn25.OptionsColumn.AllowEdit = false;
			this.gridColumn25.OptionsColumn.AllowFocus = false;
			this.gridColumn25.Visible = true;
			this.gridColumn25.VisibleIndex = 4;
			// 
			// gridColumn88
			// 
			this.gridColumn88.Caption = "结算方式";
			this.gridColumn88.FieldName = "Order.SettlementType";
			this.gridColumn88.Name = "gridColumn88";
			this.gridColumn88.OptionsColumn.AllowEdit = false;
			this.gridColumn88.OptionsColumn.AllowFocus = false;
			this.gridColumn88.Visible = true;
			this.gridColumn88.VisibleIndex = 14;
			this.gridColumn88.Width = 58;
			// 
			// gridColumn24
			// 
			this.gridColumn24.Caption = "交货方式";
			this.gridColumn24.FieldName = "Order.PickUpType";
			this.gridColumn24.Name = "gridColumn24";
			this.gridColumn24.OptionsColumn.AllowEdit = false;
			this.gridColumn24.OptionsColumn.AllowFocus = false;
			this.gridColumn24.Visible = true;
			this.gridColumn24.VisibleIndex = 5;
			this.gridColumn24.Width = 57;
			// 
			// gridColumn73
			// 
			this.gridColumn73.Caption = "货物";
			this.gridColumn73.FieldName = "Order.CargoName";
			this.gridColumn73.Name = "gridColumn73";
			this.gridColumn73.OptionsColumn.AllowEdit = false;
			this.gridColumn73.OptionsColumn.AllowFocus = false;
			this.gridColumn73.Visible = true;
			this.gridColumn73.VisibleIndex = 8;
			this.gridColumn73.Width = 44;
			// 
			// gridColumn74
			// 
			this.gridColumn74.Caption = "备注";
			this.gridColumn74.FieldName = "Order.Remark";
			this.gridColumn74.Name = "gridColumn74";
			this.gridColumn74.OptionsColumn.AllowEdit = false;
			this.gridColumn74.OptionsColumn.AllowFocus = false;
			this.gridColumn74.Visible = true;
			this.gridColumn74.VisibleIndex = 16;
			// 
			// gridColumn125
			// 
			this.gridColumn125.Caption = "承运费";
			this.gridColumn125.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn125.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn125.FieldName = "CarriageFee";
			this.gridColumn125.Name = "gridColumn125";
			this.gridColumn125.OptionsColumn.AllowEdit = false;
			this.gridColumn125.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CarriageFee", "{0:#,##0.00}")});
			this.gridColumn125.Visible = true;
			this.gridColumn125.VisibleIndex = 3;
			// 
			// gridColumn119
			// 
			this.gridColumn119.Caption = "到付运费";
			this.gridColumn119.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn119.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn119.FieldName = "Order.NullableArriveFee";
			this.gridColumn119.Name = "gridColumn119";
			this.gridColumn119.OptionsColumn.AllowEdit = false;
			this.gridColumn119.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableArriveFee", "{0:#,##0.00}")});
			this.gridColumn119.Visible = true;
			this.gridColumn119.VisibleIndex = 12;
			// 
			// gridColumn118
			// 
			this.gridColumn118.Caption = "代收货款";
			this.gridColumn118.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn118.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn118.FieldName = "Order.NullableCODAmount";
			this.gridColumn118.Name = "gridColumn118";
			this.gridColumn118.OptionsColumn.AllowEdit = false;
			this.gridColumn118.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCODAmount", "{0:#,##0.00}")});
			this.gridColumn118.Visible = true;
			this.gridColumn118.VisibleIndex = 13;
			// 
			// gridColumn75
			// 
			this.gridColumn75.Caption = "重量(T)";
			this.gridColumn75.DisplayFormat.FormatString = "{0:0.000}";
			this.gridColumn75.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn75.FieldName = "Order.CargoWeightForTon";
			this.gridColumn75.Name = "gridColumn75";
			this.gridColumn75.OptionsColumn.AllowEdit = false;
			this.gridColumn75.OptionsColumn.AllowFocus = false;
			this.gridColumn75.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoWeightForTon", "{0:0.000}")});
			this.gridColumn75.Visible = true;
			this.gridColumn75.VisibleIndex = 10;
			this.gridColumn75.Width = 56;
			// 
			// gridColumn76
			// 
			this.gridColumn76.Caption = "件数";
			this.gridColumn76.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn76.FieldName = "Order.CargoPiece";
			this.gridColumn76.Name = "gridColumn76";
			this.gridColumn76.OptionsColumn.AllowEdit = false;
			this.gridColumn76.OptionsColumn.AllowFocus = false;
			this.gridColumn76.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.gridColumn76.Visible = true;
			this.gridColumn76.VisibleIndex = 9;
			this.gridColumn76.Width = 36;
			// 
			// gridColumn77
			// 
			this.gridColumn77.Caption = "体积(m3)";
			this.gridColumn77.DisplayFormat.FormatString = "{0:0.000}";
			this.gridColumn77.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn77.FieldName = "Order.CargoVolume";
			this.gridColumn77.Name = "gridColumn77";
			this.gridColumn77.OptionsColumn.AllowEdit = false;
			this.gridColumn77.OptionsColumn.AllowFocus = false;
			this.gridColumn77.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoVolume", "{0:0.000}")});
			this.gridColumn77.Visible = true;
			this.gridColumn77.VisibleIndex = 11;
			this.gridColumn77.Width = 60;
			// 
			// gridColumn137
			// 
			this.gridColumn137.Caption = "发货人";
			this.gridColumn137.FieldName = "Order.SenderName";
			this.gridColumn137.Name = "gridColumn137";
			this.gridColumn137.OptionsColumn.AllowEdit = false;
			this.gridColumn137.Visible = true;
			this.gridColumn137.VisibleIndex = 6;
			this.gridColumn137.Width = 51;
			// 
			// gridColumn78
			// 
			this.gridColumn78.Caption = "收货人";
			this.gridColumn78.FieldName = "Order.ReceiverName";
			this.gridColumn78.Name = "gridColumn78";
			this.gridColumn78.OptionsColumn.AllowEdit = false;
			this.gridColumn78.OptionsColumn.AllowFocus = false;
			this.gridColumn78.Visible = true;
			this.gridColumn78.VisibleIndex = 7;
			this.gridColumn78.Width = 56;
			// 
			// gridColumn89
			// 
			this.gridColumn89.Caption = "手机";
			this.gridColumn89.FieldName = "Order.ReceiverMobile";
			this.gridColumn89.Name = "gridColumn89";
			this.gridColumn89.OptionsColumn.AllowEdit = false;
			this.gridColumn89.OptionsColumn.AllowFocus = false;
			this.gridColumn89.Visible = true;
			this.gridColumn89.VisibleIndex = 18;
			// 
			// gridColumn79
			// 
			this.gridColumn79.Caption = "电话";
			this.gridColumn79.FieldName = "Order.ReceiverTel";
			this.gridColumn79.Name = "gridColumn79";
			this.gridColumn79.OptionsColumn.AllowEdit = false;
			this.gridColumn79.OptionsColumn.AllowFocus = false;
			this.gridColumn79.Visible = true;
			this.gridColumn79.VisibleIndex = 17;
			// 
			// repositoryItemSpinEdit2
			// 
			this.repositoryItemSpinEdit2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.repositoryItemSpinEdit2.Appearance.Options.UseBackColor = true;
			this.repositoryItemSpinEdit2.AutoHeight = false;
			this.repositoryItemSpinEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.repositoryItemSpinEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
			this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
			this.repositoryItemSpinEdit2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
			// 
			// gc_selectBranchToBranchTask
			// 
			this.gc_selectBranchToBranchTask.Location = new System.Drawing.Point(466, 194);
			this.gc_selectBranchToBranchTask.MainView = this.gv_selectBranchToBranchTask;
			this.gc_selectBranchToBranchTask.Name = "gc_selectBranchToBranchTask";
			this.gc_selectBranchToBranchTask.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit3,
            this.ck_IsBehalf,
            this.repositoryItemCalcEdit3});
			this.gc_selectBranchToBranchTask.Size = new System.Drawing.Size(643, 304);
			this.gc_selectBranchToBranchTask.TabIndex = 7;
			this.gc_selectBranchToBranchTask.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_selectBranchToBranchTask});
			// 
			// gv_selectBranchToBranchTask
			// 
			this.gv_selectBranchToBranchTask.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn123,
            this.gridColumn55,
            this.gridColumn90,
            this.gridColumn63,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn49,
            this.gridColumn52,
            this.gridColumn133,
            this.gridColumn72,
            this.gridColumn36,
            this.gridColumn94,
            this.gridColumn93,
            this.gridColumn39,
            this.gridColumn130,
            this.gridColumn38,
            this.gridColumn84,
            this.gridColumn139,
            this.gridColumn40,
            this.gridColumn126,
            this.gridColumn48,
            this.gridColumn120,
            this.gridColumn42,
            this.gridColumn61,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn136,
            this.gridColumn45,
            this.gridColumn37,
            this.gridColumn46,
            this.gridColumn41,
            this.gridColumn56});
			this.gv_selectBranchToBranchTask.GridControl = this.gc_selectBranchToBranchTask;
			this.gv_selectBranchToBranchTask.GroupCount = 2;
			this.gv_selectBranchToBranchTask.Name = "gv_selectBranchToBranchTask";
			this.gv_selectBranchToBranchTask.OptionsBehavior.AutoExpandAllGroups = true;
			this.gv_selectBranchToBranchTask.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_selectBranchToBranchTask.OptionsView.ColumnAutoWidth = false;
			this.gv_selectBranchToBranchTask.OptionsView.ShowFooter = true;
			this.gv_selectBranchToBranchTask.OptionsView.ShowGroupPanel = false;
			this.gv_selectBranchToBranchTask.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn39, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn130, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gv_selectBranchToBranchTask.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Tasks_RowClick);
			this.gv_selectBranchToBranchTask.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
			this.gv_selectBranchToBranchTask.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_RightMenu_MouseUp);
			// 
			// gridColumn123
			// 
			this.gridColumn123.Caption = "司机代收付";
			this.gridColumn123.ColumnEdit = this.ck_IsBehalf;
			this.gridColumn123.FieldName = "IsBehalf";
			this.gridColumn123.Name = "gridColumn123";
			this.gridColumn123.OptionsColumn.AllowEdit = false;
			this.gridColumn123.Visible = true;
			this.gridColumn123.VisibleIndex = 18;
			this.gridColumn123.Width = 70;
			// 
			// ck_IsBehalf
			// 
			this.ck_IsBehalf.AutoHeight = false;
			this.ck_IsBehalf.Caption = "Check";
			this.ck_IsBehalf.DisplayValueChecked = "代收付";
			this.ck_IsBehalf.DisplayValueGrayed = "无";
			this.ck_IsBehalf.Name = "ck_IsBehalf";
			this.ck_IsBehalf.EditValueChanged += new System.EventHandler(this.ck_IsBehalf_EditValueChanged);
			// 
			// gridColumn55
			// 
			this.gridColumn55.Caption = "选择";
			this.gridColumn55.FieldName = "IsChecked";
			this.gridColumn55.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn55.Name = "gridColumn55";
			this.gridColumn55.Visible = true;
			this.gridColumn55.VisibleIndex = 0;
			this.gridColumn55.Width = 62;
			// 
			// gridColumn90
			// 
			this.gridColumn90.Caption = "状态";
			this.gridColumn90.FieldName = "Status";
			this.gridColumn90.Name = "gridColumn90";
			this.gridColumn90.OptionsColumn.AllowEdit = false;
			this.gridColumn90.OptionsColumn.AllowFocus = false;
			this.gridColumn90.Visible = true;
			this.gridColumn90.VisibleIndex = 24;
			this.gridColumn90.Width = 56;
			// 
			// gridColumn63
			// 
			this.gridColumn63.Caption = "司机车费";
			this.gridColumn63.ColumnEdit = this.repositoryItemCalcEdit3;
			this.gridColumn63.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn63.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn63.FieldName = "DriverFee";
			this.gridColumn63.Name = "gridColumn63";
			this.gridColumn63.OptionsColumn.AllowEdit = false;
			this.gridColumn63.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DriverFee", "{0:#,##0.00}")});
			this.gridColumn63.Visible = true;
			this.gridColumn63.VisibleIndex = 17;
			this.gridColumn63.Width = 63;
			// 
			// repositoryItemCalcEdit3
			// 
			this.repositoryItemCalcEdit3.AutoHeight = false;
			this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
			this.repositoryItemCalcEdit3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
			// 
			// gridColumn50
			// 
			this.gridColumn50.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
			this.gridColumn50.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.gridColumn50.AppearanceHeader.Options.UseBackColor = true;
			this.gridColumn50.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn50.Caption = "短驳费";
			this.gridColumn50.ColumnEdit = this.repositoryItemCalcEdit3;
			this.gridColumn50.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn50.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn50.FieldName = "ShortFee";
			this.gridColumn50.Name = "gridColumn50";
			this.gridColumn50.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ShortFee", "{0:#,##0.00}")});
			// 
			// gridColumn51
			// 
			this.gridColumn51.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
			this.gridColumn51.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.gridColumn51.AppearanceHeader.Options.UseBackColor = true;
			this.gridColumn51.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn51.Caption = "送货费";
			this.gridColumn51.ColumnEdit = this.repositoryItemCalcEdit3;
			this.gridColumn51.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn51.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn51.FieldName = "DeliveryFee";
			this.gridColumn51.Name = "gridColumn51";
			this.gridColumn51.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DeliveryFee", "{0:#,##0.00}")});
			this.gridColumn51.Visible = true;
			this.gridColumn51.VisibleIndex = 3;
			this.gridColumn51.Width = 62;
			// 
			// gridColumn49
			// 
			this.gridColumn49.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
			this.gridColumn49.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.gridColumn49.AppearanceHeader.Options.UseBackColor = true;
			this.gridColumn49.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn49.Caption = "中转费";
			this.gridColumn49.ColumnEdit = this.repositoryItemCalcEdit3;
			this.gridColumn49.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn49.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn49.FieldName = "TransferFee";
			this.gridColumn49.Name = "gridColumn49";
			this.gridColumn49.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TransferFee", "{0:#,##0.00}")});
			this.gridColumn49.Visible = true;
			this.gridColumn49.VisibleIndex = 2;
			this.gridColumn49.Width = 62;
			// 
			// gridColumn52
			// 
			this.gridColumn52.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
			this.gridColumn52.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.gridColumn52.AppearanceHeader.Options.UseBackColor = true;
			this.gridColumn52.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn52.Caption = "落地费";
			this.gridColumn52.ColumnEdit = this.repositoryItemCalcEdit3;
			this.gridColumn52.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn52.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn52.FieldName = "LandingFee";
			this.gridColumn52.Name = "gridColumn52";
			this.gridColumn52.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LandingFee", "{0:#,##0.00}")});
			this.gridColumn52.Visible = true;
			this.gridColumn52.VisibleIndex = 4;
			this.gridColumn52.Width = 54;
			// 
			// gridColumn133
			// 
			this.gridColumn133.Caption = "到货地址";
			this.gridColumn133.FieldName = "Order.ReceiverStreet";
			this.gridColumn133.Name = "gridColumn133";
			this.gridColumn133.OptionsColumn.AllowEdit = false;
			this.gridColumn133.Visible = true;
			this.gridColumn133.VisibleIndex = 5;
			this.gridColumn133.Width = 84;
			// 
			// gridColumn72
			// 
			this.gridColumn72.Caption = "代收付金额";
			this.gridColumn72.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn72.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn72.FieldName = "NullableIsBehalf_TAmount";
			this.gridColumn72.Name = "gridColumn72";
			this.gridColumn72.OptionsColumn.AllowEdit = false;
			this.gridColumn72.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableIsBehalf_TAmount", "{0:#,##0.00}")});
			this.gridColumn72.Visible = true;
			this.gridColumn72.VisibleIndex = 19;
			this.gridColumn72.Width = 76;
			// 
			// gridColumn36
			// 
			this.gridColumn36.Caption = "单号";
			this.gridColumn36.FieldName = "OrderID";
			this.gridColumn36.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn36.Name = "gridColumn36";
			this.gridColumn36.OptionsColumn.AllowEdit = false;
			this.gridColumn36.OptionsColumn.AllowFocus = false;
		}

		#endregion
	}
}
