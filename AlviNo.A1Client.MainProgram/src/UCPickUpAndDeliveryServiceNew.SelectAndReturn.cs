/*
 * Moves tasks between an unselected pool and a selected list for four task types, chosen by the
 * text value of rg_taskType. The four types are 接货, 送货, 转货 and 集货, and each has a pair of lists,
 * such as list_pickupTask and list_hasSelectPickupTask. Four button handlers move either the
 * ticked rows or every row, in one direction or the other. Each case commits the grid editor,
 * moves the items, passes them to the matching RecordUninstall method and rebinds gc_UnSelectTasks
 * to the pool list. A move from the pool stamps behalf flags on 转货 and 集货 tasks, and 转货 tasks also
 * get a destination branch; a move back wipes that state through ClearTaskSetting.
 */
#region

using System;
using System.Collections.Generic;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

#endregion

namespace AlviNo.A1Client.MainProgram {
    public partial class UCPickUpAndDeliveryServiceNew : UserControlBase {
        #region Logic

        /// <summary>
        /// Moves only the ticked rows of the current type's pool into its selected list. It warns
        /// when nothing is ticked.
        /// </summary>
        private void btn_select_selectCheck_Click(object sender, EventArgs e) {
            // The case labels must match the radio group's values exactly. Any other value matches
            // no case, so only the closing refresh runs.
            switch (rg_taskType.EditValue.ToString()) {
                case "接货":
                    tabPage_SelectTask.SelectedTabPage = tab_pickUpTask;
                    // Commits a checkbox edit still open in the grid, so the IsChecked values read
                    // on the next lines include the user's last click.
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    //判断是否有选中的数据
                    if (this.list_pickupTask.Exists(x => x.IsChecked)) {
                        // The order of the next steps matters. Items are copied before RemoveAll,
                        // because RemoveAll picks them out by the same IsChecked flag. The flag is
                        // cleared only after removal, because clearing it first would leave the
                        // items in both lists.
                        this.list_hasSelectPickupTask.AddRange(this.list_pickupTask.FindAll(x => x.IsChecked));
                        // Each FindAll builds a new list, so the recorder gets its own collection
                        // of the moved items rather than the pool itself.
                        this.RecordUninstallPickUpTask(this.list_pickupTask.FindAll(x => x.IsChecked));
                        this.list_pickupTask.RemoveAll(x => x.IsChecked);
                        // This clears ticks on the whole selected list, including items moved
                        // earlier, so no item arrives already ticked for a later return.
                        this.list_hasSelectPickupTask.ForEach(model => model.IsChecked = false);
                        // The DataSource is reassigned to the same list instance after it changes
                        // in place; RefreshData after the switch redraws the grid.
                        gc_UnSelectTasks.DataSource = this.list_pickupTask;
                    }
                    else {
                        MessageBase.Current.Warn("请勾选要配载的货物!");
                    }
                    break;
                case "送货":
                    tabPage_SelectTask.SelectedTabPage = tab_deliverTask;
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    //判断是否有选中的数据
                    if (this.list_deliverTask.Exists(x => x.IsChecked)) {
                        this.list_hasSelectDeliverTask.AddRange(this.list_deliverTask.FindAll(x => x.IsChecked));
                        this.RecordUninstallDeliverTask(this.list_deliverTask.FindAll(x => x.IsChecked));
                        this.list_deliverTask.RemoveAll(x => x.IsChecked);
                        this.list_hasSelectDeliverTask.ForEach(model => model.IsChecked = false);
                        gc_UnSelectTasks.DataSource = this.list_deliverTask;
                    }
                    else {
                        MessageBase.Current.Warn("请勾选要配载的货物!");
                    }
                    break;
                case "转货":
                    // A destination branch is required before any 转货 task is loaded. On a missing
                    // value the method returns early, so the tab switch and the final refresh are
                    // skipped.
                    if (this.glu_EndBranchID.EditValue == null) {
                        MessageBase.Current.Warn("请选择目的网点！");
                        this.glu_EndBranchID.Focus();
                        return;
                    }
                    var endBranch = this.glu_EndBranchID.GetSelectedDataRow() as Branch;
                    tabPage_SelectTask.SelectedTabPage = tab_branchToBranchTask;
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    //判断是否有选中的数据
                    if (this.list_branchToBranchTask.Exists(x => x.IsChecked)) {
                        // Only the ticked tasks are stamped with the current behalf choice and the
                        // destination. Tasks already in the selected list keep the values they
                        // were given when they moved.
                        var tempList = this.list_branchToBranchTask.FindAll(x => x.IsChecked);
                        tempList.ForEach(model => {
                            model.IsBehalf = ce_IsBehalf.Checked;
                            // This must run after IsBehalf is set, because GetIsBehalfAmount
                            // branches on that flag.
                            GetIsBehalfAmount(model);
                            // The destination's ID, Name and CompanyID are copied onto each task.
                            model.NextBranchID = endBranch.ID;
                            model.NextBranchName = endBranch.Name;
                            model.NextCompanyID = endBranch.CompanyID;
                        });
                        this.list_hasSelectBranchToBranchTask.AddRange(tempList);
                        this.RecordUninstallBranchToBranchTask(tempList);
                        this.list_branchToBranchTask.RemoveAll(x => x.IsChecked);
                        this.list_hasSelectBranchToBranchTask.ForEach(model => model.IsChecked = false);
                        gc_UnSelectTasks.DataSource = this.list_branchToBranchTask;
                    }
                    else {
                        MessageBase.Current.Warn("请勾选要配载的货物!");
                    }
                    break;
                case "集货":
                    tabPage_SelectTask.SelectedTabPage = tab_collectTask;
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    //判断是否有选中的数据
                    if (this.list_collectTask.Exists(x => x.IsChecked)) {
                        // 集货 tasks get the behalf flags like 转货 but no destination branch, so no
                        // branch check is done.
                        var tempList = this.list_collectTask.FindAll(x => x.IsChecked);
                        tempList.ForEach(model => {
                            model.IsBehalf = ce_IsBehalf.Checked;
                            GetIsBehalfAmount(model);
                        });
                        this.list_hasSelectCollectTask.AddRange(tempList);
                        this.RecordUninstallCollectTask(tempList);
                        this.list_collectTask.RemoveAll(x => x.IsChecked);
                        this.list_hasSelectCollectTask.ForEach(model => model.IsChecked = false);
                        gc_UnSelectTasks.DataSource = this.list_collectTask;
                    }
                    else {
                        MessageBase.Current.Warn("请勾选要配载的货物!");
                    }
                    break;
            }
            // The grid is redrawn and RefreshTripTasks is called after every case. Both calls also
            // run when a warning was shown and nothing moved.
            gc_UnSelectTasks.MainView.RefreshData();
            RefreshTripTasks();
        }

