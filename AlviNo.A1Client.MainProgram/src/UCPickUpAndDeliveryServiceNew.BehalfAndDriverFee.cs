/*
 * Handles part of a trip-scheduling user control: damage registration on a selected task, behalf
 * flags, the end branch, per-task driver fees and an auto-calculation dialog. The value of
 * rg_taskType picks which grid and which selected-task list a handler works on. bindingTrip holds
 * the trip-level state: the total driver fee, the behalf flags and the branch-to-branch task list.
 * Most handlers change task objects in place and then call RefreshTripTasks to redraw. The total
 * driver fee is split across branch-to-branch or collect tasks in proportion to chargeable weight,
 * or across branch-to-branch tasks in proportion to carriage fee.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPickUpAndDeliveryServiceNew : UserControlBase
    {
        #region 破损登记
        /// <summary>
        /// 破损登记操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DamageRegister_Click(object sender, System.EventArgs e)
        {
            int selectedRowIndex = 0;
            Task task;
            // The task type decides which grid and list supply the focused task; any type other
            // than "送货" or "转货" does nothing.
            switch (this.rg_taskType.EditValue.ToString())
            {
                case "送货":
                    selectedRowIndex = this.gv_selectDeliverTask.GetFocusedDataSourceRowIndex();
                    // A focused index outside the list means no usable row is focused, so the
                    // click is ignored and no registration is opened.
                    if (selectedRowIndex < 0 || selectedRowIndex >= list_hasSelectDeliverTask.Count)
                    {
                        break;
                    }
                    task =list_hasSelectDeliverTask[selectedRowIndex];
                    // DamageRegister gets the order ID and a callback; the callback updates the
                    // matching task after the damage is recorded.
                    Program.DamageRegister(task.OrderID, this.DeliverTask_Notify);
                    break;
                case "转货":
                    selectedRowIndex = this.gv_selectBranchToBranchTask.GetFocusedDataSourceRowIndex();
                    if (selectedRowIndex < 0 || selectedRowIndex >= list_hasSelectBranchToBranchTask.Count)
                    {
                        break;
                    }
                    task = list_hasSelectBranchToBranchTask[selectedRowIndex];
                    Program.DamageRegister(task.OrderID, this.BranchToBranchTask_Notify);
                    break;
            }
        }
        /// <summary>
        /// 送货任务破损登记Notify
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeliverTask_Notify(object sender, Forms.Message.NotifyEventArgs e)
        {
            // Notifications that carry this control's own Code are skipped, so only those from
            // other senders are handled.
            if (e.Code == base.Code)
            {
                return;
            }
            var cargoDamage=e.Value as CargoDamage;
            // The CargoDamage is matched to a selected task by TaskID; if no selected task has
            // that ID, the notification is ignored.
            var task= list_hasSelectDeliverTask.Find(p=>p.ID ==cargoDamage.TaskID);
            if (task == null)
            {
                return;
            }
            // The task's Order is replaced with the order returned by the damage registration, and
            // the grid is refreshed to show it.
            task.Order = cargoDamage.Order;
            RefreshTripTasks();
        }
        /// <summary>
        /// 转运任务破损登记Notify
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BranchToBranchTask_Notify(object sender, Forms.Message.NotifyEventArgs e)
        {
            if (e.Code == base.Code)
            {
                return;
            }
            var cargoDamage = e.Value as CargoDamage;
            // Same handling as for delivery tasks, but it searches the branch-to-branch selection
            // list.
            var task = list_hasSelectBranchToBranchTask.Find(p => p.ID == cargoDamage.TaskID);
            if (task == null)
            {
                return;
            }
            task.Order = cargoDamage.Order;
            RefreshTripTasks();
        }
        #endregion
        #region 商务界面事件

        #region 是否代收
        private void ck_IsBehalf_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Open editors are closed first so any pending cell value is committed before the
                // task's IsBehalf is read.
                CloseAllEditor();
                int focusedRowHandle = 0;
                // If the task type is neither "集货" nor "转货", this new Task stays in place and the
                // flag updates below land on it rather than on a listed task.
                var task = new Task();
                switch (this.rg_taskType.EditValue.ToString())
                {
                    case "集货":
                        focusedRowHandle = this.gv_selectCollectTask.GetFocusedDataSourceRowIndex();
                        task = list_hasSelectCollectTask[focusedRowHandle];
                        break;
                    case "转货":
                        focusedRowHandle = this.gv_selectBranchToBranchTask.GetFocusedDataSourceRowIndex();
                        task = list_hasSelectBranchToBranchTask[focusedRowHandle];
                        break;
                }
                // When behalf is on, each item flag is copied from isBehalfItems; when it is off,
                // every item flag is cleared so no stale item stays selected.
                if (task.IsBehalf)
                {
                    task.IsBehalfItemCODAmount = isBehalfItems.CODAmount;
                    task.IsBehalfItemArriveFee = isBehalfItems.ArriveFee;
                    task.IsBehalfItemLandingFee = isBehalfItems.LandingFee;
                    task.IsBehalfItemTransferFee = isBehalfItems.TransferFee;
                    task.IsBehalfItemShortFee = isBehalfItems.ShortFee;
                    task.IsBehalfItemDeliveryFee = isBehalfItems.DeliveryFee;
                }
                else
                {
                    task.IsBehalfItemCODAmount = false;
                    task.IsBehalfItemArriveFee = false;
                    task.IsBehalfItemLandingFee = false;
                    task.IsBehalfItemTransferFee = false;
                    task.IsBehalfItemShortFee = false;
                    task.IsBehalfItemDeliveryFee = false;
                }
                RefreshTripTasks();
            }
            catch (Exception ex)
            {
                Forms.Schema.MessageBase.Current.Error(ex);
            }
        }
        #endregion
        #region 代收项目
        private void repositoryItemSpinEdit3_EditValueChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region 落货方事件
        private void glu_EndBranchID_EditValueChanged(object sender, EventArgs e)
        {

            SetEndBranchAndIsBehalf();
        }
        /// <summary>
        /// 落货方时发生改变
        /// </summary>
        private void SetEndBranchAndIsBehalf()
        {
            // The selected row is cast to Branch; when nothing is selected the cast gives null,
            // and only the refresh runs.
            Branch branch = this.glu_EndBranchID.GetSelectedDataRow() as Branch;
            if (branch != null)
            {
                bindingTrip.EndBranchName = branch.Name;
                // Each branch-to-branch task takes the trip-level behalf checkbox state and has
                // its behalf amount recalculated by GetIsBehalfAmount before its next branch, name
                // and company are set from the chosen branch.
                list_hasSelectBranchToBranchTask.ForEach(model =>
                {
                    model.IsBehalf = this.ce_IsBehalf.Checked;
                    GetIsBehalfAmount(model);
                    model.NextBranchID = branch.ID;
                    model.NextBranchName = branch.Name;
                    model.NextCompanyID = branch.CompanyID;
                });
            }
            RefreshTripTasks();
        }
        #endregion

        #endregion
        #region 调度界面事件
        #region 该事件用于判断切换班次类型的时候，允许切换的条件
        /// <summary>
        /// 该事件用于判断切换班次类型的时候，允许切换的条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPage_SelectTask_SelectedPageChanging(object sender, DevExpress.XtraLayout.LayoutTabPageChangingEventArgs e)
        {
            // A page change is cancelled unless the page Tag equals the trip's Category, so only
            // the tab matching the trip category can be opened.
            if (!e.Page.Tag.Equals(bindingTrip.Category))
            {
                e.Cancel = true;
            }
        }
        #endregion
        #region 当单元格值发生变化前后触发
        private void gv_selectTask_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Only edits to the two driver-fee columns are handled here; every other column
                // passes through.
                if (e.Column == col_pickupDriverFee || e.Column == col_DeliverDriverFee)
                {
                    if (e.Value != null)
                    {
                        // For "转货" and "集货" nothing is summed here, because their per-task fees
                        // come from ShareTotalDriverFee.
                        switch (this.rg_taskType.EditValue.ToString())
                        {
                            case "转货":
                                break;
                            case "集货":
                                break;
                            case "接货":
                                // A negative FocusedRowHandle means no data row is focused, so
                                // there is no list entry to update.
                                if (this.gv_selectPickUpTask.FocusedRowHandle >= 0)
                                {
                                    // decimal.Parse throws on non-numeric text; the catch below
                                    // reports it through MessageBase.
                                    list_hasSelectPickupTask[this.gv_selectPickUpTask.GetFocusedDataSourceRowIndex()].DriverFee = decimal.Parse(e.Value.ToString());
                                    // The total is the sum over every pickup task. Writing it to
                                    // txt_TotalDriverFee raises that box's EditValueChanged, which
                                    // triggers RefreshTripTasks.
                                    bindingTrip.TotalDriverFee = list_hasSelectPickupTask.Sum(x => x.DriverFee);
                                    this.txt_TotalDriverFee.EditValue = bindingTrip.TotalDriverFee;
                                }
                                break;
                            case "送货":
                                if (this.gv_selectDeliverTask.FocusedRowHandle >= 0)
                                {
                                    list_hasSelectDeliverTask[this.gv_selectDeliverTask.GetFocusedDataSourceRowIndex()].DriverFee = decimal.Parse(e.Value.ToString());
                                    bindingTrip.TotalDriverFee = list_hasSelectDeliverTask.Sum(x => x.DriverFee);
                                    this.txt_TotalDriverFee.EditValue = bindingTrip.TotalDriverFee;
                                }
                                break;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Forms.Schema.MessageBase.Current.Error(ex);
            }
        }
        #endregion
        #region 司机费用
        #region 总司机费用改变触发的事件
        /// <summary>
        /// 总司机费用改变触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_TotalDriverFee_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the total box, typed or set in code, refreshes the trip tasks.
            RefreshTripTasks();
        }
        #endregion
        #region 分摊总司机费用
        /// <summary>
        /// 分摊总司机费用
        /// </summary>
        private void ShareTotalDriverFee()
        {
            // The text box value overrides the trip total only when it is non-empty; otherwise the
            // previous bindingTrip.TotalDriverFee is kept.
            if (this.txt_TotalDriverFee.EditValue != null && !string.IsNullOrEmpty(this.txt_TotalDriverFee.EditValue.ToString()))
            {
                bindingTrip.TotalDriverFee = decimal.Parse(this.txt_TotalDriverFee.EditValue.ToString());
            }
            // Pickup and delivery fees are entered per row, so only "转货" and "集货" apportion the
            // total.
            switch (this.rg_taskType.EditValue.ToString())
            {
                case "接货":
                    break;
                case "送货":
                    break;
                case "转货":
                    CalcTaskShareTotalDriverFeeForWeightTon(list_hasSelectBranchToBranchTask);
                    break;
                case "集货":
                    CalcTaskShareTotalDriverFeeForWeightTon(list_hasSelectCollectTask);
                    break;
            }
        }
        /// <summary>
        /// 分摊班次任务司机费用
        /// </summary>
        private void CalcTaskShareTotalDriverFeeForWeightTon(List<Task> list_task)
        {
            // A null or empty list is left as is.
            if (list_task != null && list_task.Count > 0)
            {
                // Shares are computed on a deep clone, and each result is written back to the
                // original task with the same ID.
                var list_branchTobranchCalc = ModelBase<List<Task>>.DeepClone(list_task);
                list_branchTobranchCalc.OrderBy(x => x.Order.ChargeableWeightForTon);
                var TotalDriverFee = bindingTrip.TotalDriverFee;
                // The chargeable-weight total is the denominator for each proportional share.
                var totalWeightTon = list_branchTobranchCalc.Sum(x => x.Order.ChargeableWeightForTon);
                var sharedDriverFee = 0.00M;
                var c = list_branchTobranchCalc.Count;
                for (int i = 0; i < c; i++)
                {
                    decimal share = 0;
                    decimal weighted = list_branchTobranchCalc[i].Order.ChargeableWeightForTon;
                    // A single task receives the whole total, with no rounding.
                    if (c == 1)
                    {
                        share = TotalDriverFee;
                    }
                    else
                    {
                        // The last task takes what is left, so the shares add up to the exact
                        // total despite rounding. Example: a total of 100 over three 1-ton tasks
                        // gives 33.33, 33.33, then 100 - 66.66 = 33.34.
                        if (i == c - 1)
                        {
                            share = TotalDriverFee - sharedDriverFee;
                            if (share < 0)
                            {
                                // If the rounded earlier shares add up to more than the total, the
                                // last task gets 0 instead of a negative fee.
                                share = 0;
                            }
                        }
                        else
                        {
                            // When the total weight is zero, the fee is split evenly; for 100 over
                            // 3 tasks that is 33.33 each, with 33.34 for the last.
                            share = totalWeightTon == 0
                                ? Math.Round(TotalDriverFee / c, 2)
                                : Math.Round((weighted / totalWeightTon) * TotalDriverFee, 2);
                            sharedDriverFee = sharedDriverFee + share;
                        }
                    }
                    // The ID lookup carries the computed share from the clone back to the task
                    // object in the caller's list.
                    var task = list_task.First(x => x.ID.Equals(list_branchTobranchCalc[i].ID));
                    task.DriverFee = share;
                }
            }
        }
        /// <summary>
        /// 成运方式下的转运任务分摊总司机费用
        /// </summary>
        private void CalcBranchToBranchTaskTotalDriverFeeForCYF()
        {
            // Same remainder scheme, but weighted by CarriageFee over the branch-to-branch tasks.
            if (list_hasSelectBranchToBranchTask != null && list_hasSelectBranchToBranchTask.Count > 0)
            {
                var list_branchTobranchCalc = ModelBase<List<Task>>.DeepClone(list_hasSelectBranchToBranchTask);
                list_branchTobranchCalc.OrderBy(x => x.CarriageFee);
                var TotalDriverFee = bindingTrip.TotalDriverFee;
                var totalCarriageFee = list_branchTobranchCalc.Sum(x => x.CarriageFee);
                var sharedDriverFee = 0.00M;
                var c = list_branchTobranchCalc.Count;
                for (int i = 0; i < c; i++)
                {
                    decimal share = 0;
                    decimal carriageFee = list_branchTobranchCalc[i].CarriageFee;
                    if (c == 1)
                    {
                        share = TotalDriverFee;
                    }
                    else
                    {
                        if (i == c - 1)
                        {
                            share = TotalDriverFee - sharedDriverFee;
                            if (share < 0)
                            {
                                share = 0;
                            }
                        }
                        else
                        {
                            // Example: carriage fees 200 and 300 with a total fee of 50; the first
                            // task gets round(200/500 × 50, 2) = 20.00 and the last gets 50 - 20 =
                            // 30.00.
                            share = Math.Round((carriageFee / totalCarriageFee) * TotalDriverFee, 2);
                            sharedDriverFee = sharedDriverFee + share;
                        }
                    }
                    var task = list_hasSelectBranchToBranchTask.First(x => x.ID.Equals(list_branchTobranchCalc[i].ID));
                    task.DriverFee = share;
                }
            }
        }
        #endregion


        #endregion
        #endregion

        /// <summary>
        /// 代收改变触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ce_IsBehalf_CheckedChanged(object sender, EventArgs e)
        {
            // The trip-level flag follows the checkbox, and its item flags are filled from
            // isBehalfItems or all cleared, as in the per-task handler.
            bindingTrip.IsBehalf = this.ce_IsBehalf.Checked;
            if (bindingTrip.IsBehalf)
            {
                bindingTrip.IsBehalfItemCODAmount = isBehalfItems.CODAmount;
                bindingTrip.IsBehalfItemArriveFee = isBehalfItems.ArriveFee;
                bindingTrip.IsBehalfItemLandingFee = isBehalfItems.LandingFee;
                bindingTrip.IsBehalfItemTransferFee = isBehalfItems.TransferFee;
                bindingTrip.IsBehalfItemShortFee = isBehalfItems.ShortFee;
                bindingTrip.IsBehalfItemDeliveryFee = isBehalfItems.DeliveryFee;
            }
            else
            {
                bindingTrip.IsBehalfItemCODAmount = false;
                bindingTrip.IsBehalfItemArriveFee = false;
                bindingTrip.IsBehalfItemLandingFee = false;
                bindingTrip.IsBehalfItemTransferFee = false;
                bindingTrip.IsBehalfItemShortFee = false;
                bindingTrip.IsBehalfItemDeliveryFee = false;
            }
            // The new behalf state is then pushed to every branch-to-branch task, though only when
            // an end branch is selected.
            SetEndBranchAndIsBehalf();
        }
        /// <summary>
        /// 刷新清除过滤条件
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Clears the grid filter conditions.
            clearFilter();
        }

        #region 自动计算

        private void btn_calc_Click(object sender, EventArgs e)
        {
            // The dialog gets the trip's branch-to-branch task list; results come back through
            // uc_Notify.
            UCAotuCalcCarriedFee ucFeeAmount = new UCAotuCalcCarriedFee(bindingTrip.ListBranchToBranchTask);
            ucFeeAmount.Text = "自动计算";
            ucFeeAmount.Notify += new NotifyEventHandler(uc_Notify);
            FormDialog formDialog = FormDialog.Create(ucFeeAmount);
            // The dialog is modal, owned by this control.
            formDialog.ShowDialog(this);
        }

        private void uc_Notify(object sender, Forms.Message.NotifyEventArgs e)
        {
            if (e.Code == base.Code)
            {
                return;
            }
            // Only Modified notifications replace the trip's list; other types are ignored.
            if (e.NotifyType == NotifyType.Modified)
            {
                var tasks = e.Value as List<Task>;
                // The trip's list is replaced with the list returned by the dialog, and the grid
                // is then refreshed.
                bindingTrip.ListBranchToBranchTask = tasks;
                RefreshTripTasks();
            }


        }
        #endregion
    }
}
