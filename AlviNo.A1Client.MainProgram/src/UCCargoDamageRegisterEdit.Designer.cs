namespace AlviNo.A1Client.MainProgram
{
    partial class UCCargoDamageRegisterEdit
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCargoDamageRegisterEdit));
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton6 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_uploadPic = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_add = new DevExpress.XtraBars.BarButtonItem();
            this.btn_modify = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btn_orderDetail = new DevExpress.XtraEditors.SimpleButton();
            this.txt_SettlementType = new DevExpress.XtraEditors.TextEdit();
            this.txt_totalfee = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.btn_load = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.gc_CargoDamageApportion = new DevExpress.XtraGrid.GridControl();
            this.gv_CargoDamageApportion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_BeginCompanyID = new DevExpress.XtraEditors.TextEdit();
            this.txt_BeginBranchID = new DevExpress.XtraEditors.TextEdit();
            this.txt_OperateDate = new DevExpress.XtraEditors.TextEdit();
            this.txt_orderID = new DevExpress.XtraEditors.TextEdit();
            this.txt_DriverName = new DevExpress.XtraEditors.TextEdit();
            this.glu_vehicle = new AlviNo.A1Client.Forms.Controls.VehicleGridLookUpEdit();
            this.vehicleGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_EndBranchName = new DevExpress.XtraEditors.TextEdit();
            this.txt_StartBranchName = new DevExpress.XtraEditors.TextEdit();
            this.txt_GridReceiver_Name_Phone = new DevExpress.XtraEditors.MemoEdit();
            this.txt_CargoPackage = new DevExpress.XtraEditors.TextEdit();
            this.txt_searchOrder = new DevExpress.XtraEditors.TextEdit();
            this.txt_GetCargoStatus = new DevExpress.XtraEditors.TextEdit();
            this.rg_Category = new DevExpress.XtraEditors.RadioGroup();
            this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_CargoSizeType = new DevExpress.XtraEditors.TextEdit();
            this.txt_CargoWeight = new DevExpress.XtraEditors.TextEdit();
            this.txt_CargoVolume = new DevExpress.XtraEditors.TextEdit();
            this.txt_CargoPiece = new DevExpress.XtraEditors.TextEdit();
            this.txt_ID = new DevExpress.XtraEditors.TextEdit();
            this.txt_CargoName = new DevExpress.XtraEditors.TextEdit();
            this.txt_GridSender_Name_Phone = new DevExpress.XtraEditors.MemoEdit();
            this.txt_amount = new DevExpress.XtraEditors.TextEdit();
            this.glu_Credit = new DevExpress.XtraEditors.TextEdit();
            this.glu_Debit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tab = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tab_Registor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tab_claims = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalfee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CargoDamageApportion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CargoDamageApportion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeginCompanyID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeginBranchID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OperateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_orderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DriverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_vehicle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EndBranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StartBranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridReceiver_Name_Phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoPackage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_searchOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GetCargoStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoSizeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoPiece.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridSender_Name_Phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_Credit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_Debit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Registor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_claims)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btn_uploadPic);
            this.layoutControl1.Controls.Add(this.memoEdit2);
            this.layoutControl1.Controls.Add(this.btn_orderDetail);
            this.layoutControl1.Controls.Add(this.txt_SettlementType);
            this.layoutControl1.Controls.Add(this.txt_totalfee);
            this.layoutControl1.Controls.Add(this.textEdit3);
            this.layoutControl1.Controls.Add(this.btn_load);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.gc_CargoDamageApportion);
            this.layoutControl1.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControl1.Controls.Add(this.txt_BeginCompanyID);
            this.layoutControl1.Controls.Add(this.txt_BeginBranchID);
            this.layoutControl1.Controls.Add(this.txt_OperateDate);
            this.layoutControl1.Controls.Add(this.txt_orderID);
            this.layoutControl1.Controls.Add(this.txt_DriverName);
            this.layoutControl1.Controls.Add(this.glu_vehicle);
            this.layoutControl1.Controls.Add(this.txt_EndBranchName);
            this.layoutControl1.Controls.Add(this.txt_StartBranchName);
            this.layoutControl1.Controls.Add(this.txt_GridReceiver_Name_Phone);
            this.layoutControl1.Controls.Add(this.txt_CargoPackage);
            this.layoutControl1.Controls.Add(this.txt_searchOrder);
            this.layoutControl1.Controls.Add(this.txt_GetCargoStatus);
            this.layoutControl1.Controls.Add(this.rg_Category);
            this.layoutControl1.Controls.Add(this.me_Remark);
            this.layoutControl1.Controls.Add(this.txt_CargoSizeType);
            this.layoutControl1.Controls.Add(this.txt_CargoWeight);
            this.layoutControl1.Controls.Add(this.txt_CargoVolume);
            this.layoutControl1.Controls.Add(this.txt_CargoPiece);
            this.layoutControl1.Controls.Add(this.txt_ID);
            this.layoutControl1.Controls.Add(this.txt_CargoName);
            this.layoutControl1.Controls.Add(this.txt_GridSender_Name_Phone);
            this.layoutControl1.Controls.Add(this.txt_amount);
            this.layoutControl1.Controls.Add(this.glu_Credit);
            this.layoutControl1.Controls.Add(this.glu_Debit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(449, 300, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(750, 558);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_uploadPic
            // 
            this.btn_uploadPic.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_uploadPic.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btn_uploadPic.Appearance.Options.UseFont = true;
            this.btn_uploadPic.Appearance.Options.UseForeColor = true;
            this.btn_uploadPic.Enabled = false;
            this.btn_uploadPic.Location = new System.Drawing.Point(8, 524);
            this.btn_uploadPic.Name = "btn_uploadPic";
            this.btn_uploadPic.Size = new System.Drawing.Size(734, 26);
            this.btn_uploadPic.StyleController = this.layoutControl1;
            this.btn_uploadPic.TabIndex = 61;
            this.btn_uploadPic.Text = "上传/查看 图片";
            this.btn_uploadPic.Click += new System.EventHandler(this.btn_uploadPic_Click);
            // 
            // memoEdit2
            // 
            this.memoEdit2.Location = new System.Drawing.Point(93, 338);
            this.memoEdit2.MenuManager = this.barManager1;
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.ReadOnly = true;
            this.memoEdit2.Size = new System.Drawing.Size(652, 215);
            this.memoEdit2.StyleController = this.layoutControl1;
            this.memoEdit2.TabIndex = 59;
            this.memoEdit2.Tag = "ComfrimRemark";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_add,
            this.btn_modify,
            this.btn_Delete});
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(349, 405);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Delete)});
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Tools";
            // 
            // btn_add
            // 
            this.btn_add.Caption = "新增";
            this.btn_add.Id = 0;
            this.btn_add.Name = "btn_add";
            this.btn_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_add_ItemClick);
            // 
            // btn_modify
            // 
            this.btn_modify.Caption = "修改";
            this.btn_modify.Id = 1;
            this.btn_modify.Name = "btn_modify";
            this.btn_modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_modify_ItemClick);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Caption = "移除";
            this.btn_Delete.Id = 2;
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Delete_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(8, 393);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(153, 31);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(750, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 558);
            this.barDockControlBottom.Size = new System.Drawing.Size(750, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 558);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(750, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 558);
            // 
            // btn_orderDetail
            // 
            this.btn_orderDetail.Location = new System.Drawing.Point(267, 75);
            this.btn_orderDetail.Name = "btn_orderDetail";
            this.btn_orderDetail.Size = new System.Drawing.Size(88, 22);
            this.btn_orderDetail.StyleController = this.layoutControl1;
            this.btn_orderDetail.TabIndex = 57;
            this.btn_orderDetail.Text = "查看详细";
            this.btn_orderDetail.Click += new System.EventHandler(this.btn_orderDetail_Click);
            // 
            // txt_SettlementType
            // 
            this.txt_SettlementType.Location = new System.Drawing.Point(626, 180);
            this.txt_SettlementType.MenuManager = this.barManager1;
            this.txt_SettlementType.Name = "txt_SettlementType";
            this.txt_SettlementType.Properties.ReadOnly = true;
            this.txt_SettlementType.Size = new System.Drawing.Size(119, 20);
            this.txt_SettlementType.StyleController = this.layoutControl1;
            this.txt_SettlementType.TabIndex = 55;
            // 
            // txt_totalfee
            // 
            this.txt_totalfee.Location = new System.Drawing.Point(538, 180);
            this.txt_totalfee.MenuManager = this.barManager1;
            this.txt_totalfee.Name = "txt_totalfee";
            this.txt_totalfee.Properties.ReadOnly = true;
            this.txt_totalfee.Size = new System.Drawing.Size(84, 20);
            this.txt_totalfee.StyleController = this.layoutControl1;
            this.txt_totalfee.TabIndex = 54;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(93, 257);
            this.textEdit3.MenuManager = this.barManager1;
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(652, 20);
            this.textEdit3.StyleController = this.layoutControl1;
            this.textEdit3.TabIndex = 49;
            this.textEdit3.Tag = "InsuranceAmount";
            // 
            // btn_load
            // 
            this.btn_load.Location = new System.Drawing.Point(666, 2);
            this.btn_load.Name = "btn_load";
            this.btn_load.Size = new System.Drawing.Size(82, 22);
            this.btn_load.StyleController = this.layoutControl1;
            this.btn_load.TabIndex = 47;
            this.btn_load.Text = "加载";
            this.btn_load.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(93, 281);
            this.memoEdit1.MenuManager = this.barManager1;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(652, 53);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 45;
            this.memoEdit1.Tag = "ClaimsRemark";
            // 
            // gc_CargoDamageApportion
            // 
            this.gc_CargoDamageApportion.Location = new System.Drawing.Point(8, 428);
            this.gc_CargoDamageApportion.MainView = this.gv_CargoDamageApportion;
            this.gc_CargoDamageApportion.Name = "gc_CargoDamageApportion";
            this.gc_CargoDamageApportion.Size = new System.Drawing.Size(734, 92);
            this.gc_CargoDamageApportion.TabIndex = 42;
            this.gc_CargoDamageApportion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CargoDamageApportion});
            // 
            // gv_CargoDamageApportion
            // 
            this.gv_CargoDamageApportion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6});
            this.gv_CargoDamageApportion.GridControl = this.gc_CargoDamageApportion;
            this.gv_CargoDamageApportion.Name = "gv_CargoDamageApportion";
            this.gv_CargoDamageApportion.OptionsView.ShowFooter = true;
            this.gv_CargoDamageApportion.OptionsView.ShowGroupPanel = false;
            this.gv_CargoDamageApportion.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_CargoDamageApportion_RowClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "责任方";
            this.gridColumn1.FieldName = "ResponsibilityName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "分摊类型";
            this.gridColumn5.FieldName = "Category";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Category", "合计：")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "分摊比例(%)";
            this.gridColumn2.FieldName = "Proportion";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "分摊金额";
            this.gridColumn3.DisplayFormat.FormatString = "c2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "Amount";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:##,##0.00}")});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "暂扣款";
            this.gridColumn4.DisplayFormat.FormatString = "c2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "HoldbackAmount";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "备注";
            this.gridColumn6.FieldName = "Remark";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // txt_BeginCompanyID
            // 
            this.txt_BeginCompanyID.Location = new System.Drawing.Point(447, 51);
            this.txt_BeginCompanyID.Name = "txt_BeginCompanyID";
            this.txt_BeginCompanyID.Properties.ReadOnly = true;
            this.txt_BeginCompanyID.Size = new System.Drawing.Size(298, 20);
            this.txt_BeginCompanyID.StyleController = this.layoutControl1;
            this.txt_BeginCompanyID.TabIndex = 41;
            // 
            // txt_BeginBranchID
            // 
            this.txt_BeginBranchID.Location = new System.Drawing.Point(93, 51);
            this.txt_BeginBranchID.Name = "txt_BeginBranchID";
            this.txt_BeginBranchID.Properties.ReadOnly = true;
            this.txt_BeginBranchID.Size = new System.Drawing.Size(262, 20);
            this.txt_BeginBranchID.StyleController = this.layoutControl1;
            this.txt_BeginBranchID.TabIndex = 40;
            // 
            // txt_OperateDate
            // 
            this.txt_OperateDate.Location = new System.Drawing.Point(447, 75);
            this.txt_OperateDate.Name = "txt_OperateDate";
            this.txt_OperateDate.Properties.ReadOnly = true;
            this.txt_OperateDate.Size = new System.Drawing.Size(298, 20);
            this.txt_OperateDate.StyleController = this.layoutControl1;
            this.txt_OperateDate.TabIndex = 39;
            this.txt_OperateDate.Tag = "";
            // 
            // txt_orderID
            // 
            this.txt_orderID.Location = new System.Drawing.Point(93, 75);
            this.txt_orderID.Name = "txt_orderID";
            this.txt_orderID.Properties.ReadOnly = true;
            this.txt_orderID.Size = new System.Drawing.Size(170, 20);
            this.txt_orderID.StyleController = this.layoutControl1;
            this.txt_orderID.TabIndex = 38;
            this.txt_orderID.Tag = "";
            // 
            // txt_DriverName
            // 
            this.txt_DriverName.EnterMoveNextControl = true;
            this.txt_DriverName.Location = new System.Drawing.Point(465, 233);
            this.txt_DriverName.Name = "txt_DriverName";
            this.txt_DriverName.Size = new System.Drawing.Size(280, 20);
            this.txt_DriverName.StyleController = this.layoutControl1;
            this.txt_DriverName.TabIndex = 33;
            this.txt_DriverName.Tag = "DriverName";
            // 
            // glu_vehicle
            // 
            this.glu_vehicle.Location = new System.Drawing.Point(93, 233);
            this.glu_vehicle.Name = "glu_vehicle";
            this.glu_vehicle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glu_vehicle.Properties.NullText = "";
            this.glu_vehicle.Properties.View = this.vehicleGridLookUpEdit1View;
            this.glu_vehicle.Size = new System.Drawing.Size(280, 20);
            this.glu_vehicle.StyleController = this.layoutControl1;
            this.glu_vehicle.TabIndex = 32;
            this.glu_vehicle.Tag = "VehicleID";
            this.glu_vehicle.EditValueChanged += new System.EventHandler(this.glu_vehicle_EditValueChanged);
            // 
            // vehicleGridLookUpEdit1View
            // 
            this.vehicleGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.vehicleGridLookUpEdit1View.Name = "vehicleGridLookUpEdit1View";
            this.vehicleGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.vehicleGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_EndBranchName
            // 
            this.txt_EndBranchName.Location = new System.Drawing.Point(447, 101);
            this.txt_EndBranchName.Name = "txt_EndBranchName";
            this.txt_EndBranchName.Properties.ReadOnly = true;
            this.txt_EndBranchName.Size = new System.Drawing.Size(298, 20);
            this.txt_EndBranchName.StyleController = this.layoutControl1;
            this.txt_EndBranchName.TabIndex = 31;
            this.txt_EndBranchName.Tag = "";
            // 
            // txt_StartBranchName
            // 
            this.txt_StartBranchName.Location = new System.Drawing.Point(93, 101);
            this.txt_StartBranchName.Name = "txt_StartBranchName";
            this.txt_StartBranchName.Properties.ReadOnly = true;
            this.txt_StartBranchName.Size = new System.Drawing.Size(262, 20);
            this.txt_StartBranchName.StyleController = this.layoutControl1;
            this.txt_StartBranchName.TabIndex = 30;
            this.txt_StartBranchName.Tag = "";
            // 
            // txt_GridReceiver_Name_Phone
            // 
            this.txt_GridReceiver_Name_Phone.Location = new System.Drawing.Point(447, 125);
            this.txt_GridReceiver_Name_Phone.Name = "txt_GridReceiver_Name_Phone";
            this.txt_GridReceiver_Name_Phone.Properties.ReadOnly = true;
            this.txt_GridReceiver_Name_Phone.Size = new System.Drawing.Size(298, 34);
            this.txt_GridReceiver_Name_Phone.StyleController = this.layoutControl1;
            this.txt_GridReceiver_Name_Phone.TabIndex = 29;
            this.txt_GridReceiver_Name_Phone.Tag = "";
            // 
            // txt_CargoPackage
            // 
            this.txt_CargoPackage.Location = new System.Drawing.Point(93, 180);
            this.txt_CargoPackage.Name = "txt_CargoPackage";
            this.txt_CargoPackage.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CargoPackage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CargoPackage.Properties.ReadOnly = true;
            this.txt_CargoPackage.Size = new System.Drawing.Size(84, 20);
            this.txt_CargoPackage.StyleController = this.layoutControl1;
            this.txt_CargoPackage.TabIndex = 27;
            this.txt_CargoPackage.Tag = "";
            // 
            // txt_searchOrder
            // 
            this.txt_searchOrder.Location = new System.Drawing.Point(447, 2);
            this.txt_searchOrder.Name = "txt_searchOrder";
            this.txt_searchOrder.Size = new System.Drawing.Size(215, 20);
            this.txt_searchOrder.StyleController = this.layoutControl1;
            this.txt_searchOrder.TabIndex = 25;
            this.txt_searchOrder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_searchOrder_KeyUp);
            // 
            // txt_GetCargoStatus
            // 
            this.txt_GetCargoStatus.EnterMoveNextControl = true;
            this.txt_GetCargoStatus.Location = new System.Drawing.Point(465, 346);
            this.txt_GetCargoStatus.Name = "txt_GetCargoStatus";
            this.txt_GetCargoStatus.Properties.ReadOnly = true;
            this.txt_GetCargoStatus.Size = new System.Drawing.Size(280, 20);
            this.txt_GetCargoStatus.StyleController = this.layoutControl1;
            this.txt_GetCargoStatus.TabIndex = 20;
            this.txt_GetCargoStatus.TabStop = false;
            this.txt_GetCargoStatus.Tag = "Status";
            // 
            // rg_Category
            // 
            this.rg_Category.EditValue = "货损";
            this.rg_Category.EnterMoveNextControl = true;
            this.rg_Category.Location = new System.Drawing.Point(93, 257);
            this.rg_Category.Name = "rg_Category";
            this.rg_Category.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("货损", "货损"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("货差", "货差"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("其它", "其它")});
            this.rg_Category.Size = new System.Drawing.Size(652, 25);
            this.rg_Category.StyleController = this.layoutControl1;
            this.rg_Category.TabIndex = 21;
            this.rg_Category.Tag = "Category";
            // 
            // me_Remark
            // 
            this.me_Remark.Location = new System.Drawing.Point(93, 286);
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Size = new System.Drawing.Size(652, 56);
            this.me_Remark.StyleController = this.layoutControl1;
            this.me_Remark.TabIndex = 10;
            this.me_Remark.Tag = "RegisterRemark";
            // 
            // txt_CargoSizeType
            // 
            this.txt_CargoSizeType.EnterMoveNextControl = true;
            this.txt_CargoSizeType.Location = new System.Drawing.Point(181, 180);
            this.txt_CargoSizeType.Name = "txt_CargoSizeType";
            this.txt_CargoSizeType.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CargoSizeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CargoSizeType.Properties.ReadOnly = true;
            this.txt_CargoSizeType.Size = new System.Drawing.Size(84, 20);
            this.txt_CargoSizeType.StyleController = this.layoutControl1;
            this.txt_CargoSizeType.TabIndex = 13;
            this.txt_CargoSizeType.Tag = "";
            // 
            // txt_CargoWeight
            // 
            this.txt_CargoWeight.EditValue = "";
            this.txt_CargoWeight.EnterMoveNextControl = true;
            this.txt_CargoWeight.Location = new System.Drawing.Point(359, 180);
            this.txt_CargoWeight.Name = "txt_CargoWeight";
            this.txt_CargoWeight.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CargoWeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CargoWeight.Properties.ReadOnly = true;
            this.txt_CargoWeight.Size = new System.Drawing.Size(87, 20);
            this.txt_CargoWeight.StyleController = this.layoutControl1;
            this.txt_CargoWeight.TabIndex = 12;
            this.txt_CargoWeight.Tag = "";
            // 
            // txt_CargoVolume
            // 
            this.txt_CargoVolume.EditValue = "";
            this.txt_CargoVolume.EnterMoveNextControl = true;
            this.txt_CargoVolume.Location = new System.Drawing.Point(450, 180);
            this.txt_CargoVolume.Name = "txt_CargoVolume";
            this.txt_CargoVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CargoVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CargoVolume.Properties.DisplayFormat.FormatString = "{0:0.000}";
            this.txt_CargoVolume.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CargoVolume.Properties.EditFormat.FormatString = "{0:0.000}";
            this.txt_CargoVolume.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CargoVolume.Properties.ReadOnly = true;
            this.txt_CargoVolume.Size = new System.Drawing.Size(84, 20);
            this.txt_CargoVolume.StyleController = this.layoutControl1;
            this.txt_CargoVolume.TabIndex = 11;
            this.txt_CargoVolume.Tag = "";
            // 
            // txt_CargoPiece
            // 
            this.txt_CargoPiece.EnterMoveNextControl = true;
            this.txt_CargoPiece.Location = new System.Drawing.Point(269, 180);
            this.txt_CargoPiece.Name = "txt_CargoPiece";
            this.txt_CargoPiece.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CargoPiece.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CargoPiece.Properties.ReadOnly = true;
            this.txt_CargoPiece.Size = new System.Drawing.Size(86, 20);
            this.txt_CargoPiece.StyleController = this.layoutControl1;
            this.txt_CargoPiece.TabIndex = 6;
            this.txt_CargoPiece.Tag = "";
            this.txt_CargoPiece.ToolTip = "件数";
            // 
            // txt_ID
            // 
            this.txt_ID.EditValue = "系统生成";
            this.txt_ID.EnterMoveNextControl = true;
            this.txt_ID.Location = new System.Drawing.Point(90, 2);
            this.txt_ID.Name = "txt_ID";
            this.txt_ID.Properties.ReadOnly = true;
            this.txt_ID.Size = new System.Drawing.Size(265, 20);
            this.txt_ID.StyleController = this.layoutControl1;
            this.txt_ID.TabIndex = 4;
            this.txt_ID.TabStop = false;
            this.txt_ID.Tag = "ID";
            // 
            // txt_CargoName
            // 
            this.txt_CargoName.EditValue = "";
            this.txt_CargoName.EnterMoveNextControl = true;
            this.txt_CargoName.Location = new System.Drawing.Point(5, 180);
            this.txt_CargoName.Name = "txt_CargoName";
            this.txt_CargoName.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CargoName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CargoName.Properties.ReadOnly = true;
            this.txt_CargoName.Size = new System.Drawing.Size(84, 20);
            this.txt_CargoName.StyleController = this.layoutControl1;
            this.txt_CargoName.TabIndex = 5;
            this.txt_CargoName.Tag = "";
            this.txt_CargoName.ToolTip = "货物名";
            // 
            // txt_GridSender_Name_Phone
            // 
            this.txt_GridSender_Name_Phone.Location = new System.Drawing.Point(93, 125);
            this.txt_GridSender_Name_Phone.Name = "txt_GridSender_Name_Phone";
            this.txt_GridSender_Name_Phone.Properties.ReadOnly = true;
            this.txt_GridSender_Name_Phone.Properties.ValidateOnEnterKey = true;
            this.txt_GridSender_Name_Phone.Size = new System.Drawing.Size(262, 34);
            this.txt_GridSender_Name_Phone.StyleController = this.layoutControl1;
            this.txt_GridSender_Name_Phone.TabIndex = 28;
            this.txt_GridSender_Name_Phone.Tag = "";
            // 
            // txt_amount
            // 
            this.txt_amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_amount.Location = new System.Drawing.Point(93, 346);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Properties.DisplayFormat.FormatString = "c2";
            this.txt_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amount.Properties.EditFormat.FormatString = "c2";
            this.txt_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txt_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amount.Size = new System.Drawing.Size(280, 20);
            this.txt_amount.StyleController = this.layoutControl1;
            this.txt_amount.TabIndex = 36;
            this.txt_amount.Tag = "ClaimsAmount";
            this.txt_amount.EditValueChanged += new System.EventHandler(this.spinEdit1_EditValueChanged);
            // 
            // glu_Credit
            // 
            this.glu_Credit.Location = new System.Drawing.Point(93, 233);
            this.glu_Credit.MenuManager = this.barManager1;
            this.glu_Credit.Name = "glu_Credit";
            this.glu_Credit.Properties.ReadOnly = true;
            this.glu_Credit.Size = new System.Drawing.Size(280, 20);
            this.glu_Credit.StyleController = this.layoutControl1;
            this.glu_Credit.TabIndex = 51;
            this.glu_Credit.Tag = "CreditName";
            // 
            // glu_Debit
            // 
            this.glu_Debit.Location = new System.Drawing.Point(465, 233);
            this.glu_Debit.MenuManager = this.barManager1;
            this.glu_Debit.Name = "glu_Debit";
            this.glu_Debit.Properties.ReadOnly = true;
            this.glu_Debit.Size = new System.Drawing.Size(280, 20);
            this.glu_Debit.StyleController = this.layoutControl1;
            this.glu_Debit.TabIndex = 52;
            this.glu_Debit.Tag = "DebitName";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem27,
            this.layoutControlGroup2,
            this.tab,
            this.layoutControlItem28});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(750, 558);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_ID;
            this.layoutControlItem1.CustomizationFormText = "接货单号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(357, 26);
            this.layoutControlItem1.Text = "登记流水：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txt_searchOrder;
            this.layoutControlItem27.CustomizationFormText = "运单号:";
            this.layoutControlItem27.Location = new System.Drawing.Point(357, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(307, 26);
            this.layoutControlItem27.Text = "运单号:";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "运单基本信息";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem2,
            this.layoutControlItem13,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem17,
            this.layoutControlItem20,
            this.layoutControlItem16,
            this.layoutControlItem21,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem7,
            this.layoutControlItem32});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(750, 179);
            this.layoutControlGroup2.Text = "运单基本信息";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AllowHtmlStringInCaption = true;
            this.layoutControlItem6.Control = this.txt_CargoName;
            this.layoutControlItem6.CustomizationFormText = "货物名";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(88, 41);
            this.layoutControlItem6.Text = "货物名";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_CargoVolume;
            this.layoutControlItem12.CustomizationFormText = "体积(m3)";
            this.layoutControlItem12.Location = new System.Drawing.Point(445, 112);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(88, 41);
            this.layoutControlItem12.Text = "体积(m3)";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_CargoSizeType;
            this.layoutControlItem14.CustomizationFormText = "规格";
            this.layoutControlItem14.Location = new System.Drawing.Point(176, 112);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(88, 41);
            this.layoutControlItem14.Text = "规格";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_CargoPackage;
            this.layoutControlItem2.CustomizationFormText = "包装";
            this.layoutControlItem2.Location = new System.Drawing.Point(88, 112);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(88, 41);
            this.layoutControlItem2.Text = "包装";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_CargoWeight;
            this.layoutControlItem13.CustomizationFormText = "重量(T)";
            this.layoutControlItem13.Location = new System.Drawing.Point(354, 112);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(91, 41);
            this.layoutControlItem13.Text = "重量(T)";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txt_GridSender_Name_Phone;
            this.layoutControlItem3.CustomizationFormText = "发货人:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(354, 38);
            this.layoutControlItem3.Text = "发货人:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_GridReceiver_Name_Phone;
            this.layoutControlItem4.CustomizationFormText = "收货人:";
            this.layoutControlItem4.Location = new System.Drawing.Point(354, 74);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(390, 38);
            this.layoutControlItem4.Text = "收货人:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txt_StartBranchName;
            this.layoutControlItem5.CustomizationFormText = "发站:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(354, 24);
            this.layoutControlItem5.Text = "发站:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txt_EndBranchName;
            this.layoutControlItem8.CustomizationFormText = "到站:";
            this.layoutControlItem8.Location = new System.Drawing.Point(354, 50);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(390, 24);
            this.layoutControlItem8.Text = "到站:";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txt_orderID;
            this.layoutControlItem17.CustomizationFormText = "运单号:";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(262, 26);
            this.layoutControlItem17.Text = "运单号:";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txt_OperateDate;
            this.layoutControlItem20.CustomizationFormText = "开单日期:";
            this.layoutControlItem20.Location = new System.Drawing.Point(354, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(390, 26);
            this.layoutControlItem20.Text = "开单日期:";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txt_BeginBranchID;
            this.layoutControlItem16.CustomizationFormText = "开单网点";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(354, 24);
            this.layoutControlItem16.Text = "开单网点";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txt_BeginCompanyID;
            this.layoutControlItem21.CustomizationFormText = "开单公司：";
            this.layoutControlItem21.Location = new System.Drawing.Point(354, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(390, 24);
            this.layoutControlItem21.Text = "开单公司：";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txt_totalfee;
            this.layoutControlItem30.CustomizationFormText = "总运费";
            this.layoutControlItem30.Location = new System.Drawing.Point(533, 112);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(88, 41);
            this.layoutControlItem30.Text = "总运费";
            this.layoutControlItem30.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.txt_SettlementType;
            this.layoutControlItem31.CustomizationFormText = "结算方式";
            this.layoutControlItem31.Location = new System.Drawing.Point(621, 112);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(123, 41);
            this.layoutControlItem31.Text = "结算方式";
            this.layoutControlItem31.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AllowHtmlStringInCaption = true;
            this.layoutControlItem7.Control = this.txt_CargoPiece;
            this.layoutControlItem7.CustomizationFormText = "件数";
            this.layoutControlItem7.Location = new System.Drawing.Point(264, 112);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(90, 41);
            this.layoutControlItem7.Text = "件数";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.btn_orderDetail;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(262, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(92, 26);
            this.layoutControlItem32.Text = "layoutControlItem32";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextToControlDistance = 0;
            this.layoutControlItem32.TextVisible = false;
            // 
            // tab
            // 
            this.tab.CustomizationFormText = "tab";
            this.tab.Location = new System.Drawing.Point(0, 205);
            this.tab.Name = "tab";
            this.tab.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tab.SelectedTabPage = this.tab_Registor;
            this.tab.SelectedTabPageIndex = 0;
            this.tab.Size = new System.Drawing.Size(750, 353);
            this.tab.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tab_Registor,
            this.tab_claims});
            this.tab.Text = "tab";
            // 
            // tab_Registor
            // 
            this.tab_Registor.CustomizationFormText = "登记信息";
            this.tab_Registor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlGroup4,
            this.layoutControlItem23});
            this.tab_Registor.Location = new System.Drawing.Point(0, 0);
            this.tab_Registor.Name = "tab_Registor";
            this.tab_Registor.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tab_Registor.Size = new System.Drawing.Size(744, 324);
            this.tab_Registor.Text = "登记信息";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.rg_Category;
            this.layoutControlItem18.CustomizationFormText = "接货类型：";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(744, 29);
            this.layoutControlItem18.Text = "登记类型：";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AllowHtmlStringInCaption = true;
            this.layoutControlItem19.Control = this.me_Remark;
            this.layoutControlItem19.CustomizationFormText = "备注";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(744, 60);
            this.layoutControlItem19.Text = "<color=red>*</color>具体情况：";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.glu_vehicle;
            this.layoutControlItem9.CustomizationFormText = "车号:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem9.Text = "车号:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_DriverName;
            this.layoutControlItem10.CustomizationFormText = "司机:";
            this.layoutControlItem10.Location = new System.Drawing.Point(372, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem10.Text = "司机:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txt_amount;
            this.layoutControlItem11.CustomizationFormText = "赔款金额:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem11.Text = "赔款金额:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "责任方信息";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem15,
            this.layoutControlItem34});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 137);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(744, 187);
            this.layoutControlGroup4.Text = "责任方信息";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.standaloneBarDockControl1;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(738, 35);
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.gc_CargoDamageApportion;
            this.layoutControlItem15.CustomizationFormText = " ";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(738, 96);
            this.layoutControlItem15.Text = " ";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.btn_uploadPic;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 131);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(738, 30);
            this.layoutControlItem34.Text = "layoutControlItem34";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextToControlDistance = 0;
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txt_GetCargoStatus;
            this.layoutControlItem23.CustomizationFormText = "预订单状态";
            this.layoutControlItem23.Location = new System.Drawing.Point(372, 113);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem23.Text = "状态：";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(84, 14);
            // 
            // tab_claims
            // 
            this.tab_claims.CustomizationFormText = "理赔信息";
            this.tab_claims.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem29,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem33});
            this.tab_claims.Location = new System.Drawing.Point(0, 0);
            this.tab_claims.Name = "tab_claims";
            this.tab_claims.Size = new System.Drawing.Size(744, 324);
            this.tab_claims.Text = "理赔信息";
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.memoEdit1;
            this.layoutControlItem26.CustomizationFormText = "理赔描述：";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(744, 57);
            this.layoutControlItem26.Text = "理赔描述：";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.textEdit3;
            this.layoutControlItem29.CustomizationFormText = "保险理赔金额：";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(744, 24);
            this.layoutControlItem29.Text = "保险理赔金额：";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.glu_Credit;
            this.layoutControlItem24.CustomizationFormText = "付款方：";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem24.Text = "付款方：";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.glu_Debit;
            this.layoutControlItem25.CustomizationFormText = "收款方：";
            this.layoutControlItem25.Location = new System.Drawing.Point(372, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem25.Text = "收款方：";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.memoEdit2;
            this.layoutControlItem33.CustomizationFormText = "确认描述：";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 105);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(744, 219);
            this.layoutControlItem33.Text = "确认描述：";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btn_load;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(664, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItem28.Text = "layoutControlItem28";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextToControlDistance = 0;
            this.layoutControlItem28.TextVisible = false;
            // 
            // UCCargoDamageRegisterEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "保存并关闭";
            functionButton1.Enabled = true;
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            functionButton1.Visible = false;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Enabled = true;
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            functionButton2.ShortcutKey = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Enabled = true;
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "上报";
            functionButton4.Enabled = true;
            functionButton4.Image = ((System.Drawing.Image)(resources.GetObject("functionButton4.Image")));
            functionButton4.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Confirm;
            functionButton5.Authorization = false;
            functionButton5.Caption = "重置";
            functionButton5.Enabled = true;
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton6.Authorization = false;
            functionButton6.Caption = "打印";
            functionButton6.Enabled = true;
            functionButton6.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印;
            functionButton6.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Print;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Buttons.Add(functionButton6);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsNeedBranch = false;
            this.Name = "UCCargoDamageRegisterEdit";
            this.Size = new System.Drawing.Size(750, 558);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalfee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CargoDamageApportion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CargoDamageApportion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeginCompanyID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeginBranchID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OperateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_orderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DriverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_vehicle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EndBranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StartBranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridReceiver_Name_Phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoPackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_searchOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GetCargoStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoSizeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoPiece.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridSender_Name_Phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_Credit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_Debit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Registor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_claims)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txt_ID;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txt_CargoPiece;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txt_CargoWeight;
        private DevExpress.XtraEditors.TextEdit txt_CargoVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit txt_CargoSizeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.MemoEdit me_Remark;
        private DevExpress.XtraEditors.RadioGroup rg_Category;
        private DevExpress.XtraEditors.TextEdit txt_GetCargoStatus;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.TextEdit txt_CargoName;
        private DevExpress.XtraEditors.TextEdit txt_searchOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit txt_CargoPackage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.MemoEdit txt_GridReceiver_Name_Phone;
        private DevExpress.XtraEditors.MemoEdit txt_GridSender_Name_Phone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txt_EndBranchName;
        private DevExpress.XtraEditors.TextEdit txt_StartBranchName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit txt_DriverName;
        private AlviNo.A1Client.Forms.Controls.VehicleGridLookUpEdit glu_vehicle;
        private DevExpress.XtraGrid.Views.Grid.GridView vehicleGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_orderID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit txt_OperateDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit txt_amount;
        private DevExpress.XtraEditors.TextEdit txt_BeginCompanyID;
        private DevExpress.XtraEditors.TextEdit txt_BeginBranchID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraGrid.GridControl gc_CargoDamageApportion;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CargoDamageApportion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btn_add;
        private DevExpress.XtraBars.BarButtonItem btn_modify;
        private DevExpress.XtraBars.BarButtonItem btn_Delete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.TabbedControlGroup tab;
        private DevExpress.XtraLayout.LayoutControlGroup tab_claims;
        private DevExpress.XtraLayout.LayoutControlGroup tab_Registor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.SimpleButton btn_load;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TextEdit txt_totalfee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.TextEdit txt_SettlementType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SimpleButton btn_orderDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.TextEdit glu_Credit;
        private DevExpress.XtraEditors.TextEdit glu_Debit;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.SimpleButton btn_uploadPic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
    }
}