        /// <summary>
        /// Copies the six per-fee behalf flags from the isBehalfItems field onto the task when the
        /// task is marked as behalf, and clears all six otherwise. For example, if ce_IsBehalf is
        /// unchecked, IsBehalf becomes false and all six flags end up false, whatever isBehalfItems
        /// holds.
        /// </summary>
        private void GetIsBehalfAmount(Task model) {
            if (model.IsBehalf) {
                model.IsBehalfItemCODAmount = isBehalfItems.CODAmount;
                model.IsBehalfItemArriveFee= this.isBehalfItems.ArriveFee;
                model.IsBehalfItemLandingFee = this.isBehalfItems.LandingFee;
                model.IsBehalfItemTransferFee = this.isBehalfItems.TransferFee;
                model.IsBehalfItemShortFee = this.isBehalfItems.ShortFee;
                model.IsBehalfItemDeliveryFee = this.isBehalfItems.DeliveryFee;
            } else {
                model.IsBehalfItemCODAmount = false;
                model.IsBehalfItemArriveFee = false;
                model.IsBehalfItemLandingFee = false;
                model.IsBehalfItemTransferFee = false;
                model.IsBehalfItemShortFee = false;
                model.IsBehalfItemDeliveryFee = false;
            }
        }

        /// <summary>
        /// Moves every row of the current type's pool into its selected list, whether ticked or
        /// not. An empty pool is skipped with no warning, and only the refresh runs.
        /// </summary>
        private void btn_select_selectAll_Click(object sender, EventArgs e) {
            switch (rg_taskType.EditValue.ToString()) {
                case "接货":
                    tabPage_SelectTask.SelectedTabPage = tab_pickUpTask;
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    if (this.list_pickupTask.Count > 0) {
                        this.list_hasSelectPickupTask.AddRange(this.list_pickupTask);
                        // The pool list itself is passed to the recorder before Clear empties it
                        // on the next line.
                        this.RecordUninstallPickUpTask(this.list_pickupTask);
                        this.list_pickupTask.Clear();
                        // For 接货 and 送货 the ticks are cleared afterwards across the whole selected
                        // list. For 转货 and 集货 they are cleared inside the stamping loop, before
                        // the items move.
                        this.list_hasSelectPickupTask.ForEach(model => model.IsChecked = false);
                        gc_UnSelectTasks.DataSource = this.list_pickupTask;
                    }
                    break;
                case "送货":
                    tabPage_SelectTask.SelectedTabPage = tab_deliverTask;
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    if (this.list_deliverTask.Count > 0) {
                        this.list_hasSelectDeliverTask.AddRange(this.list_deliverTask);
                        this.RecordUninstallDeliverTask(this.list_deliverTask);
                        this.list_deliverTask.Clear();
                        this.list_hasSelectDeliverTask.ForEach(model => model.IsChecked = false);
                        gc_UnSelectTasks.DataSource = this.list_deliverTask;
                    }
                    break;
                case "转货":
                    if (this.glu_EndBranchID.EditValue == null) {
                        MessageBase.Current.Warn("请选择目的网点！");
                        this.glu_EndBranchID.Focus();
                        return;
                    }
                    var endBranch = this.glu_EndBranchID.GetSelectedDataRow() as Branch;
                    tabPage_SelectTask.SelectedTabPage = tab_branchToBranchTask;
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    if (this.list_branchToBranchTask.Count > 0) {
                        // Every pool task, ticked or not, gets the current behalf choice and the
                        // destination chosen in glu_EndBranchID.
                        this.list_branchToBranchTask.ForEach(model => {
                            model.IsBehalf = ce_IsBehalf.Checked;
                            GetIsBehalfAmount(model);
                            model.NextBranchID = endBranch.ID;
                            model.NextBranchName = endBranch.Name;
                            model.NextCompanyID = endBranch.CompanyID;
                            model.IsChecked = false;
                        });
                        this.list_hasSelectBranchToBranchTask.AddRange(this.list_branchToBranchTask);
                        this.RecordUninstallBranchToBranchTask(this.list_branchToBranchTask);
                        this.list_branchToBranchTask.Clear();
                        gc_UnSelectTasks.DataSource = this.list_branchToBranchTask;
                    }
                    break;
                case "集货":
                    tabPage_SelectTask.SelectedTabPage = tab_collectTask;
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    if (this.list_collectTask.Count > 0) {
                        this.list_collectTask.ForEach(model => {
                            model.IsBehalf = ce_IsBehalf.Checked;
                            GetIsBehalfAmount(model);
                            model.IsChecked = false;
                        });
                        this.list_hasSelectCollectTask.AddRange(this.list_collectTask);
                        this.RecordUninstallCollectTask(this.list_collectTask);
                        this.list_collectTask.Clear();
                        gc_UnSelectTasks.DataSource = this.list_collectTask;
                    }
                    break;
            }
            gc_UnSelectTasks.MainView.RefreshData();
            RefreshTripTasks();
        }

