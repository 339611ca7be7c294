namespace AlviNo.A1Client.MainProgram {
    partial class UCCashJournalAccount {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCashJournalAccount));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            date_TurnInOperatTime = new AlviNo.A1Client.Forms.Controls.DateIntervalEdit();
            lk_CreditorBusinessPartner = new AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit();
            businessPartnerGridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            lk_DebtorBusinessPartner = new AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit();
            businessPartnerGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ck_IsTurnIn = new DevExpress.XtraEditors.CheckedListBoxControl();
            ck_IsCompany = new DevExpress.XtraEditors.CheckEdit();
            date_OperatTime = new AlviNo.A1Client.Forms.Controls.DateIntervalEdit();
            lk_Employee = new AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit();
            employeeGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gc_data = new DevExpress.XtraGrid.GridControl();
            gv_data = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            btn_search = new DevExpress.XtraEditors.SimpleButton();
            lk_Branch = new AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit();
            branchGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            glu_company = new AlviNo.A1Client.Forms.Controls.CompanyGridLookUpEdit();
            companyGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            date_BusinessDate = new AlviNo.A1Client.Forms.Controls.DateIntervalEdit();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_ck_IsCompany = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            lcg_Data = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(date_TurnInOperatTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lk_CreditorBusinessPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(businessPartnerGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lk_DebtorBusinessPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(businessPartnerGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_IsTurnIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_IsCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_OperatTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lk_Employee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(employeeGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gc_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lk_Branch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(branchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(glu_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(companyGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_BusinessDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_ck_IsCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcg_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(date_TurnInOperatTime);
            layoutControl1.Controls.Add(lk_CreditorBusinessPartner);
            layoutControl1.Controls.Add(lk_DebtorBusinessPartner);
            layoutControl1.Controls.Add(ck_IsTurnIn);
            layoutControl1.Controls.Add(ck_IsCompany);
            layoutControl1.Controls.Add(date_OperatTime);
            layoutControl1.Controls.Add(lk_Employee);
            layoutControl1.Controls.Add(gc_data);
            layoutControl1.Controls.Add(btn_search);
            layoutControl1.Controls.Add(lk_Branch);
            layoutControl1.Controls.Add(glu_company);
            layoutControl1.Controls.Add(date_BusinessDate);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem2});
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(389, 245, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(800, 450);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // date_TurnInOperatTime
            // 
            date_TurnInOperatTime.EnterMoveNextControl = true;
            date_TurnInOperatTime.IsAllowUnlimitedDate = true;
            date_TurnInOperatTime.IsUnlimitedEndDate = true;
            date_TurnInOperatTime.IsUnlimitedStartDate = true;
            date_TurnInOperatTime.Location = new System.Drawing.Point(434, 27);
            date_TurnInOperatTime.Name = "date_TurnInOperatTime";
            date_TurnInOperatTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_TurnInOperatTime.Properties.PopupFormSize = new System.Drawing.Size(455, 261);
            date_TurnInOperatTime.Properties.PopupSizeable = false;
            date_TurnInOperatTime.Properties.ShowPopupCloseButton = false;
            date_TurnInOperatTime.Size = new System.Drawing.Size(102, 20);
            date_TurnInOperatTime.StyleController = layoutControl1;
            date_TurnInOperatTime.TabIndex = 16;
            // 
            // lk_CreditorBusinessPartner
            // 
            lk_CreditorBusinessPartner.CompanyID = null;
            lk_CreditorBusinessPartner.Location = new System.Drawing.Point(254, 55);
            lk_CreditorBusinessPartner.Name = "lk_CreditorBusinessPartner";
            lk_CreditorBusinessPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lk_CreditorBusinessPartner.Properties.NullText = "";
            lk_CreditorBusinessPartner.Properties.View = businessPartnerGridLookUpEdit2View;
            lk_CreditorBusinessPartner.Size = new System.Drawing.Size(102, 20);
            lk_CreditorBusinessPartner.StyleController = layoutControl1;
            lk_CreditorBusinessPartner.TabIndex = 15;
            // 
            // businessPartnerGridLookUpEdit2View
            // 
            businessPartnerGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            businessPartnerGridLookUpEdit2View.Name = "businessPartnerGridLookUpEdit2View";
            businessPartnerGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            businessPartnerGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // lk_DebtorBusinessPartner
            // 
            lk_DebtorBusinessPartner.CompanyID = null;
            lk_DebtorBusinessPartner.Location = new System.Drawing.Point(74, 55);
            lk_DebtorBusinessPartner.Name = "lk_DebtorBusinessPartner";
            lk_DebtorBusinessPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lk_DebtorBusinessPartner.Properties.NullText = "";
            lk_DebtorBusinessPartner.Properties.View = businessPartnerGridLookUpEdit1View;
            lk_DebtorBusinessPartner.Size = new System.Drawing.Size(102, 20);
            lk_DebtorBusinessPartner.StyleController = layoutControl1;
            lk_DebtorBusinessPartner.TabIndex = 14;
            // 
            // businessPartnerGridLookUpEdit1View
            // 
            businessPartnerGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            businessPartnerGridLookUpEdit1View.Name = "businessPartnerGridLookUpEdit1View";
            businessPartnerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            businessPartnerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ck_IsTurnIn
            // 
            ck_IsTurnIn.CheckOnClick = true;
            ck_IsTurnIn.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("未交账", "未交账"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("已交账", "已交账")});
            ck_IsTurnIn.Location = new System.Drawing.Point(510, 55);
            ck_IsTurnIn.MultiColumn = true;
            ck_IsTurnIn.Name = "ck_IsTurnIn";
            ck_IsTurnIn.Size = new System.Drawing.Size(130, 20);
            ck_IsTurnIn.StyleController = layoutControl1;
            ck_IsTurnIn.TabIndex = 13;
            // 
            // ck_IsCompany
            // 
            ck_IsCompany.EnterMoveNextControl = true;
            ck_IsCompany.Location = new System.Drawing.Point(654, 55);
            ck_IsCompany.Name = "ck_IsCompany";
            ck_IsCompany.Properties.Caption = "公司";
            ck_IsCompany.Size = new System.Drawing.Size(47, 19);
            ck_IsCompany.StyleController = layoutControl1;
            ck_IsCompany.TabIndex = 12;
            // 
            // date_OperatTime
            // 
            date_OperatTime.EnterMoveNextControl = true;
            date_OperatTime.LoadRange = AlviNo.A1Client.Forms.Controls.DateIntervalEdit.IntervalRange.Today;
            date_OperatTime.Location = new System.Drawing.Point(254, 27);
            date_OperatTime.Name = "date_OperatTime";
            date_OperatTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_OperatTime.Properties.PopupFormSize = new System.Drawing.Size(455, 261);
            date_OperatTime.Properties.PopupSizeable = false;
            date_OperatTime.Properties.ShowPopupCloseButton = false;
            date_OperatTime.Size = new System.Drawing.Size(102, 20);
            date_OperatTime.StyleController = layoutControl1;
            date_OperatTime.TabIndex = 11;
            // 
            // lk_Employee
            // 
            lk_Employee.BranchID = null;
            lk_Employee.CompanyID = null;
            lk_Employee.Location = new System.Drawing.Point(434, 55);
            lk_Employee.Name = "lk_Employee";
            lk_Employee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lk_Employee.Properties.NullText = "";
            lk_Employee.Properties.View = employeeGridLookUpEdit1View;
            lk_Employee.Size = new System.Drawing.Size(62, 20);
            lk_Employee.StyleController = layoutControl1;
            lk_Employee.TabIndex = 10;
            // 
            // employeeGridLookUpEdit1View
            // 
            employeeGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            employeeGridLookUpEdit1View.Name = "employeeGridLookUpEdit1View";
            employeeGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            employeeGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gc_data
            // 
            gc_data.Location = new System.Drawing.Point(5, 107);
            gc_data.MainView = gv_data;
            gc_data.Name = "gc_data";
            gc_data.Size = new System.Drawing.Size(790, 338);
            gc_data.TabIndex = 9;
            gc_data.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gv_data});
            // 
            // gv_data
            // 
            gv_data.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn2,
            gridColumn3,
            gridColumn15,
            gridColumn11,
            gridColumn10,
            gridColumn9,
            gridColumn8,
            gridColumn7,
            gridColumn4,
            gridColumn13,
            gridColumn5,
            gridColumn21,
            gridColumn20,
            gridColumn12,
            gridColumn1,
            gridColumn6,
            gridColumn17,
            gridColumn18,
            gridColumn22,
            gridColumn23,
            gridColumn14,
            gridColumn24,
            gridColumn19,
            gridColumn25,
            gridColumn16,
            gridColumn26,
            gridColumn27,
            gridColumn28,
            gridColumn29,
            gridColumn30,
            gridColumn31,
            gridColumn32,
            gridColumn33,
            gridColumn34,
            gridColumn35,
            gridColumn36});
            gv_data.GridControl = gc_data;
            gv_data.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "金额", null, "合计: {0:#,##0.00}")});
            gv_data.IndicatorWidth = 50;
            gv_data.Name = "gv_data";
            gv_data.OptionsBehavior.AutoExpandAllGroups = true;
            gv_data.OptionsBehavior.Editable = false;
            gv_data.OptionsCustomization.AllowFilter = false;
            gv_data.OptionsCustomization.AllowQuickHideColumns = false;
            gv_data.OptionsMenu.EnableColumnMenu = false;
            gv_data.OptionsView.ColumnAutoWidth = false;
            gv_data.OptionsView.ShowAutoFilterRow = true;
            gv_data.OptionsView.ShowFooter = true;
            gv_data.OptionsView.ShowGroupPanel = false;
            gv_data.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gv_data_RowCellClick);
            gv_data.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gv_data_CustomDrawRowIndicator);
            gv_data.RowCountChanged += new System.EventHandler(gv_data_RowCountChanged);
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.Caption = "公司";
            gridColumn2.FieldName = "CompanyName";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.ReadOnly = true;
            gridColumn2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn2.Width = 134;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.Caption = "【网点】";
            gridColumn3.DisplayFormat.FormatString = "【{0}】";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gridColumn3.FieldName = "BranchName";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.ReadOnly = true;
            gridColumn3.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn3.Width = 136;
            // 
            // gridColumn15
            // 
            gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn15.Caption = "业务日期";
            gridColumn15.FieldName = "BusinessDate";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.AllowEdit = false;
            gridColumn15.OptionsColumn.ReadOnly = true;
            gridColumn15.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "OperatTime", "合计：")});
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 0;
            gridColumn15.Width = 85;
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn11.Caption = "现金流水号";
            gridColumn11.FieldName = "SeriaNumber";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn11.OptionsColumn.ReadOnly = true;
            gridColumn11.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 1;
            gridColumn11.Width = 127;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn10.Caption = "记账流水号";
            gridColumn10.FieldName = "JournalAccountSeriaNumber";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.OptionsColumn.ReadOnly = true;
            gridColumn10.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn10.Width = 111;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn9.Caption = "运单号";
            gridColumn9.FieldName = "OrderID";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.OptionsColumn.ReadOnly = true;
            gridColumn9.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 13;
            gridColumn9.Width = 105;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.Caption = "趟次号";
            gridColumn8.FieldName = "TripID";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn8.OptionsColumn.ReadOnly = true;
            gridColumn8.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 14;
            gridColumn8.Width = 115;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn7.Caption = "结算类型";
            gridColumn7.FieldName = "SettlementType";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.OptionsColumn.ReadOnly = true;
            gridColumn7.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.Caption = "借方(收)";
            gridColumn4.FieldName = "DebtorName";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.OptionsColumn.ReadOnly = true;
            gridColumn4.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 2;
            gridColumn4.Width = 90;
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.Caption = "贷方(付)";
            gridColumn13.FieldName = "CreditorName";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsColumn.AllowEdit = false;
            gridColumn13.OptionsColumn.ReadOnly = true;
            gridColumn13.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 3;
            gridColumn13.Width = 84;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.Caption = "科目";
            gridColumn5.FieldName = "JournalAccount.JourTypeName";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.OptionsColumn.ReadOnly = true;
            gridColumn5.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 74;
            // 
            // gridColumn21
            // 
            gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn21.Caption = "收支项目";
            gridColumn21.FieldName = "CollectionType";
            gridColumn21.Name = "gridColumn21";
            gridColumn21.OptionsColumn.AllowEdit = false;
            gridColumn21.OptionsColumn.ReadOnly = true;
            gridColumn21.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 5;
            gridColumn21.Width = 106;
            // 
            // gridColumn20
            // 
            gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn20.Caption = "摘要";
            gridColumn20.FieldName = "Summary";
            gridColumn20.Name = "gridColumn20";
            gridColumn20.OptionsColumn.AllowEdit = false;
            gridColumn20.OptionsColumn.ReadOnly = true;
            gridColumn20.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 6;
            gridColumn20.Width = 182;
            // 
            // gridColumn12
            // 
            gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.Caption = "是否交账";
            gridColumn12.FieldName = "IsTurnInCN";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn12.OptionsColumn.ReadOnly = true;
            gridColumn12.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 10;
            gridColumn12.Width = 62;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.Caption = "凭证号";
            gridColumn1.FieldName = "BankNum";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 15;
            gridColumn1.Width = 99;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn6.Caption = "收入";
            gridColumn6.DisplayFormat.FormatString = "{0:#,##0.00}";
            gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn6.FieldName = "CollectAmount";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.OptionsColumn.ReadOnly = true;
            gridColumn6.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CollectAmount", "{0:#,##0.00}")});
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 8;
            gridColumn6.Width = 78;
            // 
            // gridColumn17
            // 
            gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn17.Caption = "支出";
            gridColumn17.DisplayFormat.FormatString = "{0:#,##0.00}";
            gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn17.FieldName = "PayAmount";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.OptionsColumn.AllowEdit = false;
            gridColumn17.OptionsColumn.ReadOnly = true;
            gridColumn17.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PayAmount", "{0:#,##0.00}")});
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 9;
            gridColumn17.Width = 77;
            // 
            // gridColumn18
            // 
            gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn18.Caption = "余额";
            gridColumn18.DisplayFormat.FormatString = "{0:#,##0.00}";
            gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn18.FieldName = "Balance";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.OptionsColumn.AllowEdit = false;
            gridColumn18.OptionsColumn.ReadOnly = true;
            gridColumn18.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Balance", "0.00")});
            gridColumn18.Width = 90;
            // 
            // gridColumn22
            // 
            gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn22.Caption = "操作人";
            gridColumn22.FieldName = "OperatorName";
            gridColumn22.Name = "gridColumn22";
            gridColumn22.OptionsColumn.AllowEdit = false;
            gridColumn22.OptionsColumn.ReadOnly = true;
            gridColumn22.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn22.Visible = true;
            gridColumn22.VisibleIndex = 16;
            // 
            // gridColumn23
            // 
            gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn23.Caption = "生成时间";
            gridColumn23.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn23.FieldName = "OperatTime";
            gridColumn23.Name = "gridColumn23";
            gridColumn23.OptionsColumn.AllowEdit = false;
            gridColumn23.OptionsColumn.ReadOnly = true;
            gridColumn23.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 17;
            gridColumn23.Width = 123;
            // 
            // gridColumn14
            // 
            gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn14.Caption = "收款人";
            gridColumn14.FieldName = "CollectedOperatorName";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.OptionsColumn.AllowEdit = false;
            gridColumn14.OptionsColumn.ReadOnly = true;
            gridColumn14.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 18;
            // 
            // gridColumn24
            // 
            gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn24.Caption = "收款时间";
            gridColumn24.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn24.FieldName = "CollectedOperatTime";
            gridColumn24.Name = "gridColumn24";
            gridColumn24.OptionsColumn.AllowEdit = false;
            gridColumn24.OptionsColumn.ReadOnly = true;
            gridColumn24.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn24.Visible = true;
            gridColumn24.VisibleIndex = 19;
            gridColumn24.Width = 119;
            // 
            // gridColumn19
            // 
            gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn19.Caption = "付款人";
            gridColumn19.FieldName = "PaidOperatorName";
            gridColumn19.Name = "gridColumn19";
            gridColumn19.OptionsColumn.AllowEdit = false;
            gridColumn19.OptionsColumn.ReadOnly = true;
            gridColumn19.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 20;
            // 
            // gridColumn25
            // 
            gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn25.Caption = "付款时间";
            gridColumn25.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn25.FieldName = "PaidOperatTime";
            gridColumn25.Name = "gridColumn25";
            gridColumn25.OptionsColumn.AllowEdit = false;
            gridColumn25.OptionsColumn.ReadOnly = true;
            gridColumn25.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn25.Visible = true;
            gridColumn25.VisibleIndex = 21;
            gridColumn25.Width = 135;
            // 
            // gridColumn16
            // 
            gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn16.Caption = "备注";
            gridColumn16.FieldName = "Remark";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.OptionsColumn.AllowEdit = false;
            gridColumn16.OptionsColumn.ReadOnly = true;
            gridColumn16.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 7;
            gridColumn16.Width = 152;
            // 
            // gridColumn26
            // 
            gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn26.Caption = "应收款单号";
            gridColumn26.FieldName = "JournalAccount.ReceivableOrderID";
            gridColumn26.Name = "gridColumn26";
            gridColumn26.OptionsColumn.AllowEdit = false;
            gridColumn26.OptionsColumn.ReadOnly = true;
            gridColumn26.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 22;
            gridColumn26.Width = 145;
            // 
            // gridColumn27
            // 
            gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn27.Caption = "应付款单号";
            gridColumn27.FieldName = "JournalAccount.PayableOrderID";
            gridColumn27.Name = "gridColumn27";
            gridColumn27.OptionsColumn.AllowEdit = false;
            gridColumn27.OptionsColumn.ReadOnly = true;
            gridColumn27.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 23;
            gridColumn27.Width = 150;
            // 
            // gridColumn28
            // 
            gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn28.Caption = "收款单号";
            gridColumn28.FieldName = "JournalAccount.CollectionOrderID";
            gridColumn28.Name = "gridColumn28";
            gridColumn28.OptionsColumn.AllowEdit = false;
            gridColumn28.OptionsColumn.ReadOnly = true;
            gridColumn28.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 24;
            gridColumn28.Width = 139;
            // 
            // gridColumn29
            // 
            gridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn29.Caption = "付款单号";
            gridColumn29.FieldName = "JournalAccount.PaymentOrderID";
            gridColumn29.Name = "gridColumn29";
            gridColumn29.OptionsColumn.AllowEdit = false;
            gridColumn29.OptionsColumn.ReadOnly = true;
            gridColumn29.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn29.Visible = true;
            gridColumn29.VisibleIndex = 25;
            gridColumn29.Width = 136;
            // 
            // gridColumn30
            // 
            gridColumn30.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn30.Caption = "其他收款单号";
            gridColumn30.FieldName = "JournalAccount.OtherCollectionOrderID";
            gridColumn30.Name = "gridColumn30";
            gridColumn30.OptionsColumn.AllowEdit = false;
            gridColumn30.OptionsColumn.ReadOnly = true;
            gridColumn30.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn30.Visible = true;
            gridColumn30.VisibleIndex = 26;
            gridColumn30.Width = 141;
            // 
            // gridColumn31
            // 
            gridColumn31.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn31.Caption = "其他付款单号";
            gridColumn31.FieldName = "JournalAccount.OtherPaymentOrderID";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.OptionsColumn.AllowEdit = false;
            gridColumn31.OptionsColumn.ReadOnly = true;
            gridColumn31.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 27;
            gridColumn31.Width = 144;
            // 
            // gridColumn32
            // 
            gridColumn32.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn32.Caption = "司机借款单号";
            gridColumn32.FieldName = "JournalAccount.DriverBorrowOrderID";
            gridColumn32.Name = "gridColumn32";
            gridColumn32.OptionsColumn.AllowEdit = false;
            gridColumn32.OptionsColumn.ReadOnly = true;
            gridColumn32.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn32.Visible = true;
            gridColumn32.VisibleIndex = 28;
            gridColumn32.Width = 135;
            // 
            // gridColumn33
            // 
            gridColumn33.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn33.Caption = "资金调拨单号";
            gridColumn33.FieldName = "JournalAccount.FundTransferOrderID";
            gridColumn33.Name = "gridColumn33";
            gridColumn33.OptionsColumn.AllowEdit = false;
            gridColumn33.OptionsColumn.ReadOnly = true;
            gridColumn33.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn33.Visible = true;
            gridColumn33.VisibleIndex = 29;
            gridColumn33.Width = 142;
            // 
            // gridColumn34
            // 
            gridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn34.Caption = "代收代付单号";
            gridColumn34.FieldName = "JournalAccount.DSDFOrderID";
            gridColumn34.Name = "gridColumn34";
            gridColumn34.OptionsColumn.AllowEdit = false;
            gridColumn34.OptionsColumn.ReadOnly = true;
            gridColumn34.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn34.Visible = true;
            gridColumn34.VisibleIndex = 30;
            gridColumn34.Width = 141;
            // 
            // gridColumn35
            // 
            gridColumn35.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn35.Caption = "交账时间";
            gridColumn35.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            gridColumn35.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn35.FieldName = "TurnInOperatTime";
            gridColumn35.Name = "gridColumn35";
            gridColumn35.OptionsColumn.AllowEdit = false;
            gridColumn35.OptionsColumn.ReadOnly = true;
            gridColumn35.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn35.Visible = true;
            gridColumn35.VisibleIndex = 12;
            gridColumn35.Width = 123;
            // 
            // gridColumn36
            // 
            gridColumn36.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn36.Caption = "交账操作人";
            gridColumn36.FieldName = "TurnInOperatorName";
            gridColumn36.Name = "gridColumn36";
            gridColumn36.OptionsColumn.AllowEdit = false;
            gridColumn36.OptionsColumn.ReadOnly = true;
            gridColumn36.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn36.Visible = true;
            gridColumn36.VisibleIndex = 11;
            gridColumn36.Width = 77;
            // 
            // btn_search
            // 
            btn_search.Location = new System.Drawing.Point(715, 54);
            btn_search.Name = "btn_search";
            btn_search.Size = new System.Drawing.Size(51, 22);
            btn_search.StyleController = layoutControl1;
            btn_search.TabIndex = 7;
            btn_search.Text = "查    询";
            btn_search.Click += new System.EventHandler(btn_search_Click);
            // 
            // lk_Branch
            // 
            lk_Branch.CompanyID = null;
            lk_Branch.DataSourceCategory = AlviNo.A1Client.Forms.Controls.BranchDataSourceCategory.Company;
            lk_Branch.FiltrateBranchID = null;
            lk_Branch.Location = new System.Drawing.Point(614, 27);
            lk_Branch.Name = "lk_Branch";
            lk_Branch.ParentID = null;
            lk_Branch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lk_Branch.Properties.NullText = "";
            lk_Branch.Properties.View = branchGridLookUpEdit1View;
            lk_Branch.Size = new System.Drawing.Size(102, 20);
            lk_Branch.StyleController = layoutControl1;
            lk_Branch.TabIndex = 6;
            // 
            // branchGridLookUpEdit1View
            // 
            branchGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // glu_company
            // 
            glu_company.Location = new System.Drawing.Point(62, 27);
            glu_company.Name = "glu_company";
            glu_company.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            glu_company.Properties.NullText = "";
            glu_company.Properties.View = companyGridLookUpEdit1View;
            glu_company.Size = new System.Drawing.Size(142, 20);
            glu_company.StyleController = layoutControl1;
            glu_company.TabIndex = 5;
            // 
            // companyGridLookUpEdit1View
            // 
            companyGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            companyGridLookUpEdit1View.Name = "companyGridLookUpEdit1View";
            companyGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            companyGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // date_BusinessDate
            // 
            date_BusinessDate.EnterMoveNextControl = true;
            date_BusinessDate.LoadRange = AlviNo.A1Client.Forms.Controls.DateIntervalEdit.IntervalRange.Today;
            date_BusinessDate.Location = new System.Drawing.Point(74, 27);
            date_BusinessDate.Name = "date_BusinessDate";
            date_BusinessDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_BusinessDate.Properties.PopupFormSize = new System.Drawing.Size(455, 261);
            date_BusinessDate.Properties.PopupSizeable = false;
            date_BusinessDate.Properties.ShowPopupCloseButton = false;
            date_BusinessDate.Size = new System.Drawing.Size(102, 20);
            date_BusinessDate.StyleController = layoutControl1;
            date_BusinessDate.TabIndex = 4;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = glu_company;
            layoutControlItem2.CustomizationFormText = "公司";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(208, 28);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem2.Text = "公司：";
            layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup2,
            lcg_Data});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "查询条件";
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem3,
            emptySpaceItem1,
            layoutControlItem1,
            layoutControlItem7,
            layoutControlItem8,
            emptySpaceItem2,
            layoutControlItem10,
            lci_ck_IsCompany,
            layoutControlItem4,
            layoutControlItem11,
            layoutControlItem9,
            layoutControlItem6});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(800, 82);
            layoutControlGroup2.Text = "查询条件";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = lk_Branch;
            layoutControlItem3.CustomizationFormText = "网点";
            layoutControlItem3.Location = new System.Drawing.Point(540, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(180, 28);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem3.Text = "网点：";
            layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(720, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(74, 28);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = date_BusinessDate;
            layoutControlItem1.CustomizationFormText = "业务日期：";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(180, 28);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem1.Text = "业务日期：";
            layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem7.Control = date_OperatTime;
            layoutControlItem7.CustomizationFormText = "生成时间：";
            layoutControlItem7.Location = new System.Drawing.Point(180, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(180, 28);
            layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem7.Text = "生成时间：";
            layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem8.Control = lk_DebtorBusinessPartner;
            layoutControlItem8.CustomizationFormText = "借方(收)：";
            layoutControlItem8.Location = new System.Drawing.Point(0, 28);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(180, 28);
            layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem8.Text = "借方(收)：";
            layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(770, 28);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(24, 28);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem10.Control = lk_CreditorBusinessPartner;
            layoutControlItem10.CustomizationFormText = "贷方(付)：";
            layoutControlItem10.Location = new System.Drawing.Point(180, 28);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(180, 28);
            layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem10.Text = "贷方(付)：";
            layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_ck_IsCompany
            // 
            lci_ck_IsCompany.Control = ck_IsCompany;
            lci_ck_IsCompany.CustomizationFormText = "layoutControlItem8";
            lci_ck_IsCompany.Location = new System.Drawing.Point(644, 28);
            lci_ck_IsCompany.Name = "lci_ck_IsCompany";
            lci_ck_IsCompany.Size = new System.Drawing.Size(61, 28);
            lci_ck_IsCompany.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            lci_ck_IsCompany.Text = "lci_ck_IsCompany";
            lci_ck_IsCompany.TextSize = new System.Drawing.Size(0, 0);
            lci_ck_IsCompany.TextToControlDistance = 0;
            lci_ck_IsCompany.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btn_search;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(705, 28);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(65, 28);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = date_TurnInOperatTime;
            layoutControlItem11.CustomizationFormText = "交账时间：";
            layoutControlItem11.Location = new System.Drawing.Point(360, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(180, 28);
            layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem11.Text = "交账时间：";
            layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = ck_IsTurnIn;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new System.Drawing.Point(500, 28);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(144, 28);
            layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem9.Text = "layoutControlItem9";
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextToControlDistance = 0;
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = lk_Employee;
            layoutControlItem6.CustomizationFormText = "操作人：";
            layoutControlItem6.Location = new System.Drawing.Point(360, 28);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(140, 28);
            layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem6.Text = "操作人：";
            layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lcg_Data
            // 
            lcg_Data.CustomizationFormText = "现金流水列表：共 {0} 条记录";
            lcg_Data.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem5});
            lcg_Data.Location = new System.Drawing.Point(0, 82);
            lcg_Data.Name = "lcg_Data";
            lcg_Data.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lcg_Data.Size = new System.Drawing.Size(800, 368);
            lcg_Data.Text = "现金流水列表：共 {0} 条记录";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = gc_data;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(794, 342);
            layoutControlItem5.Text = "layoutControlItem5";
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextToControlDistance = 0;
            layoutControlItem5.TextVisible = false;
            // 
            // UCCashJournalAccount
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "导出Excel";
            functionButton1.Enabled = true;
            functionButton1.Image = ((System.Drawing.Image)(resources.GetObject("functionButton1.Image")));
            Buttons.Add(functionButton1);
            Controls.Add(layoutControl1);
            IsNeedBranch = false;
            Name = "UCCashJournalAccount";
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(date_TurnInOperatTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lk_CreditorBusinessPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(businessPartnerGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lk_DebtorBusinessPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(businessPartnerGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_IsTurnIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_IsCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_OperatTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lk_Employee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(employeeGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gc_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lk_Branch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(branchGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(glu_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(companyGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_BusinessDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_ck_IsCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcg_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit lk_Branch;
        private DevExpress.XtraGrid.Views.Grid.GridView branchGridLookUpEdit1View;
        private AlviNo.A1Client.Forms.Controls.CompanyGridLookUpEdit glu_company;
        private DevExpress.XtraGrid.Views.Grid.GridView companyGridLookUpEdit1View;
        private AlviNo.A1Client.Forms.Controls.DateIntervalEdit date_BusinessDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btn_search;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Data;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gc_data;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_data;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit lk_Employee;
        private DevExpress.XtraGrid.Views.Grid.GridView employeeGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private AlviNo.A1Client.Forms.Controls.DateIntervalEdit date_OperatTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit ck_IsCompany;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_IsCompany;
        private DevExpress.XtraEditors.CheckedListBoxControl ck_IsTurnIn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit lk_CreditorBusinessPartner;
        private DevExpress.XtraGrid.Views.Grid.GridView businessPartnerGridLookUpEdit2View;
        private AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit lk_DebtorBusinessPartner;
        private DevExpress.XtraGrid.Views.Grid.GridView businessPartnerGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private AlviNo.A1Client.Forms.Controls.DateIntervalEdit date_TurnInOperatTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}
