/*
 * Queries a trip-level business report for a departure-date range and a set of branches, then
 * shows it in a banded grid with footer totals, Excel export and per-trip printing. LoadInitialize
 * binds the detail grid to dtDoBusiness and the branch grid to fEditLoadBranchList, and saves the
 * caption template. ShownInitialize refills that branch list for "公司" users, or hides the branch
 * panel otherwise. The branch grid's checkboxes write IsChecked onto the listed Branch objects,
 * and GetData reads those flags when the search button is pressed. GetData replaces dtDoBusiness
 * with the service result, rescales margins, and then calls UpdateDataSource to rebind the grid
 * and recount the caption.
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
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using AlviNo.A1Client.Forms;
    using AlviNo.A1Client.Forms.Controls;
    using AlviNo.A1Client.Forms.Schema;
    using AlviNo.A1Client.Forms.Utility;
    using AlviNo.A1Client.MainProgram.Report;
    using AlviNo.A1Client.ServiceProxy.MainService;
    using AlviNo.A1Common.Model;
    using AlviNo.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Padding = DevExpress.XtraLayout.Utils.Padding;

    /// <summary>
    /// Report of dispatched trips by departure date, with income, expense, gross profit and margin
    /// per trip, plus column totals.
    /// </summary>
    public class UCDoBusinessByDateTime : UserControlBase
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private GridControl gc_Details;
        private BandedGridView gv_Details;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn bandedGridColumn3;
        private BandedGridColumn bandedGridColumn5;
        private BandedGridColumn bandedGridColumn6;
        private BandedGridColumn bandedGridColumn7;
        private BandedGridColumn bandedGridColumn8;
        private BandedGridColumn bandedGridColumn9;
        private BandedGridColumn bandedGridColumn11;
        private BandedGridColumn bandedGridColumn10;
        private BandedGridColumn bandedGridColumn13;
        private BandedGridColumn bandedGridColumn14;
        private BandedGridColumn bandedGridColumn15;
        private BandedGridColumn bandedGridColumn16;
        private BandedGridColumn bandedGridColumn17;
        private BandedGridColumn bandedGridColumn18;
        private SimpleButton btn_Search;
        private EmptySpaceItem emptySpaceItem2;
        private BandedGridColumn bandedGridColumn19;
        private BandedGridColumn bandedGridColumn20;
        private BandedGridColumn bandedGridColumn21;
        private BandedGridColumn bandedGridColumn25;
        private BandedGridColumn bandedGridColumn24;
        private BandedGridColumn bandedGridColumn22;
        private BandedGridColumn bandedGridColumn26;
        private BandedGridColumn bandedGridColumn27;
        private BandedGridColumn bandedGridColumn28;
        private BandedGridColumn bandedGridColumn29;
        private BandedGridColumn col_Branch;
        private DateIntervalEdit date_BusinessDate;
        private BandedGridColumn bandedGridColumn12;
        private BandedGridColumn bandedGridColumn23;
        private GridControl gc_Branch;
        private GridView gv_Branch;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private CheckControl chk_Branch;
        private GridBand gridBand1;
        private GridBand gridBand9;
        private GridBand gridBand8;
        private GridBand gridBand5;
        /// <summary>
        /// Holds the latest query result. GetData replaces the whole object, so every reader must
        /// go through this field: the grid binding, the export row check and the double-click row
        /// lookup.
        /// </summary>
        private DataTable dtDoBusiness = new DataTable();
        /// <summary>
        /// The Branch objects shown in the branch grid. Their IsChecked flags are the selection
        /// GetData reads, so the instance bound in LoadInitialize must be refilled in place, not
        /// replaced.
        /// </summary>
        private List<Branch> fEditLoadBranchList = new List<Branch>();
        private LayoutControlGroup lcg_Branch;
        private LayoutControlGroup lcg_Details;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;

        /// <summary>
        /// Only builds and wires the controls. No data is bound until LoadInitialize runs.
        /// </summary>
        public UCDoBusinessByDateTime()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// GetData already catches its own errors; this outer catch also reports anything thrown
        /// before its try block is entered.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetData();
            }
            catch (Exception exception)
            {
                MessageBase.Current.Error(exception);
            }
        }

        /// <summary>
        /// Handles function-button captions. The only button registered in InitializeComponent is
        /// "导出Excel", and any other caption goes to NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (base.CaseWhen(caption, "导出Excel"))
            {
                // Export is refused while the last query returned no rows.
                if (this.dtDoBusiness.Rows.Count <= 0)
                {
                    MessageBase.Current.Info("没有数据！");
                }
                else
                {
                    // The file name ends in a 14-digit timestamp, accurate to the second. The
                    // export uses the grid control, so it includes the grid's columns, formats and
                    // footer sums.
                    PrintManager.ExprotExcel(this.gc_Details, "发出营业报表" + DateTime.Now.ToString("yyyyMMddHHmmss"));
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Disposes the designer container before the base control. In the code shown, components
        /// is never assigned, so the check skips it.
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
        /// Validation failures return early with a message and leave the grid and footer unchanged.
        /// The query and row rewriting run inside base.Run. Everything after it depends on
        /// AppProgram.IsFinished and on the locals the delegate filled.
        /// </summary>
        private void GetData()
        {
            try
            {
                // An empty editor means no range has been chosen. This is checked before StartDate
                // and EndDate are read.
                if (string.IsNullOrEmpty(this.date_BusinessDate.Text.Trim()))
                {
                    MessageBase.Current.Info("请选择发车日期！");
                    return;
                }
                DateTime endDate = this.date_BusinessDate.EndDate;
                DateTime startDate = this.date_BusinessDate.StartDate;
                // The end may be at most 31 days after the start: Jan 1 to Feb 1 passes, Jan 1 to
                // Feb 2 is rejected.
                if (endDate > startDate.AddDays(31.0))
                {
                    MessageBase.Current.Info("日期范围超过31天！");
                    return;
                }
                List<Branch> listBranch = new List<Branch>();
                // Branch-grade users always query only their own branch, and the branch checkboxes
                // are ignored.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    listBranch.Add(AppOnline.Current.OnlineBranch.Value);
                }
                else
                {
                    // Head-office users query only the branches they checked, and at least one is
                    // required.
                    listBranch = (from p in this.fEditLoadBranchList
                                  where p.IsChecked
                                  select p).ToList<Branch>();
                    if (listBranch.Count == 0)
                    {
                        MessageBase.Current.Info("请选择网点！");
                        return;
                    }
                }
                // These totals are filled inside the Run delegate and read after it returns, so
                // they start at zero for every query.
                decimal decTotal = 0M;
                decimal decMaoLV = 0M;
                // base.Run receives these progress captions together with the work delegate.
                string[] captions = new string[] { "查询中.", "查询中..", "查询中..." };
                base.Run(captions, new Action(delegate
                {
                    // The upper bound passed is the day after the chosen end date, so trips timed
                    // during the end day still fall before it.
                    this.dtDoBusiness = AppService.Invoke<ReportServiceClient, DataTable>(AppService.ReportService, p => p.DoBusinessByDateTimeReport(listBranch, this.date_BusinessDate.StartDate, this.date_BusinessDate.EndDate.AddDays(1.0)));
                    // Each row's 毛利率 is overwritten in place, so the table holds percentages from
                    // here on. 毛利 and 收入合计 are summed in the same pass for the overall margin.
                    foreach (DataRow row in this.dtDoBusiness.Rows)
                    {
                        // The service's margin is a fraction and is turned into a percentage with
                        // two decimals, e.g. 0.12345 becomes 12.35. The column format "{0:0.##}%"
                        // expects this percentage form.
                        decimal rate = decimal.Parse(row["毛利率"].ToString());
                        row["毛利率"] = decimal.Round(rate * 100M, 2);
                        decMaoLV += decimal.Parse(row["毛利"].ToString());
                        decTotal += decimal.Parse(row["收入合计"].ToString());
                    }
                }));
                // Totals and the grid are updated only when the run finished; otherwise the grid
                // keeps its earlier data.
                if (AppProgram.IsFinished)
                {
                    // When total income is zero, the DisplayFormat is left as it was. That is
                    // either the designer's "{0:0.##}%" or the text from an earlier query.
                    if (decTotal != 0M)
                    {
                        // The overall margin is total profit over total income, not an average of
                        // row margins: profit 30 over income 200 gives 15.00%. The custom footer
                        // summary shows this value as literal text. It is skipped when total
                        // income is zero, to avoid dividing by zero.
                        decimal overallMargin = decimal.Round(decMaoLV / decTotal * 100M, 2);
                        this.gv_Details.Columns["毛利率"].SummaryItem.DisplayFormat = overallMargin + "%";
                    }
                    this.UpdateDataSource();
                    // Clearing listBranch leaves fEditLoadBranchList untouched. listBranch is
                    // either a new list from ToList or a new list holding the online branch.
                    listBranch.Clear();
                }
                else
                {
                    AppMessage.Error("查询失败！");
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Draws row numbers in the branch grid's indicator column. Its IndicatorWidth of 40 is set
        /// in InitializeComponent.
        /// </summary>
        private void gv_Branch_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            DevExpressUtility.AddRowNumber(e);
        }


        /// <summary>
        /// Same row numbering for the detail grid, whose indicator column is 50 wide to fit larger
        /// counts.
        /// </summary>
        private void gv_Details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            DevExpressUtility.AddRowNumber(e);
        }

        /// <summary>
        /// Prints the document for the trip on the focused row. A negative FocusedRowHandle, such
        /// as no focus or the auto-filter row, does nothing.
        /// </summary>
        private void gv_Details_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.gv_Details.FocusedRowHandle >= 0)
                {
                    // Rows are looked up by data-source index, because the grid sorts by branch
                    // and departure date and filters through the auto-filter row, so row handles
                    // differ from DataTable positions. Trip type chooses the document: "长途" and
                    // "外发" each have their own print, and any other type prints pickup and
                    // delivery by trip id.
                    if ((this.dtDoBusiness.Rows[this.gv_Details.GetFocusedDataSourceRowIndex()]["趟次类型"] != null) && (this.dtDoBusiness.Rows[this.gv_Details.GetFocusedDataSourceRowIndex()]["趟次号"] != null))
                    {
                        string tripType = this.dtDoBusiness.Rows[this.gv_Details.GetFocusedDataSourceRowIndex()]["趟次类型"].ToString();
                        string tripid = this.dtDoBusiness.Rows[this.gv_Details.GetFocusedDataSourceRowIndex()]["趟次号"].ToString();
                        if (tripType == "长途")
                        {
                            PrintManager.PrintTripSenderProtocol(base.FormContainer, tripid);
                        }
                        else if (tripType == "外发")
                        {
                            PrintManager.PrintTripOutGoing(base.FormContainer, tripid);
                        }
                        else
                        {
                            PrintManager.PrintPickUpAndDleliveryByTripID(tripid);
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
        /// Mirrors a checkbox change onto the Branch object behind the focused row. The grid column
        /// is bound to IsChecked, and this handler writes the flag directly.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.gv_Branch.FocusedRowHandle >= 0)
                {
                    // sender is the in-place editor created from repositoryItemCheckEdit1, so its
                    // Checked value is the state just chosen.
                    CheckEdit edit = (CheckEdit)sender;
                    if (edit.Checked)
                    {
                        // The data-source index keeps the flag on the right Branch while the
                        // branch grid is filtered.
                        this.fEditLoadBranchList[this.gv_Branch.GetFocusedDataSourceRowIndex()].IsChecked = true;
                    }
                    else
                    {
                        this.fEditLoadBranchList[this.gv_Branch.GetFocusedDataSourceRowIndex()].IsChecked = false;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBase.Current.Error(exception);
            }
        }

        /// <summary>
        /// Builds the layout: a date-range editor and search button on top, the branch list on the
        /// left, and the banded detail grid on the right. gv_Details sorts by branch, then
        /// departure time, and shows Sum footers for money columns. The 车牌号 and 毛利率 footers are
        /// Custom, so they show only their DisplayFormat text, which GetData rewrites for 毛利率. The
        /// export button is added to Buttons with the caption Call matches.
        /// </summary>
        private void InitializeComponent()
        {
            FunctionButton button = new FunctionButton();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(UCDoBusinessByDateTime));

            this.layoutControl1 = new LayoutControl();
            this.chk_Branch = new CheckControl();
            this.gc_Branch = new GridControl();
            this.gv_Branch = new GridView();
            this.gridColumn1 = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.gridColumn2 = new GridColumn();
            this.date_BusinessDate = new DateIntervalEdit();
            this.btn_Search = new SimpleButton();
            this.gc_Details = new GridControl();
            this.gv_Details = new BandedGridView();
            this.gridBand1 = new GridBand();
            this.col_Branch = new BandedGridColumn();
            this.bandedGridColumn2 = new BandedGridColumn();
            this.bandedGridColumn19 = new BandedGridColumn();
            this.bandedGridColumn1 = new BandedGridColumn();
            this.bandedGridColumn29 = new BandedGridColumn();
            this.bandedGridColumn3 = new BandedGridColumn();
            this.bandedGridColumn23 = new BandedGridColumn();
            this.bandedGridColumn28 = new BandedGridColumn();
            this.bandedGridColumn16 = new BandedGridColumn();
            this.bandedGridColumn17 = new BandedGridColumn();
            this.bandedGridColumn18 = new BandedGridColumn();
            this.gridBand9 = new GridBand();
            this.bandedGridColumn6 = new BandedGridColumn();
            this.bandedGridColumn7 = new BandedGridColumn();
            this.bandedGridColumn8 = new BandedGridColumn();
            this.bandedGridColumn12 = new BandedGridColumn();
            this.gridBand8 = new GridBand();
            this.bandedGridColumn25 = new BandedGridColumn();
            this.bandedGridColumn24 = new BandedGridColumn();
            this.bandedGridColumn22 = new BandedGridColumn();
            this.bandedGridColumn5 = new BandedGridColumn();
            this.gridBand5 = new GridBand();
            this.bandedGridColumn9 = new BandedGridColumn();
            this.bandedGridColumn11 = new BandedGridColumn();
            this.bandedGridColumn10 = new BandedGridColumn();
            this.bandedGridColumn13 = new BandedGridColumn();
            this.bandedGridColumn26 = new BandedGridColumn();
            this.bandedGridColumn27 = new BandedGridColumn();
            this.bandedGridColumn20 = new BandedGridColumn();
            this.bandedGridColumn21 = new BandedGridColumn();
            this.bandedGridColumn15 = new BandedGridColumn();
            this.bandedGridColumn14 = new BandedGridColumn();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lcg_Details = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.lcg_Branch = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.gc_Branch.BeginInit();
            this.gv_Branch.BeginInit();
            this.repositoryItemCheckEdit1.BeginInit();
            this.date_BusinessDate.Properties.BeginInit();
            this.gc_Details.BeginInit();
            this.gv_Details.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.lcg_Details.BeginInit();
            this.layoutControlItem3.BeginInit();
            this.layoutControlItem5.BeginInit();
            this.emptySpaceItem2.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.lcg_Branch.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.layoutControlItem4.BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.chk_Branch);
            this.layoutControl1.Controls.Add(this.gc_Branch);
            this.layoutControl1.Controls.Add(this.date_BusinessDate);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.chk_Branch.Location = new Point(74, 0x1a7);
            this.chk_Branch.MaximumSize = new Size(0, 20);
            this.chk_Branch.Name = "chk_Branch";
            this.chk_Branch.Size = new Size(0x2d, 20);
            this.chk_Branch.TabIndex = 14;
            this.gc_Branch.Location = new Point(5, 0x35);
            this.gc_Branch.MainView = this.gv_Branch;
            this.gc_Branch.Name = "gc_Branch";
            this.gc_Branch.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit1 });
            this.gc_Branch.Size = new Size(0x77, 0x16c);
            this.gc_Branch.TabIndex = 13;
            this.gc_Branch.ViewCollection.AddRange(new BaseView[] { this.gv_Branch });
            this.gv_Branch.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2 });
            this.gv_Branch.GridControl = this.gc_Branch;
            this.gv_Branch.IndicatorWidth = 40;
            this.gv_Branch.Name = "gv_Branch";
            this.gv_Branch.OptionsView.ShowAutoFilterRow = true;
            this.gv_Branch.OptionsView.ShowDetailButtons = false;
            this.gv_Branch.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gv_Branch.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gv_Branch.OptionsView.ShowGroupPanel = false;
            this.gv_Branch.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_Branch_CustomDrawRowIndicator);
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.Caption = "选择";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "IsChecked";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 0x21;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn2.Caption = "网点";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 0x47;
            this.date_BusinessDate.EnterMoveNextControl = true;
            this.date_BusinessDate.LoadRange = DateIntervalEdit.IntervalRange.Custom;
            this.date_BusinessDate.Location = new Point(0x47, 4);
            this.date_BusinessDate.Name = "date_BusinessDate";
            this.date_BusinessDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_BusinessDate.Properties.PopupFormSize = new Size(0x1c7, 0x105);
            this.date_BusinessDate.Properties.PopupSizeable = false;
            this.date_BusinessDate.Properties.ShowPopupCloseButton = false;
            this.date_BusinessDate.Size = new Size(0x7a, 0x14);
            this.date_BusinessDate.StyleController = this.layoutControl1;
            this.date_BusinessDate.TabIndex = 12;
            this.btn_Search.Location = new Point(0xcf, 3);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new Size(0x33, 0x16);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 8;
            this.btn_Search.Text = "查    询";
            this.btn_Search.Click += new EventHandler(this.btn_Search_Click);
            this.gc_Details.Location = new Point(0x86, 0x35);
            this.gc_Details.MainView = this.gv_Details;
            this.gc_Details.Name = "gc_Details";
            this.gc_Details.Size = new Size(0x295, 0x188);
            this.gc_Details.TabIndex = 6;
            this.gc_Details.ViewCollection.AddRange(new BaseView[] { this.gv_Details });
            this.gv_Details.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Details.Appearance.BandPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_Details.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Details.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_Details.Bands.AddRange(new GridBand[] { this.gridBand1, this.gridBand9, this.gridBand8, this.gridBand5 });
            this.gv_Details.Columns.AddRange(new BandedGridColumn[] { this.col_Branch, this.bandedGridColumn19, this.bandedGridColumn1, this.bandedGridColumn29, this.bandedGridColumn2, this.bandedGridColumn3, this.bandedGridColumn23, this.bandedGridColumn25, this.bandedGridColumn24, this.bandedGridColumn22, this.bandedGridColumn5, this.bandedGridColumn6, this.bandedGridColumn7, this.bandedGridColumn8, this.bandedGridColumn12, this.bandedGridColumn20, this.bandedGridColumn9, this.bandedGridColumn10, this.bandedGridColumn11, this.bandedGridColumn13, this.bandedGridColumn26, this.bandedGridColumn27, this.bandedGridColumn14, this.bandedGridColumn15, this.bandedGridColumn21, this.bandedGridColumn28, this.bandedGridColumn16, this.bandedGridColumn17, this.bandedGridColumn18 });
            this.gv_Details.GridControl = this.gc_Details;
            this.gv_Details.IndicatorWidth = 50;
            this.gv_Details.Name = "gv_Details";
            this.gv_Details.OptionsView.ColumnAutoWidth = false;
            this.gv_Details.OptionsView.ShowAutoFilterRow = true;
            this.gv_Details.OptionsView.ShowDetailButtons = false;
            this.gv_Details.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gv_Details.OptionsView.ShowFooter = true;
            this.gv_Details.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gv_Details.OptionsView.ShowGroupPanel = false;
            this.gv_Details.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.col_Branch, ColumnSortOrder.Ascending), new GridColumnSortInfo(this.bandedGridColumn2, ColumnSortOrder.Ascending) });
            this.gv_Details.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
            this.gv_Details.DoubleClick += new EventHandler(this.gv_Details_DoubleClick);
            this.gridBand1.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            this.gridBand1.Columns.Add(this.col_Branch);
            this.gridBand1.Columns.Add(this.bandedGridColumn2);
            this.gridBand1.Columns.Add(this.bandedGridColumn19);
            this.gridBand1.Columns.Add(this.bandedGridColumn1);
            this.gridBand1.Columns.Add(this.bandedGridColumn29);
            this.gridBand1.Columns.Add(this.bandedGridColumn3);
            this.gridBand1.Columns.Add(this.bandedGridColumn23);
            this.gridBand1.Columns.Add(this.bandedGridColumn28);
            this.gridBand1.Columns.Add(this.bandedGridColumn16);
            this.gridBand1.Columns.Add(this.bandedGridColumn17);
            this.gridBand1.Columns.Add(this.bandedGridColumn18);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 0x3fa;
            this.col_Branch.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Branch.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_Branch.Caption = "网点";
            this.col_Branch.FieldName = "网点";
            this.col_Branch.Name = "col_Branch";
            this.col_Branch.OptionsColumn.AllowEdit = false;
            this.col_Branch.OptionsColumn.ReadOnly = true;
            this.col_Branch.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.col_Branch.Visible = true;
            this.col_Branch.Width = 0x4c;
            this.bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn2.Caption = "发车日期";
            this.bandedGridColumn2.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.bandedGridColumn2.DisplayFormat.FormatType = FormatType.DateTime;
            this.bandedGridColumn2.FieldName = "发车时间";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn2.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 0x60;
            this.bandedGridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn19.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn19.Caption = "车牌号";
            this.bandedGridColumn19.FieldName = "车牌号";
            this.bandedGridColumn19.Name = "bandedGridColumn19";
            this.bandedGridColumn19.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn19.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn19.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn19.SummaryItem.FieldName = "车牌号";
            this.bandedGridColumn19.SummaryItem.SummaryType = SummaryItemType.Custom;
            this.bandedGridColumn19.SummaryItem.DisplayFormat = "合计：";
            this.bandedGridColumn19.Visible = true;
            this.bandedGridColumn19.Width = 0x4d;
            this.bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn1.Caption = "趟次号";
            this.bandedGridColumn1.FieldName = "趟次号";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn1.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn1.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 110;
            this.bandedGridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn29.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn29.Caption = "趟次类型";
            this.bandedGridColumn29.FieldName = "趟次类型";
            this.bandedGridColumn29.Name = "bandedGridColumn29";
            this.bandedGridColumn29.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn29.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn29.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn29.Visible = true;
            this.bandedGridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn3.Caption = "线路";
            this.bandedGridColumn3.FieldName = "线路";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn3.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn3.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 0xb1;
            this.bandedGridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn23.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn23.Caption = "外发公司";
            this.bandedGridColumn23.FieldName = "外发公司";
            this.bandedGridColumn23.Name = "bandedGridColumn23";
            this.bandedGridColumn23.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn23.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn23.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn23.Visible = true;
            this.bandedGridColumn23.Width = 0x5c;
            this.bandedGridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn28.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn28.Caption = "收入合计";
            this.bandedGridColumn28.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn28.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn28.FieldName = "收入合计";
            this.bandedGridColumn28.Name = "bandedGridColumn28";
            this.bandedGridColumn28.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn28.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn28.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn28.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn28.SummaryItem.FieldName = "收入合计";
            this.bandedGridColumn28.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn28.Visible = true;
            this.bandedGridColumn28.Width = 0x53;
            this.bandedGridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn16.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn16.Caption = "支出合计";
            this.bandedGridColumn16.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn16.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn16.FieldName = "支出合计";
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn16.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn16.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn16.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn16.SummaryItem.FieldName = "支出合计";
            this.bandedGridColumn16.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn16.Visible = true;
            this.bandedGridColumn16.Width = 0x52;
            this.bandedGridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn17.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn17.Caption = "毛利";
            this.bandedGridColumn17.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn17.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn17.FieldName = "毛利";
            this.bandedGridColumn17.Name = "bandedGridColumn17";
            this.bandedGridColumn17.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn17.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn17.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn17.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn17.SummaryItem.FieldName = "毛利";
            this.bandedGridColumn17.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn17.Visible = true;
            this.bandedGridColumn17.Width = 0x49;
            this.bandedGridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn18.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn18.Caption = "毛利率";
            this.bandedGridColumn18.DisplayFormat.FormatString = "{0:0.##}%";
            this.bandedGridColumn18.DisplayFormat.FormatType = FormatType.Custom;
            this.bandedGridColumn18.FieldName = "毛利率";
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn18.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn18.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn18.SummaryItem.DisplayFormat = "{0:0.##}%";
            this.bandedGridColumn18.SummaryItem.FieldName = "毛利率";
            this.bandedGridColumn18.SummaryItem.SummaryType = SummaryItemType.Custom;
            this.bandedGridColumn18.Visible = true;
            this.bandedGridColumn18.Width = 0x4d;
            this.gridBand9.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.gridBand9.AppearanceHeader.Options.UseFont = true;
            this.gridBand9.Caption = "自营收入";
            this.gridBand9.Columns.Add(this.bandedGridColumn6);
            this.gridBand9.Columns.Add(this.bandedGridColumn7);
            this.gridBand9.Columns.Add(this.bandedGridColumn8);
            this.gridBand9.Columns.Add(this.bandedGridColumn12);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 1;
            this.gridBand9.Width = 0x129;
            this.bandedGridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn6.Caption = "现金";
            this.bandedGridColumn6.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn6.FieldName = "现金";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn6.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn6.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn6.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn6.SummaryItem.FieldName = "现金";
            this.bandedGridColumn6.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 0x4e;
            this.bandedGridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn7.Caption = "到付";
            this.bandedGridColumn7.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn7.FieldName = "到付";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn7.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn7.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn7.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn7.SummaryItem.FieldName = "到付";
            this.bandedGridColumn7.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 70;
            this.bandedGridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn8.Caption = "签单";
            this.bandedGridColumn8.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn8.FieldName = "签单";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn8.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn8.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn8.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn8.SummaryItem.FieldName = "签单";
            this.bandedGridColumn8.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 0x4a;
            this.bandedGridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn12.Caption = "代扣";
            this.bandedGridColumn12.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn12.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn12.FieldName = "代扣";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn12.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn12.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn12.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn12.SummaryItem.FieldName = "代扣";
            this.bandedGridColumn12.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn12.Visible = true;
            this.gridBand8.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.gridBand8.AppearanceHeader.Options.UseFont = true;
            this.gridBand8.Caption = "中转收入";
            this.gridBand8.Columns.Add(this.bandedGridColumn25);
            this.gridBand8.Columns.Add(this.bandedGridColumn24);
            this.gridBand8.Columns.Add(this.bandedGridColumn22);
            this.gridBand8.Columns.Add(this.bandedGridColumn5);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 2;
            this.gridBand8.Width = 0xe1;
            this.bandedGridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn25.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn25.Caption = "中转费";
            this.bandedGridColumn25.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn25.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn25.FieldName = "中转费收入";
            this.bandedGridColumn25.Name = "bandedGridColumn25";
            this.bandedGridColumn25.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn25.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn25.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn25.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn25.SummaryItem.FieldName = "中转费收入";
            this.bandedGridColumn25.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn25.Visible = true;
            this.bandedGridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn24.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn24.Caption = "落地费";
            this.bandedGridColumn24.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn24.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn24.FieldName = "落地费收入";
            this.bandedGridColumn24.Name = "bandedGridColumn24";
            this.bandedGridColumn24.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn24.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn24.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn24.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn24.SummaryItem.FieldName = "落地费收入";
            this.bandedGridColumn24.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn24.Visible = true;
            this.bandedGridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn22.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn22.Caption = "送货费";
            this.bandedGridColumn22.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn22.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn22.FieldName = "送货费收入";
            this.bandedGridColumn22.Name = "bandedGridColumn22";
            this.bandedGridColumn22.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn22.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn22.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn22.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn22.SummaryItem.FieldName = "送货费收入";
            this.bandedGridColumn22.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn22.Visible = true;
            this.bandedGridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn5.Caption = "承运费";
            this.bandedGridColumn5.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn5.FieldName = "承运费";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn5.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn5.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn5.Width = 0x3e;
            this.gridBand5.AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.gridBand5.AppearanceHeader.Options.UseFont = true;
            this.gridBand5.Caption = "支出";
            this.gridBand5.Columns.Add(this.bandedGridColumn9);
            this.gridBand5.Columns.Add(this.bandedGridColumn11);
            this.gridBand5.Columns.Add(this.bandedGridColumn10);
            this.gridBand5.Columns.Add(this.bandedGridColumn13);
            this.gridBand5.Columns.Add(this.bandedGridColumn26);
            this.gridBand5.Columns.Add(this.bandedGridColumn27);
            this.gridBand5.Columns.Add(this.bandedGridColumn20);
            this.gridBand5.Columns.Add(this.bandedGridColumn21);
            this.gridBand5.Columns.Add(this.bandedGridColumn15);
            this.gridBand5.Columns.Add(this.bandedGridColumn14);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 3;
            this.gridBand5.Width = 0x2b7;
            this.bandedGridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn9.Caption = "车费";
            this.bandedGridColumn9.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn9.FieldName = "车费";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn9.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn9.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn9.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn9.SummaryItem.FieldName = "车费";
            this.bandedGridColumn9.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 0x38;
            this.bandedGridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn11.Caption = "中转费";
            this.bandedGridColumn11.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn11.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn11.FieldName = "中转费支出";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn11.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn11.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn11.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn11.SummaryItem.FieldName = "中转费支出";
            this.bandedGridColumn11.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.Width = 0x3a;
            this.bandedGridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn10.Caption = "落地费";
            this.bandedGridColumn10.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn10.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn10.FieldName = "落地费支出";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn10.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn10.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn10.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn10.SummaryItem.FieldName = "落地费支出";
            this.bandedGridColumn10.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 0x38;
            this.bandedGridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn13.Caption = "送货费";
            this.bandedGridColumn13.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn13.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn13.FieldName = "送货费支出";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            this.bandedGridColumn13.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn13.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn13.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn13.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn13.SummaryItem.FieldName = "送货费支出";
            this.bandedGridColumn13.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn13.Visible = true;
            this.bandedGridColumn13.Width = 0x45;
            this.bandedGridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn26.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn26.Caption = "接货费";
            this.bandedGridColumn26.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn26.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn26.FieldName = "接货费";
            this.bandedGridColumn26.Name = "bandedGridColumn26";
            this.bandedGridColumn26.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn26.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn26.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn26.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn26.SummaryItem.FieldName = "接货费";
            this.bandedGridColumn26.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn26.Visible = true;
            this.bandedGridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn27.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn27.Caption = "集货费";
            this.bandedGridColumn27.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn27.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn27.FieldName = "集货费";
            this.bandedGridColumn27.Name = "bandedGridColumn27";
            this.bandedGridColumn27.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn27.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn27.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn27.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn27.SummaryItem.FieldName = "集货费";
            this.bandedGridColumn27.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn27.Visible = true;
            this.bandedGridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn20.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn20.Caption = "外发费";
            this.bandedGridColumn20.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn20.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn20.FieldName = "外发费";
            this.bandedGridColumn20.Name = "bandedGridColumn20";
            this.bandedGridColumn20.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn20.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn20.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn20.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn20.SummaryItem.FieldName = "外发费";
            this.bandedGridColumn20.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn20.Visible = true;
            this.bandedGridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn21.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn21.Caption = "网点业务费";
            this.bandedGridColumn21.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn21.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn21.FieldName = "网点业务费";
            this.bandedGridColumn21.Name = "bandedGridColumn21";
            this.bandedGridColumn21.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn21.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn21.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn21.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn21.SummaryItem.FieldName = "网点业务费";
            this.bandedGridColumn21.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn21.Visible = true;
            this.bandedGridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn15.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn15.Caption = "代垫费";
            this.bandedGridColumn15.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn15.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn15.FieldName = "代垫费";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn15.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn15.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn15.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn15.SummaryItem.FieldName = "代垫费";
            this.bandedGridColumn15.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn15.Visible = true;
            this.bandedGridColumn15.Width = 0x56;
            this.bandedGridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn14.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.bandedGridColumn14.Caption = "回扣";
            this.bandedGridColumn14.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.bandedGridColumn14.DisplayFormat.FormatType = FormatType.Numeric;
            this.bandedGridColumn14.FieldName = "回扣";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn14.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn14.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.bandedGridColumn14.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.bandedGridColumn14.SummaryItem.FieldName = "回扣";
            this.bandedGridColumn14.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.bandedGridColumn14.Visible = true;
            this.bandedGridColumn14.Width = 0x46;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.lcg_Details, this.layoutControlItem5, this.emptySpaceItem2, this.layoutControlItem2, this.lcg_Branch });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.lcg_Details.CustomizationFormText = "发出营业报表：共 {0} 条记录";
            this.lcg_Details.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem3 });
            this.lcg_Details.Location = new Point(0x81, 0x1c);
            this.lcg_Details.Name = "lcg_Details";
            this.lcg_Details.Padding = new Padding(0, 0, 0, 0);
            this.lcg_Details.Size = new Size(0x29f, 422);
            this.lcg_Details.Text = "发出营业报表：共 {0} 条记录";
            this.layoutControlItem3.Control = this.gc_Details;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(0x299, 396);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem5.Control = this.btn_Search;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new Point(200, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(0x41, 0x1c);
            this.layoutControlItem5.Spacing = new Padding(5, 5, 1, 1);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(0x109, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(0x217, 0x1c);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem2.Control = this.date_BusinessDate;
            this.layoutControlItem2.CustomizationFormText = "发车日期：";
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(200, 0x1c);
            this.layoutControlItem2.Spacing = new Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "发车日期：";
            this.layoutControlItem2.TextSize = new Size(60, 14);
            this.lcg_Branch.CustomizationFormText = "网点列表";
            this.lcg_Branch.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem4 });
            this.lcg_Branch.Location = new Point(0, 0x1c);
            this.lcg_Branch.Name = "lcg_Branch";
            this.lcg_Branch.Padding = new Padding(0, 0, 0, 0);
            this.lcg_Branch.Size = new Size(0x81, 422);
            this.lcg_Branch.Text = "网点列表";
            this.layoutControlItem1.Control = this.gc_Branch;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(0x7b, 368);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem4.Control = this.chk_Branch;
            this.layoutControlItem4.CustomizationFormText = "选择：";
            this.layoutControlItem4.Location = new Point(0, 368);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(0x7b, 0x1c);
            this.layoutControlItem4.Spacing = new Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "选择：";
            this.layoutControlItem4.TextSize = new Size(60, 14);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            button.Caption = "导出Excel";
            button.Permission = FunctionPermission.打印;
            button.Enabled = true;
            button.Image = ((Image)(manager.GetObject("functionButton1.Image")));
            button.Authorization = false;
            this.Buttons.Add(button);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCDoBusinessByDateTime";
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.gc_Branch.EndInit();
            this.gv_Branch.EndInit();
            this.repositoryItemCheckEdit1.EndInit();
            this.date_BusinessDate.Properties.EndInit();
            this.gc_Details.EndInit();
            this.gv_Details.EndInit();
            this.layoutControlGroup1.EndInit();
            this.lcg_Details.EndInit();
            this.layoutControlItem3.EndInit();
            this.layoutControlItem5.EndInit();
            this.emptySpaceItem2.EndInit();
            this.layoutControlItem2.EndInit();
            this.lcg_Branch.EndInit();
            this.layoutControlItem1.EndInit();
            this.layoutControlItem4.EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Must run before any search: UpdateDataSource formats the caption with the
        /// GroupCaptionFormat saved here.
        /// </summary>
        public override void LoadInitialize()
        {
            // A new list is created before it is bound to both the branch grid and the check
            // control.
            this.fEditLoadBranchList = new List<Branch>();

            // At this point dtDoBusiness is the empty table from the field initializer, so the
            // grid starts with no rows.
            this.gc_Details.DataSource = this.dtDoBusiness;
            // The caption still holds its "{0}" template here and must be saved before it is
            // overwritten with the row count.
            base.GroupCaptionFormat = this.lcg_Details.Text;
            if (this.dtDoBusiness != null)
            {
                // With the initial empty table this fills the template with 0 records.
                this.lcg_Details.Text = string.Format(base.GroupCaptionFormat, this.dtDoBusiness.Rows.Count);
            }
            this.gc_Branch.DataSource = this.fEditLoadBranchList;
            // chk_Branch gets the same list instance and branch view that the grid uses.
            this.chk_Branch.Relevance(this.fEditLoadBranchList, this.gv_Branch);
        }

        /// <summary>
        /// Sets up the branch panel for the signed-in employee each time the control is shown. Only
        /// "公司" users see the panel and the branch column.
        /// </summary>
        public override void ShownInitialize()
        {
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
            {
                this.lcg_Branch.Visibility = LayoutVisibility.Always;
                this.col_Branch.Visible = true;
                // Only branches in the employee's own company whose category is "内部网点" are
                // offered.
                List<Branch> list = (from p in AppOnline.Current.BranchList.Items
                                     where (p.CompanyID == AppOnline.Current.OnlineEmployee.Value.CompanyID) && (p.Category == "内部网点")
                                     select p).ToList<Branch>();
                // The list is cleared and refilled in place, because gc_Branch and chk_Branch are
                // bound to this instance.
                this.fEditLoadBranchList.Clear();
                this.fEditLoadBranchList.AddRange(list.DeepClone<List<Branch>>());
                // Every branch starts unchecked each time the screen is shown.
                this.fEditLoadBranchList.ForEach(delegate(Branch p)
                {
                    p.IsChecked = false;
                });
                // A List<T> sends no change notifications, so the grid must be told to reread it
                // after the in-place refill.
                this.gv_Branch.RefreshData();
            }
            else
            {
                // For other grades the selection panel and branch column are hidden. GetData's
                // branch-grade path queries the online branch instead.
                this.lcg_Branch.Visibility = LayoutVisibility.Never;
                this.col_Branch.Visible = false;
            }
        }

        /// <summary>
        /// Rebinds the grid because GetData assigns a new DataTable to dtDoBusiness. It then
        /// refills the caption template with the row count, so 25 rows read "发出营业报表：共 25 条记录".
        /// </summary>
        private void UpdateDataSource()
        {
            this.gc_Details.DataSource = this.dtDoBusiness;
            if (this.dtDoBusiness != null)
            {
                this.lcg_Details.Text = string.Format(base.GroupCaptionFormat, this.dtDoBusiness.Rows.Count);
            }
            this.gv_Details.RefreshData();
        }
    }
}
