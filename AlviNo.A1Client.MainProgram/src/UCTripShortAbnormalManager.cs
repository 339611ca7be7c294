/*
 * Lets a user search trips whose status is 在途 or 结束 and whose category is 送货, 转货, 集货 or 接货, list
 * them in a grid, and work on the task lists of one chosen trip. GetData fills list_trip from the
 * service and binds it to the trip grid. Clicking a row, or a menu caption routed through Call,
 * copies a row of list_trip into the shared trip field, reloads it in full via GetTripTasks, and
 * binds its four task lists to tabs via RefreshTripTasks. The unload methods change a deep clone
 * of trip, recompute driver fees, send it to the service and take the returned trip only on
 * success. The load dialogs report back through uc_Notify, which replaces trip and redraws.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 短途趟次异常管理
    /// </summary>
    public partial class UCTripShortAbnormalManager : UserControlBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public UCTripShortAbnormalManager()
        {
            InitializeComponent();
        }

        /// <summary>初始化编辑器 </summary>
        void InitEditer()
        {

        }

        /// <summary>刷新数据源 </summary>
        void UpdateDataSource()
        {
            // Redraws the trip grid, then rebinds the detail tabs from trip, so trip and all four
            // of its task lists must be non-null before this runs.
            gv_trip.RefreshData();

            //趟次明细表中数据加载与显示 
            RefreshTripTasks();

            //设置记录数标题
            lcg_List.Text = string.Format("短途趟次列表：{0}条记录", list_trip.Count);

            // Runs last so button state reflects the newly bound trip.
            UpdateButtonEnabled();
        }

        /// <summary> 按钮状态更新</summary>
        private void UpdateButtonEnabled()
        {
            this.RefreshButtonEnabled();
        }

        private void SetSelectTabPage(Trip bindingTrip)
        {
            // The category strings here match the tab Tags used by the load and unload switches; a
            // category that matches none of them leaves the current tab selected.
            if (bindingTrip.Category.Equals("集货"))
            {
                this.tabPage_SelectTask.SelectedTabPage = this.tb_collectTask;
            }
            
            if (bindingTrip.Category.Equals("转货"))
            {
                this.tabPage_SelectTask.SelectedTabPage = this.tb_branchToBranch;
            }

            if (bindingTrip.Category.Equals("送货"))
            {
                this.tabPage_SelectTask.SelectedTabPage = this.tb_delliverTask;
            }

            if (bindingTrip.Category.Equals("接货"))
            {
                this.tabPage_SelectTask.SelectedTabPage = this.tb_pickUpTask;
            }
        }

        /// <summary>通知刷新</summary>
        /// <param name="sender">e发送者</param>
        /// <param name="e">此事件</param>
        void uc_Notify(object sender, NotifyEventArgs e)
        {
            // Ignores notifications whose Code equals this control's own Code.
            if (e.Code == Code)
            {
                return;
            }

            // Takes the trip returned by the dialog as the new current trip.
            trip = e.Value as Trip;
            UpdateDataSource();
        }

        #region 继承接口

        /// <summary>装载时</summary>
        public override void LoadInitialize()
        {
            //复制标题用于后面的格式化
            this.GroupCaptionFormat = lcg_List.Text;

            // Starts with an empty list so the count caption and row lookups work before the first
            // search.
            list_trip = new List<Trip>();

            // Placeholder trip with no ID until a row is chosen or a search runs.
            trip = new Trip();

            this.glu_VehicleID.LoadInitialize();

            // Pick-up tasks are the tab shown first.
            this.tabPage_SelectTask.SelectedTabPage = this.tb_pickUpTask;
        }

        /// <summary>窗体首次显示之后 </summary>
        public override void ShownInitialize()
        {
            // Created here, after the form is first shown, rather than during LoadInitialize.
            isBehalfItems = TripBehalfItems.NewInstance();
            
            this.glu_VehicleID.ShownInitialize();
        }

        /// <summary>按钮调用人口</summary>
        /// <param name="caption">按钮标题</param>
        protected override void Call(string caption)
        {
            
            // Dispatches on the button or menu caption, and each branch returns so at most one
            // action runs per call.
            if (CaseWhen(caption, "查看趟次明细"))
            {
                // The data-source index, not the visible row handle, is used so the lookup into
                // list_trip still matches after the grid is sorted or filtered.
                int selectedIndex = gv_trip.GetFocusedDataSourceRowIndex();

                if (selectedIndex < 0)
                {
                    MessageBase.Current.Warn("请先选择要查看的趟次！");
                    return;
                }

                // The grid row only carries the summary, so GetTripTasks fetches the full trip
                // with its task lists next.
                trip = list_trip[selectedIndex];

                GetTripTasks();

                SetSelectTabPage(trip);

                return;
            }

            #region 打印运输协议

            // Follows the same selection and reload steps as viewing details, then prints the
            // transport agreement for the reloaded trip.
            if (CaseWhen(caption, "打印运输协议"))
            {
                int selectedIndex = gv_trip.GetFocusedDataSourceRowIndex();

                if (selectedIndex < 0)
                {
                    MessageBase.Current.Warn("请先选择要查看的趟次！");
                    return;
                }

                trip = list_trip[selectedIndex];

                GetTripTasks();

                SetSelectTabPage(trip);

                PrintManager.PrintPickUpAndDlelivery(trip);

                return;
            }

            #endregion

            #region 打印装货清单

            // Prints the loading list after the same selection and reload steps.
            if (CaseWhen(caption, "打印装货清单"))
            {
                int selectedIndex = gv_trip.GetFocusedDataSourceRowIndex();

                if (selectedIndex < 0)
                {
                    MessageBase.Current.Warn("请先选择要打印的趟次！");
                    return;
                }

                trip = list_trip[selectedIndex];

                GetTripTasks();

                SetSelectTabPage(trip);

                PrintManager.PrintPickUpAsnDeliveryLoading(trip);

                return;
            }
            #endregion

            #region 打印卸货清单
            // Unlike the other print actions, this one checks the trip status before reloading
            // anything.
            if (CaseWhen(caption, "打印卸货清单"))
            {
                int selectedIndex = gv_trip.GetFocusedDataSourceRowIndex();

                if (selectedIndex < 0)
                {
                    MessageBase.Current.Warn("请先选择要打印的趟次！");
                    return;
                }

                trip = list_trip[selectedIndex];

                // The unloading list can only be printed once the trip status is 结束.
                if (!trip.Status.Equals("结束"))
                {
                    MessageBase.Current.Warn("请先结束趟次！");
                    return;
                }

                GetTripTasks();

                SetSelectTabPage(trip);

                PrintManager.PrintPickUpAsnDeliveryUnLoading(trip);

                return;
            }
            #endregion

            // Runs the same search as the search button, so the same input check applies.
            if (CaseWhen(caption, "刷新"))
            {
                GetData();
                return;
            }

            // Compared by plain equality rather than through CaseWhen; copies the focused cell of
            // the trip grid as text.
            if (caption == "复制单元格值")
            {
                Clipboard.SetData(DataFormats.Text, gv_trip.FocusedValue);
                return;
            }

            // Any caption not handled above ends here.
            AppMessage.NotFoundOperate(caption);
        }

        #endregion

        private void GetTripTasks()
        {
            // Falls back to the focused grid row only when the current trip has no ID; Call always
            // sets trip first, so this path serves callers that have not.
            if (string.IsNullOrEmpty(trip.ID))
            {
                int selectedIndex = gv_trip.GetFocusedDataSourceRowIndex();
                if (selectedIndex < 0)
                {
                    return;
                }

                trip = list_trip[selectedIndex];
            }

            WhereBuilder wb = new WhereBuilder();
            // Queries by ID alone, and the true argument is passed along with it to the get call.
            wb.Append(DFTrip.ID, trip.ID);

            // Run executes the call and AppProgram.IsFinished afterwards tells whether it
            // succeeded; the same pattern is used for every service call here.
            Run("加载中...", () =>
            {
                trip = AppService.Invoke(AppService.PickUpAndDeliveryService, (PickUpAndDeliveryServiceClient p) => p.PickUpAndDeliveryGetBy(wb.Value, true));
            });

            // On failure trip may already have been replaced inside the Run block, and the tabs
            // are not rebound.
            if (AppProgram.IsFinished)
            {
                //添加趟次关联的任务
                RefreshTripTasks();
                // Repeats the branch-to-branch refresh that RefreshTripTasks already does.
                gv_branchToBranch.RefreshData();
            }
            else
            {
                AppMessage.Error("查询失败！");
            }

        }

        /// <summary>
        /// 设置趟次关联任务 
        /// </summary>
        private void RefreshTripTasks()
        {
            if (!string.IsNullOrEmpty(trip.ID))
            {
                // Shows the trip ID in the detail header once a real trip is loaded.
                gctrip.Text = "趟次明细--" + trip.ID;
            }
            else
            {
                gctrip.Text = "趟次明细";
            }

            // Binds the form's editors to the current trip's fields.
            UITool.InitControlBinding(this, trip);

            this.gc_pickUpTask.DataSource = trip.ListPickUpTask;
            // Indicator width grows 10 per digit of the row count plus 25, for example 120 tasks
            // gives 3 digits and a width of 55, wide enough for the 1-based numbers drawn in the
            // indicator.
            this.gv_pickUpTask.IndicatorWidth = trip.ListPickUpTask.Count.ToString().Length * 10 + 25;
            tb_pickUpTask.Text = string.Format("接货任务({0}条)", trip.ListPickUpTask.Count);
            this.gv_pickUpTask.RefreshData();

            this.gc_delliverTask.DataSource = trip.ListDeliverTask;
            this.gv_delliverTask.IndicatorWidth = trip.ListDeliverTask.Count.ToString().Length * 10 + 25;
            tb_delliverTask.Text = string.Format("送货任务({0}条)", trip.ListDeliverTask.Count);
            this.gv_delliverTask.RefreshData();

            this.gc_branchToBranch.DataSource = trip.ListBranchToBranchTask;
            this.gv_branchToBranch.IndicatorWidth = trip.ListBranchToBranchTask.Count.ToString().Length * 10 + 25;
            tb_branchToBranch.Text = string.Format("转货任务({0}条)", trip.ListBranchToBranchTask.Count);
            this.gv_branchToBranch.RefreshData();

            this.gc_collectTask.DataSource = trip.ListCollectTask;
            this.gv_collectTask.IndicatorWidth = trip.ListCollectTask.Count.ToString().Length * 10 + 25;
            tb_collectTask.Text = string.Format("集货任务({0}条)", trip.ListCollectTask.Count);
            this.gv_collectTask.RefreshData();

            // Called after all four lists are bound so button state sees the new task counts.
            SetBtnStatus();                
        }

        /// <summary>
        /// 右键
        /// </summary>
        private void gv_trip_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens the action menu, shown at the cursor.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.popupMenu1.ShowPopup(barManager1, System.Windows.Forms.Cursor.Position);
            }
        }

        /// <summary>
        /// 按钮查询事件
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        private List<Trip> GetData()
        {
            // Searching needs at least a trip number or a vehicle; otherwise the current list is
            // returned as is and focus moves to the trip number box.
            if (string.IsNullOrEmpty(txt_tripID.Text.Trim())&&glu_VehicleID.EditValue==null)
            {
                MessageBase.Current.Warn("请输入趟次号，再进行查询！");
                txt_tripID.Focus();
                return list_trip;
            }

            // Clears the detail selection, since a new result set may not contain the previous
            // trip.
            trip = new Trip();

            WhereBuilder wb = new WhereBuilder();
            // Adds a condition from each of the two input controls.
            wb.Append(DFTrip.ID, this.txt_tripID);
            wb.Append(DFTrip.VehicleID, this.glu_VehicleID);

            // Scopes results by the signed-in employee's grade, by start branch for 网点 and by
            // start company for 公司; no other grade adds a scope.
            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("网点"))
            {
                wb.Append(DFTrip.BeginBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }

            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("公司"))
            {
                wb.Append(DFTrip.BeginCompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            }

            // Only trips in transit or finished, and only the four short-haul categories, are
            // returned.
            wb.Append(DBWhereList.Create(DFTrip.Status, "在途", "结束"));
            wb.Append(DBWhereList.Create(DFTrip.Category, "送货", "转货", "集货", "接货"));

            Run("查询中...", () =>
            {
                list_trip = AppService.Invoke(AppService.PickUpAndDeliveryService, (PickUpAndDeliveryServiceClient p) => p.PickUpAndDeliveryFindBy(wb.Value));
            });

            // On failure the grid keeps its old data source and the detail area is not reset.
            if (AppProgram.IsFinished)
            {
                gc_trip.DataSource = list_trip;
                gv_trip.IndicatorWidth = list_trip.Count.ToString().Length * 10 + 25;

                // Empty lists let RefreshTripTasks show zero counts without a loaded trip.
                trip.ListPickUpTask = new List<Task>();
                trip.ListDeliverTask = new List<Task>();
                trip.ListBranchToBranchTask = new List<Task>();
                trip.ListCollectTask = new List<Task>();

                UpdateDataSource();
            }
            else
            {
                AppMessage.Error("操作失败！");
            }

            // Returns the list whether or not the query succeeded; the search button ignores the
            // value.
            return list_trip;
        }

        #region 快捷列表菜单
        /// <summary> 列表行点击时  </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            // A single left click on a data row shows the details, taking the same path as the
            // 查看趟次明细 button.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 1 && e.RowHandle >= 0)
            {
                Trigger(Buttons.FindButton("查看趟次明细"));
            }

        }

        /// <summary> 行标自定义绘制  </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator)
            {
                // Shows 1-based row numbers in the indicator column.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }


        /// <summary> 右键弹出快捷菜单  </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void gv_List_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.popupMenu1.ShowPopup(barManager1, System.Windows.Forms.Cursor.Position);
            }
        }

        private void btn_Call_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Routes popup menu items to Call by their caption.
            Call(e.Item.Caption);
        }


        #endregion 

        /// <summary>装货事件</summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void btn_load_Click(object sender, EventArgs e)
        {
            // Uses the selected tab's Tag; the collect tab (集货) has no case here, so nothing opens
            // for it.
            switch (tabPage_SelectTask.SelectedTabPage.Tag.ToString())
            {
                case "接货":
                    {
                        UCLoadGoodsForPickUpTask uc = new UCLoadGoodsForPickUpTask(trip);
                        uc.FunctionID = FunctionID;
                        uc.Text = "接货补货";
                        // The dialog hands its resulting trip back through uc_Notify, which
                        // refreshes this control.
                        uc.Notify += uc_Notify;
                        FormDialog f = FormDialog.Create(uc);
                        // Shown modal and maximized, so this control refreshes only through the
                        // notify handler.
                        f.WindowState = FormWindowState.Maximized;
                        f.ShowDialog(this);
                    }
                    break;

                case "送货":
                    {
                        UCLoadGoodsForDeliverTask uc = new UCLoadGoodsForDeliverTask(trip);
                        uc.FunctionID = FunctionID;
                        uc.Text = "送货补货";
                        uc.Notify += uc_Notify;
                        FormDialog f = FormDialog.Create(uc);
                        f.WindowState = FormWindowState.Maximized;
                        f.ShowDialog(this);
                    }
                    break;

                case "转货":
                    {
                        UCLoadGoodsForBranchToBranchTask uc = new UCLoadGoodsForBranchToBranchTask(trip);
                        uc.FunctionID = FunctionID;
                        uc.Text = "转货补货";
                        uc.Notify += uc_Notify;
                        FormDialog f = FormDialog.Create(uc);
                        f.WindowState = FormWindowState.Maximized;
                        f.ShowDialog(this);
                    }
                    break;
            }
        }

        /// <summary>卸货事件</summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void btn_unLoad_Click(object sender, EventArgs e)
        {
            // Each tab's Tag picks the matching unload routine.
            switch (tabPage_SelectTask.SelectedTabPage.Tag.ToString())
            {
                case "接货":
                    UnLoadPickUpTask();
                    break;

                case "送货":
                    UnloadDeliverTask();
                    break;

                case "转货":
                    UnloadBranchToBracnhTask();
                    break;

                case "集货":
                    UnloadCollectTask();
                    break;
            }
        }

        /// <summary>卸集货货事件</summary>
        private void UnloadCollectTask()
        {
            // Commits any pending checkbox edit so IsChecked reflects what the user just ticked.
            gv_collectTask.CloseEditor();
            //检测是否选择的卸货任务
            if (!trip.ListCollectTask.Exists(x => x.IsChecked))
            {
                MessageBase.Current.Warn("请勾选要卸货的集货任务！");
                return;
            }

            // One failed task among the checked ones blocks the whole unload.
            if (trip.ListCollectTask.Exists(x => x.IsChecked && x.Status.Equals("失败")))
            {
                MessageBase.Current.Warn("选择的数据中有【失败】的任务，不能进行卸货操作！");
                return;
            }

            if (!MessageBase.Current.QuestionYesNo("确定要卸货吗!"))
            {
                return;
            }


            // Changes go to a deep copy so the shown trip stays untouched if the service call
            // fails.
            Trip triptemp = trip.DeepClone();


            // Unloaded tasks are marked unsuccessful and carry no driver fee.
            triptemp.ListCollectTask.ForEach(task =>
            {
                if (task.IsChecked)
                {
                    task.IsSuccess = false;
                    task.DriverFee = 0;
                }
            });

            #region 重新计算运费

            // FindAll hands over the remaining tasks of the copy, so the recalculated fees land on
            // those tasks and the total fee is spread over them only.
            CalcTaskShareTotalDriverFeeForWeightTon(triptemp.ListCollectTask.FindAll(x => !x.IsChecked)); 

            #endregion

            // The service returns the updated trip, which replaces the copy.
            Run("操作中...", () =>
            {
                triptemp = AppService.Invoke(AppService.PickUpAndDeliveryService, (PickUpAndDeliveryServiceClient p) => p.DischargeCollectTask(triptemp));
            });

            if (AppProgram.IsFinished)
            {
                // Only on success does the returned trip become the current one and the view
                // redraw.
                trip = triptemp;
                UpdateDataSource();
                MessageBase.Current.Info("卸货成功！");
            }
            else
            {
                AppMessage.Error("操作失败！");
            }
        }

        /// <summary>
        /// 卸除支线转干线货事件
        /// </summary>
        private void UnloadBranchToBracnhTask() 
        {
            // Commits any pending checkbox edit before the checked tasks are read.
            gv_branchToBranch.CloseEditor();
            //检测是否选择的卸货任务
            if (!trip.ListBranchToBranchTask.Exists(x => x.IsChecked))
            {
                MessageBase.Current.Warn("请勾选要卸货的转货任务！");
                return;
            }

            if (trip.ListBranchToBranchTask.Exists(x => x.IsChecked && x.Status.Equals("失败")))
            {
                MessageBase.Current.Warn("选择的数据中有【失败】的任务，不能进行卸货操作！");
                return;
            }

            if (!MessageBase.Current.QuestionYesNo("确定要卸货吗!"))
            {
                return;
            }

            //选择卸货网点
            UCSelectWarehouse uc = new UCSelectWarehouse(trip.BeginBranchID);
            // The warehouse list starts from the trip's begin branch; cancelling the dialog aborts
            // the unload with nothing changed.
            FormDialog f = FormDialog.Create(uc);
            Warehouse warehouse;
            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                warehouse = uc.currentWarehouse;
            }
            else
            {
                return;
            }

            // Works on a copy so a failed call leaves the current trip as it was.
            Trip triptemp = trip.DeepClone();


            triptemp.ListBranchToBranchTask.ForEach(task =>
            {
                if (task.IsChecked)
                {
                    task.IsSuccess = false;
                    task.DriverFee = 0;
                    // Each unloaded task is assigned to the chosen warehouse.
                    task.WarehouseID = warehouse.ID;
                    task.WarehouseName = warehouse.Name;

                }
            });

            #region 重新计算运费

            // Redistributes the trip's total driver fee over the branch-to-branch tasks that stay
            // on the trip.
            CalcTaskShareTotalDriverFeeForWeightTon(triptemp.ListBranchToBranchTask.FindAll(x => !x.IsChecked));

            #endregion

            Run("操作中...", () =>
            {
                triptemp = AppService.Invoke(AppService.PickUpAndDeliveryService, (PickUpAndDeliveryServiceClient p) => p.DischargeBranchToBranchTask(triptemp));
            });

            if (AppProgram.IsFinished)
            {
                trip = triptemp;
                UpdateDataSource();
                MessageBase.Current.Info("卸货成功！");
            }
            else
            {
                AppMessage.Error("操作失败！");
            }
        }

        /// <summary>
        /// 计算短途趟次的任务运费
        /// </summary>
        /// <param name="list_task"></param>
        private void CalcTaskShareTotalDriverFeeForWeightTon(List<Task> list_task)
        {
            // A null or empty list leaves every fee unchanged.
            if (list_task != null && list_task.Count > 0)
            {
                //算运费时算计费重量
                List<Task> list_branchTobranchCalc = ModelBase<List<Task>>.DeepClone(list_task); //仅用于计算的临时数据
                decimal totaldriverfee;
                decimal currentfee;
                decimal totalWeight;
                // Running total of the shares given to every task but the last.
                decimal sharedSum = 0;
                int count = 0;

                //先按计费重量排序
                list_branchTobranchCalc = list_branchTobranchCalc.OrderBy(x => x.Order.ChargeableWeightForTon).ToList();

                // Reads the total from the trip field rather than from any copy passed in.
                totaldriverfee = trip.TotalDriverFee;

                // Sorting ascending by chargeable weight in tons puts the heaviest task last, so
                // it absorbs the rounding remainder.
                totalWeight = list_branchTobranchCalc.Sum(x => x.Order.ChargeableWeightForTon);

                count = list_branchTobranchCalc.Count;

                for (int i = 0; i < count; i++)
                {
                    currentfee = 0;

                    decimal taskWeight =  list_branchTobranchCalc[i].Order.ChargeableWeightForTon; //本趟次第几行运费重量

                    //计算支线幅车运费
                    if (count == 1)
                    {
                        // A single task takes the whole fee.
                        currentfee = totaldriverfee;
                    }
                    else if (i == count - 1)
                    {
                        // The last task takes what is left, clamped at 0. With zero total weight
                        // and a total of 100 over 3 tasks, the first two get 33.33 each and the
                        // last gets 33.34.
                        currentfee = totaldriverfee - sharedSum;
                        if (currentfee < 0) currentfee = 0;
                    }
                    else
                    {
                        // Each share is the task's weight over the summed weight, times the total,
                        // rounded to 2 places. For example, with a total of 100 and weights 1, 2
                        // and 3 (sum 6), the first gets 16.67 and the second 33.33, making sharedSum
                        // 50. The last then takes 100 - 50 = 50.
                        currentfee = totalWeight == 0
                            ? Math.Round(totaldriverfee / count, 2)
                            : Math.Round((taskWeight / totalWeight) * totaldriverfee, 2);

                        sharedSum = sharedSum + currentfee;
                    }

                    // Matches the task by ID, so the ID must be unique within the list. First
                    // throws if no task matches.
                    Task task = list_task.First(x => x.ID == list_branchTobranchCalc[i].ID);
                    task.DriverFee = currentfee;
                }
            }          

        }


        /// <summary>卸货补货事件</summary>
        private void UnloadDeliverTask()
        {
            // Commits any pending checkbox edit before the checked tasks are read.
            gv_delliverTask.CloseEditor();
            //检测是否选择的卸货任务
            if (!trip.ListDeliverTask.Exists(x => x.IsChecked))
            {
                MessageBase.Current.Warn("请勾选要卸货的送货任务！");
                return;
            }

            if (trip.ListDeliverTask.Exists(x => x.IsChecked && x.Status.Equals("失败")))
            {
                MessageBase.Current.Warn("选择的数据中有【失败】的任务，不能进行卸货操作！");
                return;
            }

            if (!MessageBase.Current.QuestionYesNo("确定要卸货吗!"))
            {
                return;
            }

            //选择卸货网点
            UCSelectWarehouse uc = new UCSelectWarehouse(trip.BeginBranchID);
            // Same warehouse choice as the branch-to-branch unload; cancelling returns without
            // changes.
            FormDialog f = FormDialog.Create(uc);
            Warehouse warehouse;
            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                warehouse = uc.currentWarehouse;
            }
            else
            {
                return;
            }


            // Works on a copy so a failed call leaves the current trip as it was.
            Trip triptemp = trip.DeepClone();


            triptemp.ListDeliverTask.ForEach(task =>
            {
                if (task.IsChecked)
                {
                    task.IsSuccess = false;
                    task.WarehouseID = warehouse.ID;
                    task.WarehouseName = warehouse.Name;
                    task.DriverFee = 0;
                }
            });

            // Unlike the other unloads, fees are not redistributed; the trip total becomes the sum
            // of the remaining deliver fees. For example, fees of 30, 50 and 20 with the 50 task
            // unloaded give a total of 50.
            triptemp.TotalDriverFee = triptemp.ListDeliverTask.Sum(x => x.DriverFee);
            Run("操作中...", () =>
            {
                // The service returns the updated trip, which becomes current only if the call
                // succeeds.
                triptemp = AppService.Invoke(AppService.PickUpAndDeliveryService, (PickUpAndDeliveryServiceClient p) => p.DischargeDeliverTask(triptemp));
            });

            if (AppProgram.IsFinished)
            {
                trip = triptemp;
                UpdateDataSource();
                MessageBase.Current.Info("卸货成功！");
            }
            else
            {
                AppMessage.Error("操作失败！");
            }
        }
    }

}
