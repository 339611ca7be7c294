namespace AlviNo.A1Client.MainProgram
{
    partial class UCCompanyOfChangeTripSender
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_Select2 = new DevExpress.XtraEditors.SimpleButton();
            this.date_BusinessDate = new DevExpress.XtraEditors.DateEdit();
            this.lk_TeamID = new AlviNo.A1Client.Forms.Controls.TeamGridLookUpEdit();
            this.teamGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_IsBehalf_ItemsDescription = new DevExpress.XtraEditors.TextEdit();
            this.cc_List = new AlviNo.A1Client.Forms.Controls.CheckControl();
            this.btn_Setting = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Select = new DevExpress.XtraEditors.SimpleButton();
            this.btn_MoveDownRoute = new DevExpress.XtraEditors.SimpleButton();
            this.btn_MoveUpRoute = new DevExpress.XtraEditors.SimpleButton();
            this.btn_RemoveRoute = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddRoute = new DevExpress.XtraEditors.SimpleButton();
            this.gc_ListRoute = new DevExpress.XtraGrid.GridControl();
            this.gv_ListRoute = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ListRoute_IsBehalf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver2Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver2Name = new DevExpress.XtraEditors.TextEdit();
            this.gc_List = new DevExpress.XtraGrid.GridControl();
            this.gv_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_List_IsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_List_OrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_List_IsDirectDelivery = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_List_NullableLandingFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_Money = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_List_NullableTransferFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_List_NullableShortFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_List_NullableDeliveryFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_Multitext = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.txt_Driver1Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver1Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_PrepayDriverFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_TotalDriverFee = new DevExpress.XtraEditors.TextEdit();
            this.lk_TrailerID = new AlviNo.A1Client.Forms.Controls.TrailerGridLookUpEdit();
            this.trailerGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lk_VehicleID = new AlviNo.A1Client.Forms.Controls.VehicleGridLookUpEdit();
            this.vehicleGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_StatusDescription = new DevExpress.XtraEditors.TextEdit();
            this.txt_ID = new DevExpress.XtraEditors.TextEdit();
            this.lci_btn_SetIsBehalf = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_PrepayDriverFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_TrailerID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_List = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_gc_List = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_Remove = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_Setting = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_cc_List = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_Select = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_Select2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_ListRoute = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_gc_ListRoute = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_AddRoute = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_RemoveRoute = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_MoveUpRoute = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_MoveDownRoute = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_ID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_StatusDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_BusinessDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_VehicleID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_TotalDriverFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_TeamID = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_Driver1Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver2Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver2Mobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver1Mobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_IsBehalf_ItemsString = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_TeamID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IsBehalf_ItemsDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ListRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ListRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Money)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Multitext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PrepayDriverFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalDriverFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_TrailerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trailerGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_VehicleID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StatusDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_SetIsBehalf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_PrepayDriverFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_TrailerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_gc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Remove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Select2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_ListRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_gc_ListRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_AddRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_RemoveRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_MoveUpRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_MoveDownRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_StatusDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BusinessDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_VehicleID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_TotalDriverFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_TeamID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2Mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_IsBehalf_ItemsString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btn_Select2);
            this.layoutControl1.Controls.Add(this.date_BusinessDate);
            this.layoutControl1.Controls.Add(this.lk_TeamID);
            this.layoutControl1.Controls.Add(this.txt_IsBehalf_ItemsDescription);
            this.layoutControl1.Controls.Add(this.cc_List);
            this.layoutControl1.Controls.Add(this.btn_Setting);
            this.layoutControl1.Controls.Add(this.btn_Remove);
            this.layoutControl1.Controls.Add(this.btn_Select);
            this.layoutControl1.Controls.Add(this.btn_MoveDownRoute);
            this.layoutControl1.Controls.Add(this.btn_MoveUpRoute);
            this.layoutControl1.Controls.Add(this.btn_RemoveRoute);
            this.layoutControl1.Controls.Add(this.btn_AddRoute);
            this.layoutControl1.Controls.Add(this.gc_ListRoute);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_Driver2Mobile);
            this.layoutControl1.Controls.Add(this.txt_Driver2Name);
            this.layoutControl1.Controls.Add(this.gc_List);
            this.layoutControl1.Controls.Add(this.txt_Driver1Mobile);
            this.layoutControl1.Controls.Add(this.txt_Driver1Name);
            this.layoutControl1.Controls.Add(this.txt_PrepayDriverFee);
            this.layoutControl1.Controls.Add(this.txt_TotalDriverFee);
            this.layoutControl1.Controls.Add(this.lk_TrailerID);
            this.layoutControl1.Controls.Add(this.lk_VehicleID);
            this.layoutControl1.Controls.Add(this.txt_StatusDescription);
            this.layoutControl1.Controls.Add(this.txt_ID);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_btn_SetIsBehalf,
            this.lci_txt_PrepayDriverFee,
            this.lci_lk_TrailerID});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(950, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_Select2
            // 
            this.btn_Select2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btn_Select2.Appearance.Options.UseForeColor = true;
            this.btn_Select2.Location = new System.Drawing.Point(448, 422);
            this.btn_Select2.Name = "btn_Select2";
            this.btn_Select2.Size = new System.Drawing.Size(119, 22);
            this.btn_Select2.StyleController = this.layoutControl1;
            this.btn_Select2.TabIndex = 39;
            this.btn_Select2.Text = "选择货源（新模式）";
            this.btn_Select2.Click += new System.EventHandler(this.btn_Select2_Click);
            // 
            // date_BusinessDate
            // 
            this.date_BusinessDate.EditValue = "";
            this.date_BusinessDate.Location = new System.Drawing.Point(212, 4);
            this.date_BusinessDate.Name = "date_BusinessDate";
            this.date_BusinessDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BusinessDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BusinessDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_BusinessDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_BusinessDate.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_BusinessDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.date_BusinessDate.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_BusinessDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.date_BusinessDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_BusinessDate.Size = new System.Drawing.Size(50, 20);
            this.date_BusinessDate.StyleController = this.layoutControl1;
            this.date_BusinessDate.TabIndex = 38;
            // 
            // lk_TeamID
            // 
            this.lk_TeamID.IsShowDisabled = false;
            this.lk_TeamID.Location = new System.Drawing.Point(212, 32);
            this.lk_TeamID.Name = "lk_TeamID";
            this.lk_TeamID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_TeamID.Properties.NullText = "";
            this.lk_TeamID.Properties.View = this.teamGridLookUpEdit1View;
            this.lk_TeamID.Size = new System.Drawing.Size(50, 20);
            this.lk_TeamID.StyleController = this.layoutControl1;
            this.lk_TeamID.TabIndex = 37;
            // 
            // teamGridLookUpEdit1View
            // 
            this.teamGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.teamGridLookUpEdit1View.Name = "teamGridLookUpEdit1View";
            this.teamGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.teamGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_IsBehalf_ItemsDescription
            // 
            this.txt_IsBehalf_ItemsDescription.EnterMoveNextControl = true;
            this.txt_IsBehalf_ItemsDescription.Location = new System.Drawing.Point(80, 88);
            this.txt_IsBehalf_ItemsDescription.Name = "txt_IsBehalf_ItemsDescription";
            this.txt_IsBehalf_ItemsDescription.Properties.ReadOnly = true;
            this.txt_IsBehalf_ItemsDescription.Size = new System.Drawing.Size(446, 20);
            this.txt_IsBehalf_ItemsDescription.StyleController = this.layoutControl1;
            this.txt_IsBehalf_ItemsDescription.TabIndex = 36;
            // 
            // cc_List
            // 
            this.cc_List.Location = new System.Drawing.Point(51, 423);
            this.cc_List.MaximumSize = new System.Drawing.Size(0, 20);
            this.cc_List.Name = "cc_List";
            this.cc_List.Size = new System.Drawing.Size(87, 20);
            this.cc_List.TabIndex = 32;
            // 
            // btn_Setting
            // 
            this.btn_Setting.Location = new System.Drawing.Point(218, 422);
            this.btn_Setting.Name = "btn_Setting";
            this.btn_Setting.Size = new System.Drawing.Size(83, 22);
            this.btn_Setting.StyleController = this.layoutControl1;
            this.btn_Setting.TabIndex = 28;
            this.btn_Setting.Text = "设置卸货网点";
            this.btn_Setting.Click += new System.EventHandler(this.btn_Setting_Click);
            // 
            // btn_Remove
            // 
            this.btn_Remove.Location = new System.Drawing.Point(152, 422);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(52, 22);
            this.btn_Remove.StyleController = this.layoutControl1;
            this.btn_Remove.TabIndex = 27;
            this.btn_Remove.Text = "移除";
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_Select
            // 
            this.btn_Select.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btn_Select.Appearance.Options.UseForeColor = true;
            this.btn_Select.Location = new System.Drawing.Point(315, 422);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(119, 22);
            this.btn_Select.StyleController = this.layoutControl1;
            this.btn_Select.TabIndex = 26;
            this.btn_Select.Text = "选择货源（旧模式）";
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_MoveDownRoute
            // 
            this.btn_MoveDownRoute.Location = new System.Drawing.Point(910, 110);
            this.btn_MoveDownRoute.Name = "btn_MoveDownRoute";
            this.btn_MoveDownRoute.Size = new System.Drawing.Size(35, 22);
            this.btn_MoveDownRoute.StyleController = this.layoutControl1;
            this.btn_MoveDownRoute.TabIndex = 21;
            this.btn_MoveDownRoute.Text = "下移";
            this.btn_MoveDownRoute.Click += new System.EventHandler(this.btn_MoveDownRoute_Click);
            // 
            // btn_MoveUpRoute
            // 
            this.btn_MoveUpRoute.Location = new System.Drawing.Point(910, 82);
            this.btn_MoveUpRoute.Name = "btn_MoveUpRoute";
            this.btn_MoveUpRoute.Size = new System.Drawing.Size(35, 22);
            this.btn_MoveUpRoute.StyleController = this.layoutControl1;
            this.btn_MoveUpRoute.TabIndex = 20;
            this.btn_MoveUpRoute.Text = "上移";
            this.btn_MoveUpRoute.Click += new System.EventHandler(this.btn_MoveUpRoute_Click);
            // 
            // btn_RemoveRoute
            // 
            this.btn_RemoveRoute.Location = new System.Drawing.Point(910, 54);
            this.btn_RemoveRoute.Name = "btn_RemoveRoute";
            this.btn_RemoveRoute.Size = new System.Drawing.Size(35, 22);
            this.btn_RemoveRoute.StyleController = this.layoutControl1;
            this.btn_RemoveRoute.TabIndex = 19;
            this.btn_RemoveRoute.Text = "移除";
            this.btn_RemoveRoute.Click += new System.EventHandler(this.btn_RemoveRoute_Click);
            // 
            // btn_AddRoute
            // 
            this.btn_AddRoute.Location = new System.Drawing.Point(910, 26);
            this.btn_AddRoute.Name = "btn_AddRoute";
            this.btn_AddRoute.Size = new System.Drawing.Size(35, 22);
            this.btn_AddRoute.StyleController = this.layoutControl1;
            this.btn_AddRoute.TabIndex = 18;
            this.btn_AddRoute.Text = "添加";
            this.btn_AddRoute.Click += new System.EventHandler(this.btn_AddRoute_Click);
            // 
            // gc_ListRoute
            // 
            this.gc_ListRoute.Location = new System.Drawing.Point(533, 25);
            this.gc_ListRoute.MainView = this.gv_ListRoute;
            this.gc_ListRoute.Name = "gc_ListRoute";
            this.gc_ListRoute.Size = new System.Drawing.Size(373, 110);
            this.gc_ListRoute.TabIndex = 17;
            this.gc_ListRoute.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ListRoute});
            // 
            // gv_ListRoute
            // 
            this.gv_ListRoute.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.col_ListRoute_IsBehalf,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn8,
            this.gridColumn7,
            this.gridColumn6,
            this.gridColumn27});
            this.gv_ListRoute.GridControl = this.gc_ListRoute;
            this.gv_ListRoute.IndicatorWidth = 25;
            this.gv_ListRoute.Name = "gv_ListRoute";
            this.gv_ListRoute.OptionsCustomization.AllowFilter = false;
            this.gv_ListRoute.OptionsCustomization.AllowGroup = false;
            this.gv_ListRoute.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ListRoute.OptionsCustomization.AllowSort = false;
            this.gv_ListRoute.OptionsFilter.AllowFilterEditor = false;
            this.gv_ListRoute.OptionsMenu.EnableColumnMenu = false;
            this.gv_ListRoute.OptionsView.ColumnAutoWidth = false;
            this.gv_ListRoute.OptionsView.ShowDetailButtons = false;
            this.gv_ListRoute.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_ListRoute.OptionsView.ShowGroupPanel = false;
            this.gv_ListRoute.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_ListRoute_CustomDrawRowIndicator);
            this.gv_ListRoute.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gv_ListRoute_ShowingEditor);
            this.gv_ListRoute.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_ListRoute_CellValueChanged);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "顺序";
            this.gridColumn14.FieldName = "Sequence";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            // 
            // col_ListRoute_IsBehalf
            // 
            this.col_ListRoute_IsBehalf.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.col_ListRoute_IsBehalf.AppearanceHeader.Options.UseForeColor = true;
            this.col_ListRoute_IsBehalf.Caption = "代收付";
            this.col_ListRoute_IsBehalf.FieldName = "IsBehalf";
            this.col_ListRoute_IsBehalf.Name = "col_ListRoute_IsBehalf";
            this.col_ListRoute_IsBehalf.Visible = true;
            this.col_ListRoute_IsBehalf.VisibleIndex = 0;
            this.col_ListRoute_IsBehalf.Width = 50;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "到达网点";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "单数";
            this.gridColumn2.FieldName = "NullableCount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 35;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "件数";
            this.gridColumn3.FieldName = "NullableCargoPiece";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 35;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "重量(T)";
            this.gridColumn4.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "NullableCargoWeight";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 55;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "体积(m3)";
            this.gridColumn5.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "NullableCargoVolume";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 65;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "落地费";
            this.gridColumn9.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "NullableLandingFee";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 6;
            this.gridColumn9.Width = 70;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "中转费";
            this.gridColumn10.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "NullableTransferFee";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            this.gridColumn10.Width = 70;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "短驳费";
            this.gridColumn11.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "NullableShortFee";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Width = 70;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "送货费";
            this.gridColumn12.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "NullableDeliveryFee";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 8;
            this.gridColumn12.Width = 70;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "承运费";
            this.gridColumn8.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "NullableCarriageFee";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 9;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "代收货款";
            this.gridColumn7.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "NullableCODAmount";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 10;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "到付运费";
            this.gridColumn6.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "NullableArriveFee";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 11;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "代收付金额";
            this.gridColumn27.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn27.FieldName = "NullableIsBehalf_TAmount";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 12;
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(80, 116);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(446, 20);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 16;
            // 
            // txt_Driver2Mobile
            // 
            this.txt_Driver2Mobile.EnterMoveNextControl = true;
            this.txt_Driver2Mobile.Location = new System.Drawing.Point(476, 60);
            this.txt_Driver2Mobile.Name = "txt_Driver2Mobile";
            this.txt_Driver2Mobile.Size = new System.Drawing.Size(50, 20);
            this.txt_Driver2Mobile.StyleController = this.layoutControl1;
            this.txt_Driver2Mobile.TabIndex = 15;
            // 
            // txt_Driver2Name
            // 
            this.txt_Driver2Name.EnterMoveNextControl = true;
            this.txt_Driver2Name.Location = new System.Drawing.Point(344, 60);
            this.txt_Driver2Name.Name = "txt_Driver2Name";
            this.txt_Driver2Name.Size = new System.Drawing.Size(50, 20);
            this.txt_Driver2Name.StyleController = this.layoutControl1;
            this.txt_Driver2Name.TabIndex = 14;
            // 
            // gc_List
            // 
            this.gc_List.Location = new System.Drawing.Point(5, 165);
            this.gc_List.MainView = this.gv_List;
            this.gc_List.Name = "gc_List";
            this.gc_List.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txt_Multitext,
            this.txt_Money});
            this.gc_List.Size = new System.Drawing.Size(940, 252);
            this.gc_List.TabIndex = 22;
            this.gc_List.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_List});
            // 
            // gv_List
            // 
            this.gv_List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.col_List_IsChecked,
            this.col_List_OrderID,
            this.col_List_IsDirectDelivery,
            this.gridColumn15,
            this.gridColumn32,
            this.gridColumn31,
            this.gridColumn30,
            this.gridColumn17,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.col_List_NullableLandingFee,
            this.col_List_NullableTransferFee,
            this.col_List_NullableShortFee,
            this.col_List_NullableDeliveryFee,
            this.gridColumn25,
            this.gridColumn24,
            this.gridColumn23,
            this.gridColumn29,
            this.gridColumn34,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn33,
            this.gridColumn26,
            this.gridColumn16,
            this.gridColumn28});
            this.gv_List.GridControl = this.gc_List;
            this.gv_List.GroupCount = 1;
            this.gv_List.IndicatorWidth = 35;
            this.gv_List.Name = "gv_List";
            this.gv_List.OptionsBehavior.AutoExpandAllGroups = true;
            this.gv_List.OptionsView.ColumnAutoWidth = false;
            this.gv_List.OptionsView.RowAutoHeight = true;
            this.gv_List.OptionsView.ShowDetailButtons = false;
            this.gv_List.OptionsView.ShowFooter = true;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            this.gv_List.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn13, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_List.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_List_RowClick);
            this.gv_List.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_List.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gv_List_ShowingEditor);
            this.gv_List.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_List_CellValueChanged);
            this.gv_List.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_List_CellValueChanging);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "卸货网点";
            this.gridColumn13.FieldName = "NextBranchDescription";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            // 
            // col_List_IsChecked
            // 
            this.col_List_IsChecked.Caption = "选择";
            this.col_List_IsChecked.FieldName = "IsChecked";
            this.col_List_IsChecked.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_List_IsChecked.Name = "col_List_IsChecked";
            this.col_List_IsChecked.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_List_IsChecked.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "IsChecked", "合计")});
            this.col_List_IsChecked.Visible = true;
            this.col_List_IsChecked.VisibleIndex = 0;
            this.col_List_IsChecked.Width = 41;
            // 
            // col_List_OrderID
            // 
            this.col_List_OrderID.Caption = "运单号";
            this.col_List_OrderID.FieldName = "OrderID";
            this.col_List_OrderID.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_List_OrderID.Name = "col_List_OrderID";
            this.col_List_OrderID.OptionsColumn.AllowEdit = false;
            this.col_List_OrderID.OptionsColumn.ReadOnly = true;
            this.col_List_OrderID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_List_OrderID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderID", "共 {0} 单")});
            this.col_List_OrderID.Visible = true;
            this.col_List_OrderID.VisibleIndex = 1;
            this.col_List_OrderID.Width = 105;
            // 
            // col_List_IsDirectDelivery
            // 
            this.col_List_IsDirectDelivery.Caption = "直送";
            this.col_List_IsDirectDelivery.FieldName = "IsDirectDelivery";
            this.col_List_IsDirectDelivery.Name = "col_List_IsDirectDelivery";
            this.col_List_IsDirectDelivery.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_List_IsDirectDelivery.Visible = true;
            this.col_List_IsDirectDelivery.VisibleIndex = 2;
            this.col_List_IsDirectDelivery.Width = 35;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "交货方式";
            this.gridColumn15.FieldName = "Order.PickUpType";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 60;
            // 
            // gridColumn32
            // 
            this.gridColumn32.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn32.Caption = "发货方";
            this.gridColumn32.FieldName = "Order.SenderName";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.OptionsColumn.ReadOnly = true;
            this.gridColumn32.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 4;
            // 
            // gridColumn31
            // 
            this.gridColumn31.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn31.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn31.Caption = "收货方";
            this.gridColumn31.FieldName = "Order.ReceiverName";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            this.gridColumn31.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 5;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn30.Caption = "收货方地址";
            this.gridColumn30.FieldName = "Order.ReceiverAddress";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 6;
            this.gridColumn30.Width = 200;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn17.Caption = "品名";
            this.gridColumn17.FieldName = "Order.CargoName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 7;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn20.Caption = "件数";
            this.gridColumn20.FieldName = "Order.NullableCargoPiece";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 8;
            this.gridColumn20.Width = 50;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn21.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn21.Caption = "重量(T)";
            this.gridColumn21.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "Order.NullableCargoWeight";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCargoWeight", "{0:0.000}")});
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 9;
            this.gridColumn21.Width = 55;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn22.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn22.Caption = "体积(m3)";
            this.gridColumn22.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "Order.NullableCargoVolume";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn22.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCargoVolume", "{0:0.000}")});
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 10;
            this.gridColumn22.Width = 65;
            // 
            // col_List_NullableLandingFee
            // 
            this.col_List_NullableLandingFee.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.col_List_NullableLandingFee.AppearanceHeader.Options.UseForeColor = true;
            this.col_List_NullableLandingFee.Caption = "落地费";
            this.col_List_NullableLandingFee.ColumnEdit = this.txt_Money;
            this.col_List_NullableLandingFee.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_List_NullableLandingFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_List_NullableLandingFee.FieldName = "NullableLandingFee";
            this.col_List_NullableLandingFee.Name = "col_List_NullableLandingFee";
            this.col_List_NullableLandingFee.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_List_NullableLandingFee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableLandingFee", "{0:#,##0.00}")});
            this.col_List_NullableLandingFee.Visible = true;
            this.col_List_NullableLandingFee.VisibleIndex = 11;
            // 
            // txt_Money
            // 
            this.txt_Money.AutoHeight = false;
            this.txt_Money.Mask.EditMask = "\\d+?(\\.\\d{1,2})?";
            this.txt_Money.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Money.Name = "txt_Money";
            // 
            // col_List_NullableTransferFee
            // 
            this.col_List_NullableTransferFee.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.col_List_NullableTransferFee.AppearanceHeader.Options.UseForeColor = true;
            this.col_List_NullableTransferFee.Caption = "中转费";
            this.col_List_NullableTransferFee.ColumnEdit = this.txt_Money;
            this.col_List_NullableTransferFee.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_List_NullableTransferFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_List_NullableTransferFee.FieldName = "NullableTransferFee";
            this.col_List_NullableTransferFee.Name = "col_List_NullableTransferFee";
            this.col_List_NullableTransferFee.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_List_NullableTransferFee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableTransferFee", "{0:#,##0.00}")});
            this.col_List_NullableTransferFee.Visible = true;
            this.col_List_NullableTransferFee.VisibleIndex = 12;
            // 
            // col_List_NullableShortFee
            // 
            this.col_List_NullableShortFee.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.col_List_NullableShortFee.AppearanceHeader.Options.UseForeColor = true;
            this.col_List_NullableShortFee.Caption = "短驳费";
            this.col_List_NullableShortFee.ColumnEdit = this.txt_Money;
            this.col_List_NullableShortFee.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_List_NullableShortFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_List_NullableShortFee.FieldName = "NullableShortFee";
            this.col_List_NullableShortFee.Name = "col_List_NullableShortFee";
            this.col_List_NullableShortFee.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_List_NullableShortFee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableShortFee", "{0:#,##0.00}")});
            // 
            // col_List_NullableDeliveryFee
            // 
            this.col_List_NullableDeliveryFee.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.col_List_NullableDeliveryFee.AppearanceHeader.Options.UseForeColor = true;
            this.col_List_NullableDeliveryFee.Caption = "送货费";
            this.col_List_NullableDeliveryFee.ColumnEdit = this.txt_Money;
            this.col_List_NullableDeliveryFee.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_List_NullableDeliveryFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_List_NullableDeliveryFee.FieldName = "NullableDeliveryFee";
            this.col_List_NullableDeliveryFee.Name = "col_List_NullableDeliveryFee";
            this.col_List_NullableDeliveryFee.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_List_NullableDeliveryFee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableDeliveryFee", "{0:#,##0.00}")});
            this.col_List_NullableDeliveryFee.Visible = true;
            this.col_List_NullableDeliveryFee.VisibleIndex = 13;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "承运费";
            this.gridColumn25.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn25.FieldName = "NullableCarriageFee";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn25.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableCarriageFee", "{0:#,##0.00}")});
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 14;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "代收货款";
            this.gridColumn24.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn24.FieldName = "Order.NullableCODAmount";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn24.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCODAmount", "{0:#,##0.00}")});
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 15;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "到付运费";
            this.gridColumn23.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "Order.NullableArriveFee";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn23.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableArriveFee", "{0:#,##0.00}")});
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 16;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "代收付金额";
            this.gridColumn29.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn29.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn29.FieldName = "NullableIsBehalf_TAmount";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn29.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableIsBehalf_TAmount", "{0:#,##0.00}")});
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 17;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "收货方电话";
            this.gridColumn34.FieldName = "Order.ReceiverPhone";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.OptionsColumn.ReadOnly = true;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 18;
            this.gridColumn34.Width = 100;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn18.Caption = "包装";
            this.gridColumn18.FieldName = "Order.CargoPackage";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 19;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn19.Caption = "规格";
            this.gridColumn19.FieldName = "Order.CargoSizeType";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 20;
            // 
            // gridColumn33
            // 
            this.gridColumn33.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn33.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn33.Caption = "备注";
            this.gridColumn33.FieldName = "Order.Remark";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.OptionsColumn.ReadOnly = true;
            this.gridColumn33.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 21;
            this.gridColumn33.Width = 200;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "所在库位";
            this.gridColumn26.FieldName = "WarehouseName";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 22;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "托运日期";
            this.gridColumn16.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn16.FieldName = "Order.BusinessDate";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 23;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "托运网点";
            this.gridColumn28.FieldName = "Order.BeginBranchName";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 24;
            // 
            // txt_Multitext
            // 
            this.txt_Multitext.Name = "txt_Multitext";
            // 
            // txt_Driver1Mobile
            // 
            this.txt_Driver1Mobile.EnterMoveNextControl = true;
            this.txt_Driver1Mobile.Location = new System.Drawing.Point(212, 60);
            this.txt_Driver1Mobile.Name = "txt_Driver1Mobile";
            this.txt_Driver1Mobile.Size = new System.Drawing.Size(50, 20);
            this.txt_Driver1Mobile.StyleController = this.layoutControl1;
            this.txt_Driver1Mobile.TabIndex = 13;
            // 
            // txt_Driver1Name
            // 
            this.txt_Driver1Name.EnterMoveNextControl = true;
            this.txt_Driver1Name.Location = new System.Drawing.Point(80, 60);
            this.txt_Driver1Name.Name = "txt_Driver1Name";
            this.txt_Driver1Name.Size = new System.Drawing.Size(50, 20);
            this.txt_Driver1Name.StyleController = this.layoutControl1;
            this.txt_Driver1Name.TabIndex = 12;
            // 
            // txt_PrepayDriverFee
            // 
            this.txt_PrepayDriverFee.EnterMoveNextControl = true;
            this.txt_PrepayDriverFee.Location = new System.Drawing.Point(685, 32);
            this.txt_PrepayDriverFee.Name = "txt_PrepayDriverFee";
            this.txt_PrepayDriverFee.Size = new System.Drawing.Size(108, 20);
            this.txt_PrepayDriverFee.StyleController = this.layoutControl1;
            this.txt_PrepayDriverFee.TabIndex = 11;
            // 
            // txt_TotalDriverFee
            // 
            this.txt_TotalDriverFee.EnterMoveNextControl = true;
            this.txt_TotalDriverFee.Location = new System.Drawing.Point(344, 32);
            this.txt_TotalDriverFee.Name = "txt_TotalDriverFee";
            this.txt_TotalDriverFee.Size = new System.Drawing.Size(50, 20);
            this.txt_TotalDriverFee.StyleController = this.layoutControl1;
            this.txt_TotalDriverFee.TabIndex = 10;
            // 
            // lk_TrailerID
            // 
            this.lk_TrailerID.Enabled = false;
            this.lk_TrailerID.Location = new System.Drawing.Point(285, 42);
            this.lk_TrailerID.Name = "lk_TrailerID";
            this.lk_TrailerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_TrailerID.Properties.NullText = "";
            this.lk_TrailerID.Properties.View = this.trailerGridLookUpEdit1View;
            this.lk_TrailerID.Size = new System.Drawing.Size(108, 20);
            this.lk_TrailerID.StyleController = this.layoutControl1;
            this.lk_TrailerID.TabIndex = 9;
            // 
            // trailerGridLookUpEdit1View
            // 
            this.trailerGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.trailerGridLookUpEdit1View.Name = "trailerGridLookUpEdit1View";
            this.trailerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trailerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lk_VehicleID
            // 
            this.lk_VehicleID.Location = new System.Drawing.Point(80, 32);
            this.lk_VehicleID.Name = "lk_VehicleID";
            this.lk_VehicleID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_VehicleID.Properties.NullText = "";
            this.lk_VehicleID.Properties.View = this.vehicleGridLookUpEdit1View;
            this.lk_VehicleID.Size = new System.Drawing.Size(50, 20);
            this.lk_VehicleID.StyleController = this.layoutControl1;
            this.lk_VehicleID.TabIndex = 8;
            // 
            // vehicleGridLookUpEdit1View
            // 
            this.vehicleGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.vehicleGridLookUpEdit1View.Name = "vehicleGridLookUpEdit1View";
            this.vehicleGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.vehicleGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_StatusDescription
            // 
            this.txt_StatusDescription.EnterMoveNextControl = true;
            this.txt_StatusDescription.Location = new System.Drawing.Point(344, 4);
            this.txt_StatusDescription.Name = "txt_StatusDescription";
            this.txt_StatusDescription.Properties.ReadOnly = true;
            this.txt_StatusDescription.Size = new System.Drawing.Size(182, 20);
            this.txt_StatusDescription.StyleController = this.layoutControl1;
            this.txt_StatusDescription.TabIndex = 7;
            // 
            // txt_ID
            // 
            this.txt_ID.EnterMoveNextControl = true;
            this.txt_ID.Location = new System.Drawing.Point(80, 4);
            this.txt_ID.Name = "txt_ID";
            this.txt_ID.Properties.ReadOnly = true;
            this.txt_ID.Size = new System.Drawing.Size(50, 20);
            this.txt_ID.StyleController = this.layoutControl1;
            this.txt_ID.TabIndex = 4;
            // 
            // lci_btn_SetIsBehalf
            // 
            this.lci_btn_SetIsBehalf.CustomizationFormText = "layoutControlItem5";
            this.lci_btn_SetIsBehalf.Location = new System.Drawing.Point(447, 146);
            this.lci_btn_SetIsBehalf.MinSize = new System.Drawing.Size(1, 1);
            this.lci_btn_SetIsBehalf.Name = "lci_btn_SetIsBehalf";
            this.lci_btn_SetIsBehalf.Size = new System.Drawing.Size(90, 28);
            this.lci_btn_SetIsBehalf.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_btn_SetIsBehalf.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.lci_btn_SetIsBehalf.Text = "lci_btn_SetIsBehalf";
            this.lci_btn_SetIsBehalf.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_SetIsBehalf.TextToControlDistance = 0;
            this.lci_btn_SetIsBehalf.TextVisible = false;
            // 
            // lci_txt_PrepayDriverFee
            // 
            this.lci_txt_PrepayDriverFee.Control = this.txt_PrepayDriverFee;
            this.lci_txt_PrepayDriverFee.CustomizationFormText = "预付车费：";
            this.lci_txt_PrepayDriverFee.Location = new System.Drawing.Point(600, 28);
            this.lci_txt_PrepayDriverFee.Name = "lci_txt_PrepayDriverFee";
            this.lci_txt_PrepayDriverFee.Size = new System.Drawing.Size(200, 28);
            this.lci_txt_PrepayDriverFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_PrepayDriverFee.Text = "预付车费：";
            this.lci_txt_PrepayDriverFee.TextSize = new System.Drawing.Size(74, 14);
            this.lci_txt_PrepayDriverFee.TextToControlDistance = 5;
            // 
            // lci_lk_TrailerID
            // 
            this.lci_lk_TrailerID.Control = this.lk_TrailerID;
            this.lci_lk_TrailerID.CustomizationFormText = "挂车号：";
            this.lci_lk_TrailerID.Location = new System.Drawing.Point(200, 38);
            this.lci_lk_TrailerID.Name = "lci_lk_TrailerID";
            this.lci_lk_TrailerID.Size = new System.Drawing.Size(200, 28);
            this.lci_lk_TrailerID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_TrailerID.Text = "挂车号：";
            this.lci_lk_TrailerID.TextSize = new System.Drawing.Size(74, 14);
            this.lci_lk_TrailerID.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_List,
            this.lcg_ListRoute,
            this.lci_txt_ID,
            this.lci_txt_StatusDescription,
            this.lci_date_BusinessDate,
            this.lci_lk_VehicleID,
            this.lci_txt_TotalDriverFee,
            this.lci_lk_TeamID,
            this.emptySpaceItem1,
            this.lci_txt_Driver1Name,
            this.lci_txt_Driver2Name,
            this.lci_txt_Driver2Mobile,
            this.lci_txt_Driver1Mobile,
            this.lci_txt_IsBehalf_ItemsString,
            this.lci_txt_Remark});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(950, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_List
            // 
            this.lcg_List.CustomizationFormText = "任务：共 {0} 条记录";
            this.lcg_List.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_gc_List,
            this.lci_btn_Remove,
            this.lci_btn_Setting,
            this.emptySpaceItem3,
            this.lci_cc_List,
            this.lci_btn_Select,
            this.lci_btn_Select2});
            this.lcg_List.Location = new System.Drawing.Point(0, 140);
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_List.Size = new System.Drawing.Size(950, 310);
            this.lcg_List.Text = "任务：共 {0} 条记录";
            // 
            // lci_gc_List
            // 
            this.lci_gc_List.Control = this.gc_List;
            this.lci_gc_List.CustomizationFormText = "任务列表：";
            this.lci_gc_List.Location = new System.Drawing.Point(0, 0);
            this.lci_gc_List.Name = "lci_gc_List";
            this.lci_gc_List.Size = new System.Drawing.Size(944, 256);
            this.lci_gc_List.Text = "任务列表：";
            this.lci_gc_List.TextSize = new System.Drawing.Size(0, 0);
            this.lci_gc_List.TextToControlDistance = 0;
            this.lci_gc_List.TextVisible = false;
            // 
            // lci_btn_Remove
            // 
            this.lci_btn_Remove.Control = this.btn_Remove;
            this.lci_btn_Remove.CustomizationFormText = "layoutControlItem1";
            this.lci_btn_Remove.Location = new System.Drawing.Point(142, 256);
            this.lci_btn_Remove.MaxSize = new System.Drawing.Size(66, 28);
            this.lci_btn_Remove.MinSize = new System.Drawing.Size(66, 28);
            this.lci_btn_Remove.Name = "lci_btn_Remove";
            this.lci_btn_Remove.Size = new System.Drawing.Size(66, 28);
            this.lci_btn_Remove.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_btn_Remove.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.lci_btn_Remove.Text = "lci_btn_Remove";
            this.lci_btn_Remove.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_Remove.TextToControlDistance = 0;
            this.lci_btn_Remove.TextVisible = false;
            // 
            // lci_btn_Setting
            // 
            this.lci_btn_Setting.Control = this.btn_Setting;
            this.lci_btn_Setting.CustomizationFormText = "layoutControlItem2";
            this.lci_btn_Setting.Location = new System.Drawing.Point(208, 256);
            this.lci_btn_Setting.MaxSize = new System.Drawing.Size(97, 28);
            this.lci_btn_Setting.MinSize = new System.Drawing.Size(97, 28);
            this.lci_btn_Setting.Name = "lci_btn_Setting";
            this.lci_btn_Setting.Size = new System.Drawing.Size(97, 28);
            this.lci_btn_Setting.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_btn_Setting.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.lci_btn_Setting.Text = "lci_btn_Setting";
            this.lci_btn_Setting.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_Setting.TextToControlDistance = 0;
            this.lci_btn_Setting.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(571, 256);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(373, 28);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_cc_List
            // 
            this.lci_cc_List.Control = this.cc_List;
            this.lci_cc_List.CustomizationFormText = "选择：";
            this.lci_cc_List.Location = new System.Drawing.Point(0, 256);
            this.lci_cc_List.MaxSize = new System.Drawing.Size(142, 28);
            this.lci_cc_List.MinSize = new System.Drawing.Size(142, 28);
            this.lci_cc_List.Name = "lci_cc_List";
            this.lci_cc_List.Size = new System.Drawing.Size(142, 28);
            this.lci_cc_List.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_cc_List.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_cc_List.Text = "选择：";
            this.lci_cc_List.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lci_cc_List.TextSize = new System.Drawing.Size(36, 14);
            this.lci_cc_List.TextToControlDistance = 5;
            // 
            // lci_btn_Select
            // 
            this.lci_btn_Select.Control = this.btn_Select;
            this.lci_btn_Select.CustomizationFormText = "layoutControlItem20";
            this.lci_btn_Select.Location = new System.Drawing.Point(305, 256);
            this.lci_btn_Select.MaxSize = new System.Drawing.Size(133, 28);
            this.lci_btn_Select.MinSize = new System.Drawing.Size(133, 28);
            this.lci_btn_Select.Name = "lci_btn_Select";
            this.lci_btn_Select.Size = new System.Drawing.Size(133, 28);
            this.lci_btn_Select.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_btn_Select.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.lci_btn_Select.Text = "lci_btn_Select";
            this.lci_btn_Select.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_Select.TextToControlDistance = 0;
            this.lci_btn_Select.TextVisible = false;
            // 
            // lci_btn_Select2
            // 
            this.lci_btn_Select2.Control = this.btn_Select2;
            this.lci_btn_Select2.CustomizationFormText = "lci_btn_Select2";
            this.lci_btn_Select2.Location = new System.Drawing.Point(438, 256);
            this.lci_btn_Select2.MaxSize = new System.Drawing.Size(133, 28);
            this.lci_btn_Select2.MinSize = new System.Drawing.Size(133, 28);
            this.lci_btn_Select2.Name = "lci_btn_Select2";
            this.lci_btn_Select2.Size = new System.Drawing.Size(133, 28);
            this.lci_btn_Select2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_btn_Select2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.lci_btn_Select2.Text = "lci_btn_Select2";
            this.lci_btn_Select2.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_Select2.TextToControlDistance = 0;
            this.lci_btn_Select2.TextVisible = false;
            // 
            // lcg_ListRoute
            // 
            this.lcg_ListRoute.CustomizationFormText = "路线： {1}";
            this.lcg_ListRoute.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_gc_ListRoute,
            this.lci_btn_AddRoute,
            this.lci_btn_RemoveRoute,
            this.lci_btn_MoveUpRoute,
            this.lci_btn_MoveDownRoute});
            this.lcg_ListRoute.Location = new System.Drawing.Point(528, 0);
            this.lcg_ListRoute.Name = "lcg_ListRoute";
            this.lcg_ListRoute.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_ListRoute.Size = new System.Drawing.Size(422, 140);
            this.lcg_ListRoute.Text = "路线： {1}";
            // 
            // lci_gc_ListRoute
            // 
            this.lci_gc_ListRoute.Control = this.gc_ListRoute;
            this.lci_gc_ListRoute.CustomizationFormText = "路线列表：";
            this.lci_gc_ListRoute.Location = new System.Drawing.Point(0, 0);
            this.lci_gc_ListRoute.Name = "lci_gc_ListRoute";
            this.lci_gc_ListRoute.Size = new System.Drawing.Size(377, 114);
            this.lci_gc_ListRoute.Text = "路线列表：";
            this.lci_gc_ListRoute.TextSize = new System.Drawing.Size(0, 0);
            this.lci_gc_ListRoute.TextToControlDistance = 0;
            this.lci_gc_ListRoute.TextVisible = false;
            // 
            // lci_btn_AddRoute
            // 
            this.lci_btn_AddRoute.Control = this.btn_AddRoute;
            this.lci_btn_AddRoute.CustomizationFormText = "layoutControlItem16";
            this.lci_btn_AddRoute.Location = new System.Drawing.Point(377, 0);
            this.lci_btn_AddRoute.MaxSize = new System.Drawing.Size(39, 28);
            this.lci_btn_AddRoute.MinSize = new System.Drawing.Size(39, 28);
            this.lci_btn_AddRoute.Name = "lci_btn_AddRoute";
            this.lci_btn_AddRoute.Size = new System.Drawing.Size(39, 28);
            this.lci_btn_AddRoute.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_btn_AddRoute.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.lci_btn_AddRoute.Text = "lci_btn_AddRoute";
            this.lci_btn_AddRoute.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_AddRoute.TextToControlDistance = 0;
            this.lci_btn_AddRoute.TextVisible = false;
            // 
            // lci_btn_RemoveRoute
            // 
            this.lci_btn_RemoveRoute.Control = this.btn_RemoveRoute;
            this.lci_btn_RemoveRoute.CustomizationFormText = "layoutControlItem17";
            this.lci_btn_RemoveRoute.Location = new System.Drawing.Point(377, 28);
            this.lci_btn_RemoveRoute.Name = "lci_btn_RemoveRoute";
            this.lci_btn_RemoveRoute.Size = new System.Drawing.Size(39, 28);
            this.lci_btn_RemoveRoute.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.lci_btn_RemoveRoute.Text = "lci_btn_RemoveRoute";
            this.lci_btn_RemoveRoute.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_RemoveRoute.TextToControlDistance = 0;
            this.lci_btn_RemoveRoute.TextVisible = false;
            // 
            // lci_btn_MoveUpRoute
            // 
            this.lci_btn_MoveUpRoute.Control = this.btn_MoveUpRoute;
            this.lci_btn_MoveUpRoute.CustomizationFormText = "layoutControlItem18";
            this.lci_btn_MoveUpRoute.Location = new System.Drawing.Point(377, 56);
            this.lci_btn_MoveUpRoute.Name = "lci_btn_MoveUpRoute";
            this.lci_btn_MoveUpRoute.Size = new System.Drawing.Size(39, 28);
            this.lci_btn_MoveUpRoute.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.lci_btn_MoveUpRoute.Text = "lci_btn_MoveUpRoute";
            this.lci_btn_MoveUpRoute.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_MoveUpRoute.TextToControlDistance = 0;
            this.lci_btn_MoveUpRoute.TextVisible = false;
            // 
            // lci_btn_MoveDownRoute
            // 
            this.lci_btn_MoveDownRoute.Control = this.btn_MoveDownRoute;
            this.lci_btn_MoveDownRoute.CustomizationFormText = "layoutControlItem19";
            this.lci_btn_MoveDownRoute.Location = new System.Drawing.Point(377, 84);
            this.lci_btn_MoveDownRoute.Name = "lci_btn_MoveDownRoute";
            this.lci_btn_MoveDownRoute.Size = new System.Drawing.Size(39, 30);
            this.lci_btn_MoveDownRoute.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 2);
            this.lci_btn_MoveDownRoute.Text = "lci_btn_MoveDownRoute";
            this.lci_btn_MoveDownRoute.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_MoveDownRoute.TextToControlDistance = 0;
            this.lci_btn_MoveDownRoute.TextVisible = false;
            // 
            // lci_txt_ID
            // 
            this.lci_txt_ID.Control = this.txt_ID;
            this.lci_txt_ID.CustomizationFormText = "趟次号：";
            this.lci_txt_ID.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_ID.Name = "lci_txt_ID";
            this.lci_txt_ID.Size = new System.Drawing.Size(132, 28);
            this.lci_txt_ID.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lci_txt_ID.Text = "趟次号：";
            this.lci_txt_ID.TextSize = new System.Drawing.Size(74, 14);
            // 
            // lci_txt_StatusDescription
            // 
            this.lci_txt_StatusDescription.Control = this.txt_StatusDescription;
            this.lci_txt_StatusDescription.CustomizationFormText = "状态描述：";
            this.lci_txt_StatusDescription.Location = new System.Drawing.Point(264, 0);
            this.lci_txt_StatusDescription.Name = "lci_txt_StatusDescription";
            this.lci_txt_StatusDescription.Size = new System.Drawing.Size(264, 28);
            this.lci_txt_StatusDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lci_txt_StatusDescription.Text = "状态描述：";
            this.lci_txt_StatusDescription.TextSize = new System.Drawing.Size(74, 14);
            // 
            // lci_date_BusinessDate
            // 
            this.lci_date_BusinessDate.AllowHtmlStringInCaption = true;
            this.lci_date_BusinessDate.Control = this.date_BusinessDate;
            this.lci_date_BusinessDate.CustomizationFormText = "<color=red>*</color>趟次日期：";
            this.lci_date_BusinessDate.Location = new System.Drawing.Point(132, 0);
            this.lci_date_BusinessDate.Name = "lci_date_BusinessDate";
            this.lci_date_BusinessDate.Size = new System.Drawing.Size(132, 28);
            this.lci_date_BusinessDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lci_date_BusinessDate.Text = "<color=red>*</color>趟次日期：";
            this.lci_date_BusinessDate.TextSize = new System.Drawing.Size(74, 14);
            // 
            // lci_lk_VehicleID
            // 
            this.lci_lk_VehicleID.AllowHtmlStringInCaption = true;
            this.lci_lk_VehicleID.Control = this.lk_VehicleID;
            this.lci_lk_VehicleID.CustomizationFormText = "车牌号：";
            this.lci_lk_VehicleID.Location = new System.Drawing.Point(0, 28);
            this.lci_lk_VehicleID.Name = "lci_lk_VehicleID";
            this.lci_lk_VehicleID.Size = new System.Drawing.Size(132, 28);
            this.lci_lk_VehicleID.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lci_lk_VehicleID.Text = "<color=red>*</color>车牌号：";
            this.lci_lk_VehicleID.TextSize = new System.Drawing.Size(74, 14);
            // 
            // lci_txt_TotalDriverFee
            // 
            this.lci_txt_TotalDriverFee.Control = this.txt_TotalDriverFee;
            this.lci_txt_TotalDriverFee.CustomizationFormText = "车费：";
            this.lci_txt_TotalDriverFee.Location = new System.Drawing.Point(264, 28);
            this.lci_txt_TotalDriverFee.Name = "lci_txt_TotalDriverFee";
            this.lci_txt_TotalDriverFee.Size = new System.Drawing.Size(132, 28);
            this.lci_txt_TotalDriverFee.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lci_txt_TotalDriverFee.Text = "车费：";
            this.lci_txt_TotalDriverFee.TextSize = new System.Drawing.Size(74, 14);
            // 
            // lci_lk_TeamID
            // 
            this.lci_lk_TeamID.Control = this.lk_TeamID;
            this.lci_lk_TeamID.CustomizationFormText = "车队：";
            this.lci_lk_TeamID.Location = new System.Drawing.Point(132, 28);
            this.lci_lk_TeamID.Name = "lci_lk_TeamID";
            this.lci_lk_TeamID.Size = new System.Drawing.Size(132, 28);
            this.lci_lk_TeamID.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lci_lk_TeamID.Text = "车队：";
            this.lci_lk_TeamID.TextSize = new System.Drawing.Size(74, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(396, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(132, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_Driver1Name
            // 
            this.lci_txt_Driver1Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Driver1Name.Control = this.txt_Driver1Name;
            this.lci_txt_Driver1Name.CustomizationFormText = "司机1姓名：";
            this.lci_txt_Driver1Name.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_Driver1Name.Name = "lci_txt_Driver1Name";
            this.lci_txt_Driver1Name.Size = new System.Drawing.Size(132, 28);
            this.lci_txt_Driver1Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lci_txt_Driver1Name.Text = "<color=red>*</color>司机1姓名：";
            this.lci_txt_Driver1Name.TextSize = new System.Drawing.Size(74, 14);
            // 
            // lci_txt_Driver2Name
            // 
            this.lci_txt_Driver2Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Driver2Name.Control = this.txt_Driver2Name;
            this.lci_txt_Driver2Name.CustomizationFormText = "司机2姓名：";
            this.lci_txt_Driver2Name.Location = new System.Drawing.Point(264, 56);
            this.lci_txt_Driver2Name.Name = "lci_txt_Driver2Name";
            this.lci_txt_Driver2Name.Size = new System.Drawing.Size(132, 28);
            this.lci_txt_Driver2Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lci_txt_Driver2Name.Text = "司机2姓名：";
            this.lci_txt_Driver2Name.TextSize = new System.Drawing.Size(74, 14);
            // 
            // lci_txt_Driver2Mobile
            // 
            this.lci_txt_Driver2Mobile.AllowHtmlStringInCaption = true;
            this.lci_txt_Driver2Mobile.Control = this.txt_Driver2Mobile;
            this.lci_txt_Driver2Mobile.CustomizationFormText = "司机2手机：";
            this.lci_txt_Driver2Mobile.Location = new System.Drawing.Point(396, 56);
            this.lci_txt_Driver2Mobile.Name = "lci_txt_Driver2Mobile";
            this.lci_txt_Driver2Mobile.Size = new System.Drawing.Size(132, 28);
            this.lci_txt_Driver2Mobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lci_txt_Driver2Mobile.Text = "司机2手机：";
            this.lci_txt_Driver2Mobile.TextSize = new System.Drawing.Size(74, 14);
            // 
            // lci_txt_Driver1Mobile
            // 
            this.lci_txt_Driver1Mobile.AllowHtmlStringInCaption = true;
            this.lci_txt_Driver1Mobile.Control = this.txt_Driver1Mobile;
            this.lci_txt_Driver1Mobile.CustomizationFormText = "司机1手机：";
            this.lci_txt_Driver1Mobile.Location = new System.Drawing.Point(132, 56);
            this.lci_txt_Driver1Mobile.Name = "lci_txt_Driver1Mobile";
            this.lci_txt_Driver1Mobile.Size = new System.Drawing.Size(132, 28);
            this.lci_txt_Driver1Mobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lci_txt_Driver1Mobile.Text = "<color=red>*</color>司机1手机：";
            this.lci_txt_Driver1Mobile.TextSize = new System.Drawing.Size(74, 14);
            // 
            // lci_txt_IsBehalf_ItemsString
            // 
            this.lci_txt_IsBehalf_ItemsString.Control = this.txt_IsBehalf_ItemsDescription;
            this.lci_txt_IsBehalf_ItemsString.CustomizationFormText = "代收付项目：";
            this.lci_txt_IsBehalf_ItemsString.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_IsBehalf_ItemsString.Name = "lci_txt_IsBehalf_ItemsString";
            this.lci_txt_IsBehalf_ItemsString.Size = new System.Drawing.Size(528, 28);
            this.lci_txt_IsBehalf_ItemsString.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lci_txt_IsBehalf_ItemsString.Text = "代收付项目：";
            this.lci_txt_IsBehalf_ItemsString.TextSize = new System.Drawing.Size(74, 14);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(528, 28);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(74, 14);
            // 
            // UCCompanyOfChangeTripSender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "预览";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.查看;
            functionButton1.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Preview;
            functionButton2.Authorization = false;
            functionButton2.Caption = "确认";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            functionButton2.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Preview;
            functionButton3.Authorization = false;
            functionButton3.Caption = "刷新";
            functionButton3.Enabled = true;
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton3.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCCompanyOfChangeTripSender";
            this.Size = new System.Drawing.Size(950, 450);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_TeamID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IsBehalf_ItemsDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ListRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ListRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Money)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Multitext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PrepayDriverFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalDriverFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_TrailerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trailerGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_VehicleID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StatusDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_SetIsBehalf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_PrepayDriverFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_TrailerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_gc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Remove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Select2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_ListRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_gc_ListRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_AddRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_RemoveRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_MoveUpRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_MoveDownRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_StatusDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BusinessDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_VehicleID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_TotalDriverFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_TeamID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2Mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_IsBehalf_ItemsString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
