namespace AlviNo.A1Client.MainProgram
{
    partial class UCPreOrderEdit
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Authorization = false, Caption = "保存并关闭", Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭, Visible = false, Enabled = true });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Authorization = false, Caption = "保存", Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存, ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S, Enabled = true });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Authorization = false, Caption = "保存并新增", Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并新增, Enabled = true });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() { Authorization = false, Caption = "重置", Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置, Enabled = true });
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.glu_GetCargoBranchID = new AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glu_DestBranchID = new AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit();
            this.branchGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_DeliveryStreet = new DevExpress.XtraEditors.TextEdit();
            this.txt_GetCargoStatus = new DevExpress.XtraEditors.TextEdit();
            this.txt_DeliveryFee = new DevExpress.XtraEditors.TextEdit();
            this.rg_PickUpType = new DevExpress.XtraEditors.RadioGroup();
            this.rg_GetCargoType = new DevExpress.XtraEditors.RadioGroup();
            this.rg_SettlementType = new DevExpress.XtraEditors.RadioGroup();
            this.txt_GetCargoFee = new DevExpress.XtraEditors.TextEdit();
            this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_CargoSizeType = new DevExpress.XtraEditors.TextEdit();
            this.txt_CargoWeight = new DevExpress.XtraEditors.TextEdit();
            this.txt_CargoVolume = new DevExpress.XtraEditors.TextEdit();
            this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_Tel = new DevExpress.XtraEditors.TextEdit();
            this.txt_LinkMan = new DevExpress.XtraEditors.TextEdit();
            this.txt_CargoPiece = new DevExpress.XtraEditors.TextEdit();
            this.txt_ReceiverStreet = new DevExpress.XtraEditors.TextEdit();
            this.txt_ID = new DevExpress.XtraEditors.TextEdit();
            this.glu_ReceiverRegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glu_SenderRegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_CargoName = new DevExpress.XtraEditors.TextEdit();
            this.glu_DeliveryRegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbe_GetCargoCarType = new AlviNo.A1Client.Forms.Controls.VehicleTypeComboBoxEdit();
            this.glu_BusinessEmployeeID = new AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.de_ReceiverTime = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_GetCargoBranchID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_DestBranchID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeliveryStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GetCargoStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeliveryFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_PickUpType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_GetCargoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_SettlementType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GetCargoFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoSizeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LinkMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoPiece.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_ReceiverRegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_SenderRegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_DeliveryRegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GetCargoCarType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_BusinessEmployeeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReceiverTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReceiverTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.glu_GetCargoBranchID);
            this.layoutControl1.Controls.Add(this.glu_DestBranchID);
            this.layoutControl1.Controls.Add(this.txt_DeliveryStreet);
            this.layoutControl1.Controls.Add(this.txt_GetCargoStatus);
            this.layoutControl1.Controls.Add(this.txt_DeliveryFee);
            this.layoutControl1.Controls.Add(this.rg_PickUpType);
            this.layoutControl1.Controls.Add(this.rg_GetCargoType);
            this.layoutControl1.Controls.Add(this.rg_SettlementType);
            this.layoutControl1.Controls.Add(this.txt_GetCargoFee);
            this.layoutControl1.Controls.Add(this.me_Remark);
            this.layoutControl1.Controls.Add(this.txt_CargoSizeType);
            this.layoutControl1.Controls.Add(this.txt_CargoWeight);
            this.layoutControl1.Controls.Add(this.txt_CargoVolume);
            this.layoutControl1.Controls.Add(this.txt_Mobile);
            this.layoutControl1.Controls.Add(this.txt_Tel);
            this.layoutControl1.Controls.Add(this.txt_LinkMan);
            this.layoutControl1.Controls.Add(this.txt_CargoPiece);
            this.layoutControl1.Controls.Add(this.txt_ReceiverStreet);
            this.layoutControl1.Controls.Add(this.txt_ID);
            this.layoutControl1.Controls.Add(this.glu_ReceiverRegionID);
            this.layoutControl1.Controls.Add(this.glu_SenderRegionID);
            this.layoutControl1.Controls.Add(this.txt_CargoName);
            this.layoutControl1.Controls.Add(this.glu_DeliveryRegionID);
            this.layoutControl1.Controls.Add(this.cbe_GetCargoCarType);
            this.layoutControl1.Controls.Add(this.glu_BusinessEmployeeID);
            this.layoutControl1.Controls.Add(this.de_ReceiverTime);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem25});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(729, 518);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEdit1
            // 
            this.textEdit1.EnterMoveNextControl = true;
            this.textEdit1.Location = new System.Drawing.Point(88, 161);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(274, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 25;
            this.textEdit1.Tag = "CustomerCompany";
            // 
            // glu_GetCargoBranchID
            // 
            this.glu_GetCargoBranchID.CompanyID = null;
            this.glu_GetCargoBranchID.DataSourceCategory = AlviNo.A1Client.Forms.Controls.BranchDataSourceCategory.Company;
            this.glu_GetCargoBranchID.FiltrateBranchID = null;
            this.glu_GetCargoBranchID.Location = new System.Drawing.Point(442, 65);
            this.glu_GetCargoBranchID.Name = "glu_GetCargoBranchID";
            this.glu_GetCargoBranchID.ParentID = null;
            this.glu_GetCargoBranchID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glu_GetCargoBranchID.Properties.NullText = "";
            this.glu_GetCargoBranchID.Properties.View = this.gridView4;
            this.glu_GetCargoBranchID.Size = new System.Drawing.Size(275, 20);
            this.glu_GetCargoBranchID.StyleController = this.layoutControl1;
            this.glu_GetCargoBranchID.TabIndex = 24;
            this.glu_GetCargoBranchID.Tag = "GetCargoBranchID";
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // glu_DestBranchID
            // 
            this.glu_DestBranchID.CompanyID = null;
            this.glu_DestBranchID.FiltrateBranchID = null;
            this.glu_DestBranchID.Location = new System.Drawing.Point(442, 41);
            this.glu_DestBranchID.Name = "glu_DestBranchID";
            this.glu_DestBranchID.ParentID = null;
            this.glu_DestBranchID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glu_DestBranchID.Properties.NullText = "";
            this.glu_DestBranchID.Properties.View = this.branchGridLookUpEdit1View;
            this.glu_DestBranchID.Size = new System.Drawing.Size(275, 20);
            this.glu_DestBranchID.StyleController = this.layoutControl1;
            this.glu_DestBranchID.TabIndex = 23;
            this.glu_DestBranchID.Tag = "DestBranchID";
            // 
            // branchGridLookUpEdit1View
            // 
            this.branchGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            this.branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_DeliveryStreet
            // 
            this.txt_DeliveryStreet.EnterMoveNextControl = true;
            this.txt_DeliveryStreet.Location = new System.Drawing.Point(442, 209);
            this.txt_DeliveryStreet.Name = "txt_DeliveryStreet";
            this.txt_DeliveryStreet.Size = new System.Drawing.Size(136, 20);
            this.txt_DeliveryStreet.StyleController = this.layoutControl1;
            this.txt_DeliveryStreet.TabIndex = 22;
            this.txt_DeliveryStreet.Tag = "DeliveryStreet";
            // 
            // txt_GetCargoStatus
            // 
            this.txt_GetCargoStatus.Enabled = false;
            this.txt_GetCargoStatus.EnterMoveNextControl = true;
            this.txt_GetCargoStatus.Location = new System.Drawing.Point(88, 291);
            this.txt_GetCargoStatus.Name = "txt_GetCargoStatus";
            this.txt_GetCargoStatus.Properties.ReadOnly = true;
            this.txt_GetCargoStatus.Size = new System.Drawing.Size(629, 20);
            this.txt_GetCargoStatus.StyleController = this.layoutControl1;
            this.txt_GetCargoStatus.TabIndex = 20;
            this.txt_GetCargoStatus.TabStop = false;
            this.txt_GetCargoStatus.Tag = "GetCargoStatus";
            // 
            // txt_DeliveryFee
            // 
            this.txt_DeliveryFee.EditValue = "";
            this.txt_DeliveryFee.EnterMoveNextControl = true;
            this.txt_DeliveryFee.Location = new System.Drawing.Point(658, 209);
            this.txt_DeliveryFee.Name = "txt_DeliveryFee";
            this.txt_DeliveryFee.Size = new System.Drawing.Size(59, 20);
            this.txt_DeliveryFee.StyleController = this.layoutControl1;
            this.txt_DeliveryFee.TabIndex = 19;
            this.txt_DeliveryFee.Tag = "DeliveryFee";
            // 
            // rg_PickUpType
            // 
            this.rg_PickUpType.EditValue = "<Null>";
            this.rg_PickUpType.EnterMoveNextControl = true;
            this.rg_PickUpType.Location = new System.Drawing.Point(88, 209);
            this.rg_PickUpType.Name = "rg_PickUpType";
            this.rg_PickUpType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("自提", "自提"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("送货", "送货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("直送", "直送")});
            this.rg_PickUpType.Size = new System.Drawing.Size(274, 25);
            this.rg_PickUpType.StyleController = this.layoutControl1;
            this.rg_PickUpType.TabIndex = 17;
            this.rg_PickUpType.Tag = "PickUpType";
            this.rg_PickUpType.SelectedIndexChanged += new System.EventHandler(this.rg_PickUpType_SelectedIndexChanged);
            // 
            // rg_GetCargoType
            // 
            this.rg_GetCargoType.EnterMoveNextControl = true;
            this.rg_GetCargoType.Location = new System.Drawing.Point(442, 12);
            this.rg_GetCargoType.Name = "rg_GetCargoType";
            this.rg_GetCargoType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("接货", "接货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("短途包车", "短途包车")});
            this.rg_GetCargoType.Size = new System.Drawing.Size(275, 25);
            this.rg_GetCargoType.StyleController = this.layoutControl1;
            this.rg_GetCargoType.TabIndex = 21;
            this.rg_GetCargoType.Tag = "GetCargoType";
            // 
            // rg_SettlementType
            // 
            this.rg_SettlementType.EditValue = "<Null>";
            this.rg_SettlementType.EnterMoveNextControl = true;
            this.rg_SettlementType.Location = new System.Drawing.Point(442, 262);
            this.rg_SettlementType.Name = "rg_SettlementType";
            this.rg_SettlementType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("现付", "现付"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("到付", "到付"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("签单", "签单")});
            this.rg_SettlementType.Size = new System.Drawing.Size(275, 25);
            this.rg_SettlementType.StyleController = this.layoutControl1;
            this.rg_SettlementType.TabIndex = 16;
            this.rg_SettlementType.Tag = "SettlementType";
            // 
            // txt_GetCargoFee
            // 
            this.txt_GetCargoFee.EditValue = "";
            this.txt_GetCargoFee.EnterMoveNextControl = true;
            this.txt_GetCargoFee.Location = new System.Drawing.Point(442, 238);
            this.txt_GetCargoFee.Name = "txt_GetCargoFee";
            this.txt_GetCargoFee.Size = new System.Drawing.Size(275, 20);
            this.txt_GetCargoFee.StyleController = this.layoutControl1;
            this.txt_GetCargoFee.TabIndex = 15;
            this.txt_GetCargoFee.Tag = "GetCargoFee";
            // 
            // me_Remark
            // 
            this.me_Remark.EnterMoveNextControl = true;
            this.me_Remark.Location = new System.Drawing.Point(88, 315);
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Size = new System.Drawing.Size(629, 191);
            this.me_Remark.StyleController = this.layoutControl1;
            this.me_Remark.TabIndex = 10;
            this.me_Remark.Tag = "Remark";
            // 
            // txt_CargoSizeType
            // 
            this.txt_CargoSizeType.EnterMoveNextControl = true;
            this.txt_CargoSizeType.Location = new System.Drawing.Point(442, 137);
            this.txt_CargoSizeType.Name = "txt_CargoSizeType";
            this.txt_CargoSizeType.Size = new System.Drawing.Size(275, 20);
            this.txt_CargoSizeType.StyleController = this.layoutControl1;
            this.txt_CargoSizeType.TabIndex = 13;
            this.txt_CargoSizeType.Tag = "CargoSizeType";
            // 
            // txt_CargoWeight
            // 
            this.txt_CargoWeight.EditValue = "";
            this.txt_CargoWeight.EnterMoveNextControl = true;
            this.txt_CargoWeight.Location = new System.Drawing.Point(442, 113);
            this.txt_CargoWeight.Name = "txt_CargoWeight";
            this.txt_CargoWeight.Size = new System.Drawing.Size(275, 20);
            this.txt_CargoWeight.StyleController = this.layoutControl1;
            this.txt_CargoWeight.TabIndex = 12;
            this.txt_CargoWeight.Tag = "CargoWeight";
            // 
            // txt_CargoVolume
            // 
            this.txt_CargoVolume.EditValue = "";
            this.txt_CargoVolume.EnterMoveNextControl = true;
            this.txt_CargoVolume.Location = new System.Drawing.Point(88, 137);
            this.txt_CargoVolume.Name = "txt_CargoVolume";
            this.txt_CargoVolume.Size = new System.Drawing.Size(274, 20);
            this.txt_CargoVolume.StyleController = this.layoutControl1;
            this.txt_CargoVolume.TabIndex = 11;
            this.txt_CargoVolume.Tag = "CargoVolume";
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.EnterMoveNextControl = true;
            this.txt_Mobile.Location = new System.Drawing.Point(88, 185);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Size = new System.Drawing.Size(274, 20);
            this.txt_Mobile.StyleController = this.layoutControl1;
            this.txt_Mobile.TabIndex = 9;
            this.txt_Mobile.Tag = "Mobile";
            this.txt_Mobile.ToolTip = "手机";
            // 
            // txt_Tel
            // 
            this.txt_Tel.EnterMoveNextControl = true;
            this.txt_Tel.Location = new System.Drawing.Point(442, 185);
            this.txt_Tel.Name = "txt_Tel";
            this.txt_Tel.Size = new System.Drawing.Size(275, 20);
            this.txt_Tel.StyleController = this.layoutControl1;
            this.txt_Tel.TabIndex = 8;
            this.txt_Tel.Tag = "Tel";
            // 
            // txt_LinkMan
            // 
            this.txt_LinkMan.EnterMoveNextControl = true;
            this.txt_LinkMan.Location = new System.Drawing.Point(442, 161);
            this.txt_LinkMan.Name = "txt_LinkMan";
            this.txt_LinkMan.Size = new System.Drawing.Size(275, 20);
            this.txt_LinkMan.StyleController = this.layoutControl1;
            this.txt_LinkMan.TabIndex = 7;
            this.txt_LinkMan.Tag = "LinkMan";
            this.txt_LinkMan.ToolTip = "联系人";
            // 
            // txt_CargoPiece
            // 
            this.txt_CargoPiece.EnterMoveNextControl = true;
            this.txt_CargoPiece.Location = new System.Drawing.Point(88, 113);
            this.txt_CargoPiece.Name = "txt_CargoPiece";
            this.txt_CargoPiece.Size = new System.Drawing.Size(274, 20);
            this.txt_CargoPiece.StyleController = this.layoutControl1;
            this.txt_CargoPiece.TabIndex = 6;
            this.txt_CargoPiece.Tag = "CargoPiece";
            this.txt_CargoPiece.ToolTip = "件数";
            // 
            // txt_ReceiverStreet
            // 
            this.txt_ReceiverStreet.EnterMoveNextControl = true;
            this.txt_ReceiverStreet.Location = new System.Drawing.Point(88, 65);
            this.txt_ReceiverStreet.Name = "txt_ReceiverStreet";
            this.txt_ReceiverStreet.Size = new System.Drawing.Size(274, 20);
            this.txt_ReceiverStreet.StyleController = this.layoutControl1;
            this.txt_ReceiverStreet.TabIndex = 3;
            this.txt_ReceiverStreet.Tag = "ReceiverStreet";
            this.txt_ReceiverStreet.ToolTip = "接货地址";
            // 
            // txt_ID
            // 
            this.txt_ID.EditValue = "系统生成";
            this.txt_ID.Enabled = false;
            this.txt_ID.EnterMoveNextControl = true;
            this.txt_ID.Location = new System.Drawing.Point(88, 12);
            this.txt_ID.Name = "txt_ID";
            this.txt_ID.Size = new System.Drawing.Size(274, 20);
            this.txt_ID.StyleController = this.layoutControl1;
            this.txt_ID.TabIndex = 4;
            this.txt_ID.TabStop = false;
            this.txt_ID.Tag = "ID";
            // 
            // glu_ReceiverRegionID
            // 
            this.glu_ReceiverRegionID.Location = new System.Drawing.Point(88, 41);
            this.glu_ReceiverRegionID.Name = "glu_ReceiverRegionID";
            this.glu_ReceiverRegionID.Properties.AutoComplete = false;
            this.glu_ReceiverRegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glu_ReceiverRegionID.Properties.NullText = "";
            this.glu_ReceiverRegionID.Properties.PopupSizeable = false;
            this.glu_ReceiverRegionID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glu_ReceiverRegionID.Properties.View = this.gridView1;
            this.glu_ReceiverRegionID.Size = new System.Drawing.Size(274, 20);
            this.glu_ReceiverRegionID.StyleController = this.layoutControl1;
            this.glu_ReceiverRegionID.TabIndex = 1;
            this.glu_ReceiverRegionID.Tag = "ReceiverRegionID";
            this.glu_ReceiverRegionID.ToolTip = "到货区域";
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // glu_SenderRegionID
            // 
            this.glu_SenderRegionID.Location = new System.Drawing.Point(442, 41);
            this.glu_SenderRegionID.Name = "glu_SenderRegionID";
            this.glu_SenderRegionID.Properties.AutoComplete = false;
            this.glu_SenderRegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glu_SenderRegionID.Properties.NullText = "";
            this.glu_SenderRegionID.Properties.PopupSizeable = false;
            this.glu_SenderRegionID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glu_SenderRegionID.Properties.View = this.gridView2;
            this.glu_SenderRegionID.Size = new System.Drawing.Size(275, 20);
            this.glu_SenderRegionID.StyleController = this.layoutControl1;
            this.glu_SenderRegionID.TabIndex = 2;
            this.glu_SenderRegionID.Tag = "SenderRegionID";
            this.glu_SenderRegionID.ToolTip = "接货区域";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // txt_CargoName
            // 
            this.txt_CargoName.EnterMoveNextControl = true;
            this.txt_CargoName.Location = new System.Drawing.Point(442, 89);
            this.txt_CargoName.Name = "txt_CargoName";
            this.txt_CargoName.Size = new System.Drawing.Size(275, 20);
            this.txt_CargoName.StyleController = this.layoutControl1;
            this.txt_CargoName.TabIndex = 5;
            this.txt_CargoName.Tag = "CargoName";
            this.txt_CargoName.ToolTip = "货物名";
            // 
            // glu_DeliveryRegionID
            // 
            this.glu_DeliveryRegionID.Location = new System.Drawing.Point(438, 219);
            this.glu_DeliveryRegionID.Name = "glu_DeliveryRegionID";
            this.glu_DeliveryRegionID.Properties.AutoComplete = false;
            this.glu_DeliveryRegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glu_DeliveryRegionID.Properties.NullText = "";
            this.glu_DeliveryRegionID.Properties.PopupSizeable = false;
            this.glu_DeliveryRegionID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glu_DeliveryRegionID.Properties.View = this.gridView3;
            this.glu_DeliveryRegionID.Size = new System.Drawing.Size(279, 20);
            this.glu_DeliveryRegionID.StyleController = this.layoutControl1;
            this.glu_DeliveryRegionID.TabIndex = 18;
            this.glu_DeliveryRegionID.TabStop = false;
            this.glu_DeliveryRegionID.Tag = "DeliveryRegionID";
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // cbe_GetCargoCarType
            // 
            this.cbe_GetCargoCarType.EditValue = "";
            this.cbe_GetCargoCarType.EnterMoveNextControl = true;
            this.cbe_GetCargoCarType.Location = new System.Drawing.Point(88, 238);
            this.cbe_GetCargoCarType.Name = "cbe_GetCargoCarType";
            this.cbe_GetCargoCarType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_GetCargoCarType.Size = new System.Drawing.Size(274, 20);
            this.cbe_GetCargoCarType.StyleController = this.layoutControl1;
            this.cbe_GetCargoCarType.TabIndex = 14;
            this.cbe_GetCargoCarType.Tag = "GetCargoCarType";
            // 
            // glu_BusinessEmployeeID
            // 
            this.glu_BusinessEmployeeID.BranchID = null;
            this.glu_BusinessEmployeeID.CompanyID = null;
            this.glu_BusinessEmployeeID.DataSourceCategory = AlviNo.A1Client.Forms.Controls.EmployeeDataSourceCategory.Branch;
            this.glu_BusinessEmployeeID.Location = new System.Drawing.Point(88, 262);
            this.glu_BusinessEmployeeID.Name = "glu_BusinessEmployeeID";
            this.glu_BusinessEmployeeID.Properties.AutoComplete = false;
            this.glu_BusinessEmployeeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glu_BusinessEmployeeID.Properties.NullText = "";
            this.glu_BusinessEmployeeID.Properties.PopupSizeable = false;
            this.glu_BusinessEmployeeID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glu_BusinessEmployeeID.Properties.View = this.gridLookUpEdit1View;
            this.glu_BusinessEmployeeID.Size = new System.Drawing.Size(274, 20);
            this.glu_BusinessEmployeeID.StyleController = this.layoutControl1;
            this.glu_BusinessEmployeeID.TabIndex = 21;
            this.glu_BusinessEmployeeID.Tag = "BusinessEmployeeID";
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // de_ReceiverTime
            // 
            this.de_ReceiverTime.EditValue = null;
            this.de_ReceiverTime.EnterMoveNextControl = true;
            this.de_ReceiverTime.Location = new System.Drawing.Point(88, 89);
            this.de_ReceiverTime.Name = "de_ReceiverTime";
            this.de_ReceiverTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ReceiverTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.de_ReceiverTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ReceiverTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.de_ReceiverTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.de_ReceiverTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_ReceiverTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ReceiverTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.de_ReceiverTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ReceiverTime.Properties.Mask.EditMask = "";
            this.de_ReceiverTime.Size = new System.Drawing.Size(274, 20);
            this.de_ReceiverTime.StyleController = this.layoutControl1;
            this.de_ReceiverTime.TabIndex = 4;
            this.de_ReceiverTime.Tag = "ReceiverTime";
            this.de_ReceiverTime.ToolTip = "接货时间";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.glu_DeliveryRegionID;
            this.layoutControlItem21.CustomizationFormText = "送货区域";
            this.layoutControlItem21.Location = new System.Drawing.Point(351, 207);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem21.Text = "送货区域：";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(71, 14);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.glu_DestBranchID;
            this.layoutControlItem25.CustomizationFormText = "到货网点:";
            this.layoutControlItem25.Location = new System.Drawing.Point(354, 29);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem25.Text = "到货网点：";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem11,
            this.layoutControlItem23,
            this.layoutControlItem1,
            this.layoutControlItem18,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem12,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem24,
            this.layoutControlItem16,
            this.layoutControlItem26,
            this.layoutControlItem6,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.layoutControlItem10,
            this.layoutControlItem27,
            this.layoutControlItem17});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(729, 518);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.me_Remark;
            this.layoutControlItem19.CustomizationFormText = "备注";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 303);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(709, 195);
            this.layoutControlItem19.Text = "备注：";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.glu_BusinessEmployeeID;
            this.layoutControlItem11.CustomizationFormText = "业务员";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 250);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(354, 29);
            this.layoutControlItem11.Text = "业务员：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txt_GetCargoStatus;
            this.layoutControlItem23.CustomizationFormText = "预订单状态";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 279);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(709, 24);
            this.layoutControlItem23.Text = "预订单状态：";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_ID;
            this.layoutControlItem1.CustomizationFormText = "接货单号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(354, 29);
            this.layoutControlItem1.Text = "接货单号：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.rg_GetCargoType;
            this.layoutControlItem18.CustomizationFormText = "接货类型：";
            this.layoutControlItem18.Location = new System.Drawing.Point(354, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(355, 29);
            this.layoutControlItem18.Text = "接货类型：";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AllowHtmlStringInCaption = true;
            this.layoutControlItem2.Control = this.glu_ReceiverRegionID;
            this.layoutControlItem2.CustomizationFormText = "到货区域";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(354, 24);
            this.layoutControlItem2.Text = "<color=red> *</color>到货区域：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AllowHtmlStringInCaption = true;
            this.layoutControlItem5.Control = this.de_ReceiverTime;
            this.layoutControlItem5.CustomizationFormText = "接货时间：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(354, 24);
            this.layoutControlItem5.Text = "<color=red> *</color>接货时间：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AllowHtmlStringInCaption = true;
            this.layoutControlItem7.Control = this.txt_CargoPiece;
            this.layoutControlItem7.CustomizationFormText = "件数";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(354, 24);
            this.layoutControlItem7.Text = "<color=red> *</color>件数：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_CargoVolume;
            this.layoutControlItem12.CustomizationFormText = "体积(m3)";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(354, 24);
            this.layoutControlItem12.Text = "体积(m3)：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AllowHtmlStringInCaption = true;
            this.layoutControlItem8.Control = this.txt_LinkMan;
            this.layoutControlItem8.CustomizationFormText = "联系人";
            this.layoutControlItem8.Location = new System.Drawing.Point(354, 149);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem8.Text = "<color=red> *</color>联系人：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AllowHtmlStringInCaption = true;
            this.layoutControlItem9.Control = this.txt_Tel;
            this.layoutControlItem9.CustomizationFormText = "电话";
            this.layoutControlItem9.Location = new System.Drawing.Point(354, 173);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem9.Text = "电话：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txt_DeliveryStreet;
            this.layoutControlItem24.CustomizationFormText = "送货地址：";
            this.layoutControlItem24.Location = new System.Drawing.Point(354, 197);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(216, 29);
            this.layoutControlItem24.Text = "送货地址：";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txt_GetCargoFee;
            this.layoutControlItem16.CustomizationFormText = "接货费";
            this.layoutControlItem16.Location = new System.Drawing.Point(354, 226);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem16.Text = "接货费：";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AllowHtmlStringInCaption = true;
            this.layoutControlItem26.Control = this.glu_GetCargoBranchID;
            this.layoutControlItem26.CustomizationFormText = "<color=red> *</color>接货网点:";
            this.layoutControlItem26.Location = new System.Drawing.Point(354, 53);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem26.Text = "<color=red> *</color>接货网点:";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AllowHtmlStringInCaption = true;
            this.layoutControlItem6.Control = this.txt_CargoName;
            this.layoutControlItem6.CustomizationFormText = "货物名";
            this.layoutControlItem6.Location = new System.Drawing.Point(354, 77);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem6.Text = "<color=red> *</color>货物名：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_CargoWeight;
            this.layoutControlItem13.CustomizationFormText = "重量(T)";
            this.layoutControlItem13.Location = new System.Drawing.Point(354, 101);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem13.Text = "重量(T)：";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_CargoSizeType;
            this.layoutControlItem14.CustomizationFormText = "规格";
            this.layoutControlItem14.Location = new System.Drawing.Point(354, 125);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem14.Text = "规格：";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cbe_GetCargoCarType;
            this.layoutControlItem15.CustomizationFormText = "接货车型";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 226);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(354, 24);
            this.layoutControlItem15.Text = "接货车型：";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AllowHtmlStringInCaption = true;
            this.layoutControlItem4.Control = this.txt_ReceiverStreet;
            this.layoutControlItem4.CustomizationFormText = "接货地址：";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(354, 24);
            this.layoutControlItem4.Text = "<color=red> *</color>接货地址：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AllowHtmlStringInCaption = true;
            this.layoutControlItem3.Control = this.glu_SenderRegionID;
            this.layoutControlItem3.CustomizationFormText = "接货区域：";
            this.layoutControlItem3.Location = new System.Drawing.Point(354, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem3.Text = "<color=red> *</color>接货区域：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AllowHtmlStringInCaption = true;
            this.layoutControlItem20.Control = this.rg_PickUpType;
            this.layoutControlItem20.CustomizationFormText = "收货方式";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 197);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.ShowInCustomizationForm = false;
            this.layoutControlItem20.Size = new System.Drawing.Size(354, 29);
            this.layoutControlItem20.Text = "收货方式：";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txt_DeliveryFee;
            this.layoutControlItem22.CustomizationFormText = "送货费";
            this.layoutControlItem22.Location = new System.Drawing.Point(570, 197);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(139, 29);
            this.layoutControlItem22.Text = "送货费：";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AllowHtmlStringInCaption = true;
            this.layoutControlItem10.Control = this.txt_Mobile;
            this.layoutControlItem10.CustomizationFormText = "手机";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(354, 24);
            this.layoutControlItem10.Text = "手机：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.textEdit1;
            this.layoutControlItem27.CustomizationFormText = "报货单位：";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 149);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(354, 24);
            this.layoutControlItem27.Text = "报货单位：";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.rg_SettlementType;
            this.layoutControlItem17.CustomizationFormText = "结算方式";
            this.layoutControlItem17.Location = new System.Drawing.Point(354, 250);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(355, 29);
            this.layoutControlItem17.Text = "结算方式：";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            // 
            // UCPreOrderEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCPreOrderEdit";
            this.Size = new System.Drawing.Size(729, 518);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_GetCargoBranchID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_DestBranchID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeliveryStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GetCargoStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeliveryFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_PickUpType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_GetCargoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_SettlementType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GetCargoFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoSizeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LinkMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoPiece.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_ReceiverRegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_SenderRegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CargoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_DeliveryRegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_GetCargoCarType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_BusinessEmployeeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReceiverTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ReceiverTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txt_ID;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txt_Mobile;
        private DevExpress.XtraEditors.TextEdit txt_Tel;
        private DevExpress.XtraEditors.TextEdit txt_LinkMan;
        private DevExpress.XtraEditors.TextEdit txt_CargoPiece;
        private DevExpress.XtraEditors.TextEdit txt_ReceiverStreet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txt_CargoWeight;
        private DevExpress.XtraEditors.TextEdit txt_CargoVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit txt_CargoSizeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.MemoEdit me_Remark;
        private DevExpress.XtraEditors.RadioGroup rg_GetCargoType;
        private DevExpress.XtraEditors.RadioGroup rg_SettlementType;
        private DevExpress.XtraEditors.TextEdit txt_GetCargoFee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit txt_DeliveryFee;
        private DevExpress.XtraEditors.RadioGroup rg_PickUpType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.TextEdit txt_GetCargoStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private Forms.Controls.RegionGridLookUpEdit glu_ReceiverRegionID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Forms.Controls.RegionGridLookUpEdit glu_SenderRegionID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.TextEdit txt_CargoName;
        private Forms.Controls.RegionGridLookUpEdit glu_DeliveryRegionID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.TextEdit txt_DeliveryStreet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private AlviNo.A1Client.Forms.Controls.VehicleTypeComboBoxEdit cbe_GetCargoCarType;
        private AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit glu_BusinessEmployeeID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit glu_DestBranchID;
        private DevExpress.XtraGrid.Views.Grid.GridView branchGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.DateEdit de_ReceiverTime;
        private AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit glu_GetCargoBranchID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
    }
}
