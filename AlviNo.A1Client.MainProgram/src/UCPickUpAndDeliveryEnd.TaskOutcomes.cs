/*
 * Handles the per-task outcomes on the end-of-trip screen across four grids: pickup, delivery,
 * branch-to-branch transfer and collection. Task status guards the success check boxes, and failed
 * delivery or transfer tasks can be given a next warehouse chosen in a dialog. For pickup and
 * delivery, the driver fee total is the sum of the per-task fees. For transfer and collection, a
 * typed total is split by chargeable weight. Damage registration replaces the task's order when it
 * reports back, and saving sends the trip to the service and keeps the trip it returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 接送货完成
    /// </summary>
    public partial class UCPickUpAndDeliveryEnd : UserControlBase
    {
        private void btn_DeleverWarehouse_Click(object sender, EventArgs e)
        {
            // At least one task must be checked and not successful, or no warehouse dialog opens.
            if (!list_hasSelectDeliverTask.Exists(x => x.IsChecked && !x.IsSuccess))
            {
                MessageBase.Current.Warn("请选择失败任务!");
                return;
            }
            List<Task> list_deliver = gc_selectDeliverTask.DataSource as List<Task>;
            // The warehouse choice is limited to the trip's starting branch.
            UCSelectWarehouse SelectWarehouse = new UCSelectWarehouse(this.bindingTrip.BeginBranchID);
            Warehouse curWarehouse = null;
            FormDialog wform = FormDialog.Create(SelectWarehouse);
            if (wform.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            else
            {
                curWarehouse = SelectWarehouse.currentWarehouse;
            }
            // Each checked failed task gets the chosen warehouse and is unchecked, so a later
            // choice only affects tasks checked again; tasks already in the failed status keep
            // their warehouse.
            list_deliver.ForEach(model =>
                {
                    if (model.IsChecked && !model.IsSuccess && model.Status != "失败")
                    {
                        model.IsChecked = false;
                        model.NextWarehouseID = curWarehouse.ID;
                        model.NextWarehouseName = curWarehouse.Name;
                    }
                });
            gc_selectDeliverTask.RefreshDataSource();

        }
        private void btn_branchTobranchWarehous_Click(object sender, EventArgs e)
        {
            if (!list_hasSelectBranchToBranchTask.Exists(x => x.IsChecked && !x.IsSuccess))
            {
                MessageBase.Current.Warn("请选择失败任务!");
                return;
            }
            List<Task> list_btb = gc_selectBranchToBranchTask.DataSource as List<Task>;
            UCSelectWarehouse SelectWarehouse = new UCSelectWarehouse(this.bindingTrip.BeginBranchID);
            Warehouse curWarehouse = null;
            FormDialog wform = FormDialog.Create(SelectWarehouse);
            if (wform.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            else
            {
                curWarehouse = SelectWarehouse.currentWarehouse;
            }
            // Same as the delivery case, except there is no status filter, so every checked
            // unsuccessful task is stamped.
            list_btb.ForEach(model =>
            {
                if (model.IsChecked && !model.IsSuccess)
                {
                    model.IsChecked = false;
                    model.NextWarehouseID = curWarehouse.ID;
                    model.NextWarehouseName = curWarehouse.Name;
                }
            });
            gc_selectBranchToBranchTask.RefreshDataSource();
        }

        private void ce_isSuccessPickUpTask_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The focused data-source index is used directly as an index into the backing list, so
            // the grid rows must stay in the list's order.
            int rowIndex = gv_selectPickUpTask.GetFocusedDataSourceRowIndex();
            Task curTask = list_hasSelectPickupTask[rowIndex];
            // A task already converted to a waybill cannot be marked failed. The edit is
            // cancelled, IsSuccess is forced back to true and the grid is redrawn so the box shows
            // checked again.
            if (curTask.Status.Equals("已转运单") && e.NewValue.Equals(false))
            {
                e.Cancel = true;
                curTask.IsSuccess = true;
                this.gv_selectPickUpTask.RefreshData();
                MessageBase.Current.Warn("【已转运单】状态的任务，不能设置为失败！");
            }

        }

        private void ce_isSuccessDeliverTask_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            int rowIndex = gv_selectDeliverTask.GetFocusedDataSourceRowIndex();
            Task curTask = list_hasSelectDeliverTask[rowIndex];
            // Tasks in the failed status are locked; any change to their success box is cancelled.
            if (curTask.Status.Equals("失败"))
            {
                e.Cancel = true;
                return;
            }
            // Marking a task failed checks it, so the warehouse button will pick it up. Marking it
            // successful unchecks it and clears any next warehouse assigned earlier.
            curTask.IsChecked = !Boolean.Parse(e.NewValue.ToString());
            if (e.NewValue.Equals(true))
            {
                curTask.NextWarehouseID = null;
                curTask.NextWarehouseName = null;
                gv_selectDeliverTask.RefreshData();
            }
        }
        private void ce_isSuccessBranchToBranchTask_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            int rowIndex = gv_selectBranchToBranchTask.GetFocusedDataSourceRowIndex();
            Task curTask = list_hasSelectBranchToBranchTask[rowIndex];
            // An ended transfer task cannot be marked failed. The grid is refreshed in both
            // branches so the reverted value shows.
            if (e.NewValue.Equals(false) && curTask.Status.Equals("结束"))
            {
                e.Cancel = true;
                curTask.IsSuccess = true;
                MessageBase.Current.Warn("【结束】状态的任务,不能设置为失败！");
            }
            this.gv_selectBranchToBranchTask.RefreshData();
        }

        private void ce_isSuccessCollectTask_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            int rowIndex = gv_selectCollectTask.GetFocusedDataSourceRowIndex();
            Task curTask = list_hasSelectCollectTask[rowIndex];
            // An in-transit collection task cannot be marked failed; the box is reverted to
            // successful.
            if (e.NewValue.Equals(false) && curTask.Status.Equals("在途"))
            {
                e.Cancel = true;
                curTask.IsSuccess = true;
                MessageBase.Current.Warn("【在途】状态的任务,不能设置为失败！");
            }
            this.gv_selectCollectTask.RefreshData();
        }

        private void btn_damageRegister_deliverTask_Click(object sender, EventArgs e)
        {
            int rowIndex = gv_selectDeliverTask.GetFocusedDataSourceRowIndex();
            // A negative index means no row is focused, so nothing is registered.
            if (rowIndex < 0)
            {
                MessageBase.Current.Warn("请先选择任务！");
                return;
            }
            Task curTask = list_hasSelectDeliverTask[rowIndex];
            // DeliverTask_Notify is passed as the callback, so the damage result comes back to
            // this grid's handler.
            Program.DamageRegister(curTask.OrderID, new Forms.Message.NotifyEventHandler(DeliverTask_Notify));
        }

        void DeliverTask_Notify(object sender, Forms.Message.NotifyEventArgs e)
        {
            // Notifications carrying this control's own Code are ignored.
            if (e.Code == this.Code)
            {
                return;
            }
            CargoDamage model = e.Value as CargoDamage;
            // The damage record is matched to a task by TaskID. If no task matches, the
            // notification is dropped; otherwise the task takes the record's updated Order.
            int taskindex = this.list_hasSelectDeliverTask.FindIndex(p => p.ID == model.TaskID);
            if (taskindex == -1)
            {
                return;
            }
            list_hasSelectDeliverTask[taskindex].Order = model.Order;
            RefreshTripTasks();
        }

        private void btn_damageRegister_BranchToBranchTask_Click(object sender, EventArgs e)
        {
            int rowIndex = gv_selectBranchToBranchTask.GetFocusedDataSourceRowIndex();
            if (rowIndex < 0)
            {
                MessageBase.Current.Warn("请先选择任务！");
                return;
            }
            Task curTask = list_hasSelectBranchToBranchTask[rowIndex];
            Program.DamageRegister(curTask.OrderID, new Forms.Message.NotifyEventHandler(BranchToBranchTask_Notify));
        }

        void BranchToBranchTask_Notify(object sender, Forms.Message.NotifyEventArgs e)
        {
            if (e.Code == this.Code)
            {
                return;
            }
            CargoDamage model = e.Value as CargoDamage;
            // Matches by TaskID in the transfer list and replaces that task's Order, as in the
            // delivery handler.
            int taskindex = this.list_hasSelectBranchToBranchTask.FindIndex(p => p.ID == model.TaskID);
            if (taskindex == -1)
            {
                return;
            }
            this.list_hasSelectBranchToBranchTask[taskindex].Order = model.Order;
            RefreshTripTasks();
        }

        private void btn_damageRegister_colectTask_Click(object sender, EventArgs e)
        {
            int rowIndex = gv_selectCollectTask.GetFocusedDataSourceRowIndex();
            if (rowIndex < 0)
            {
                MessageBase.Current.Warn("请先选择任务！");
                return;
            }
            Task curTask = list_hasSelectCollectTask[rowIndex];
            Program.DamageRegister(curTask.OrderID, new Forms.Message.NotifyEventHandler(CollectTask_Notify));
        }

        void CollectTask_Notify(object sender, Forms.Message.NotifyEventArgs e)
        {
            if (e.Code == this.Code)
            {
                return;
            }
            CargoDamage model = e.Value as CargoDamage;
            // Matches by TaskID in the collection list and replaces that task's Order.
            int taskindex = this.list_hasSelectCollectTask.FindIndex(p => p.ID == model.TaskID);
            if (taskindex == -1)
            {
                return;
            }
            list_hasSelectCollectTask[taskindex].Order = model.Order;
            RefreshTripTasks();
        }

        private void ce_branchToBranchAllFailTask_CheckedChanged(object sender, EventArgs e)
        {
            // Only unsuccessful tasks follow the select-all box; successful ones keep their
            // current check state.
            list_hasSelectBranchToBranchTask.ForEach(model =>
            {
                if (!model.IsSuccess)
                {
                    model.IsChecked = ce_branchToBranchAllFailTask.Checked;
                }
            });
            RefreshTripTasks();
        }

        private void ce_deliverAllFailTask_CheckedChanged(object sender, EventArgs e)
        {
            list_hasSelectDeliverTask.ForEach(model =>
                {
                    // Tasks already in the failed status are skipped, matching the filter used by
                    // the warehouse button.
                    if (!model.IsSuccess && model.Status != "失败")
                    {
                        model.IsChecked = ce_deliverAllFailTask.Checked;
                    }
                });
            RefreshTripTasks();
        }

        private void tabPage_SelectTask_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e)
        {
            // A tab can only be shown if its Tag equals the trip's Category, so the user stays on
            // the grid for this trip's task type.
            if (!e.Page.Tag.Equals(bindingTrip.Category))
            {
                e.Cancel = true;
            }
        }

        private void gv_selectPickUpTask_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Only the two driver fee columns are handled, and an empty value is ignored.
                if (e.Column == col_pickupDriverFee || e.Column == col_DeliverDriverFee)
                {
                    if (e.Value != null)
                    {
                        switch (rg_taskType.EditValue.ToString())
                        {
                            // Transfer and collection fees come from sharing the total, so edits
                            // to them here do not change the total.
                            case "转货":
                            case "集货":
                                break;
                            case "接货":
                                if (gv_selectPickUpTask.FocusedRowHandle < 0)
                                {
                                    return;
                                }
                                // For pickup, the edited fee is written to the focused task. The
                                // trip total is then recomputed as the sum of every pickup task's
                                // fee, for example 30 + 20 + 50 = 100.
                                int _rowHandle_pickup = this.gv_selectPickUpTask.GetFocusedDataSourceRowIndex();
                                list_hasSelectPickupTask[_rowHandle_pickup].DriverFee = decimal.Parse(e.Value.ToString());
                                bindingTrip.TotalDriverFee = list_hasSelectPickupTask.Sum(x => x.DriverFee);
                                this.txt_TotalDriverFee.EditValue = bindingTrip.TotalDriverFee;
                                break;
                            case "送货":
                                if (gv_selectDeliverTask.FocusedRowHandle < 0)
                                {
                                    return;
                                }
                                // Delivery works the same way, except it reads the delivery grid's
                                // focused row and sums the delivery list.
                                int _rowHandle_Deliver = this.gv_selectDeliverTask.GetFocusedDataSourceRowIndex();
                                list_hasSelectDeliverTask[_rowHandle_Deliver].DriverFee = decimal.Parse(e.Value.ToString());
                                bindingTrip.TotalDriverFee = list_hasSelectDeliverTask.Sum(x => x.DriverFee);
                                this.txt_TotalDriverFee.EditValue = bindingTrip.TotalDriverFee;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A value that decimal.Parse rejects ends up here and is shown as an error.
                MessageBase.Current.Error(ex);
            }
        }

        private void rg_taskType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For pickup and delivery the total is read-only, because it is derived from per-task
            // fees. For transfer and collection it is editable, because it is the amount to be
            // shared.
            switch (rg_taskType.EditValue.ToString())
            {
                case "接货":
                    this.txt_TotalDriverFee.Properties.ReadOnly = true;
                    break;
                case "送货":
                    this.txt_TotalDriverFee.Properties.ReadOnly = true;
                    break;
                case "转货":
                    this.txt_TotalDriverFee.Properties.ReadOnly = false;
                    break;
                case "集货":
                    this.txt_TotalDriverFee.Properties.ReadOnly = false;
                    break;
                default:
                    break;
            }
        }

        private void txt_TotalDriverFee_EditValueChanged(object sender, EventArgs e)
        {
            RefreshTripTasks();
        }

        /// <summary>
        /// 分摊总调动费
        /// </summary>
        private void ShareTotalDriverFee()
        {
            // A null or blank total counts as zero. Text that is not a number makes decimal.Parse
            // throw.
            if (this.txt_TotalDriverFee.EditValue != null && !string.IsNullOrEmpty(this.txt_TotalDriverFee.EditValue.ToString()))
            {
                bindingTrip.TotalDriverFee = decimal.Parse(this.txt_TotalDriverFee.EditValue.ToString());
            }
            else
            {
                bindingTrip.TotalDriverFee = 0;
            }
            // Only transfer and collection split the total; for pickup and delivery the total is
            // just stored on the trip.
            switch (rg_taskType.EditValue.ToString())
            {
                case "接货":
                case "送货":
                    break;
                case "转货":
                    CalcTaskShareTotalDriverFeeForWeightTon(this.list_hasSelectBranchToBranchTask);
                    break;
                case "集货":
                    CalcTaskShareTotalDriverFeeForWeightTon(this.list_hasSelectCollectTask);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shares the trip total among tasks in proportion to each order's ChargeableWeightForTon.
        /// Every task's Order must be non-null. A null or empty list leaves all fees unchanged.
        /// </summary>
        private void CalcTaskShareTotalDriverFeeForWeightTon(List<Task> list_task)
        {
            if(list_task != null && list_task.Count > 0)
            {
                // Calculations run on a deep copy, and results are written back to the original
                // tasks by ID.
                List<Task> list_branchTobranchCalc = ModelBase<List<Task>>.DeepClone(list_task);
                list_branchTobranchCalc.OrderBy(x => x.Order.ChargeableWeightForTon);
                decimal totalDriverFee = bindingTrip.TotalDriverFee;
                decimal sum_weightTon = list_branchTobranchCalc.Sum(x => x.Order.ChargeableWeightForTon);
                decimal result = 0;
                int taskCount = list_branchTobranchCalc.Count;
                // Every task but the last gets its weight share rounded to 2 decimals, and the
                // last gets the remainder. Example: a total of 100 with weights 1, 1 and 2 gives
                // 25, 25 and 50.
                for (int i = 0; i < taskCount; i++)
                {
                    decimal curdriverFee = 0;
                    decimal curWeightTon = list_branchTobranchCalc[i].Order.ChargeableWeightForTon;
                    if (taskCount == 1)
                    {
                        curdriverFee = totalDriverFee;
                    }
                    else if (i == taskCount - 1)
                    {
                        // The remainder absorbs rounding, so the shares add up to the total. If
                        // the earlier shares already exceed the total, the last share is clamped
                        // to zero.
                        curdriverFee = totalDriverFee - result;
                        if (curdriverFee < 0)
                        {
                            curdriverFee = 0;
                        }
                    }
                    else
                    {
                        // With zero total weight the total is split evenly. Example: 100 over 3
                        // tasks gives 33.33, 33.33 and 33.34. Math.Round on decimal rounds
                        // midpoints to even.
                        curdriverFee = sum_weightTon == 0
                            ? Math.Round(totalDriverFee / taskCount, 2)
                            : Math.Round((curWeightTon / sum_weightTon) * totalDriverFee, 2);
                        result = result + curdriverFee;
                    }
                    // If two tasks share an ID, First returns the same original both times, so it
                    // receives the later share.
                    Task curTask = list_task.First(x => x.ID.Equals(list_branchTobranchCalc[i].ID));
                    curTask.DriverFee = curdriverFee;
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SavePickUpAndDeliveryEnd()
        {
            // Sends the current trip to the service's PickUpAndDeliveryEnd call and replaces
            // bindingTrip with the trip it returns.
            bindingTrip = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p =>
            {
                return p.PickUpAndDeliveryEnd(bindingTrip);
            });
        }
    }
}
