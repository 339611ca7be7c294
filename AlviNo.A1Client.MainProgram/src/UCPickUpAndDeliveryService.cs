/*
 * Edits one pick-up and delivery trip in a user control. All edits go to bindingTrip, a deep copy
 * of the trip passed in. BindingModel pushes that copy into the controls and the four
 * selected-task grids, merges updated candidate tasks, and sets which controls are enabled from
 * the trip's status. Call routes each toolbar caption to save, dispatch, refresh, reset or print.
 * Save and dispatch send bindingTrip to PickUpAndDeliveryService, replace it with the returned
 * trip, rebind it and notify listeners. IsOpenMode decides whether a save inserts or updates, and
 * also sets the save-button permissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.MainProgram.Report;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Common.Model;
using DevExpress.XtraGrid.Views.Grid;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPickUpAndDeliveryService : UserControlBase
    {
        /// <summary>
        /// Candidate tasks of each type, which are not yet on the trip. They are shown in
        /// gc_UnSelectTasks, and in the 在途 state list_pickupTask becomes its data source.
        /// RefreshUnSelectTask replaces entries in these lists in place, matching them by ID.
        /// </summary>
        private List<Task> list_pickupTask = new List<Task>();
        private List<Task> list_deliverTask = new List<Task>();
        private List<Task> list_branchToBranchTask = new List<Task>();
        private List<Task> list_collectTask = new List<Task>();

        /// <summary>
        /// RefreshUnSelectTask empties these lists each time a trip is bound.
        /// </summary>
        private List<Task> list_unPickupTask = new List<Task>();
        private List<Task> list_unDeliverTask = new List<Task>();
        private List<Task> list_unBranchToBranchTask = new List<Task>();
        private List<Task> list_unCollectTask = new List<Task>();

        /// <summary>
        /// After RefreshTripTasks runs, these are the same list objects as bindingTrip's task
        /// lists, not copies, so rows added or edited in the grids land directly in the trip. Each
        /// time bindingTrip is replaced, they must be re-pointed, which BindingModel does.
        /// </summary>
        private List<Task> list_hasSelectPickupTask = new List<Task>();
        private List<Task> list_hasSelectDeliverTask = new List<Task>();
        private List<Task> list_hasSelectBranchToBranchTask = new List<Task>();
        private List<Task> list_hasSelectCollectTask = new List<Task>();
        /// <summary>
        /// 传入的派车单，与界面上编辑的副本 bindingTrip；isBehalfItems 为司机代收付项目设置。
        /// </summary>
        private Trip trip;
        /// <summary>
        /// Replaced by the trip the server returns after a successful save, dispatch or refresh.
        /// </summary>
        private Trip bindingTrip;
        /// <summary>
        /// Null until ShownInitialize creates it. SetIsBehalf reads it when saving or dispatching.
        /// </summary>
        private TripBehalfItems isBehalfItems;
        public UCPickUpAndDeliveryService() : this(new A1Common.Model.Trip { Category = "接货" })
        {
            // Opened from the menu: a new trip, of the task type ShownInitialize starts with.
        }
        public UCPickUpAndDeliveryService(A1Common.Model.Trip trip)
        {
            InitializeComponent();
            this.trip = trip;
            // Working on a deep copy leaves the caller's trip untouched until a successful Save or
            // SendCar assigns the returned trip to the trip field.
            bindingTrip = this.trip.DeepClone();
        }

        #region 界面初始化
        /// <summary>
        /// Runs when the control is shown. The task-type selector starts at 接货, the two lookups are
        /// prepared, and then the trip is bound before focus moves to the vehicle picker.
        /// </summary>
        public override void ShownInitialize()
        {
            rg_taskType.EditValue = "接货";
            glu_EndBranchID.ShownInitialize();
            glu_VehicleID.ShownInitialize();
            // A new trip gets today's business date (the protocol's 日期), as on UCPickUpAndDeliveryServiceNew.
            if (!IsOpenMode) bindingTrip.BusinessDate = DateTime.Now;
            BindingModel(bindingTrip);
            InitValidationProvider();
            glu_VehicleID.Focus();
            // Behalf-item settings start fresh each time the control is shown, whatever the bound
            // trip holds. SetIsBehalf copies its six flags onto the trip only when a
            // branch-to-branch or collect task is marked IsBehalf.
            isBehalfItems = TripBehalfItems.NewInstance();
        }


        public override void LoadInitialize()
        {
            // Lookups load their data here. Button permissions follow IsOpenMode as it stands at
            // load time.
            base.LoadInitialize();
            glu_EndBranchID.LoadInitialize();
            glu_VehicleID.LoadInitialize();
            SetButtonPermission();
        }

        /// <summary>
        /// The checks run from collect through to pick-up, and each match overwrites the previous
        /// one. The effective priority is therefore pick-up, then deliver, then branch-to-branch,
        /// then collect. For example, a trip with deliver and collect tasks opens on the deliver
        /// tab. If all four lists are empty, the current tab stays selected.
        /// </summary>
        private void SetSelectTabPage(Trip bindingTrip)
        {
            if (bindingTrip.ListCollectTask.Count > 0)
                tabPage_SelectTask.SelectedTabPage = tab_collectTask;
            if (bindingTrip.ListBranchToBranchTask.Count > 0)
                tabPage_SelectTask.SelectedTabPage = tab_branchToBranchTask;
            if (bindingTrip.ListDeliverTask.Count > 0)
                tabPage_SelectTask.SelectedTabPage = tab_deliverTask;
            if (bindingTrip.ListPickUpTask.Count > 0)
                tabPage_SelectTask.SelectedTabPage = tab_pickUpTask;
        }

        private void SetButtonPermission()
        {
            // A new, unsaved trip gets the three save buttons limited to disabled. An opened trip
            // gets them limited to enabled. Reset calls this again after switching back to new
            // mode.
            if (!IsOpenMode)
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.LimitDisable);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.LimitDisable);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.LimitDisable);
            }
            else
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.LimitEnable);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.LimitEnable);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.LimitEnable);
            }
        }

        private void BindingModel(A1Common.Model.Trip bindingModel)
        {
            // Order matters. Controls bind first, then the grids are pointed at the new trip's
            // lists, then candidates are merged, then button state is set. SetSelectTabPage runs
            // last, so the 在途 branch of UpdateButtonEnabled reads the tab that was selected before
            // this binding.
            UITool.InitControlBinding(this, bindingModel);
            RefreshTripTasks();
            RefreshUnSelectTask();
            UpdateButtonEnabled();
            SetSelectTabPage(bindingTrip);
        }

        private void UpdateButtonEnabled()
        {
            FunctionButton button_SendCar = Buttons.FindButton("发车");
            FunctionButton button_Save = Buttons.FindButton("保存");
            // A switch on a string sends null and any status other than 新单 or 在途 to default, which
            // enables the same controls as 新单.
            switch (bindingTrip.Status)
            {
                case "新单":
                    button_SendCar.Enabled = true;
                    button_Save.Enabled = true;
                    rg_taskType.Properties.ReadOnly = false;
                    tab_branchToBranchTask.Enabled = true;
                    tab_deliverTask.Enabled = true;
                    tab_collectTask.Enabled = true;
                    glu_VehicleID.Enabled = true;
                    pc_Select.Enabled = true;
                    ce_select_selectAll.Enabled = true;
                    ce_select_InverseSelect.Enabled = true;
                    break;
                // An in-transit trip may only gain pick-up tasks. The type selector is fixed to
                // 接货, the candidate grid shows list_pickupTask through the pre-order view, the
                // other task tabs and the vehicle picker are disabled, and selection controls stay
                // usable only while the pick-up tab is active.
                case "在途":
                    button_SendCar.Enabled = false;
                    button_Save.Enabled = true;
                    rg_taskType.Properties.ReadOnly = true;
                    rg_taskType.EditValue = "接货";
                    gc_UnSelectTasks.DataSource = list_pickupTask;
                    gc_UnSelectTasks.MainView = gv_UnSelectPreOrderTasks;
                    gc_UnSelectTasks.MainView.RefreshData();
                    tab_branchToBranchTask.Enabled = false;
                    tab_deliverTask.Enabled = false;
                    tab_collectTask.Enabled = false;
                    glu_VehicleID.Enabled = false;
                    if (tabPage_SelectTask.SelectedTabPage.Equals(tab_pickUpTask))
                    {
                        pc_Select.Enabled = true;
                        ce_select_selectAll.Enabled = true;
                        ce_select_InverseSelect.Enabled = true;
                    }
                    else
                    {
                        pc_Select.Enabled = false;
                        ce_select_selectAll.Enabled = false;
                        ce_select_InverseSelect.Enabled = false;
                    }
                    break;
                default:
                    button_SendCar.Enabled = true;
                    button_Save.Enabled = true;
                    rg_taskType.Properties.ReadOnly = false;
                    tab_branchToBranchTask.Enabled = true;
                    tab_deliverTask.Enabled = true;
                    tab_collectTask.Enabled = true;
                    glu_VehicleID.Enabled = true;
                    pc_Select.Enabled = true;
                    ce_select_selectAll.Enabled = true;
                    ce_select_InverseSelect.Enabled = true;
                    break;
            }
            // Runs after the status-specific settings so that its result is applied last.
            RefreshButtonEnabled();
        }

        /// <summary>
        /// 刷新趟次任务列表
        /// </summary>
        private void RefreshTripTasks()
        {
            // The grids bind to the trip's own lists, so the counts in the tab captions below
            // match what each grid shows.
            list_hasSelectPickupTask = bindingTrip.ListPickUpTask;
            list_hasSelectDeliverTask = bindingTrip.ListDeliverTask;
            list_hasSelectBranchToBranchTask = bindingTrip.ListBranchToBranchTask;
            list_hasSelectCollectTask = bindingTrip.ListCollectTask;
            gc_selectPickUpTask.DataSource = list_hasSelectPickupTask;
            gc_selectDeliverTask.DataSource = list_hasSelectDeliverTask;
            gc_selectBranchToBranchTask.DataSource = list_hasSelectBranchToBranchTask;
            gc_selectCollectTask.DataSource = list_hasSelectCollectTask;
            gv_selectDeliverTask.RefreshData();
            gv_selectPickUpTask.RefreshData();
            gv_selectBranchToBranchTask.RefreshData();
            gv_selectCollectTask.RefreshData();
            // The row-indicator width grows with the digits of the row count, at 10 pixels per
            // digit plus 15. For example, 123 tasks gives 3*10+15 = 45, and 0 tasks gives "0", so
            // 25.
            gv_selectPickUpTask.IndicatorWidth = bindingTrip.ListPickUpTask.Count.ToString().Length * 10 + 15;
            tab_pickUpTask.Text = string.Format("接货任务({0}条)", bindingTrip.ListPickUpTask.Count);
            gv_selectDeliverTask.IndicatorWidth = bindingTrip.ListDeliverTask.Count.ToString().Length * 10 + 15;
            tab_deliverTask.Text = string.Format("送货任务({0}条)", bindingTrip.ListDeliverTask.Count);
            gv_selectBranchToBranchTask.IndicatorWidth = bindingTrip.ListBranchToBranchTask.Count.ToString().Length * 10 + 15;
            tab_branchToBranchTask.Text = string.Format("转货任务({0}条)", bindingTrip.ListBranchToBranchTask.Count);
            gv_selectCollectTask.IndicatorWidth = bindingTrip.ListCollectTask.Count.ToString().Length * 10 + 15;
            tab_collectTask.Text = string.Format("集货任务({0}条)", bindingTrip.ListCollectTask.Count);
        }

        /// <summary>
        /// 刷新带选择任务数据源
        /// </summary>
        private void RefreshUnSelectTask()
        {
            // The trip's ListUn* lists carry newer versions of candidate tasks. Each one replaces
            // the candidate with the same ID, so the candidate grid shows current values. A task
            // with no matching ID in the candidate list is skipped rather than added.
            bindingTrip.ListUnBranchToBranchTask.ForEach(model =>
            {
                int index = list_branchToBranchTask.FindIndex(x => x.ID.Equals(model.ID));
                if (index == -1) return;
                list_branchToBranchTask[index] = model;
            });
            bindingTrip.ListUnDeliverTask.ForEach(model =>
            {
                int index = list_deliverTask.FindIndex(x => x.ID.Equals(model.ID));
                if (index == -1) return;
                list_deliverTask[index] = model;
            });
            bindingTrip.ListUnPickUpTask.ForEach(model =>
            {
                int index = list_pickupTask.FindIndex(x => x.ID.Equals(model.ID));
                if (index == -1) return;
                list_pickupTask[index] = model;
            });
            bindingTrip.ListUnCollectTask.ForEach(model =>
            {
                int index = list_collectTask.FindIndex(x => x.ID.Equals(model.ID));
                if (index == -1) return;
                list_collectTask[index] = model;
            });
            // The candidate grid is redrawn after all four replacements, so that it reads the
            // replaced objects.
            gc_UnSelectTasks.MainView.RefreshData();
            // The trip's ListUn* lists are emptied after merging, so a later BindingModel on the
            // same trip does not apply them again.
            bindingTrip.ListUnBranchToBranchTask.Clear();
            bindingTrip.ListUnDeliverTask.Clear();
            bindingTrip.ListUnPickUpTask.Clear();
            bindingTrip.ListUnCollectTask.Clear();
            list_unBranchToBranchTask.Clear();
            list_unDeliverTask.Clear();
            list_unPickupTask.Clear();
            list_unCollectTask.Clear();
        }

        private void UpdateCaption()
        {
            // Each call appends the ID to the current Text again instead of setting it.
            Text += bindingTrip.ID;
        }

        private void InitValidationProvider()
        {
        }
        #endregion

        #region 功能区方法

        protected override void Call(string caption)
        {
            // Pending grid and control edits are closed first, so their values are in bindingTrip
            // before validation, save or printing reads it.
            CloseAllEditor();
            switch (caption)
            {
                case "重置":
                    // Reset is only offered for a new trip. In open mode, this caption reports no
                    // such operation.
                    if (CaseWhen(caption, "重置") && (!IsOpenMode))
                        Reset();
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "保存":
                    if (CaseWhen(caption, "保存"))
                    {
                        if (dxValidationProvider1.Validate() && Save())
                        {
                            // After the first successful save, the trip counts as opened. Later
                            // saves then go through the update or in-transit path in Save. Save
                            // itself runs while IsOpenMode is still false, so its notification
                            // reports a new record.
                            this.IsOpenMode = true;
                            MessageBase.Current.Prompt("保存成功！");
                        }
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "发车":
                    if (CaseWhen(caption, "发车"))
                    {
                        if (dxValidationProvider1.Validate() && SendCar())
                        {
                            this.IsOpenMode = true;
                            MessageBase.Current.Prompt("发车成功！");
                        }
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "保存并关闭":
                    if (CaseWhen(caption, "保存并关闭"))
                    {
                        if (dxValidationProvider1.Validate() && Save())
                        {
                            // The form closes before the prompt is shown.
                            this.Close();
                            MessageBase.Current.Prompt("保存成功！");
                        }
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;

                case "保存并新增":
                    if (CaseWhen(caption, "保存并新增"))
                    {
                        if (dxValidationProvider1.Validate() && Save())
                        {
                            MessageBase.Current.Prompt("保存成功！");
                            // Reset switches back to new mode and binds an empty trip, so the next
                            // save inserts.
                            this.Reset();
                        }
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "刷新趟次":
                    if (CaseWhen(caption, "刷新趟次"))
                    {
                        // Refreshing needs a saved trip ID, so nothing happens for a new trip.
                        if (this.IsOpenMode)
                        {
                            this.GetTripTasks();
                            MessageBase.Current.Prompt("刷新成功！");
                        }
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "打印装货清单":
                    if (CaseWhen(caption, "打印装货清单"))
                    {
                        // Printing needs a saved trip. Otherwise the user is asked to save first.
                        if (this.IsOpenMode)
                            PrintManager.PrintPickUpAsnDeliveryLoading(bindingTrip);
                        else
                            MessageBase.Current.Info("请先保存趟次！");
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                case "查看运输协议":
                    if (CaseWhen(caption, "查看运输协议"))
                    {
                        if (this.IsOpenMode)
                            PrintManager.PrintPickUpAndDlelivery(bindingTrip);
                        else
                            MessageBase.Current.Info("未生成协议，请先保存趟次！");
                    }
                    else
                        AppMessage.NotFoundOperate(caption);
                    break;
                default:
                    AppMessage.NotFoundOperate(caption);
                    break;
            }
        }

        private void CloseAllEditor()
        {
            UITool.EditorClose(this);
            gv_selectBranchToBranchTask.CloseEditor();
            gv_selectDeliverTask.CloseEditor();
            gv_selectPickUpTask.CloseEditor();
            gv_selectCollectTask.CloseEditor();
            gc_UnSelectTasks.MainView.CloseEditor();
        }

        /// <summary>
        /// 获取最新的趟次任务列表
        /// </summary>
        private void GetTripTasks()
        {
            // The trip is reloaded by its ID. The service call runs inside Run with a loading
            // message, and AppProgram.IsFinished is read afterwards to tell whether it completed.
            // Only bindingTrip is replaced here; the trip field keeps the earlier object.
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DFTrip.ID, bindingTrip.ID);
            base.Run("加载中...", () =>
            {
                bindingTrip = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryGetBy(wb.Value, true));
            });
            if (AppProgram.IsFinished)
                BindingModel(bindingTrip);
            else
                AppMessage.Error("查询失败！");
        }

        /// <summary>
        /// Lists every delivery task whose ID is also among the branch-to-branch tasks, one line
        /// per match with its OrderID. An empty string means there are no overlaps, which Save
        /// treats as passing.
        /// </summary>
        private string 检查送货任务和转货任务重复数据()
        {
            StringBuilder sb_result = new StringBuilder();
            list_hasSelectDeliverTask.ForEach(model =>
            {
                if (list_hasSelectBranchToBranchTask.Exists(x => x.ID.Equals(model.ID)))
                {
                    sb_result.Append("运单：【" + model.OrderID + "】在送货任务和转货任务有重复");
                    sb_result.Append("\r\n");
                }
            });
            return sb_result.ToString();
        }

        /// <summary>
        /// 保存趟次
        /// </summary>
        private bool Save()
        {
            // Save requires a vehicle. It asks before saving an empty trip, rejects tasks that
            // appear as both delivery and branch-to-branch, sets the behalf flags, calls the
            // service, and on success rebinds and notifies. It returns AppProgram.IsFinished so
            // that Call knows whether to continue.
            if (glu_VehicleID.EditValue == null)
            {
                MessageBase.Current.Warn("请选择车辆!");
                glu_VehicleID.Focus();
                return false;
            }
            // The question is the last operand of the && chain, so by short-circuiting it is asked
            // only when all four task lists are empty.
            if (bindingTrip.ListBranchToBranchTask.Count <= 0 &&
                        bindingTrip.ListDeliverTask.Count <= 0 &&
                        bindingTrip.ListPickUpTask.Count <= 0 &&
                        bindingTrip.ListCollectTask.Count <= 0 &&
                MessageBase.Current.QuestionYesNo("趟次没有配载货源，是否要保存？") == false)
                return false;
            var 任务重复信息 = 检查送货任务和转货任务重复数据();
            if (!string.IsNullOrEmpty(任务重复信息))
            {
                MessageBase.Current.Warn(任务重复信息);
                return false;
            }
            // Behalf flags are set on bindingTrip just before it is sent, so they match the tasks
            // at save time.
            SetIsBehalf(bindingTrip);
            Run("保存中...", () =>
            {
                // The service operation depends on mode and status: insert for a new trip, update
                // for an opened 新单 trip, and an in-transit save for 在途. For any other status of an
                // opened trip, no service call is made here and bindingTrip stays as it was.
                if (!IsOpenMode)
                    this.bindingTrip = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryInsert(bindingTrip));
                else if (bindingTrip.Status.Equals("新单"))
                    this.bindingTrip = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryUpdate(bindingTrip));
                else if (bindingTrip.Status.Equals("在途"))
                    this.bindingTrip = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryInTransitSave(bindingTrip));
            });
            if (AppProgram.IsFinished)
            {
                this.IsChanged = false;
                // The saved trip becomes the committed trip by reference, with no further copy.
                // BindingModel then re-points the grids at the returned lists.
                trip = bindingTrip;
                BindingModel(bindingTrip);
                // Listeners receive a plain notification for a first insert and an Updated
                // notification for an existing trip.
                if (!this.IsOpenMode)
                {
                    NotifyEventArgs e = new NotifyEventArgs(Code, trip);
                    this.OnNotify(e);
                }
                else
                {
                    NotifyEventArgs e = new NotifyEventArgs(Code, trip, NotifyType.Updated);
                    this.OnNotify(e);
                }
            }
            else
            {
                AppMessage.Error("保存失败！");
            }
            return AppProgram.IsFinished;
        }

        private void SetIsBehalf(Trip bindingTrip)
        {
            // Only branch-to-branch and collect tasks are checked; pick-up and deliver tasks never
            // set IsBehalf. If any checked task is IsBehalf, the trip takes the six item flags
            // from isBehalfItems. Otherwise all seven flags are cleared, so a trip that no longer
            // has such tasks does not keep old settings.
            if (bindingTrip.ListBranchToBranchTask.Exists(x => x.IsBehalf) ||
                bindingTrip.ListCollectTask.Exists(x => x.IsBehalf))
            {
                bindingTrip.IsBehalf = true;
                bindingTrip.IsBehalfItemCODAmount = isBehalfItems.CODAmount;
                bindingTrip.IsBehalfItemArriveFee = isBehalfItems.ArriveFee;
                bindingTrip.IsBehalfItemLandingFee = isBehalfItems.LandingFee;
                bindingTrip.IsBehalfItemTransferFee = isBehalfItems.TransferFee;
                bindingTrip.IsBehalfItemShortFee = isBehalfItems.ShortFee;
                bindingTrip.IsBehalfItemDeliveryFee = isBehalfItems.DeliveryFee;
            }
            else
            {
                bindingTrip.IsBehalf = false;
                bindingTrip.IsBehalfItemCODAmount = false;
                bindingTrip.IsBehalfItemArriveFee = false;
                bindingTrip.IsBehalfItemLandingFee = false;
                bindingTrip.IsBehalfItemTransferFee = false;
                bindingTrip.IsBehalfItemShortFee = false;
                bindingTrip.IsBehalfItemDeliveryFee = false;
            }
        }

        /// <summary>
        /// 发车
        /// </summary>
        private bool SendCar()
        {
            // Dispatch runs the same vehicle and empty-trip checks as Save but skips the duplicate
            // check. It then asks for an explicit confirmation and always calls the send-car
            // operation, whatever the mode or status.
            if (glu_VehicleID.EditValue == null)
            {
                MessageBase.Current.Warn("请选择车辆!");
                glu_VehicleID.Focus();
                return false;
            }
            if (bindingTrip.ListBranchToBranchTask.Count <= 0 &&
                        bindingTrip.ListDeliverTask.Count <= 0 &&
                        bindingTrip.ListPickUpTask.Count <= 0 &&
                        bindingTrip.ListCollectTask.Count <= 0 &&
                MessageBase.Current.QuestionYesNo("趟次没有任务，是否要发车！") == false)
                return false;
            // This confirmation is asked on every dispatch, after the empty-trip question if that
            // one was shown.
            if (MessageBase.Current.QuestionYesNo("确定要发车吗？") == false)
                return false;
            SetIsBehalf(bindingTrip);
            Run("保存中...", () =>
            {
                // The returned trip replaces bindingTrip. The rebind that follows on success shows
                // its new status through UpdateButtonEnabled.
                bindingTrip = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliverySendCar(bindingTrip));
            });
            if (AppProgram.IsFinished)
            {
                this.IsChanged = false;
                trip = bindingTrip;
                BindingModel(bindingTrip);
                if (!this.IsOpenMode)
                {
                    NotifyEventArgs e = new NotifyEventArgs(Code, trip);
                    this.OnNotify(e);
                }
                else
                {
                    NotifyEventArgs e = new NotifyEventArgs(Code, trip, NotifyType.Updated);
                    this.OnNotify(e);
                }
            }
            else
            {
                AppMessage.Error("发车失败！");
            }
            return AppProgram.IsFinished;
        }

        private void Reset()
        {
            // Reset returns to new mode before binding. Permissions and the later save path then
            // treat the trip as unsaved. The trip field and isBehalfItems are not reset.
            this.IsOpenMode = false;
            SetButtonPermission();
            // Only BusinessDate is set; every other property takes Trip's defaults.
            bindingTrip = new Trip { BusinessDate = DateTime.Now };
            // The hosting form's caption swaps 修改 for 新增 to show the mode change.
            FindForm().Text = this.Text.Replace("修改", "新增");
            BindingModel(bindingTrip);
        }
        #endregion

        /// <summary>
        /// 获取任务内容
        /// </summary>
        private void btn_getTask_Click(object sender, EventArgs e)
        {
            GetData();
        }
        private void GetData()
        {
            // The value of the task-type selector picks which loader fetches candidate tasks.
            switch (rg_taskType.EditValue.ToString())
            {
                case "接货":
                    GetPickUpTask();
                    break;
                case "送货":
                    GetDeliverTask();
                    break;
                case "转货":
                    GetBranchToBranchTask();
                    break;
                case "集货":
                    GetCollectTask();
                    break;
                // A selector value outside the four task types loads nothing.
                default:
                    break;
            }
        }
    }
}
