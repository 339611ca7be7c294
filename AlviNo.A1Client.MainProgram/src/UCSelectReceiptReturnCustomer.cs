/*
 * Lets the user pick returned receipt notes (orders with receipt status "已收回") for one contract
 * customer at the current branch, and hands the ticked ones back as ReceiptBatchDetails rows.
 * LoadInitialize picks a customer if none was supplied, then binds one List<Order> to the grid and
 * to checkControl1. btn_Search_Click replaces that list's contents and txt_OrderID_KeyUp appends
 * to it. Both merge in OldReceiptBatchDetails and drop notes already in
 * SelectedReceiptBatchDetailsList. Ticks are kept twice, in Order.IsChecked and in
 * CurrentSelectedOrderList, through the per-row check editor and checkControl1's bulk action.
 * btn_Sure_Click copies the selection out and sets IsSuccess, while btn_Cancel_Click clears it;
 * both then close the control.
 */
namespace AlviNo.A1Client.MainProgram
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using AlviNo.A1Client.Forms;
    using AlviNo.A1Client.Forms.Controls;
    using AlviNo.A1Client.Forms.Extensions;
    using AlviNo.A1Client.Forms.Schema;
    using AlviNo.A1Client.Forms.Utility;
    using AlviNo.A1Client.ServiceProxy.MainService;
    using AlviNo.A1Common.Data;
    using AlviNo.A1Common.Model;
    using AlviNo.A1Client.MainProgram.Schema;
    using AlviNo.Schema;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// The caller fills ContractCustomerID and OldReceiptBatchDetails before the control loads, and
    /// reads IsSuccess and SelectedReceiptBatchDetailsList once it has closed.
    /// </summary>
    public class UCSelectReceiptReturnCustomer : UserControlBase
    {
        /// <summary>
        /// Rows shown in the grid. Search, Enter-lookups and the checkboxes all act on this one
        /// list.
        /// </summary>
        private CurrentTemporary<List<Order>> editList = new CurrentTemporary<List<Order>>();
        private CurrentTemporary<WhereBuilder> editWhere = new CurrentTemporary<WhereBuilder>();
        /// <summary>
        /// Orders ticked in the grid. Reset on every search and on cancel.
        /// </summary>
        public List<Order> CurrentSelectedOrderList = new List<Order>();
        /// <summary>
        /// Used as a query filter. Set by the caller before searching.
        /// </summary>
        public string ContractCustomerID = "";
        private SimpleButton btn_Cancel;
        private SimpleButton btn_Search;
        private SimpleButton btn_Sure;
        /// <summary>
        /// Bulk-selection helper tied to the same list and view in LoadInitialize. Its
        /// CheckClickAfter event resyncs CurrentSelectedOrderList from the IsChecked flags.
        /// </summary>
        private CheckControl checkControl1;
        private IContainer components = null;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem8;
        private GridColumn col_IsChecked;
        private GridColumn gridColumn1;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        /// <summary>
        /// Bound once in LoadInitialize to editList.Current. Searches change that list's contents
        /// rather than the DataSource itself.
        /// </summary>
        private GridControl gc_Details;
        private GridView gv_Details;
        /// <summary>
        /// Editor of the IsChecked column. Its CheckedChanged handler keeps
        /// CurrentSelectedOrderList in step one row at a time.
        /// </summary>
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Memo editor shared by the sender, receiver and cargo columns. With RowAutoHeight on,
        /// rows grow to show multi-line values in full.
        /// </summary>
        private RepositoryItemMemoEdit txt_Multitext;
        /// <summary>
        /// Starts false by default, is set true only by the confirm button and false by cancel.
        /// </summary>
        public bool IsSuccess;
        /// <summary>
        /// Set to load the last 180 days. It filters the search only when the note-number box is
        /// empty.
        /// </summary>
        private DateIntervalEdit date_BusinessDate;
        /// <summary>
        /// Its checked items filter by delivery method in btn_Search_Click, again only when no note
        /// number is typed.
        /// </summary>
        private CheckedListBoxControl ck_PickUpType;
        /// <summary>
        /// Output for the caller, and also the set of notes excluded from later searches.
        /// </summary>
        public List<ReceiptBatchDetails> SelectedReceiptBatchDetailsList = new List<ReceiptBatchDetails>();
        /// <summary>
        /// Earlier picks supplied by the caller. They are merged into results so they can be
        /// selected again.
        /// </summary>
        public List<ReceiptBatchDetails> OldReceiptBatchDetails = new List<ReceiptBatchDetails>();
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        /// <summary>
        /// Its caption shows the row count and is rewritten by UpdateDataSource after each change
        /// to the list.
        /// </summary>
        private LayoutControlGroup lcg_Details;
        private LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Read in two ways: Enter in its KeyUp handler appends one note, and a value present when
        /// Search is clicked narrows the whole search to that ID.
        /// </summary>
        private TextEdit txt_OrderID;

        /// <summary>
        /// Only components is disposed here. The child controls added to layoutControl1 are
        /// released by base.Dispose through the Controls collection.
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
        /// Builds a filter group (date range, delivery method, note number, search button) above a
        /// grid group with the selection control, confirm and cancel. BeginInit and SuspendLayout
        /// calls are matched by EndInit and ResumeLayout at the end, so settings are applied as one
        /// batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.txt_OrderID = new TextEdit();
            this.ck_PickUpType = new CheckedListBoxControl();
            this.date_BusinessDate = new DateIntervalEdit();
            this.btn_Search = new SimpleButton();
            this.checkControl1 = new CheckControl();
            this.btn_Cancel = new SimpleButton();
            this.btn_Sure = new SimpleButton();
            this.gc_Details = new GridControl();
            this.gv_Details = new GridView();
            this.col_IsChecked = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.gridColumn16 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.txt_Multitext = new RepositoryItemMemoEdit();
            this.gridColumn8 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lcg_Details = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.emptySpaceItem8 = new EmptySpaceItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.txt_OrderID.Properties.BeginInit();
            this.ck_PickUpType.BeginInit();
            this.date_BusinessDate.Properties.BeginInit();
            this.gc_Details.BeginInit();
            this.gv_Details.BeginInit();
            this.repositoryItemCheckEdit1.BeginInit();
            this.txt_Multitext.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.lcg_Details.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.emptySpaceItem5.BeginInit();
            this.emptySpaceItem6.BeginInit();
            this.emptySpaceItem7.BeginInit();
            this.emptySpaceItem8.BeginInit();
            this.layoutControlItem3.BeginInit();
            this.layoutControlItem4.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.layoutControlGroup2.BeginInit();
            this.layoutControlItem8.BeginInit();
            this.layoutControlItem7.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.layoutControlItem9.BeginInit();
            this.layoutControlItem5.BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.txt_OrderID);
            this.layoutControl1.Controls.Add(this.ck_PickUpType);
            this.layoutControl1.Controls.Add(this.date_BusinessDate);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.checkControl1);
            this.layoutControl1.Controls.Add(this.btn_Cancel);
            this.layoutControl1.Controls.Add(this.btn_Sure);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(0x236, 0xf4, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x320, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.txt_OrderID.Location = new Point(0x245, 0x1b);
            this.txt_OrderID.Name = "txt_OrderID";
            this.txt_OrderID.Size = new Size(120, 20);
            this.txt_OrderID.StyleController = this.layoutControl1;
            this.txt_OrderID.TabIndex = 11;
            this.txt_OrderID.KeyUp += new KeyEventHandler(this.txt_OrderID_KeyUp);
            this.ck_PickUpType.Items.AddRange(new CheckedListBoxItem[] { new CheckedListBoxItem("自提", "自提"), new CheckedListBoxItem("送货", "送货"), new CheckedListBoxItem("直送", "直送") });
            this.ck_PickUpType.Location = new Point(0x147, 0x1b);
            this.ck_PickUpType.MultiColumn = true;
            this.ck_PickUpType.Name = "ck_PickUpType";
            this.ck_PickUpType.Size = new Size(0xb0, 20);
            this.ck_PickUpType.StyleController = this.layoutControl1;
            this.ck_PickUpType.TabIndex = 0x10;
            this.date_BusinessDate.LoadRange = DateIntervalEdit.IntervalRange.Last180Day;
            this.date_BusinessDate.Location = new Point(0x4a, 0x1b);
            this.date_BusinessDate.Name = "date_BusinessDate";
            this.date_BusinessDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_BusinessDate.Properties.PopupFormSize = new Size(0x1c7, 0x105);
            this.date_BusinessDate.Properties.PopupSizeable = false;
            this.date_BusinessDate.Properties.ShowPopupCloseButton = false;
            this.date_BusinessDate.Size = new Size(0xaf, 20);
            this.date_BusinessDate.StyleController = this.layoutControl1;
            this.date_BusinessDate.TabIndex = 6;
            this.btn_Search.Location = new Point(0x2cb, 0x1a);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new Size(0x33, 0x16);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 12;
            this.btn_Search.Text = "查    询";
            this.btn_Search.Click += new EventHandler(this.btn_Search_Click);
            this.checkControl1.Location = new Point(0x63, 0x1a7);
            this.checkControl1.MaximumSize = new Size(0, 20);
            this.checkControl1.Name = "checkControl1";
            this.checkControl1.Size = new Size(0x52, 20);
            this.checkControl1.TabIndex = 9;
            this.checkControl1.CheckClickAfter += new EventHandler(this.checkControl1_CheckClickAfter);
            this.btn_Cancel.Location = new Point(0x2ce, 0x1a6);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(0x33, 0x16);
            this.btn_Cancel.StyleController = this.layoutControl1;
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "取    消";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.btn_Sure.Location = new Point(0x276, 0x1a6);
            this.btn_Sure.Name = "btn_Sure";
            this.btn_Sure.Size = new Size(0x33, 0x16);
            this.btn_Sure.StyleController = this.layoutControl1;
            this.btn_Sure.TabIndex = 6;
            this.btn_Sure.Text = "确    定";
            this.btn_Sure.Click += new EventHandler(this.btn_Sure_Click);
            this.gc_Details.Location = new Point(5, 0x4f);
            this.gc_Details.MainView = this.gv_Details;
            this.gc_Details.Name = "gc_Details";
            this.gc_Details.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit1, this.txt_Multitext });
            this.gc_Details.Size = new Size(790, 0x152);
            this.gc_Details.TabIndex = 4;
            this.gc_Details.ViewCollection.AddRange(new BaseView[] { this.gv_Details });
            this.gv_Details.Columns.AddRange(new GridColumn[] { this.col_IsChecked, this.gridColumn16, this.gridColumn15, this.gridColumn10, this.gridColumn7, this.gridColumn11, this.gridColumn12, this.gridColumn13, this.gridColumn9, this.gridColumn8, this.gridColumn6, this.gridColumn5, this.gridColumn4, this.gridColumn3, this.gridColumn2, this.gridColumn1, this.gridColumn14 });
            this.gv_Details.GridControl = this.gc_Details;
            this.gv_Details.IndicatorWidth = 30;
            this.gv_Details.Name = "gv_Details";
            this.gv_Details.OptionsCustomization.AllowFilter = false;
            this.gv_Details.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Details.OptionsMenu.EnableColumnMenu = false;
            this.gv_Details.OptionsView.ColumnAutoWidth = false;
            this.gv_Details.OptionsView.RowAutoHeight = true;
            this.gv_Details.OptionsView.ShowAutoFilterRow = true;
            this.gv_Details.OptionsView.ShowDetailButtons = false;
            this.gv_Details.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gv_Details.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gv_Details.OptionsView.ShowGroupPanel = false;
            this.gv_Details.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
            this.col_IsChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IsChecked.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_IsChecked.Caption = "选择";
            this.col_IsChecked.ColumnEdit = this.repositoryItemCheckEdit1;
            this.col_IsChecked.FieldName = "IsChecked";
            this.col_IsChecked.Name = "col_IsChecked";
            this.col_IsChecked.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_IsChecked.Visible = true;
            this.col_IsChecked.VisibleIndex = 0;
            this.col_IsChecked.Width = 0x2d;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn16.Caption = "运单号";
            this.gridColumn16.FieldName = "ID";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 0x69;
            this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn15.Caption = "托运日期";
            this.gridColumn15.DisplayFormat.FormatString = "d";
            this.gridColumn15.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn15.FieldName = "BusinessDate";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn10.Caption = "签单客户";
            this.gridColumn10.FieldName = "ContractCustomerName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 80;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn7.Caption = "交货方式";
            this.gridColumn7.FieldName = "PickUpType";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 9;
            this.gridColumn7.Width = 0x37;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn11.Caption = "回单要求";
            this.gridColumn11.FieldName = "ReceiptTypeDescription";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            this.gridColumn11.Width = 0x7d;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn12.Caption = "签收人";
            this.gridColumn12.FieldName = "SignPerson";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 8;
            this.gridColumn12.Width = 60;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn13.Caption = "起运网点";
            this.gridColumn13.FieldName = "BeginBranchName";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            this.gridColumn13.Width = 60;
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn9.Caption = "发货方";
            this.gridColumn9.ColumnEdit = this.txt_Multitext;
            this.gridColumn9.FieldName = "GridSender_Name_Phone";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.Width = 90;
            this.txt_Multitext.Name = "txt_Multitext";
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn8.Caption = "收货方";
            this.gridColumn8.ColumnEdit = this.txt_Multitext;
            this.gridColumn8.FieldName = "GridReceiver_Name_Phone";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            this.gridColumn8.Width = 90;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn6.Caption = "品名";
            this.gridColumn6.ColumnEdit = this.txt_Multitext;
            this.gridColumn6.FieldName = "GridCargoName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 10;
            this.gridColumn6.Width = 60;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn5.Caption = "包装";
            this.gridColumn5.ColumnEdit = this.txt_Multitext;
            this.gridColumn5.FieldName = "GridCargoPackage";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 11;
            this.gridColumn5.Width = 0x37;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn4.Caption = "规格";
            this.gridColumn4.ColumnEdit = this.txt_Multitext;
            this.gridColumn4.FieldName = "GridCargoSizeType";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 12;
            this.gridColumn4.Width = 0x37;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn3.Caption = "件数";
            this.gridColumn3.ColumnEdit = this.txt_Multitext;
            this.gridColumn3.FieldName = "GridCargoPiece";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 13;
            this.gridColumn3.Width = 0x26;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn2.Caption = "重量(T)";
            this.gridColumn2.ColumnEdit = this.txt_Multitext;
            this.gridColumn2.FieldName = "GridCargoWeight";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 14;
            this.gridColumn2.Width = 50;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.Caption = "体积(m3)";
            this.gridColumn1.ColumnEdit = this.txt_Multitext;
            this.gridColumn1.FieldName = "GridCargoVolume";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 15;
            this.gridColumn1.Width = 50;
            this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn14.Caption = "备注";
            this.gridColumn14.FieldName = "Remark";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0x10;
            this.gridColumn14.Width = 150;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.lcg_Details, this.layoutControlGroup2 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(0x320, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.lcg_Details.CustomizationFormText = "回单列表：共 {0} 条记录";
            this.lcg_Details.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.emptySpaceItem5, this.emptySpaceItem6, this.emptySpaceItem7, this.emptySpaceItem8, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem2 });
            this.lcg_Details.Location = new Point(0, 0x36);
            this.lcg_Details.Name = "lcg_Details";
            this.lcg_Details.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Details.Size = new Size(0x320, 0x18c);
            this.lcg_Details.Text = "回单列表：共 {0} 条记录";
            this.layoutControlItem1.Control = this.gc_Details;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(0x31a, 0x156);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new Point(0x305, 0x156);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new Size(0x15, 0x1c);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new Size(0, 0);
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new Point(0, 0x156);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new Size(0x19, 0x1c);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new Size(0, 0);
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new Point(0xb9, 0x156);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new Size(0x1b3, 0x1c);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new Size(0, 0);
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new Point(0x2ad, 0x156);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new Size(0x17, 0x1c);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new Size(0, 0);
            this.layoutControlItem3.Control = this.btn_Sure;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0x26c, 0x156);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(0x41, 0x1c);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.btn_Cancel;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(0x2c4, 0x156);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(0x41, 0x1c);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem2.Control = this.checkControl1;
            this.layoutControlItem2.CustomizationFormText = "选择：";
            this.layoutControlItem2.Location = new Point(0x19, 0x156);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(160, 0x1c);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "选择：";
            this.layoutControlItem2.TextSize = new Size(60, 14);
            this.layoutControlGroup2.CustomizationFormText = "筛选条件";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem8, this.layoutControlItem7, this.emptySpaceItem1, this.layoutControlItem9, this.layoutControlItem5 });
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new Size(0x320, 0x36);
            this.layoutControlGroup2.Text = "筛选条件";
            this.layoutControlItem8.Control = this.date_BusinessDate;
            this.layoutControlItem8.CustomizationFormText = "托运日期：";
            this.layoutControlItem8.Location = new Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(0xfd, 0x1c);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem8.Text = "托运日期：";
            this.layoutControlItem8.TextSize = new Size(60, 14);
            this.layoutControlItem7.Control = this.btn_Search;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new Point(0x2c1, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(0x41, 0x1c);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 0);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(770, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(0x18, 0x1c);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.layoutControlItem9.Control = this.ck_PickUpType;
            this.layoutControlItem9.CustomizationFormText = "交货方式：";
            this.layoutControlItem9.Location = new Point(0xfd, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(0xfe, 0x1c);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem9.Text = "交货方式：";
            this.layoutControlItem9.TextSize = new Size(60, 14);
            this.layoutControlItem5.Control = this.txt_OrderID;
            this.layoutControlItem5.CustomizationFormText = "运单：";
            this.layoutControlItem5.Location = new Point(0x1fb, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(0xc6, 0x1c);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "运单：";
            this.layoutControlItem5.TextSize = new Size(60, 14);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.layoutControl1);
            base.IsNeedBranch = false;
            base.IsShowStatusBar = false;
            base.Name = "UCSelectReceiptReturnCustomer";
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.txt_OrderID.Properties.EndInit();
            this.ck_PickUpType.EndInit();
            this.date_BusinessDate.Properties.EndInit();
            this.gc_Details.EndInit();
            this.gv_Details.EndInit();
            this.repositoryItemCheckEdit1.EndInit();
            this.txt_Multitext.EndInit();
            this.layoutControlGroup1.EndInit();
            this.lcg_Details.EndInit();
            this.layoutControlItem1.EndInit();
            this.emptySpaceItem5.EndInit();
            this.emptySpaceItem6.EndInit();
            this.emptySpaceItem7.EndInit();
            this.emptySpaceItem8.EndInit();
            this.layoutControlItem3.EndInit();
            this.layoutControlItem4.EndInit();
            this.layoutControlItem2.EndInit();
            this.layoutControlGroup2.EndInit();
            this.layoutControlItem8.EndInit();
            this.layoutControlItem7.EndInit();
            this.emptySpaceItem1.EndInit();
            this.layoutControlItem9.EndInit();
            this.layoutControlItem5.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Only creates the controls. The grid gets no data source until LoadInitialize runs.
        /// </summary>
        public UCSelectReceiptReturnCustomer()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The grid is bound to a plain List, which raises no change events. RefreshData is needed
        /// after every change, and the caption count is rewritten, e.g. 12 rows gives "回单列表：共 12
        /// 条记录".
        /// </summary>
        private void UpdateDataSource()
        {
            this.gv_Details.RefreshData();
            this.lcg_Details.Text = string.Format("回单列表：共 {0} 条记录", this.editList.Current.Count);
        }

        /// <summary>
        /// One list instance is created and bound here for the life of the control. Every later
        /// load fills it in place.
        /// </summary>
        public override void LoadInitialize()
        {
            // Opened from the menu without a contract customer: one of this branch's customers is picked first.
            if (string.IsNullOrEmpty(this.ContractCustomerID))
            {
                // The customer list offered is limited to the logged-in employee's company and
                // branch.
                AlviNo.Data.DBWhereBase where = AlviNo.Data.DBWhereSingle.Create(DFCustomer.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID, DFCustomer.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
                // The strings after the loader are field:caption pairs for the pick list columns.
                Customer item = SelectDialog.Pick<Customer>(this, () => AppService.Invoke(AppService.BaseService, p => p.CustomerFindBy(where)),
                    "Name:客户名称", "Linkman:联系人", "Tel:电话", "SettlementType:结算方式");
                // A null pick returns before the list is created and bound below, leaving
                // ContractCustomerID empty.
                if (item == null) return;
                this.ContractCustomerID = item.ID;
            }
            this.editList.Current = new List<Order>();
            this.gc_Details.DataSource = this.editList.Current;
            // The caption still holds the "{0}" format at this point, so it is stored before being
            // filled in.
            base.GroupCaptionFormat = this.lcg_Details.Text;
            this.lcg_Details.Text = string.Format("回单列表：共 {0} 条记录", this.editList.Current.Count);
            // The grid and checkControl1 share this one list instance, which is why later loads
            // must refill it in place.
            this.checkControl1.Relevance(this.editList.Current, this.gv_Details);
        }

        /// <summary>
        /// Focus starts in the note-number box so that scanning or typing a number and pressing
        /// Enter works at once.
        /// </summary>
        public override void ShownInitialize()
        {
            this.txt_OrderID.Focus();
        }

        /// <summary>
        /// After a bulk select from checkControl1, the selection is rebuilt from the IsChecked
        /// flags instead of being updated one row at a time.
        /// </summary>
        private void checkControl1_CheckClickAfter(object sender, EventArgs e)
        {
            // Clearing first matters: without it, rows already in the selection would be added a
            // second time.
            this.CurrentSelectedOrderList.Clear();
            this.CurrentSelectedOrderList.AddRange(
                from p in this.editList.Current
                where p.IsChecked
                select p);
            // Redraws the check column so it shows the flags just changed by the bulk action.
            this.gv_Details.RefreshData();
        }

        /// <summary>
        /// Keeps IsChecked and CurrentSelectedOrderList in step when a single row is ticked. A
        /// negative handle means no data row is focused, for example the auto-filter row, and is
        /// ignored.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.gv_Details.FocusedRowHandle >= 0)
            {
                // The sender is the in-place editor of the focused cell, so Checked is the state
                // just chosen.
                CheckEdit edit = (CheckEdit)sender;
                if (edit.Checked)
                {
                    // The data-source index is used instead of the row handle because sorting or
                    // the auto-filter row makes the visible order differ from the list order.
                    this.editList.Current[this.gv_Details.GetFocusedDataSourceRowIndex()].IsChecked = true;
                    // Add does not check for duplicates, and Remove in the other branch drops only
                    // the first matching reference.
                    this.CurrentSelectedOrderList.Add(this.editList.Current[this.gv_Details.GetFocusedDataSourceRowIndex()]);
                }
                else
                {
                    this.editList.Current[this.gv_Details.GetFocusedDataSourceRowIndex()].IsChecked = false;
                    this.CurrentSelectedOrderList.Remove(this.editList.Current[this.gv_Details.GetFocusedDataSourceRowIndex()]);
                }
            }
        }

        /// <summary>
        /// Converts each ticked note into a receipt-batch row and appends it to
        /// SelectedReceiptBatchDetailsList. Rows from earlier confirmations stay in the list.
        /// IsSuccess is set even when nothing is ticked, so the caller receives an empty addition
        /// rather than a cancel.
        /// </summary>
        private void btn_Sure_Click(object sender, EventArgs e)
        {
            if (this.CurrentSelectedOrderList.Count > 0)
            {
                foreach (Order item in this.CurrentSelectedOrderList)
                {
                    // Every field copied here must also be copied back in btn_Search_Click and
                    // txt_OrderID_KeyUp. Otherwise a re-shown earlier pick loses data.
                    ReceiptBatchDetails details = new ReceiptBatchDetails();
                    // OrderID holds Order.ID. It is the key both searches use to match rows
                    // against SelectedReceiptBatchDetailsList and OldReceiptBatchDetails.
                    details.OrderID = item.ID;
                    details.ReceiptTypeDescription = item.ReceiptTypeDescription;
                    details.ReceiptStatus = item.ReceiptStatus;
                    details.GridSender_Name_Phone = item.GridSender_Name_Phone;
                    details.GridReceiver_Name_Phone = item.GridReceiver_Name_Phone;
                    details.ReceiverRegionFullName = item.ReceiverRegionFullName;
                    details.ContractCustomerName = item.ContractCustomerName;
                    details.PickUpType = item.PickUpType;
                    details.SignPerson = item.SignPerson;
                    details.BusinessDate = item.BusinessDate;
                    details.BeginBranchName = item.BeginBranchName;
                    details.ReceiptType = item.ReceiptType;
                    details.ReceiptCustom = item.ReceiptCustom;
                    details.SenderTel = item.SenderTel;
                    details.SenderMobile = item.SenderMobile;
                    details.SenderName = item.SenderName;
                    details.ReceiverTel = item.ReceiverTel;
                    details.ReceiverMobile = item.ReceiverMobile;
                    details.ReceiverName = item.ReceiverName;
                    details.GridCargoName = item.GridCargoName;
                    details.GridCargoPackage = item.GridCargoPackage;
                    details.GridCargoSizeType = item.GridCargoSizeType;
                    details.GridCargoPiece = item.GridCargoPiece;
                    details.GridCargoWeight = item.GridCargoWeight;
                    details.GridCargoVolume = item.GridCargoVolume;
                    details.Remark = item.Remark;
                    this.SelectedReceiptBatchDetailsList.Add(details);
                }
            }
            // IsSuccess is set before Close, so it is already true when the control closes.
            this.IsSuccess = true;
            base.Close();
        }

        /// <summary>
        /// IsSuccess false tells the caller to ignore this dialog's selection.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.IsSuccess = false;
            // Only the tick list is cleared. SelectedReceiptBatchDetailsList keeps whatever an
            // earlier confirm added to it.
            this.CurrentSelectedOrderList.Clear();
            base.Close();
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Writes a row number into the indicator column, whose width is set to 30 in
            // InitializeComponent.
            DevExpressUtility.AddRowNumber(e);
        }

        /// <summary>
        /// Runs the full search and replaces the grid contents. When a note number is typed, it is
        /// the only user filter; the date range and delivery methods are ignored. Branch, status
        /// "已收回" and contract customer always apply.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is rebuilt below, so earlier ticks no longer match any row and the
                // selection starts empty.
                this.CurrentSelectedOrderList.Clear();
                WhereBuilder wb = new WhereBuilder();
                // Both the starting branch and the branch that last held the receipt are matched
                // against the logged-in branch.
                wb.Append(DFOrder.BeginBranchID, AppOnline.Current.OnlineBranch.Value.ID);
                wb.Append(DFOrder.ReceiptLastBranchID, AppOnline.Current.OnlineBranch.Value.ID);
                wb.Append(DFOrder.ReceiptStatus, "已收回");
                wb.Append(DFOrder.ContractCustomerID, this.ContractCustomerID);
                // IsNullOrEmpty treats whitespace as present, so a box holding only spaces still
                // switches to the ID filter.
                if (!string.IsNullOrEmpty(DevExpressExtensions.EditValueToString(this.txt_OrderID)))
                {
                    wb.Append(DFOrder.ID, this.txt_OrderID);
                }
                else
                {
                    wb.Append(DFOrder.BusinessDate, this.date_BusinessDate);
                    wb.Append(DFOrder.PickUpType, this.ck_PickUpType);
                }
                List<Order> list_Order = new List<Order>();
                // Run shows the three progress texts while the OrderFindBy call runs, then the
                // success or failure message. If the call never assigns list_Order, it stays the
                // empty list created above.
                base.Run(new string[] { "查询中.", "查询中..", "查询中..." }, () => { list_Order = AppService.Invoke(AppService.TransportService, p => p.OrderFindBy(wb.Value)); }, "查询成功！", "查询失败！");
                // The list is only touched when Run reports the call finished. A failed query
                // leaves the previous rows on screen.
                if (AppProgram.IsFinished)
                {
                    Order item_Order;
                    // Earlier picks passed in by the caller are shown again even if the server no
                    // longer returns them. They are added only when their ID is absent from the
                    // result, so no note appears twice.
                    if (this.OldReceiptBatchDetails.Count > 0)
                    {
                        foreach (ReceiptBatchDetails item in this.OldReceiptBatchDetails)
                        {
                            // Example: server results A and B with old picks B and C give A, B, C,
                            // and B keeps the server's copy.
                            if (!list_Order.Exists(x => x.ID == item.OrderID))
                            {
                                // The stored fields are copied back one by one. IsChecked is left
                                // unset, so the re-shown row starts unticked.
                                item_Order = new Order();
                                item_Order.ID = item.OrderID;
                                item_Order.ReceiverRegionFullName = item.ReceiverRegionFullName;
                                item_Order.ContractCustomerName = item.ContractCustomerName;
                                item_Order.PickUpType = item.PickUpType;
                                item_Order.SignPerson = item.SignPerson;
                                item_Order.BusinessDate = item.BusinessDate;
                                item_Order.BeginBranchName = item.BeginBranchName;
                                item_Order.ReceiptType = item.ReceiptType;
                                item_Order.ReceiptCustom = item.ReceiptCustom;
                                item_Order.ReceiptStatus = item.ReceiptStatus;
                                item_Order.SenderTel = item.SenderTel;
                                item_Order.SenderMobile = item.SenderMobile;
                                item_Order.SenderName = item.SenderName;
                                item_Order.ReceiverTel = item.ReceiverTel;
                                item_Order.ReceiverMobile = item.ReceiverMobile;
                                item_Order.ReceiverName = item.ReceiverName;
                                item_Order.GridCargoName = item.GridCargoName;
                                item_Order.GridCargoPackage = item.GridCargoPackage;
                                item_Order.GridCargoSizeType = item.GridCargoSizeType;
                                item_Order.GridCargoPiece = item.GridCargoPiece;
                                item_Order.GridCargoWeight = item.GridCargoWeight;
                                item_Order.GridCargoVolume = item.GridCargoVolume;
                                item_Order.Remark = item.Remark;
                                list_Order.Add(item_Order);
                            }
                        }
                    }
                    // Notes already chosen in this session are dropped, so confirming again cannot
                    // add the same note to the batch twice. Matching is by note ID only.
                    if ((list_Order.Count > 0) && (this.SelectedReceiptBatchDetailsList.Count > 0))
                    {
                        foreach (ReceiptBatchDetails selectedDetail in this.SelectedReceiptBatchDetailsList)
                        {
                            // Example: results A, B, C with B already confirmed leave A and C.
                            // Find and Remove act on the first order with that ID only.
                            if (list_Order.Exists(x => x.ID == selectedDetail.OrderID))
                            {
                                item_Order = list_Order.Find(x => x.ID == selectedDetail.OrderID);
                                list_Order.Remove(item_Order);
                            }
                        }
                    }
                    // Clear and AddRange keep the same list instance that LoadInitialize bound to
                    // the grid and to checkControl1. Assigning a new list would break that
                    // binding.
                    this.editList.Current.Clear();
                    this.editList.Current.AddRange(list_Order);
                    // Refreshes the view and rewrites the caption count to match the new contents.
                    this.UpdateDataSource();
                }
            }
            catch (Exception ex)
            {
                // An exception from the filter, the merge or the rebind is shown through
                // MessageBase instead of leaving the handler.
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Enter on a note number adds that one note to the rows already listed, unlike the search
        /// button, which replaces them. Other keys and an empty box do nothing.
        /// </summary>
        private void txt_OrderID_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp fires for every key. An empty box is checked first, then any key other than
            // Enter returns before a query is made.
            if (!string.IsNullOrEmpty(DevExpressExtensions.EditValueToString(this.txt_OrderID)))
            {
                Order item_Order;
                if (e.KeyCode != Keys.Return)
                {
                    return;
                }
                // The same fixed filters as the search button, narrowed to the typed ID.
                this.CurrentSelectedOrderList.Clear();
                // The ticks are rebuilt from the IsChecked flags rather than just cleared, because
                // this path keeps the current rows and their ticks.
                this.CurrentSelectedOrderList.AddRange(this.editList.Current.Where(p => p.IsChecked));
                WhereBuilder wb = new WhereBuilder();
                wb.Append(DFOrder.BeginBranchID, AppOnline.Current.OnlineBranch.Value.ID);
                wb.Append(DFOrder.ReceiptLastBranchID, AppOnline.Current.OnlineBranch.Value.ID);
                wb.Append(DFOrder.ReceiptStatus, "已收回");
                wb.Append(DFOrder.ContractCustomerID, this.ContractCustomerID);
                wb.Append(DFOrder.ID, this.txt_OrderID);
                List<Order> list_Order = new List<Order>();
                // Same Run call as the search. If it does not finish, the grid is unchanged and
                // the box keeps the typed number, since the clear below sits inside the IsFinished
                // block.
                base.Run(new string[] { "查询中.", "查询中..", "查询中..." }, () => { list_Order = AppService.Invoke(AppService.TransportService, p => p.OrderFindBy(wb.Value)); }, "查询成功！", "查询失败！");
                if (AppProgram.IsFinished)
                {
                    // A note that is already in the grid is not fetched into it again. The text
                    // box is still cleared below.
                    if (!this.editList.Current.Exists(x => x.ID == DevExpressExtensions.EditValueToString(this.txt_OrderID)))
                    {
                        // The earlier picks are consulted only when the server returned nothing
                        // for the number. This lets a previously picked note be brought back by
                        // ID.
                        if (((list_Order.Count == 0) && (this.OldReceiptBatchDetails.Count > 0)) && this.OldReceiptBatchDetails.Exists(x => x.OrderID == DevExpressExtensions.EditValueToString(this.txt_OrderID)))
                        {
                            ReceiptBatchDetails item = this.OldReceiptBatchDetails.Find(x => x.OrderID == DevExpressExtensions.EditValueToString(this.txt_OrderID));
                            item_Order = new Order();
                            item_Order.ID = item.OrderID;
                            item_Order.ReceiverRegionFullName = item.ReceiverRegionFullName;
                            item_Order.ContractCustomerName = item.ContractCustomerName;
                            item_Order.PickUpType = item.PickUpType;
                            item_Order.SignPerson = item.SignPerson;
                            item_Order.BusinessDate = item.BusinessDate;
                            item_Order.BeginBranchName = item.BeginBranchName;
                            item_Order.ReceiptType = item.ReceiptType;
                            item_Order.ReceiptCustom = item.ReceiptCustom;
                            item_Order.ReceiptStatus = item.ReceiptStatus;
                            item_Order.SenderTel = item.SenderTel;
                            item_Order.SenderMobile = item.SenderMobile;
                            item_Order.SenderName = item.SenderName;
                            item_Order.ReceiverTel = item.ReceiverTel;
                            item_Order.ReceiverMobile = item.ReceiverMobile;
                            item_Order.ReceiverName = item.ReceiverName;
                            item_Order.GridCargoName = item.GridCargoName;
                            item_Order.GridCargoPackage = item.GridCargoPackage;
                            item_Order.GridCargoSizeType = item.GridCargoSizeType;
                            item_Order.GridCargoPiece = item.GridCargoPiece;
                            item_Order.GridCargoWeight = item.GridCargoWeight;
                            item_Order.GridCargoVolume = item.GridCargoVolume;
                            item_Order.Remark = item.Remark;
                            list_Order.Add(item_Order);
                        }
                        // A number that is already in the confirmed batch is removed, so it cannot
                        // be picked twice.
                        if ((list_Order.Count > 0) && (this.SelectedReceiptBatchDetailsList.Count > 0))
                        {
                            // The test uses the typed number, not list_Order's IDs. If no order in
                            // list_Order has that ID, Find returns null and Remove changes
                            // nothing.
                            if (this.SelectedReceiptBatchDetailsList.Exists(x => x.OrderID == DevExpressExtensions.EditValueToString(this.txt_OrderID)))
                            {
                                item_Order = list_Order.Find(x => x.ID == DevExpressExtensions.EditValueToString(this.txt_OrderID));
                                list_Order.Remove(item_Order);
                            }
                        }
                        // Only a non-empty result touches the grid, so an unknown number leaves
                        // the rows and the caption count as they were.
                        if (list_Order.Count > 0)
                        {
                            this.editList.Current.AddRange(list_Order);
                            this.UpdateDataSource();
                        }
                    }
                    // Clearing the box after every finished lookup lets the next number be typed
                    // straight away, found or not.
                    this.txt_OrderID.EditValue = null;
                }
            }
        }
    }
}