        /// <summary>
        /// Moves ticked rows from the selected list back to the pool. 接货 and 转货 refuse the move
        /// when any ticked task is in a blocked status.
        /// </summary>
        private void btn_return_selectCheck_Click(object sender, EventArgs e) {
            switch (rg_taskType.EditValue.ToString()) {
                case "接货":
                    // Assigns back the same value the switch just read, so the task type shown
                    // stays on this type.
                    rg_taskType.EditValue = "接货";
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    //判断是否有选中的数据
                    if (this.list_hasSelectPickupTask.Exists(x => x.IsChecked)) {
                        // One ticked task with status 已转运单 blocks the whole move. The method
                        // returns before anything changes and skips the final refresh.
                        if (this.list_hasSelectPickupTask.Exists(x => x.IsChecked && x.Status.Equals("已转运单"))) {
                            MessageBase.Current.Warn("选中的数据中有【已转运单】状态的任务，不能进行移除操作，请检查！");
                            return;
                        }
                        // The steps run in the same order as in selection: copy by tick, record,
                        // remove by tick. The ticks are cleared only afterwards, by
                        // ClearTaskSetting.
                        this.list_pickupTask.AddRange(this.list_hasSelectPickupTask.FindAll(x => x.IsChecked));
                        this.RecordUninstallPickUpTask(this.list_hasSelectPickupTask.FindAll(x => x.IsChecked));
                        this.list_hasSelectPickupTask.RemoveAll(x => x.IsChecked);
                        // ClearTaskSetting runs over the whole pool, not only the returned items.
                        // Tasks that were already waiting there also lose their driver fee, behalf
                        // flags and next branch, and with true their four fees as well.
                        this.list_pickupTask.ForEach(model => {
                            ClearTaskSetting(model, true);
                        });
                        gc_UnSelectTasks.DataSource = this.list_pickupTask;
                    }
                    else {
                        MessageBase.Current.Warn("请勾选要卸载的货物!");
                    }

                    break;
                case "送货":
                    rg_taskType.EditValue = "送货";
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    //判断是否有选中的数据
                    if (this.list_hasSelectDeliverTask.Exists(x => x.IsChecked)) {
                        this.list_deliverTask.AddRange(this.list_hasSelectDeliverTask.FindAll(x => x.IsChecked));
                        this.RecordUninstallDeliverTask(this.list_hasSelectDeliverTask.FindAll(x => x.IsChecked));
                        this.list_hasSelectDeliverTask.RemoveAll(x => x.IsChecked);
                        this.list_deliverTask.ForEach(model => {
                            ClearTaskSetting(model, true);
                        });
                        gc_UnSelectTasks.DataSource = this.list_deliverTask;
                    }
                    else {
                        MessageBase.Current.Warn("请勾选要卸载的货物!");
                    }
                    break;
                case "转货":
                    rg_taskType.EditValue = "转货";
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    //判断是否有选中的数据
                    if (this.list_hasSelectBranchToBranchTask.Exists(x => x.IsChecked)) {
                        // For 转货 a ticked task with status 结束 blocks the move, in the same way as
                        // 已转运单 does for 接货. 送货 and 集货 have no status check.
                        if (this.list_hasSelectBranchToBranchTask.Exists(x => x.IsChecked && x.Status.Equals("结束"))) {
                            MessageBase.Current.Warn("选中的数据中有【结束】状态的任务，不能进行移除操作，请检查！");
                            return;
                        }
                        this.list_branchToBranchTask.AddRange(this.list_hasSelectBranchToBranchTask.FindAll(x => x.IsChecked));
                        this.RecordUninstallBranchToBranchTask(this.list_hasSelectBranchToBranchTask.FindAll(x => x.IsChecked));
                        this.list_hasSelectBranchToBranchTask.RemoveAll(x => x.IsChecked);
                        this.list_branchToBranchTask.ForEach(model => {
                            ClearTaskSetting(model, true);
                        });
                        gc_UnSelectTasks.DataSource = this.list_branchToBranchTask;
                    }
                    else {
                        MessageBase.Current.Warn("请勾选要卸载的货物!");
                    }
                    break;
                case "集货":
                    rg_taskType.EditValue = "集货";
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    //判断是否有选中的数据
                    if (this.list_hasSelectCollectTask.Exists(x => x.IsChecked)) {
                        this.list_collectTask.AddRange(this.list_hasSelectCollectTask.FindAll(x => x.IsChecked));
                        this.RecordUninstallCollectTask(this.list_hasSelectCollectTask.FindAll(x => x.IsChecked));
                        this.list_hasSelectCollectTask.RemoveAll(x => x.IsChecked);
                        // 集货 passes false, so the four fees survive the return while the other
                        // settings are reset.
                        this.list_collectTask.ForEach(model => {
                            ClearTaskSetting(model, false);
                        });
                        gc_UnSelectTasks.DataSource = this.list_collectTask;
                    }
                    else {
                        MessageBase.Current.Warn("请勾选要卸载的货物!");
                    }
                    break;
            }
            gc_UnSelectTasks.MainView.RefreshData();
            RefreshTripTasks();
        }
        /// <summary>
        /// This resets the tick, driver fee, all behalf flags and the next branch and company. The
        /// delivery, landing, short and transfer fees are zeroed only when isClearFourFee is true.
        /// Collection tasks pass false and keep those four fees.
        /// </summary>
        private static void ClearTaskSetting(Task model, bool isClearFourFee) {
            // Clearing IsChecked here is what leaves returned rows unticked in the pool grid.
            model.IsChecked = false;
            model.DriverFee = 0;
            model.IsBehalf = false;
            model.IsBehalfItemCODAmount = false;
            model.IsBehalfItemArriveFee = false;
            model.IsBehalfItemLandingFee = false;
            model.IsBehalfItemTransferFee = false;
            model.IsBehalfItemShortFee = false;
            model.IsBehalfItemDeliveryFee = false;
            model.NextBranchID = null;
            model.NextCompanyID = null;
            // Sample trace: a 送货 task with DeliveryFee 15 returned with true ends with DeliveryFee
            // 0. The same task returned as 集货 with false keeps 15.
            if (isClearFourFee) {
                model.DeliveryFee = 0;
                model.LandingFee = 0;
                model.ShortFee = 0;
                model.TransferFee = 0;
            }
        }
        /// <summary>
        /// Moves every task of the current type from the selected list back to the pool. An empty
        /// selected list does nothing but refresh.
        /// </summary>
        private void btn_return_selectAll_Click(object sender, EventArgs e) {
            switch (rg_taskType.EditValue.ToString()) {
                case "接货":
                    rg_taskType.EditValue = "接货";
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    if (this.list_hasSelectPickupTask.Count > 0) {
                        // Unlike the ticked-row return, this checks every selected task, ticked or
                        // not, so a single 已转运单 task blocks the whole return.
                        if (this.list_hasSelectPickupTask.Exists(x => x.Status.Equals("已转运单"))) {
                            MessageBase.Current.Warn("选中的数据中有【已转运单】状态的任务，不能进行移除操作，请检查！");
                            return;
                        }
                        // The selected list's items are appended to the pool before it is cleared,
                        // so they are recorded and kept rather than dropped.
                        this.list_pickupTask.AddRange(this.list_hasSelectPickupTask);
                        this.RecordUninstallPickUpTask(this.list_hasSelectPickupTask);
                        this.list_hasSelectPickupTask.Clear();
                        this.list_pickupTask.ForEach(model => {
                            ClearTaskSetting(model, true);
                        });
                        gc_UnSelectTasks.DataSource = this.list_pickupTask;
                    }
                    break;
                case "送货":
                    rg_taskType.EditValue = "送货";
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    if (this.list_hasSelectDeliverTask.Count > 0) {
                        this.list_deliverTask.AddRange(this.list_hasSelectDeliverTask);
                        this.RecordUninstallDeliverTask(this.list_hasSelectDeliverTask);
                        this.list_hasSelectDeliverTask.Clear();
                        this.list_deliverTask.ForEach(model => {
                            ClearTaskSetting(model, true);
                        });
                        gc_UnSelectTasks.DataSource = this.list_deliverTask;
                    }
                    break;
                case "转货":
                    rg_taskType.EditValue = "转货";
                    this.gv_UnSelectPreOrderTasks.CloseEditor();
                    if (this.list_hasSelectBranchToBranchTask.Count > 0) {
                        // Any 结束 task in the selected 转货 list blocks the return of all of them,
                        // and the method exits before the refresh.
                        if (this.list_hasSelectBranchToBranchTask.Exists(x => x.Status.Equals("结束"))) {
                            MessageBase.Current.Warn("选中的数据中有【结束】状态的任务，不能进行移除操作，请检查！");
                            return;
                        }
                        this.list_branchToBranchTask.AddRange(this.list_hasSelectBranchToBranchTask);
                        this.RecordUninstallBranchToBranchTask(this.list_hasSelectBranchToBranchTask);
                        this.list_hasSelectBranchToBranchTask.Clear();
                        this.list_branchToBranchTask.ForEach(model => {
                            ClearTaskSetting(model, true);
                        });
                        gc_UnSelectTasks.DataSource = this.list_branchToBranchTask;
                    }
                    break;
                case "集货":
                    rg_taskType.EditValue = "集货";
                    // In this case the editor closed is gv_UnSelectOrderTask rather than
                    // gv_UnSelectPreOrderTasks, which every other case uses.
                    this.gv_UnSelectOrderTask.CloseEditor();
                    if (this.list_hasSelectCollectTask.Count > 0) {
                        this.list_collectTask.AddRange(this.list_hasSelectCollectTask);
                        this.RecordUninstallCollectTask(this.list_hasSelectCollectTask);
                        this.list_hasSelectCollectTask.Clear();
                        this.list_collectTask.ForEach(model => {
                            // As with the ticked return, false keeps the four fees on all pool
                            // tasks while the other settings are reset.
                            ClearTaskSetting(model, false);
                        });
                        gc_UnSelectTasks.DataSource = this.list_collectTask;
                    }
                    break;
            }
            // Runs for every case that reaches the end of the switch. The early returns on a
            // blocked status skip it, so the grid and trip tasks stay as they were.
            gc_UnSelectTasks.MainView.RefreshData();
            RefreshTripTasks();
        }
        #endregion

    }
}
