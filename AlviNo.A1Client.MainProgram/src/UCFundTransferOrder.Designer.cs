namespace AlviNo.A1Client.MainProgram
{
    partial class UCFundTransferOrder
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
            this.components = new System.ComponentModel.Container();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton6 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton7 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton8 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton9 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.txt_Auditor = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_SettlementNum = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barbtn_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.rg_SettlementType = new DevExpress.XtraEditors.RadioGroup();
            this.lk_JournalAccountType = new AlviNo.A1Client.Forms.Controls.JournalAccountTypeGridLookUpEdit();
            this.journalAccountTypeGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lk_Operator = new AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit();
            this.employeeGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lk_ReceiverBusinessPartner = new AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit();
            this.businessPartnerGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_InputOperator = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_InputTime = new DevExpress.XtraEditors.TextEdit();
            this.date_BillDate = new DevExpress.XtraEditors.DateEdit();
            this.cbe_Summary = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_BillNum = new DevExpress.XtraEditors.TextEdit();
            this.txt_TotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.es_Status = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_TotalAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_ReceiverBusinessPartner = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_Operator = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_JournalAccountType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_BillDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_rg_SettlementType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Auditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_SettlementType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_JournalAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalAccountTypeGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Operator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_ReceiverBusinessPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Summary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.es_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_TotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_ReceiverBusinessPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_Operator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_JournalAccountType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_SettlementType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Auditor
            // 
            this.txt_Auditor.Location = new System.Drawing.Point(78, 276);
            this.txt_Auditor.Name = "txt_Auditor";
            this.txt_Auditor.Properties.ReadOnly = true;
            this.txt_Auditor.Size = new System.Drawing.Size(165, 20);
            this.txt_Auditor.StyleController = this.layoutControl1;
            this.txt_Auditor.TabIndex = 27;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_SettlementNum);
            this.layoutControl1.Controls.Add(this.rg_SettlementType);
            this.layoutControl1.Controls.Add(this.lk_JournalAccountType);
            this.layoutControl1.Controls.Add(this.lk_Operator);
            this.layoutControl1.Controls.Add(this.lk_ReceiverBusinessPartner);
            this.layoutControl1.Controls.Add(this.txt_Auditor);
            this.layoutControl1.Controls.Add(this.txt_InputOperator);
            this.layoutControl1.Controls.Add(this.txt_AuditTime);
            this.layoutControl1.Controls.Add(this.txt_InputTime);
            this.layoutControl1.Controls.Add(this.date_BillDate);
            this.layoutControl1.Controls.Add(this.cbe_Summary);
            this.layoutControl1.Controls.Add(this.txt_BillNum);
            this.layoutControl1.Controls.Add(this.txt_TotalAmount);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(500, 300);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_SettlementNum
            // 
            this.txt_SettlementNum.Location = new System.Drawing.Point(328, 159);
            this.txt_SettlementNum.MenuManager = this.barManager1;
            this.txt_SettlementNum.Name = "txt_SettlementNum";
            this.txt_SettlementNum.Properties.MaxLength = 16;
            this.txt_SettlementNum.Size = new System.Drawing.Size(165, 20);
            this.txt_SettlementNum.StyleController = this.layoutControl1;
            this.txt_SettlementNum.TabIndex = 35;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barbtn_Delete});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(500, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 300);
            this.barDockControlBottom.Size = new System.Drawing.Size(500, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 300);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(500, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 300);
            // 
            // barbtn_Delete
            // 
            this.barbtn_Delete.Caption = "删除";
            this.barbtn_Delete.Id = 0;
            this.barbtn_Delete.Name = "barbtn_Delete";
            // 
            // rg_SettlementType
            // 
            this.rg_SettlementType.EditValue = "现金";
            this.rg_SettlementType.Location = new System.Drawing.Point(78, 159);
            this.rg_SettlementType.MenuManager = this.barManager1;
            this.rg_SettlementType.Name = "rg_SettlementType";
            this.rg_SettlementType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("现金", "现金"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("银行转账", "银行转账")});
            this.rg_SettlementType.Size = new System.Drawing.Size(165, 25);
            this.rg_SettlementType.StyleController = this.layoutControl1;
            this.rg_SettlementType.TabIndex = 34;
            // 
            // lk_JournalAccountType
            // 
            this.lk_JournalAccountType.IsContainsAOCWFY = false;
            this.lk_JournalAccountType.IsContainsAOGLFY = false;
            this.lk_JournalAccountType.IsContainsAOQTZC = false;
            this.lk_JournalAccountType.IsContainsAOYYFY = false;
            this.lk_JournalAccountType.Location = new System.Drawing.Point(328, 131);
            this.lk_JournalAccountType.MenuManager = this.barManager1;
            this.lk_JournalAccountType.Name = "lk_JournalAccountType";
            this.lk_JournalAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_JournalAccountType.Properties.NullText = "";
            this.lk_JournalAccountType.Properties.ReadOnly = true;
            this.lk_JournalAccountType.Properties.View = this.journalAccountTypeGridLookUpEdit1View;
            this.lk_JournalAccountType.Size = new System.Drawing.Size(165, 20);
            this.lk_JournalAccountType.StyleController = this.layoutControl1;
            this.lk_JournalAccountType.TabIndex = 33;
            // 
            // journalAccountTypeGridLookUpEdit1View
            // 
            this.journalAccountTypeGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.journalAccountTypeGridLookUpEdit1View.Name = "journalAccountTypeGridLookUpEdit1View";
            this.journalAccountTypeGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.journalAccountTypeGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lk_Operator
            // 
            this.lk_Operator.BranchID = null;
            this.lk_Operator.CompanyID = null;
            this.lk_Operator.Location = new System.Drawing.Point(328, 192);
            this.lk_Operator.MenuManager = this.barManager1;
            this.lk_Operator.Name = "lk_Operator";
            this.lk_Operator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_Operator.Properties.NullText = "";
            this.lk_Operator.Properties.View = this.employeeGridLookUpEdit1View;
            this.lk_Operator.Size = new System.Drawing.Size(165, 20);
            this.lk_Operator.StyleController = this.layoutControl1;
            this.lk_Operator.TabIndex = 32;
            // 
            // employeeGridLookUpEdit1View
            // 
            this.employeeGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.employeeGridLookUpEdit1View.Name = "employeeGridLookUpEdit1View";
            this.employeeGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.employeeGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lk_ReceiverBusinessPartner
            // 
            this.lk_ReceiverBusinessPartner.CompanyID = null;
            this.lk_ReceiverBusinessPartner.IsContainsCustomer = false;
            this.lk_ReceiverBusinessPartner.IsContainsExternalBranch = false;
            this.lk_ReceiverBusinessPartner.IsContainsLCLCustomer = false;
            this.lk_ReceiverBusinessPartner.IsContainsMover = false;
            this.lk_ReceiverBusinessPartner.IsContainsOther = false;
            this.lk_ReceiverBusinessPartner.IsContainsPlatform = false;
            this.lk_ReceiverBusinessPartner.IsContainsRebateReceiver = false;
            this.lk_ReceiverBusinessPartner.IsContainsSelf = false;
            this.lk_ReceiverBusinessPartner.IsContainsTeam = false;
            this.lk_ReceiverBusinessPartner.IsContainsVehicle = false;
            this.lk_ReceiverBusinessPartner.Location = new System.Drawing.Point(78, 131);
            this.lk_ReceiverBusinessPartner.MenuManager = this.barManager1;
            this.lk_ReceiverBusinessPartner.Name = "lk_ReceiverBusinessPartner";
            this.lk_ReceiverBusinessPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_ReceiverBusinessPartner.Properties.NullText = "";
            this.lk_ReceiverBusinessPartner.Properties.View = this.businessPartnerGridLookUpEdit1View;
            this.lk_ReceiverBusinessPartner.Size = new System.Drawing.Size(165, 20);
            this.lk_ReceiverBusinessPartner.StyleController = this.layoutControl1;
            this.lk_ReceiverBusinessPartner.TabIndex = 28;
            // 
            // businessPartnerGridLookUpEdit1View
            // 
            this.businessPartnerGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.businessPartnerGridLookUpEdit1View.Name = "businessPartnerGridLookUpEdit1View";
            this.businessPartnerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.businessPartnerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_InputOperator
            // 
            this.txt_InputOperator.Location = new System.Drawing.Point(78, 248);
            this.txt_InputOperator.Name = "txt_InputOperator";
            this.txt_InputOperator.Properties.ReadOnly = true;
            this.txt_InputOperator.Size = new System.Drawing.Size(165, 20);
            this.txt_InputOperator.StyleController = this.layoutControl1;
            this.txt_InputOperator.TabIndex = 26;
            // 
            // txt_AuditTime
            // 
            this.txt_AuditTime.Location = new System.Drawing.Point(328, 276);
            this.txt_AuditTime.Name = "txt_AuditTime";
            this.txt_AuditTime.Properties.ReadOnly = true;
            this.txt_AuditTime.Size = new System.Drawing.Size(165, 20);
            this.txt_AuditTime.StyleController = this.layoutControl1;
            this.txt_AuditTime.TabIndex = 24;
            // 
            // txt_InputTime
            // 
            this.txt_InputTime.Location = new System.Drawing.Point(328, 248);
            this.txt_InputTime.Name = "txt_InputTime";
            this.txt_InputTime.Properties.ReadOnly = true;
            this.txt_InputTime.Size = new System.Drawing.Size(165, 20);
            this.txt_InputTime.StyleController = this.layoutControl1;
            this.txt_InputTime.TabIndex = 23;
            // 
            // date_BillDate
            // 
            this.date_BillDate.EditValue = null;
            this.date_BillDate.Location = new System.Drawing.Point(328, 103);
            this.date_BillDate.Name = "date_BillDate";
            this.date_BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BillDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_BillDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_BillDate.Size = new System.Drawing.Size(165, 20);
            this.date_BillDate.StyleController = this.layoutControl1;
            this.date_BillDate.TabIndex = 22;
            // 
            // cbe_Summary
            // 
            this.cbe_Summary.EditValue = "";
            this.cbe_Summary.EnterMoveNextControl = true;
            this.cbe_Summary.Location = new System.Drawing.Point(78, 220);
            this.cbe_Summary.Name = "cbe_Summary";
            this.cbe_Summary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Summary.Properties.MaxLength = 256;
            this.cbe_Summary.Size = new System.Drawing.Size(415, 20);
            this.cbe_Summary.StyleController = this.layoutControl1;
            this.cbe_Summary.TabIndex = 15;
            // 
            // txt_BillNum
            // 
            this.txt_BillNum.EditValue = "保存后显示";
            this.txt_BillNum.Location = new System.Drawing.Point(78, 103);
            this.txt_BillNum.Name = "txt_BillNum";
            this.txt_BillNum.Properties.ReadOnly = true;
            this.txt_BillNum.Size = new System.Drawing.Size(165, 20);
            this.txt_BillNum.StyleController = this.layoutControl1;
            this.txt_BillNum.TabIndex = 8;
            // 
            // txt_TotalAmount
            // 
            this.txt_TotalAmount.EditValue = "";
            this.txt_TotalAmount.EnterMoveNextControl = true;
            this.txt_TotalAmount.Location = new System.Drawing.Point(78, 192);
            this.txt_TotalAmount.Name = "txt_TotalAmount";
            this.txt_TotalAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TotalAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_TotalAmount.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            this.txt_TotalAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_TotalAmount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_TotalAmount.Properties.MaxLength = 9;
            this.txt_TotalAmount.Size = new System.Drawing.Size(165, 20);
            this.txt_TotalAmount.StyleController = this.layoutControl1;
            this.txt_TotalAmount.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.es_Status,
            this.lci_txt_TotalAmount,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.lci_lk_ReceiverBusinessPartner,
            this.lci_lk_Operator,
            this.lci_lk_JournalAccountType,
            this.layoutControlItem3,
            this.lci_date_BillDate,
            this.lci_rg_SettlementType,
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem12});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 300);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptySpaceItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(71, 99);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem3.CustomizationFormText = "资金调拨单";
            this.emptySpaceItem3.Location = new System.Drawing.Point(71, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(282, 99);
            this.emptySpaceItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(100, 0, 0, 0);
            this.emptySpaceItem3.Text = "资金调拨单";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(67, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // es_Status
            // 
            this.es_Status.AllowHotTrack = false;
            this.es_Status.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.es_Status.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.es_Status.AppearanceItemCaption.Options.UseFont = true;
            this.es_Status.AppearanceItemCaption.Options.UseForeColor = true;
            this.es_Status.CustomizationFormText = "已审核";
            this.es_Status.Location = new System.Drawing.Point(353, 0);
            this.es_Status.Name = "es_Status";
            this.es_Status.Size = new System.Drawing.Size(147, 99);
            this.es_Status.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 20, 0);
            this.es_Status.Text = "已审核";
            this.es_Status.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_TotalAmount
            // 
            this.lci_txt_TotalAmount.AllowHtmlStringInCaption = true;
            this.lci_txt_TotalAmount.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_txt_TotalAmount.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_txt_TotalAmount.Control = this.txt_TotalAmount;
            this.lci_txt_TotalAmount.CustomizationFormText = "<color=red>*</color>调拨金额：";
            this.lci_txt_TotalAmount.Location = new System.Drawing.Point(0, 188);
            this.lci_txt_TotalAmount.Name = "lci_txt_TotalAmount";
            this.lci_txt_TotalAmount.Size = new System.Drawing.Size(250, 28);
            this.lci_txt_TotalAmount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_TotalAmount.Text = "<color=red>*</color>调拨金额：";
            this.lci_txt_TotalAmount.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txt_InputTime;
            this.layoutControlItem4.CustomizationFormText = "制单时间：";
            this.layoutControlItem4.Location = new System.Drawing.Point(250, 244);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "制单时间：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.txt_InputOperator;
            this.layoutControlItem5.CustomizationFormText = "制单人：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "制单人：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_lk_ReceiverBusinessPartner
            // 
            this.lci_lk_ReceiverBusinessPartner.AllowHtmlStringInCaption = true;
            this.lci_lk_ReceiverBusinessPartner.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_lk_ReceiverBusinessPartner.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_lk_ReceiverBusinessPartner.Control = this.lk_ReceiverBusinessPartner;
            this.lci_lk_ReceiverBusinessPartner.CustomizationFormText = "<color=red>*</color>往来单位：";
            this.lci_lk_ReceiverBusinessPartner.Location = new System.Drawing.Point(0, 127);
            this.lci_lk_ReceiverBusinessPartner.Name = "lci_lk_ReceiverBusinessPartner";
            this.lci_lk_ReceiverBusinessPartner.Size = new System.Drawing.Size(250, 28);
            this.lci_lk_ReceiverBusinessPartner.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_ReceiverBusinessPartner.Text = "<color=red>*</color>往来单位：";
            this.lci_lk_ReceiverBusinessPartner.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_lk_Operator
            // 
            this.lci_lk_Operator.AllowHtmlStringInCaption = true;
            this.lci_lk_Operator.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_lk_Operator.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_lk_Operator.Control = this.lk_Operator;
            this.lci_lk_Operator.CustomizationFormText = "<color=red>*</color>经办人：";
            this.lci_lk_Operator.Location = new System.Drawing.Point(250, 188);
            this.lci_lk_Operator.Name = "lci_lk_Operator";
            this.lci_lk_Operator.Size = new System.Drawing.Size(250, 28);
            this.lci_lk_Operator.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_Operator.Text = "<color=red>*</color>经办人：";
            this.lci_lk_Operator.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_lk_JournalAccountType
            // 
            this.lci_lk_JournalAccountType.AllowHtmlStringInCaption = true;
            this.lci_lk_JournalAccountType.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_lk_JournalAccountType.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_lk_JournalAccountType.Control = this.lk_JournalAccountType;
            this.lci_lk_JournalAccountType.CustomizationFormText = "<color=red>*</color>科目：";
            this.lci_lk_JournalAccountType.Location = new System.Drawing.Point(250, 127);
            this.lci_lk_JournalAccountType.Name = "lci_lk_JournalAccountType";
            this.lci_lk_JournalAccountType.Size = new System.Drawing.Size(250, 28);
            this.lci_lk_JournalAccountType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_JournalAccountType.Text = "<color=red>*</color>科目：";
            this.lci_lk_JournalAccountType.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AllowHtmlStringInCaption = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.txt_BillNum;
            this.layoutControlItem3.CustomizationFormText = "<color=red>*</color>单据编号：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Text = "<color=red>*</color>单据编号：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_date_BillDate
            // 
            this.lci_date_BillDate.AllowHtmlStringInCaption = true;
            this.lci_date_BillDate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_date_BillDate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_date_BillDate.Control = this.date_BillDate;
            this.lci_date_BillDate.CustomizationFormText = "<color=red>*</color>单据日期：";
            this.lci_date_BillDate.Location = new System.Drawing.Point(250, 99);
            this.lci_date_BillDate.Name = "lci_date_BillDate";
            this.lci_date_BillDate.Size = new System.Drawing.Size(250, 28);
            this.lci_date_BillDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_date_BillDate.Text = "<color=red>*</color>单据日期：";
            this.lci_date_BillDate.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_rg_SettlementType
            // 
            this.lci_rg_SettlementType.AllowHtmlStringInCaption = true;
            this.lci_rg_SettlementType.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_rg_SettlementType.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_rg_SettlementType.Control = this.rg_SettlementType;
            this.lci_rg_SettlementType.CustomizationFormText = "<color=red>*</color>结算方式：";
            this.lci_rg_SettlementType.Location = new System.Drawing.Point(0, 155);
            this.lci_rg_SettlementType.Name = "lci_rg_SettlementType";
            this.lci_rg_SettlementType.Size = new System.Drawing.Size(250, 33);
            this.lci_rg_SettlementType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_rg_SettlementType.Text = "<color=red>*</color>结算方式：";
            this.lci_rg_SettlementType.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.txt_SettlementNum;
            this.layoutControlItem2.CustomizationFormText = "凭证号：";
            this.layoutControlItem2.Location = new System.Drawing.Point(250, 155);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 33);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "凭证号：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem10.Control = this.cbe_Summary;
            this.layoutControlItem10.CustomizationFormText = "摘要：";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(500, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem10.Text = "摘要：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem13.Control = this.txt_Auditor;
            this.layoutControlItem13.CustomizationFormText = "确认人：";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem13.Text = "确认人：";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem12.Control = this.txt_AuditTime;
            this.layoutControlItem12.CustomizationFormText = "确认时间：";
            this.layoutControlItem12.Location = new System.Drawing.Point(250, 272);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem12.Text = "确认时间：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(67, 14);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_Delete)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // UCFundTransferOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "新增";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            functionButton2.Authorization = false;
            functionButton2.Caption = "重置";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存";
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            functionButton3.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            functionButton4.Authorization = false;
            functionButton4.Caption = "发起确认";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            functionButton4.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.SendConfirm;
            functionButton5.Authorization = false;
            functionButton5.Caption = "审核";
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.审核;
            functionButton5.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Audit;
            functionButton6.Authorization = false;
            functionButton6.Caption = "作废";
            functionButton6.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.作废;
            functionButton6.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Cancel;
            functionButton7.Authorization = false;
            functionButton7.Caption = "反作废";
            functionButton7.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反作废;
            functionButton7.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.UnCancel;
            functionButton8.Authorization = false;
            functionButton8.Caption = "打印";
            functionButton8.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印;
            functionButton8.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Print;
            functionButton9.Authorization = false;
            functionButton9.Caption = "刷新";
            functionButton9.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton9.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Buttons.Add(functionButton6);
            this.Buttons.Add(functionButton7);
            this.Buttons.Add(functionButton8);
            this.Buttons.Add(functionButton9);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsNeedBranch = false;
            this.IsShowStatusBar = false;
            this.Name = "UCFundTransferOrder";
            this.Size = new System.Drawing.Size(500, 300);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Auditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_SettlementType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_JournalAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.journalAccountTypeGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Operator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_ReceiverBusinessPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Summary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.es_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_TotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_ReceiverBusinessPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_Operator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_JournalAccountType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_SettlementType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_Auditor;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit lk_ReceiverBusinessPartner;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barbtn_Delete;
        private DevExpress.XtraGrid.Views.Grid.GridView businessPartnerGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_InputOperator;
        private DevExpress.XtraEditors.TextEdit txt_AuditTime;
        private DevExpress.XtraEditors.TextEdit txt_InputTime;
        private DevExpress.XtraEditors.DateEdit date_BillDate;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Summary;
        private DevExpress.XtraEditors.TextEdit txt_BillNum;
        private DevExpress.XtraEditors.TextEdit txt_TotalAmount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem es_Status;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_TotalAmount;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_BillDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_ReceiverBusinessPartner;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit lk_Operator;
        private DevExpress.XtraGrid.Views.Grid.GridView employeeGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_Operator;
        private AlviNo.A1Client.Forms.Controls.JournalAccountTypeGridLookUpEdit lk_JournalAccountType;
        private DevExpress.XtraGrid.Views.Grid.GridView journalAccountTypeGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_JournalAccountType;
        private DevExpress.XtraEditors.RadioGroup rg_SettlementType;
        private DevExpress.XtraLayout.LayoutControlItem lci_rg_SettlementType;
        private DevExpress.XtraEditors.TextEdit txt_SettlementNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
