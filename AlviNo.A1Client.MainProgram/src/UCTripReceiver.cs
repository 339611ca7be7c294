/*
 * Receives an arriving trip at the current branch. It shows the trip header and tasks, lets the
 * user assign an unloading warehouse to checked tasks, records the arrival and prints the
 * unloading list. State lives in fEditItem plus three lists owned by the screen. After each load
 * (ShownInitialize, 刷新 or 到车), the trip's route and task lists are copied into those lists, the
 * trip's own lists are nulled, and fEditIndex is pointed at this branch's route leg; Fill and
 * UpdateButtons then redraw the screen. The call order is: Open or the picker sets the trip,
 * LoadInitialize binds the grid, and ShownInitialize fetches the full trip and only then hooks
 * change events.
 */
using AlviNo.A1Client.Forms.Controls;
namespace AlviNo.A1Client.MainProgram
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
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
    using AlviNo.A1Common.Data;
    using AlviNo.A1Common.Model;
    using AlviNo.Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Padding = DevExpress.XtraLayout.Utils.Padding;

    public class UCTripReceiver : UserControlBase
    {
        private IContainer components;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup lcg_List;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem lci_cc_List;
        private LayoutControlItem lci_txt_RouteDescription;
        private LayoutControl layoutControl1;
        private CheckControl cc_List;
        private GridColumn col_List_IsChecked;
        private GridColumn col_List_NextWarehouseName;
        private EmptySpaceItem emptySpaceItem1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn2;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn3;
        private GridColumn gridColumn30;
        private GridColumn gridColumn4;
        private GridControl gc_List;
        private GridView gv_List;
        private TextEdit txt_BusinessDate;
        private TextEdit txt_Driver1Mobile;
        private TextEdit txt_Driver1Name;
        private TextEdit txt_Driver2Mobile;
        private TextEdit txt_Driver2Name;
        private TextEdit txt_ID;
        private TextEdit txt_Remark;
        private TextEdit txt_RouteDescription;
        private TextEdit txt_StatusDescription;
        private TextEdit txt_TrailerName;
        private TextEdit txt_VehicleName;
        private RepositoryItemMemoEdit txt_Multitext;
        private SimpleButton btn_Setting;

        /// <summary>
        /// The tasks shown in the grid; they are sent as the trip's TaskList on arrival and passed
        /// to printing.
        /// </summary>
        private List<Task> fEditList = new List<Task>();
        /// <summary>
        /// The route legs of the trip; EditItemRoute reads the entry at fEditIndex.
        /// </summary>
        private List<Route> fEditListRoute = new List<Route>();
        /// <summary>
        /// Warehouses offered by 设置卸货库位, filled once in LoadInitialize.
        /// </summary>
        private List<Warehouse> fEditListWarehouse = new List<Warehouse>();
        /// <summary>
        /// Trip header. Its TaskList and RouteList are null after every load, so they must not be
        /// read from here.
        /// </summary>
        private Trip fEditItem;
        /// <summary>
        /// Position in fEditListRoute of the leg for the employee's branch, or -1 when there is
        /// none.
        /// </summary>
        private int fEditIndex;

        public UCTripReceiver()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Checks the tasks, asks for confirmation and sends the arrival. It returns true only when
        /// the service call finished, in which case the screen is reloaded from the reply.
        /// </summary>
        private bool Arrive()
        {
            // IDs appended to the builder are joined with 、.
            AlviNo.Schema.TextBuilder builder = new AlviNo.Schema.TextBuilder("、");
            // count tracks how far the current line of missing IDs has filled; it restarts at 0
            // whenever a new line begins.
            int count = 0;
            foreach (Task task in fEditList)
            {
                // Only tasks without a NextWarehouseID are listed, and these are the ones 设置卸货库位
                // fills in.
                if (string.IsNullOrEmpty(task.NextWarehouseID))
                {
                    count++;
                    // Every sixth missing order starts a new line with the default separator
                    // turned off, so the message lists five IDs per line after the first. With
                    // twelve missing orders the lines hold 5, 6 and 1 IDs: the first line gets
                    // five, then the sixth opens line two, which fills up to the eleventh, and the
                    // twelfth opens line three.
                    if (count == 6)
                    {
                        count = 0;
                        builder.EnableDefaultSeparator = false;
                        builder.AppendLine();
                        builder.Append(task.OrderID);
                        builder.EnableDefaultSeparator = true;
                    }
                    else
                    {
                        builder.Append(task.OrderID);
                    }
                }
            }
            // Arrival is refused while any task lacks an unloading location. The check runs before
            // the confirmation prompt, so the user is never asked to confirm an arrival the screen
            // would block.
            if (builder.HasValue)
            {
                MessageBase.Current.Info(string.Format("有任务没有设置卸货库位，运单号如下：\r\n{0}", builder.ToString()));
                return false;
            }
            // Cancelling the confirmation returns false with nothing sent and nothing changed.
            if (!MessageBase.Current.QuestionOKCancel("确定要到车吗？"))
            {
                return false;
            }
            // The request is built on a clone carrying the current task and route lists, because
            // fEditItem itself has had those lists set to null by ReleaseEditItem.
            Trip itemTrip = fEditItem.DeepClone();
            itemTrip.TaskList = fEditList;
            itemTrip.RouteList = fEditListRoute;
            base.Run(new string[] { "到车中.", "到车中..", "到车中..." }, delegate
            {
                // On success the server's Trip replaces fEditItem. The lists are then reloaded
                // from that reply so that the grid shows the state the server saved.
                fEditItem = AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService, p => p.TripReceiverArrive(itemTrip));
            }, "到车成功！", "到车失败！");
            // AppProgram.IsFinished reports whether the delegate passed to Run completed. On
            // failure fEditItem and the lists keep their previous values.
            if (AppProgram.IsFinished)
            {
                fEditListRoute.Clear();
                // AddRange on the existing lists keeps the same instances that the grid and
                // cc_List are bound to.
                fEditListRoute.AddRange(fEditItem.RouteList);

                fEditList.Clear();
                fEditList.AddRange(fEditItem.TaskList);

                // The index is looked up again because the server reply may order or contain
                // routes differently from the request.
                fEditIndex = fEditListRoute.FindIndex(p => p.BranchID == AppOnline.Current.OnlineEmployee.Value.BranchID);

                // The lists are copied out first and only then detached from fEditItem; the
                // screen's own lists stay the one source for the grid and for the next request.
                ReleaseEditItem();

                // Fill runs before UpdateButtons because both read EditItemRoute through the
                // fEditIndex just set.
                Fill();
                UpdateButtons();
                IsChanged = false;
            }
            // Call uses the result to decide whether to offer printing, so only a successful
            // arrival leads to the print prompt.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Gives all checked tasks the warehouse chosen in a dialog, then refreshes the grid.
        /// </summary>
        private void btn_Setting_Click(object sender, EventArgs e)
        {
            // With no task checked, the dialog is never opened.
            var itemList = fEditList.Where(p => p.IsChecked == true).ToList();
            if (itemList.Count == 0)
            {
                MessageBase.Current.Info("请选择要设置卸货库位的任务！");
                return;
            }
            UCTripReceiverSelectWarehouse uc = new UCTripReceiverSelectWarehouse();
            // The dialog gets the shared list, so its choices are the enabled warehouses of the
            // employee's branch, sorted by name.
            uc.Items = fEditListWarehouse;
            UIManagerBase.Current.ShowDialog(uc);
            // A null SelectedItem means the dialog was closed without a choice, and nothing is
            // changed.
            if (uc.SelectedItem == null)
                return;
            foreach (var item in itemList)
            {
                // Assigned rows are unchecked so that the next batch of selections starts empty.
                item.IsChecked = false;
                // The ID is what Arrive checks and the server receives. The name fills the grid
                // column that the view groups and sorts by.
                item.NextWarehouseID = uc.SelectedItem.ID;
                item.NextWarehouseName = uc.SelectedItem.Name;
            }
            // After RefreshData the changed rows appear under the group of their new warehouse.
            gv_List.RefreshData();
        }

        protected override void Call(string caption)
        {
            // After 到车, printing is offered only when Arrive succeeded, the print button is
            // authorized and there are tasks. The && order makes the yes/no question come last, so
            // the user is never asked when printing could not happen.
            if (base.CaseWhen(caption, "到车"))
            {
                if (this.Arrive() &&
                    base.Buttons.IsAuthorized("打印卸货清单") && 
                    fEditList.Count > 0 && 
                    MessageBase.Current.QuestionYesNo("是否立即打印卸货清单？"))
                {
                    this.Print();
                }
            }
            else if (base.CaseWhen(caption, "打印卸货清单"))
            {
                // Printing on demand uses whatever is currently on screen.
                this.Print();
            }
            else if (base.CaseWhen(caption, "刷新"))
            {
                base.Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, delegate
                {
                    // Reloads by the current trip ID. On failure, fEditItem and the lists keep
                    // their earlier values.
                    fEditItem = AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService, p => p.TripReceiverGet(fEditItem.ID));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    // IsOpenFinished is what UpdateButtons uses to enable 到车 and printing.
                    base.IsOpenFinished = true;

                    fEditListRoute.Clear();
                    fEditListRoute.AddRange(fEditItem.RouteList);

                    fEditList.Clear();
                    fEditList.AddRange(fEditItem.TaskList);
                    // Refresh and first load sort by order business date. The list returned after
                    // arrival is not re-sorted.
                    AppSort.ByOrderBusinessDateDesc(fEditList);

                    fEditIndex = fEditListRoute.FindIndex(p => p.BranchID == AppOnline.Current.OnlineEmployee.Value.BranchID);

                    ReleaseEditItem();

                    Fill();
                    UpdateButtons();
                    IsChanged = false;
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Builds a region picker from the receiver regions of the tasks and re-checks tasks by the
        /// regions chosen.
        /// </summary>
        private void cc_List_CheckClick(object sender, CheckClickEventArgs e)
        {
            // Only the custom 按收货方所在地区 choice is handled; other check types reaching this handler
            // are left alone.
            if ((e.CheckType == CheckType.Custom) && (e.Custom == "按收货方所在地区"))
            {
                if (fEditList.Count == 0)
                {
                    MessageBase.Current.Info("没有可选择的任务！");
                    return;
                }
                List<string> list = new List<string>();
                foreach (Task task in fEditList)
                {
                    // Tasks with no receiver region are skipped, and each region ID is added only
                    // once.
                    if (!(string.IsNullOrEmpty(task.OrderReceiverRegionID) || list.Contains(task.OrderReceiverRegionID)))
                    {
                        list.Add(task.OrderReceiverRegionID);
                    }
                }
                List<ListBoxItem> listBoxItemList = list.ConvertAll<ListBoxItem>(delegate (string p) {
                    // Find returns null for a region ID that is missing from RegionList, and
                    // reading FullName then throws.
                    return new ListBoxItem(p, AppOnline.Current.RegionList.Items.Find(q => q.ID == p).FullName);
                });
                if (listBoxItemList.Count == 0)
                {
                    MessageBase.Current.Info("没有可用的地区信息！");
                }
                else
                {
                    // Regions are listed by full name, ordered with the culture-aware string
                    // CompareTo.
                    listBoxItemList.Sort(delegate (ListBoxItem p, ListBoxItem q) {
                        return p.Text.CompareTo(q.Text);
                    });
                    UCTripSenderSelect selectForm = new UCTripSenderSelect();
                    selectForm.Text = "选择收货方所在地区";
                    selectForm.Init(listBoxItemList);
                    UIManagerBase.Current.ShowDialog(selectForm);
                    // An empty or null selection leaves the existing checks as they are. Otherwise
                    // every task is re-checked, so rows outside the chosen regions become
                    // unchecked.
                    if ((selectForm.CheckedItems != null) && (selectForm.CheckedItems.Count != 0))
                    {
                        foreach (Task task in this.fEditList)
                        {
                            // For example, choosing regions A and B checks every task in A or B
                            // and unchecks all others, including tasks with no region.
                            task.IsChecked = selectForm.CheckedItems.Exists(p => p.Value == task.OrderReceiverRegionID);
                        }
                        this.gv_List.RefreshData();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies the trip header into the boxes, refreshes the grid caption and decides whether
        /// tasks may be changed.
        /// </summary>
        private void Fill()
        {
            // DisabledChanged suppresses change tracking while the fields are filled in code, and
            // IsChanged is cleared afterwards.
            base.DisabledChanged = true;

            this.txt_ID.EditValue = this.fEditItem.ID;
            // Only the date part is shown, as year-month-day.
            this.txt_BusinessDate.EditValue = string.Format("{0:yyyy-MM-dd}", this.fEditItem.BusinessDate);
            this.txt_StatusDescription.EditValue = this.fEditItem.StatusDescription;
            this.txt_VehicleName.EditValue = this.fEditItem.VehicleName;
            this.txt_TrailerName.EditValue = this.fEditItem.TrailerName;
            this.txt_RouteDescription.EditValue = this.fEditItem.RouteDescription;
            this.txt_Driver1Name.EditValue = this.fEditItem.Driver1Name;
            this.txt_Driver1Mobile.EditValue = this.fEditItem.Driver1Mobile;
            this.txt_Driver2Name.EditValue = this.fEditItem.Driver2Name;
            this.txt_Driver2Mobile.EditValue = this.fEditItem.Driver2Mobile;
            this.txt_Remark.EditValue = this.fEditItem.Remark;

            UpdateDataSource();

            // Editing is allowed only while this branch's route leg is 未到站, the trip is 在途, and
            // the next branch is the online branch. These are the same conditions that enable 到车,
            // except that here the branch is taken from OnlineBranch.
            bool canEdit = (EditItemRoute.Status == "未到站") &&
                (fEditItem.Status == "在途") && 
                (fEditItem.NextBranchID == AppOnline.Current.OnlineBranch.Value.ID);
            ChangeReadOnlyProperty(!canEdit);
            // The region selection and the warehouse button follow the same flag, so a trip that
            // cannot be received offers no way to change its tasks.
            cc_List.Enabled = canEdit;
            btn_Setting.Enabled = canEdit;
            base.DisabledChanged = false;
            IsChanged = false;
        }

        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The row number is drawn in the indicator column, which the designer widens with
            // IndicatorWidth.
            DevExpressUtility.AddRowNumber(e);
        }

        private void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            DevExpressUtility.ChangeIsChecked(e, this.gv_List);
        }

        private void gv_ListRouteSection_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            DevExpressUtility.AddRowNumber(e);
        }

        /// <summary>
        /// Designer layout. It builds the read-only header boxes and the task grid, which is
        /// grouped and sorted by 卸货库位 and has count and sum footers. It also adds the check
        /// control, the setting button, and the 到车, 打印卸货清单 and 刷新 function buttons, with 刷新 on
        /// Ctrl+R.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_RouteDescription = new DevExpress.XtraEditors.TextEdit();
            this.cc_List = new AlviNo.A1Client.Forms.Controls.CheckControl();
            this.btn_Setting = new DevExpress.XtraEditors.SimpleButton();
            this.gc_List = new DevExpress.XtraGrid.GridControl();
            this.gv_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_List_NextWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_List_IsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_Multitext = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver2Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver2Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver1Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver1Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_TrailerName = new DevExpress.XtraEditors.TextEdit();
            this.txt_VehicleName = new DevExpress.XtraEditors.TextEdit();
            this.txt_StatusDescription = new DevExpress.XtraEditors.TextEdit();
            this.txt_BusinessDate = new DevExpress.XtraEditors.TextEdit();
            this.txt_ID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_List = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_cc_List = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_RouteDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.txt_RouteDescription.Properties.BeginInit();
            this.gc_List.BeginInit();
            this.gv_List.BeginInit();
            this.txt_Multitext.BeginInit();
            this.txt_Remark.Properties.BeginInit();
            this.txt_Driver2Mobile.Properties.BeginInit();
            this.txt_Driver2Name.Properties.BeginInit();
            this.txt_Driver1Mobile.Properties.BeginInit();
            this.txt_Driver1Name.Properties.BeginInit();
            this.txt_TrailerName.Properties.BeginInit();
            this.txt_VehicleName.Properties.BeginInit();
            this.txt_StatusDescription.Properties.BeginInit();
            this.txt_BusinessDate.Properties.BeginInit();
            this.txt_ID.Properties.BeginInit();
            this.layoutControlItem15.BeginInit();
            this.layoutControlItem6.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlItem5.BeginInit();
            this.layoutControlItem7.BeginInit();
            this.layoutControlItem8.BeginInit();
            this.layoutControlItem9.BeginInit();
            this.layoutControlItem11.BeginInit();
            this.lcg_List.BeginInit();
            this.layoutControlItem14.BeginInit();
            this.layoutControlItem17.BeginInit();
            this.lci_cc_List.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.layoutControlItem4.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.layoutControlItem10.BeginInit();
            this.lci_txt_RouteDescription.BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.txt_RouteDescription);
            this.layoutControl1.Controls.Add(this.cc_List);
            this.layoutControl1.Controls.Add(this.btn_Setting);
            this.layoutControl1.Controls.Add(this.gc_List);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_Driver2Mobile);
            this.layoutControl1.Controls.Add(this.txt_Driver2Name);
            this.layoutControl1.Controls.Add(this.txt_Driver1Mobile);
            this.layoutControl1.Controls.Add(this.txt_Driver1Name);
            this.layoutControl1.Controls.Add(this.txt_TrailerName);
            this.layoutControl1.Controls.Add(this.txt_VehicleName);
            this.layoutControl1.Controls.Add(this.txt_StatusDescription);
            this.layoutControl1.Controls.Add(this.txt_BusinessDate);
            this.layoutControl1.Controls.Add(this.txt_ID);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new BaseLayoutItem[] { this.layoutControlItem15, this.layoutControlItem6 });
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.txt_RouteDescription.EnterMoveNextControl = true;
            this.txt_RouteDescription.Location = new Point(278, 0x20);
            this.txt_RouteDescription.Name = "txt_RouteDescription";
            this.txt_RouteDescription.Properties.ReadOnly = true;
            this.txt_RouteDescription.Size = new Size(0x203, 20);
            this.txt_RouteDescription.StyleController = this.layoutControl1;
            this.txt_RouteDescription.TabIndex = 0x1b;
            this.cc_List.Location = new Point(0x33, 0x1a7);
            this.cc_List.MaximumSize = new Size(0, 20);
            this.cc_List.Name = "cc_List";
            this.cc_List.Size = new Size(0x59, 20);
            this.cc_List.TabIndex = 0x1a;
            this.btn_Setting.Location = new Point(0x95, 0x1a6);
            this.btn_Setting.Name = "btn_Setting";
            this.btn_Setting.Size = new Size(0x56, 0x16);
            this.btn_Setting.StyleController = this.layoutControl1;
            this.btn_Setting.TabIndex = 0x16;
            this.btn_Setting.Text = "设置卸货库位";
            this.btn_Setting.Click += new EventHandler(this.btn_Setting_Click);
            this.gc_List.Location = new Point(5, 0x89);
            this.gc_List.MainView = this.gv_List;
            this.gc_List.Name = "gc_List";
            this.gc_List.RepositoryItems.AddRange(new RepositoryItem[] { this.txt_Multitext });
            this.gc_List.Size = new Size(790, 280);
            this.gc_List.TabIndex = 0x11;
            this.gc_List.ViewCollection.AddRange(new BaseView[] { this.gv_List });
            this.gv_List.Columns.AddRange(new GridColumn[] { 
                this.col_List_NextWarehouseName, this.col_List_IsChecked, this.gridColumn14, this.gridColumn1, this.gridColumn29, this.gridColumn15, this.gridColumn16, this.gridColumn17, this.gridColumn18, this.gridColumn19, 
                this.gridColumn20, this.gridColumn22, this.gridColumn21, this.gridColumn23, this.gridColumn24, this.gridColumn25, this.gridColumn26, this.gridColumn27, this.gridColumn28, this.gridColumn3, 
                this.gridColumn30, this.gridColumn2, this.gridColumn4
             });
            this.gv_List.GridControl = this.gc_List;
            this.gv_List.GroupCount = 1;
            this.gv_List.IndicatorWidth = 0x23;
            this.gv_List.Name = "gv_List";
            this.gv_List.OptionsBehavior.AutoExpandAllGroups = true;
            this.gv_List.OptionsView.ColumnAutoWidth = false;
            this.gv_List.OptionsView.RowAutoHeight = true;
            this.gv_List.OptionsView.ShowDetailButtons = false;
            this.gv_List.OptionsView.ShowFooter = true;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            this.gv_List.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.col_List_NextWarehouseName, ColumnSortOrder.Ascending) });
            this.gv_List.RowClick += new RowClickEventHandler(this.gv_List_RowClick);
            this.gv_List.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.col_List_NextWarehouseName.Caption = "卸货库位";
            this.col_List_NextWarehouseName.FieldName = "NextWarehouseName";
            this.col_List_NextWarehouseName.Name = "col_List_NextWarehouseName";
            this.col_List_NextWarehouseName.OptionsColumn.AllowEdit = false;
            this.col_List_NextWarehouseName.OptionsColumn.ReadOnly = true;
            this.col_List_NextWarehouseName.Visible = true;
            this.col_List_NextWarehouseName.VisibleIndex = 2;
            this.col_List_IsChecked.Caption = "选择";
            this.col_List_IsChecked.FieldName = "IsChecked";
            this.col_List_IsChecked.Fixed = FixedStyle.Left;
            this.col_List_IsChecked.Name = "col_List_IsChecked";
            this.col_List_IsChecked.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Custom, "IsChecked", "合计") });
            this.col_List_IsChecked.Visible = true;
            this.col_List_IsChecked.VisibleIndex = 0;
            this.col_List_IsChecked.Width = 0x29;
            this.gridColumn14.Caption = "运单号";
            this.gridColumn14.FieldName = "OrderID";
            this.gridColumn14.Fixed = FixedStyle.Left;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, "OrderID", "共 {0} 票") });
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 0x69;
            this.gridColumn1.Caption = "交货方式";
            this.gridColumn1.FieldName = "Order.PickUpType";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 60;
            this.gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn29.Caption = "收货方地址";
            this.gridColumn29.FieldName = "Order.ReceiverAddress";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 3;
            this.gridColumn29.Width = 200;
            this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn15.Caption = "品名";
            this.gridColumn15.FieldName = "Order.CargoName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            this.gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn16.Caption = "包装";
            this.gridColumn16.FieldName = "Order.CargoPackage";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 5;
            this.gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn17.Caption = "规格";
            this.gridColumn17.FieldName = "Order.CargoSizeType";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 6;
            this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn18.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn18.Caption = "件数";
            this.gridColumn18.FieldName = "Order.NullableCargoPiece";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum) });
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 7;
            this.gridColumn18.Width = 50;
            this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn19.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn19.Caption = "重量(T)";
            this.gridColumn19.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn19.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn19.FieldName = "Order.NullableCargoWeight";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "Order.NullableCargoWeight", "{0:0.000}") });
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 8;
            this.gridColumn19.Width = 0x37;
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn20.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn20.Caption = "体积(m3)";
            this.gridColumn20.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn20.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn20.FieldName = "Order.NullableCargoVolume";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "Order.NullableCargoVolume", "{0:0.000}") });
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 9;
            this.gridColumn20.Width = 0x41;
            this.gridColumn22.Caption = "代收货款";
            this.gridColumn22.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn22.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn22.FieldName = "Order.NullableCODAmount";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "Order.NullableCODAmount", "{0:#,##0.00}") });
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 10;
            this.gridColumn21.Caption = "到付运费";
            this.gridColumn21.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn21.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn21.FieldName = "Order.NullableArriveFee";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "Order.NullableArriveFee", "{0:#,##0.00}") });
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 11;
            this.gridColumn23.Caption = "落地费";
            this.gridColumn23.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn23.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn23.FieldName = "NullableLandingFee";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "NullableLandingFee", "{0:#,##0.00}") });
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 12;
            this.gridColumn23.Width = 70;
            this.gridColumn24.Caption = "中转费";
            this.gridColumn24.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn24.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn24.FieldName = "NullableTransferFee";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "NullableTransferFee", "{0:#,##0.00}") });
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 13;
            this.gridColumn24.Width = 70;
            this.gridColumn25.Caption = "短驳费";
            this.gridColumn25.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn25.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn25.FieldName = "NullableShortFee";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "NullableShortFee", "{0:#,##0.00}") });
            this.gridColumn25.Width = 70;
            this.gridColumn26.Caption = "送货费";
            this.gridColumn26.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn26.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn26.FieldName = "NullableDeliveryFee";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "NullableDeliveryFee", "{0:#,##0.00}") });
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 14;
            this.gridColumn26.Width = 70;
            this.gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn27.Caption = "发货方";
            this.gridColumn27.FieldName = "Order.SenderName";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 15;
            this.gridColumn28.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn28.Caption = "收货方";
            this.gridColumn28.FieldName = "Order.ReceiverName";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0x10;
            this.gridColumn3.Caption = "收货方电话";
            this.gridColumn3.FieldName = "Order.ReceiverPhone";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0x11;
            this.gridColumn3.Width = 100;
            this.gridColumn30.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn30.Caption = "备注";
            this.gridColumn30.FieldName = "Order.Remark";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0x12;
            this.gridColumn30.Width = 200;
            this.gridColumn2.Caption = "托运日期";
            this.gridColumn2.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.gridColumn2.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn2.FieldName = "Order.BusinessDate";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0x13;
            this.gridColumn4.Caption = "托运网点";
            this.gridColumn4.FieldName = "Order.BeginBranchName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 20;
            this.txt_Multitext.Name = "txt_Multitext";
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new Point(0x4e, 0x58);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.ReadOnly = true;
            this.txt_Remark.Size = new Size(0x2cb, 20);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 14;
            this.txt_Driver2Mobile.EnterMoveNextControl = true;
            this.txt_Driver2Mobile.Location = new Point(0x2a6, 60);
            this.txt_Driver2Mobile.Name = "txt_Driver2Mobile";
            this.txt_Driver2Mobile.Properties.ReadOnly = true;
            this.txt_Driver2Mobile.Size = new Size(0x73, 20);
            this.txt_Driver2Mobile.StyleController = this.layoutControl1;
            this.txt_Driver2Mobile.TabIndex = 13;
            this.txt_Driver2Name.EnterMoveNextControl = true;
            this.txt_Driver2Name.Location = new Point(0x1de, 60);
            this.txt_Driver2Name.Name = "txt_Driver2Name";
            this.txt_Driver2Name.Properties.ReadOnly = true;
            this.txt_Driver2Name.Size = new Size(0x73, 20);
            this.txt_Driver2Name.StyleController = this.layoutControl1;
            this.txt_Driver2Name.TabIndex = 12;
            this.txt_Driver1Mobile.EnterMoveNextControl = true;
            this.txt_Driver1Mobile.Location = new Point(0x116, 60);
            this.txt_Driver1Mobile.Name = "txt_Driver1Mobile";
            this.txt_Driver1Mobile.Properties.ReadOnly = true;
            this.txt_Driver1Mobile.Size = new Size(0x73, 20);
            this.txt_Driver1Mobile.StyleController = this.layoutControl1;
            this.txt_Driver1Mobile.TabIndex = 11;
            this.txt_Driver1Name.EnterMoveNextControl = true;
            this.txt_Driver1Name.Location = new Point(0x4e, 60);
            this.txt_Driver1Name.Name = "txt_Driver1Name";
            this.txt_Driver1Name.Properties.ReadOnly = true;
            this.txt_Driver1Name.Size = new Size(0x73, 20);
            this.txt_Driver1Name.StyleController = this.layoutControl1;
            this.txt_Driver1Name.TabIndex = 10;
            this.txt_TrailerName.EnterMoveNextControl = true;
            this.txt_TrailerName.Location = new Point(0x116, 0x20);
            this.txt_TrailerName.Name = "txt_TrailerName";
            this.txt_TrailerName.Properties.ReadOnly = true;
            this.txt_TrailerName.Size = new Size(0x73, 20);
            this.txt_TrailerName.StyleController = this.layoutControl1;
            this.txt_TrailerName.TabIndex = 9;
            this.txt_VehicleName.EnterMoveNextControl = true;
            this.txt_VehicleName.Location = new Point(0x4e, 0x20);
            this.txt_VehicleName.Name = "txt_VehicleName";
            this.txt_VehicleName.Properties.ReadOnly = true;
            this.txt_VehicleName.Size = new Size(0x73, 20);
            this.txt_VehicleName.StyleController = this.layoutControl1;
            this.txt_VehicleName.TabIndex = 8;
            this.txt_StatusDescription.EnterMoveNextControl = true;
            this.txt_StatusDescription.Location = new Point(0x1de, 4);
            this.txt_StatusDescription.Name = "txt_StatusDescription";
            this.txt_StatusDescription.Properties.ReadOnly = true;
            this.txt_StatusDescription.Size = new Size(0x13b, 20);
            this.txt_StatusDescription.StyleController = this.layoutControl1;
            this.txt_StatusDescription.TabIndex = 7;
            this.txt_BusinessDate.EnterMoveNextControl = true;
            this.txt_BusinessDate.Location = new Point(0x116, 4);
            this.txt_BusinessDate.Name = "txt_BusinessDate";
            this.txt_BusinessDate.Properties.ReadOnly = true;
            this.txt_BusinessDate.Size = new Size(0x73, 20);
            this.txt_BusinessDate.StyleController = this.layoutControl1;
            this.txt_BusinessDate.TabIndex = 5;
            this.txt_ID.EnterMoveNextControl = true;
            this.txt_ID.Location = new Point(0x4e, 4);
            this.txt_ID.Name = "txt_ID";
            this.txt_ID.Properties.ReadOnly = true;
            this.txt_ID.Size = new Size(0x73, 20);
            this.txt_ID.StyleController = this.layoutControl1;
            this.txt_ID.TabIndex = 4;
            this.layoutControlItem15.CustomizationFormText = "卸货库位：";
            this.layoutControlItem15.Location = new Point(0, 0x60);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new Size(800, 0x18);
            this.layoutControlItem15.Text = "卸货库位：";
            this.layoutControlItem15.TextSize = new Size(0x43, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            this.layoutControlItem6.Control = this.txt_TrailerName;
            this.layoutControlItem6.CustomizationFormText = "挂车号：";
            this.layoutControlItem6.Location = new Point(200, 0x1c);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(200, 0x1c);
            this.layoutControlItem6.Spacing = new Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "挂车号：";
            this.layoutControlItem6.TextSize = new Size(0x43, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { 
                this.layoutControlItem5, this.layoutControlItem7, this.layoutControlItem8, this.layoutControlItem9, this.layoutControlItem11, this.lcg_List, this.layoutControlItem4, this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem10, 
                this.lci_txt_RouteDescription
             });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem5.Control = this.txt_VehicleName;
            this.layoutControlItem5.CustomizationFormText = "车牌号：";
            this.layoutControlItem5.Location = new Point(0, 0x1c);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(200, 0x1c);
            this.layoutControlItem5.Spacing = new Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "车牌号：";
            this.layoutControlItem5.TextSize = new Size(0x43, 14);
            this.layoutControlItem7.Control = this.txt_Driver1Name;
            this.layoutControlItem7.CustomizationFormText = "司机1姓名：";
            this.layoutControlItem7.Location = new Point(0, 0x38);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(200, 0x1c);
            this.layoutControlItem7.Spacing = new Padding(5, 5, 2, 2);
            this.layoutControlItem7.Text = "司机1姓名：";
            this.layoutControlItem7.TextSize = new Size(0x43, 14);
            this.layoutControlItem8.Control = this.txt_Driver1Mobile;
            this.layoutControlItem8.CustomizationFormText = "司机1手机：";
            this.layoutControlItem8.Location = new Point(200, 0x38);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(200, 0x1c);
            this.layoutControlItem8.Spacing = new Padding(5, 5, 2, 2);
            this.layoutControlItem8.Text = "司机1手机：";
            this.layoutControlItem8.TextSize = new Size(0x43, 14);
            this.layoutControlItem9.Control = this.txt_Driver2Name;
            this.layoutControlItem9.CustomizationFormText = "司机2姓名：";
            this.layoutControlItem9.Location = new Point(400, 0x38);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(200, 0x1c);
            this.layoutControlItem9.Spacing = new Padding(5, 5, 2, 2);
            this.layoutControlItem9.Text = "司机2姓名：";
            this.layoutControlItem9.TextSize = new Size(0x43, 14);
            this.layoutControlItem11.Control = this.txt_Remark;
            this.layoutControlItem11.CustomizationFormText = "备注：";
            this.layoutControlItem11.Location = new Point(0, 0x54);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(800, 0x1c);
            this.layoutControlItem11.Spacing = new Padding(5, 5, 2, 2);
            this.layoutControlItem11.Text = "备注：";
            this.layoutControlItem11.TextSize = new Size(0x43, 14);
            this.lcg_List.CustomizationFormText = "任务：共 {0} 条记录";
            this.lcg_List.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem14, this.layoutControlItem17, this.lci_cc_List, this.emptySpaceItem1 });
            this.lcg_List.Location = new Point(0, 0x70);
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_List.Size = new Size(800, 0x152);
            this.lcg_List.Text = "任务：共 {0} 条记录";
            this.layoutControlItem14.Control = this.gc_List;
            this.layoutControlItem14.CustomizationFormText = "任务列表：";
            this.layoutControlItem14.Location = new Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(0x31a, 0x11c);
            this.layoutControlItem14.Text = "任务列表：";
            this.layoutControlItem14.TextSize = new Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem17.Control = this.btn_Setting;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new Point(0x90, 0x11c);
            this.layoutControlItem17.MaxSize = new Size(90, 0x1c);
            this.layoutControlItem17.MinSize = new Size(90, 0x1c);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new Size(90, 0x1c);
            this.layoutControlItem17.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem17.Spacing = new Padding(0, 0, 1, 1);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextSize = new Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            this.lci_cc_List.Control = this.cc_List;
            this.lci_cc_List.CustomizationFormText = "选择：";
            this.lci_cc_List.Location = new Point(0, 0x11c);
            this.lci_cc_List.MaxSize = new Size(0x90, 0x1c);
            this.lci_cc_List.MinSize = new Size(0x90, 0x1c);
            this.lci_cc_List.Name = "lci_cc_List";
            this.lci_cc_List.Size = new Size(0x90, 0x1c);
            this.lci_cc_List.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lci_cc_List.Spacing = new Padding(5, 5, 2, 2);
            this.lci_cc_List.Text = "选择：";
            this.lci_cc_List.TextAlignMode = TextAlignModeItem.AutoSize;
            this.lci_cc_List.TextSize = new Size(0x24, 14);
            this.lci_cc_List.TextToControlDistance = 5;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0xea, 0x11c);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(0x230, 0x1c);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.layoutControlItem4.Control = this.txt_StatusDescription;
            this.layoutControlItem4.CustomizationFormText = "状态描述：";
            this.layoutControlItem4.Location = new Point(400, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(400, 0x1c);
            this.layoutControlItem4.Spacing = new Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "状态描述：";
            this.layoutControlItem4.TextSize = new Size(0x43, 14);
            this.layoutControlItem1.Control = this.txt_ID;
            this.layoutControlItem1.CustomizationFormText = "趟次号：";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(200, 0x1c);
            this.layoutControlItem1.Spacing = new Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "趟次号：";
            this.layoutControlItem1.TextSize = new Size(0x43, 14);
            this.layoutControlItem2.Control = this.txt_BusinessDate;
            this.layoutControlItem2.CustomizationFormText = "趟次日期：";
            this.layoutControlItem2.Location = new Point(200, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(200, 0x1c);
            this.layoutControlItem2.Spacing = new Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "趟次日期：";
            this.layoutControlItem2.TextSize = new Size(0x43, 14);
            this.layoutControlItem10.Control = this.txt_Driver2Mobile;
            this.layoutControlItem10.CustomizationFormText = "司机2手机：";
            this.layoutControlItem10.Location = new Point(600, 0x38);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(200, 0x1c);
            this.layoutControlItem10.Spacing = new Padding(5, 5, 2, 2);
            this.layoutControlItem10.Text = "司机2手机：";
            this.layoutControlItem10.TextSize = new Size(0x43, 14);
            this.lci_txt_RouteDescription.Control = this.txt_RouteDescription;
            this.lci_txt_RouteDescription.CustomizationFormText = "路线：";
            this.lci_txt_RouteDescription.Location = new Point(200, 0x1c);
            this.lci_txt_RouteDescription.Name = "lci_txt_RouteDescription";
            this.lci_txt_RouteDescription.Size = new Size(600, 0x1c);
            this.lci_txt_RouteDescription.Spacing = new Padding(5, 5, 2, 2);
            this.lci_txt_RouteDescription.Text = "路线：";
            this.lci_txt_RouteDescription.TextSize = new Size(0x43, 14);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            FunctionButton item = new FunctionButton();
            item.Authorization = false;
            item.Caption = "到车";
            item.Image = Properties.Resources.到车;
            FunctionButton button2 = new FunctionButton();
            button2.Authorization = false;
            button2.Caption = "打印卸货清单";
            button2.Image = Properties.Resources.打印;
            FunctionButton button3 = new FunctionButton();
            button3.Authorization = false;
            button3.Caption = "刷新";
            button3.Image = Properties.Resources.刷新;
            button3.ShortcutKey = Keys.R | Keys.Control;
            base.Buttons.Add(item);
            base.Buttons.Add(button2);
            base.Buttons.Add(button3);
            base.Controls.Add(this.layoutControl1);
            base.Name = "UCTripReceiver";
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.txt_RouteDescription.Properties.EndInit();
            this.gc_List.EndInit();
            this.gv_List.EndInit();
            this.txt_Multitext.EndInit();
            this.txt_Remark.Properties.EndInit();
            this.txt_Driver2Mobile.Properties.EndInit();
            this.txt_Driver2Name.Properties.EndInit();
            this.txt_Driver1Mobile.Properties.EndInit();
            this.txt_Driver1Name.Properties.EndInit();
            this.txt_TrailerName.Properties.EndInit();
            this.txt_VehicleName.Properties.EndInit();
            this.txt_StatusDescription.Properties.EndInit();
            this.txt_BusinessDate.Properties.EndInit();
            this.txt_ID.Properties.EndInit();
            this.layoutControlItem15.EndInit();
            this.layoutControlItem6.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlItem5.EndInit();
            this.layoutControlItem7.EndInit();
            this.layoutControlItem8.EndInit();
            this.layoutControlItem9.EndInit();
            this.layoutControlItem11.EndInit();
            this.lcg_List.EndInit();
            this.layoutControlItem14.EndInit();
            this.layoutControlItem17.EndInit();
            this.lci_cc_List.EndInit();
            this.emptySpaceItem1.EndInit();
            this.layoutControlItem4.EndInit();
            this.layoutControlItem1.EndInit();
            this.layoutControlItem2.EndInit();
            this.layoutControlItem10.EndInit();
            this.lci_txt_RouteDescription.EndInit();
            base.ResumeLayout(false);
        }

        public override void LoadInitialize()
        {
            // Opened from the menu without a trip: one in transit to this branch is picked first.
            if (fEditItem == null)
            {
                // The filter pairs NextBranchID with the employee's branch and Status with 在途.
                DBWhereBase where = DBWhereSingle.Create(DFTrip.NextBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID, DFTrip.Status, "在途");
                Trip item = SelectDialog.Pick<Trip>(this, () => AppService.Invoke(AppService.TransportService, p => p.TripReceiverFindBy(where)),
                    "ID:车次号", "BusinessDate:日期", "BeginBranchName:出发网点", "RouteDescription:线路", "VehicleName:车辆", "Driver1Name:司机");
                // If no trip is picked, the method returns before binding the grid or setting the
                // buttons.
                if (item == null) return;
                this.Open(item);
            }
            // The header boxes are registered in WithoutChangeReadOnlyProperty and
            // WithoutRegisterChangedEvent; Fill writes them from code on every load.
            base.WithoutChangeReadOnlyProperty.Add(this.txt_ID);
            base.WithoutChangeReadOnlyProperty.Add(this.txt_BusinessDate);
            base.WithoutChangeReadOnlyProperty.Add(this.txt_StatusDescription);
            base.WithoutChangeReadOnlyProperty.Add(this.txt_VehicleName);
            base.WithoutChangeReadOnlyProperty.Add(this.txt_TrailerName);
            base.WithoutChangeReadOnlyProperty.Add(this.txt_RouteDescription);
            base.WithoutChangeReadOnlyProperty.Add(this.txt_Driver1Name);
            base.WithoutChangeReadOnlyProperty.Add(this.txt_Driver1Mobile);
            base.WithoutChangeReadOnlyProperty.Add(this.txt_Driver2Name);
            base.WithoutChangeReadOnlyProperty.Add(this.txt_Driver2Mobile);
            base.WithoutChangeReadOnlyProperty.Add(this.txt_Remark);
            base.WithoutRegisterChangedEvent.Add(this.txt_ID);
            base.WithoutRegisterChangedEvent.Add(this.txt_BusinessDate);
            base.WithoutRegisterChangedEvent.Add(this.txt_StatusDescription);
            base.WithoutRegisterChangedEvent.Add(this.txt_VehicleName);
            base.WithoutRegisterChangedEvent.Add(this.txt_TrailerName);
            base.WithoutRegisterChangedEvent.Add(this.txt_RouteDescription);
            base.WithoutRegisterChangedEvent.Add(this.txt_Driver1Name);
            base.WithoutRegisterChangedEvent.Add(this.txt_Driver1Mobile);
            base.WithoutRegisterChangedEvent.Add(this.txt_Driver2Name);
            base.WithoutRegisterChangedEvent.Add(this.txt_Driver2Mobile);
            base.WithoutRegisterChangedEvent.Add(this.txt_Remark);
            // Only enabled warehouses of the employee's branch can be chosen as unloading
            // locations.
            fEditListWarehouse.AddRange(AppOnline.Current.WarehouseList.Items.Where(p => p.IsEnabled && p.BranchID == AppOnline.Current.OnlineEmployee.Value.BranchID));
            AppSort.ByNameAsc(fEditListWarehouse);
            // The designer caption holds a {0} placeholder, and it is kept as the format for the
            // task count shown in UpdateDataSource.
            base.GroupCaptionFormat = lcg_List.Text;
            gc_List.DataSource = fEditList;
            // cc_List is bound to the same list instance as the grid, so the lists must be cleared
            // and refilled in place, never replaced.
            cc_List.Relevance(fEditList, gv_List);
            this.UpdateDataSource();
            this.UpdateButtons();
        }

        private void Print()
        {
            // The header, this branch's route leg and the on-screen tasks are passed separately,
            // because fEditItem no longer carries its lists.
            PrintManager.PrintTripReceiverUnload(base.FormContainer, fEditItem, EditItemRoute, fEditList);
        }

        private void ReleaseEditItem()
        {
            // This must only run after the lists have been copied out; run any earlier, it would
            // leave nothing to copy.
            fEditItem.TaskList = null;
            fEditItem.RouteList = null;
        }

        public void Open(Trip trip)
        {
            base.IsOpenMode = true;
            fEditItem = trip;
            // Open only stores the trip. The full trip is loaded later, in ShownInitialize, by its
            // ID.
            this.Text = string.Format("{0} - {1}", FunctionName, trip.ID);
        }

        public override void ShownInitialize()
        {
            // The region handler is hooked here, once, when the screen is first shown.
            cc_List.CheckClick += new CheckClickEventHandler(this.cc_List_CheckClick);
            base.Run(new string[] { "加载中.", "加载中..", "加载中..." }, delegate
            {
                // The trip is reloaded by ID, replacing the trip object that Open stored.
                fEditItem = AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService, p => p.TripReceiverGet(fEditItem.ID));
            }, "加载失败！");
            if (AppProgram.IsFinished)
            {
                base.IsOpenFinished = true;

                fEditListRoute.Clear();
                fEditListRoute.AddRange(fEditItem.RouteList);

                fEditList.Clear();
                fEditList.AddRange(fEditItem.TaskList);
                AppSort.ByOrderBusinessDateDesc(fEditList);

                fEditIndex = fEditListRoute.FindIndex(p => p.BranchID == AppOnline.Current.OnlineEmployee.Value.BranchID);

                this.ReleaseEditItem();

                this.Fill();
                this.UpdateButtons();
                IsChanged = false;
            }
            // Changed events are registered after the first Fill, so loading does not count as an
            // edit.
            base.AddChangedEvent();
            base.Changed += new ChangedCancelEventHandler(this.UCTripReceiver_Changed);
        }

        private void UCTripReceiver_Changed(object sender, ChangedCancelEventArgs e)
        {
            // Toggling the selection column does not disable printing. Any other edit does, since
            // the unloading list would no longer match saved data.
            if (!DevExpressUtility.IgnoreIsCheckedColumnChangedEvent(e))
            {
                base.Buttons.SetButtonEnabled("打印卸货清单", false);
                base.RefreshButtonEnabled();
            }
        }

        private void UpdateButtons()
        {
            // 到车 needs loading to have finished, this branch's leg to be 未到站, the trip to be 在途
            // and the trip to be heading to the employee's branch. If any one of these fails, for
            // example a leg with any other status, 到车 stays off.
            base.Buttons.SetButtonEnabled("到车", (((base.IsOpenFinished && (EditItemRoute.Status == "未到站")) && (fEditItem.Status == "在途")) && (fEditItem.NextBranchID == AppOnline.Current.OnlineEmployee.Value.BranchID)));
            // Printing is re-enabled on every load, after UCTripReceiver_Changed may have turned
            // it off.
            base.Buttons.SetButtonEnabled("打印卸货清单", base.IsOpenFinished);
            base.Buttons.SetButtonEnabled("刷新", true);
            base.RefreshButtonEnabled();
        }

        private void UpdateDataSource()
        {
            // With 12 tasks the group caption reads 任务：共 12 条记录.
            lcg_List.Text = string.Format(base.GroupCaptionFormat, fEditList.Count);
            // RefreshData makes the grid show the refilled list, because the bound instance itself
            // never changes.
            gv_List.RefreshData();
        }

        private Route EditItemRoute
        {
            get
            {
                // fEditIndex comes from FindIndex on the current branch, so it is -1 when the
                // route list has no entry for this branch; reading this property then throws
                // ArgumentOutOfRangeException. Fill, UpdateButtons and Print all read it.
                return fEditListRoute[fEditIndex];
            }
        }
    }
}
