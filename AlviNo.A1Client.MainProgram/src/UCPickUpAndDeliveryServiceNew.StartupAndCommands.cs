/*
 * Drives a trip dispatch editor, an editor for a driver's run. Either constructor sets the
 * editable bindingTrip, and ShownInitialize binds it to the controls through BindingModel.
 * BindingModel fills the selected-task grids from bindingTrip's lists, writes unselected tasks
 * back into the candidate lists, and enables controls by trip status. Call routes each toolbar
 * caption to save, dispatch, reset, reload or print, and all of these act on bindingTrip.
 * GetTripTasks replaces bindingTrip with a copy fetched from the pick-up and delivery service and
 * binds it again. The four groups of task lists are shared state that all these steps read or
 * rebuild.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Controls;
using DevExpress.XtraGrid.Columns;
using AlviNo.A1Client.Forms.Schema;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;
using DevExpress.XtraGrid.Views.BandedGrid;
using AlviNo.A1Client.Forms.Report;
using DevExpress.Utils;
using AlviNo.A1Client.Forms.Configuration;
using Newtonsoft.Json;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPickUpAndDeliveryServiceNew : UserControlBase
    {
        /// <summary>
        /// Candidate tasks, one list per category. RefreshUnSelectTask swaps entries in these lists
        /// for the trip's unselected copies that have the same ID.
        /// </summary>
        private List<Task> list_pickupTask = new List<Task>();
        private List<Task> list_deliverTask = new List<Task>();
        private List<Task> list_branchToBranchTask = new List<Task>();
        private List<Task> list_collectTask = new List<Task>();

        /// <summary>
        /// Working lists of unselected tasks. In this code they are only ever cleared, at the end
        /// of RefreshUnSelectTask.
        /// </summary>
        private List<Task> list_unPickupTask = new List<Task>();
        private List<Task> list_unDeliverTask = new List<Task>();
        private List<Task> list_unBranchToBranchTask = new List<Task>();
        private List<Task> list_unCollectTask = new List<Task>();

        /// <summary>
        /// RefreshTripTasks points these at bindingTrip's task lists and binds them to the selected
        /// grids. CalcTotalDriverFee and the duplicate check read them.
        /// </summary>
        private List<Task> list_hasSelectPickupTask = new List<Task>();
        private List<Task> list_hasSelectDeliverTask = new List<Task>();
        private List<Task> list_hasSelectBranchToBranchTask = new List<Task>();
        private List<Task> list_hasSelectCollectTask = new List<Task>();
        /// <summary>
        /// 传入的派车单，与界面上编辑的副本 bindingTrip（从菜单打开时为新的接货派车单）；isBehalfItems 为司机代收付项目设置。
        /// </summary>
        private Trip trip = new Trip { Category = "接货" };
        /// <summary>
        /// bindingTrip is what the controls bind to, and what is saved, printed and reloaded. The
        /// passed-in trip is read again only for the driver name and mobile in open mode.
        /// </summary>
        private Trip bindingTrip = new Trip { Category = "接货" };
        /// <summary>
        /// Created fresh on every ShownInitialize call. Its item description is appended to the
        /// trip description box.
        /// </summary>
        private TripBehalfItems isBehalfItems;

        #region 构造函数

        /// <summary>
        /// With no trip given, trip and bindingTrip both keep their initial empty trips, whose
        /// category is 接货.
        /// </summary>
        public UCPickUpAndDeliveryServiceNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds a DeepClone of the given trip, so edits go to bindingTrip, not to the trip that
        /// was passed in.
        /// </summary>
        public UCPickUpAndDeliveryServiceNew(Trip trip)
        {
            InitializeComponent();

            this.trip = trip;
            bindingTrip = this.trip.DeepClone();
        }

        #endregion

        #region 函数

        /// <summary>
        /// Order matters here: lookups are initialised, the date is set, the model is bound, driver
        /// fields are restored, then data is loaded with GetData last.
        /// </summary>
        public override void ShownInitialize()
        {
            isBehalfItems = TripBehalfItems.NewInstance();
            #region 初始化车辆和结束网点网络列表
            glu_EndBranchID.ShownInitialize();
            glu_VehicleID.ShownInitialize();
            glu_TripTeamID.ShownInitialize();
            #endregion

            // A new trip gets the current time as its business date before binding, so the control
            // shows that time.
            if (!IsOpenMode)
            {
                bindingTrip.BusinessDate = DateTime.Now;
            }

            BindingModel(bindingTrip);

            if (IsOpenMode)
            {  //必须先绑定数据，对控件的值进行初始化，再新增数据
                // In open mode the driver name and mobile come from the passed-in trip. They are
                // set on the model and pushed straight into the editors as well.
                bindingTrip.Driver1Name = trip.Driver1Name;
                bindingTrip.Driver1Mobile = trip.Driver1Mobile;

                txt_Driver1Mobile.EditValue = bindingTrip.Driver1Mobile;
                txt_Driver1Name.EditValue = bindingTrip.Driver1Name;
            }

            InitValidationProvider();

            glu_VehicleID.Focus();

            // Uses += so any text already in the box is kept. Each call adds another 【司机代收付项目】
            // section.
            this.txt_tripDescript.Text += "【司机代收付项目】" + isBehalfItems.GetItemsDescription(false);

            GetData();
        }

        /// <summary>
        /// Runs the base initialisation, then loads the three lookup editors, then sets button
        /// permissions from the IsOpenMode value at load time.
        /// </summary>
        public override void LoadInitialize()
        {
            base.LoadInitialize();
            glu_EndBranchID.LoadInitialize();
            glu_VehicleID.LoadInitialize();
            glu_TripTeamID.LoadInitialize();
            SetButtonPermission();
        }

        /// <summary>
        /// 各种任务列表窗口
        /// </summary>
        /// <param name="bindingTrip"></param>
        private void SetSelectTabPage(Trip bindingTrip)
        {
            // The checks are separate ifs, but the category strings are distinct, so at most one
            // matches. Any other category leaves the selected tab as it was. Category must not be
            // null, because Equals is called on it.
            if (bindingTrip.Category.Equals("集货"))
            {
                tabPage_SelectTask.SelectedTabPage = tab_collectTask;
            }
            if (bindingTrip.Category.Equals("转货"))
            {
                tabPage_SelectTask.SelectedTabPage = tab_branchToBranchTask;
            }
            if (bindingTrip.Category.Equals("送货"))
            {
                tabPage_SelectTask.SelectedTabPage = tab_deliverTask;
            }
            if (bindingTrip.Category.Equals("接货"))
            {
                tabPage_SelectTask.SelectedTabPage = tab_pickUpTask;
            }
        }

        /// <summary>
        /// 设置功能按钮权限
        /// </summary>
        private void SetButtonPermission()
        {
            // New trips get Enabled on the three save buttons. Opened trips get
            // FunctionPermission.Info.
            if (!IsOpenMode)
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Enabled);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Enabled);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Enabled);
            }
            else
            {
                Buttons.SetButtonPermission("保存", FunctionPermission.Info);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Info);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Info);
            }
        }
        private void BindingModel(Trip bindingModel)
        {
            // Controls are bound first. The refreshes below then read bindingTrip's lists and
            // status.
            UITool.InitControlBinding(this, bindingModel);

            RefreshTripTasks();

            RefreshUnSelectTask();

            // UpdateButtonEnabled reads the currently selected tab. At this point that is still
            // the tab selected before SetSelectTabPage runs on the next step.
            UpdateButtonEnabled();

            SetSelectTabPage(this.bindingTrip);
        }

        private void UpdateButtonEnabled()
        {
            FunctionButton fb_SendCar = Buttons.FindButton("发车");
            FunctionButton fb_Save = Buttons.FindButton("保存");

            // 新单 and any unknown status get the same treatment: everything is editable. 在途 and 结束
            // lock dispatch and the vehicle. They leave task selection and saving enabled only
            // while the pick-up tab is showing.
            switch (bindingTrip.Status)
            {
                case "新单":
                    fb_SendCar.Enabled = true;
                    fb_Save.Enabled = true;

                    tab_branchToBranchTask.Enabled = true;
                    tab_deliverTask.Enabled = true;
                    tab_collectTask.Enabled = true;

                    glu_VehicleID.Enabled = true;

                    btn_select_selectCheck.Enabled = true;
                    btn_return_selectCheck.Enabled = true;

                    ce_select_selectAll.Enabled = true;
                    ce_select_InverseSelect.Enabled = true;

                    break;
                case "在途":
                case "结束":
                    fb_SendCar.Enabled = false;
                    glu_VehicleID.Enabled = false;

                    if (tabPage_SelectTask.SelectedTabPage.Equals(tab_pickUpTask))
                    {
                        btn_select_selectCheck.Enabled = true;
                        btn_return_selectCheck.Enabled = true;

                        ce_select_selectAll.Enabled = true;
                        ce_select_InverseSelect.Enabled = true;

                        fb_Save.Enabled = true;
                    }
                    else
                    {
                        btn_select_selectCheck.Enabled = false;
                        btn_return_selectCheck.Enabled = false;

                        ce_select_selectAll.Enabled = false;
                        ce_select_InverseSelect.Enabled = false;

                        fb_Save.Enabled = false;
                        lcg_UnSelect.Enabled = false;
                        lcg_Select.Enabled = false;
                    }

                    break;
                default:
                    fb_SendCar.Enabled = true;
                    fb_Save.Enabled = true;

                    tab_branchToBranchTask.Enabled = true;
                    tab_deliverTask.Enabled = true;
                    tab_collectTask.Enabled = true;

                    glu_VehicleID.Enabled = true;

                    btn_select_selectCheck.Enabled = true;
                    btn_return_selectCheck.Enabled = true;

                    ce_select_selectAll.Enabled = true;
                    ce_select_InverseSelect.Enabled = true;
                    break;
            }

            // Runs after every branch of the switch above.
            RefreshButtonEnabled();
        }

        /// <summary>
        /// 刷新趟次任务列表
        /// </summary>
        private void RefreshTripTasks()
        {
            this.list_hasSelectPickupTask = bindingTrip.ListPickUpTask;
            this.list_hasSelectDeliverTask = bindingTrip.ListDeliverTask;
            this.list_hasSelectBranchToBranchTask = bindingTrip.ListBranchToBranchTask;
            this.list_hasSelectCollectTask = bindingTrip.ListCollectTask;

            // Runs on the freshly assigned lists before they are bound to the grids.
            ShareTotalDriverFee();

            gc_selectPickUpTask.DataSource = this.list_hasSelectPickupTask;
            gc_selectDeliverTask.DataSource = this.list_hasSelectDeliverTask;
            gc_selectBranchToBranchTask.DataSource = this.list_hasSelectBranchToBranchTask;
            gc_selectCollectTask.DataSource = this.list_hasSelectCollectTask;
            gv_selectDeliverTask.RefreshData();
            gv_selectPickUpTask.RefreshData();
            gv_selectBranchToBranchTask.RefreshData();
            gv_selectCollectTask.RefreshData();

            // The row indicator width grows with the number of digits in the count. For example, 7
            // tasks gives 1*10+25 = 35, and 120 tasks gives 3*10+25 = 55.
            gv_selectPickUpTask.IndicatorWidth = bindingTrip.ListPickUpTask.Count.ToString().Length * 10 + 25;
            tab_pickUpTask.Text = string.Format("接货任务({0}条)", bindingTrip.ListPickUpTask.Count);

            gv_selectDeliverTask.IndicatorWidth = bindingTrip.ListDeliverTask.Count.ToString().Length * 10 + 25;
            tab_deliverTask.Text = string.Format("送货任务({0}条)", bindingTrip.ListDeliverTask.Count);

            gv_selectBranchToBranchTask.IndicatorWidth = bindingTrip.ListBranchToBranchTask.Count.ToString().Length * 10 + 25;
            tab_branchToBranchTask.Text = string.Format("转货任务({0}条)", bindingTrip.ListBranchToBranchTask.Count);

            gv_selectCollectTask.IndicatorWidth = bindingTrip.ListCollectTask.Count.ToString().Length * 10 + 25;
            tab_collectTask.Text = string.Format("集货任务({0}条)", bindingTrip.ListCollectTask.Count);

            // Runs last, after the selected lists have been reassigned.
            CalcTotalDriverFee(bindingTrip);
        }

        private void CalcTotalDriverFee(Trip temp)
        {
            // The switch is on the task-type radio group, not on the trip's Category. EditValue
            // must not be null, because ToString is called on it.
            switch (rg_taskType.EditValue.ToString())
            {
                case "接货":
                    // Sums the fees of the selected pick-up tasks. For example, tasks with driver
                    // fees 30 and 45 give TotalDriverFee 75.
                    temp.TotalDriverFee = list_hasSelectPickupTask.Sum(x => x.DriverFee);
                    txt_TotalDriverFee.EditValue = temp.TotalDriverFee;
                    break;
                case "送货":
                    temp.TotalDriverFee = list_hasSelectDeliverTask.Sum(x => x.DriverFee);
                    txt_TotalDriverFee.EditValue = temp.TotalDriverFee;
                    break;
                case "转货":
                // For 转货, 集货 and any other value, both the trip's total and the editor keep their
                // current values.
                case "集货":
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 刷新未选择任务
        /// </summary>
        private void RefreshUnSelectTask()
        {
            //修改趟次中未选择过的任务反写到绑定列表当中
            bindingTrip.ListUnBranchToBranchTask.ForEach(model =>
            {
                // FindIndex returns the first task with a matching ID, so only that one entry is
                // replaced.
                int index = list_branchToBranchTask.FindIndex(x => x.ID.Equals(model.ID));
                // This return only skips the current item; the ForEach goes on. Tasks whose IDs
                // are not in the candidate list are dropped.
                if (index == -1) return;

                list_branchToBranchTask[index] = model;
            });

            //修改趟次中未选择过的任务反写到绑定列表当中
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

            // The grid is refreshed after all four write-backs, so it shows the replaced entries.
            gc_UnSelectTasks.MainView.RefreshData();

            //清空趟次中未选择过的临时数据
            bindingTrip.ListUnBranchToBranchTask.Clear();
            bindingTrip.ListUnDeliverTask.Clear();
            bindingTrip.ListUnPickUpTask.Clear();
            bindingTrip.ListUnCollectTask.Clear();

            //清空未选择趟次的临时数据
            list_unBranchToBranchTask.Clear();
            list_unDeliverTask.Clear();
            list_unPickupTask.Clear();
            list_unCollectTask.Clear();
        }

        /// <summary>
        /// Appends to the existing Text, so each call adds the trip ID again.
        /// </summary>
        private void UpdateCaption()
        {
            this.Text = this.Text + bindingTrip.ID;
        }

        /// <summary>
        /// 初始化DXErrorProvider
        /// </summary>
        private void InitValidationProvider()
        {
        }
        #endregion

        protected override void Call(string caption)
        {
            // Open grid and form editors are committed first, so the values being edited reach the
            // model before any save, dispatch or print.
            CloseAllEditor();

            switch (caption)
            {
                case "重置":
                    // Reset is allowed only for a trip that has not been saved or opened.
                    // Otherwise the caption is reported as unavailable.
                    if (CaseWhen(caption, "重置") && !IsOpenMode)
                    {
                        Reset();
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                case "保存":
                    if (CaseWhen(caption, "保存"))
                    {
                        // Validate runs first. Because of the && short-circuit, Save is called
                        // only when validation passes.
                        if (dxValidationProvider1.Validate() && Save())
                        {
                            // After a successful save, the editor counts as open. That enables
                            // reload and printing, and it blocks 重置.
                            IsOpenMode = true;
                            MessageBase.Current.Info("保存成功！");
                            // The transport agreement prompt is skipped for 集货 trips.
                            if (bindingTrip.Category != "集货" && MessageBase.Current.QuestionYesNo("是否要打印运输协议！"))
                            {
                                PrintManager.PrintPickUpAndDlelivery(bindingTrip);
                            }
                        }

                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                case "发车":
                    if (CaseWhen(caption, "发车"))
                    {
                        if (dxValidationProvider1.Validate() && SendCar())
                        {
                            // A successful dispatch also switches to open mode, like 保存.
                            IsOpenMode = true;

                            MessageBase.Current.Info("发车成功！");
                            if (bindingTrip.Category != "集货" && MessageBase.Current.QuestionYesNo("是否要打印运输协议！"))
                            {
                                PrintManager.PrintPickUpAndDlelivery(bindingTrip);
                            }

                            if (bindingTrip.WinAPrize != null)
                            {
                                UCShowWinAPrize uc = new UCShowWinAPrize();
                                uc.Open(bindingTrip.WinAPrize);
                                UIManagerBase.Current.ShowDialog(uc);
                                // Cleared after the dialog closes, so the same prize is not shown
                                // again on a later dispatch.
                                bindingTrip.WinAPrize = null;
                            }
                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                case "保存并关闭":
                    if (CaseWhen(caption, "保存并关闭"))
                    {
                        if (dxValidationProvider1.Validate() && Save())
                        {
                            // Close is called before the success message is shown.
                            Close();                            
                            MessageBase.Current.Info("保存成功！");
                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                case "保存并新增":
                    if (CaseWhen(caption, "保存并新增"))
                    {
                        if (dxValidationProvider1.Validate() && Save())
                        {
                            MessageBase.Current.Info("保存成功！");
                            // Unlike 保存, this branch does not set IsOpenMode. It calls Reset after
                            // the message.
                            Reset();
                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                case "刷新趟次":
                    if (CaseWhen(caption, "刷新趟次"))
                    {
                        // In non-open mode nothing happens and no message is shown.
                        if (IsOpenMode)
                        {
                            GetTripTasks();
                            MessageBase.Current.Prompt("刷新成功！");
                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                case "打印装货清单":
                    if (CaseWhen(caption, "打印装货清单"))
                    {
                        // The loading list can only be printed for a saved or opened trip.
                        // Otherwise the user is asked to save first.
                        if (IsOpenMode)
                        {
                            PrintManager.PrintPickUpAsnDeliveryLoading(bindingTrip);
                        }
                        else
                        {
                            MessageBase.Current.Warn("请先保存趟次！");
                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                case "打印运输协议":
                    if (CaseWhen(caption, "打印运输协议"))
                    {
                        // Needs a saved or opened trip, like the loading list above.
                        if (IsOpenMode)
                        {
                            PrintManager.PrintPickUpAndDlelivery(bindingTrip);
                        }
                        else
                        {
                            MessageBase.Current.Warn("未生成协议，请先保存趟次！");
                        }
                    }
                    else
                    {
                        AppMessage.NotFoundOperate(caption);
                    }
                    break;
                default:
                    AppMessage.NotFoundOperate(caption);
                    break;
            }
        }

        /// <summary>
        /// 关闭各窗体中一切正在编辑的数据
        /// </summary>
        private void CloseAllEditor()
        {
            // Closes the form-level editors, then the active cell editor in each of the five grid
            // views.
            UITool.EditorClose(this);
            gv_selectBranchToBranchTask.CloseEditor();
            gv_selectDeliverTask.CloseEditor();
            gv_selectPickUpTask.CloseEditor();
            gv_selectCollectTask.CloseEditor();
            gc_UnSelectTasks.MainView.CloseEditor();
        }
        /// <summary>
        /// 更新趟次任务数据
        /// </summary>
        private void GetTripTasks()
        {
            WhereBuilder wb = new WhereBuilder();
            // The filter is built on the current bindingTrip's ID before that field is replaced
            // below.
            wb.Append(DFTrip.ID, bindingTrip.ID);

            Run("加载中...", () =>
            {
                // The fetched trip replaces bindingTrip. The trip field is left unchanged, and
                // BindingModel later re-points the selected lists at the new object.
                bindingTrip = AppService
                 .Invoke(AppService.PickUpAndDeliveryService,
                         p => p.PickUpAndDeliveryGetBy(wb.Value, true));
            });

            // Success is checked through AppProgram.IsFinished after Run returns. Only then is the
            // new trip bound; otherwise an error is shown.
            if (AppProgram.IsFinished)
            {
                BindingModel(bindingTrip);
            }
            else
            {
                AppMessage.Error("查询失败！");
            }
        }

        /// <summary>
        /// 检查送货任务和转货任务重复数据
        /// </summary>
        /// <returns></returns>
        private string 检查送货任务和转货任务重复数据()
        {
            // Builds a message with one entry per problem found. An empty string means none were
            // found.
            StringBuilder sb = new StringBuilder();

            list_hasSelectDeliverTask.ForEach(model =>
            {
                // Tasks are matched by task ID. For example, a task with ID 5 in both the delivery
                // and the branch-to-branch lists adds one line naming its OrderID.
                if (list_hasSelectBranchToBranchTask.Exists(x => x.ID.Equals(model.ID)))
                {
                    sb.Append("运单：【" + model.OrderID + "】在送货任务和转货任务有重复");
                    sb.Append("\r\n");
                }
            });

            // Each selected delivery task must have a non-null Order, because its change flags are
            // read directly.
            foreach (Task item in list_hasSelectDeliverTask)
            {
                if (item.Order.IsChangeToDelivery)
                {
                    // An order switched from self pick-up to delivery needs its new delivery order
                    // among the selected delivery tasks.
                    if (!list_hasSelectDeliverTask.Exists(p => p.Order.ID == item.Order.ChangeToDeliveryOrderID))
                    {
                        sb.Append(string.Format("【任务】中的运单号为[{0}]已从[自提]改为[送货]，而送货的运单[{1}]没有配载！", item.OrderID, item.Order.ChangeToDeliveryOrderID));
                        sb.Append("\r\n");
                    }
                }

                if (item.Order.IsChangeFromSelf)
                {
                    // The reverse case: an order created by the switch needs its original order
                    // among the selected delivery tasks too.
                    if (!list_hasSelectDeliverTask.Exists(p => p.Order.ID == item.Order.ChangeFromSelfOrderID))
                    {
                        sb.Append(string.Format("【任务】中的运单号为[{0}]是由[自提]改为[送货]产生的，而原来的运单[{1}]没有配载！", item.OrderID, item.Order.ChangeFromSelfOrderID));
                    }
                }
            }

            return sb.ToString();

        }
    }
}
