namespace AlviNo.A1Client.MainProgram
{
    partial class UCOtherPaymentOrderReceive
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

        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_SettlementNum = new DevExpress.XtraEditors.TextEdit();
            this.txt_SettlementType = new DevExpress.XtraEditors.TextEdit();
            this.gc_List = new DevExpress.XtraGrid.GridControl();
            this.gv_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_AuditTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_InputTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_InputOperatorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Summary = new DevExpress.XtraEditors.TextEdit();
            this.txt_OperatorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_TotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.txt_JournalAccountType = new DevExpress.XtraEditors.TextEdit();
            this.txt_SenderBusinessPartnerName = new DevExpress.XtraEditors.TextEdit();
            this.txt_BillDate = new DevExpress.XtraEditors.TextEdit();
            this.txt_BillNum = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.esi_Title = new DevExpress.XtraLayout.EmptySpaceItem();
            this.esi_Status = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputOperatorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Summary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OperatorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JournalAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderBusinessPartnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_SettlementNum);
            this.layoutControl1.Controls.Add(this.txt_SettlementType);
            this.layoutControl1.Controls.Add(this.gc_List);
            this.layoutControl1.Controls.Add(this.txt_AuditTime);
            this.layoutControl1.Controls.Add(this.txt_AuditorName);
            this.layoutControl1.Controls.Add(this.txt_InputTime);
            this.layoutControl1.Controls.Add(this.txt_InputOperatorName);
            this.layoutControl1.Controls.Add(this.txt_Summary);
            this.layoutControl1.Controls.Add(this.txt_OperatorName);
            this.layoutControl1.Controls.Add(this.txt_TotalAmount);
            this.layoutControl1.Controls.Add(this.txt_JournalAccountType);
            this.layoutControl1.Controls.Add(this.txt_SenderBusinessPartnerName);
            this.layoutControl1.Controls.Add(this.txt_BillDate);
            this.layoutControl1.Controls.Add(this.txt_BillNum);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(566, 244, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_SettlementNum
            // 
            this.txt_SettlementNum.Location = new System.Drawing.Point(611, 60);
            this.txt_SettlementNum.Name = "txt_SettlementNum";
            this.txt_SettlementNum.Properties.ReadOnly = true;
            this.txt_SettlementNum.Size = new System.Drawing.Size(102, 20);
            this.txt_SettlementNum.StyleController = this.layoutControl1;
            this.txt_SettlementNum.TabIndex = 22;
            // 
            // txt_SettlementType
            // 
            this.txt_SettlementType.Location = new System.Drawing.Point(431, 60);
            this.txt_SettlementType.Name = "txt_SettlementType";
            this.txt_SettlementType.Properties.ReadOnly = true;
            this.txt_SettlementType.Size = new System.Drawing.Size(102, 20);
            this.txt_SettlementType.StyleController = this.layoutControl1;
            this.txt_SettlementType.TabIndex = 21;
            // 
            // gc_List
            // 
            this.gc_List.Location = new System.Drawing.Point(7, 116);
            this.gc_List.MainView = this.gv_List;
            this.gc_List.Name = "gc_List";
            this.gc_List.Size = new System.Drawing.Size(786, 302);
            this.gc_List.TabIndex = 20;
            this.gc_List.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_List});
            // 
            // gv_List
            // 
            this.gv_List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn6});
            this.gv_List.GridControl = this.gc_List;
            this.gv_List.IndicatorWidth = 35;
            this.gv_List.Name = "gv_List";
            this.gv_List.OptionsBehavior.Editable = false;
            this.gv_List.OptionsBehavior.ReadOnly = true;
            this.gv_List.OptionsCustomization.AllowFilter = false;
            this.gv_List.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_List.OptionsMenu.EnableColumnMenu = false;
            this.gv_List.OptionsView.ColumnAutoWidth = false;
            this.gv_List.OptionsView.ShowDetailButtons = false;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "收支项目";
            this.gridColumn1.FieldName = "Subject";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 224;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "金额";
            this.gridColumn3.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "Amount";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 158;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "备注";
            this.gridColumn6.FieldName = "Remark";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 344;
            // 
            // txt_AuditTime
            // 
            this.txt_AuditTime.Location = new System.Drawing.Point(670, 426);
            this.txt_AuditTime.Name = "txt_AuditTime";
            this.txt_AuditTime.Properties.ReadOnly = true;
            this.txt_AuditTime.Size = new System.Drawing.Size(123, 20);
            this.txt_AuditTime.StyleController = this.layoutControl1;
            this.txt_AuditTime.TabIndex = 19;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Location = new System.Drawing.Point(465, 426);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.ReadOnly = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(127, 20);
            this.txt_AuditorName.StyleController = this.layoutControl1;
            this.txt_AuditorName.TabIndex = 18;
            // 
            // txt_InputTime
            // 
            this.txt_InputTime.Location = new System.Drawing.Point(269, 426);
            this.txt_InputTime.Name = "txt_InputTime";
            this.txt_InputTime.Properties.ReadOnly = true;
            this.txt_InputTime.Size = new System.Drawing.Size(118, 20);
            this.txt_InputTime.StyleController = this.layoutControl1;
            this.txt_InputTime.TabIndex = 17;
            // 
            // txt_InputOperatorName
            // 
            this.txt_InputOperatorName.Location = new System.Drawing.Point(71, 426);
            this.txt_InputOperatorName.Name = "txt_InputOperatorName";
            this.txt_InputOperatorName.Properties.ReadOnly = true;
            this.txt_InputOperatorName.Size = new System.Drawing.Size(120, 20);
            this.txt_InputOperatorName.StyleController = this.layoutControl1;
            this.txt_InputOperatorName.TabIndex = 16;
            // 
            // txt_Summary
            // 
            this.txt_Summary.Location = new System.Drawing.Point(431, 88);
            this.txt_Summary.Name = "txt_Summary";
            this.txt_Summary.Properties.ReadOnly = true;
            this.txt_Summary.Size = new System.Drawing.Size(282, 20);
            this.txt_Summary.StyleController = this.layoutControl1;
            this.txt_Summary.TabIndex = 15;
            // 
            // txt_OperatorName
            // 
            this.txt_OperatorName.Location = new System.Drawing.Point(251, 88);
            this.txt_OperatorName.Name = "txt_OperatorName";
            this.txt_OperatorName.Properties.ReadOnly = true;
            this.txt_OperatorName.Size = new System.Drawing.Size(102, 20);
            this.txt_OperatorName.StyleController = this.layoutControl1;
            this.txt_OperatorName.TabIndex = 14;
            // 
            // txt_TotalAmount
            // 
            this.txt_TotalAmount.Location = new System.Drawing.Point(71, 88);
            this.txt_TotalAmount.Name = "txt_TotalAmount";
            this.txt_TotalAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TotalAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_TotalAmount.Properties.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.txt_TotalAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_TotalAmount.Properties.ReadOnly = true;
            this.txt_TotalAmount.Size = new System.Drawing.Size(102, 20);
            this.txt_TotalAmount.StyleController = this.layoutControl1;
            this.txt_TotalAmount.TabIndex = 12;
            // 
            // txt_JournalAccountType
            // 
            this.txt_JournalAccountType.Location = new System.Drawing.Point(251, 60);
            this.txt_JournalAccountType.Name = "txt_JournalAccountType";
            this.txt_JournalAccountType.Properties.ReadOnly = true;
            this.txt_JournalAccountType.Size = new System.Drawing.Size(102, 20);
            this.txt_JournalAccountType.StyleController = this.layoutControl1;
            this.txt_JournalAccountType.TabIndex = 9;
            // 
            // txt_SenderBusinessPartnerName
            // 
            this.txt_SenderBusinessPartnerName.Location = new System.Drawing.Point(71, 60);
            this.txt_SenderBusinessPartnerName.Name = "txt_SenderBusinessPartnerName";
            this.txt_SenderBusinessPartnerName.Properties.ReadOnly = true;
            this.txt_SenderBusinessPartnerName.Size = new System.Drawing.Size(102, 20);
            this.txt_SenderBusinessPartnerName.StyleController = this.layoutControl1;
            this.txt_SenderBusinessPartnerName.TabIndex = 6;
            // 
            // txt_BillDate
            // 
            this.txt_BillDate.Location = new System.Drawing.Point(671, 32);
            this.txt_BillDate.Name = "txt_BillDate";
            this.txt_BillDate.Properties.ReadOnly = true;
            this.txt_BillDate.Size = new System.Drawing.Size(122, 20);
            this.txt_BillDate.StyleController = this.layoutControl1;
            this.txt_BillDate.TabIndex = 5;
            // 
            // txt_BillNum
            // 
            this.txt_BillNum.Location = new System.Drawing.Point(671, 4);
            this.txt_BillNum.Name = "txt_BillNum";
            this.txt_BillNum.Properties.ReadOnly = true;
            this.txt_BillNum.Size = new System.Drawing.Size(122, 20);
            this.txt_BillNum.StyleController = this.layoutControl1;
            this.txt_BillNum.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem1,
            this.esi_Title,
            this.esi_Status,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem4,
            this.layoutControlItem6,
            this.emptySpaceItem6,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txt_SenderBusinessPartnerName;
            this.layoutControlItem3.CustomizationFormText = "往来单位：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Text = "往来单位：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txt_AuditorName;
            this.layoutControlItem15.CustomizationFormText = "确认人：";
            this.layoutControlItem15.Location = new System.Drawing.Point(394, 422);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(205, 28);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem15.Text = "确认人：";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txt_AuditTime;
            this.layoutControlItem16.CustomizationFormText = "确认时间：";
            this.layoutControlItem16.Location = new System.Drawing.Point(599, 422);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(201, 28);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem16.Text = "确认时间：";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.gc_List;
            this.layoutControlItem17.CustomizationFormText = "流水账列表：";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(800, 310);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem17.Text = "流水账列表：";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_InputOperatorName;
            this.layoutControlItem13.CustomizationFormText = "制单人：";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 422);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(198, 28);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem13.Text = "制单人：";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_InputTime;
            this.layoutControlItem14.CustomizationFormText = "制单时间：";
            this.layoutControlItem14.Location = new System.Drawing.Point(198, 422);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(196, 28);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem14.Text = "制单时间：";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(227, 56);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // esi_Title
            // 
            this.esi_Title.AllowHotTrack = false;
            this.esi_Title.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Bold);
            this.esi_Title.AppearanceItemCaption.Options.UseFont = true;
            this.esi_Title.AppearanceItemCaption.Options.UseTextOptions = true;
            this.esi_Title.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.esi_Title.CustomizationFormText = "其他付款单(接收)";
            this.esi_Title.Location = new System.Drawing.Point(227, 0);
            this.esi_Title.Name = "esi_Title";
            this.esi_Title.Size = new System.Drawing.Size(291, 56);
            this.esi_Title.Text = "其他付款单(接收)";
            this.esi_Title.TextSize = new System.Drawing.Size(60, 0);
            this.esi_Title.TextVisible = true;
            // 
            // esi_Status
            // 
            this.esi_Status.AllowHotTrack = false;
            this.esi_Status.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.esi_Status.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.esi_Status.AppearanceItemCaption.Options.UseFont = true;
            this.esi_Status.AppearanceItemCaption.Options.UseForeColor = true;
            this.esi_Status.AppearanceItemCaption.Options.UseTextOptions = true;
            this.esi_Status.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.esi_Status.CustomizationFormText = "状态";
            this.esi_Status.Location = new System.Drawing.Point(518, 0);
            this.esi_Status.Name = "esi_Status";
            this.esi_Status.Size = new System.Drawing.Size(82, 56);
            this.esi_Status.Text = " ";
            this.esi_Status.TextSize = new System.Drawing.Size(60, 0);
            this.esi_Status.TextVisible = true;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_BillNum;
            this.layoutControlItem1.CustomizationFormText = "单据编号：";
            this.layoutControlItem1.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(200, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "单据编号：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_BillDate;
            this.layoutControlItem2.CustomizationFormText = "单据日期：";
            this.layoutControlItem2.Location = new System.Drawing.Point(600, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(200, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "单据日期：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(720, 56);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(80, 28);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_JournalAccountType;
            this.layoutControlItem6.CustomizationFormText = "付款类型：";
            this.layoutControlItem6.Location = new System.Drawing.Point(180, 56);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "付款类型：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(720, 84);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(80, 28);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_Summary;
            this.layoutControlItem12.CustomizationFormText = "摘要：";
            this.layoutControlItem12.Location = new System.Drawing.Point(360, 84);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(360, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem12.Text = "摘要：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txt_OperatorName;
            this.layoutControlItem11.CustomizationFormText = "经办人：";
            this.layoutControlItem11.Location = new System.Drawing.Point(180, 84);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem11.Text = "经办人：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txt_TotalAmount;
            this.layoutControlItem9.CustomizationFormText = "总金额：";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem9.Text = "总金额：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_SettlementType;
            this.layoutControlItem4.CustomizationFormText = "结算方式：";
            this.layoutControlItem4.Location = new System.Drawing.Point(360, 56);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "结算方式：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txt_SettlementNum;
            this.layoutControlItem5.CustomizationFormText = "凭证号：";
            this.layoutControlItem5.Location = new System.Drawing.Point(540, 56);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "凭证号：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // UCOtherPaymentOrderReceive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "确认收款";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            functionButton1.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Audit;
            functionButton2.Authorization = false;
            functionButton2.Caption = "退回";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反确认;
            functionButton2.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.UnAudit;
            functionButton3.Authorization = false;
            functionButton3.Caption = "刷新";
            functionButton3.Enabled = true;
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton3.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            functionButton4.Authorization = false;
            functionButton4.Caption = "打印";
            functionButton4.Enabled = true;
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印;
            functionButton4.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Print;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCOtherPaymentOrderReceive";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputOperatorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Summary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OperatorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JournalAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderBusinessPartnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_BillDate;
        private DevExpress.XtraEditors.TextEdit txt_BillNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txt_SenderBusinessPartnerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txt_JournalAccountType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txt_TotalAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txt_Summary;
        private DevExpress.XtraEditors.TextEdit txt_OperatorName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.GridControl gc_List;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_List;
        private DevExpress.XtraEditors.TextEdit txt_AuditTime;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_InputTime;
        private DevExpress.XtraEditors.TextEdit txt_InputOperatorName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem esi_Title;
        private DevExpress.XtraLayout.EmptySpaceItem esi_Status;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.TextEdit txt_SettlementType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txt_SettlementNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
