/*
 * Lists fee adjustment requests for the logged-in employee's branch in a read-only grid and keeps
 * it in step with the dialogs it opens. Search turns the filter editors into a WhereBuilder, runs
 * the query through Run and the transport service, sorts rows newest first and refills the one
 * list the grid is bound to. Call routes the toolbar captions: start opens an empty dialog, view
 * and process open the focused row, and refresh repeats the saved filter. Dialog notices insert or
 * replace rows in the same list, and each change ends in UpdateDataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// Lists fee adjustment requests for the current branch and dispatches the start, view, process
    /// and refresh buttons.
    /// </summary>
    public class UCBranchOfOrderArriveFeeList : UserControlBase
    {
        /// <summary>
        /// Set only by Search after a finished query and read by the refresh branch of Call; it
        /// stays null until then.
        /// </summary>
        WhereBuilder fEditWB;
        /// <summary>
        /// Rows change only in place, through Clear and AddRange, Add and index assignment, and
        /// GetFocusedItem maps the grid's focused row back into this list.
        /// </summary>
        List<OrderFeeModify> fEditList = new List<OrderFeeModify>();

        public UCBranchOfOrderArriveFeeList()
        {
            InitializeComponent();
        }

         public override void LoadInitialize()
        {
            // The opposite branch lookup is prepared before Search reads it as a filter;
            // ShownInitialize completes it once the control is shown.
            lk_OppositeBranchID.LoadInitialize();

            // The grid is bound once to this list; later searches clear and refill the same
            // instance, so every change must be followed by RefreshData rather than a new binding.
            gc_List.DataSource = fEditList;
        }

        public override void ShownInitialize()
        {
            lk_OppositeBranchID.ShownInitialize();
        }

        /// <summary>
        /// Captions are tested in turn with CaseWhen; a caption that matches none is reported
        /// through AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "发起"))
            {
                // A new dialog is built for every start, so no state carries over between
                // requests; its notices return to uc_Notify.
                UCBranchOfOrderArriveFee uc = new UCBranchOfOrderArriveFee();
                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;
                uc.Notify += new NotifyEventHandler(uc_Notify);
                UIManagerBase.Current.ShowDialog(uc);
            }
            else if (CaseWhen(caption, "查看") || CaseWhen(caption, "处理"))
            {
                // View and process share this path and pass the same FunctionID and FunctionName;
                // only the button states set in UpdateButtons tell them apart. With no focused row
                // nothing opens.
                OrderFeeModify item = DevExpressUtility.GetFocusedItem(gv_List, fEditList);
                if (item == null)
                {
                    return;
                }

                UCBranchOfOrderArriveFee uc = new UCBranchOfOrderArriveFee();
                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;
                // The item is opened before the Notify handler is attached.
                uc.Open(item);
                uc.Notify += new NotifyEventHandler(uc_Notify);
                UIManagerBase.Current.ShowDialog(uc);
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // With no successful search yet there is no saved filter, so Refresh falls back to
                // a full search using the current fields.
                if (fEditWB == null)
                {
                    Search();
                }
                else
                {
                    // The saved filter value is sent again, so the typed filter fields are not
                    // read on refresh.
                    List<OrderFeeModify> list = null;
                    Run(new string[] { "刷新中.", "刷新中..", "刷新中..." },
                        () => list = AppService.Invoke(AppService.TransportService, p => p.OrderFeeModifyFindBy(fEditWB.Value)),
                        "刷新成功！",
                        "刷新失败！");
                    // Only replace the list when the call finished; on failure the old rows stay
                    // shown rather than being cleared.
                    if (AppProgram.IsFinished)
                    {
                        // Sorting runs on the returned list before it is copied in, so the grid
                        // receives rows newest first.
                        AppSort.ByAddDateTimeDesc(list);
                        fEditList.Clear();
                        fEditList.AddRange(list);
                        UpdateDataSource();
                    }
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// A fresh filter is built on every call, so a failed query leaves both the previous saved
        /// filter and the shown rows untouched.
        /// </summary>
        void Search()
        {
            WhereBuilder wb = new WhereBuilder();
            // The own branch condition is always added, so results are limited to the logged in
            // employee's branch regardless of the other filters.
            wb.Append(DFOrderFeeModify.BranchID, AlviNo.A1Client.Forms.Schema.AppOnline.Current.OnlineEmployee.Value.BranchID);
            // Date range, opposite branch, order number and checked statuses come straight from
            // the editors; the status list offers the in-progress, confirmed and cancelled states.
            wb.Append(DFOrderFeeModify.AddDate, di_AddDate);
            wb.Append(DFOrderFeeModify.OppositeBranchID, lk_OppositeBranchID);
            wb.Append(DFOrderFeeModify.OrderID, txt_OrderID);
            wb.Append(DFOrderFeeModify.Status, ck_Status);

            List<OrderFeeModify> list = null;
            Run(new string[] { "查询中.", "查询中..", "查询中..." },
                () => list = AppService.Invoke(AppService.TransportService, p => p.OrderFeeModifyFindBy(wb.Value)),
                "查询成功！",
                "查询失败！");
            if (AppProgram.IsFinished)
            {
                AppSort.ByAddDateTimeDesc(list);
                // The filter is kept only after a successful query, so Refresh repeats the last
                // search that actually returned, not whatever is currently typed in the filter
                // fields.
                fEditWB = wb;
                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();

                // An empty result offers to start a new adjustment, but only when the start button
                // exists, is enabled and the user holds its permission.
                if (list.Count == 0)
                {
                    // If the start button is missing, disabled, unauthorized or the user answers
                    // no, the empty grid simply stays as it is.
                    FunctionButton sb = Buttons.FindButton("发起");
                    if (sb != null && sb.Enabled && sb.Authorization)
                        if (MessageBase.Current.QuestionYesNo("没有找到调整信息，是否立即发起一条？"))
                            Trigger(sb);
                }
            }
        }

        /// <summary>
        /// Grid refresh, caption count and button state are updated together; the caption and
        /// buttons read the focused row, so the grid must be refreshed first.
        /// </summary>
        void UpdateDataSource()
        {
            gv_List.RefreshData();
            DevExpressUtility.SetGroupCaption(lcg_List, gv_List, fEditList);
            UpdateButtons();
        }

        void UpdateButtons()
        {
            // With no rows the focused item is null, so view and process are both disabled; the &&
            // keeps item.Status from being read on a null item.
            OrderFeeModify item = DevExpressUtility.GetFocusedItem(gv_List, fEditList);
            bool valid = item != null;
            Buttons.SetButtonEnabled("查看", valid);
            // Processing is only offered while the focused request is still in progress; other
            // statuses allow viewing only.
            Buttons.SetButtonEnabled("处理", valid && item.Status == "调整中");
            RefreshButtonEnabled();
        }

        /// <summary>
        /// Keeps the list in step with the dialog; notices carrying this control's own Code are
        /// ignored.
        /// </summary>
        void uc_Notify(object sender, NotifyEventArgs e)
        {
            if (e.Code == Code)
            {
                return;
            }
            // The dialog announces a new request as Insert and a confirmed or cancelled one as
            // Update (NotifyType's own names), so these are the names waited for here.
            if (e.NotifyType == NotifyType.Insert)
            {
                OrderFeeModify item = e.Value as OrderFeeModify;
                if (item == null)
                {
                    return;
                }

                // New items are added without checking the filter, so they appear even if they
                // would not match the last search; the list is resorted newest first.
                fEditList.Add(item);
                AppSort.ByAddDateTimeDesc(fEditList);
                UpdateDataSource();
            }
            else if (e.NotifyType == NotifyType.Update)
            {
                OrderFeeModify item = e.Value as OrderFeeModify;
                if (item == null)
                {
                    return;
                }

                // An edited item not in the current list is dropped, so edits outside the current
                // filter do not add rows.
                int index = fEditList.FindIndex(p => p.ID == item.ID);
                if (index < 0)
                {
                    return;
                }

                // The received object replaces the old one at the same index rather than being
                // merged field by field, and the list is resorted because its add time may place
                // it elsewhere.
                fEditList[index] = item;
                AppSort.ByAddDateTimeDesc(fEditList);
                UpdateDataSource();
            }
        }

        /// <summary>
        /// Besides this button, Search is reached only from refresh while no filter has been saved.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void gv_List_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws the row number in the 35 pixel wide indicator column set in
            // InitializeComponent.
            DevExpressUtility.AddRowNumber(e);
        }

        private void gv_List_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Moving focus changes which row view and process act on, so both button states are
            // recomputed.
            UpdateButtons();
        }

        private void gv_List_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A row click is handed to TriggerView together with this control; what it runs is
            // decided there.
            DevExpressUtility.TriggerView(e, this);
        }

        private void gv_List_RowCountChanged(object sender, EventArgs e)
        {
            // The group caption text holds a {0} placeholder for the record count, refreshed here
            // whenever the grid's row count changes.
            DevExpressUtility.SetGroupCaption(lcg_List, gv_List, fEditList);
        }

        /// <summary>
        /// Designer component container; Dispose releases it only while disposing and when it is
        /// not null.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a filter group above a read-only grid of sixteen columns and registers the four
        /// toolbar buttons. Start and refresh are set enabled here, while view and process are left
        /// to UpdateButtons. Start carries the Add permission and Ctrl+N, refresh uses Ctrl+R.
        /// Status columns are fixed to the three values the status filter offers.
        /// </summary>
        private void InitializeComponent()
        {
            FunctionButton functionButton1 = new FunctionButton();
            FunctionButton functionButton2 = new FunctionButton();
            FunctionButton functionButton3 = new FunctionButton();
            FunctionButton functionButton4 = new FunctionButton();
            this.layoutControl1 = new LayoutControl();
            this.ck_Status = new CheckedListBoxControl();
            this.gc_List = new GridControl();
            this.gv_List = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.btn_Search = new SimpleButton();
            this.txt_OrderID = new TextEdit();
            this.lk_OppositeBranchID = new BranchGridLookUpEdit();
            this.branchGridLookUpEdit1View = new GridView();
            this.di_AddDate = new DateIntervalEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lcg_Search = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.lcg_List = new LayoutControlGroup();
            this.layoutControlItem6 = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.ck_Status)).BeginInit();
            ((ISupportInitialize)(this.gc_List)).BeginInit();
            ((ISupportInitialize)(this.gv_List)).BeginInit();
            ((ISupportInitialize)(this.txt_OrderID.Properties)).BeginInit();
            ((ISupportInitialize)(this.lk_OppositeBranchID.Properties)).BeginInit();
            ((ISupportInitialize)(this.branchGridLookUpEdit1View)).BeginInit();
            ((ISupportInitialize)(this.di_AddDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.lcg_Search)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.lcg_List)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ck_Status);
            this.layoutControl1.Controls.Add(this.gc_List);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.txt_OrderID);
            this.layoutControl1.Controls.Add(this.lk_OppositeBranchID);
            this.layoutControl1.Controls.Add(this.di_AddDate);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ck_Status
            // 
            this.ck_Status.CheckOnClick = true;
            this.ck_Status.Items.AddRange(new CheckedListBoxItem[] {
                new CheckedListBoxItem("调整中", "调整中"),
                new CheckedListBoxItem("已确认", "已确认"),
                new CheckedListBoxItem("已取消", "已取消")});
            this.ck_Status.Location = new Point(74, 55);
            this.ck_Status.MultiColumn = true;
            this.ck_Status.Name = "ck_Status";
            this.ck_Status.Size = new Size(186, 20);
            this.ck_Status.StyleController = this.layoutControl1;
            this.ck_Status.TabIndex = 10;
            // 
            // gc_List
            // 
            this.gc_List.Location = new Point(5, 107);
            this.gc_List.MainView = this.gv_List;
            this.gc_List.Name = "gc_List";
            this.gc_List.Size = new Size(790, 338);
            this.gc_List.TabIndex = 9;
            this.gc_List.ViewCollection.AddRange(new BaseView[] {
                this.gv_List});
            // 
            // gv_List
            // 
            this.gv_List.Columns.AddRange(new GridColumn[] {
                this.gridColumn1,
                this.gridColumn14,
                this.gridColumn9,
                this.gridColumn10,
                this.gridColumn11,
                this.gridColumn15,
                this.gridColumn16,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn6,
                this.gridColumn7,
                this.gridColumn2,
                this.gridColumn13,
                this.gridColumn3,
                this.gridColumn12,
                this.gridColumn8});
            this.gv_List.GridControl = this.gc_List;
            this.gv_List.IndicatorWidth = 35;
            this.gv_List.Name = "gv_List";
            this.gv_List.OptionsBehavior.Editable = false;
            this.gv_List.OptionsBehavior.ReadOnly = true;
            this.gv_List.OptionsView.ColumnAutoWidth = false;
            this.gv_List.OptionsView.ShowDetailButtons = false;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            this.gv_List.RowClick += new RowClickEventHandler(this.gv_List_RowClick);
            this.gv_List.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_List.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_List_FocusedRowChanged);
            this.gv_List.RowCountChanged += new EventHandler(this.gv_List_RowCountChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "运单号";
            this.gridColumn1.FieldName = "OrderID";
            this.gridColumn1.Fixed = FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 105;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "状态";
            this.gridColumn14.FieldName = "Status";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 50;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "对方网点";
            this.gridColumn9.FieldName = "OppositeBranchName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "对方状态";
            this.gridColumn10.FieldName = "Opposite.ConfirmStatus";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            this.gridColumn10.Width = 60;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "本方状态";
            this.gridColumn11.FieldName = "ConfirmStatus";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            this.gridColumn11.Width = 60;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "代收货款";
            this.gridColumn15.FieldName = "CODAmountDescription";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            this.gridColumn15.Width = 160;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "总运费";
            this.gridColumn16.FieldName = "TotalFeeDescription";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            this.gridColumn16.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "现付运费";
            this.gridColumn4.FieldName = "PayCashFeeDescription";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            this.gridColumn4.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "到付运费";
            this.gridColumn5.FieldName = "ArriveFeeDescription";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 8;
            this.gridColumn5.Width = 150;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "签单运费";
            this.gridColumn6.FieldName = "ContractFeeDescription";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 9;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "代扣运费";
            this.gridColumn7.FieldName = "DeductionFeeDescription";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 10;
            this.gridColumn7.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "对方确认时间";
            this.gridColumn2.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm:ss}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "Opposite.ConfirmDateTime";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 11;
            this.gridColumn2.Width = 125;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "对方确认人";
            this.gridColumn13.FieldName = "Opposite.ConfirmEmployeeDescription";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            this.gridColumn13.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "本方确认时间";
            this.gridColumn3.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm:ss}";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn3.FieldName = "ConfirmDateTime";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 13;
            this.gridColumn3.Width = 125;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "本方确认人";
            this.gridColumn12.FieldName = "ConfirmEmployeeDescription";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 14;
            this.gridColumn12.Width = 150;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "备注";
            this.gridColumn8.FieldName = "Remark";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 15;
            this.gridColumn8.Width = 300;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new Point(274, 54);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new Size(49, 22);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 8;
            this.btn_Search.Text = "查询";
            this.btn_Search.Click += new EventHandler(this.btn_Search_Click);
            // 
            // txt_OrderID
            // 
            this.txt_OrderID.Location = new Point(579, 27);
            this.txt_OrderID.Name = "txt_OrderID";
            this.txt_OrderID.Size = new Size(211, 20);
            this.txt_OrderID.StyleController = this.layoutControl1;
            this.txt_OrderID.TabIndex = 7;
            // 
            // lk_OppositeBranchID
            // 
            this.lk_OppositeBranchID.CompanyID = null;
            this.lk_OppositeBranchID.FiltrateBranchID = null;
            this.lk_OppositeBranchID.Location = new Point(338, 27);
            this.lk_OppositeBranchID.Name = "lk_OppositeBranchID";
            this.lk_OppositeBranchID.ParentID = null;
            this.lk_OppositeBranchID.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lk_OppositeBranchID.Properties.NullText = "";
            this.lk_OppositeBranchID.Properties.View = this.branchGridLookUpEdit1View;
            this.lk_OppositeBranchID.Size = new Size(163, 20);
            this.lk_OppositeBranchID.StyleController = this.layoutControl1;
            this.lk_OppositeBranchID.TabIndex = 5;
            // 
            // branchGridLookUpEdit1View
            // 
            this.branchGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            this.branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // di_AddDate
            // 
            this.di_AddDate.Location = new Point(74, 27);
            this.di_AddDate.Name = "di_AddDate";
            this.di_AddDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.di_AddDate.Properties.PopupFormSize = new Size(455, 261);
            this.di_AddDate.Properties.PopupSizeable = false;
            this.di_AddDate.Properties.ShowPopupCloseButton = false;
            this.di_AddDate.Size = new Size(186, 20);
            this.di_AddDate.StyleController = this.layoutControl1;
            this.di_AddDate.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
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
            this.lcg_Search.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.layoutControlItem4,
                this.layoutControlItem3,
                this.layoutControlItem5,
                this.emptySpaceItem1});
            this.lcg_Search.Location = new Point(0, 0);
            this.lcg_Search.Name = "lcg_Search";
            this.lcg_Search.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Search.Size = new Size(800, 82);
            this.lcg_Search.Text = "筛选条件";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.di_AddDate;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(264, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "发起日期：";
            this.layoutControlItem1.TextSize = new Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lk_OppositeBranchID;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(264, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(241, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "对方网点：";
            this.layoutControlItem2.TextSize = new Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_OrderID;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(505, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(289, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "运单号：";
            this.layoutControlItem4.TextSize = new Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ck_Status;
            this.layoutControlItem3.CustomizationFormText = "状态：";
            this.layoutControlItem3.Location = new Point(0, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(264, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Text = "状态：";
            this.layoutControlItem3.TextSize = new Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btn_Search;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new Point(264, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(63, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(327, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(467, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // lcg_List
            // 
            this.lcg_List.CustomizationFormText = "调整列表：共 {0} 条记录";
            this.lcg_List.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem6});
            this.lcg_List.Location = new Point(0, 82);
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_List.Size = new Size(800, 368);
            this.lcg_List.Text = "调整列表：共 {0} 条记录";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gc_List;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(794, 342);
            this.layoutControlItem6.Text = "调整列表：";
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // UCBranchOfOrderArriveFeeList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "发起";
            functionButton1.Enabled = true;
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            functionButton1.Permission = FunctionPermission.Add;
            functionButton1.ShortcutKey = Keys.Control | Keys.N;
            functionButton2.Authorization = false;
            functionButton2.Caption = "查看";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.查看;
            functionButton3.Authorization = false;
            functionButton3.Caption = "处理";
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.修改;
            functionButton4.Authorization = false;
            functionButton4.Caption = "刷新";
            functionButton4.Enabled = true;
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton4.ShortcutKey = Keys.Control | Keys.R;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCBranchOfOrderArriveFeeList";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.ck_Status)).EndInit();
            ((ISupportInitialize)(this.gc_List)).EndInit();
            ((ISupportInitialize)(this.gv_List)).EndInit();
            ((ISupportInitialize)(this.txt_OrderID.Properties)).EndInit();
            ((ISupportInitialize)(this.lk_OppositeBranchID.Properties)).EndInit();
            ((ISupportInitialize)(this.branchGridLookUpEdit1View)).EndInit();
            ((ISupportInitialize)(this.di_AddDate.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.lcg_Search)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.lcg_List)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
        }

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Used both as a filter editor passed to WhereBuilder.Append and as a control with its own
        /// initialize calls.
        /// </summary>
        private BranchGridLookUpEdit lk_OppositeBranchID;
        private GridView branchGridLookUpEdit1View;
        private DateIntervalEdit di_AddDate;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Bound once in LoadInitialize to fEditList, with gv_List as its only view.
        /// </summary>
        private GridControl gc_List;
        private GridView gv_List;
        private SimpleButton btn_Search;
        private TextEdit txt_OrderID;
        private LayoutControlGroup lcg_Search;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup lcg_List;
        private LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Its checked items become the status condition in Search; CheckOnClick lets one click
        /// toggle an item.
        /// </summary>
        private CheckedListBoxControl ck_Status;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        private GridColumn gridColumn1;
        /// <summary>
        /// Columns whose field name starts with Opposite. read a property of the item's Opposite
        /// object rather than of the item itself.
        /// </summary>
        private GridColumn gridColumn10;
        private GridColumn gridColumn9;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn11;
        private GridColumn gridColumn13;
        private GridColumn gridColumn12;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
    }
}
