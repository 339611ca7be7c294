/*
 * Shows external branch reconciliation statements in a grid, lets the user filter them, and sends
 * the toolbar actions for the focused statement to the finance service. LoadInitialize binds the
 * grid to fEditList and subscribes to the static insert and update broadcasts. ShownInitialize
 * then sets the branch filter according to the employee's grade, and CloseDispose removes the
 * subscriptions. Search builds a WhereBuilder from the filter controls, refills fEditList in place
 * and remembers the filter in fEditWB so Refresh can repeat it. Each status action swaps the
 * service's returned copy into the list by ID. Every list change ends in UpdateDataSource, which
 * redraws the grid, updates the caption count and recomputes the button states.
 */
namespace AlviNo.A1Client.MainProgram
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using AlviNo.A1Client.Forms;
    using AlviNo.A1Client.Forms.Controls;
    using AlviNo.A1Client.Forms.Extensions;
    using AlviNo.A1Client.Forms.Message;
    using AlviNo.A1Client.Forms.Schema;
    using AlviNo.A1Client.Forms.Utility;
    using AlviNo.A1Client.MainProgram.Properties;
    using AlviNo.A1Client.MainProgram.Report;
    using AlviNo.A1Client.ServiceProxy.MainService;
    using AlviNo.A1Common.Data;
    using AlviNo.A1Common.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Call matches incoming captions against the nine button captions added in
    /// InitializeComponent, and UpdateButtonEnabled sets buttons by the same strings. A caption
    /// renamed in one place must be renamed in all three places, or the action falls through to
    /// NotFoundOperate.
    /// </summary>
    public class UCExternalBranchReconciliationOrderList : UserControlBase
    {
        private SimpleButton btn_Search;
        private CheckedListBoxControl ck_Status;
        private DateIntervalEdit date_BillDate;
        private IContainer components;
        private BranchGridLookUpEdit lk_Branch;
        private BusinessPartnerGridLookUpEdit lk_BusinessPartner;
        private LayoutControlGroup lcg_Details;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;        
        /// <summary>
        /// Holds the rows shown in gv_Details. GetFocusedItem resolves the focused row against this
        /// list, and the status actions and the update broadcast replace entries in it by ID.
        /// </summary>
        private List<ReconciliationOrder> fEditList = new List<ReconciliationOrder>();
        /// <summary>
        /// Holds the filter of the last successful Search. It is null after LoadInitialize until a
        /// search succeeds, and while it is null Refresh runs a full Search instead.
        /// </summary>
        private WhereBuilder fEditWB = new WhereBuilder();
        private GridColumn col_BillDate;
        private GridColumn col_Branch;
        private GridColumn col_BusinessPartnerName;
        private GridColumn col_ConfirmOperator;
        private GridColumn col_ConfirmTime;
        private GridColumn col_InputOperatorName;
        private GridColumn col_Operator;
        private GridColumn col_ReconciliationOrderNum;
        private GridColumn col_Status;
        private GridColumn col_TotalAmount;        
        private GridControl gc_Details;
        private GridColumn gridColumn1;
        private GridView branchGridLookUpEdit1View;
        private GridView businessPartnerGridLookUpEdit1View;
        private CheckEdit ck_IsCompany;
        private LayoutControl layoutControl1;
        private LayoutControlItem lci_ck_IsCompany;
        private GridView gv_Details;
        private TextEdit txt_ReconciliationOrderNum;

        public UCExternalBranchReconciliationOrderList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes only the designer's components container. The broadcast subscriptions are not
        /// removed here; that happens in CloseDispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a collapsible filter group on top (date range, branch, partner,
        /// statement number, company box, status list and search button) and the read-only details
        /// grid below it. The grid sorts by bill date ascending, then by statement number
        /// descending. Its footer shows a label under the date column and the sum of TotalAmount.
        /// The status list starts with only Edit checked, and the date edit loads the last 30 days.
        /// It then adds the nine function buttons to the base toolbar, with Ctrl+P for Print and
        /// Ctrl+R for Refresh. Properties are set between BeginInit and EndInit so each control
        /// applies them as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lcg_Details = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.gc_Details = new GridControl();
            this.gv_Details = new GridView();
            this.col_BillDate = new GridColumn();
            this.col_Branch = new GridColumn();
            this.col_ReconciliationOrderNum = new GridColumn();
            this.col_BusinessPartnerName = new GridColumn();
            this.col_TotalAmount = new GridColumn();
            this.col_Status = new GridColumn();
            this.col_Operator = new GridColumn();
            this.col_InputOperatorName = new GridColumn();
            this.col_ConfirmOperator = new GridColumn();
            this.col_ConfirmTime = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.date_BillDate = new DateIntervalEdit();
            this.layoutControl1 = new LayoutControl();
            this.ck_IsCompany = new CheckEdit();
            this.lk_Branch = new BranchGridLookUpEdit();
            this.branchGridLookUpEdit1View = new GridView();
            this.lk_BusinessPartner = new BusinessPartnerGridLookUpEdit();
            this.businessPartnerGridLookUpEdit1View = new GridView();
            this.ck_Status = new CheckedListBoxControl();
            this.txt_ReconciliationOrderNum = new TextEdit();
            this.btn_Search = new SimpleButton();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.lci_ck_IsCompany = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.lcg_Details)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.gc_Details)).BeginInit();
            ((ISupportInitialize)(this.gv_Details)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.date_BillDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.ck_IsCompany.Properties)).BeginInit();
            ((ISupportInitialize)(this.lk_Branch.Properties)).BeginInit();
            ((ISupportInitialize)(this.branchGridLookUpEdit1View)).BeginInit();
            ((ISupportInitialize)(this.lk_BusinessPartner.Properties)).BeginInit();
            ((ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).BeginInit();
            ((ISupportInitialize)(this.ck_Status)).BeginInit();
            ((ISupportInitialize)(this.txt_ReconciliationOrderNum.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.lci_ck_IsCompany)).BeginInit();
            base.SuspendLayout();
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.lcg_Details, this.layoutControlGroup2 });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.lcg_Details.CustomizationFormText = "合作公司对账单列表：共 {0} 条记录";
            this.lcg_Details.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem3 });
            this.lcg_Details.Location = new System.Drawing.Point(0, 0x52);
            this.lcg_Details.Name = "lcg_Details";
            this.lcg_Details.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.lcg_Details.Size = new System.Drawing.Size(800, 0x170);
            this.lcg_Details.Text = "合作公司对账单列表：共 {0} 条记录";
            this.layoutControlItem3.Control = this.gc_Details;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(0x31a, 0x156);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            this.gc_Details.Location = new System.Drawing.Point(5, 0x6b);
            this.gc_Details.MainView = this.gv_Details;
            this.gc_Details.Name = "gc_Details";
            this.gc_Details.Size = new System.Drawing.Size(790, 0x152);
            this.gc_Details.TabIndex = 6;
            this.gc_Details.ViewCollection.AddRange(new BaseView[] { this.gv_Details });
            this.gv_Details.Columns.AddRange(new GridColumn[] { this.col_BillDate, this.col_Branch, this.col_ReconciliationOrderNum, this.col_BusinessPartnerName, this.col_TotalAmount, this.col_Status, this.col_Operator, this.col_InputOperatorName, this.col_ConfirmOperator, this.col_ConfirmTime, this.gridColumn1 });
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
            this.gv_Details.OptionsView.ShowGroupPanel = false;
            this.gv_Details.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.col_BillDate, ColumnSortOrder.Ascending), new GridColumnSortInfo(this.col_ReconciliationOrderNum, ColumnSortOrder.Descending) });
            this.gv_Details.RowClick += new RowClickEventHandler(this.gv_Details_RowClick);
            this.gv_Details.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
            this.gv_Details.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_Details_FocusedRowChanged);
            this.gv_Details.RowCountChanged += new EventHandler(this.gv_Details_RowCountChanged);
            this.col_BillDate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BillDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_BillDate.Caption = "单据日期";
            this.col_BillDate.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.col_BillDate.DisplayFormat.FormatType = FormatType.DateTime;
            this.col_BillDate.FieldName = "BillDate";
            this.col_BillDate.Name = "col_BillDate";
            this.col_BillDate.OptionsColumn.AllowEdit = false;
            this.col_BillDate.OptionsColumn.ReadOnly = true;
            this.col_BillDate.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_BillDate.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Custom, "BillDate", "合计：") });
            this.col_BillDate.Visible = true;
            this.col_BillDate.VisibleIndex = 0;
            this.col_BillDate.Width = 80;
            this.col_Branch.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Branch.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Branch.Caption = "所属网点";
            this.col_Branch.FieldName = "BranchName";
            this.col_Branch.Name = "col_Branch";
            this.col_Branch.OptionsColumn.AllowEdit = false;
            this.col_Branch.OptionsColumn.ReadOnly = true;
            this.col_Branch.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_Branch.Visible = true;
            this.col_Branch.VisibleIndex = 1;
            this.col_ReconciliationOrderNum.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ReconciliationOrderNum.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_ReconciliationOrderNum.Caption = "对账单编号";
            this.col_ReconciliationOrderNum.FieldName = "ReconciliationOrderNum";
            this.col_ReconciliationOrderNum.Name = "col_ReconciliationOrderNum";
            this.col_ReconciliationOrderNum.OptionsColumn.AllowEdit = false;
            this.col_ReconciliationOrderNum.OptionsColumn.ReadOnly = true;
            this.col_ReconciliationOrderNum.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_ReconciliationOrderNum.Visible = true;
            this.col_ReconciliationOrderNum.VisibleIndex = 2;
            this.col_ReconciliationOrderNum.Width = 0x95;
            this.col_BusinessPartnerName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BusinessPartnerName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_BusinessPartnerName.Caption = "合作公司";
            this.col_BusinessPartnerName.FieldName = "BusinessPartnerName";
            this.col_BusinessPartnerName.Name = "col_BusinessPartnerName";
            this.col_BusinessPartnerName.OptionsColumn.AllowEdit = false;
            this.col_BusinessPartnerName.OptionsColumn.ReadOnly = true;
            this.col_BusinessPartnerName.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_BusinessPartnerName.Visible = true;
            this.col_BusinessPartnerName.VisibleIndex = 3;
            this.col_TotalAmount.AppearanceCell.Options.UseTextOptions = true;
            this.col_TotalAmount.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.col_TotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_TotalAmount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_TotalAmount.Caption = "总金额";
            this.col_TotalAmount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_TotalAmount.DisplayFormat.FormatType = FormatType.Numeric;
            this.col_TotalAmount.FieldName = "TotalAmount";
            this.col_TotalAmount.Name = "col_TotalAmount";
            this.col_TotalAmount.OptionsColumn.AllowEdit = false;
            this.col_TotalAmount.OptionsColumn.ReadOnly = true;
            this.col_TotalAmount.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_TotalAmount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "TotalAmount", "{0:#,##0.00}") });
            this.col_TotalAmount.Visible = true;
            this.col_TotalAmount.VisibleIndex = 4;
            this.col_TotalAmount.Width = 0x5d;
            this.col_Status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Status.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Status.Caption = "状态";
            this.col_Status.FieldName = "StatusCN";
            this.col_Status.Name = "col_Status";
            this.col_Status.OptionsColumn.AllowEdit = false;
            this.col_Status.OptionsColumn.ReadOnly = true;
            this.col_Status.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_Status.Visible = true;
            this.col_Status.VisibleIndex = 5;
            this.col_Operator.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Operator.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Operator.Caption = "经办人";
            this.col_Operator.FieldName = "OperatorName";
            this.col_Operator.Name = "col_Operator";
            this.col_Operator.OptionsColumn.AllowEdit = false;
            this.col_Operator.OptionsColumn.ReadOnly = true;
            this.col_Operator.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_Operator.Visible = true;
            this.col_Operator.VisibleIndex = 6;
            this.col_InputOperatorName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_InputOperatorName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_InputOperatorName.Caption = "制单人";
            this.col_InputOperatorName.FieldName = "InputOperatorName";
            this.col_InputOperatorName.Name = "col_InputOperatorName";
            this.col_InputOperatorName.OptionsColumn.AllowEdit = false;
            this.col_InputOperatorName.OptionsColumn.ReadOnly = true;
            this.col_InputOperatorName.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_InputOperatorName.Visible = true;
            this.col_InputOperatorName.VisibleIndex = 7;
            this.col_ConfirmOperator.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ConfirmOperator.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_ConfirmOperator.Caption = "确认人";
            this.col_ConfirmOperator.FieldName = "ConfirmOperatorName";
            this.col_ConfirmOperator.Name = "col_ConfirmOperator";
            this.col_ConfirmOperator.OptionsColumn.AllowEdit = false;
            this.col_ConfirmOperator.OptionsColumn.ReadOnly = true;
            this.col_ConfirmOperator.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_ConfirmOperator.Visible = true;
            this.col_ConfirmOperator.VisibleIndex = 8;
            this.col_ConfirmTime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ConfirmTime.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_ConfirmTime.Caption = "确认时间";
            this.col_ConfirmTime.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            this.col_ConfirmTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.col_ConfirmTime.FieldName = "ConfirmTime";
            this.col_ConfirmTime.Name = "col_ConfirmTime";
            this.col_ConfirmTime.OptionsColumn.AllowEdit = false;
            this.col_ConfirmTime.OptionsColumn.ReadOnly = true;
            this.col_ConfirmTime.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_ConfirmTime.Visible = true;
            this.col_ConfirmTime.VisibleIndex = 9;
            this.col_ConfirmTime.Width = 0xaf;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.Caption = "摘要";
            this.gridColumn1.FieldName = "Summary";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            this.gridColumn1.Width = 0xf6;
            this.layoutControlGroup2.CustomizationFormText = "筛选条件";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem4, this.emptySpaceItem2, this.layoutControlItem6, this.layoutControlItem7, this.emptySpaceItem1, this.layoutControlItem5, this.layoutControlItem2, this.lci_ck_IsCompany });
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 0x52);
            this.layoutControlGroup2.Text = "筛选条件";
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem1.Control = this.date_BillDate;
            this.layoutControlItem1.CustomizationFormText = "单据日期：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(180, 0x1c);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "单据日期：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0x48, 14);
            this.date_BillDate.LoadRange = DateIntervalEdit.IntervalRange.Last30Days;
            this.date_BillDate.Location = new System.Drawing.Point(0x56, 0x1b);
            this.date_BillDate.Name = "date_BillDate";
            this.date_BillDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_BillDate.Properties.PopupFormSize = new System.Drawing.Size(0x1c7, 0x105);
            this.date_BillDate.Properties.PopupSizeable = false;
            this.date_BillDate.Properties.ShowPopupCloseButton = false;
            this.date_BillDate.Size = new System.Drawing.Size(90, 20);
            this.date_BillDate.StyleController = this.layoutControl1;
            this.date_BillDate.TabIndex = 4;
            this.layoutControl1.Controls.Add(this.ck_IsCompany);
            this.layoutControl1.Controls.Add(this.lk_Branch);
            this.layoutControl1.Controls.Add(this.lk_BusinessPartner);
            this.layoutControl1.Controls.Add(this.ck_Status);
            this.layoutControl1.Controls.Add(this.txt_ReconciliationOrderNum);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.date_BillDate);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            this.ck_IsCompany.Location = new System.Drawing.Point(0x25d, 0x19);
            this.ck_IsCompany.Name = "ck_IsCompany";
            this.ck_IsCompany.Properties.Caption = "公司";
            this.ck_IsCompany.Size = new System.Drawing.Size(0x3d, 0x13);
            this.ck_IsCompany.StyleController = this.layoutControl1;
            this.ck_IsCompany.TabIndex = 11;
            this.lk_Branch.CompanyID = null;
            this.lk_Branch.FiltrateBranchID = null;
            this.lk_Branch.Location = new System.Drawing.Point(0x10a, 0x1b);
            this.lk_Branch.Name = "lk_Branch";
            this.lk_Branch.ParentID = null;
            this.lk_Branch.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lk_Branch.Properties.NullText = "";
            this.lk_Branch.Properties.View = this.branchGridLookUpEdit1View;
            this.lk_Branch.Size = new System.Drawing.Size(50, 20);
            this.lk_Branch.StyleController = this.layoutControl1;
            this.lk_Branch.TabIndex = 10;
            this.branchGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            this.branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.lk_BusinessPartner.CompanyID = null;
            this.lk_BusinessPartner.IsContainsBranch = false;
            this.lk_BusinessPartner.IsContainsCompany = false;
            this.lk_BusinessPartner.IsContainsCustomer = false;
            this.lk_BusinessPartner.IsContainsLCLCustomer = false;
            this.lk_BusinessPartner.IsContainsMover = false;
            this.lk_BusinessPartner.IsContainsOther = false;
            this.lk_BusinessPartner.IsContainsPlatform = false;
            this.lk_BusinessPartner.IsContainsRebateReceiver = false;
            this.lk_BusinessPartner.IsContainsSelf = false;
            this.lk_BusinessPartner.IsContainsTeam = false;
            this.lk_BusinessPartner.IsContainsVehicle = false;
            this.lk_BusinessPartner.Location = new System.Drawing.Point(0x196, 0x1b);
            this.lk_BusinessPartner.Name = "lk_BusinessPartner";
            this.lk_BusinessPartner.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lk_BusinessPartner.Properties.NullText = "";
            this.lk_BusinessPartner.Properties.View = this.businessPartnerGridLookUpEdit1View;
            this.lk_BusinessPartner.Size = new System.Drawing.Size(50, 20);
            this.lk_BusinessPartner.StyleController = this.layoutControl1;
            this.lk_BusinessPartner.TabIndex = 9;
            this.businessPartnerGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.businessPartnerGridLookUpEdit1View.Name = "businessPartnerGridLookUpEdit1View";
            this.businessPartnerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.businessPartnerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.ck_Status.CheckOnClick = true;
            CheckedListBoxItem[] Items = new CheckedListBoxItem[] { new CheckedListBoxItem("Edit", "新单据", CheckState.Checked), new CheckedListBoxItem("Confirm", "已确认"), new CheckedListBoxItem("Cancel", "已作废") };
            this.ck_Status.Items.AddRange(Items);
            this.ck_Status.Location = new System.Drawing.Point(86, 0x37);
            this.ck_Status.MultiColumn = true;
            this.ck_Status.Name = "ck_Status";
            this.ck_Status.Size = new System.Drawing.Size(230, 20);
            this.ck_Status.StyleController = this.layoutControl1;
            this.ck_Status.TabIndex = 8;
            this.txt_ReconciliationOrderNum.Location = new System.Drawing.Point(0x222, 0x1b);
            this.txt_ReconciliationOrderNum.Name = "txt_ReconciliationOrderNum";
            this.txt_ReconciliationOrderNum.Size = new System.Drawing.Size(50, 20);
            this.txt_ReconciliationOrderNum.StyleController = this.layoutControl1;
            this.txt_ReconciliationOrderNum.TabIndex = 7;
            this.btn_Search.Location = new System.Drawing.Point(0x14a, 0x36);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(0x33, 0x16);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 5;
            this.btn_Search.Text = "查    询";
            this.btn_Search.Click += new EventHandler(this.btn_Search_Click);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txt_ReconciliationOrderNum;
            this.layoutControlItem4.CustomizationFormText = "对账单编号：";
            this.layoutControlItem4.Location = new System.Drawing.Point(460, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 0x1c);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "对账单编号：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0x48, 14);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0x299, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(0x81, 0x1c);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem6.Control = this.lk_BusinessPartner;
            this.layoutControlItem6.CustomizationFormText = "合作公司：";
            this.layoutControlItem6.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(140, 0x1c);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "合作公司：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0x48, 14);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem7.Control = this.lk_Branch;
            this.layoutControlItem7.CustomizationFormText = "所属网点：";
            this.layoutControlItem7.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(140, 0x1c);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem7.Text = "所属网点：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0x48, 14);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0x181, 0x1c);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(0x199, 0x1c);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem5.Control = this.ck_Status;
            this.layoutControlItem5.CustomizationFormText = "单据状态：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0x1c);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(320, 0x1c);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "单据状态：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0x48, 14);
            this.layoutControlItem2.Control = this.btn_Search;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(320, 0x1c);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(0x41, 0x1c);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            this.lci_ck_IsCompany.Control = this.ck_IsCompany;
            this.lci_ck_IsCompany.CustomizationFormText = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.Location = new System.Drawing.Point(600, 0);
            this.lci_ck_IsCompany.Name = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.Size = new System.Drawing.Size(0x41, 0x1c);
            this.lci_ck_IsCompany.Text = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ck_IsCompany.TextToControlDistance = 0;
            this.lci_ck_IsCompany.TextVisible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            FunctionButton button = new FunctionButton
            {
                Authorization = false,
                Caption = "新增",
                Enabled = true,
                Image = Resources.新增
            };
            FunctionButton button2 = new FunctionButton
            {
                Authorization = false,
                Caption = "查看",
                Image = Resources.查看
            };
            FunctionButton button3 = new FunctionButton
            {
                Authorization = false,
                Caption = "修改",
                Image = Resources.修改
            };
            FunctionButton button4 = new FunctionButton
            {
                Authorization = false,
                Caption = "确认",
                Image = Resources.确认,
                Permission = FunctionPermission.Confirm
            };
            FunctionButton button5 = new FunctionButton
            {
                Authorization = false,
                Caption = "取消确认",
                Image = Resources.反确认
            };
            FunctionButton button6 = new FunctionButton
            {
                Authorization = false,
                Caption = "作废",
                Image = Resources.作废,
                Permission = FunctionPermission.Cancel
            };
            FunctionButton button7 = new FunctionButton
            {
                Authorization = false,
                Caption = "反作废",
                Image = Resources.反作废,
                Permission = FunctionPermission.Uncancel
            };
            FunctionButton button8 = new FunctionButton
            {
                Authorization = false,
                Caption = "打印",
                Image = Resources.打印,
                Permission = FunctionPermission.Print,
                ShortcutKey = Keys.P | Keys.Control
            };
            FunctionButton button9 = new FunctionButton
            {
                Authorization = false,
                Caption = "刷新",
                Enabled = true,
                Image = Resources.刷新,
                ShortcutKey = Keys.R | Keys.Control
            };
            base.Buttons.Add(button);
            base.Buttons.Add(button2);
            base.Buttons.Add(button3);
            base.Buttons.Add(button4);
            base.Buttons.Add(button5);
            base.Buttons.Add(button6);
            base.Buttons.Add(button7);
            base.Buttons.Add(button8);
            base.Buttons.Add(button9);
            base.Controls.Add(this.layoutControl1);
            base.IsNeedBranch = false;
            base.Name = "UCExternalBranchReconciliationOrderList";
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.lcg_Details)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.gc_Details)).EndInit();
            ((ISupportInitialize)(this.gv_Details)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.date_BillDate.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.ck_IsCompany.Properties)).EndInit();
            ((ISupportInitialize)(this.lk_Branch.Properties)).EndInit();
            ((ISupportInitialize)(this.branchGridLookUpEdit1View)).EndInit();
            ((ISupportInitialize)(this.lk_BusinessPartner.Properties)).EndInit();
            ((ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).EndInit();
            ((ISupportInitialize)(this.ck_Status)).EndInit();
            ((ISupportInitialize)(this.txt_ReconciliationOrderNum.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.lci_ck_IsCompany)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Prepares the lookups and resets state but queries nothing, so the grid stays empty until
        /// the first Search, Refresh or insert broadcast.
        /// </summary>
        public override void LoadInitialize()
        {
            this.lk_Branch.LoadInitialize();
            this.lk_BusinessPartner.LoadInitialize();
            // A new list is created and the remembered filter cleared on every load, and the grid
            // is then bound to that list. The later searches and broadcasts all mutate this one instance.
            this.fEditList = new List<ReconciliationOrder>();
            // With the remembered filter cleared, the first Refresh after loading falls back to
            // Search and reads the on-screen inputs.
            this.fEditWB = null;
            this.gc_Details.DataSource = this.fEditList;
            // These broadcast subscriptions are static events. They are removed in CloseDispose,
            // so that call must pair with this one.
            AppBroadcast.InsertReconciliationOrder += new BroadcastEventHandler(this.AppBroadcast_InsertReconciliationOrder);
            AppBroadcast.UpdateReconciliationOrder += new BroadcastEventHandler(this.AppBroadcast_UpdateReconciliationOrder);
        }

        public override void ShownInitialize()
        {
            // The lookups finish their own shown-time setup before the branch EditValue and
            // ReadOnly flag are assigned below.
            this.lk_Branch.ShownInitialize();
            this.lk_BusinessPartner.ShownInitialize();
            // Employees whose Grade is "网点" are locked to their own branch. The branch column and
            // the company checkbox are hidden for them. Every other grade starts with no branch
            // selected and can choose freely.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                this.lk_Branch.EditValue = AppOnline.Current.OnlineEmployee.Value.BranchID;
                this.lk_Branch.Properties.ReadOnly = true;
                this.col_Branch.Visible = false;
                this.lci_ck_IsCompany.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.lk_Branch.EditValue = null;
                this.lk_Branch.Properties.ReadOnly = false;
                this.col_Branch.Visible = true;
                this.lci_ck_IsCompany.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// The four status actions follow one pattern. Each takes the focused row, asks a yes/no
        /// question, and calls the finance service inside Run. Only when Run finished does it write
        /// the returned statement back at the index found by ID and call UpdateDataSource. A
        /// caption that matches none of the branches goes to AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (base.CaseWhen(caption, "新增"))
            {
                // A new statement opens in its own tab. The list learns of it through the insert
                // broadcast rather than by a search.
                UCExternalBranchReconciliationOrder userControl = new UCExternalBranchReconciliationOrder();
                userControl.FunctionID = base.FunctionID;
                userControl.FunctionName = base.FunctionName;
                // The tab title is the bill type text plus a new-bill suffix. Unlike View and
                // Edit, the editor is not given an item through Open.
                userControl.Text = BillType.ExternalBranchReconciliationOrder.ToString() + "：新单";
                UIManagerBase.Current.AddTabPage(userControl);
            }
            else
            {
                // The Run delegates below capture item and reassign it to the service's return
                // value. After Run, item is therefore the updated statement, and its ID is what
                // FindIndex searches for.
                ReconciliationOrder item;
                UCExternalBranchReconciliationOrder order2;
                if (base.CaseWhen(caption, "查看") || base.CaseWhen(caption, "修改"))
                {
                    // View and Edit open the same editor. Nothing happens when no row is focused.
                    item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(this.gv_Details, this.fEditList);
                    if (item != null)
                    {
                        order2 = new UCExternalBranchReconciliationOrder();
                        order2.FunctionID = base.FunctionID;
                        order2.FunctionName = base.FunctionName;
                        order2.Text = BillType.ExternalBranchReconciliationOrder.ToString() + "：" + item.ReconciliationOrderNum;
                        // The object passed to Open is the same instance held in fEditList, not a
                        // copy made here.
                        order2.Open(item);
                        UIManagerBase.Current.AddTabPage(order2);
                    }
                }
                else
                {
                    int index;
                    int cancelIndex;
                    int unCancelIndex;
                    if (base.CaseWhen(caption, "确认"))
                    {
                        item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(this.gv_Details, this.fEditList);
                        if (item != null)
                        {
                            // Answering no returns before any service call, leaving the list and
                            // the buttons unchanged.
                            if (!MessageBase.Current.QuestionYesNo("是否要确认？"))
                            {
                                return;
                            }
                            // Run receives the three texts as its progress messages, each with one
                            // more dot than the last.
                            string[] cmd = new string[] { "确认中.", "确认中..", "确认中..." };
                            // The service returns the updated statement, which replaces the
                            // focused one in the list by ID. This keeps Status and the button
                            // states in step with the server.
                            base.Run(cmd, delegate {
                                item = AppService.Invoke<FinanceServiceClient, ReconciliationOrder>(AppService.FinanceService, p => p.ReconciliationOrderConfirm(item));
                            }, "确认成功！", "确认失败！");
                            // The list is touched only when the Run call finished without error. A
                            // failed or rejected action leaves the rows as they were.
                            if (AppProgram.IsFinished)
                            {
                                // For example, if the confirmed statement sits at index 3, the
                                // returned copy replaces entry 3 in place, so the row keeps its
                                // place in the list. UpdateDataSource then recomputes the buttons
                                // from the new Status.
                                index = this.fEditList.FindIndex(p => p.ID == item.ID);
                                this.fEditList[index] = item;
                                this.UpdateDataSource();
                            }
                        }
                    }
                    else
                    {
                        int unConfirmIndex;
                        if (base.CaseWhen(caption, "取消确认"))
                        {
                            item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(this.gv_Details, this.fEditList);
                            if (item != null)
                            {
                                if (!MessageBase.Current.QuestionYesNo("是否要取消确认？"))
                                {
                                    return;
                                }
                                // Follows the same flow as Confirm, using
                                // ReconciliationOrderUnConfirm. UpdateButtonEnabled gives this
                                // caption true arguments only when the focused statement has
                                // Confirm status.
                                string[] cmd = new string[] { "取消确认中.", "取消确认中..", "取消确认中..." };
                                base.Run(cmd, delegate {
                                    item = AppService.Invoke<FinanceServiceClient, ReconciliationOrder>(AppService.FinanceService, p => p.ReconciliationOrderUnConfirm(item));
                                }, "取消确认成功！", "取消确认失败！");
                                if (AppProgram.IsFinished)
                                {
                                    unConfirmIndex = this.fEditList.FindIndex(p => p.ID == item.ID);
                                    this.fEditList[unConfirmIndex] = item;
                                    this.UpdateDataSource();
                                }
                            }
                        }
                        else if (base.CaseWhen(caption, "作废"))
                        {
                            item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(this.gv_Details, this.fEditList);
                            if (item != null)
                            {
                                if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
                                {
                                    return;
                                }
                                // Follows the same flow using ReconciliationOrderCancel. The
                                // button for it carries FunctionPermission.Cancel from
                                // InitializeComponent.
                                string[] cmd = new string[] { "作废中.", "作废中..", "作废中..." };
                                base.Run(cmd, delegate {
                                    item = AppService.Invoke<FinanceServiceClient, ReconciliationOrder>(AppService.FinanceService, p => p.ReconciliationOrderCancel(item));
                                }, "作废成功！", "作废失败！");
                                if (AppProgram.IsFinished)
                                {
                                    cancelIndex = this.fEditList.FindIndex(p => p.ID == item.ID);
                                    this.fEditList[cancelIndex] = item;
                                    this.UpdateDataSource();
                                }
                            }
                        }
                        else if (base.CaseWhen(caption, "反作废"))
                        {
                            item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(this.gv_Details, this.fEditList);
                            if (item != null)
                            {
                                if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                                {
                                    return;
                                }
                                // Follows the same flow using ReconciliationOrderUnCancel.
                                // UpdateButtonEnabled gives this caption true arguments only for a
                                // statement in Cancel status.
                                string[] cmd = new string[] { "反作废中.", "反作废中..", "反作废中..." };
                                base.Run(cmd, delegate {
                                    item = AppService.Invoke<FinanceServiceClient, ReconciliationOrder>(AppService.FinanceService, p => p.ReconciliationOrderUnCancel(item));
                                }, "反作废成功！", "反作废失败！");
                                if (AppProgram.IsFinished)
                                {
                                    unCancelIndex = this.fEditList.FindIndex(p => p.ID == item.ID);
                                    this.fEditList[unCancelIndex] = item;
                                    this.UpdateDataSource();
                                }
                            }
                        }
                        else if (base.CaseWhen(caption, "打印"))
                        {
                            // The whole print path sits in one try, so an error from the focus
                            // lookup, detail loading or PrintManager is shown through MessageBase
                            // instead of propagating. With no focused row it returns without a
                            // message.
                            try
                            {
                                item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(this.gv_Details, this.fEditList);
                                if (item == null)
                                {
                                    return;
                                }
                                // Print first reloads the details, because the list rows are
                                // fetched without them.
                                this.GetDetail(item);
                                // GetDetail has already changed item in place, so PrintManager
                                // receives the reloaded details with their signed ZFAmount values.
                                PrintManager.PrintExternalBranchReconciliationOrder(item);
                            }
                            catch (Exception exception)
                            {
                                MessageBase.Current.Error(exception);
                            }
                        }
                        else if (base.CaseWhen(caption, "刷新"))
                        {
                            // When there is no remembered filter, Refresh runs a full Search with
                            // the current inputs instead.
                            if (this.fEditWB == null)
                            {
                                this.Search();
                            }
                            else
                            {
                                // Repeats the remembered filter without reading the on-screen
                                // inputs. Changes made to them since the last search take effect
                                // only when Search is clicked.
                                List<ReconciliationOrder> list = null;
                                string[] cmd = new string[] { "刷新中.", "刷新中..", "刷新中..." };
                                base.Run(cmd, () => list = AppService.Invoke<FinanceServiceClient, List<ReconciliationOrder>>(AppService.FinanceService, p => p.ReconciliationOrderFindBy(this.fEditWB.Value)), "刷新成功！", "刷新失败！");
                                if (AppProgram.IsFinished)
                                {
                                    this.fEditList.Clear();
                                    this.fEditList.AddRange(list);
                                    this.UpdateDataSource();
                                }
                            }
                        }
                        else
                        {
                            // Any caption not matched by the branches above ends here.
                            AppMessage.NotFoundOperate(caption);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mutates item and returns nothing. A null item does nothing, and a failed service call
        /// leaves the details as they were before the call.
        /// </summary>
        private void GetDetail(ReconciliationOrder item)
        {
            try
            {
                if (item != null)
                {
                    // The details list is loaded from the service before printing and replaces
                    // whatever ReconciliationOrderDetails the row held. Any failure is shown as an
                    // error rather than thrown, so printing goes on with whatever the item then
                    // holds.
                    item.ReconciliationOrderDetails = AppService.Invoke<FinanceServiceClient, List<ReconciliationOrderDetails>>(AppService.FinanceService, p => p.ReconciliationOrderDetailsGetByReconciliationOrderID(item.ID));
                    foreach (ReconciliationOrderDetails details in item.ReconciliationOrderDetails)
                    {
                        // Each detail's ZFAmount starts as its journal amount. It is turned
                        // negative only when the journal's creditor is the current party. Branch
                        // users compare against their own branch's partner and others against the
                        // company's partner. For example, an amount of 150.00 credited to that
                        // party becomes -150.00. A creditor that does not match keeps the positive
                        // amount, and amounts already zero or negative are left as they are.
                        details.ZFAmount = details.JournalAccount.Amount;
                        if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                        {
                            if (details.JournalAccount.Creditor != AppOnline.Current.OnlineBranch.Value.BusinessPartnerID)
                            {
                                continue;
                            }
                            if (details.ZFAmount > 0M)
                            {
                                details.ZFAmount = -details.ZFAmount;
                            }
                        }
                        else
                        {
                            if (details.JournalAccount.Creditor != AppOnline.Current.OnlineCompany.Value.BusinessPartnerID)
                            {
                                continue;
                            }
                            if (details.ZFAmount > 0M)
                            {
                                details.ZFAmount = -details.ZFAmount;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBase.Current.Error(exception);
            }
        }

        /// <summary>
        /// Runs after every list change and on each focus move. It sets View, Print and the five
        /// status buttons by caption, then calls RefreshButtons after all the SetButton calls.
        /// </summary>
        private void UpdateButtonEnabled()
        {
            // A focused row is needed for View and Print. With nothing focused, the status actions
            // stay disabled.
            ReconciliationOrder item = DevExpressUtility.GetFocusedItem<ReconciliationOrder>(this.gv_Details, this.fEditList);
            bool hasFocusedItem = item != null;
            if (hasFocusedItem)
            {
                base.Buttons.SetButton("查看", true, hasFocusedItem);
                // Status actions are enabled only for branch users, or for statements with no
                // BranchID. A branch-owned statement viewed by anyone else can be viewed and
                // printed only.
                if ((AppOnline.Current.OnlineEmployee.Value.Grade == "网点") || (item.BranchID == null))
                {
                    // Editing, confirming and voiding need Edit status. Undoing a confirmation
                    // needs Confirm status, and restoring needs Cancel status.
                    base.Buttons.SetButton("修改", true, hasFocusedItem && (item.Status == BillStatus.Edit.ToString()));
                    // Worked example for a focused statement with Status Confirm, as a branch user
                    // or with no BranchID: Edit, Confirm and Void get false as their third
                    // argument. Undo confirm gets true for both arguments, and Restore gets false
                    // for both.
                    base.Buttons.SetButton("确认", !hasFocusedItem || (item.Status == BillStatus.Edit.ToString()), hasFocusedItem && (item.Status == BillStatus.Edit.ToString()));
                    base.Buttons.SetButton("取消确认", hasFocusedItem && (item.Status == BillStatus.Confirm.ToString()), hasFocusedItem && (item.Status == BillStatus.Confirm.ToString()));
                    base.Buttons.SetButton("作废", !hasFocusedItem || (item.Status == BillStatus.Edit.ToString()), hasFocusedItem && (item.Status == BillStatus.Edit.ToString()));
                    base.Buttons.SetButton("反作废", hasFocusedItem && (item.Status == BillStatus.Cancel.ToString()), hasFocusedItem && (item.Status == BillStatus.Cancel.ToString()));
                }
                else
                {
                    // These five calls are the same as in the no-row branch below. A branch-owned
                    // statement seen by a non-branch user therefore gets the same status-button
                    // state as having no selection, while View and Print still follow the focused
                    // row.
                    base.Buttons.SetButton("修改", true, false);
                    base.Buttons.SetButton("确认", true, false);
                    base.Buttons.SetButton("取消确认", false, false);
                    base.Buttons.SetButton("作废", true, false);
                    base.Buttons.SetButton("反作废", false, false);
                }
            }
            else
            {
                base.Buttons.SetButton("修改", true, false);
                base.Buttons.SetButton("确认", true, false);
                base.Buttons.SetButton("取消确认", false, false);
                base.Buttons.SetButton("作废", true, false);
                base.Buttons.SetButton("反作废", false, false);
            }
            // Print depends only on whether a row is focused, not on status or grade.
            base.Buttons.SetButton("打印", true, hasFocusedItem);
            base.RefreshButtons();
        }

        /// <summary>
        /// Every list change passes through here: it redraws the grid, updates the record count in
        /// the group caption and recalculates which buttons are enabled.
        /// </summary>
        private void UpdateDataSource()
        {
            // List<T> raises no change notifications, so the grid shows in-place changes to
            // fEditList only after RefreshData.
            this.gv_Details.RefreshData();
            DevExpressUtility.SetGroupCaption<ReconciliationOrder>(this.lcg_Details, this.gv_Details, this.fEditList);
            this.UpdateButtonEnabled();
        }

        /// <summary>
        /// Builds the filter in a fixed order. The bill type and the employee's CompanyID always go
        /// in first, then the branch. After that comes either the statement number alone or the
        /// date range, partner and checked statuses.
        /// </summary>
        private void Search()
        {
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DFReconciliationOrder.ReconciliationOrderType, BillType.ExternalBranchReconciliationOrder.ToString());
            wb.Append(DFReconciliationOrder.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            if (!this.ck_IsCompany.Checked)
            {
                // With the company box unchecked, the branch filter comes from the lookup, which
                // branch users cannot change. Checked, the filter uses the employee's own
                // BranchID. That box is only visible to non-branch users.
                wb.Append(DFBill.BranchID, this.lk_Branch);
            }
            else
            {
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }
            // A statement number overrides the other filters. Date, partner and status are ignored
            // whenever it is entered, while type, company and branch always apply.
            if (!string.IsNullOrEmpty(this.txt_ReconciliationOrderNum.EditValueToString()))
            {
                wb.Append(DFReconciliationOrder.ReconciliationOrderNum, this.txt_ReconciliationOrderNum);
            }
            else
            {
                wb.Append(DFReconciliationOrder.BillDate, this.date_BillDate);
                wb.Append(DFReconciliationOrder.BusinessPartnerID, this.lk_BusinessPartner);
                wb.Append(DFReconciliationOrder.Status, this.ck_Status);
            }
            // If the service call fails, list stays null. It is read only when IsFinished is true.
            List<ReconciliationOrder> list = null;
            string[] cmd = new string[] { "查询中.", "查询中..", "查询中..." };
            base.Run(cmd, () => list = AppService.Invoke<FinanceServiceClient, List<ReconciliationOrder>>(AppService.FinanceService, p => p.ReconciliationOrderFindBy(wb.Value)), "查询成功！", "查询失败！");
            if (AppProgram.IsFinished)
            {
                // The filter is stored only after a successful query, so Refresh repeats the last
                // search that actually returned rows.
                this.fEditWB = wb;
                // The list is cleared and refilled rather than replaced because the grid is bound
                // to this same instance.
                this.fEditList.Clear();
                this.fEditList.AddRange(list);
                this.UpdateDataSource();
            }
        }

        /// <summary>
        /// Must pair with LoadInitialize. The broadcast events are static, so without this the
        /// control stays referenced after its tab closes and its handlers keep changing a list
        /// nobody sees. Removing a handler that was never added has no effect.
        /// </summary>
        public override void CloseDispose()
        {
            AppBroadcast.InsertReconciliationOrder -= new BroadcastEventHandler(this.AppBroadcast_InsertReconciliationOrder);
            AppBroadcast.UpdateReconciliationOrder -= new BroadcastEventHandler(this.AppBroadcast_UpdateReconciliationOrder);
        }

        /// <summary>
        /// Adds statements announced by other controls through the insert broadcast.
        /// </summary>
        private void AppBroadcast_InsertReconciliationOrder(object sender, BroadcastEventArgs e)
        {
            // Broadcasts carrying this control's own Code are ignored, so the control does not
            // react to changes it raised itself.
            if (e.Code != base.Code)
            {
                ReconciliationOrder item = e.Value as ReconciliationOrder;
                // Only external branch reconciliation orders are appended. The new row is added
                // without checking the current filter, so it can appear even if a fresh search
                // would not return it.
                if ((item != null) && (item.ReconciliationOrderType == BillType.ExternalBranchReconciliationOrder.ToString()))
                {
                    // The list is not checked for the ID first, so a statement that is already
                    // listed gets a second row.
                    this.fEditList.Add(item);
                    this.UpdateDataSource();
                }
            }
        }

        private void AppBroadcast_UpdateReconciliationOrder(object sender, BroadcastEventArgs e)
        {
            if (e.Code != base.Code)
            {
                ReconciliationOrder item = e.Value as ReconciliationOrder;
                if (item != null)
                {
                    // Only statements already in the list are replaced, in place by ID. A
                    // statement not yet loaded is not added here.
                    int index = this.fEditList.FindIndex(p => p.ID == item.ID);
                    if (index != -1)
                    {
                        // The type is checked only after the ID lookup. A matching ID with another
                        // type leaves the row unchanged.
                        if (item.ReconciliationOrderType == BillType.ExternalBranchReconciliationOrder.ToString())
                        {
                            this.fEditList[index] = item;
                            this.UpdateDataSource();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both this button and Refresh with no remembered filter end in Search, which reads every
        /// filter control at the moment it runs.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            this.Search();
        }

        /// <summary>
        /// The focus move is what keeps the buttons in step with the selection between list
        /// changes.
        /// </summary>
        private void gv_Details_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.UpdateButtonEnabled();
        }

        /// <summary>
        /// Draws the row number into the 50-pixel indicator column set in InitializeComponent.
        /// </summary>
        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            DevExpressUtility.AddRowNumber(e);
        }

        /// <summary>
        /// The row click event and this control are both passed to DevExpressUtility.TriggerView.
        /// </summary>
        private void gv_Details_RowClick(object sender, RowClickEventArgs e)
        {
            DevExpressUtility.TriggerView(e, this);
        }

        /// <summary>
        /// The record count in the caption also follows the row count after grid-side filtering,
        /// such as the auto-filter row.
        /// </summary>
        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            DevExpressUtility.SetGroupCaption<ReconciliationOrder>(this.lcg_Details, this.gv_Details, this.fEditList);
        }
    }
}
