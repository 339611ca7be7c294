/*
 * Builds this control's screen: a filter row (task time, vehicle, trip, order number, fee status
 * and a search button) above a vertical split with the task grid on top and the adjustment grid
 * below. A bar manager and popup menu provide right-click commands, and five function buttons are
 * added to Buttons with the same captions, so both routes reach Call through matching text. Both
 * grids bind their columns to Task and TaskFeeModify properties by name, and UpdateDataSource sets
 * their data and group captions at run time. The 到货四费确认 function button is created hidden and
 * carries the Site permission.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCFourFeeAdjustment : UserControlBase
    {
        /// <summary>
        /// Disposes the designer container, which owns the bar manager and the popup menu. The base
        /// call then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When this runs from a finalizer, disposing is false, so the container's components
            // are left alone and only the base call runs.
            if (disposing && components != null) {
                components.Dispose();
            }
            // The base call runs on both paths so child controls are released even when components
            // is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind to Task and TaskFeeModify properties by FieldName, and dotted names
        /// such as "Order.CargoName" bind nested paths. Every popup item routes to
        /// btn_call_ItemClick with its caption. Those captions and the function button captions
        /// must match the strings Call compares exactly.
        /// </summary>
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            FunctionButton functionButton = new FunctionButton();
            FunctionButton functionButton2 = new FunctionButton();
            FunctionButton functionButton3 = new FunctionButton();
            FunctionButton functionButton4 = new FunctionButton();
            FunctionButton functionButton5 = new FunctionButton();
            layoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
            glu_vehicle = new VehicleGridLookUpEdit();
            vehicleGridLookUpEdit1View = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            barManager1 = new global::DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
            btn_menuModify = new global::DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new global::DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new global::DevExpress.XtraBars.BarButtonItem();
            btn_menuConfirm = new global::DevExpress.XtraBars.BarButtonItem();
            barButtonItem1 = new global::DevExpress.XtraBars.BarButtonItem();
            txt_orderID = new global::DevExpress.XtraEditors.TextEdit();
            gc_TaskFeeModify = new global::DevExpress.XtraGrid.GridControl();
            gv_TaskFeeModify = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn18 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn28 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn22 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            gridColumn23 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn24 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn25 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn26 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn30 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn31 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn32 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn33 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn34 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn61 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            rg_FeeConfirmStatus = new global::DevExpress.XtraEditors.RadioGroup();
            txt_TripID = new global::DevExpress.XtraEditors.TextEdit();
            ccbe_taskType = new global::DevExpress.XtraEditors.CheckedComboBoxEdit();
            ccbe_status = new global::DevExpress.XtraEditors.CheckedComboBoxEdit();
            die_AddDateTime = new DateIntervalEdit();
            btn_Search = new global::DevExpress.XtraEditors.SimpleButton();
            gc_Task = new global::DevExpress.XtraGrid.GridControl();
            gv_Task = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn55 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn90 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn50 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit3 = new global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            gridColumn51 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn49 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn52 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn36 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn94 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn93 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn39 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn38 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn40 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn48 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn42 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn43 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn44 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn45 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn37 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn46 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn41 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn56 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlItem6 = new global::DevExpress.XtraLayout.LayoutControlItem();
            lb_status = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new global::DevExpress.XtraLayout.LayoutControlItem();
            lcg_List = new global::DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new global::DevExpress.XtraLayout.LayoutControlItem();
            lcg_taskFeeModify = new global::DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new global::DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new global::DevExpress.XtraLayout.SplitterItem();
            layoutControlItem3 = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new global::DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new global::DevExpress.XtraLayout.LayoutControlItem();
            popupMenu1 = new global::DevExpress.XtraBars.PopupMenu(components);
            layoutControl1.BeginInit();
            layoutControl1.SuspendLayout();
            glu_vehicle.Properties.BeginInit();
            barManager1.BeginInit();
            vehicleGridLookUpEdit1View.BeginInit();
            txt_orderID.Properties.BeginInit();
            gc_TaskFeeModify.BeginInit();
            gv_TaskFeeModify.BeginInit();
            repositoryItemSpinEdit1.BeginInit();
            rg_FeeConfirmStatus.Properties.BeginInit();
            txt_TripID.Properties.BeginInit();
            ccbe_taskType.Properties.BeginInit();
            ccbe_status.Properties.BeginInit();
            die_AddDateTime.Properties.BeginInit();
            gc_Task.BeginInit();
            gv_Task.BeginInit();
            repositoryItemSpinEdit3.BeginInit();
            layoutControlItem6.BeginInit();
            lb_status.BeginInit();
            layoutControlGroup1.BeginInit();
            layoutControlItem2.BeginInit();
            lcg_List.BeginInit();
            layoutControlItem1.BeginInit();
            lcg_taskFeeModify.BeginInit();
            layoutControlItem10.BeginInit();
            splitterItem1.BeginInit();
            layoutControlItem3.BeginInit();
            layoutControlItem7.BeginInit();
            layoutControlItem9.BeginInit();
            layoutControlItem11.BeginInit();
            layoutControlItem8.BeginInit();
            popupMenu1.BeginInit();
            SuspendLayout();
            layoutControl1.Controls.Add(glu_vehicle);
            layoutControl1.Controls.Add(txt_orderID);
            layoutControl1.Controls.Add(gc_TaskFeeModify);
            layoutControl1.Controls.Add(rg_FeeConfirmStatus);
            layoutControl1.Controls.Add(txt_TripID);
            layoutControl1.Controls.Add(ccbe_taskType);
            layoutControl1.Controls.Add(ccbe_status);
            layoutControl1.Controls.Add(die_AddDateTime);
            layoutControl1.Controls.Add(btn_Search);
            layoutControl1.Controls.Add(gc_Task);
            layoutControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            layoutControl1.HiddenItems.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
            {
                layoutControlItem6,
                lb_status
            });
            layoutControl1.Location = new global::System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle?(new global::System.Drawing.Rectangle(789, 271, 250, 350));
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new global::System.Drawing.Size(973, 486);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            glu_vehicle.Location = new global::System.Drawing.Point(325, 4);
            glu_vehicle.MenuManager = barManager1;
            glu_vehicle.Name = "glu_vehicle";
            glu_vehicle.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            glu_vehicle.Properties.NullText = "";
            glu_vehicle.Properties.View = vehicleGridLookUpEdit1View;
            glu_vehicle.Size = new global::System.Drawing.Size(76, 20);
            glu_vehicle.StyleController = layoutControl1;
            glu_vehicle.TabIndex = 18;
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[]
            {
                btn_menuModify,
                barButtonItem2,
                barButtonItem3,
                btn_menuConfirm,
                barButtonItem1
            });
            barManager1.MaxItemId = 5;
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new global::System.Drawing.Point(0, 0);
            barDockControlTop.Size = new global::System.Drawing.Size(973, 0);
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new global::System.Drawing.Point(0, 486);
            barDockControlBottom.Size = new global::System.Drawing.Size(973, 0);
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new global::System.Drawing.Point(0, 0);
            barDockControlLeft.Size = new global::System.Drawing.Size(0, 486);
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new global::System.Drawing.Point(973, 0);
            barDockControlRight.Size = new global::System.Drawing.Size(0, 486);
            btn_menuModify.Caption = "调账/同意";
            btn_menuModify.Id = 0;
            btn_menuModify.Name = "btn_menuModify";
            btn_menuModify.ItemClick += btn_call_ItemClick;
            barButtonItem2.Caption = "查看调账数据";
            barButtonItem2.Id = 1;
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem2.ItemClick += btn_call_ItemClick;
            barButtonItem3.Caption = "刷新";
            barButtonItem3.Id = 2;
            barButtonItem3.Name = "barButtonItem3";
            barButtonItem3.ItemClick += btn_call_ItemClick;
            btn_menuConfirm.Caption = "到货四费确认";
            btn_menuConfirm.Id = 3;
            btn_menuConfirm.Name = "btn_menuConfirm";
            btn_menuConfirm.ItemClick += btn_call_ItemClick;
            barButtonItem1.Caption = "取消调整";
            barButtonItem1.Id = 4;
            barButtonItem1.Name = "barButtonItem1";
            barButtonItem1.ItemClick += btn_call_ItemClick;
            vehicleGridLookUpEdit1View.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            vehicleGridLookUpEdit1View.Name = "vehicleGridLookUpEdit1View";
            vehicleGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            vehicleGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            txt_orderID.Location = new global::System.Drawing.Point(649, 4);
            txt_orderID.MenuManager = barManager1;
            txt_orderID.Name = "txt_orderID";
            txt_orderID.Size = new global::System.Drawing.Size(77, 20);
            txt_orderID.StyleController = layoutControl1;
            txt_orderID.TabIndex = 17;
            txt_orderID.KeyUp += txt_orderID_KeyUp;
            gc_TaskFeeModify.Location = new global::System.Drawing.Point(8, 336);
            gc_TaskFeeModify.MainView = gv_TaskFeeModify;
            gc_TaskFeeModify.Name = "gc_TaskFeeModify";
            gc_TaskFeeModify.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[]
            {
                repositoryItemSpinEdit1
            });
            gc_TaskFeeModify.Size = new global::System.Drawing.Size(957, 142);
            gc_TaskFeeModify.TabIndex = 9;
            gc_TaskFeeModify.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                gv_TaskFeeModify
            });
            gv_TaskFeeModify.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[]
            {
                gridColumn18,
                gridColumn21,
                gridColumn28,
                gridColumn27,
                gridColumn22,
                gridColumn23,
                gridColumn24,
                gridColumn25,
                gridColumn10,
                gridColumn9,
                gridColumn8,
                gridColumn7,
                gridColumn26,
                gridColumn30,
                gridColumn31,
                gridColumn32,
                gridColumn33,
                gridColumn34,
                gridColumn61
            });
            gv_TaskFeeModify.GridControl = gc_TaskFeeModify;
            gv_TaskFeeModify.Name = "gv_TaskFeeModify";
            gv_TaskFeeModify.OptionsBehavior.AutoExpandAllGroups = true;
            gv_TaskFeeModify.OptionsNavigation.EnterMoveNextColumn = true;
            gv_TaskFeeModify.OptionsView.ColumnAutoWidth = false;
            gv_TaskFeeModify.OptionsView.ShowGroupPanel = false;
            gv_TaskFeeModify.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
            {
                new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn21, global::DevExpress.Data.ColumnSortOrder.Descending)
            });
            gridColumn18.Caption = "选择";
            gridColumn18.FieldName = "IsChecked";
            gridColumn18.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn18.Name = "gridColumn18";
            gridColumn18.Width = 62;
            gridColumn21.Caption = "状态";
            gridColumn21.FieldName = "Status";
            gridColumn21.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn21.Name = "gridColumn21";
            gridColumn21.OptionsColumn.AllowEdit = false;
            gridColumn21.OptionsColumn.AllowFocus = false;
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 0;
            gridColumn21.Width = 54;
            gridColumn28.Caption = "单号";
            gridColumn28.FieldName = "OrderID";
            gridColumn28.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn28.Name = "gridColumn28";
            gridColumn28.OptionsColumn.AllowEdit = false;
            gridColumn28.OptionsColumn.AllowFocus = false;
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 1;
            gridColumn28.Width = 100;
            gridColumn27.Caption = "趟次";
            gridColumn27.FieldName = "TripID";
            gridColumn27.Name = "gridColumn27";
            gridColumn27.OptionsColumn.AllowEdit = false;
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 14;
            gridColumn27.Width = 111;
            gridColumn22.AppearanceHeader.BackColor = global::System.Drawing.Color.Orange;
            gridColumn22.AppearanceHeader.ForeColor = global::System.Drawing.Color.Green;
            gridColumn22.AppearanceHeader.Options.UseBackColor = true;
            gridColumn22.AppearanceHeader.Options.UseForeColor = true;
            gridColumn22.Caption = "短驳费(旧)";
            gridColumn22.ColumnEdit = repositoryItemSpinEdit1;
            gridColumn22.FieldName = "OriginalShortFee";
            gridColumn22.Name = "gridColumn22";
            gridColumn22.OptionsColumn.AllowEdit = false;
            gridColumn22.Width = 82;
            repositoryItemSpinEdit1.Appearance.BackColor = global::System.Drawing.Color.Orange;
            repositoryItemSpinEdit1.Appearance.Options.UseBackColor = true;
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            repositoryItemSpinEdit1.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            gridColumn23.AppearanceHeader.BackColor = global::System.Drawing.Color.Orange;
            gridColumn23.AppearanceHeader.ForeColor = global::System.Drawing.Color.Green;
            gridColumn23.AppearanceHeader.Options.UseBackColor = true;
            gridColumn23.AppearanceHeader.Options.UseForeColor = true;
            gridColumn23.Caption = "送货费(旧)";
            gridColumn23.ColumnEdit = repositoryItemSpinEdit1;
            gridColumn23.FieldName = "OriginalDeliveryFee";
            gridColumn23.Name = "gridColumn23";
            gridColumn23.OptionsColumn.AllowEdit = false;
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 2;
            gridColumn23.Width = 81;
            gridColumn24.AppearanceHeader.BackColor = global::System.Drawing.Color.Orange;
            gridColumn24.AppearanceHeader.ForeColor = global::System.Drawing.Color.Green;
            gridColumn24.AppearanceHeader.Options.UseBackColor = true;
            gridColumn24.AppearanceHeader.Options.UseForeColor = true;
            gridColumn24.Caption = "中转费(旧)";
            gridColumn24.ColumnEdit = repositoryItemSpinEdit1;
            gridColumn24.FieldName = "OriginalTransferFee";
            gridColumn24.Name = "gridColumn24";
            gridColumn24.OptionsColumn.AllowEdit = false;
            gridColumn24.Visible = true;
            gridColumn24.VisibleIndex = 4;
            gridColumn24.Width = 79;
            gridColumn25.AppearanceHeader.BackColor = global::System.Drawing.Color.Orange;
            gridColumn25.AppearanceHeader.ForeColor = global::System.Drawing.Color.Green;
            gridColumn25.AppearanceHeader.Options.UseBackColor = true;
            gridColumn25.AppearanceHeader.Options.UseForeColor = true;
            gridColumn25.Caption = "落地费(旧)";
            gridColumn25.ColumnEdit = repositoryItemSpinEdit1;
            gridColumn25.FieldName = "OriginalLandingFee";
            gridColumn25.Name = "gridColumn25";
            gridColumn25.OptionsColumn.AllowEdit = false;
            gridColumn25.Visible = true;
            gridColumn25.VisibleIndex = 6;
            gridColumn25.Width = 80;
            gridColumn10.AppearanceHeader.ForeColor = global::System.Drawing.Color.Red;
            gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            gridColumn10.Caption = "短驳费(新)";
            gridColumn10.FieldName = "ExpectativeShortFee";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn9.AppearanceHeader.ForeColor = global::System.Drawing.Color.Red;
            gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            gridColumn9.Caption = "送货费(新)";
            gridColumn9.FieldName = "ExpectativeDeliveryFee";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 3;
            gridColumn8.AppearanceHeader.ForeColor = global::System.Drawing.Color.Red;
            gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            gridColumn8.Caption = "中转费(新)";
            gridColumn8.FieldName = "ExpectativeTransferFee";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 5;
            gridColumn7.AppearanceHeader.ForeColor = global::System.Drawing.Color.Red;
            gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            gridColumn7.Caption = "落地费(新)";
            gridColumn7.FieldName = "ExpectativeLandingFee";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 7;
            gridColumn26.Caption = "发起方";
            gridColumn26.FieldName = "SendBranchName";
            gridColumn26.Name = "gridColumn26";
            gridColumn26.OptionsColumn.AllowEdit = false;
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 8;
            gridColumn30.Caption = "发货人";
            gridColumn30.FieldName = "SendEmployeeName";
            gridColumn30.Name = "gridColumn30";
            gridColumn30.OptionsColumn.AllowEdit = false;
            gridColumn30.Visible = true;
            gridColumn30.VisibleIndex = 9;
            gridColumn30.Width = 76;
            gridColumn31.Caption = "发起时间";
            gridColumn31.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gridColumn31.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            gridColumn31.FieldName = "SendDateTime";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.OptionsColumn.AllowEdit = false;
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 10;
            gridColumn31.Width = 128;
            gridColumn32.Caption = "接收方";
            gridColumn32.FieldName = "ReceiveBranchName";
            gridColumn32.Name = "gridColumn32";
            gridColumn32.OptionsColumn.AllowEdit = false;
            gridColumn32.Visible = true;
            gridColumn32.VisibleIndex = 11;
            gridColumn32.Width = 63;
            gridColumn33.Caption = "接收人";
            gridColumn33.FieldName = "ReceiveEmployeeName";
            gridColumn33.Name = "gridColumn33";
            gridColumn33.OptionsColumn.AllowEdit = false;
            gridColumn33.OptionsColumn.AllowFocus = false;
            gridColumn33.Visible = true;
            gridColumn33.VisibleIndex = 12;
            gridColumn34.Caption = "接收时间";
            gridColumn34.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gridColumn34.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            gridColumn34.FieldName = "ReceiveDateTime";
            gridColumn34.Name = "gridColumn34";
            gridColumn34.OptionsColumn.AllowEdit = false;
            gridColumn34.Visible = true;
            gridColumn34.VisibleIndex = 13;
            gridColumn34.Width = 137;
            gridColumn61.Caption = "备注";
            gridColumn61.FieldName = "Remark";
            gridColumn61.Name = "gridColumn61";
            gridColumn61.OptionsColumn.AllowEdit = false;
            gridColumn61.OptionsColumn.AllowFocus = false;
            gridColumn61.Visible = true;
            gridColumn61.VisibleIndex = 15;
            rg_FeeConfirmStatus.EditValue = "调整中";
            rg_FeeConfirmStatus.Location = new global::System.Drawing.Point(799, 2);
            rg_FeeConfirmStatus.Name = "rg_FeeConfirmStatus";
            rg_FeeConfirmStatus.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[]
            {
                new global::DevExpress.XtraEditors.Controls.RadioGroupItem("调整中", "调整中"),
                new global::DevExpress.XtraEditors.Controls.RadioGroupItem("正常", "正常")
            });
            rg_FeeConfirmStatus.Size = new global::System.Drawing.Size(123, 25);
            rg_FeeConfirmStatus.StyleController = layoutControl1;
            rg_FeeConfirmStatus.TabIndex = 16;
            rg_FeeConfirmStatus.SelectedIndexChanged += rg_FeeConfirmStatus_SelectedIndexChanged;
            txt_TripID.Location = new global::System.Drawing.Point(479, 4);
            txt_TripID.Name = "txt_TripID";
            txt_TripID.Size = new global::System.Drawing.Size(92, 20);
            txt_TripID.StyleController = layoutControl1;
            txt_TripID.TabIndex = 15;
            ccbe_taskType.EditValue = "长途, 短驳, 集货, 转货";
            ccbe_taskType.Location = new global::System.Drawing.Point(475, 12);
            ccbe_taskType.Name = "ccbe_taskType";
            ccbe_taskType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ccbe_taskType.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem[]
            {
                new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem("长途", "长途", global::System.Windows.Forms.CheckState.Checked),
                new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem("短驳", "短驳", global::System.Windows.Forms.CheckState.Checked),
                new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem("集货", "集货", global::System.Windows.Forms.CheckState.Checked),
                new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem("转货", "转货", global::System.Windows.Forms.CheckState.Checked)
            });
            ccbe_taskType.Size = new global::System.Drawing.Size(144, 20);
            ccbe_taskType.StyleController = layoutControl1;
            ccbe_taskType.TabIndex = 14;
            ccbe_status.EditValue = "在途, 结束";
            ccbe_status.Location = new global::System.Drawing.Point(317, 12);
            ccbe_status.Name = "ccbe_status";
            ccbe_status.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ccbe_status.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem[]
            {
                new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem("在途", global::System.Windows.Forms.CheckState.Checked),
                new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem("结束", global::System.Windows.Forms.CheckState.Checked)
            });
            ccbe_status.Size = new global::System.Drawing.Size(94, 20);
            ccbe_status.StyleController = layoutControl1;
            ccbe_status.TabIndex = 13;
            die_AddDateTime.Location = new global::System.Drawing.Point(71, 4);
            die_AddDateTime.Name = "die_AddDateTime";
            die_AddDateTime.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            die_AddDateTime.Properties.PopupFormSize = new global::System.Drawing.Size(455, 261);
            die_AddDateTime.Properties.PopupSizeable = false;
            die_AddDateTime.Properties.ShowPopupCloseButton = false;
            die_AddDateTime.Size = new global::System.Drawing.Size(176, 20);
            die_AddDateTime.StyleController = layoutControl1;
            die_AddDateTime.TabIndex = 10;
            btn_Search.Location = new global::System.Drawing.Point(931, 3);
            btn_Search.Name = "btn_Search";
            btn_Search.Size = new global::System.Drawing.Size(35, 22);
            btn_Search.StyleController = layoutControl1;
            btn_Search.TabIndex = 9;
            btn_Search.Text = "查询";
            btn_Search.Click += btn_Search_Click;
            gc_Task.Location = new global::System.Drawing.Point(5, 54);
            gc_Task.MainView = gv_Task;
            gc_Task.Name = "gc_Task";
            gc_Task.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[]
            {
                repositoryItemSpinEdit3
            });
            gc_Task.Size = new global::System.Drawing.Size(963, 250);
            gc_Task.TabIndex = 8;
            gc_Task.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                gv_Task
            });
            gv_Task.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[]
            {
                gridColumn55,
                gridColumn3,
                gridColumn2,
                gridColumn90,
                gridColumn50,
                gridColumn51,
                gridColumn49,
                gridColumn52,
                gridColumn14,
                gridColumn16,
                gridColumn15,
                gridColumn13,
                gridColumn12,
                gridColumn1,
                gridColumn5,
                gridColumn11,
                gridColumn36,
                gridColumn94,
                gridColumn93,
                gridColumn4,
                gridColumn6,
                gridColumn39,
                gridColumn38,
                gridColumn40,
                gridColumn48,
                gridColumn42,
                gridColumn43,
                gridColumn44,
                gridColumn20,
                gridColumn19,
                gridColumn17,
                gridColumn45,
                gridColumn37,
                gridColumn46,
                gridColumn41,
                gridColumn56
            });
            gv_Task.GridControl = gc_Task;
            gv_Task.GroupCount = 1;
            gv_Task.Name = "gv_Task";
            gv_Task.OptionsBehavior.AutoExpandAllGroups = true;
            gv_Task.OptionsNavigation.EnterMoveNextColumn = true;
            gv_Task.OptionsView.ColumnAutoWidth = false;
            gv_Task.OptionsView.ShowGroupPanel = false;
            gv_Task.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
            {
                new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn5, global::DevExpress.Data.ColumnSortOrder.Ascending)
            });
            gv_Task.RowClick += gv_Task_RowClick;
            gv_Task.MouseUp += gv_Task_MouseUp;
            gridColumn55.Caption = "选择";
            gridColumn55.FieldName = "IsChecked";
            gridColumn55.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn55.Name = "gridColumn55";
            gridColumn55.Width = 62;
            gridColumn3.Caption = "是否调整";
            gridColumn3.FieldName = "IsFeeModify";
            gridColumn3.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 1;
            gridColumn3.Width = 70;
            gridColumn2.Caption = "费用状态";
            gridColumn2.FieldName = "FeeConfirmStatus";
            gridColumn2.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            gridColumn2.Width = 64;
            gridColumn90.Caption = "运输状态";
            gridColumn90.FieldName = "Status";
            gridColumn90.Name = "gridColumn90";
            gridColumn90.OptionsColumn.AllowEdit = false;
            gridColumn90.Visible = true;
            gridColumn90.VisibleIndex = 22;
            gridColumn90.Width = 74;
            gridColumn50.AppearanceHeader.BackColor = global::System.Drawing.Color.Orange;
            gridColumn50.AppearanceHeader.ForeColor = global::System.Drawing.Color.Blue;
            gridColumn50.AppearanceHeader.Options.UseBackColor = true;
            gridColumn50.AppearanceHeader.Options.UseForeColor = true;
            gridColumn50.Caption = "短驳费";
            gridColumn50.ColumnEdit = repositoryItemSpinEdit3;
            gridColumn50.FieldName = "ShortFee";
            gridColumn50.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn50.Name = "gridColumn50";
            gridColumn50.OptionsColumn.AllowEdit = false;
            gridColumn50.Width = 63;
            repositoryItemSpinEdit3.Appearance.BackColor = global::System.Drawing.Color.Orange;
            repositoryItemSpinEdit3.Appearance.Options.UseBackColor = true;
            repositoryItemSpinEdit3.AutoHeight = false;
            repositoryItemSpinEdit3.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            repositoryItemSpinEdit3.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            gridColumn51.AppearanceHeader.BackColor = global::System.Drawing.Color.Orange;
            gridColumn51.AppearanceHeader.ForeColor = global::System.Drawing.Color.Blue;
            gridColumn51.AppearanceHeader.Options.UseBackColor = true;
            gridColumn51.AppearanceHeader.Options.UseForeColor = true;
            gridColumn51.Caption = "送货费";
            gridColumn51.ColumnEdit = repositoryItemSpinEdit3;
            gridColumn51.FieldName = "DeliveryFee";
            gridColumn51.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn51.Name = "gridColumn51";
            gridColumn51.OptionsColumn.AllowEdit = false;
            gridColumn51.Visible = true;
            gridColumn51.VisibleIndex = 3;
            gridColumn51.Width = 60;
            gridColumn49.AppearanceHeader.BackColor = global::System.Drawing.Color.Orange;
            gridColumn49.AppearanceHeader.ForeColor = global::System.Drawing.Color.Blue;
            gridColumn49.AppearanceHeader.Options.UseBackColor = true;
            gridColumn49.AppearanceHeader.Options.UseForeColor = true;
            gridColumn49.Caption = "中转费";
            gridColumn49.ColumnEdit = repositoryItemSpinEdit3;
            gridColumn49.FieldName = "TransferFee";
            gridColumn49.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn49.Name = "gridColumn49";
            gridColumn49.OptionsColumn.AllowEdit = false;
            gridColumn49.Visible = true;
            gridColumn49.VisibleIndex = 4;
            gridColumn49.Width = 55;
            gridColumn52.AppearanceHeader.BackColor = global::System.Drawing.Color.Orange;
            gridColumn52.AppearanceHeader.ForeColor = global::System.Drawing.Color.Blue;
            gridColumn52.AppearanceHeader.Options.UseBackColor = true;
            gridColumn52.AppearanceHeader.Options.UseForeColor = true;
            gridColumn52.Caption = "落地费";
            gridColumn52.ColumnEdit = repositoryItemSpinEdit3;
            gridColumn52.FieldName = "LandingFee";
            gridColumn52.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn52.Name = "gridColumn52";
            gridColumn52.OptionsColumn.AllowEdit = false;
            gridColumn52.Visible = true;
            gridColumn52.VisibleIndex = 5;
            gridColumn52.Width = 53;
            gridColumn14.Caption = "承运费(发货网点)";
            gridColumn14.DisplayFormat.FormatString = "{0:#,##0.00}";
            gridColumn14.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            gridColumn14.FieldName = "CarriageFee";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.OptionsColumn.AllowEdit = false;
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 6;
            gridColumn14.Width = 115;
            gridColumn16.Caption = "收货方地址";
            gridColumn16.FieldName = "Order.GridReceiverAddress";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.OptionsColumn.AllowEdit = false;
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 10;
            gridColumn16.Width = 138;
            gridColumn15.Caption = "交货方式";
            gridColumn15.FieldName = "Order.PickUpType";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.AllowEdit = false;
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 7;
            gridColumn15.Width = 54;
            gridColumn13.Caption = "到付运费";
            gridColumn13.DisplayFormat.FormatString = "{0:#,##0.00}";
            gridColumn13.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            gridColumn13.FieldName = "Order.NullableArriveFee";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsColumn.AllowEdit = false;
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 19;
            gridColumn13.Width = 70;
            gridColumn12.Caption = "代收货款";
            gridColumn12.DisplayFormat.FormatString = "{0:#,##0.00}";
            gridColumn12.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            gridColumn12.FieldName = "Order.NullableCODAmount";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 20;
            gridColumn1.Caption = "任务时间";
            gridColumn1.FieldName = "AddDateTime";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 25;
            gridColumn5.Caption = "趟次";
            gridColumn5.FieldName = "TripID";
            gridColumn5.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 111;
            gridColumn11.Caption = "车牌号";
            gridColumn11.FieldName = "VehicleName";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 21;
            gridColumn11.Width = 85;
            gridColumn36.Caption = "单号";
            gridColumn36.FieldName = "OrderID";
            gridColumn36.Fixed = global::DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn36.Name = "gridColumn36";
            gridColumn36.OptionsColumn.AllowEdit = false;
            gridColumn36.Visible = true;
            gridColumn36.VisibleIndex = 2;
            gridColumn36.Width = 100;
            gridColumn94.Caption = "集货";
            gridColumn94.FieldName = "IsCollect";
            gridColumn94.Name = "gridColumn94";
            gridColumn94.OptionsColumn.AllowEdit = false;
            gridColumn94.Visible = true;
            gridColumn94.VisibleIndex = 26;
            gridColumn94.Width = 42;
            gridColumn93.Caption = "发货网点";
            gridColumn93.FieldName = "BranchName";
            gridColumn93.Name = "gridColumn93";
            gridColumn93.OptionsColumn.AllowEdit = false;
            gridColumn93.Visible = true;
            gridColumn93.VisibleIndex = 8;
            gridColumn93.Width = 76;
            gridColumn4.Caption = "到货网点";
            gridColumn4.FieldName = "NextBranchName";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 9;
            gridColumn6.Caption = "任务类型";
            gridColumn6.FieldName = "TripCategory";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 24;
            gridColumn6.Width = 63;
            gridColumn39.Caption = "集货网点";
            gridColumn39.FieldName = "CollectBranchName";
            gridColumn39.Name = "gridColumn39";
            gridColumn39.OptionsColumn.AllowEdit = false;
            gridColumn39.Visible = true;
            gridColumn39.VisibleIndex = 23;
            gridColumn38.Caption = "目的网点";
            gridColumn38.FieldName = "Order.DestBranchName";
            gridColumn38.Name = "gridColumn38";
            gridColumn38.OptionsColumn.AllowEdit = false;
            gridColumn40.Caption = "货物";
            gridColumn40.FieldName = "Order.CargoName";
            gridColumn40.Name = "gridColumn40";
            gridColumn40.OptionsColumn.AllowEdit = false;
            gridColumn40.Visible = true;
            gridColumn40.VisibleIndex = 15;
            gridColumn40.Width = 46;
            gridColumn48.Caption = "总运费";
            gridColumn48.DisplayFormat.FormatString = "{0:#,##0.00}";
            gridColumn48.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            gridColumn48.FieldName = "Order.TotalFee";
            gridColumn48.Name = "gridColumn48";
            gridColumn48.OptionsColumn.AllowEdit = false;
            gridColumn42.Caption = "重量(T)";
            gridColumn42.DisplayFormat.FormatString = "{0:0.000}";
            gridColumn42.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            gridColumn42.FieldName = "Order.CargoWeight";
            gridColumn42.Name = "gridColumn42";
            gridColumn42.OptionsColumn.AllowEdit = false;
            gridColumn42.Visible = true;
            gridColumn42.VisibleIndex = 17;
            gridColumn42.Width = 56;
            gridColumn43.Caption = "件数";
            gridColumn43.FieldName = "Order.CargoPiece";
            gridColumn43.Name = "gridColumn43";
            gridColumn43.OptionsColumn.AllowEdit = false;
            gridColumn43.Visible = true;
            gridColumn43.VisibleIndex = 16;
            gridColumn43.Width = 49;
            gridColumn44.Caption = "体积(m3)";
            gridColumn44.DisplayFormat.FormatString = "{0:0.000}";
            gridColumn44.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            gridColumn44.FieldName = "Order.CargoVolume";
            gridColumn44.Name = "gridColumn44";
            gridColumn44.OptionsColumn.AllowEdit = false;
            gridColumn44.Visible = true;
            gridColumn44.VisibleIndex = 18;
            gridColumn44.Width = 61;
            gridColumn20.Caption = "托运日期";
            gridColumn20.FieldName = "Order.BusinessDate";
            gridColumn20.Name = "gridColumn20";
            gridColumn20.OptionsColumn.AllowEdit = false;
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 11;
            gridColumn19.Caption = "开单网点";
            gridColumn19.FieldName = "Order.BeginBranchName";
            gridColumn19.Name = "gridColumn19";
            gridColumn19.OptionsColumn.AllowEdit = false;
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 12;
            gridColumn17.Caption = "发货人";
            gridColumn17.FieldName = "Order.SenderName";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.OptionsColumn.AllowEdit = false;
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 14;
            gridColumn17.Width = 55;
            gridColumn45.Caption = "收货人";
            gridColumn45.FieldName = "Order.ReceiverName";
            gridColumn45.Name = "gridColumn45";
            gridColumn45.OptionsColumn.AllowEdit = false;
            gridColumn45.Visible = true;
            gridColumn45.VisibleIndex = 13;
            gridColumn45.Width = 57;
            gridColumn37.Caption = "电话";
            gridColumn37.FieldName = "Order.ReceiverTel";
            gridColumn37.Name = "gridColumn37";
            gridColumn37.OptionsColumn.AllowEdit = false;
            gridColumn37.Visible = true;
            gridColumn37.VisibleIndex = 29;
            gridColumn46.Caption = "手机";
            gridColumn46.FieldName = "Order.ReceiverMobile";
            gridColumn46.Name = "gridColumn46";
            gridColumn46.OptionsColumn.AllowEdit = false;
            gridColumn46.Visible = true;
            gridColumn46.VisibleIndex = 30;
            gridColumn41.Caption = "备注";
            gridColumn41.FieldName = "Order.Remark";
            gridColumn41.Name = "gridColumn41";
            gridColumn41.OptionsColumn.AllowEdit = false;
            gridColumn41.Visible = true;
            gridColumn41.VisibleIndex = 28;
            gridColumn56.Caption = "库位";
            gridColumn56.FieldName = "WarehouseName";
            gridColumn56.Name = "gridColumn56";
            gridColumn56.OptionsColumn.AllowEdit = false;
            gridColumn56.Visible = true;
            gridColumn56.VisibleIndex = 27;
            layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem6.Control = ccbe_taskType;
            layoutControlItem6.CustomizationFormText = "任务类型：";
            layoutControlItem6.Location = new global::System.Drawing.Point(399, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new global::System.Drawing.Size(212, 26);
            layoutControlItem6.Text = "任务类型：";
            layoutControlItem6.TextSize = new global::System.Drawing.Size(60, 14);
            layoutControlItem6.TextToControlDistance = 5;
            lb_status.AppearanceItemCaption.Options.UseTextOptions = true;
            lb_status.AppearanceItemCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            lb_status.Control = ccbe_status;
            lb_status.CustomizationFormText = "状态:";
            lb_status.Location = new global::System.Drawing.Point(241, 0);
            lb_status.Name = "lb_status";
            lb_status.Size = new global::System.Drawing.Size(162, 29);
            lb_status.Text = "任务状态:";
            lb_status.TextSize = new global::System.Drawing.Size(60, 14);
            lb_status.TextToControlDistance = 5;
            layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
            {
                layoutControlItem2,
                lcg_List,
                layoutControlItem3,
                layoutControlItem7,
                layoutControlItem9,
                layoutControlItem11,
                layoutControlItem8
            });
            layoutControlGroup1.Location = new global::System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new global::System.Drawing.Size(973, 486);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            layoutControlItem2.Control = btn_Search;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new global::System.Drawing.Point(924, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new global::System.Drawing.Size(49, 29);
            layoutControlItem2.Spacing = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new global::System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            lcg_List.CustomizationFormText = "数据列表共：0条";
            lcg_List.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
            {
                layoutControlItem1,
                lcg_taskFeeModify,
                splitterItem1
            });
            lcg_List.Location = new global::System.Drawing.Point(0, 29);
            lcg_List.Name = "lcg_List";
            lcg_List.Padding = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lcg_List.Size = new global::System.Drawing.Size(973, 457);
            lcg_List.Text = "数据列表共：0条";
            layoutControlItem1.Control = gc_Task;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new global::System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new global::System.Drawing.Size(967, 254);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new global::System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            lcg_taskFeeModify.CustomizationFormText = "调账数据共：0条";
            lcg_taskFeeModify.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
            {
                layoutControlItem10
            });
            lcg_taskFeeModify.Location = new global::System.Drawing.Point(0, 259);
            lcg_taskFeeModify.Name = "lcg_taskFeeModify";
            lcg_taskFeeModify.Padding = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lcg_taskFeeModify.Size = new global::System.Drawing.Size(967, 172);
            lcg_taskFeeModify.Text = "调账数据共：0条";
            layoutControlItem10.Control = gc_TaskFeeModify;
            layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            layoutControlItem10.Location = new global::System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new global::System.Drawing.Size(961, 146);
            layoutControlItem10.Text = "layoutControlItem10";
            layoutControlItem10.TextSize = new global::System.Drawing.Size(0, 0);
            layoutControlItem10.TextToControlDistance = 0;
            layoutControlItem10.TextVisible = false;
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new global::System.Drawing.Point(0, 254);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new global::System.Drawing.Size(967, 5);
            layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem3.Control = die_AddDateTime;
            layoutControlItem3.CustomizationFormText = "任务时间:";
            layoutControlItem3.Location = new global::System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new global::System.Drawing.Size(254, 29);
            layoutControlItem3.Spacing = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem3.Text = "任务时间:";
            layoutControlItem3.TextSize = new global::System.Drawing.Size(60, 14);
            layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem7.Control = txt_TripID;
            layoutControlItem7.CustomizationFormText = "趟次ID:";
            layoutControlItem7.Location = new global::System.Drawing.Point(408, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new global::System.Drawing.Size(170, 29);
            layoutControlItem7.Spacing = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem7.Text = "趟次ID:";
            layoutControlItem7.TextSize = new global::System.Drawing.Size(60, 14);
            layoutControlItem9.Control = txt_orderID;
            layoutControlItem9.CustomizationFormText = "运单号:";
            layoutControlItem9.Location = new global::System.Drawing.Point(578, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new global::System.Drawing.Size(155, 29);
            layoutControlItem9.Spacing = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem9.Text = "运单号:";
            layoutControlItem9.TextSize = new global::System.Drawing.Size(60, 14);
            layoutControlItem11.Control = glu_vehicle;
            layoutControlItem11.CustomizationFormText = "车辆：";
            layoutControlItem11.Location = new global::System.Drawing.Point(254, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new global::System.Drawing.Size(154, 29);
            layoutControlItem11.Spacing = new global::DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem11.Text = "车辆：";
            layoutControlItem11.TextSize = new global::System.Drawing.Size(60, 14);
            layoutControlItem8.Control = rg_FeeConfirmStatus;
            layoutControlItem8.CustomizationFormText = "费用状态：";
            layoutControlItem8.Location = new global::System.Drawing.Point(733, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new global::System.Drawing.Size(191, 29);
            layoutControlItem8.Text = "费用状态：";
            layoutControlItem8.TextSize = new global::System.Drawing.Size(60, 14);
            popupMenu1.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[]
            {
                new global::DevExpress.XtraBars.LinkPersistInfo(btn_menuModify),
                new global::DevExpress.XtraBars.LinkPersistInfo(barButtonItem1),
                new global::DevExpress.XtraBars.LinkPersistInfo(barButtonItem2),
                new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.None, false, btn_menuConfirm, false),
                new global::DevExpress.XtraBars.LinkPersistInfo(barButtonItem3)
            });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            functionButton.Authorization = false;
            functionButton.Caption = "调账/同意";
            functionButton.Enabled = true;
            functionButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            functionButton2.Authorization = false;
            functionButton2.Caption = "取消调整";
            functionButton2.Enabled = true;
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反确认;
            functionButton3.Authorization = false;
            functionButton3.Caption = "查看调账数据";
            functionButton3.Enabled = true;
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.查看;
            functionButton4.Authorization = false;
            functionButton4.Caption = "到货四费确认";
            functionButton4.Enabled = true;
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            functionButton4.Permission = FunctionPermission.Site;
            functionButton4.Visible = false;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Enabled = true;
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton5.ShortcutKey = (global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.R);
            Buttons.Add(functionButton);
            Buttons.Add(functionButton2);
            Buttons.Add(functionButton3);
            Buttons.Add(functionButton4);
            Buttons.Add(functionButton5);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "UCFourFeeAdjustment";
            Size = new global::System.Drawing.Size(973, 486);
            layoutControl1.EndInit();
            layoutControl1.ResumeLayout(false);
            glu_vehicle.Properties.EndInit();
            barManager1.EndInit();
            vehicleGridLookUpEdit1View.EndInit();
            txt_orderID.Properties.EndInit();
            gc_TaskFeeModify.EndInit();
            gv_TaskFeeModify.EndInit();
            repositoryItemSpinEdit1.EndInit();
            rg_FeeConfirmStatus.Properties.EndInit();
            txt_TripID.Properties.EndInit();
            ccbe_taskType.Properties.EndInit();
            ccbe_status.Properties.EndInit();
            die_AddDateTime.Properties.EndInit();
            gc_Task.EndInit();
            gv_Task.EndInit();
            repositoryItemSpinEdit3.EndInit();
            layoutControlItem6.EndInit();
            lb_status.EndInit();
            layoutControlGroup1.EndInit();
            layoutControlItem2.EndInit();
            lcg_List.EndInit();
            layoutControlItem1.EndInit();
            lcg_taskFeeModify.EndInit();
            layoutControlItem10.EndInit();
            splitterItem1.EndInit();
            layoutControlItem3.EndInit();
            layoutControlItem7.EndInit();
            layoutControlItem9.EndInit();
            layoutControlItem11.EndInit();
            layoutControlItem8.EndInit();
            popupMenu1.EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Holds the bar manager and popup menu, so both are disposed together with this control.
        /// </summary>
        private global::System.ComponentModel.IContainer components;

        /// <summary>
        /// Fills the control and hosts every editor and both grids. The task-type and status items
        /// are in HiddenItems, so those combos are not shown.
        /// </summary>
        private global::DevExpress.XtraLayout.LayoutControl layoutControl1;

        /// <summary>
        /// The root group has no borders or padding. The filter items share the row at y=0, and
        /// lcg_List starts at y=29 beneath them.
        /// </summary>
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        private global::DevExpress.XtraEditors.SimpleButton btn_Search;

        /// <summary>
        /// GetTask and UpdateDataSource bind this to list_Task.
        /// </summary>
        private global::DevExpress.XtraGrid.GridControl gc_Task;

        /// <summary>
        /// GroupCount 1 plus the ascending sort on gridColumn5 groups the rows by trip. That is why
        /// focused rows are read by data source index, and why group rows have negative handles.
        /// </summary>
        private global::DevExpress.XtraGrid.Views.Grid.GridView gv_Task;

        /// <summary>
        /// Bound to Task.IsChecked, the flag that 到货四费确认 collects. No VisibleIndex is set for it
        /// here.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn55;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn90;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn50;

        /// <summary>
        /// Used by the four fee columns of gv_Task. Each of those columns has AllowEdit false, so
        /// this editor sets their orange cells and a maximum of 99999999 but takes no input.
        /// </summary>
        private global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn51;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn49;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn52;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn36;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn94;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn93;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn39;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn38;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn40;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn48;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn42;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn43;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn44;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn45;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn37;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn46;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn41;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn56;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        /// <summary>
        /// Its design-time text becomes GroupCaptionFormat at load. After that, UpdateDataSource
        /// rewrites it with the row count.
        /// </summary>
        private global::DevExpress.XtraLayout.LayoutControlGroup lcg_List;

        /// <summary>
        /// Holds gc_Task above splitterItem1. Dragging the splitter trades height between the two
        /// grids.
        /// </summary>
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// ShownInitialize sets its range. GetTask reads it only when a vehicle is chosen.
        /// </summary>
        private DateIntervalEdit die_AddDateTime;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        /// <summary>
        /// Not shown, because its layout item lb_status is in HiddenItems.
        /// </summary>
        private global::DevExpress.XtraEditors.CheckedComboBoxEdit ccbe_status;

        private global::DevExpress.XtraLayout.LayoutControlItem lb_status;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        /// <summary>
        /// TripID column. It is both the sort key and the grouping column of gv_Task.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

        private global::DevExpress.XtraEditors.CheckedComboBoxEdit ccbe_taskType;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        /// <summary>
        /// GetTask adds a TripID condition only when the trimmed text is non-empty.
        /// </summary>
        private global::DevExpress.XtraEditors.TextEdit txt_TripID;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

        /// <summary>
        /// GetTask and UpdateButtonEnabled compare the values "调整中" and "正常" as strings. Renaming
        /// the item values changes how both behave.
        /// </summary>
        private global::DevExpress.XtraEditors.RadioGroup rg_FeeConfirmStatus;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

        /// <summary>
        /// UpdateDataSource rewrites this caption with the first record's order and the record
        /// count.
        /// </summary>
        private global::DevExpress.XtraLayout.LayoutControlGroup lcg_taskFeeModify;

        /// <summary>
        /// Bound to list_TaskFeeModify, which holds adjustment records for one task at a time.
        /// </summary>
        private global::DevExpress.XtraGrid.GridControl gc_TaskFeeModify;

        /// <summary>
        /// Sorted by Status descending. Old and new fee columns share visible index pairs 2/3, 4/5
        /// and 6/7, so each old value sits beside its new one.
        /// </summary>
        private global::DevExpress.XtraGrid.Views.Grid.GridView gv_TaskFeeModify;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn18;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn21;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn28;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn27;

        /// <summary>
        /// The old short fee column and its new counterpart gridColumn10 have no VisibleIndex set,
        /// so short fees are not among the shown pairs.
        /// </summary>
        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn22;

        private global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn23;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn24;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn25;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn26;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn30;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn31;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn32;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn33;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn34;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn61;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

        /// <summary>
        /// Owns all five bar items. MaxItemId 5 follows Ids 0 to 4, so an added item needs Id 5 and
        /// MaxItemId raised with it.
        /// </summary>
        private global::DevExpress.XtraBars.BarManager barManager1;

        private global::DevExpress.XtraBars.BarDockControl barDockControlTop;

        private global::DevExpress.XtraBars.BarDockControl barDockControlBottom;

        private global::DevExpress.XtraBars.BarDockControl barDockControlLeft;

        private global::DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>
        /// gv_Task_MouseUp opens this at the cursor on a right-button release. Its links run
        /// modify, cancel, view, confirm, refresh.
        /// </summary>
        private global::DevExpress.XtraBars.PopupMenu popupMenu1;

        /// <summary>
        /// Captions of these bar items double as the command keys handled in Call.
        /// </summary>
        private global::DevExpress.XtraBars.BarButtonItem btn_menuModify;

        private global::DevExpress.XtraBars.BarButtonItem barButtonItem2;

        private global::DevExpress.XtraBars.BarButtonItem barButtonItem3;

        /// <summary>
        /// Pressing Enter here runs GetTask, but only while the box holds text.
        /// </summary>
        private global::DevExpress.XtraEditors.TextEdit txt_orderID;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

        private global::DevExpress.XtraLayout.SplitterItem splitterItem1;

        /// <summary>
        /// Its LoadInitialize and ShownInitialize are forwarded from this control's own. Non-empty
        /// text adds both the vehicle and the task-time conditions.
        /// </summary>
        private VehicleGridLookUpEdit glu_vehicle;

        private global::DevExpress.XtraGrid.Views.Grid.GridView vehicleGridLookUpEdit1View;

        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn11;

        /// <summary>
        /// UpdateButtonEnabled enables this only while the fee status is 调整中.
        /// </summary>
        private global::DevExpress.XtraBars.BarButtonItem btn_menuConfirm;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn14;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn13;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn12;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn15;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn16;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn20;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn19;

        private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn17;

        /// <summary>
        /// Caption 取消调整 is routed to Call, which requires the focused task to be 调整中 and the online
        /// branch to be the sender.
        /// </summary>
        private global::DevExpress.XtraBars.BarButtonItem barButtonItem1;
    }
}
