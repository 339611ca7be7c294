namespace AlviNo.A1Client.MainProgram
{
    partial class UCPaymentOrderReceive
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gc_List = new DevExpress.XtraGrid.GridControl();
            this.gv_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JourTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TripID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_AuditTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_InputTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_InputOperatorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Summary = new DevExpress.XtraEditors.TextEdit();
            this.txt_OperatorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Discount = new DevExpress.XtraEditors.TextEdit();
            this.txt_ThisTimeAmount = new DevExpress.XtraEditors.TextEdit();
            this.txt_SettlementNum = new DevExpress.XtraEditors.TextEdit();
            this.txt_SettlementType = new DevExpress.XtraEditors.TextEdit();
            this.txt_ThisTimeVerificationAmount = new DevExpress.XtraEditors.TextEdit();
            this.txt_SenderBusinessPartnerName = new DevExpress.XtraEditors.TextEdit();
            this.txt_BillDate = new DevExpress.XtraEditors.TextEdit();
            this.txt_BillNum = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputOperatorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Summary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OperatorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThisTimeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThisTimeVerificationAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderBusinessPartnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gc_List);
            this.layoutControl1.Controls.Add(this.txt_AuditTime);
            this.layoutControl1.Controls.Add(this.txt_AuditorName);
            this.layoutControl1.Controls.Add(this.txt_InputTime);
            this.layoutControl1.Controls.Add(this.txt_InputOperatorName);
            this.layoutControl1.Controls.Add(this.txt_Summary);
            this.layoutControl1.Controls.Add(this.txt_OperatorName);
            this.layoutControl1.Controls.Add(this.txt_Discount);
            this.layoutControl1.Controls.Add(this.txt_ThisTimeAmount);
            this.layoutControl1.Controls.Add(this.txt_SettlementNum);
            this.layoutControl1.Controls.Add(this.txt_SettlementType);
            this.layoutControl1.Controls.Add(this.txt_ThisTimeVerificationAmount);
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
            // gc_List
            // 
            this.gc_List.Location = new System.Drawing.Point(7, 144);
            this.gc_List.MainView = this.gv_List;
            this.gc_List.Name = "gc_List";
            this.gc_List.Size = new System.Drawing.Size(786, 274);
            this.gc_List.TabIndex = 20;
            this.gc_List.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_List});
            // 
            // gv_List
            // 
            this.gv_List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.col_JourTypeName,
            this.col_OrderID,
            this.col_TripID,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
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
            this.gridColumn1.Caption = "流水号";
            this.gridColumn1.FieldName = "JournalAccount.SeriaNumber";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 128;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "记账日期";
            this.gridColumn2.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "JournalAccount.BusinessDate";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 99;
            // 
            // col_JourTypeName
            // 
            this.col_JourTypeName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JourTypeName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_JourTypeName.Caption = "科目";
            this.col_JourTypeName.FieldName = "JournalAccount.JourTypeName";
            this.col_JourTypeName.Name = "col_JourTypeName";
            this.col_JourTypeName.OptionsColumn.AllowEdit = false;
            this.col_JourTypeName.OptionsColumn.ReadOnly = true;
            this.col_JourTypeName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_JourTypeName.Visible = true;
            this.col_JourTypeName.VisibleIndex = 2;
            // 
            // col_OrderID
            // 
            this.col_OrderID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_OrderID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_OrderID.Caption = "运单号";
            this.col_OrderID.FieldName = "JournalAccount.OrderID";
            this.col_OrderID.Name = "col_OrderID";
            this.col_OrderID.OptionsColumn.AllowEdit = false;
            this.col_OrderID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_OrderID.Visible = true;
            this.col_OrderID.VisibleIndex = 3;
            this.col_OrderID.Width = 105;
            // 
            // col_TripID
            // 
            this.col_TripID.AppearanceHeader.Options.UseTextOptions = true;
            this.col_TripID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_TripID.Caption = "趟次号";
            this.col_TripID.FieldName = "JournalAccount.TripID";
            this.col_TripID.Name = "col_TripID";
            this.col_TripID.OptionsColumn.AllowEdit = false;
            this.col_TripID.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_TripID.Visible = true;
            this.col_TripID.VisibleIndex = 4;
            this.col_TripID.Width = 115;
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
            this.gridColumn3.FieldName = "JournalAccount.Amount";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 90;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "已核销金额";
            this.gridColumn4.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "VerificationAmount";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 86;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "本次核销";
            this.gridColumn5.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "UnVerificationAmount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 86;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "备注";
            this.gridColumn6.FieldName = "Remark";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            this.gridColumn6.Width = 190;
            // 
            // txt_AuditTime
            // 
            this.txt_AuditTime.Location = new System.Drawing.Point(682, 426);
            this.txt_AuditTime.Name = "txt_AuditTime";
            this.txt_AuditTime.Properties.ReadOnly = true;
            this.txt_AuditTime.Size = new System.Drawing.Size(111, 20);
            this.txt_AuditTime.StyleController = this.layoutControl1;
            this.txt_AuditTime.TabIndex = 19;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Location = new System.Drawing.Point(477, 426);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.ReadOnly = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(115, 20);
            this.txt_AuditorName.StyleController = this.layoutControl1;
            this.txt_AuditorName.TabIndex = 18;
            // 
            // txt_InputTime
            // 
            this.txt_InputTime.Location = new System.Drawing.Point(281, 426);
            this.txt_InputTime.Name = "txt_InputTime";
            this.txt_InputTime.Properties.ReadOnly = true;
            this.txt_InputTime.Size = new System.Drawing.Size(106, 20);
            this.txt_InputTime.StyleController = this.layoutControl1;
            this.txt_InputTime.TabIndex = 17;
            // 
            // txt_InputOperatorName
            // 
            this.txt_InputOperatorName.Location = new System.Drawing.Point(83, 426);
            this.txt_InputOperatorName.Name = "txt_InputOperatorName";
            this.txt_InputOperatorName.Properties.ReadOnly = true;
            this.txt_InputOperatorName.Size = new System.Drawing.Size(108, 20);
            this.txt_InputOperatorName.StyleController = this.layoutControl1;
            this.txt_InputOperatorName.TabIndex = 16;
            // 
            // txt_Summary
            // 
            this.txt_Summary.Location = new System.Drawing.Point(263, 116);
            this.txt_Summary.Name = "txt_Summary";
            this.txt_Summary.Properties.ReadOnly = true;
            this.txt_Summary.Size = new System.Drawing.Size(270, 20);
            this.txt_Summary.StyleController = this.layoutControl1;
            this.txt_Summary.TabIndex = 15;
            // 
            // txt_OperatorName
            // 
            this.txt_OperatorName.Location = new System.Drawing.Point(83, 116);
            this.txt_OperatorName.Name = "txt_OperatorName";
            this.txt_OperatorName.Properties.ReadOnly = true;
            this.txt_OperatorName.Size = new System.Drawing.Size(90, 20);
            this.txt_OperatorName.StyleController = this.layoutControl1;
            this.txt_OperatorName.TabIndex = 14;
            // 
            // txt_Discount
            // 
            this.txt_Discount.Location = new System.Drawing.Point(443, 88);
            this.txt_Discount.Name = "txt_Discount";
            this.txt_Discount.Properties.ReadOnly = true;
            this.txt_Discount.Size = new System.Drawing.Size(90, 20);
            this.txt_Discount.StyleController = this.layoutControl1;
            this.txt_Discount.TabIndex = 13;
            // 
            // txt_ThisTimeAmount
            // 
            this.txt_ThisTimeAmount.Location = new System.Drawing.Point(263, 88);
            this.txt_ThisTimeAmount.Name = "txt_ThisTimeAmount";
            this.txt_ThisTimeAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ThisTimeAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ThisTimeAmount.Properties.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.txt_ThisTimeAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ThisTimeAmount.Properties.ReadOnly = true;
            this.txt_ThisTimeAmount.Size = new System.Drawing.Size(90, 20);
            this.txt_ThisTimeAmount.StyleController = this.layoutControl1;
            this.txt_ThisTimeAmount.TabIndex = 12;
            // 
            // txt_SettlementNum
            // 
            this.txt_SettlementNum.Location = new System.Drawing.Point(443, 60);
            this.txt_SettlementNum.Name = "txt_SettlementNum";
            this.txt_SettlementNum.Properties.ReadOnly = true;
            this.txt_SettlementNum.Size = new System.Drawing.Size(90, 20);
            this.txt_SettlementNum.StyleController = this.layoutControl1;
            this.txt_SettlementNum.TabIndex = 11;
            // 
            // txt_SettlementType
            // 
            this.txt_SettlementType.Location = new System.Drawing.Point(263, 60);
            this.txt_SettlementType.Name = "txt_SettlementType";
            this.txt_SettlementType.Properties.ReadOnly = true;
            this.txt_SettlementType.Size = new System.Drawing.Size(90, 20);
            this.txt_SettlementType.StyleController = this.layoutControl1;
            this.txt_SettlementType.TabIndex = 9;
            // 
            // txt_ThisTimeVerificationAmount
            // 
            this.txt_ThisTimeVerificationAmount.Location = new System.Drawing.Point(83, 88);
            this.txt_ThisTimeVerificationAmount.Name = "txt_ThisTimeVerificationAmount";
            this.txt_ThisTimeVerificationAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ThisTimeVerificationAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ThisTimeVerificationAmount.Properties.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.txt_ThisTimeVerificationAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ThisTimeVerificationAmount.Properties.ReadOnly = true;
            this.txt_ThisTimeVerificationAmount.Size = new System.Drawing.Size(90, 20);
            this.txt_ThisTimeVerificationAmount.StyleController = this.layoutControl1;
            this.txt_ThisTimeVerificationAmount.TabIndex = 8;
            // 
            // txt_SenderBusinessPartnerName
            // 
            this.txt_SenderBusinessPartnerName.Location = new System.Drawing.Point(83, 60);
            this.txt_SenderBusinessPartnerName.Name = "txt_SenderBusinessPartnerName";
            this.txt_SenderBusinessPartnerName.Properties.ReadOnly = true;
            this.txt_SenderBusinessPartnerName.Size = new System.Drawing.Size(90, 20);
            this.txt_SenderBusinessPartnerName.StyleController = this.layoutControl1;
            this.txt_SenderBusinessPartnerName.TabIndex = 6;
            // 
            // txt_BillDate
            // 
            this.txt_BillDate.Location = new System.Drawing.Point(683, 32);
            this.txt_BillDate.Name = "txt_BillDate";
            this.txt_BillDate.Properties.ReadOnly = true;
            this.txt_BillDate.Size = new System.Drawing.Size(110, 20);
            this.txt_BillDate.StyleController = this.layoutControl1;
            this.txt_BillDate.TabIndex = 5;
            // 
            // txt_BillNum
            // 
            this.txt_BillNum.Location = new System.Drawing.Point(683, 4);
            this.txt_BillNum.Name = "txt_BillNum";
            this.txt_BillNum.Properties.ReadOnly = true;
            this.txt_BillNum.Size = new System.Drawing.Size(110, 20);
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
            this.layoutControlItem5,
            this.layoutControlItem12,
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
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem6,
            this.emptySpaceItem2,
            this.layoutControlItem11});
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
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txt_ThisTimeVerificationAmount;
            this.layoutControlItem5.CustomizationFormText = "本次核销：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "本次核销：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_Summary;
            this.layoutControlItem12.CustomizationFormText = "摘要：";
            this.layoutControlItem12.Location = new System.Drawing.Point(180, 112);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(360, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem12.Text = "摘要：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);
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
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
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
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.gc_List;
            this.layoutControlItem17.CustomizationFormText = "流水账列表：";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(800, 282);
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
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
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
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(285, 56);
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
            this.esi_Title.CustomizationFormText = "付款单(接收)";
            this.esi_Title.Location = new System.Drawing.Point(285, 0);
            this.esi_Title.Name = "esi_Title";
            this.esi_Title.Size = new System.Drawing.Size(202, 56);
            this.esi_Title.Text = "付款单(接收)";
            this.esi_Title.TextSize = new System.Drawing.Size(72, 0);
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
            this.esi_Status.Location = new System.Drawing.Point(487, 0);
            this.esi_Status.Name = "esi_Status";
            this.esi_Status.Size = new System.Drawing.Size(113, 56);
            this.esi_Status.Text = " ";
            this.esi_Status.TextSize = new System.Drawing.Size(72, 0);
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
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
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
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(540, 56);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(260, 28);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_SettlementType;
            this.layoutControlItem6.CustomizationFormText = "结算方式：";
            this.layoutControlItem6.Location = new System.Drawing.Point(180, 56);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "结算方式：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txt_SettlementNum;
            this.layoutControlItem8.CustomizationFormText = "凭证号：";
            this.layoutControlItem8.Location = new System.Drawing.Point(360, 56);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem8.Text = "凭证号：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txt_ThisTimeAmount;
            this.layoutControlItem9.CustomizationFormText = "本次付款：";
            this.layoutControlItem9.Location = new System.Drawing.Point(180, 84);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem9.Text = "本次付款：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_Discount;
            this.layoutControlItem10.CustomizationFormText = "整单折扣%：";
            this.layoutControlItem10.Location = new System.Drawing.Point(360, 84);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem10.Text = "整单折扣%：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(540, 84);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(260, 28);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(540, 112);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(260, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txt_OperatorName;
            this.layoutControlItem11.CustomizationFormText = "经办人：";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem11.Text = "经办人：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            // 
            // UCPaymentOrderReceive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AlviNo.A1Client.Forms.Schema.FunctionButton confirmButton = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            confirmButton.Authorization = false;
            confirmButton.Caption = "确认收款";
            confirmButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            confirmButton.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Add;
            AlviNo.A1Client.Forms.Schema.FunctionButton returnButton = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            returnButton.Authorization = false;
            returnButton.Caption = "退回";
            returnButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反确认;
            returnButton.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.UnConfirm;
            AlviNo.A1Client.Forms.Schema.FunctionButton printButton = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            printButton.Authorization = false;
            printButton.Caption = "打印";
            printButton.Enabled = true;
            printButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印;
            printButton.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Print;
            AlviNo.A1Client.Forms.Schema.FunctionButton refreshButton = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            refreshButton.Authorization = false;
            refreshButton.Caption = "刷新";
            refreshButton.Enabled = true;
            refreshButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            refreshButton.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.Buttons.Add(confirmButton);
            this.Buttons.Add(returnButton);
            this.Buttons.Add(printButton);
            this.Buttons.Add(refreshButton);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCPaymentOrderReceive";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputOperatorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Summary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OperatorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThisTimeAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThisTimeVerificationAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderBusinessPartnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_BillDate;
        private DevExpress.XtraEditors.TextEdit txt_BillNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txt_SenderBusinessPartnerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txt_SettlementType;
        private DevExpress.XtraEditors.TextEdit txt_ThisTimeVerificationAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txt_Discount;
        private DevExpress.XtraEditors.TextEdit txt_ThisTimeAmount;
        private DevExpress.XtraEditors.TextEdit txt_SettlementNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderID;
        private DevExpress.XtraGrid.Columns.GridColumn col_TripID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn col_JourTypeName;
    }
}
