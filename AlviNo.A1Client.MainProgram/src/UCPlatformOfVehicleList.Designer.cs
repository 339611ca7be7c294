namespace AlviNo.A1Client.MainProgram
{
    partial class UCPlatformOfVehicleList
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton6 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gc_List = new DevExpress.XtraGrid.GridControl();
            this.gv_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_TeamName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_VIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_WeightCapacityForTon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_NullableVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IsEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IsTrailer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OwnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OwnerRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.col_TeamName,
            this.col_Category,
            this.col_Name,
            this.col_TypeName,
            this.col_VIN,
            this.col_WeightCapacityForTon,
            this.col_NullableVolume,
            this.col_IsEnabled,
            this.col_Remark,
            this.col_IsTrailer,
            this.col_OwnerName,
            this.col_OwnerRegionName,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gv_List.GridControl = this.gc_List;
            this.gv_List.IndicatorWidth = 35;
            this.gv_List.Name = "gv_List";
            this.gv_List.OptionsBehavior.Editable = false;
            this.gv_List.OptionsView.ColumnAutoWidth = false;
            this.gv_List.OptionsView.ShowAutoFilterRow = true;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            this.gv_List.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_List_RowClick);
            this.gv_List.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_List.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_List_FocusedRowChanged);
            this.gv_List.RowCountChanged += new System.EventHandler(this.gv_List_RowCountChanged);
            // 
            // col_TeamName
            // 
            this.col_TeamName.Caption = "车队";
            this.col_TeamName.FieldName = "TeamName";
            this.col_TeamName.Name = "col_TeamName";
            this.col_TeamName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_TeamName.Width = 100;
            // 
            // col_Category
            // 
            this.col_Category.Caption = "分类";
            this.col_Category.FieldName = "Category";
            this.col_Category.Name = "col_Category";
            this.col_Category.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Category.Width = 100;
            // 
            // col_Name
            // 
            this.col_Name.Caption = "车牌号";
            this.col_Name.FieldName = "Name";
            this.col_Name.Name = "col_Name";
            this.col_Name.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Name.Visible = true;
            this.col_Name.VisibleIndex = 0;
            this.col_Name.Width = 100;
            // 
            // col_TypeName
            // 
            this.col_TypeName.Caption = "车型";
            this.col_TypeName.FieldName = "TypeName";
            this.col_TypeName.Name = "col_TypeName";
            this.col_TypeName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_TypeName.Visible = true;
            this.col_TypeName.VisibleIndex = 1;
            this.col_TypeName.Width = 100;
            // 
            // col_VIN
            // 
            this.col_VIN.Caption = "车辆识别号";
            this.col_VIN.FieldName = "VIN";
            this.col_VIN.Name = "col_VIN";
            this.col_VIN.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_VIN.Visible = true;
            this.col_VIN.VisibleIndex = 2;
            this.col_VIN.Width = 100;
            // 
            // col_WeightCapacityForTon
            // 
            this.col_WeightCapacityForTon.Caption = "载重量(T)";
            this.col_WeightCapacityForTon.DisplayFormat.FormatString = "{0:0.000}";
            this.col_WeightCapacityForTon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_WeightCapacityForTon.FieldName = "NullableWeightCapacity";
            this.col_WeightCapacityForTon.Name = "col_WeightCapacityForTon";
            this.col_WeightCapacityForTon.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_WeightCapacityForTon.Visible = true;
            this.col_WeightCapacityForTon.VisibleIndex = 8;
            // 
            // col_NullableVolume
            // 
            this.col_NullableVolume.Caption = "体积(m3)";
            this.col_NullableVolume.DisplayFormat.FormatString = "{0:0.000}";
            this.col_NullableVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_NullableVolume.FieldName = "NullableVolume";
            this.col_NullableVolume.Name = "col_NullableVolume";
            this.col_NullableVolume.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_NullableVolume.Visible = true;
            this.col_NullableVolume.VisibleIndex = 9;
            // 
            // col_IsEnabled
            // 
            this.col_IsEnabled.Caption = "是否可用";
            this.col_IsEnabled.FieldName = "IsEnabled";
            this.col_IsEnabled.Name = "col_IsEnabled";
            this.col_IsEnabled.OptionsColumn.AllowEdit = false;
            this.col_IsEnabled.OptionsColumn.ReadOnly = true;
            this.col_IsEnabled.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_IsEnabled.Visible = true;
            this.col_IsEnabled.VisibleIndex = 10;
            this.col_IsEnabled.Width = 60;
            // 
            // col_Remark
            // 
            this.col_Remark.Caption = "备注";
            this.col_Remark.FieldName = "Remark";
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 11;
            this.col_Remark.Width = 300;
            // 
            // col_IsTrailer
            // 
            this.col_IsTrailer.Caption = "是否挂车";
            this.col_IsTrailer.FieldName = "IsTrailer";
            this.col_IsTrailer.Name = "col_IsTrailer";
            this.col_IsTrailer.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_IsTrailer.Width = 87;
            // 
            // col_OwnerName
            // 
            this.col_OwnerName.Caption = "车主姓名";
            this.col_OwnerName.FieldName = "OwnerName";
            this.col_OwnerName.Name = "col_OwnerName";
            this.col_OwnerName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_OwnerName.Width = 100;
            // 
            // col_OwnerRegionName
            // 
            this.col_OwnerRegionName.Caption = "车主地区";
            this.col_OwnerRegionName.FieldName = "OwnerRegionName";
            this.col_OwnerRegionName.Name = "col_OwnerRegionName";
            this.col_OwnerRegionName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_OwnerRegionName.Width = 123;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "司机1姓名";
            this.gridColumn1.FieldName = "Driver1Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "司机1手机";
            this.gridColumn2.FieldName = "Driver1Mobile";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 96;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "司机2姓名";
            this.gridColumn3.FieldName = "Driver2Name";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "司机2手机";
            this.gridColumn4.FieldName = "Driver2Mobile";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 99;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "发动机功率(W)";
            this.gridColumn5.FieldName = "EnginePower";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 107;
            // 
            // layoutControlGroup1
            // 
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
            this.lcg_List.CustomizationFormText = "车辆档案列表：共 {0} 条记录";
            this.lcg_List.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.lcg_List.Location = new System.Drawing.Point(0, 0);
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_List.Size = new System.Drawing.Size(800, 450);
            this.lcg_List.Text = "车辆档案列表：共 {0} 条记录";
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
            // UCPlatformOfVehicleList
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
            functionButton4.Caption = "启用";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.启用;
            functionButton4.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Enable;
            functionButton5.Authorization = false;
            functionButton5.Caption = "禁用";
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.禁用;
            functionButton5.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Disable;
            functionButton6.Authorization = false;
            functionButton6.Caption = "刷新";
            functionButton6.Enabled = true;
            functionButton6.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton6.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Buttons.Add(functionButton6);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCPlatformOfVehicleList";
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

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gc_List;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_List;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_List;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Category;
        private DevExpress.XtraGrid.Columns.GridColumn col_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_IsTrailer;
        private DevExpress.XtraGrid.Columns.GridColumn col_TypeName;
        private DevExpress.XtraGrid.Columns.GridColumn col_VIN;
        private DevExpress.XtraGrid.Columns.GridColumn col_WeightCapacityForTon;
        private DevExpress.XtraGrid.Columns.GridColumn col_OwnerName;
        private DevExpress.XtraGrid.Columns.GridColumn col_OwnerRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn col_NullableVolume;
        private DevExpress.XtraGrid.Columns.GridColumn col_TeamName;
        private DevExpress.XtraGrid.Columns.GridColumn col_IsEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    }
}
