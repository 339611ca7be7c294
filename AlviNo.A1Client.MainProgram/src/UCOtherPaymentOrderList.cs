/*
 * Lists other payment orders (bills of type OtherPaymentOrder) for the signed-in employee's
 * company and opens, confirms, pays, voids, restores, prints and refreshes them from a toolbar.
 * Search builds a WhereBuilder from the filter editors and sends it to the finance service's
 * BillFindBy. The rows it returns are copied into fEditList, the one List the grid is bound to.
 * Each status action replaces the changed bill in that list by ID, and UpdateDataSource then
 * redraws the grid, the count caption and the button states. Insert and update broadcasts from
 * other screens change the same list. They are subscribed in LoadInitialize and must be removed in
 * CloseDispose.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MainService = AlviNo.A1Client.ServiceProxy.MainService;
using Message = AlviNo.A1Client.Forms.Message;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// Toolbar clicks reach Call as caption strings, and grid events drive UpdateButtonEnabled.
    /// Every handler reads and writes fEditList, so no handler holds its own copy of the rows.
    /// </summary>
    public class UCOtherPaymentOrderList : UserControlBase
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DateIntervalEdit date_BillDate;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txt_BillNum;
        private DevExpress.XtraGrid.GridControl gc_Details;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Details;
        private DevExpress.XtraGrid.Columns.GridColumn col_BillDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_BillNum;
        private DevExpress.XtraGrid.Columns.GridColumn col_ReceiverBusinessPartnerName;
        private DevExpress.XtraGrid.Columns.GridColumn col_Subject1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Subject2;
        private DevExpress.XtraGrid.Columns.GridColumn col_Subject3;
        private DevExpress.XtraGrid.Columns.GridColumn col_TotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn col_StatusCN;
        private DevExpress.XtraGrid.Columns.GridColumn col_InputOperatorName;
        private DevExpress.XtraGrid.Columns.GridColumn col_AuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn col_AuditTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_Summary;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Details;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn col_Operator;
        private DevExpress.XtraEditors.CheckedListBoxControl ck_Status;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn col_JournalAccountType;
        private BusinessPartnerGridLookUpEdit lk_BusinessPartner;
        private DevExpress.XtraGrid.Views.Grid.GridView businessPartnerGridLookUpEdit1View;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.TextEdit txt_SettlementNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private BranchGridLookUpEdit lk_Branch;
        private DevExpress.XtraGrid.Views.Grid.GridView branchGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn col_Branch;
        private DevExpress.XtraEditors.CheckEdit ck_IsCompany;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_IsCompany;

        /// <summary>
        /// Rows the grid shows, bound once as the DataSource. GetFocusedItem, the status actions,
        /// refresh and the broadcast handlers all look up or replace bills here, so it must keep
        /// the same instance.
        /// </summary>
        List<Bill> fEditList = new List<Bill>();
        /// <summary>
        /// Criteria of the last search whose call finished; null before the first one. Refresh
        /// reruns these criteria instead of reading the filter editors again.
        /// </summary>
        WhereBuilder fEditWhere = null;

        public UCOtherPaymentOrderList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base class
        /// release the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a filter group above a grid group. Each grid column's FieldName must match a
        /// Bill property name, or its cells stay empty. The grid sorts by bill date ascending, then
        /// bill number descending. The status filter starts with only the Edit item checked, so a
        /// first search shows new bills only. The date editor loads the current month. The detail
        /// group caption holds a {0} that SetGroupCaption fills with a count. The nine toolbar
        /// captions set here must match the strings tested in Call and UpdateButtonEnabled exactly.
        /// </summary>
        private void InitializeComponent()
        {
            FunctionButton functionButton1 = new FunctionButton();
            FunctionButton functionButton2 = new FunctionButton();
            FunctionButton functionButton3 = new FunctionButton();
            FunctionButton functionButton4 = new FunctionButton();
            FunctionButton functionButton5 = new FunctionButton();
            FunctionButton functionButton6 = new FunctionButton();
            FunctionButton functionButton7 = new FunctionButton();
            FunctionButton functionButton8 = new FunctionButton();
            FunctionButton functionButton9 = new FunctionButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_Details = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gc_Details = new DevExpress.XtraGrid.GridControl();
            this.gv_Details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_BillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Branch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BillNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ReceiverBusinessPartnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Subject1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Subject2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Subject3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JournalAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StatusCN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Operator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_InputOperatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AuditTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Summary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.date_BillDate = new DateIntervalEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ck_IsCompany = new DevExpress.XtraEditors.CheckEdit();
            this.lk_Branch = new BranchGridLookUpEdit();
            this.branchGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_SettlementNum = new DevExpress.XtraEditors.TextEdit();
            this.lk_BusinessPartner = new BusinessPartnerGridLookUpEdit();
            this.businessPartnerGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ck_Status = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txt_BillNum = new DevExpress.XtraEditors.TextEdit();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_ck_IsCompany = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Branch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_Details,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_Details
            // 
            this.lcg_Details.CustomizationFormText = "其他付款单列表：共 {0} 条记录";
            this.lcg_Details.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.lcg_Details.Location = new System.Drawing.Point(0, 82);
            this.lcg_Details.Name = "lcg_Details";
            this.lcg_Details.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Details.Size = new System.Drawing.Size(800, 368);
            this.lcg_Details.Text = "其他付款单列表：共 {0} 条记录";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gc_Details;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(794, 342);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // gc_Details
            // 
            this.gc_Details.Location = new System.Drawing.Point(5, 107);
            this.gc_Details.MainView = this.gv_Details;
            this.gc_Details.Name = "gc_Details";
            this.gc_Details.Size = new System.Drawing.Size(790, 338);
            this.gc_Details.TabIndex = 6;
            this.gc_Details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Details});
            // 
            // gv_Details
            // 
            this.gv_Details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_BillDate,
            this.col_Branch,
            this.col_BillNum,
            this.col_ReceiverBusinessPartnerName,
            this.col_Subject1,
            this.col_Subject2,
            this.col_Subject3,
            this.col_JournalAccountType,
            this.col_TotalAmount,
            this.col_StatusCN,
            this.gridColumn2,
            this.gridColumn1,
            this.col_Operator,
            this.col_InputOperatorName,
            this.gridColumn4,
            this.gridColumn3,
            this.col_AuditorName,
            this.col_AuditTime,
            this.col_Summary});
            this.gv_Details.GridControl = this.gc_Details;
            this.gv_Details.IndicatorWidth = 50;
            this.gv_Details.Name = "gv_Details";
            this.gv_Details.OptionsCustomization.AllowFilter = false;
            this.gv_Details.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Details.OptionsDetail.EnableMasterViewMode = false;
            this.gv_Details.OptionsMenu.EnableColumnMenu = false;
            this.gv_Details.OptionsView.ColumnAutoWidth = false;
            this.gv_Details.OptionsView.ShowAutoFilterRow = true;
            this.gv_Details.OptionsView.ShowDetailButtons = false;
            this.gv_Details.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_Details.OptionsView.ShowFooter = true;
            this.gv_Details.OptionsView.ShowGroupPanel = false;
            this.gv_Details.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_BillDate, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_BillNum, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gv_Details.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Details_RowClick);
            this.gv_Details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
            this.gv_Details.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Details_FocusedRowChanged);
            this.gv_Details.RowCountChanged += new System.EventHandler(this.gv_Details_RowCountChanged);
            // 
            // col_BillDate
            // 
            this.col_BillDate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BillDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_BillDate.Caption = "单据日期";
            this.col_BillDate.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.col_BillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_BillDate.FieldName = "BillDate";
            this.col_BillDate.Name = "col_BillDate";
            this.col_BillDate.OptionsColumn.AllowEdit = false;
            this.col_BillDate.OptionsColumn.ReadOnly = true;
            this.col_BillDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_BillDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "BillDate", "合计：")});
            this.col_BillDate.Visible = true;
            this.col_BillDate.VisibleIndex = 0;
            this.col_BillDate.Width = 92;
            // 
            // col_Branch
            // 
            this.col_Branch.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Branch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Branch.Caption = "所属网点";
            this.col_Branch.FieldName = "BranchName";
            this.col_Branch.Name = "col_Branch";
            this.col_Branch.OptionsColumn.AllowEdit = false;
            this.col_Branch.OptionsColumn.ReadOnly = true;
            this.col_Branch.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Branch.Visible = true;
            this.col_Branch.VisibleIndex = 1;
            // 
            // col_BillNum
            // 
            this.col_BillNum.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BillNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_BillNum.Caption = "单据编号";
            this.col_BillNum.FieldName = "BillNum";
            this.col_BillNum.Name = "col_BillNum";
            this.col_BillNum.OptionsColumn.AllowEdit = false;
            this.col_BillNum.OptionsColumn.ReadOnly = true;
            this.col_BillNum.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_BillNum.Visible = true;
            this.col_BillNum.VisibleIndex = 2;
            this.col_BillNum.Width = 144;
            // 
            // col_ReceiverBusinessPartnerName
            // 
            this.col_ReceiverBusinessPartnerName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ReceiverBusinessPartnerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ReceiverBusinessPartnerName.Caption = "往来单位";
            this.col_ReceiverBusinessPartnerName.FieldName = "ReceiverBusinessPartnerName";
            this.col_ReceiverBusinessPartnerName.Name = "col_ReceiverBusinessPartnerName";
            this.col_ReceiverBusinessPartnerName.OptionsColumn.AllowEdit = false;
            this.col_ReceiverBusinessPartnerName.OptionsColumn.ReadOnly = true;
            this.col_ReceiverBusinessPartnerName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_ReceiverBusinessPartnerName.Visible = true;
            this.col_ReceiverBusinessPartnerName.VisibleIndex = 3;
            this.col_ReceiverBusinessPartnerName.Width = 104;
            // 
            // col_Subject1
            // 
            this.col_Subject1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Subject1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Subject1.Caption = "一级科目";
            this.col_Subject1.FieldName = "Subject1Name";
            this.col_Subject1.Name = "col_Subject1";
            this.col_Subject1.OptionsColumn.AllowEdit = false;
            this.col_Subject1.OptionsColumn.ReadOnly = true;
            this.col_Subject1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Subject1.Width = 93;
            // 
            // col_Subject2
            // 
            this.col_Subject2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Subject2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Subject2.Caption = "二级科目";
            this.col_Subject2.FieldName = "Subject2Name";
            this.col_Subject2.Name = "col_Subject2";
            this.col_Subject2.OptionsColumn.AllowEdit = false;
            this.col_Subject2.OptionsColumn.ReadOnly = true;
            this.col_Subject2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Subject2.Width = 92;
            // 
            // col_Subject3
            // 
            this.col_Subject3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Subject3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Subject3.Caption = "三级科目";
            this.col_Subject3.FieldName = "Subject3Name";
            this.col_Subject3.Name = "col_Subject3";
            this.col_Subject3.OptionsColumn.AllowEdit = false;
            this.col_Subject3.OptionsColumn.ReadOnly = true;
            this.col_Subject3.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Subject3.Width = 85;
            // 
            // col_JournalAccountType
            // 
            this.col_JournalAccountType.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JournalAccountType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_JournalAccountType.Caption = "付款类型";
            this.col_JournalAccountType.FieldName = "JournalAccountTypeName";
            this.col_JournalAccountType.Name = "col_JournalAccountType";
            this.col_JournalAccountType.OptionsColumn.AllowEdit = false;
            this.col_JournalAccountType.OptionsColumn.ReadOnly = true;
            this.col_JournalAccountType.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_JournalAccountType.Visible = true;
            this.col_JournalAccountType.VisibleIndex = 4;
            // 
            // col_TotalAmount
            // 
            this.col_TotalAmount.AppearanceCell.Options.UseTextOptions = true;
            this.col_TotalAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_TotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_TotalAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_TotalAmount.Caption = "总金额";
            this.col_TotalAmount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_TotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_TotalAmount.FieldName = "TotalAmount";
            this.col_TotalAmount.Name = "col_TotalAmount";
            this.col_TotalAmount.OptionsColumn.AllowEdit = false;
            this.col_TotalAmount.OptionsColumn.ReadOnly = true;
            this.col_TotalAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_TotalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmount", "{0:#,##0.00}")});
            this.col_TotalAmount.Visible = true;
            this.col_TotalAmount.VisibleIndex = 5;
            this.col_TotalAmount.Width = 90;
            // 
            // col_StatusCN
            // 
            this.col_StatusCN.AppearanceHeader.Options.UseTextOptions = true;
            this.col_StatusCN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_StatusCN.Caption = "单据状态";
            this.col_StatusCN.FieldName = "StatusCN";
            this.col_StatusCN.Name = "col_StatusCN";
            this.col_StatusCN.OptionsColumn.AllowEdit = false;
            this.col_StatusCN.OptionsColumn.ReadOnly = true;
            this.col_StatusCN.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_StatusCN.Visible = true;
            this.col_StatusCN.VisibleIndex = 6;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "结算方式";
            this.gridColumn2.FieldName = "SettlementType";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "凭证号";
            this.gridColumn1.FieldName = "SettlementNum";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            this.gridColumn1.Width = 123;
            // 
            // col_Operator
            // 
            this.col_Operator.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Operator.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Operator.Caption = "经办人";
            this.col_Operator.FieldName = "OperatorName";
            this.col_Operator.Name = "col_Operator";
            this.col_Operator.OptionsColumn.AllowEdit = false;
            this.col_Operator.OptionsColumn.ReadOnly = true;
            this.col_Operator.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Operator.Visible = true;
            this.col_Operator.VisibleIndex = 9;
            // 
            // col_InputOperatorName
            // 
            this.col_InputOperatorName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_InputOperatorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InputOperatorName.Caption = "制单人";
            this.col_InputOperatorName.FieldName = "InputOperatorName";
            this.col_InputOperatorName.Name = "col_InputOperatorName";
            this.col_InputOperatorName.OptionsColumn.AllowEdit = false;
            this.col_InputOperatorName.OptionsColumn.ReadOnly = true;
            this.col_InputOperatorName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_InputOperatorName.Visible = true;
            this.col_InputOperatorName.VisibleIndex = 10;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "发起确认人";
            this.gridColumn4.FieldName = "ConfirmOperatorName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 11;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "发起确认时间";
            this.gridColumn3.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn3.FieldName = "ConfirmTime";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 12;
            this.gridColumn3.Width = 140;
            // 
            // col_AuditorName
            // 
            this.col_AuditorName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AuditorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AuditorName.Caption = "付款人/确认收款人";
            this.col_AuditorName.FieldName = "AuditorName";
            this.col_AuditorName.Name = "col_AuditorName";
            this.col_AuditorName.OptionsColumn.AllowEdit = false;
            this.col_AuditorName.OptionsColumn.ReadOnly = true;
            this.col_AuditorName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_AuditorName.Visible = true;
            this.col_AuditorName.VisibleIndex = 13;
            this.col_AuditorName.Width = 128;
            // 
            // col_AuditTime
            // 
            this.col_AuditTime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AuditTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AuditTime.Caption = "付款时间/确认收款时间";
            this.col_AuditTime.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            this.col_AuditTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_AuditTime.FieldName = "AuditTime";
            this.col_AuditTime.Name = "col_AuditTime";
            this.col_AuditTime.OptionsColumn.AllowEdit = false;
            this.col_AuditTime.OptionsColumn.ReadOnly = true;
            this.col_AuditTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_AuditTime.Visible = true;
            this.col_AuditTime.VisibleIndex = 14;
            this.col_AuditTime.Width = 140;
            // 
            // col_Summary
            // 
            this.col_Summary.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Summary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Summary.Caption = "摘要";
            this.col_Summary.FieldName = "Summary";
            this.col_Summary.Name = "col_Summary";
            this.col_Summary.OptionsColumn.AllowEdit = false;
            this.col_Summary.OptionsColumn.ReadOnly = true;
            this.col_Summary.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Summary.Visible = true;
            this.col_Summary.VisibleIndex = 15;
            this.col_Summary.Width = 227;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "筛选条件";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.lci_ck_IsCompany});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 82);
            this.layoutControlGroup2.Text = "筛选条件";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.date_BillDate;
            this.layoutControlItem1.CustomizationFormText = "单据日期：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "单据日期：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // date_BillDate
            // 
            this.date_BillDate.LoadRange = DateIntervalEdit.IntervalRange.CurrentMonth;
            this.date_BillDate.Location = new System.Drawing.Point(74, 27);
            this.date_BillDate.Name = "date_BillDate";
            this.date_BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BillDate.Properties.PopupFormSize = new System.Drawing.Size(455, 261);
            this.date_BillDate.Properties.PopupSizeable = false;
            this.date_BillDate.Properties.ShowPopupCloseButton = false;
            this.date_BillDate.Size = new System.Drawing.Size(102, 20);
            this.date_BillDate.StyleController = this.layoutControl1;
            this.date_BillDate.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ck_IsCompany);
            this.layoutControl1.Controls.Add(this.lk_Branch);
            this.layoutControl1.Controls.Add(this.txt_SettlementNum);
            this.layoutControl1.Controls.Add(this.lk_BusinessPartner);
            this.layoutControl1.Controls.Add(this.ck_Status);
            this.layoutControl1.Controls.Add(this.txt_BillNum);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.date_BillDate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ck_IsCompany
            // 
            this.ck_IsCompany.Location = new System.Drawing.Point(610, 27);
            this.ck_IsCompany.Name = "ck_IsCompany";
            this.ck_IsCompany.Properties.Caption = "公司";
            this.ck_IsCompany.Size = new System.Drawing.Size(51, 19);
            this.ck_IsCompany.StyleController = this.layoutControl1;
            this.ck_IsCompany.TabIndex = 12;
            // 
            // lk_Branch
            // 
            this.lk_Branch.CompanyID = null;
            this.lk_Branch.FiltrateBranchID = null;
            this.lk_Branch.Location = new System.Drawing.Point(254, 27);
            this.lk_Branch.Name = "lk_Branch";
            this.lk_Branch.ParentID = null;
            this.lk_Branch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_Branch.Properties.NullText = "";
            this.lk_Branch.Properties.View = this.branchGridLookUpEdit1View;
            this.lk_Branch.Size = new System.Drawing.Size(62, 20);
            this.lk_Branch.StyleController = this.layoutControl1;
            this.lk_Branch.TabIndex = 11;
            // 
            // branchGridLookUpEdit1View
            // 
            this.branchGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            this.branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_SettlementNum
            // 
            this.txt_SettlementNum.Location = new System.Drawing.Point(394, 55);
            this.txt_SettlementNum.Name = "txt_SettlementNum";
            this.txt_SettlementNum.Size = new System.Drawing.Size(62, 20);
            this.txt_SettlementNum.StyleController = this.layoutControl1;
            this.txt_SettlementNum.TabIndex = 10;
            // 
            // lk_BusinessPartner
            // 
            this.lk_BusinessPartner.CompanyID = null;
            this.lk_BusinessPartner.IsContainsSelf = false;
            this.lk_BusinessPartner.Location = new System.Drawing.Point(394, 27);
            this.lk_BusinessPartner.Name = "lk_BusinessPartner";
            this.lk_BusinessPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_BusinessPartner.Properties.NullText = "";
            this.lk_BusinessPartner.Properties.View = this.businessPartnerGridLookUpEdit1View;
            this.lk_BusinessPartner.Size = new System.Drawing.Size(62, 20);
            this.lk_BusinessPartner.StyleController = this.layoutControl1;
            this.lk_BusinessPartner.TabIndex = 9;
            // 
            // businessPartnerGridLookUpEdit1View
            // 
            this.businessPartnerGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.businessPartnerGridLookUpEdit1View.Name = "businessPartnerGridLookUpEdit1View";
            this.businessPartnerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.businessPartnerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ck_Status
            // 
            this.ck_Status.CheckOnClick = true;
            this.ck_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Edit", "新单据", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("UnConfirm", "未确认"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Audit", "已付款"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Cancel", "已作废")});
            this.ck_Status.Location = new System.Drawing.Point(74, 55);
            this.ck_Status.MultiColumn = true;
            this.ck_Status.Name = "ck_Status";
            this.ck_Status.Size = new System.Drawing.Size(242, 20);
            this.ck_Status.StyleController = this.layoutControl1;
            this.ck_Status.TabIndex = 8;
            // 
            // txt_BillNum
            // 
            this.txt_BillNum.Location = new System.Drawing.Point(534, 27);
            this.txt_BillNum.Name = "txt_BillNum";
            this.txt_BillNum.Size = new System.Drawing.Size(62, 20);
            this.txt_BillNum.StyleController = this.layoutControl1;
            this.txt_BillNum.TabIndex = 7;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(470, 54);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(51, 22);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 5;
            this.btn_Search.Text = "查    询";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txt_BillNum;
            this.layoutControlItem4.CustomizationFormText = "单据编号：";
            this.layoutControlItem4.Location = new System.Drawing.Point(460, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "单据编号：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(525, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(269, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_Search;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(460, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(65, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.lk_BusinessPartner;
            this.layoutControlItem6.CustomizationFormText = "往来单位：";
            this.layoutControlItem6.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "往来单位：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem8.Control = this.lk_Branch;
            this.layoutControlItem8.CustomizationFormText = "所属网点：";
            this.layoutControlItem8.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem8.Text = "所属网点：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.ck_Status;
            this.layoutControlItem5.CustomizationFormText = "单据状态：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(320, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "单据状态：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.txt_SettlementNum;
            this.layoutControlItem7.CustomizationFormText = "凭证号：";
            this.layoutControlItem7.Location = new System.Drawing.Point(320, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem7.Text = "凭证号：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(665, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(129, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_ck_IsCompany
            // 
            this.lci_ck_IsCompany.Control = this.ck_IsCompany;
            this.lci_ck_IsCompany.CustomizationFormText = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.Location = new System.Drawing.Point(600, 0);
            this.lci_ck_IsCompany.Name = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.Size = new System.Drawing.Size(65, 28);
            this.lci_ck_IsCompany.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_IsCompany.Text = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ck_IsCompany.TextToControlDistance = 0;
            this.lci_ck_IsCompany.TextVisible = false;
            // 
            // UCOtherPaymentOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "新增";
            functionButton1.Enabled = true;
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            functionButton2.Authorization = false;
            functionButton2.Caption = "查看";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.查看;
            functionButton3.Authorization = false;
            functionButton3.Caption = "修改";
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.修改;
            functionButton4.Authorization = false;
            functionButton4.Caption = "发起确认";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            functionButton4.Permission = FunctionPermission.Confirm;
            functionButton5.Authorization = false;
            functionButton5.Caption = "付款";
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.审核;
            functionButton5.Permission = FunctionPermission.Audit;
            functionButton6.Authorization = false;
            functionButton6.Caption = "作废";
            functionButton6.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.作废;
            functionButton6.Permission = FunctionPermission.Cancel;
            functionButton7.Authorization = false;
            functionButton7.Caption = "反作废";
            functionButton7.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反作废;
            functionButton7.Permission = FunctionPermission.UnCancel;
            functionButton8.Authorization = false;
            functionButton8.Caption = "打印";
            functionButton8.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印;
            functionButton8.Permission = FunctionPermission.Print;
            functionButton9.Authorization = false;
            functionButton9.Caption = "刷新";
            functionButton9.Enabled = true;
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
            this.IsNeedBranch = false;
            this.Name = "UCOtherPaymentOrderList";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Branch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsCompany)).EndInit();
            this.ResumeLayout(false);
        }

        public override void LoadInitialize()
        {
            // The branch and partner lookups load their own data before the grid is bound, so both
            // filters have items before any search.
            lk_Branch.LoadInitialize();
            lk_BusinessPartner.LoadInitialize();
            // A fresh empty list is bound at load; later searches fill this same instance.
            fEditList = new List<Bill>();
            gc_Details.DataSource = fEditList;

            // Subscriptions made here must be removed in CloseDispose; otherwise the static
            // broadcaster keeps this closed control alive and keeps updating it.
            AppBroadcast.InsertBill += AppBroadcast_InsertBill;
            AppBroadcast.UpdateBill += AppBroadcast_UpdateBill;
        }

        /// <summary>
        /// Sets the branch filter by employee grade. The else branch resets every setting the first
        /// branch changes, so running it again for a non-branch employee undoes an earlier
        /// branch-grade setup.
        /// </summary>
        public override void ShownInitialize()
        {
            lk_Branch.ShownInitialize();
            lk_BusinessPartner.ShownInitialize();
            // Branch-grade employees are pinned to their own branch: the lookup is fixed and
            // read-only, and the branch column and company box are hidden as they add nothing.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                lk_Branch.EditValue = AppOnline.Current.OnlineEmployee.Value.BranchID;
                lk_Branch.Properties.ReadOnly = true;
                col_Branch.Visible = false;
                lci_ck_IsCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lk_Branch.EditValue = null;
                lk_Branch.Properties.ReadOnly = false;
                col_Branch.Visible = true;
                lci_ck_IsCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Dispatches toolbar captions through CaseWhen. Confirm, pay, void and restore share one
        /// pattern: take the focused bill, ask a yes/no question, call the finance service inside
        /// Run with progress texts, then replace the row only if AppProgram.IsFinished. Any caption
        /// not handled here goes to AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "新增"))
            {
                UCOtherPaymentOrder usc = new UCOtherPaymentOrder();
                usc.FunctionID = FunctionID;
                usc.FunctionName = FunctionName;
                // A new bill opens in its own tab without Open, so the editor starts empty.
                usc.Text = BillType.OtherPaymentOrder.ToString() + "：新单";
                UIManagerBase.Current.AddTabPage(usc);
            }
            else if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                // GetFocusedItem gives null when no row is focused, and the action then ends
                // without a message.
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null) return;
                UCOtherPaymentOrder usc = new UCOtherPaymentOrder();
                usc.FunctionID = FunctionID;
                usc.FunctionName = FunctionName;
                usc.Text = BillType.OtherPaymentOrder.ToString() + "：" + item.BillNum;
                // View and edit build the same editor and both call Open with the list row, so any
                // difference between them lies in the editor.
                usc.Open(item);
                UIManagerBase.Current.AddTabPage(usc);
            }
            else if (CaseWhen(caption, "发起确认"))
            {
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null) return;
                // Answering No returns before any service call, so the list and buttons stay as
                // they were.
                if (!MessageBase.Current.QuestionYesNo("是否要发起确认？"))
                    return;
                Run(new string[] { "发起确认中.", "发起确认中..", "发起确认中..." }, () =>
                {
                    // The lambda reassigns the captured item, so after Run it holds the server's
                    // copy with the new status, not the one the user clicked.
                    item = AppService.Invoke<MainService.FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillSendConfirm(item));
                }, "发起确认成功！", "发起确认失败！");
                // IsFinished is read after Run returns, so a failed call leaves the old bill in
                // the list and the buttons unchanged.
                if (AppProgram.IsFinished)
                {
                    // The service returns a new Bill object, so the row is found again by ID and
                    // replaced; FindIndex returns -1 if the bill left the list meanwhile, and
                    // indexing with -1 throws.
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "付款"))
            {
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null) return;
                if (!MessageBase.Current.QuestionYesNo("是否要付款？"))
                    return;
                Run(new string[] { "付款中.", "付款中..", "付款中..." }, () =>
                {
                    // The pay caption maps to the service's BillAudit call. The returned bill
                    // replaces the row, and its new status then turns off the Edit-only buttons.
                    item = AppService.Invoke<MainService.FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillAudit(item));
                }, "付款成功！", "付款失败！");
                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "作废"))
            {
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null) return;
                if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
                    return;
                Run(new string[] { "作废中.", "作废中..", "作废中..." }, () =>
                {
                    // Voiding sends the focused bill to BillCancel. A bill with Cancel status then
                    // gets the restore button back in UpdateButtonEnabled.
                    item = AppService.Invoke<MainService.FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillCancel(item));
                }, "作废成功！", "作废失败！");
                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "反作废"))
            {
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null) return;
                if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                    return;
                Run(new string[] { "反作废中.", "反作废中..", "反作废中..." }, () =>
                {
                    // Restoring calls BillUnCancel. Which buttons come back depends on the status
                    // in the returned bill.
                    item = AppService.Invoke<MainService.FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillUnCancel(item));
                }, "反作废成功！", "反作废失败！");
                if (AppProgram.IsFinished)
                {
                    int index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "打印"))
            {
                // The try block also covers the print manager, so a report error is shown as a
                // message and does not leave the toolbar handler.
                try
                {
                    Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                    if (item == null) return;
                    // Details are loaded only when printing, as the list query returns header
                    // rows; GetDetail shows its own error and leaves BillDetails as it was if the
                    // call fails.
                    GetDetail(item);
                    // The bill passed here is the list row itself, now holding the details that
                    // GetDetail set, so the row keeps them after printing.
                    Report.PrintManager.PrintOtherPaymentOrder(item);
                }
                catch (Exception e)
                {
                    MessageBase.Current.Error(e);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // fEditWhere stays null until a search succeeds, so before that refresh runs a
                // search; afterwards it reruns the last successful query rather than reading the
                // current filter fields.
                if (fEditWhere == null)
                {
                    Search();
                }
                else
                {
                    List<Bill> list = null;
                    Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                    {
                        // The lambda reads fEditWhere.Value when it runs, so it uses the criteria
                        // of the last successful search.
                        list = AppService.Invoke<MainService.FinanceServiceClient, List<Bill>>(AppService.FinanceService, p => p.BillFindBy(fEditWhere.Value));
                    }, "刷新成功！", "刷新失败！");
                    if (AppProgram.IsFinished)
                    {
                        // Cleared and refilled in place, like Search, so the grid stays bound to
                        // the same list.
                        fEditList.Clear();
                        fEditList.AddRange(list);
                        UpdateDataSource();
                    }
                }
            }
            else AppMessage.NotFoundOperate(caption);

        }

        /// <summary>
        /// Loads the detail lines of one bill by its ID and stores them on that same object. A null
        /// item skips the call. Errors are caught and shown here, so callers cannot tell a failed
        /// load from a good one.
        /// </summary>
        void GetDetail(Bill item)
        {
            try
            {
                if (item != null)
                    item.BillDetails = AppService.Invoke<MainService.FinanceServiceClient, List<BillDetails>>(AppService.FinanceService, p => p.BillDetailsGetByBillID(item.ID));
            }
            catch (Exception e)
            {
                MessageBase.Current.Error(e);
            }
        }

        /// <summary>
        /// The order matters. The view is refreshed first, so the count caption and the focused row
        /// both reflect the changed list before the buttons are worked out again from that row.
        /// </summary>
        void UpdateDataSource()
        {
            gv_Details.RefreshData();
            // The group caption shows the record count in the list title; it is also reset on
            // every row-count change below.
            lcg_Details.SetGroupCaption<Bill>(gv_Details, fEditList);
            UpdateButtonEnabled();
        }

        /// <summary>
        /// Works out the toolbar from the focused bill. For example, a branch-grade user on an Edit
        /// bill whose receiver category is "平台" gets edit, confirm and void enabled and pay
        /// disabled. With any other category, pay is enabled instead of confirm. On an Audit bill
        /// all status buttons are off and only view and print stay on. With no focused row, print
        /// is off as well.
        /// </summary>
        void UpdateButtonEnabled()
        {
            // The same helper as the actions, so the buttons always describe the row an action
            // would use.
            Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
            bool enabled = item != null;
            if (enabled)
            {
                Buttons.SetButton("查看", true, enabled);
                // Branch-grade users, and any user on a bill with no branch, get the status-driven
                // buttons; other users looking at a branch bill can only view and print it.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点"
                    || item.BranchID == null)
                {
                    // Editing is allowed only while the status is still Edit. After confirm, pay
                    // or void the editor can no longer be opened in edit mode from this list.
                    Buttons.SetButton("修改", true, enabled && item.Status == BillStatus.Edit.ToString());
                    // Inside this branch enabled is always true, so only the status check decides.
                    if (!enabled || item.Status != BillStatus.Edit.ToString())
                    {
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, false);
                    }
                    else if (item.ReceiverCategory == "内部网点" || item.ReceiverCategory == "内部公司" || item.ReceiverCategory == "平台")
                    {
                        Buttons.SetButton("发起确认", true, true);
                        Buttons.SetButton("付款", true, false);
                    }
                    else
                    {
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, true);
                    }
                    // Void shows for Edit bills and is enabled only for them; restore shows and is
                    // enabled only for cancelled bills.
                    Buttons.SetButton("作废", !enabled || item.Status == BillStatus.Edit.ToString(), enabled && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("反作废", enabled && item.Status == BillStatus.Cancel.ToString(), enabled && item.Status == BillStatus.Cancel.ToString());
                }
                else
                {
                    Buttons.SetButton("修改", true, false);
                    Buttons.SetButton("发起确认", true, false);
                    Buttons.SetButton("付款", true, false);
                    Buttons.SetButton("作废", true, false);
                    // This branch and the no-row branch below set the same states, so a bill the
                    // user may not act on looks like having no selection, except that view and
                    // print stay on.
                    Buttons.SetButton("反作废", false, false);
                }
            }
            else
            {
                Buttons.SetButton("修改", true, false);
                Buttons.SetButton("发起确认", true, false);
                Buttons.SetButton("付款", true, false);
                Buttons.SetButton("作废", true, false);
                Buttons.SetButton("反作废", false, false);
            }
            // Print depends only on a row being focused, not on status or grade.
            Buttons.SetButton("打印", true, enabled);
            // The SetButton calls above only record states, and this call applies them to the
            // visible toolbar.
            RefreshButtons();
        }

        /// <summary>
        /// Builds the query criteria from the editors, runs BillFindBy, and replaces the list
        /// contents only when the call finished.
        /// </summary>
        void Search()
        {
            WhereBuilder wb = new WhereBuilder();
            // The company always comes from the signed-in employee, so a search never crosses
            // companies, whatever the other filters say.
            wb.Append(DFBill.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            // With the company box checked, the branch comes from the signed-in employee and the
            // branch lookup is ignored.
            if (!ck_IsCompany.Checked)
            {
                wb.Append(DFBill.BranchID, lk_Branch);
            }
            else
            {
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }
            // The bill type is always added, so other bill kinds in the same table never reach
            // this list.
            wb.Append(DFBill.BillType, BillType.OtherPaymentOrder.ToString());
            // A bill number overrides every other filter except company, branch and bill type:
            // voucher number, partner, date range and status are then ignored.
            if (!string.IsNullOrEmpty(txt_BillNum.EditValueToString()))
            {
                wb.Append(DFBill.BillNum, txt_BillNum);
            }
            else
            {
                wb.Append(DFBill.SettlementNum, txt_SettlementNum);
                wb.Append(DFBill.ReceiverBusinessPartnerID, lk_BusinessPartner);
                wb.Append(DFBill.BillDate, date_BillDate);
                wb.Append(DFBill.Status, ck_Status);
            }

            List<Bill> list = null;
            Run(new string[] { "查询中.", "查询中..", "查询中..." }, () =>
            {
                // The lambda captures wb itself, so a second search cannot change the criteria of
                // a call that is still running.
                list = AppService.Invoke<MainService.FinanceServiceClient, List<Bill>>(AppService.FinanceService, p => p.BillFindBy(wb.Value));
            }, "查询成功！", "查询失败！");
            if (AppProgram.IsFinished)
            {
                // The criteria are kept only after the call finishes, so a failed search leaves
                // both the list and the refresh criteria as they were.
                fEditWhere = wb;
                // The list is cleared and refilled in place, not replaced, because the grid is
                // bound to this same List instance in LoadInitialize.
                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();
            }
        }

        /// <summary>
        /// Removes exactly the two handlers added in LoadInitialize. Dispose does not do this, so
        /// the host must call this method when it closes the tab.
        /// </summary>
        public override void CloseDispose()
        {
            AppBroadcast.InsertBill -= AppBroadcast_InsertBill;
            AppBroadcast.UpdateBill -= AppBroadcast_UpdateBill;
        }

        /// <summary>
        /// Adds a bill created elsewhere to the list. Bills that are not other payment orders are
        /// left out.
        /// </summary>
        void AppBroadcast_InsertBill(object sender, Message.BroadcastEventArgs e)
        {
            // Broadcasts carrying this screen's own Code are skipped so that the screen does not
            // handle changes it raised itself.
            if (e.Code == Code)
                return;
            Bill item = e.Value as Bill;
            if (item == null)
                return;
            // Inserted bills are appended whatever the current filters are, so a new bill from
            // another screen shows even if its date, branch or status would not match the search.
            if (item.BillType != BillType.OtherPaymentOrder.ToString())
                return;
            // Added at the end of the list. The grid's sort settings still decide where the row
            // appears.
            fEditList.Add(item);
            UpdateDataSource();
        }
        void AppBroadcast_UpdateBill(object sender, Message.BroadcastEventArgs e)
        {
            // Same check on Code as the insert handler, so this screen's own updates are not
            // applied twice.
            if (e.Code == Code)
                return;
            Bill item = e.Value as Bill;
            if (item == null)
                return;
            // Updates are applied only to bills already in the list; a bill changed elsewhere that
            // matches the filter but was never loaded stays hidden until the next search or
            // refresh.
            int index = fEditList.FindIndex(p => p.ID == item.ID);
            if (index == -1)
                return;
            // The type is checked after the lookup by ID, so a matching ID alone never replaces a
            // row with a bill of another type.
            if (item.BillType != BillType.OtherPaymentOrder.ToString())
                return;
            // The row is replaced by the broadcast object itself. Details loaded by printing are
            // dropped unless that object carries them.
            fEditList[index] = item;
            UpdateDataSource();
        }
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Runs the same Search as a first refresh, so both store their criteria in fEditWhere.
            Search();
        }

        private void gv_Details_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A row click is passed to the shared helper, which may open the bill like the view
            // button.
            DevExpressUtility.TriggerView(e, this);
        }

        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            // The view raises this event whenever its row count changes, including when the user
            // types in the auto-filter row, so the caption is not updated on reloads only.
            lcg_Details.SetGroupCaption<Bill>(gv_Details, fEditList);
        }

        private void gv_Details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Every focus change works out the buttons again, because the allowed actions depend
            // on the focused bill's status, category and branch.
            UpdateButtonEnabled();
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Writes the row number into the indicator column, which the designer widens to 50
            // pixels for it.
            e.AddRowNumber();
        }
    }
}
