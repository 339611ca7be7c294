/*
 * Loads, filters and shows candidate tasks for four kinds of trip service (pickup, delivery,
 * branch-to-branch transfer and collection) in one shared grid, and keeps per-kind lists of tasks
 * taken off a trip. Each Get method queries the service for the logged-in employee's branch. It
 * then hides every task already in the matching has-selected lists, copying that selection's
 * DriverFee first, and binds what remains to gc_UnSelectTasks. The radio-group handler only swaps
 * the grid's view and data source among the list fields these methods fill, so a list shows old or
 * empty data until its Get method has run. The Record methods toggle tasks in per-kind lists by
 * OrderID and publish the result on bindingTrip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using DevExpress.XtraEditors;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPickUpAndDeliveryService : UserControlBase
    {
        #region 卸下任务


        /// <summary>
        /// 记录未安装的任务（转货任务）
        /// </summary>
        /// <param name="list_temp"></param>
        private void RecordUninstallBranchToBranchTask(List<Task> list_temp)
        {
            // A null input leaves both the list and bindingTrip untouched, but an empty input
            // still reassigns bindingTrip.ListUnBranchToBranchTask.
            if (list_temp != null)
            {
                foreach (Task task in list_temp)
                {
                    // Only tasks that carry a TripID are recorded, and tasks not yet placed on a
                    // trip are skipped.
                    if (!string.IsNullOrEmpty(task.TripID))
                    {
                        // This works as a toggle keyed on OrderID. If order A is recorded once it
                        // is listed, and if it is recorded again it disappears.
                        if (list_unBranchToBranchTask.Exists(x => x.OrderID.Equals(task.OrderID)))
                        {
                            // The removal matches on OrderID like the Exists check above, so a
                            // second task with the same OrderID is never added by this path.
                            list_unBranchToBranchTask.RemoveAll(x => x.OrderID.Equals(task.OrderID));
                        }
                        else
                        {
                            list_unBranchToBranchTask.Add(task);
                        }
                    }
                }
                // The whole list is republished after every call, not just the entries that
                // changed.
                bindingTrip.ListUnBranchToBranchTask = list_unBranchToBranchTask;
            }
        }

        /// <summary>
        /// 记录未安装的任务（集货任务）
        /// </summary>
        /// <param name="list_temp"></param>
        private void RecordUninstallCollectTask(List<Task> list_temp)
        {
            if (list_temp != null)
            {
                foreach (Task task in list_temp)
                {
                    // This uses the same TripID filter and OrderID toggle as the transfer version,
                    // applied to collection tasks.
                    if (!string.IsNullOrEmpty(task.TripID))
                    {
                        if (list_unCollectTask.Exists(x => x.OrderID.Equals(task.OrderID)))
                        {
                            list_unCollectTask.RemoveAll(x => x.OrderID.Equals(task.OrderID));
                        }
                        else
                        {
                            list_unCollectTask.Add(task);
                        }
                    }
                }
                bindingTrip.ListUnCollectTask = list_unCollectTask;
            }
        }

        /// <summary>
        /// 记录未安装的任务（送货任务）
        /// </summary>
        /// <param name="list_temp"></param>
        private void RecordUninstallDeliverTask(List<Task> list_temp)
        {
            if (list_temp != null)
            {
                foreach (Task task in list_temp)
                {
                    // This uses the same TripID filter and OrderID toggle, applied to delivery
                    // tasks and ListUnDeliverTask.
                    if (!string.IsNullOrEmpty(task.TripID))
                    {
                        if (list_unDeliverTask.Exists(x => x.OrderID.Equals(task.OrderID)))
                        {
                            list_unDeliverTask.RemoveAll(x => x.OrderID.Equals(task.OrderID));
                        }
                        else
                        {
                            list_unDeliverTask.Add(task);
                        }
                    }
                }
                bindingTrip.ListUnDeliverTask = list_unDeliverTask;
            }
        }

        /// <summary>
        /// 记录未安装的任务（接货任务）
        /// </summary>
        /// <param name="list_temp"></param>
        private void RecordUninstallPickUpTask(List<Task> list_temp)
        {
            if (list_temp != null)
            {
                foreach (Task task in list_temp)
                {
                    // This uses the same TripID filter and OrderID toggle, applied to pickup tasks
                    // and ListUnPickUpTask.
                    if (!string.IsNullOrEmpty(task.TripID))
                    {
                        if (list_unPickupTask.Exists(x => x.OrderID.Equals(task.OrderID)))
                        {
                            list_unPickupTask.RemoveAll(x => x.OrderID.Equals(task.OrderID));
                        }
                        else
                        {
                            list_unPickupTask.Add(task);
                        }
                    }
                }
                bindingTrip.ListUnPickUpTask = list_unPickupTask;
            }
        }
        #endregion
        #region

        /// <summary>
        /// 获取转货任务
        /// </summary>
        private List<Task> GetBranchToBranchTask()
        {
            // The filter keeps tasks at the employee's own branch that are not marked as
            // collection and have status "在库".
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DBWhereSingle.Create(DFTask.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID)); //网点的登录ID
            wb.Append(DBWhereSingle.Create(DFTask.IsCollect, "F"));//是否为集货
            wb.Append(DBWhereSingle.Create(DFTask.Status, "在库"));
            // The code treats AppProgram.IsFinished, checked right after Run, as the sign that the
            // service call completed.
            Run("查询中...", () =>
            {
                list_branchToBranchTask = AppService.Invoke<PickUpAndDeliveryServiceClient, List<Task>>(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryOrderTaskFindBy(wb.Value));
            });
            if (AppProgram.IsFinished)
            {
                list_branchToBranchTask.ForEach(model =>
                    {
                        // Both the transfer and delivery selected lists are searched, so a task
                        // already chosen under either kind is hidden here too. When both lists
                        // hold the ID, the ?? takes the transfer selection first.
                        if (list_hasSelectBranchToBranchTask.Exists(x => x.ID.Equals(model.ID)) || list_hasSelectDeliverTask.Exists(x => x.ID.Equals(model.ID)))
                        {
                            var task = list_hasSelectBranchToBranchTask.FirstOrDefault(x => x.ID.Equals(model.ID)) ?? list_hasSelectDeliverTask.FirstOrDefault(x => x.ID.Equals(model.ID));
                            model.DriverFee = task.DriverFee;
                            model.IsChecked = true;
                        }
                    });
                // Every task with IsChecked set is removed, including any the service itself
                // returned as checked, so the grid lists only unchosen tasks.
                list_branchToBranchTask.RemoveAll(x => x.IsChecked);
                gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                // The row indicator width grows with the digit count of the row total. For
                // example, 7 rows gives 1*10+15 = 25, and 250 rows gives 3*10+15 = 45.
                gv_UnSelectOrderTask.IndicatorWidth = list_branchToBranchTask.Count.ToString().Length * 10 + 15;
                gc_UnSelectTasks.MainView.RefreshData();
            }
            else
            {
                AppMessage.Error("操作失败！");
            }

            // The field is returned whether or not the query finished, so after a failure the
            // caller gets whatever the field already held.
            return list_branchToBranchTask;
        }


        /// <summary>
        /// 获取集货任务
        /// </summary>
        private List<Task> GetCollectTask()
        {
            WhereBuilder wb = new WhereBuilder();
            // Collection tasks are matched on CollectBranchID instead of BranchID, and there is no
            // IsCollect filter.
            wb.Append(DBWhereSingle.Create(DFTask.CollectBranchID, AppOnline.Current.OnlineEmployee.Value.BranchID)); //网点的登录ID
            wb.Append(DBWhereSingle.Create(DFTask.Status, "在库"));
            Run("查询中...", () =>
            {
                list_collectTask = AppService.Invoke<PickUpAndDeliveryServiceClient, List<Task>>(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryOrderTaskFindBy(wb.Value));
            });
            if (AppProgram.IsFinished)
            {
                list_collectTask.ForEach(model =>
                    {
                        //为了区分待配载的任务是集货订单还是一般的转货任务，因为任务类别统一为转货，只能通过子任务类别时间
                        model.TripCategory = "集货";

                        // Only the collection selected list is consulted, unlike the transfer and
                        // delivery methods, which check each other's selections.
                        if (list_hasSelectCollectTask.Exists(x => x.ID.Equals(model.ID)))
                        {
                            var task = list_hasSelectCollectTask.FirstOrDefault(x => x.ID.Equals(model.ID));
                            model.DriverFee = task.DriverFee;
                            model.IsChecked = true;
                        }
                    });

                // After removal the list holds only unchosen tasks, each tagged "集货" by the loop
                // above.
                list_collectTask.RemoveAll(x => x.IsChecked);

                gc_UnSelectTasks.DataSource = list_collectTask;
                gv_UnSelectOrderTask.IndicatorWidth = list_collectTask.Count.ToString().Length * 10 + 15;
                gc_UnSelectTasks.MainView.RefreshData();
            }
            else
            {
                AppMessage.Error("操作失败！");
            }

            return list_collectTask;
        }

        /// <summary>
        /// 获取送货任务
        /// </summary>
        private List<Task> GetDeliverTask()
        {
            Run("查询中...", () =>
            {
                // Delivery uses a dedicated service call that takes just the branch ID, not a
                // WhereBuilder filter.
                list_deliverTask = AppService.Invoke<PickUpAndDeliveryServiceClient, List<Task>>(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryOrderDeliveryTask(AppOnline.Current.OnlineEmployee.Value.BranchID));
            });
            if (AppProgram.IsFinished)
            {
                list_deliverTask.ForEach(model =>
                    {
                        // This mirrors the transfer check, but here the delivery selection wins
                        // the ?? when both lists hold the same ID.
                        if (list_hasSelectDeliverTask.Exists(x => x.ID.Equals(model.ID)) || list_hasSelectBranchToBranchTask.Exists(x => x.ID.Equals(model.ID)))
                        {
                            var task = list_hasSelectDeliverTask.FirstOrDefault(x => x.ID.Equals(model.ID)) ?? list_hasSelectBranchToBranchTask.FirstOrDefault(x => x.ID.Equals(model.ID));
                            model.DriverFee = task.DriverFee;
                            model.IsChecked = true;
                        }
                    });
                list_deliverTask.RemoveAll(x => x.IsChecked);
                gc_UnSelectTasks.DataSource = list_deliverTask;
                gv_UnSelectOrderTask.IndicatorWidth = list_deliverTask.Count.ToString().Length * 10 + 15;
                gc_UnSelectTasks.MainView.RefreshData();
            }
            else
            {
                AppMessage.Error("操作失败！");
            }
            return list_deliverTask;
        }

        /// <summary>
        /// 获取接货任务
        /// </summary>
        private List<Task> GetPickUpTask()
        {
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DBWhereSingle.Create(DFTask.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID)); //网点的登录ID
            // Pickup looks for "未配载" tasks of category "预订运单" through the pre-order query, whereas
            // the transfer and collection queries filter on status "在库".
            wb.Append(DBWhereSingle.Create(DFTask.Status, "未配载"));
            wb.Append(DBWhereSingle.Create(DFTask.Category, "预订运单"));
            Run("查询中...", () =>
            {
                list_pickupTask = AppService.Invoke<PickUpAndDeliveryServiceClient, List<Task>>(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryPreOrderTaskFindBy(wb.Value));
            });
            if (AppProgram.IsFinished)
            {
                list_pickupTask.ForEach(model =>
                {
                    if (list_hasSelectPickupTask.Exists(x => x.ID.Equals(model.ID)))
                    {
                        var task = list_hasSelectPickupTask.FirstOrDefault(x => x.ID.Equals(model.ID));
                        model.DriverFee = task.DriverFee;
                        model.IsChecked = true;
                    }
                });
                list_pickupTask.RemoveAll(x => x.IsChecked);
                gc_UnSelectTasks.DataSource = list_pickupTask;
                // This sizes gv_UnSelectPreOrderTasks, the view the "接货" case installs, rather
                // than gv_UnSelectOrderTask.
                gv_UnSelectPreOrderTasks.IndicatorWidth = list_pickupTask.Count.ToString().Length * 10 + 15;
                gc_UnSelectTasks.MainView.RefreshData();
            }
            else
            {
                AppMessage.Error("操作失败！");
            }
            return list_pickupTask;
        }
        #endregion


        /// <summary>
        /// 任务类型选择
        /// </summary>
        private void rg_taskType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each case points the shared grid at the view and list field filled by the matching
            // Get method, without refetching. Any other value leaves the grid's bindings as they
            // were.
            switch (rg_taskType.EditValue.ToString())
            {
                //接货服务
                case "接货":
                    glu_EndBranchID.Enabled = false;
                    glu_EndBranchID.EditValue = null;
                    // Only pickup uses the pre-order view and also rebinds the selected-pickup
                    // grid.
                    gc_UnSelectTasks.MainView = gv_UnSelectPreOrderTasks;
                    gc_UnSelectTasks.DataSource = list_pickupTask;
                    gc_selectPickUpTask.DataSource = list_hasSelectPickupTask;
                    tabPage_SelectTask.SelectedTabPage = tab_pickUpTask;
                    ce_IsBehalf.Enabled = false;
                    ce_IsBehalf.Checked = false;
                    break;
                //送货服务
                case "送货":
                    glu_EndBranchID.Enabled = false;
                    glu_EndBranchID.EditValue = null;
                    gc_UnSelectTasks.MainView = gv_UnSelectOrderTask;
                    gc_UnSelectTasks.DataSource = list_deliverTask;
                    tabPage_SelectTask.SelectedTabPage = tab_deliverTask;
                    ce_IsBehalf.Enabled = false;
                    ce_IsBehalf.Checked = false;
                    break;
                //转货服务
                case "转货":
                    // Transfer is the only kind that enables the end-branch picker. It keeps
                    // whatever end branch was chosen before, while the other three cases clear it.
                    glu_EndBranchID.Enabled = true;
                    gc_UnSelectTasks.MainView = gv_UnSelectOrderTask;
                    gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                    tabPage_SelectTask.SelectedTabPage = tab_branchToBranchTask;
                    // ce_IsBehalf is enabled only for transfer and collection, but every case
                    // unchecks it.
                    ce_IsBehalf.Enabled = true;
                    ce_IsBehalf.Checked = false;
                    break;
                //集货服务
                case "集货":
                    glu_EndBranchID.Enabled = false;
                    glu_EndBranchID.EditValue = null;
                    gc_UnSelectTasks.MainView = gv_UnSelectOrderTask;
                    gc_UnSelectTasks.DataSource = list_collectTask;
                    tabPage_SelectTask.SelectedTabPage = tab_collectTask;
                    ce_IsBehalf.Enabled = true;
                    ce_IsBehalf.Checked = false;
                    break;
                default:
                    break;
            }
            // This runs even for the default case and refreshes whichever view is current.
            gc_UnSelectTasks.MainView.RefreshData();
        }

    }
}
