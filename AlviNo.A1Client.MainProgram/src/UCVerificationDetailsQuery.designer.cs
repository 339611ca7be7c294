namespace AlviNo.A1Client.MainProgram
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using AlviNo.A1Client.Forms;
    using AlviNo.A1Client.Forms.Controls;
    using AlviNo.A1Client.Forms.Schema;
    using AlviNo.A1Client.Forms.Utility;
    using AlviNo.A1Client.MainProgram.Report;
    using AlviNo.A1Client.ServiceProxy.MainService;
    using AlviNo.A1Common.Data;
    using AlviNo.A1Common.Model;
    using AlviNo.Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public class UCVerificationDetailsQuery : UserControlBase
    {
        private IContainer components = null;
        private List<CashJournalAccount> fEditList = new List<CashJournalAccount>();
        private LayoutControl layoutControl1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup lcg_Details;
        private GridColumn col_SeriaNumber;
        private GridColumn col_Debtor;
        private GridColumn col_Creditor;
        private GridColumn col_JourType;
        private GridColumn col_Amount;
        private GridColumn gridColumn5;
        private GridColumn col_Remark;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private EmptySpaceItem emptySpaceItem1;
        private DateIntervalEdit date_BusinessDate;
        public string StrDebtorBusinessPartnerID = string.Empty;
        public string StrCreditorBusinessPartnerID = string.Empty;
        public string StrBusinessPartnerName = string.Empty;
        public string StrJourType = string.Empty;
        private GridView gv_Details;
        private GridControl gc_Details;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private TextEdit txt_BusinessPartner;
        public DateTime StartTime;
        public DateTime EndTime;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumn13;
        private GridColumn gridColumn12;
        private GridColumn gridColumn14;

        public UCVerificationDetailsQuery()
        {
            this.InitializeComponent();
        }

        protected override void Call(string caption)
        {
            if (base.CaseWhen(caption, "导出Excel"))
            {
                if (this.fEditList.Count <= 0)
                {
                    MessageBase.Current.Info("没有数据！");
                }
                else
                {
                    PrintManager.ExprotExcel(this.gc_Details, this.Text + DateTime.Now.ToString("yyyyMMddHHmmss"));
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            DevExpressUtility.AddRowNumber(e);
        }

        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            DevExpressUtility.SetGroupCaption<CashJournalAccount>(this.lcg_Details, this.gv_Details, this.fEditList);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCVerificationDetailsQuery));
            this.gc_Details = new GridControl();
            this.gv_Details = new GridView();
            this.gridColumn5 = new GridColumn();
            this.col_SeriaNumber = new GridColumn();
            this.col_Debtor = new GridColumn();
            this.col_Creditor = new GridColumn();
            this.col_JourType = new GridColumn();
            this.col_Amount = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.col_Remark = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.gridColumn4 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.layoutControl1 = new LayoutControl();
            this.txt_BusinessPartner = new TextEdit();
            this.date_BusinessDate = new DateIntervalEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.lcg_Details = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize) this.gc_Details).BeginInit();
            ((ISupportInitialize) this.gv_Details).BeginInit();
            ((ISupportInitialize) this.repositoryItemMemoEdit1).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize) this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.txt_BusinessPartner.Properties.BeginInit();
            this.date_BusinessDate.Properties.BeginInit();
            ((ISupportInitialize) this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup2).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize) this.layoutControlItem4).BeginInit();
            ((ISupportInitialize) this.layoutControlItem3).BeginInit();
            ((ISupportInitialize) this.lcg_Details).BeginInit();
            ((ISupportInitialize) this.layoutControlItem2).BeginInit();
            base.SuspendLayout();
            this.gc_Details.Location = new System.Drawing.Point(5, 0x4f);
            this.gc_Details.MainView = this.gv_Details;
            this.gc_Details.Name = "gc_Details";
            this.gc_Details.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit1, this.repositoryItemMemoEdit1 });
            this.gc_Details.Size = new System.Drawing.Size(790, 0x16e);
            this.gc_Details.TabIndex = 4;
            this.gc_Details.ViewCollection.AddRange(new BaseView[] { this.gv_Details });
            this.gv_Details.Columns.AddRange(new GridColumn[] { this.gridColumn5, this.col_SeriaNumber, this.col_Debtor, this.col_Creditor, this.col_JourType, this.col_Amount, this.gridColumn13, this.gridColumn12, this.col_Remark, this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn14, this.gridColumn4, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10, this.gridColumn11 });
            this.gv_Details.GridControl = this.gc_Details;
            this.gv_Details.IndicatorWidth = 50;
            this.gv_Details.Name = "gv_Details";
            this.gv_Details.OptionsCustomization.AllowFilter = false;
            this.gv_Details.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Details.OptionsMenu.EnableColumnMenu = false;
            this.gv_Details.OptionsView.ColumnAutoWidth = false;
            this.gv_Details.OptionsView.ShowAutoFilterRow = true;
            this.gv_Details.OptionsView.ShowDetailButtons = false;
            this.gv_Details.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gv_Details.OptionsView.ShowFooter = true;
            this.gv_Details.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gv_Details.OptionsView.ShowGroupPanel = false;
            this.gv_Details.RowCountChanged += new EventHandler(this.gv_Details_RowCountChanged);
            this.gv_Details.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn5.Caption = "记账日期";
            this.gridColumn5.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.gridColumn5.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn5.FieldName = "JournalAccount.BusinessDate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn5.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "BusinessDate", "合计：") });
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 90;
            this.col_SeriaNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SeriaNumber.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_SeriaNumber.Caption = "流水号";
            this.col_SeriaNumber.FieldName = "SeriaNumber";
            this.col_SeriaNumber.Name = "col_SeriaNumber";
            this.col_SeriaNumber.OptionsColumn.AllowEdit = false;
            this.col_SeriaNumber.OptionsColumn.ReadOnly = true;
            this.col_SeriaNumber.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_SeriaNumber.Visible = true;
            this.col_SeriaNumber.VisibleIndex = 1;
            this.col_SeriaNumber.Width = 0x94;
            this.col_Debtor.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Debtor.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Debtor.Caption = "借方(收)";
            this.col_Debtor.FieldName = "DebtorName";
            this.col_Debtor.Name = "col_Debtor";
            this.col_Debtor.OptionsColumn.AllowEdit = false;
            this.col_Debtor.OptionsColumn.ReadOnly = true;
            this.col_Debtor.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_Debtor.Visible = true;
            this.col_Debtor.VisibleIndex = 2;
            this.col_Debtor.Width = 100;
            this.col_Creditor.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Creditor.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Creditor.Caption = "贷方(付)";
            this.col_Creditor.FieldName = "CreditorName";
            this.col_Creditor.Name = "col_Creditor";
            this.col_Creditor.OptionsColumn.AllowEdit = false;
            this.col_Creditor.OptionsColumn.ReadOnly = true;
            this.col_Creditor.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_Creditor.Visible = true;
            this.col_Creditor.VisibleIndex = 3;
            this.col_Creditor.Width = 90;
            this.col_JourType.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JourType.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_JourType.Caption = "科目";
            this.col_JourType.FieldName = "JournalAccount.JourTypeName";
            this.col_JourType.Name = "col_JourType";
            this.col_JourType.OptionsColumn.AllowEdit = false;
            this.col_JourType.OptionsColumn.ReadOnly = true;
            this.col_JourType.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_JourType.Visible = true;
            this.col_JourType.VisibleIndex = 4;
            this.col_JourType.Width = 0x4a;
            this.col_Amount.AppearanceCell.Options.UseTextOptions = true;
            this.col_Amount.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.col_Amount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Amount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Amount.Caption = "金额";
            this.col_Amount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_Amount.DisplayFormat.FormatType = FormatType.Numeric;
            this.col_Amount.FieldName = "Amount";
            this.col_Amount.Name = "col_Amount";
            this.col_Amount.OptionsColumn.AllowEdit = false;
            this.col_Amount.OptionsColumn.ReadOnly = true;
            this.col_Amount.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_Amount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:#,##0.00}") });
            this.col_Amount.Visible = true;
            this.col_Amount.VisibleIndex = 8;
            this.col_Amount.Width = 80;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn13.Caption = "收支项目";
            this.gridColumn13.FieldName = "CollectionType";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 5;
            this.gridColumn13.Width = 0x63;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn12.Caption = "摘要";
            this.gridColumn12.FieldName = "Summary";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 6;
            this.gridColumn12.Width = 0xac;
            this.col_Remark.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Remark.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Remark.Caption = "备注";
            this.col_Remark.FieldName = "Remark";
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.OptionsColumn.AllowEdit = false;
            this.col_Remark.OptionsColumn.ReadOnly = true;
            this.col_Remark.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 7;
            this.col_Remark.Width = 0x7c;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.Caption = "运单号";
            this.gridColumn1.FieldName = "OrderID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            this.gridColumn1.Width = 0x69;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn2.Caption = "趟次号";
            this.gridColumn2.FieldName = "TripID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 10;
            this.gridColumn2.Width = 140;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn3.Caption = "托运日期";
            this.gridColumn3.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.gridColumn3.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn3.FieldName = "Order.BusinessDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 11;
            this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn14.Caption = "发货方";
            this.gridColumn14.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn14.FieldName = "Order.GridSenderNameAndPhone";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 12;
            this.gridColumn14.Width = 0x70;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn4.Caption = "收货方";
            this.gridColumn4.FieldName = "Order.GridReceiverNameAndPhone";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 13;
            this.gridColumn4.Width = 0x71;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn6.Caption = "品名";
            this.gridColumn6.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn6.FieldName = "Order.GridCargoName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 14;
            this.gridColumn6.Width = 100;
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn7.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn7.Caption = "件数";
            this.gridColumn7.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn7.FieldName = "Order.GridCargoPiece";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn7.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoPiece", "") });
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 15;
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn8.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn8.Caption = "重量(T)";
            this.gridColumn8.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn8.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.FieldName = "Order.GridCargoWeight";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn8.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoWeight", "{0:0.000}") });
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0x10;
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn9.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn9.Caption = "体积(m3)";
            this.gridColumn9.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn9.FieldName = "Order.GridCargoVolume";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn9.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoVolume", "{0:0.000}") });
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0x11;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn10.Caption = "托运网点";
            this.gridColumn10.FieldName = "Order.BeginBranchName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0x12;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn11.Caption = "收货方所在地区";
            this.gridColumn11.FieldName = "Order.ReceiverRegionFullName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0x13;
            this.gridColumn11.Width = 160;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.layoutControl1.Controls.Add(this.txt_BusinessPartner);
            this.layoutControl1.Controls.Add(this.date_BusinessDate);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            this.txt_BusinessPartner.Location = new System.Drawing.Point(0x112, 0x1b);
            this.txt_BusinessPartner.Name = "txt_BusinessPartner";
            this.txt_BusinessPartner.Properties.ReadOnly = true;
            this.txt_BusinessPartner.Size = new System.Drawing.Size(0x7a, 20);
            this.txt_BusinessPartner.StyleController = this.layoutControl1;
            this.txt_BusinessPartner.TabIndex = 12;
            this.date_BusinessDate.Location = new System.Drawing.Point(0x4a, 0x1b);
            this.date_BusinessDate.Name = "date_BusinessDate";
            this.date_BusinessDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.date_BusinessDate.Properties.PopupFormSize = new System.Drawing.Size(0x1c7, 0x105);
            this.date_BusinessDate.Properties.PopupSizeable = false;
            this.date_BusinessDate.Properties.ReadOnly = true;
            this.date_BusinessDate.Properties.ShowPopupCloseButton = false;
            this.date_BusinessDate.Size = new System.Drawing.Size(0x7a, 20);
            this.date_BusinessDate.StyleController = this.layoutControl1;
            this.date_BusinessDate.TabIndex = 10;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlGroup2, this.lcg_Details });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup2.CustomizationFormText = "筛选条件";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.emptySpaceItem1, this.layoutControlItem4, this.layoutControlItem3 });
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 0x36);
            this.layoutControlGroup2.Text = "筛选条件";
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(400, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(0x18a, 0x1c);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem4.Control = this.date_BusinessDate;
            this.layoutControlItem4.CustomizationFormText = "记账日期：";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(200, 0x1c);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "记账日期：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem3.Control = this.txt_BusinessPartner;
            this.layoutControlItem3.CustomizationFormText = "往来单位：";
            this.layoutControlItem3.Location = new System.Drawing.Point(200, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(200, 0x1c);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Text = "往来单位：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            this.lcg_Details.CustomizationFormText = "现金流水账列表：共 {0} 条记录";
            this.lcg_Details.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem2 });
            this.lcg_Details.Location = new System.Drawing.Point(0, 0x36);
            this.lcg_Details.Name = "lcg_Details";
            this.lcg_Details.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Details.Size = new System.Drawing.Size(800, 0x18c);
            this.lcg_Details.Text = "现金流水账列表：共 {0} 条记录";
            this.layoutControlItem2.Control = this.gc_Details;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(0x31a, 370);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Buttons.Add(new FunctionButton { Authorization = false, Caption = "导出Excel", Enabled = true, Image = (System.Drawing.Image) resources.GetObject("functionButton1.Image") });
            base.Controls.Add(this.layoutControl1);
            base.Name = "UCVerificationDetailsQuery";
            ((ISupportInitialize) this.gc_Details).EndInit();
            ((ISupportInitialize) this.gv_Details).EndInit();
            ((ISupportInitialize) this.repositoryItemMemoEdit1).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize) this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.txt_BusinessPartner.Properties.EndInit();
            this.date_BusinessDate.Properties.EndInit();
            ((ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((ISupportInitialize) this.layoutControlGroup2).EndInit();
            ((ISupportInitialize) this.emptySpaceItem1).EndInit();
            ((ISupportInitialize) this.layoutControlItem4).EndInit();
            ((ISupportInitialize) this.layoutControlItem3).EndInit();
            ((ISupportInitialize) this.lcg_Details).EndInit();
            ((ISupportInitialize) this.layoutControlItem2).EndInit();
            base.ResumeLayout(false);
        }

        public override void LoadInitialize()
        {
            // Opened from the menu without its partners and dates: one of this branch's (or company's) journal rows is picked
            // first, and the rows of the same debtor, creditor, type and day are shown.
            if (string.IsNullOrEmpty(this.StrBusinessPartnerName))
            {
                string partnerID = AppOnline.Current.OnlineEmployee.Value.Grade == "网点"
                    ? AppOnline.Current.OnlineBranch.Value.BusinessPartnerID : AppOnline.Current.OnlineCompany.Value.BusinessPartnerID;
                DBWhereBase where = DBWhereSingle.Create(DFCashJournalAccount.Debtor, partnerID).Link(DBWhereSingle.CreateOr(DFCashJournalAccount.Creditor, partnerID));
                CashJournalAccount item = SelectDialog.Pick<CashJournalAccount>(this, () => AppService.Invoke(AppService.FinanceService, p => p.FindCashJournalAccountWithOrderBy(where)),
                    "SeriaNumber:流水号", "OperatTime:时间", "DebtorName:借方", "CreditorName:贷方", "JourType:类型", "Amount:金额");
                if (item == null) return;
                this.StrDebtorBusinessPartnerID = item.Debtor;
                this.StrCreditorBusinessPartnerID = item.Creditor;
                this.StrBusinessPartnerName = item.Debtor == partnerID ? item.CreditorName : item.DebtorName;
                this.StrJourType = item.JourType;
                this.StartTime = this.EndTime = item.OperatTime.GetValueOrDefault(DateTime.Today).Date;
            }
            try
            {
                this.gc_Details.DataSource = this.fEditList;
            }
            catch (Exception exception)
            {
                MessageBase.Current.Error(exception);
            }
        }

        public override void ShownInitialize()
        {
            try
            {
                this.txt_BusinessPartner.EditValue = this.StrBusinessPartnerName;
                this.date_BusinessDate.StartDate = this.StartTime;
                this.date_BusinessDate.EndDate = this.EndTime;
                WhereBuilder wb = new WhereBuilder();
                wb.Append(DFCashJournalAccount.OperatTime, this.date_BusinessDate);
                wb.Append(DBWhereSingle.Create(DFCashJournalAccount.Creditor, this.StrCreditorBusinessPartnerID));
                wb.Append(DBWhereSingle.Create(DFCashJournalAccount.Debtor, this.StrDebtorBusinessPartnerID));
                if (!string.IsNullOrEmpty(this.StrJourType))
                {
                    wb.Append(DBWhereSingle.Create(DFCashJournalAccount.JourType, this.StrJourType));
                }
                List<CashJournalAccount> list = null;
                base.Run(new string[] { "加载中.", "加载中..", "加载中..." }, () => {
                    list = AppService.Invoke<FinanceServiceClient, List<CashJournalAccount>>(AppService.FinanceService, p => p.FindCashJournalAccountWithOrderBy(wb.Value)).OrderBy<CashJournalAccount, string>(x => x.SeriaNumber).ToList<CashJournalAccount>();
                }, "加载成功！", "加载失败！");
                if (AppProgram.IsFinished)
                {
                    this.fEditList.Clear();
                    this.fEditList.AddRange(list);
                    this.UpdateDataSource();
                }
            }
            catch (Exception exception)
            {
                MessageBase.Current.Error(exception);
            }
        }

        private void UpdateDataSource()
        {
            this.gv_Details.RefreshData();
            DevExpressUtility.SetGroupCaption<CashJournalAccount>(this.lcg_Details, this.gv_Details, this.fEditList);
        }
    }
}
