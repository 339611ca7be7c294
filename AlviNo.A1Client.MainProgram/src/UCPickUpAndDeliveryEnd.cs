/*
 * A user control for ending a pick-up/delivery trip. It shows the trip's pick-up, delivery,
 * branch-to-branch and collect tasks in four grids, checks that each task is either handled or
 * marked as not successful, and sends the trip to the pick-up/delivery service to end it. The trip
 * passed in, or picked in LoadInitialize, is kept in trip, and its DeepClone in bindingTrip is
 * what the controls bind to and what Save sends. ShownInitialize binds the controls, and
 * RefreshTripTasks flags tasks, fills the grids, tab captions and button states. Call runs the
 * toolbar and context-menu commands, and uc_Notify takes back a pick-up task that UCOrder has
 * converted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using System.Linq;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.MainProgram.Report;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPickUpAndDeliveryEnd : UserControlBase
    {
        /// <summary>
        /// With this constructor trip stays null, so LoadInitialize asks for a trip to be picked
        /// before anything is bound.
        /// </summary>
        public UCPickUpAndDeliveryEnd()
        {
            InitializeComponent();
        }

        #region 构造函数
        /// <summary>
        /// trip holds the trip as given and later the last confirmed result, while bindingTrip, its
        /// DeepClone, receives grid edits and is what Save sends to the service.
        /// </summary>
        public UCPickUpAndDeliveryEnd(Trip trip)
        {
            InitializeComponent();

            this.trip = trip;
            this.bindingTrip = this.trip.DeepClone();
        }
        #endregion 构造函数

        #region 变量
        /// <summary>
        /// Grid view that was last right-clicked, set by gv_RightMenu_MouseUp and read by the copy
        /// menu item; it stays null until the first right-click.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView rightMenuView;

        /// <summary>
        /// 失败的接货任务列表
        /// </summary>
        private List<Task> list_FailPickupTask = new List<Task>();

        /// <summary>
        /// 失败的送货任务列表
        /// </summary>
        private List<Task> list_FailDeliverTask = new List<Task>();

        /// <summary>
        /// 失败的转货任务列表
        /// </summary>
        private List<Task> list_FailbranchToBranchTask = new List<Task>();

        /// <summary>
        /// 失败的集货任务列表
        /// </summary>
        private List<Task> list_FailCollectTask = new List<Task>();

        /// <summary>
        /// 已选择的接货任务
        /// </summary>
        private List<Task> list_hasSelectPickupTask = new List<Task>();

        /// <summary>
        /// 已选择的送货任务
        /// </summary>
        private List<Task> list_hasSelectDeliverTask = new List<Task>();

        /// <summary>
        /// 已选择的转货任务
        /// </summary>
        private List<Task> list_hasSelectBranchToBranchTask = new List<Task>();

        /// <summary>
        /// 已选择的集货任务
        /// </summary>
        private List<Task> list_hasSelectCollectTask = new List<Task>();

        #endregion 变量

        #region 重写
        /// <summary>
        /// Binding is done here rather than in the constructor, because LoadInitialize may have
        /// just replaced bindingTrip; the lookup editors are initialized first so their values
        /// exist when the trip is bound.
        /// </summary>
        public override void ShownInitialize()
        {
            glu_VehicleID.ShownInitialize();
            glu_EndBranchID.ShownInitialize();
            BindingModel(bindingTrip);
            this.SetSelectTabPage(bindingTrip);
            // The driver pay-on-behalf description is appended to whatever text the binding put
            // into the box, so each call adds another line.
            txt_tripDescript.Text += "\r\n【司机代收付项目】" + bindingTrip.IsBehalf_ItemsDescription;
        }

        /// <summary>
        /// 设置页面TabPage显示
        /// </summary>
        /// <param name="bindingTrip"></param>
        private void SetSelectTabPage(Trip bindingTrip)
        {
            // Later assignments overwrite earlier ones, so the priority is pick-up, then delivery,
            // then transfer, then collect; a trip with delivery and collect tasks opens on the
            // delivery tab, and a trip with no tasks leaves the tab unchanged.
            if (bindingTrip.ListCollectTask.Count > 0)
            {
                tabPage_SelectTask.SelectedTabPage = tab_collectTask;
            }

            if (bindingTrip.ListBranchToBranchTask.Count > 0)
            {
                tabPage_SelectTask.SelectedTabPage = tab_branchToBranchTask;
            }

            if (bindingTrip.ListDeliverTask.Count > 0)
            {
                tabPage_SelectTask.SelectedTabPage = tab_deliverTask;
            }

            if (bindingTrip.ListPickUpTask.Count > 0)
            {
                tabPage_SelectTask.SelectedTabPage = tab_pickUpTask;
            }
        }

        /// <summary>
        /// 预加载
        /// </summary>
        public override void LoadInitialize()
        {
            // Opened from the menu without a trip: one of this branch's pick-up/delivery trips in transit is picked first.
            if (trip == null)
            {
                // The picker lists only trips that start at the logged-in employee's branch, have
                // status 在途 and belong to one of the four task categories.
                WhereBuilder wb = new WhereBuilder();
                wb.Append(DFTrip.BeginBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
                wb.Append(DFTrip.Status, "在途");
                wb.Append(DBWhereList.Create(DFTrip.Category, "送货", "转货", "集货", "接货"));
                Trip item = SelectDialog.Pick<Trip>(this, () => AppService.Invoke(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryFindBy(wb.Value)),
                    "ID:车次号", "Category:类别", "BusinessDate:日期", "VehicleName:车辆", "Driver1Name:司机");
                // On cancel the method returns before base.LoadInitialize and the lookup editors'
                // LoadInitialize run.
                if (item == null) return;
                // The trip is loaded with its tasks, as the trip list's pick is (UCTripShortAbnormalManager).
                Run("加载中...", () => item = AppService.Invoke(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryGetBy(DBWhereSingle.Create(DFTrip.ID, item.ID), true)));
                // Both fields are set as the constructor would set them, so the rest of the
                // control works the same whichever way it was opened.
                trip = item;
                bindingTrip = trip.DeepClone();
            }
            base.LoadInitialize();
            glu_VehicleID.LoadInitialize();
            glu_EndBranchID.LoadInitialize();
        }
        #endregion 重写

        #region 初始化
        /// <summary>
        /// 绑定数据模型
        /// </summary>
        /// <param name="bindingModel"></param>
        private void BindingModel(Trip bindingModel)
        {
            // Controls are bound to the clone, so edits in the form land in bindingTrip and not in
            // trip.
            UITool.InitControlBinding(this, bindingModel);

                RefreshTripTasks(); //刷新趟次及页签、
        }

        /// <summary>
        /// 加载任务列表数据
        /// </summary>
        private void RefreshTripTasks()
        {
            //接货任务
            // 如果状态失败则,失败任务为True
            bindingTrip.ListPickUpTask.ForEach(model =>
            {
                // IsSuccess is only ever set to false in this file and never back to true, so a
                // flag set by an earlier refresh or by the user stays; only status 失败 counts as
                // failed for pick-up tasks.
                if (model.Status.Equals("失败"))
                {
                    model.IsSuccess = false;
                }
            });

            // The field now refers to the trip's own list object, so grid edits and the
            // replacement in uc_Notify change bindingTrip.ListPickUpTask directly.
            this.list_hasSelectPickupTask = bindingTrip.ListPickUpTask;

            //送货任务
            // 如果状态失败则,失败任务为True
            bindingTrip.ListDeliverTask.ForEach(model =>
            {
                // Delivery tasks follow the same rule as pick-up tasks: only status 失败 is flagged.
                if (model.Status.Equals("失败"))
                {
                    model.IsSuccess = false;
                }
            });
            this.list_hasSelectDeliverTask = bindingTrip.ListDeliverTask;

            //转货任务
            //如果状态不是 结束 则 设置为不成功
            bindingTrip.ListBranchToBranchTask.ForEach(model =>
            {
                // Every transfer task whose status is anything other than 结束 is flagged as not
                // successful.
                if (!model.Status.Equals("结束"))
                {
                    model.IsSuccess = false;
                }
            });
            this.list_hasSelectBranchToBranchTask = bindingTrip.ListBranchToBranchTask;

            //集货任务
            //如果不是在途 则设置为不成功任务
            bindingTrip.ListCollectTask.ForEach(model =>
            {
                // Collect tasks keep IsSuccess only in status 结束 or 在途; any other status is
                // flagged.
                if (!model.Status.Equals("结束") && !model.Status.Equals("在途"))
                {
                    model.IsSuccess = false;
                }
            });
            this.list_hasSelectCollectTask = bindingTrip.ListCollectTask;

            // Runs after all flags are set and before the grids receive their data sources.
            ShareTotalDriverFee();

            gc_selectPickUpTask.DataSource = list_hasSelectPickupTask;
            gc_selectDeliverTask.DataSource = list_hasSelectDeliverTask;
            gc_selectBranchToBranchTask.DataSource = list_hasSelectBranchToBranchTask;
            gc_selectCollectTask.DataSource = list_hasSelectCollectTask;

            // Makes the views re-read the lists, which also covers edits made to the same list
            // objects that were already bound.
            gv_selectDeliverTask.RefreshData();
            gv_selectPickUpTask.RefreshData();
            gv_selectBranchToBranchTask.RefreshData();
            gv_selectCollectTask.RefreshData();

            // Indicator width grows by 10 per digit of the row count, plus 15: 7 tasks give 1
            // digit and width 25, 120 tasks give 3 digits and width 45.
            gv_selectPickUpTask.IndicatorWidth = (bindingTrip.ListPickUpTask.Count.ToString().Length) * 10 + 15;
            // Each tab caption shows its task count, e.g. 接货任务(3条) for three pick-up tasks.
            tab_pickUpTask.Text = string.Format("接货任务({0}条)", bindingTrip.ListPickUpTask.Count);

            gv_selectDeliverTask.IndicatorWidth = (trip.ListDeliverTask.Count.ToString().Length ) * 10 + 15;
            tab_deliverTask.Text = string.Format("送货任务({0}条)", bindingTrip.ListDeliverTask.Count);

            gv_selectBranchToBranchTask.IndicatorWidth = (bindingTrip.ListBranchToBranchTask.Count.ToString().Length) * 10 + 15;
            tab_branchToBranchTask.Text = string.Format("转货任务({0}条)", bindingTrip.ListBranchToBranchTask.Count);

            gv_selectCollectTask.IndicatorWidth = (bindingTrip.ListCollectTask.Count.ToString().Length) * 10 + 15;
            tab_collectTask.Text = string.Format("集货任务({0}条)", bindingTrip.ListCollectTask.Count);

            // Button states depend on the selected tab's tag, and a tab change calls this method
            // again, so the buttons follow the tab.
            UpdateButtonEnabled();
        }
        #endregion 初始化

        #region 加载
        /// <summary>
        /// 接收UC页面的通知事件
        /// </summary>
        /// <param name="sender">触发者</param>
        /// <param name="e">通知参数</param>
        private void uc_Notify(object sender, NotifyEventArgs e)
        {
            // Notifications raised by this control itself, recognised by the same Code, are
            // ignored.
            if (e.Code == this.Code)
            {
                return;
            }
            // UCOrder announces the converted task with the two-argument NotifyEventArgs, i.e. as
            // Insert.
            if (e.NotifyType == NotifyType.Insert)
            {
                // UCOrder sends the converted pick-up task as the value, and the order's link back
                // to its earlier task is cleared before the task is kept.
                var model = e.Value as Task;
                //重新确认预订单转承运单时，需要将预订前中原承运单对象去掉
                model.PreOrder.Order.PreTask = null;
                // Tasks are matched by ID; a task not in this trip's pick-up list is ignored.
                var findIndex = list_hasSelectPickupTask.FindIndex(p => p.ID == model.ID); //查询发生变化的预订单
                if (findIndex == -1)
                {
                    return;
                }
                // Because the list is the trip's own list, the new task object replaces the old
                // one in bindingTrip as well, and the refresh redraws the grids and counts.
                list_hasSelectPickupTask[findIndex] = model;
                RefreshTripTasks();
            }
        }
        #endregion 加载

        #region 设置窗口标题
        /// <summary>
        /// Appends the trip ID to the current caption text, so each call adds it again.
        /// </summary>
        private void UpdateCaption()
        {
            this.Text += bindingTrip.ID;
        }
        #endregion 设置窗口标题

        #region 允许使用条件
        /// <summary>
        /// 检查趟次下明细的总车费
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private bool CheckTripDriverFee(Trip model)
        {
            // Compares the trip's TotalDriverFee with the sum of DriverFee over the task list of
            // the trip's own category; e.g. a pick-up trip with tasks of 50 and 30 passes with a
            // total of 80 and is blocked with a total of 90.
            bool isOk = true;
            decimal detailDriverFee = 0;
            // Categories other than the four listed match no case and pass.
            switch (model.Category)
            {
                case "接货":
                    detailDriverFee = model.ListPickUpTask.Sum(x => (x.DriverFee));
                    if (detailDriverFee != model.TotalDriverFee)
                    {
                        MessageBase.Current.Warn("趟次主表【司机车费】：" + model.TotalDriverFee + ",趟次明细【司机车费】合计：" + detailDriverFee + ",两值不相等，不能进行操作！");
                        isOk = false;
                    }
                    break;
                case "送货":
                    detailDriverFee = model.ListDeliverTask.Sum(x => (x.DriverFee));
                    if (detailDriverFee != model.TotalDriverFee)
                    {
                        MessageBase.Current.Warn("趟次主表【司机车费】：" + model.TotalDriverFee + ",趟次明细【司机车费】合计：" + detailDriverFee + ",两值不相等，不能进行操作！");
                        isOk = false;
                    }
                    break;

                case "转货":
                    detailDriverFee = model.ListBranchToBranchTask.Sum(x => (x.DriverFee));
                    if (detailDriverFee != model.TotalDriverFee)
                    {
                        MessageBase.Current.Warn("趟次主表【司机车费】：" + model.TotalDriverFee + ",趟次明细【司机车费】合计：" + detailDriverFee + ",两值不相等，不能进行操作！");
                        isOk = false;
                    }
                    break;

                // With no collect tasks the sum is 0, and the user may accept the mismatch by
                // answering Yes; with collect tasks a mismatch blocks as in the other categories.
                case "集货":
                    detailDriverFee = model.ListCollectTask.Sum(x => (x.DriverFee));
                    if (model.ListCollectTask.Count > 0)
                    {
                        if (detailDriverFee != model.TotalDriverFee)
                        {
                            MessageBase.Current.Warn("趟次主表【司机车费】：" + model.TotalDriverFee + ",趟次明细【司机车费】合计：" + detailDriverFee + ",两值不相等，不能进行操作！");
                            isOk = false;
                        }
                    }
                    else
                    {
                        if (!MessageBase.Current.QuestionYesNo("趟次主表【司机车费】：" + model.TotalDriverFee + ",趟次明细【司机车费】合计：" + detailDriverFee + ",两值不相等，是否要确认！"))
                        { isOk = false; }
                    }

                    break;
            }

            return isOk;
        }
        #endregion 允许使用条件

        #region 按钮
        protected override void Call(string caption)
        {
            // Open cell editors are closed first so values still being typed are committed before
            // the checks below read IsSuccess and NextWarehouseID.
            UITool.EditorClose(this);
            gv_selectBranchToBranchTask.CloseEditor();
            gv_selectDeliverTask.CloseEditor();
            gv_selectPickUpTask.CloseEditor();
            gv_selectCollectTask.CloseEditor();

            switch (caption)
            {
                case "确认":
                #region 确认
                    // When CaseWhen does not allow the action, NotFoundOperate is reported
                    // instead.
                    if (CaseWhen(caption, "确认"))
                    {
                        // Driver name and driver mobile must both be filled; whitespace alone
                        // counts as empty.
                        if (string.IsNullOrEmpty(txt_Driver1Name.Text.Trim()))
                        {
                            MessageBase.Current.Warn("请填写司机!");
                            txt_Driver1Name.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txt_Driver1Mobile.Text.Trim()))
                        {
                            MessageBase.Current.Warn("请填写司机手机!");
                            txt_Driver1Mobile.Focus();
                            return;
                        }

                        // Each pick-up task that still counts as successful must have reached
                        // 已转运单; each check switches to the tab holding the offending task before
                        // warning.
                        if (list_hasSelectPickupTask.Exists(x => (!x.Status.Equals("已转运单")) && x.IsSuccess))
                        {
                            tabPage_SelectTask.SelectedTabPage = tab_pickUpTask;
                            MessageBase.Current.Warn("接货任务中有未转【承运单】的任务，不能进行确认操作（您可以右键【转承运单】或者把任务【设为失败】）！");
                            return;
                        }
                        // Delivery tasks flagged as not successful need an unload warehouse,
                        // unless their status is already 失败.
                        if (list_hasSelectDeliverTask.Exists(x => (!x.IsSuccess) && string.IsNullOrEmpty(x.NextWarehouseID) && x.Status != "失败"))
                        {
                            tabPage_SelectTask.SelectedTabPage = tab_deliverTask;
                            MessageBase.Current.Warn("失败任务，需要设置卸货库位，请检查！");
                            return;
                        }
                        if (list_hasSelectBranchToBranchTask.Exists(x => x.Status.Equals("在途") && x.IsSuccess))
                        {
                            tabPage_SelectTask.SelectedTabPage = tab_branchToBranchTask;
                            MessageBase.Current.Warn("转货任务中有【在途】状态的任务，不能进行确认操作（您可以通知到货网点进行【短途到货】操作）！");
                            return;
                        }
                        // Any transfer task flagged as not successful must have an unload
                        // warehouse.
                        if (list_hasSelectBranchToBranchTask.Exists(x => (!x.IsSuccess) && string.IsNullOrEmpty(x.NextWarehouseID)))
                        {
                            tabPage_SelectTask.SelectedTabPage = tab_branchToBranchTask;
                            MessageBase.Current.Warn("失败任务，需要设置卸货库位，或者您可以通知到货网点进行【短途到货】操作，请检查！");
                            return;
                        }
                        // Successful collect tasks must still be 在途 and, in the next check, must
                        // have an unload warehouse.
                        if (list_hasSelectCollectTask.Exists(x => (!x.Status.Equals("在途")) && x.IsSuccess))
                        {
                            tabPage_SelectTask.SelectedTabPage = tab_collectTask;
                            MessageBase.Current.Warn("集货任务中有非【在途】状态的任务，不能进行确认操作（您可以通知集货请求网点进行【集货确认】操作）！");
                            return;
                        }
                        if (list_hasSelectCollectTask.Exists(x => string.IsNullOrEmpty(x.NextWarehouseID) && x.IsSuccess))
                        {
                            tabPage_SelectTask.SelectedTabPage = tab_collectTask;
                            MessageBase.Current.Warn("请设置集货任务【卸货库位】！");
                            return;
                        }
                        // Fee checks come after the task checks: first sum against total, then a
                        // separate confirmation when the total is zero.
                        if (!CheckTripDriverFee(bindingTrip))
                        {
                            return;
                        }
                        if (bindingTrip.TotalDriverFee == 0)
                        {
                            if (!MessageBase.Current.QuestionYesNo("司机车费：0 ，是否要确认？"))
                            { return; }
                        }
                        // IsOpenMode is set after a successful confirm, and the 查看运输协议 command
                        // reads it.
                        if (Save())
                        {
                            IsOpenMode = true;
                            MessageBase.Current.Info("确认成功！");
                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                #endregion 确认
                case "转承运单":
                #region 转承运单
                    #region 判断是否选择了承运单
                    // The focused row is turned into its index in the data source,
                    // list_hasSelectPickupTask, so sorting the grid does not change which task is
                    // taken; the index is negative when no row is focused.
                    var seletedIndex = gv_selectPickUpTask.GetFocusedDataSourceRowIndex();
                    if (seletedIndex < 0)
                    {
                        MessageBase.Current.Warn("请先选择要转的接货任务！");
                        return;
                    }
                    #endregion 判断是否选择了承运单
                    #region 判断是否是失败任务
                    // Tasks flagged as failed and tasks already at 已转运单 are refused before the
                    // order form is opened.
                    var task = list_hasSelectPickupTask[seletedIndex];
                    if (!task.IsSuccess){
                        MessageBase.Current.Warn("失败任务不需要【转承运单】操作！");
                        return;
                    }
                    #endregion 判断是否是失败任务
                    #region 判断接货任务状态
                    if (task.Status.Equals("已转运单"))
                    {
                        MessageBase.Current.Warn("该任务已经转运单，不能进行【转承运单】操作！");
                        return;
                    }
                    #endregion 判断接货任务状态
                    #region 判断用户是否有该功能的权限
                    // The order-entry function is looked up for the logged-in user; a null result
                    // is reported as lacking that permission.
                    var order = AppOnline.Current.GetOnlineFunction("F301010");
                    if (order == null)
                    {
                        MessageBase.Current.Warn("你没有【业务开单】的权限，请联系管理员");
                        return;
                    }
                    #endregion 判断用户是否有该功能的权限

                    // The order form is filled from the task and the trip; its Notify is wired to
                    // uc_Notify so the converted task comes back into this trip's list after the
                    // modal dialog.
                    var ouc = new UCOrder();
                    ouc.InitByPreOrder(task, trip);
                    //指定功能ID
                    ouc.FunctionID = order.ID;
                    ouc.FunctionName = "预订单转承运单";
                    ouc.Notify += uc_Notify;//关联事件
                    FormDialog.Create(ouc).ShowDialog(this);
                    #endregion 转承运单
                    break;
                    case "查看运输协议":
                    #region 打印提货协议
                    if (CaseWhen(caption, "查看运输协议")) {
                        // The agreement is printed only once IsOpenMode is set, for example by a
                        // successful confirm.
                        if (IsOpenMode)
                        {
                            PrintManager.PrintPickUpAndDlelivery(bindingTrip);
                        }
                        else
                        {
                            MessageBase.Current.Info("未生成协议，请先保存趟次！");

                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                    #endregion 打印提货协议
                case "打印卸货清单":
                    #region 打印卸货清单
                    if (CaseWhen(caption, "打印卸货清单"))
                    {

                        // Reads trip, the last confirmed copy, which Save replaces with the
                        // service result, so the unloading list is printed only after the trip has
                        // reached 结束.
                        if (trip.Status.Equals("结束"))
                        {
                            PrintManager.PrintPickUpAsnDeliveryUnLoading(trip);
                        }
                        else
                        {
                            MessageBase.Current.Warn("请先确认趟次！");
                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                    #endregion 打印卸货清单
                // Unknown captions, including 转承运单 arriving here from elsewhere, are handled by
                // case; anything unmatched is reported.
                default:
                    AppMessage.NotFoundOperate(caption);
                     break;
            }

        }
        #endregion 按钮

        #region 功能
        /// <summary>
        /// 加载任务
        /// </summary>
        private void GetTripTasks()
        {
            //增加搜索条件
            var wb = new WhereBuilder();
            // The trip is reloaded by its ID with its tasks; the grids are rebound only if the
            // service call finished.
            wb.Append(DFTrip.ID, bindingTrip.ID);
            Run("加载中...", delegate
            {
                bindingTrip = AppService.Invoke(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryGetBy(wb.Value, true));
            });
            if (AppProgram.IsFinished)
            {
                BindingModel(bindingTrip); //反向赋值
            }
            else
            {
                AppMessage.Error("查询失败！");
            }
        }

        /// <summary>
        /// 确认保存
        /// </summary>
        private bool Save()
        {
            // ValidateTripTask returns true, so the result depends on the user's answer and on
            // whether the service call finished.
            var canSave = false;

            // canSave takes the validation result inside the condition and is returned only when
            // validation fails.
            if (canSave = ValidateTripTask())
            {
                if (!MessageBase.Current.QuestionYesNo("是否要确认？"))
                {
                    return false;
                }

                // The service returns the ended trip, which replaces bindingTrip.
                Run("确认中...", delegate
                {
                    bindingTrip = AppService.Invoke(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryEnd(bindingTrip));
                });
                if (AppProgram.IsFinished)
                {
                    //设置绑定状态 改变
                    //有上层调用控件 修改父控件状态
                    IsChanged = false;
                    //重新反向赋值
                    trip = bindingTrip.DeepClone();
                    // The result is rebound after trip has been set to its clone, so the parent is
                    // notified with a copy separate from the bound one.
                    BindingModel(bindingTrip);                   

                    UpdateButtonEnabled(); //设置按钮可用性
                    // Parents listening to Notify receive the confirmed trip with this control's
                    // Code, which lets this control skip its own event in uc_Notify.
                    var e = new NotifyEventArgs(Code, trip);
                    OnNotify(e); //设置父控件中的趟次明细数据为最新 
                }
                else
                {
                    AppMessage.Error("确认失败！");
                }
                // Returns true only when the service call finished, which is what lets Call set
                // IsOpenMode.
                return AppProgram.IsFinished;
            }
            return canSave;
        }
        #endregion 功能

        #region 功能可用性控制
        /// <summary>
        /// 更新按钮可用性
        /// </summary>
        private void UpdateButtonEnabled()
        {
            // If no 确认 button exists, nothing changes and RefreshButtonEnabled is not called.
            FunctionButton button = null;

            button = Buttons.FindButton("确认");
            var buttonPrintUnLoading = Buttons.FindButton("打印卸货清单");
            if (button != null )
            {
                // An ended trip can only print its unloading list; confirm and both convert
                // buttons are disabled.
                if(bindingTrip.Status.Equals( "结束"))
                {
                    button.Enabled = false;
                    var button3 = Buttons.FindButton("转承运单");
                    button3.Enabled = false;
                    btn_PreOrderToOrder.Enabled = false;
                    buttonPrintUnLoading.Enabled = true;
                }
                else
                {
                    buttonPrintUnLoading.Enabled = false;
                    button.Enabled = true;
                    var button3 = Buttons.FindButton("转承运单");
                    // The convert command is enabled only while the tab tagged 接货 is selected.
                    if (tabPage_SelectTask.SelectedTabPage.Tag.ToString().Equals("接货"))
                    {
                        button3.Enabled = true;
                        btn_PreOrderToOrder.Enabled = true;
                    }
                    else
                    {
                        button3.Enabled = false;
                        btn_PreOrderToOrder.Enabled = false;
                    }              
                }
                RefreshButtonEnabled();
            }
        }
        #endregion 功能可用性控制

        #region 趟次校验

        /// <summary>
        /// 趟次中任务校验
        /// </summary>
        /// <returns></returns>
        private bool ValidateTripTask()
        {
            // Returns true, so Save goes straight to its confirmation question.
            return true;
        }
        #endregion 趟次校验

        #region 事件触发方法
        /// <summary>
        /// Grid鼠标事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_RightMenu_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-click stores the grid and shows the context menu at the cursor.
            if (e.Button == MouseButtons.Right)
            {
                rightMenuView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                popupMenu1.ShowPopup(barManager1, Cursor.Position);
            }
        }

        /// <summary>
        /// Grid右键菜单事件
        /// </summary>
        /// <param name="caption"></param>
        private void btn_RightMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            switch (e.Item.Caption)
            {
                // Copies the focused cell value of the grid that was last right-clicked, and only
                // when one was clicked and the cell has a value.
                case "复制单元格值":
                    // The value is taken from the right-clicked grid.
                    if (rightMenuView != null && rightMenuView.FocusedValue != null)
                    {
                        //复制到粘贴板(不能复制以.开头的)
                        Clipboard.SetData(DataFormats.Text, rightMenuView.FocusedValue);
                    }
                    break;
            }
        }

        /// <summary>
        /// 编辑框鼠标事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Editor_MouseUp(object sender, MouseEventArgs e)
        {
            // A left-click selects the whole text, so the next input replaces it.
            if (e.Button == MouseButtons.Left)
            {
                (sender as DevExpress.XtraEditors.BaseEdit).SelectAll();
            }
        }

        /// <summary>
        /// Grid绘制序号事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_List_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows, which have non-negative handles, get a number; it is 1-based, so the
            // first row shows 1.
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 任务页签切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPage_SelectTask_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // Switching tabs reruns the full refresh, which also updates the convert button state.
            RefreshTripTasks();
        }

        /// <summary>
        /// 预订单转承运单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_PreOrderToOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The context-menu item goes through Call with its caption, so it runs the same checks
            // as the toolbar command.
            Call(btn_PreOrderToOrder.Caption);
        }

        /// <summary>
        /// Sets one unload warehouse for all checked collect tasks at once.
        /// </summary>
        private void btn_collectTaskWarehouse_Click(object sender, EventArgs e)
        {
            //绑定构建的集合列表到Grid上
            var haveSelected = list_hasSelectCollectTask.Exists(x => x.IsChecked);
            // At least one collect task must be checked before the warehouse picker opens.
            if (!haveSelected)
            {
                MessageBase.Current.Warn("请在下方数据中勾选任务!");
                return;
            }

            // After a refresh the grid's data source is list_hasSelectCollectTask, so changes here
            // reach bindingTrip's collect list.
            var list = gc_selectCollectTask.DataSource as List<Task>;
            //批量设置
            Warehouse warehouse;
            // The warehouse picker is opened for the trip's start branch; cancelling leaves every
            // task unchanged.
            var ucSelectWarehouse = new UCSelectWarehouse(bindingTrip.BeginBranchID);
            if (FormDialog.Create( ucSelectWarehouse).ShowDialog(this) == DialogResult.OK)
            {
                warehouse = ucSelectWarehouse.currentWarehouse;
            }
            else
            {
                return;
            }
            list.ForEach(model =>
            {
                // Only tasks that are both checked and successful get the warehouse and are
                // unchecked; checked failed tasks keep their check mark and no warehouse.
                if (model.IsChecked && model.IsSuccess)
                {
                    model.IsChecked = false;
                    model.NextWarehouseID = warehouse.ID;
                    model.NextWarehouseName = warehouse.Name;
                }
            });
            gc_selectCollectTask.RefreshDataSource();
        }
        #endregion 事件触发方法

        /// <summary>
        /// Every collect task takes the check box state, so unticking it clears all checks.
        /// </summary>
        private void ce_selectAll_CheckedChanged(object sender, EventArgs e)
        {
            //绑定构建的集合列表到Grid上
            var list = gc_selectCollectTask.DataSource as List<Task>;
            //批量设置
            list.ForEach(model =>
            {
                model.IsChecked = ce_selectAll.Checked;
            });
            gc_selectCollectTask.RefreshDataSource();
        }

        /// <summary>
        /// Each collect task's check is flipped, so checked tasks become unchecked and the reverse.
        /// </summary>
        private void ce_InverseSelect_CheckedChanged(object sender, EventArgs e)
        {
            //绑定构建的集合列表到Grid上
            var list = gc_selectCollectTask.DataSource as List<Task>;
            //批量设置
            list.ForEach(model =>
            {
                model.IsChecked = !model.IsChecked;
            });
            gc_selectCollectTask.RefreshDataSource();
        }
     }
}
