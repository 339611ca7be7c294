/*
 * Lists ended outgoing trips (category 外发, status 结束) of the logged-in employee's company, and
 * opens the focused one for viewing, changing or reviewing its change record. Search builds a
 * WhereBuilder from either the trip-number box or the date, branch, external-branch and vehicle
 * editors. It queries TripOutGoingFindBy through the transport service and, on success, stores
 * that filter in fEditWB and refills fEditList in place. Call reads the focused grid row from
 * fEditList, and 刷新 reruns the stored filter. LoadInitialize has to run before any search, because
 * it captures the caption format and binds the grid to fEditList.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using System;
using AlviNo.A1Client.ServiceProxy.MainService;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms.Extensions;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;

namespace AlviNo.A1Client.MainProgram
{
    public class UCCompanyOfChangeTripOutGoingList : UserControlBase
    {
        /// <summary>
        /// Filter from the last successful Search. It is null until then, which makes 刷新 fall back
        /// to a fresh Search. Refresh reuses it exactly as captured, so editor changes made since
        /// then have no effect until 查询 is pressed again.
        /// </summary>
        private WhereBuilder fEditWB = null;
        /// <summary>
        /// The one list instance bound as the grid's DataSource. It is cleared and refilled rather
        /// than replaced, so the binding stays on this object.
        /// </summary>
        private List<Trip> fEditList = new List<Trip>();

        #region 初使化

        public UCCompanyOfChangeTripOutGoingList()
        {
            InitializeComponent();
        }

        public override void LoadInitialize()
        {
            #region 页面相关
            // Captures the designer caption, which holds a {0} placeholder, before the next line
            // overwrites it. For example, three trips give 趟次列表：共 3 条记录. Swapping these two lines
            // would lose the placeholder.
            GroupCaptionFormat = lcg_List.Text;
            lcg_List.Text = string.Format(GroupCaptionFormat, fEditList.Count);
            #endregion

            gc_List.DataSource = fEditList;

            lk_BeginBranchID.LoadInitialize();
            lk_OutGoingExternalBranchID.LoadInitialize();
            lk_VehicleID.LoadInitialize();
        }

        public override void ShownInitialize()
        {
            lk_BeginBranchID.ShownInitialize();
            lk_OutGoingExternalBranchID.ShownInitialize();
            lk_VehicleID.ShownInitialize();

            // Employees of grade 网点 are pinned to their own branch: the branch lookup is locked to
            // their BranchID, so the date-based search filters by it. Other grades may pick any
            // branch, but start with the external-branch lookup disabled.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                lk_BeginBranchID.Properties.ReadOnly = true;
                lk_BeginBranchID.EditValue = AppOnline.Current.OnlineEmployee.Value.BranchID;
            }
            else
            {
                //默认不可选中
                this.lk_OutGoingExternalBranchID.Enabled = false;
            }
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// Dispatches toolbar captions. The 查看, 更改 and 更改记录 branches each show a message and stop
        /// on an empty list or a missing focused row before opening a new tab. 查看 and 更改 open the
        /// same editor in the same way.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "查看"))
            {
                if (fEditList.Count == 0)
                {
                    MessageBase.Current.Info("没有可查看的趟次！");
                    return;
                }
                Trip trip = gv_List.GetFocusedItem<Trip>(fEditList);
                if (trip == null)
                {
                    MessageBase.Current.Info("没有选择要查看的趟次！");
                    return;
                }

                UCCompanyOfChangeTripOutGoing uc = new UCCompanyOfChangeTripOutGoing();
                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;
                // The editor receives the trip together with its start branch.
                uc.Open(trip, trip.BeginBranchID);
                UIManagerBase.Current.AddTabPage(uc);
            }
            else if (CaseWhen(caption, "更改"))
            {
                if (fEditList.Count == 0)
                {
                    MessageBase.Current.Info("没有可更改的趟次！");
                    return;
                }
                Trip trip = gv_List.GetFocusedItem<Trip>(fEditList);
                if (trip == null)
                {
                    MessageBase.Current.Info("没有选择要更改的趟次！");
                    return;
                }

                UCCompanyOfChangeTripOutGoing uc = new UCCompanyOfChangeTripOutGoing();
                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;
                uc.Open(trip, trip.BeginBranchID);
                UIManagerBase.Current.AddTabPage(uc);
            }
            else if (CaseWhen(caption, "更改记录"))
            {
                if (fEditList.Count == 0)
                {
                    MessageBase.Current.Info("没有可查看更改记录的趟次！");
                    return;
                }
                Trip trip = gv_List.GetFocusedItem<Trip>(fEditList);
                if (trip == null)
                {
                    MessageBase.Current.Info("没有选择要查看更改记录的趟次！");
                    return;
                }

                UCCompanyOfChangeTripTrackView uc = new UCCompanyOfChangeTripTrackView();
                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;
                // The change-record view is opened by trip ID alone.
                uc.Open(trip.ID);
                UIManagerBase.Current.AddTabPage(uc);
            }
            else if (CaseWhen(caption, "刷新"))
            {
                if (fEditWB == null)
                {
                    Search();
                    return;
                }

                List<Trip> list = null;
                // Run shows the three progress strings while the delegate executes, then reports
                // success or failure. list is assigned only inside the delegate, so it is read
                // only after AppProgram.IsFinished is checked.
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, delegate
                {
                    list = AppService.Invoke<TransportServiceClient, List<Trip>>(AppService.TransportService, p => p.TripOutGoingFindBy(fEditWB.Value));
                }, "刷新成功！", "刷新失败！"
                );

                // If not finished, the grid and the count caption keep their previous contents.
                if (AppProgram.IsFinished)
                {
                    AppSort.ByBusinessDateDesc(list);
                    // RefreshData is still needed after refilling, because a List<T> raises no
                    // change notifications for the grid.
                    fEditList.Clear();
                    fEditList.AddRange(list);
                    gv_List.RefreshData();
                    lcg_List.Text = string.Format(GroupCaptionFormat, fEditList.Count);
                    // The focused row may have moved or vanished with the new data, so button
                    // states are recomputed.
                    SetButtons();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Category 外发, the employee's CompanyID and status 结束 apply on both paths below.
        /// </summary>
        private void Search()
        {
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DFTrip.Category, "外发");
            wb.Append(DFTrip.BeginCompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            wb.Append(DFTrip.Status, "结束");
            // A non-empty trip number takes precedence, and the date, branch, external-branch and
            // vehicle editors are then ignored.
            if (!string.IsNullOrEmpty(txt_TripID.EditValueToString()))
            {
                #region 按趟次号查询
                // The branch editor is skipped on this path, so 網点 employees get their own
                // BranchID added here to keep trip-number lookups within their branch.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    wb.Append(DFTrip.BeginBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
                }
                wb.Append(DFTrip.ID, txt_TripID);
                #endregion
            }
            else
            {
                wb.Append(DFTrip.BusinessDate, di_BusinessDate);
                wb.Append(DFTrip.BeginBranchID, lk_BeginBranchID);
                wb.Append(DFTrip.OutGoingExternalBranchID, lk_OutGoingExternalBranchID);
                wb.Append(DFTrip.VehicleID, lk_VehicleID);
            }
            List<Trip> list = null;
            Run(new string[] { "查询中.", "查询中..", "查询中..." }, delegate
            {
                list = AppService.Invoke<TransportServiceClient, List<Trip>>(AppService.TransportService, p => p.TripOutGoingFindBy(wb.Value));
            }, "查询成功！", "查询失败！"
            );

            if (AppProgram.IsFinished)
            {
                AppSort.ByBusinessDateDesc(list);
                // The filter is saved only after a finished query, so an unfinished search leaves
                // 刷新 on the previous filter.
                fEditWB = wb;
                fEditList.Clear();
                fEditList.AddRange(list);
                gv_List.RefreshData();
                lcg_List.Text = string.Format(GroupCaptionFormat, fEditList.Count);
                SetButtons();
            }
        }

        private void SetButtons()
        {
            // All three row actions depend only on whether a row is focused; an empty result, for
            // example, disables them. 刷新 is enabled in the designer and is not switched here.
            bool isEnabled = gv_List.GetFocusedItem(fEditList) != null;
            Buttons.SetButtonEnabled("查看", isEnabled);
            Buttons.SetButtonEnabled("更改", isEnabled);
            Buttons.SetButtonEnabled("更改记录", isEnabled);
            RefreshButtonEnabled();
        }

        #endregion

        #region 界面事件处理

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // The 查询 button builds a new filter from the current editor values. 刷新 reaches Search
            // only while no filter is stored.
            Search();
        }

        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Draws row numbers in the indicator column, whose width InitializeComponent sets to
            // 35.
            DevExpressUtility.AddRowNumber(e);
        }

        private void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            e.TriggerView(this);
        }

        private void gv_List_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetButtons();
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer component container; Dispose releases it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DateIntervalEdit di_BusinessDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SimpleButton btn_Search;
        private TextEdit txt_TripID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private GridControl gc_List;
        private GridView gv_List;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Search;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_List;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txt_List_Multitext;
        private VehicleGridLookUpEdit lk_VehicleID;
        private GridView vehicleGridLookUpEdit1View;
        private GridColumn gridColumn6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private ExternalBranchGridLookUpEdit lk_OutGoingExternalBranchID;
        private GridView externalBranchGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private BranchGridLookUpEdit lk_BeginBranchID;
        private GridView branchGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The search group holds the date, branch, external-branch, trip-number and vehicle
        /// editors plus the 查询 button, and the list group holds the read-only grid. Four function
        /// buttons are registered, and only 更改 carries FunctionPermission.Update. The BeginInit and
        /// EndInit calls bracket the setup so the properties are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            FunctionButton functionButton1 = new FunctionButton();
            FunctionButton functionButton2 = new FunctionButton();
            FunctionButton functionButton3 = new FunctionButton();
            FunctionButton functionButton4 = new FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lk_BeginBranchID = new BranchGridLookUpEdit();
            this.branchGridLookUpEdit1View = new GridView();
            this.lk_OutGoingExternalBranchID = new ExternalBranchGridLookUpEdit();
            this.externalBranchGridLookUpEdit1View = new GridView();
            this.lk_VehicleID = new VehicleGridLookUpEdit();
            this.vehicleGridLookUpEdit1View = new GridView();
            this.gc_List = new GridControl();
            this.gv_List = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.txt_List_Multitext = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.btn_Search = new SimpleButton();
            this.txt_TripID = new TextEdit();
            this.di_BusinessDate = new DateIntervalEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_Search = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcg_List = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BeginBranchID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_OutGoingExternalBranchID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalBranchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_VehicleID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_List_Multitext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TripID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.di_BusinessDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lk_BeginBranchID);
            this.layoutControl1.Controls.Add(this.lk_OutGoingExternalBranchID);
            this.layoutControl1.Controls.Add(this.lk_VehicleID);
            this.layoutControl1.Controls.Add(this.gc_List);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.txt_TripID);
            this.layoutControl1.Controls.Add(this.di_BusinessDate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lk_BeginBranchID
            // 
            this.lk_BeginBranchID.CompanyID = null;
            this.lk_BeginBranchID.DataSourceCategory = BranchDataSourceCategory.Company;
            this.lk_BeginBranchID.FiltrateBranchID = null;
            this.lk_BeginBranchID.Location = new Point(326, 27);
            this.lk_BeginBranchID.Name = "lk_BeginBranchID";
            this.lk_BeginBranchID.ParentID = null;
            this.lk_BeginBranchID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_BeginBranchID.Properties.NullText = "";
            this.lk_BeginBranchID.Properties.View = this.branchGridLookUpEdit1View;
            this.lk_BeginBranchID.Size = new Size(169, 20);
            this.lk_BeginBranchID.StyleController = this.layoutControl1;
            this.lk_BeginBranchID.TabIndex = 12;
            // 
            // branchGridLookUpEdit1View
            // 
            this.branchGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            this.branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lk_OutGoingExternalBranchID
            // 
            this.lk_OutGoingExternalBranchID.BranchID = null;
            this.lk_OutGoingExternalBranchID.IsShowDisabled = true;
            this.lk_OutGoingExternalBranchID.Location = new Point(573, 27);
            this.lk_OutGoingExternalBranchID.Name = "lk_OutGoingExternalBranchID";
            this.lk_OutGoingExternalBranchID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_OutGoingExternalBranchID.Properties.NullText = "";
            this.lk_OutGoingExternalBranchID.Properties.View = this.externalBranchGridLookUpEdit1View;
            this.lk_OutGoingExternalBranchID.Size = new Size(217, 20);
            this.lk_OutGoingExternalBranchID.StyleController = this.layoutControl1;
            this.lk_OutGoingExternalBranchID.TabIndex = 11;
            // 
            // externalBranchGridLookUpEdit1View
            // 
            this.externalBranchGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.externalBranchGridLookUpEdit1View.Name = "externalBranchGridLookUpEdit1View";
            this.externalBranchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.externalBranchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lk_VehicleID
            // 
            this.lk_VehicleID.Location = new Point(326, 55);
            this.lk_VehicleID.Name = "lk_VehicleID";
            this.lk_VehicleID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_VehicleID.Properties.NullText = "";
            this.lk_VehicleID.Properties.View = this.vehicleGridLookUpEdit1View;
            this.lk_VehicleID.Size = new Size(169, 20);
            this.lk_VehicleID.StyleController = this.layoutControl1;
            this.lk_VehicleID.TabIndex = 9;
            // 
            // vehicleGridLookUpEdit1View
            // 
            this.vehicleGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.vehicleGridLookUpEdit1View.Name = "vehicleGridLookUpEdit1View";
            this.vehicleGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.vehicleGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gc_List
            // 
            this.gc_List.Location = new Point(5, 107);
            this.gc_List.MainView = this.gv_List;
            this.gc_List.Name = "gc_List";
            this.gc_List.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txt_List_Multitext});
            this.gc_List.Size = new Size(790, 338);
            this.gc_List.TabIndex = 8;
            this.gc_List.ViewCollection.AddRange(new BaseView[] {
            this.gv_List});
            // 
            // gv_List
            // 
            this.gv_List.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gv_List.GridControl = this.gc_List;
            this.gv_List.IndicatorWidth = 35;
            this.gv_List.Name = "gv_List";
            this.gv_List.OptionsView.RowAutoHeight = true;
            this.gv_List.OptionsView.ShowDetailButtons = false;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            this.gv_List.RowClick += new RowClickEventHandler(this.gv_List_RowClick);
            this.gv_List.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_List.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_List_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "趟次号";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 110;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "趟次日期";
            this.gridColumn2.ColumnEdit = this.txt_List_Multitext;
            this.gridColumn2.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "BusinessDate";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // txt_List_Multitext
            // 
            this.txt_List_Multitext.Name = "txt_List_Multitext";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "车牌号";
            this.gridColumn3.ColumnEdit = this.txt_List_Multitext;
            this.gridColumn3.FieldName = "Grid_VehicleName_TrailerName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.Caption = "司机";
            this.gridColumn4.ColumnEdit = this.txt_List_Multitext;
            this.gridColumn4.FieldName = "GridDriver1_Name_Mobile";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "状态";
            this.gridColumn5.FieldName = "Status";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.Caption = "备注";
            this.gridColumn6.ColumnEdit = this.txt_List_Multitext;
            this.gridColumn6.FieldName = "Remark";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 143;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new Point(509, 54);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new Size(43, 22);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 6;
            this.btn_Search.Text = "查询";
            this.btn_Search.Click += new EventHandler(this.btn_Search_Click);
            // 
            // txt_TripID
            // 
            this.txt_TripID.Location = new Point(74, 55);
            this.txt_TripID.Name = "txt_TripID";
            this.txt_TripID.Size = new Size(174, 20);
            this.txt_TripID.StyleController = this.layoutControl1;
            this.txt_TripID.TabIndex = 5;
            // 
            // di_BusinessDate
            // 
            this.di_BusinessDate.Location = new Point(74, 27);
            this.di_BusinessDate.Name = "di_BusinessDate";
            this.di_BusinessDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.di_BusinessDate.Properties.PopupFormSize = new Size(455, 261);
            this.di_BusinessDate.Properties.PopupSizeable = false;
            this.di_BusinessDate.Properties.ShowPopupCloseButton = false;
            this.di_BusinessDate.Size = new Size(174, 20);
            this.di_BusinessDate.StyleController = this.layoutControl1;
            this.di_BusinessDate.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_Search,
            this.lcg_List});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_Search
            // 
            this.lcg_Search.CustomizationFormText = "筛选条件";
            this.lcg_Search.ExpandButtonVisible = true;
            this.lcg_Search.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1});
            this.lcg_Search.Location = new Point(0, 0);
            this.lcg_Search.Name = "lcg_Search";
            this.lcg_Search.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Search.Size = new Size(800, 82);
            this.lcg_Search.Text = "筛选条件";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.di_BusinessDate;
            this.layoutControlItem1.CustomizationFormText = "趟次日期：";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(252, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "趟次日期：";
            this.layoutControlItem1.TextSize = new Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lk_OutGoingExternalBranchID;
            this.layoutControlItem8.CustomizationFormText = "外发公司：";
            this.layoutControlItem8.Location = new Point(499, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(295, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem8.Text = "外发公司：";
            this.layoutControlItem8.TextSize = new Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_TripID;
            this.layoutControlItem2.CustomizationFormText = "趟次号：";
            this.layoutControlItem2.Location = new Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(252, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "趟次号：";
            this.layoutControlItem2.TextSize = new Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lk_VehicleID;
            this.layoutControlItem6.CustomizationFormText = "车牌号：";
            this.layoutControlItem6.Location = new Point(252, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(247, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "车牌号：";
            this.layoutControlItem6.TextSize = new Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_Search;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(499, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(57, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lk_BeginBranchID;
            this.layoutControlItem4.CustomizationFormText = "趟次网点：";
            this.layoutControlItem4.Location = new Point(252, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(247, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "趟次网点：";
            this.layoutControlItem4.TextSize = new Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(556, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(238, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // lcg_List
            // 
            this.lcg_List.CustomizationFormText = "趟次列表：共 {0} 条记录";
            this.lcg_List.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.lcg_List.Location = new Point(0, 82);
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_List.Size = new Size(800, 368);
            this.lcg_List.Text = "趟次列表：共 {0} 条记录";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gc_List;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(794, 342);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "趟次网点";
            this.gridColumn7.FieldName = "BeginBranchName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "外发公司";
            this.gridColumn8.FieldName = "OutGoingExternalBranchName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 100;
            // 
            // UCCompanyOfChangeTripOutGoingList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "查看";
            functionButton1.Image = Properties.Resources.查看;
            functionButton2.Authorization = false;
            functionButton2.Caption = "更改";
            functionButton2.Image = Properties.Resources.修改;
            functionButton2.Permission = FunctionPermission.Update;
            functionButton3.Authorization = false;
            functionButton3.Caption = "更改记录";
            functionButton3.Image = Properties.Resources.审核;
            functionButton4.Authorization = false;
            functionButton4.Caption = "刷新";
            functionButton4.Enabled = true;
            functionButton4.Image = Properties.Resources.刷新;
            functionButton4.ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCCompanyOfChangeTripOutGoingList";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lk_BeginBranchID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_OutGoingExternalBranchID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalBranchGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_VehicleID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehicleGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_List_Multitext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TripID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.di_BusinessDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
