namespace AlviNo.A1Client.MainProgram
{
    partial class UCPickUpAndDeliveryServiceNew
    {
        private void InitializeComponentPart3()
        {
            // 
            // gridColumn36
            // 
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 1;
            this.gridColumn36.Width = 100;
            // 
            // gridColumn94
            // 
            this.gridColumn94.Caption = "集货";
            this.gridColumn94.FieldName = "IsCollect";
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.OptionsColumn.AllowEdit = false;
            this.gridColumn94.OptionsColumn.AllowFocus = false;
            this.gridColumn94.Width = 42;
            // 
            // gridColumn93
            // 
            this.gridColumn93.Caption = "库存网点";
            this.gridColumn93.FieldName = "BranchName";
            this.gridColumn93.Name = "gridColumn93";
            this.gridColumn93.OptionsColumn.AllowEdit = false;
            this.gridColumn93.Width = 76;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "转货到达网点";
            this.gridColumn39.FieldName = "NextBranchName";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.OptionsColumn.AllowFocus = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 6;
            // 
            // gridColumn130
            // 
            this.gridColumn130.Caption = "到货区域";
            this.gridColumn130.FieldName = "Order.ReceiverRegionFullName";
            this.gridColumn130.Name = "gridColumn130";
            this.gridColumn130.OptionsColumn.AllowEdit = false;
            this.gridColumn130.Visible = true;
            this.gridColumn130.VisibleIndex = 14;

            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "目的网点";
            this.gridColumn38.FieldName = "Order.DestBranchName";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn84
            // 
            this.gridColumn84.Caption = "交货方式";
            this.gridColumn84.FieldName = "Order.PickUpType";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.OptionsColumn.AllowEdit = false;
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 8;
            this.gridColumn84.Width = 47;
            // 
            // gridColumn139
            // 
            this.gridColumn139.Caption = "开单网点";
            this.gridColumn139.FieldName = "Order.BeginBranchName";
            this.gridColumn139.Name = "gridColumn139";
            this.gridColumn139.OptionsColumn.AllowEdit = false;
            this.gridColumn139.Visible = true;
            this.gridColumn139.VisibleIndex = 15;
            this.gridColumn139.Width = 56;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "货物";
            this.gridColumn40.FieldName = "Order.CargoName";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            this.gridColumn40.OptionsColumn.AllowFocus = false;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 9;
            this.gridColumn40.Width = 42;
            // 
            // gridColumn126
            // 
            this.gridColumn126.Caption = "承运费";
            this.gridColumn126.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn126.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn126.FieldName = "CarriageFee";
            this.gridColumn126.Name = "gridColumn126";
            this.gridColumn126.OptionsColumn.AllowEdit = false;
            this.gridColumn126.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CarriageFee", "{0:#,##0.00}")});
            this.gridColumn126.Visible = true;
            this.gridColumn126.VisibleIndex = 7;
            this.gridColumn126.Width = 62;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "到付运费";
            this.gridColumn48.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn48.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn48.FieldName = "Order.NullableArriveFee";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.OptionsColumn.AllowFocus = false;
            this.gridColumn48.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableArriveFee", "{0:#,##0.00}")});
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 16;
            this.gridColumn48.Width = 59;
            // 
            // gridColumn120
            // 
            this.gridColumn120.Caption = "代收货款";
            this.gridColumn120.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn120.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn120.FieldName = "Order.NullableCODAmount";
            this.gridColumn120.Name = "gridColumn120";
            this.gridColumn120.OptionsColumn.AllowEdit = false;
            this.gridColumn120.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCODAmount", "{0:#,##0.00}")});
            this.gridColumn120.Visible = true;
            this.gridColumn120.VisibleIndex = 20;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "重量(T)";
            this.gridColumn42.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn42.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn42.FieldName = "Order.CargoWeightForTon";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            this.gridColumn42.OptionsColumn.AllowFocus = false;
            this.gridColumn42.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoWeightForTon", "{0:0.000}")});
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 10;
            this.gridColumn42.Width = 60;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "计费重量(T)";
            this.gridColumn61.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn61.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn61.FieldName = "Order.ChargeableWeightForTon";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.AllowEdit = false;
            this.gridColumn61.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.ChargeableWeightForTon", "{0:0.000}")});
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 6;
            this.gridColumn61.Width = 73;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "件数";
            this.gridColumn43.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn43.FieldName = "Order.CargoPiece";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            this.gridColumn43.OptionsColumn.AllowFocus = false;
            this.gridColumn43.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 12;
            this.gridColumn43.Width = 39;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "体积(m3)";
            this.gridColumn44.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn44.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn44.FieldName = "Order.CargoVolume";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowEdit = false;
            this.gridColumn44.OptionsColumn.AllowFocus = false;
            this.gridColumn44.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoVolume", "{0:0.000}")});
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 11;
            this.gridColumn44.Width = 63;
            // 
            // gridColumn136
            // 
            this.gridColumn136.Caption = "发货人";
            this.gridColumn136.FieldName = "Order.SenderName";
            this.gridColumn136.Name = "gridColumn136";
            this.gridColumn136.OptionsColumn.AllowEdit = false;
            this.gridColumn136.Visible = true;
            this.gridColumn136.VisibleIndex = 13;
            this.gridColumn136.Width = 47;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "收货人";
            this.gridColumn45.FieldName = "Order.ReceiverName";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            this.gridColumn45.OptionsColumn.AllowFocus = false;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 14;
            this.gridColumn45.Width = 52;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "电话";
            this.gridColumn37.FieldName = "Order.ReceiverTel";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.OptionsColumn.AllowFocus = false;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 23;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "手机";
            this.gridColumn46.FieldName = "Order.ReceiverMobile";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.OptionsColumn.AllowFocus = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 22;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "备注";
            this.gridColumn41.FieldName = "Order.Remark";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.OptionsColumn.AllowFocus = false;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 21;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "库位";
            this.gridColumn56.FieldName = "WarehouseName";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowEdit = false;
            this.gridColumn56.OptionsColumn.AllowFocus = false;
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 25;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.Appearance.BackColor = System.Drawing.Color.Orange;
            this.repositoryItemSpinEdit3.Appearance.Options.UseBackColor = true;
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            this.repositoryItemSpinEdit3.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit3_EditValueChanged);
            this.repositoryItemSpinEdit3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
            // 
            // gc_selectCollectTask
            // 
            this.gc_selectCollectTask.Location = new System.Drawing.Point(466, 168);
            this.gc_selectCollectTask.MainView = this.gv_selectCollectTask;
            this.gc_selectCollectTask.Name = "gc_selectCollectTask";
            this.gc_selectCollectTask.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit4,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCalcEdit4});
            this.gc_selectCollectTask.Size = new System.Drawing.Size(643, 330);
            this.gc_selectCollectTask.TabIndex = 8;
            this.gc_selectCollectTask.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_selectCollectTask});
            // 
            // gv_selectCollectTask
            // 
            this.gv_selectCollectTask.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn124,
            this.gridColumn95,
            this.gridColumn96,
            this.gridColumn117,
            this.gridColumn97,
            this.gridColumn98,
            this.gridColumn99,
            this.gridColumn100,
            this.gridColumn101,
            this.gridColumn102,
            this.gridColumn104,
            this.gridColumn131,
            this.gridColumn105,
            this.gridColumn85,
            this.gridColumn106,
            this.gridColumn127,
            this.gridColumn107,
            this.gridColumn121,
            this.gridColumn80,
            this.gridColumn108,
            this.gridColumn62,
            this.gridColumn109,
            this.gridColumn110,
            this.gridColumn111,
            this.gridColumn112,
            this.gridColumn113,
            this.gridColumn114,
            this.gridColumn115});
            this.gv_selectCollectTask.GridControl = this.gc_selectCollectTask;
            this.gv_selectCollectTask.GroupCount = 1;
            this.gv_selectCollectTask.Name = "gv_selectCollectTask";
            this.gv_selectCollectTask.OptionsBehavior.AutoExpandAllGroups = true;
            this.gv_selectCollectTask.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_selectCollectTask.OptionsView.ColumnAutoWidth = false;
            this.gv_selectCollectTask.OptionsView.ShowFooter = true;
            this.gv_selectCollectTask.OptionsView.ShowGroupPanel = false;
            this.gv_selectCollectTask.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn131, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_selectCollectTask.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Tasks_RowClick);
            this.gv_selectCollectTask.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_selectCollectTask.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_RightMenu_MouseUp);
            // 
            // gridColumn124
            // 
            this.gridColumn124.Caption = "司机代收付";
            this.gridColumn124.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn124.FieldName = "IsBehalf";
            this.gridColumn124.Name = "gridColumn124";
            this.gridColumn124.OptionsColumn.AllowEdit = false;
            this.gridColumn124.Visible = true;
            this.gridColumn124.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.ck_IsBehalf_EditValueChanged);
            // 
            // gridColumn95
            // 
            this.gridColumn95.Caption = "选择";
            this.gridColumn95.FieldName = "IsChecked";
            this.gridColumn95.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.Visible = true;
            this.gridColumn95.VisibleIndex = 0;
            this.gridColumn95.Width = 62;
            // 
            // gridColumn96
            // 
            this.gridColumn96.Caption = "状态";
            this.gridColumn96.FieldName = "Status";
            this.gridColumn96.Name = "gridColumn96";
            this.gridColumn96.OptionsColumn.AllowEdit = false;
            this.gridColumn96.OptionsColumn.AllowFocus = false;
            this.gridColumn96.Visible = true;
            this.gridColumn96.VisibleIndex = 2;
            this.gridColumn96.Width = 62;
            // 
            // gridColumn117
            // 
            this.gridColumn117.Caption = "司机车费";
            this.gridColumn117.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumn117.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn117.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn117.FieldName = "DriverFee";
            this.gridColumn117.Name = "gridColumn117";
            this.gridColumn117.OptionsColumn.AllowEdit = false;
            this.gridColumn117.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DriverFee", "{0:#,##0.00}")});
            this.gridColumn117.Visible = true;
            this.gridColumn117.VisibleIndex = 4;
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            this.repositoryItemCalcEdit4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
            // 
            // gridColumn97
            // 
            this.gridColumn97.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
            this.gridColumn97.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn97.Caption = "短驳费";
            this.gridColumn97.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumn97.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn97.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn97.FieldName = "ShortFee";
            this.gridColumn97.Name = "gridColumn97";
            this.gridColumn97.OptionsColumn.AllowEdit = false;
            this.gridColumn97.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ShortFee", "{0:#,##0.00}")});
            this.gridColumn97.Width = 63;
            // 
            // gridColumn98
            // 
            this.gridColumn98.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
            this.gridColumn98.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn98.Caption = "送货费";
            this.gridColumn98.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumn98.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn98.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn98.FieldName = "DeliveryFee";
            this.gridColumn98.Name = "gridColumn98";
            this.gridColumn98.OptionsColumn.AllowEdit = false;
            this.gridColumn98.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DeliveryFee", "{0:#,##0.00}")});
            this.gridColumn98.Visible = true;
            this.gridColumn98.VisibleIndex = 7;
            this.gridColumn98.Width = 60;
            // 
            // gridColumn99
            // 
            this.gridColumn99.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
            this.gridColumn99.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn99.Caption = "中转费";
            this.gridColumn99.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumn99.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn99.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn99.FieldName = "TransferFee";
            this.gridColumn99.Name = "gridColumn99";
            this.gridColumn99.OptionsColumn.AllowEdit = false;
            this.gridColumn99.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TransferFee", "{0:#,##0.00}")});
            this.gridColumn99.Visible = true;
            this.gridColumn99.VisibleIndex = 6;
            this.gridColumn99.Width = 55;
            // 
            // gridColumn100
            // 
            this.gridColumn100.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
            this.gridColumn100.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn100.Caption = "落地费";
            this.gridColumn100.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumn100.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn100.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn100.FieldName = "LandingFee";
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.OptionsColumn.AllowEdit = false;
            this.gridColumn100.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LandingFee", "{0:#,##0.00}")});
            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 5;
            this.gridColumn100.Width = 53;
            // 
            // gridColumn101
            // 
            this.gridColumn101.Caption = "单号";
            this.gridColumn101.FieldName = "OrderID";
            this.gridColumn101.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.OptionsColumn.AllowEdit = false;
            this.gridColumn101.OptionsColumn.AllowFocus = false;
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 1;
            this.gridColumn101.Width = 100;
            // 
            // gridColumn102
            // 
            this.gridColumn102.Caption = "集货";
            this.gridColumn102.FieldName = "IsCollect";
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.OptionsColumn.AllowEdit = false;
            this.gridColumn102.OptionsColumn.AllowFocus = false;
            this.gridColumn102.Visible = true;
            this.gridColumn102.VisibleIndex = 12;
            this.gridColumn102.Width = 42;
            // 
            // gridColumn104
            // 
            this.gridColumn104.Caption = "请求网点";
            this.gridColumn104.FieldName = "BranchName";
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.OptionsColumn.AllowEdit = false;
            this.gridColumn104.OptionsColumn.AllowFocus = false;
            this.gridColumn104.Visible = true;
            this.gridColumn104.VisibleIndex = 11;
            // 
            // gridColumn131
            // 
            this.gridColumn131.Caption = "到货区域";
            this.gridColumn131.FieldName = "Order.ReceiverRegionFullName";
            this.gridColumn131.Name = "gridColumn131";
            this.gridColumn131.OptionsColumn.AllowEdit = false;
            this.gridColumn131.Visible = true;
            this.gridColumn131.VisibleIndex = 12;
            // 
            // gridColumn105
            // 
            this.gridColumn105.Caption = "目的网点";
            this.gridColumn105.FieldName = "Order.DestBranchName";
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn85
            // 
            this.gridColumn85.Caption = "交货方式";
            this.gridColumn85.FieldName = "Order.PickUpType";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.OptionsColumn.AllowEdit = false;
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 13;
            // 
            // gridColumn106
            // 
            this.gridColumn106.Caption = "货物";
            this.gridColumn106.FieldName = "Order.CargoName";
            this.gridColumn106.Name = "gridColumn106";
            this.gridColumn106.OptionsColumn.AllowEdit = false;
            this.gridColumn106.OptionsColumn.AllowFocus = false;
            this.gridColumn106.Visible = true;
            this.gridColumn106.VisibleIndex = 21;
            this.gridColumn106.Width = 77;
            // 
            // gridColumn127
            // 
            this.gridColumn127.Caption = "承运费";
            this.gridColumn127.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn127.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn127.FieldName = "CarriageFee";
            this.gridColumn127.Name = "gridColumn127";
            this.gridColumn127.OptionsColumn.AllowEdit = false;
            this.gridColumn127.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CarriageFee", "{0:#,##0.00}")});
            this.gridColumn127.Visible = true;
            this.gridColumn127.VisibleIndex = 8;
            // 
            // gridColumn107
            // 
            this.gridColumn107.Caption = "到付运费";
            this.gridColumn107.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn107.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn107.FieldName = "Order.NullableArriveFee";
            this.gridColumn107.Name = "gridColumn107";
            this.gridColumn107.OptionsColumn.AllowEdit = false;
            this.gridColumn107.OptionsColumn.AllowFocus = false;
            this.gridColumn107.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableArriveFee", "{0:#,##0.00}")});
            this.gridColumn107.Visible = true;
            this.gridColumn107.VisibleIndex = 9;
            // 
            // gridColumn121
            // 
            this.gridColumn121.Caption = "代收货款";
            this.gridColumn121.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn121.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn121.FieldName = "Order.NullableCODAmount";
            this.gridColumn121.Name = "gridColumn121";
            this.gridColumn121.OptionsColumn.AllowEdit = false;
            this.gridColumn121.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCODAmount", "{0:#,##0.00}")});
            this.gridColumn121.Visible = true;
            this.gridColumn121.VisibleIndex = 10;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "代收付金额";
            this.gridColumn80.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn80.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn80.FieldName = "NullableIsBehalf_TAmount";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.OptionsColumn.AllowEdit = false;
            this.gridColumn80.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableIsBehalf_TAmount", "{0:#,##0.00}")});
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 14;
            // 
            // gridColumn108
            // 
            this.gridColumn108.Caption = "重量(T)";
            this.gridColumn108.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn108.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn108.FieldName = "Order.CargoWeightForTon";
            this.gridColumn108.Name = "gridColumn108";
            this.gridColumn108.OptionsColumn.AllowEdit = false;
            this.gridColumn108.OptionsColumn.AllowFocus = false;
            this.gridColumn108.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoWeightForTon", "{0:0.000}")});
            this.gridColumn108.Visible = true;
            this.gridColumn108.VisibleIndex = 17;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "计费重量(T)";
            this.gridColumn62.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn62.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn62.FieldName = "Order.ChargeableWeightForTon";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.AllowEdit = false;
            this.gridColumn62.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.ChargeableWeightForTon", "{0:0.000}")});
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 18;
            // 
            // gridColumn109
            // 
            this.gridColumn109.Caption = "件数";
            this.gridColumn109.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn109.FieldName = "Order.CargoPiece";
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn109.OptionsColumn.AllowEdit = false;
            this.gridColumn109.OptionsColumn.AllowFocus = false;
            this.gridColumn109.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn109.Visible = true;
            this.gridColumn109.VisibleIndex = 19;
            // 
            // gridColumn110
            // 
            this.gridColumn110.Caption = "体积(m3)";
            this.gridColumn110.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn110.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn110.FieldName = "Order.CargoVolume";
            this.gridColumn110.Name = "gridColumn110";
            this.gridColumn110.OptionsColumn.AllowEdit = false;
            this.gridColumn110.OptionsColumn.AllowFocus = false;
            this.gridColumn110.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoVolume", "{0:0.000}")});
            this.gridColumn110.Visible = true;
            this.gridColumn110.VisibleIndex = 16;
            // 
            // gridColumn111
            // 
            this.gridColumn111.Caption = "收货人";
            this.gridColumn111.FieldName = "Order.ReceiverName";
            this.gridColumn111.Name = "gridColumn111";
            this.gridColumn111.OptionsColumn.AllowEdit = false;
            this.gridColumn111.OptionsColumn.AllowFocus = false;
            this.gridColumn111.Visible = true;
            this.gridColumn111.VisibleIndex = 23;
            // 
            // gridColumn112
            // 
            this.gridColumn112.Caption = "电话";
            this.gridColumn112.FieldName = "Order.ReceiverTel";
            this.gridColumn112.Name = "gridColumn112";
            this.gridColumn112.OptionsColumn.AllowEdit = false;
            this.gridColumn112.OptionsColumn.AllowFocus = false;
            this.gridColumn112.Visible = true;
            this.gridColumn112.VisibleIndex = 22;
            // 
            // gridColumn113
            // 
            this.gridColumn113.Caption = "手机";
            this.gridColumn113.FieldName = "Order.ReceiverMobile";
            this.gridColumn113.Name = "gridColumn113";
            this.gridColumn113.OptionsColumn.AllowEdit = false;
            this.gridColumn113.OptionsColumn.AllowFocus = false;
            this.gridColumn113.Visible = true;
            this.gridColumn113.VisibleIndex = 24;
            // 
            // gridColumn114
            // 
            this.gridColumn114.Caption = "备注";
            this.gridColumn114.FieldName = "Order.Remark";
            this.gridColumn114.Name = "gridColumn114";
            this.gridColumn114.OptionsColumn.AllowEdit = false;
            this.gridColumn114.OptionsColumn.AllowFocus = false;
            this.gridColumn114.Visible = true;
            this.gridColumn114.VisibleIndex = 20;
            // 
            // gridColumn115
            // 
            this.gridColumn115.Caption = "库位";
            this.gridColumn115.FieldName = "WarehouseName";
            this.gridColumn115.Name = "gridColumn115";
            this.gridColumn115.OptionsColumn.AllowEdit = false;
            this.gridColumn115.OptionsColumn.AllowFocus = false;
            this.gridColumn115.Visible = true;
            this.gridColumn115.VisibleIndex = 15;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.Appearance.BackColor = System.Drawing.Color.Orange;
            this.repositoryItemSpinEdit4.Appearance.Options.UseBackColor = true;
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit4.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            this.repositoryItemSpinEdit4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
            // 
            // ce_select_selectAll
            // 
            this.ce_select_selectAll.Location = new System.Drawing.Point(463, 116);
            this.ce_select_selectAll.Name = "ce_select_selectAll";
            this.ce_select_selectAll.Properties.Caption = "全选";
            this.ce_select_selectAll.Size = new System.Drawing.Size(47, 19);
            this.ce_select_selectAll.StyleController = this.UserControlBaseConvertedLayout;
            this.ce_select_selectAll.TabIndex = 15;
            this.ce_select_selectAll.CheckedChanged += new System.EventHandler(this.ce_select_CheckedChanged);
            // 
            // ce_select_InverseSelect
            // 
            this.ce_select_InverseSelect.Location = new System.Drawing.Point(514, 116);
            this.ce_select_InverseSelect.Name = "ce_select_InverseSelect";
            this.ce_select_InverseSelect.Properties.Caption = "反选";
            this.ce_select_InverseSelect.Size = new System.Drawing.Size(47, 19);
            this.ce_select_InverseSelect.StyleController = this.UserControlBaseConvertedLayout;
            this.ce_select_InverseSelect.TabIndex = 16;
            this.ce_select_InverseSelect.CheckedChanged += new System.EventHandler(this.ce_select_CheckedChanged);
            // 
            // btn_return_selectCheck
            // 
            this.btn_return_selectCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_return_selectCheck.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btn_return_selectCheck.Appearance.Options.UseFont = true;
            this.btn_return_selectCheck.Appearance.Options.UseForeColor = true;
            this.btn_return_selectCheck.Location = new System.Drawing.Point(565, 116);
            this.btn_return_selectCheck.Name = "btn_return_selectCheck";
            this.btn_return_selectCheck.Size = new System.Drawing.Size(48, 22);
            this.btn_return_selectCheck.StyleController = this.UserControlBaseConvertedLayout;
            this.btn_return_selectCheck.TabIndex = 2;
            this.btn_return_selectCheck.Text = "卸载";
            this.btn_return_selectCheck.Click += new System.EventHandler(this.btn_return_selectCheck_Click);
            // 
            // glu_EndBranchID
            // 
            this.glu_EndBranchID.CompanyID = null;
            this.glu_EndBranchID.FiltrateBranchID = null;
            this.glu_EndBranchID.IsContainsSelf = false;
            this.glu_EndBranchID.Location = new System.Drawing.Point(73, 26);
            this.glu_EndBranchID.Name = "glu_EndBranchID";
            this.glu_EndBranchID.ParentID = null;
            this.glu_EndBranchID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.glu_EndBranchID.Properties.AutoComplete = false;
            this.glu_EndBranchID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glu_EndBranchID.Properties.DisplayMember = "Name";
            this.glu_EndBranchID.Properties.ImmediatePopup = true;
            this.glu_EndBranchID.Properties.NullText = "";
            this.glu_EndBranchID.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.glu_EndBranchID.Properties.PopupFormSize = new System.Drawing.Size(550, 300);
            this.glu_EndBranchID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glu_EndBranchID.Properties.ValueMember = "ID";
            this.glu_EndBranchID.Properties.View = this.branchGridLookUpEdit1View;
            this.glu_EndBranchID.Size = new System.Drawing.Size(139, 20);
            this.glu_EndBranchID.StyleController = this.UserControlBaseConvertedLayout;
            this.glu_EndBranchID.TabIndex = 12;
            this.glu_EndBranchID.Tag = "EndBranchID";
            this.glu_EndBranchID.EditValueChanged += new System.EventHandler(this.glu_EndBranchID_EditValueChanged);
            // 
            // branchGridLookUpEdit1View
            // 
            this.branchGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            this.branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_inputBillID
            // 
            this.txt_inputBillID.Location = new System.Drawing.Point(221, 116);
            this.txt_inputBillID.Name = "txt_inputBillID";
            this.txt_inputBillID.Size = new System.Drawing.Size(82, 20);
            this.txt_inputBillID.StyleController = this.UserControlBaseConvertedLayout;
            this.txt_inputBillID.TabIndex = 10;
            this.txt_inputBillID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_BillID_KeyUp);
            // 
            // btn_DamageRegister
            // 
            this.btn_DamageRegister.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_DamageRegister.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btn_DamageRegister.Appearance.Options.UseFont = true;
            this.btn_DamageRegister.Appearance.Options.UseForeColor = true;
            this.btn_DamageRegister.Location = new System.Drawing.Point(830, 116);
            this.btn_DamageRegister.Name = "btn_DamageRegister";
            this.btn_DamageRegister.Size = new System.Drawing.Size(89, 22);
            this.btn_DamageRegister.StyleController = this.UserControlBaseConvertedLayout;
            this.btn_DamageRegister.TabIndex = 18;
            this.btn_DamageRegister.Text = "货损货差登记";
            this.btn_DamageRegister.Click += new System.EventHandler(this.btn_DamageRegister_Click);
            // 
            // ce_unselect_AllSelect
            // 
            this.ce_unselect_AllSelect.Location = new System.Drawing.Point(5, 116);
            this.ce_unselect_AllSelect.Name = "ce_unselect_AllSelect";
            this.ce_unselect_AllSelect.Properties.Caption = "全选";
            this.ce_unselect_AllSelect.Size = new System.Drawing.Size(47, 19);
            this.ce_unselect_AllSelect.StyleController = this.UserControlBaseConvertedLayout;
            this.ce_unselect_AllSelect.TabIndex = 13;
            this.ce_unselect_AllSelect.CheckedChanged += new System.EventHandler(this.ce_select_CheckedChanged);
            // 
            // ce_un_InverseSelect
            // 
            this.ce_un_InverseSelect.Location = new System.Drawing.Point(56, 116);
            this.ce_un_InverseSelect.Name = "ce_un_InverseSelect";
            this.ce_un_InverseSelect.Properties.Caption = "反选";
            this.ce_un_InverseSelect.Size = new System.Drawing.Size(47, 19);
            this.ce_un_InverseSelect.StyleController = this.UserControlBaseConvertedLayout;
            this.ce_un_InverseSelect.TabIndex = 14;
            this.ce_un_InverseSelect.CheckedChanged += new System.EventHandler(this.ce_select_CheckedChanged);
            // 
            // txt_Driver1Mobile
            // 
            this.txt_Driver1Mobile.EnterMoveNextControl = true;
            this.txt_Driver1Mobile.Location = new System.Drawing.Point(988, 2);
            this.txt_Driver1Mobile.Name = "txt_Driver1Mobile";
            this.txt_Driver1Mobile.Size = new System.Drawing.Size(127, 20);
            this.txt_Driver1Mobile.StyleController = this.UserControlBaseConvertedLayout;
            this.txt_Driver1Mobile.TabIndex = 6;
            this.txt_Driver1Mobile.Tag = "Driver1Mobile";
            // 
            // txt_TotalDriverFee
            // 
            this.txt_TotalDriverFee.EnterMoveNextControl = true;
            this.txt_TotalDriverFee.Location = new System.Drawing.Point(287, 26);
            this.txt_TotalDriverFee.MenuManager = this.barManager1;
            this.txt_TotalDriverFee.Name = "txt_TotalDriverFee";
            this.txt_TotalDriverFee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_TotalDriverFee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_TotalDriverFee.Size = new System.Drawing.Size(103, 20);
            this.txt_TotalDriverFee.StyleController = this.UserControlBaseConvertedLayout;
            this.txt_TotalDriverFee.TabIndex = 20;
            this.txt_TotalDriverFee.Tag = "TotalDriverFee";
            this.txt_TotalDriverFee.EditValueChanged += new System.EventHandler(this.txt_TotalDriverFee_EditValueChanged);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btn_setNextBranch;
            this.layoutControlItem20.CustomizationFormText = "btn_setNextBranchitem";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "btn_setNextBranchitem";
            this.layoutControlItem20.Size = new System.Drawing.Size(1085, 26);
            this.layoutControlItem20.Text = "btn_setNextBranchitem";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1117, 506);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_Select,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.layoutControlItem11,
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.layoutControlItem26,
            this.layoutControlItem21,
            this.layoutControlItem27,
            this.layoutControlItem12,
            this.lcg_UnSelect,
            this.splitterItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "groupControl5item";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1117, 506);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            // 
            // lcg_Select
            // 
            this.lcg_Select.CustomizationFormText = "已配载";
            this.lcg_Select.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabPage_SelectTask,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.emptySpaceItem3});
            this.lcg_Select.Location = new System.Drawing.Point(458, 91);
            this.lcg_Select.Name = "lcg_Select";
            this.lcg_Select.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Select.Size = new System.Drawing.Size(659, 415);
            this.lcg_Select.Text = "已配载";
            // 
            // tabPage_SelectTask
            // 
            this.tabPage_SelectTask.CustomizationFormText = "xtraTabControl1item";
            this.tabPage_SelectTask.Location = new System.Drawing.Point(0, 26);
            this.tabPage_SelectTask.Name = "tabPage_SelectTask";
            this.tabPage_SelectTask.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabPage_SelectTask.SelectedTabPage = this.tab_pickUpTask;
            this.tabPage_SelectTask.SelectedTabPageIndex = 0;
            this.tabPage_SelectTask.Size = new System.Drawing.Size(653, 363);
            this.tabPage_SelectTask.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tab_pickUpTask,
            this.tab_deliverTask,
            this.tab_branchToBranchTask,
            this.tab_collectTask});
            this.tabPage_SelectTask.Text = "tabPage_SelectTask";
            this.tabPage_SelectTask.SelectedPageChanging += new DevExpress.XtraLayout.LayoutTabPageChangingEventHandler(this.tabPage_SelectTask_SelectedPageChanging);
            // 
            // tab_pickUpTask
            // 
            this.tab_pickUpTask.CustomizationFormText = "接货任务(0条)";
            this.tab_pickUpTask.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.tab_pickUpTask.Location = new System.Drawing.Point(0, 0);
            this.tab_pickUpTask.Name = "tab_pickUpTask";
            this.tab_pickUpTask.Size = new System.Drawing.Size(647, 334);
            this.tab_pickUpTask.Tag = "接货";
            this.tab_pickUpTask.Text = "接货任务(0条)";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.gc_selectPickUpTask;
            this.layoutControlItem17.CustomizationFormText = "gc_selectPickUpTaskitem";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "gc_selectPickUpTaskitem";
            this.layoutControlItem17.Size = new System.Drawing.Size(647, 334);
            this.layoutControlItem17.Text = "gc_selectPickUpTaskitem";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // tab_deliverTask
            // 
            this.tab_deliverTask.CustomizationFormText = "送货任务(0条)";
            this.tab_deliverTask.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.gc_selectDeliverTaskitem});
            this.tab_deliverTask.Location = new System.Drawing.Point(0, 0);
            this.tab_deliverTask.Name = "tab_deliverTask";
            this.tab_deliverTask.Size = new System.Drawing.Size(647, 334);
            this.tab_deliverTask.Tag = "送货";
            this.tab_deliverTask.Text = "送货任务(0条)";
            // 
            // gc_selectDeliverTaskitem
            // 
            this.gc_selectDeliverTaskitem.Control = this.gc_selectDeliverTask;
            this.gc_selectDeliverTaskitem.CustomizationFormText = "gc_selectDeliverTaskitem";
            this.gc_selectDeliverTaskitem.Location = new System.Drawing.Point(0, 0);
            this.gc_selectDeliverTaskitem.Name = "gc_selectDeliverTaskitem";
            this.gc_selectDeliverTaskitem.Size = new System.Drawing.Size(647, 334);
            this.gc_selectDeliverTaskitem.Text = "gc_selectDeliverTaskitem";
            this.gc_selectDeliverTaskitem.TextSize = new System.Drawing.Size(0, 0);
            this.gc_selectDeliverTaskitem.TextToControlDistance = 0;
            this.gc_selectDeliverTaskitem.TextVisible = false;
            // 
            // tab_branchToBranchTask
            // 
            this.tab_branchToBranchTask.CustomizationFormText = "转货任务（0条）";
            this.tab_branchToBranchTask.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem29,
            this.emptySpaceItem2});
            this.tab_branchToBranchTask.Location = new System.Drawing.Point(0, 0);
            this.tab_branchToBranchTask.Name = "tab_branchToBranchTask";
            this.tab_branchToBranchTask.Size = new System.Drawing.Size(647, 334);
            this.tab_branchToBranchTask.Tag = "转货";
            this.tab_branchToBranchTask.Text = "转货任务（0条）";
        }
    }
}
