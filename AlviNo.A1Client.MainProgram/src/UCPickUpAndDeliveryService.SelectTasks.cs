/*
 * Moves tasks between an unselected pool and a selected list for four task kinds, picked by the
 * string value of rg_taskType. Each kind has its own pair of lists, such as list_pickupTask and
 * list_hasSelectPickupTask, and gc_UnSelectTasks is rebound to the pool of the active kind after
 * every move. There are three ways in: Enter in one of two bill-ID boxes moves a single task by
 * order ID, one box adding it and the other returning it, while the two buttons move the ticked
 * rows or the whole pool. Every move into the selected list is passed to the matching
 * RecordUninstall* method. Every move back out goes through ClearTaskSetting. Transfer and collect
 * tasks are stamped with behalf flags by GetIsBehalfAmount, and transfer tasks also get the branch
 * chosen in glu_EndBranchID. A handler that does not stop early finishes with RefreshTripTasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms.Schema;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using AlviNo.A1Client.Forms.Configuration;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Common;
using AlviNo.A1Common.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 取送货服务模式
    /// </summary>
    public partial class UCPickUpAndDeliveryService : UserControlBase
    {
        #region Events

        /// <summary>
        /// Acts only on Enter; any other key leaves everything unchanged and skips the trip
        /// refresh. The same handler serves txt_inputBillID, which adds a task, and
        /// txt_inputRemoveBillID, which returns one. Each case tests the sender against both boxes
        /// in turn, and a sender matches at most one of them.
        /// </summary>
        private void txt_BillID_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Return)) {
                // A value outside the four case strings falls to the default branch, so nothing
                // moves, but RefreshTripTasks still runs.
                string value = rg_taskType.EditValue.ToString();
                switch (value) {
                    case "接货":
                        if ((sender as DevExpress.XtraEditors.TextEdit).Equals(txt_inputBillID)) {
                            // The typed text is trimmed and upper-cased and must equal the whole
                            // OrderID; the comparison is case-sensitive.
                            Task enableModel = list_pickupTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputBillID.Text.Trim().ToUpper()));
                            // IsChecked is cleared before the task joins the selected list, so it
                            // does not show as ticked there. RecordUninstallPickUpTask receives a
                            // one-element list holding just this task. The grid source is
                            // reassigned and RefreshData is called because a plain List<T> does
                            // not tell the grid that an item was removed.
                            if (enableModel != null) {
                                enableModel.IsChecked = false;
                                list_hasSelectPickupTask.Add(enableModel);
                                var list = new List<Task>();
                                list.Add(enableModel);
                                this.RecordUninstallPickUpTask(list);
                                list_pickupTask.Remove(enableModel);
                                gc_UnSelectTasks.DataSource = list_pickupTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputBillID.ResetText();
                            }
                            else {
                                // The typed text is left in the box so it can be corrected, and
                                // focus returns to it.
                                MessageBase.Current.Info("没有找到对于的数据！");
                                txt_inputBillID.Focus();
                            }
                        }

                        // The remove box searches the selected list instead of the pool, using the
                        // same trimmed, upper-cased, exact-match comparison.
                        if ((sender as DevExpress.XtraEditors.TextEdit).Equals(txt_inputRemoveBillID)) {
                            Task touchModel = list_hasSelectPickupTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputRemoveBillID.Text.Trim().ToUpper()));
                            if (touchModel != null) {
                                // A task with status 已转运单 cannot be returned to the pool. The
                                // early return also skips RefreshTripTasks and leaves the typed ID
                                // in the box.
                                if (touchModel.Status.Equals("已转运单")) {
                                    MessageBase.Current.Warn("选中的数据中有【已转运单】状态的任务，不能进行移除操作，请检查！");
                                    return;
                                }
                                // The task's settings are cleared before it goes back into the
                                // pool, so the pool holds it without values set while it was
                                // selected. The pickup, deliver and transfer cases pass true here;
                                // the collect case passes false.
                                this.ClearTaskSetting(touchModel, true);
                                list_pickupTask.Add(touchModel);
                                list_hasSelectPickupTask.Remove(touchModel);
                                gc_UnSelectTasks.DataSource = list_pickupTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputRemoveBillID.ResetText();
                            }
                            else {
                                MessageBase.Current.Info("没有找到对于的数据！");
                            }
                        }
                        break;
                    case "送货":
                        if ((sender as DevExpress.XtraEditors.TextEdit).Equals(txt_inputBillID)) {
                            Task matchModel = list_deliverTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputBillID.Text.Trim().ToUpper()));
                            if (matchModel != null) {
                                // In this case the status check runs on the add path: a task with
                                // status 结束 stays in the pool, and the handler returns without a
                                // trip refresh.
                                if (matchModel.Status.Equals("结束")) {
                                    MessageBase.Current.Warn("选中的数据中为【结束】状态的任务，不能进行移除操作，请检查！");
                                    return;
                                }
                                matchModel.IsChecked = false;
                                list_hasSelectDeliverTask.Add(matchModel);
                                var list = new List<Task>();
                                list.Add(matchModel);
                                this.RecordUninstallDeliverTask(list);
                                list_deliverTask.Remove(matchModel);
                                gc_UnSelectTasks.DataSource = list_deliverTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputBillID.ResetText();
                            }
                            else {
                                MessageBase.Current.Info("没有找到对应的数据！");
                                txt_inputBillID.Focus();
                            }
                        }

                        // Returning a deliver task checks no status, unlike adding one.
                        if ((sender as DevExpress.XtraEditors.TextEdit).Equals(txt_inputRemoveBillID)) {
                            Task touchModel = list_hasSelectDeliverTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputRemoveBillID.Text.Trim().ToUpper()));
                            if (touchModel != null) {
                                this.ClearTaskSetting(touchModel, true);
                                list_deliverTask.Add(touchModel);
                                list_hasSelectDeliverTask.Remove(touchModel);
                                gc_UnSelectTasks.DataSource = list_deliverTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputRemoveBillID.ResetText();
                            }
                            else {
                                MessageBase.Current.Info("没有找到对应的数据！");
                            }
                        }
                        break;
                    case "转货":
                        if ((sender as DevExpress.XtraEditors.TextEdit).Equals(txt_inputBillID)) {
                            // A target branch must be chosen before any transfer task can be
                            // added. The return comes before the order-ID lookup, so an unknown ID
                            // typed with no branch chosen gets the branch warning, not the
                            // not-found message.
                            if (this.glu_EndBranchID.EditValue == null) {
                                MessageBase.Current.Warn("请选择转货到达网点！");
                                glu_EndBranchID.Focus();
                                return;
                            }

                            // The selected grid row supplies both the branch ID and the display
                            // name that are copied onto the task.
                            Branch endBranch = this.glu_EndBranchID.GetSelectedDataRow() as Branch;

                            Task enableModel = list_branchToBranchTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputBillID.Text.Trim().ToUpper()));
                            if (enableModel != null) {
                                enableModel.IsChecked = false;
                                // IsBehalf must be set before GetIsBehalfAmount runs, because that
                                // method reads it to decide whether to copy or clear the six fee
                                // flags.
                                enableModel.IsBehalf = ce_IsBehalf.Checked;
                                this.GetIsBehalfAmount(enableModel);
                                enableModel.NextBranchID = endBranch.ID;
                                enableModel.NextBranchName = endBranch.Name;
                                list_hasSelectBranchToBranchTask.Add(enableModel);
                                var list = new List<Task>();
                                list.Add(enableModel);
                                this.RecordUninstallBranchToBranchTask(list);
                                list_branchToBranchTask.Remove(enableModel);
                                gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputBillID.ResetText();
                            }
                            else {
                                MessageBase.Current.Info("没有找到对应的数据！");
                                txt_inputBillID.Focus();
                            }
                        }

                        // Returning a transfer task goes through ClearTaskSetting, and this
                        // handler does not clear NextBranchID or NextBranchName itself.
                        if ((sender as DevExpress.XtraEditors.TextEdit).Equals(txt_inputRemoveBillID)) {
                            Task touchModel = list_hasSelectBranchToBranchTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputRemoveBillID.Text.Trim().ToUpper()));
                            if (touchModel != null) {
                                this.ClearTaskSetting(touchModel, true);
                                list_branchToBranchTask.Add(touchModel);
                                list_hasSelectBranchToBranchTask.Remove(touchModel);
                                gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputRemoveBillID.ResetText();
                            }
                            else {
                                MessageBase.Current.Info("没有找到对应的数据！");
                            }
                        }

                        break;
                    case "集货":
                        if ((sender as DevExpress.XtraEditors.TextEdit).Equals(txt_inputBillID)) {
                            Task enableModel = list_collectTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputBillID.Text.Trim().ToUpper()));
                            if (enableModel != null) {
                                // As in the deliver case, a collect task with status 结束 is refused
                                // on the add path, and the handler returns before the trip
                                // refresh.
                                if (enableModel.Status.Equals("结束")) {
                                    MessageBase.Current.Warn("选中的数据中为【结束】状态的任务，不能进行移除操作，请检查！");
                                    return;
                                }
                                enableModel.IsChecked = false;
                                // Collect tasks get behalf flags the same way as transfer tasks
                                // but no target branch.
                                enableModel.IsBehalf = ce_IsBehalf.Checked;
                                this.GetIsBehalfAmount(enableModel);
                                list_hasSelectCollectTask.Add(enableModel);
                                var list = new List<Task>();
                                list.Add(enableModel);
                                this.RecordUninstallCollectTask(list);
                                list_collectTask.Remove(enableModel);
                                gc_UnSelectTasks.DataSource = list_collectTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputBillID.ResetText();
                            }
                            else {
                                MessageBase.Current.Info("没有找到对应的数据！");
                                txt_inputBillID.Focus();
                            }
                        }

                        if ((sender as DevExpress.XtraEditors.TextEdit).Equals(txt_inputRemoveBillID)) {
                            Task touchModel = list_hasSelectCollectTask.FirstOrDefault(x => x.OrderID.Equals(txt_inputRemoveBillID.Text.Trim().ToUpper()));
                            if (touchModel != null) {
                                // This is the only call in the handler that passes false to
                                // ClearTaskSetting.
                                this.ClearTaskSetting(touchModel, false);
                                list_collectTask.Add(touchModel);
                                list_hasSelectCollectTask.Remove(touchModel);
                                gc_UnSelectTasks.DataSource = list_collectTask;
                                gc_UnSelectTasks.MainView.RefreshData();
                                txt_inputRemoveBillID.ResetText();
                            }
                            else {
                                MessageBase.Current.Info("没有找到对应的数据！");
                            }
                        }
                        break;
                    default:
                        break;
                }
                // Runs after every Enter that was not stopped by a status or branch check,
                // including a lookup that found nothing.
                this.RefreshTripTasks();
            }
        }

        /// <summary>
        /// Moves every ticked row of the active kind's pool into its selected list and switches the
        /// tab page to that kind.
        /// </summary>
        private void btn_select_selectCheck_Click(object sender, EventArgs e) {
            string value = rg_taskType.EditValue.ToString();
            switch (value) {
                case "接货":
                    tabPage_SelectTask.SelectedTabPage = tab_pickUpTask;
                    // CloseEditor commits any checkbox edit still open in the grid into IsChecked,
                    // so a tick made just before the click is counted by the filters below.
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    if (list_pickupTask.Exists(x => x.IsChecked)) {
                        // Both FindAll calls run before RemoveAll, while the moved tasks still
                        // have IsChecked true. RemoveAll must also come before flags are cleared:
                        // if the ForEach ran first, RemoveAll would match nothing and the tasks
                        // would sit in both lists.
                        list_hasSelectPickupTask.AddRange(list_pickupTask.FindAll(x => x.IsChecked));
                        this.RecordUninstallPickUpTask(list_pickupTask.FindAll(x => x.IsChecked));
                        list_pickupTask.RemoveAll(x => x.IsChecked);
                        // Clears IsChecked across the whole selected list, including tasks added
                        // by earlier moves, not just the ones moved now.
                        list_hasSelectPickupTask.ForEach(model => model.IsChecked = false);
                        gc_UnSelectTasks.DataSource = list_pickupTask;
                    }
                    else {
                        // The warning path still falls through to the grid refresh and
                        // RefreshTripTasks after the switch.
                        MessageBase.Current.Warn("请勾选要配载的货物!");
                    }
                    break;
                case "送货":
                    tabPage_SelectTask.SelectedTabPage = tab_deliverTask;
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    if (list_deliverTask.Exists(x => x.IsChecked)) {
                        list_hasSelectDeliverTask.AddRange(list_deliverTask.FindAll(x => x.IsChecked));
                        this.RecordUninstallDeliverTask(list_deliverTask.FindAll(x => x.IsChecked));
                        list_deliverTask.RemoveAll(x => x.IsChecked);
                        list_hasSelectDeliverTask.ForEach(model => model.IsChecked = false);
                        gc_UnSelectTasks.DataSource = list_deliverTask;
                    }
                    else {
                        MessageBase.Current.Warn("请勾选要配载的货物!");
                    }
                    break;
                case "转货":
                    // The branch check comes before the tab switch, so a missing branch returns
                    // without changing tabs or refreshing.
                    if (this.glu_EndBranchID.EditValue == null) {
                        MessageBase.Current.Warn("请选择转货到达网点！");
                        glu_EndBranchID.Focus();
                        return;
                    }
                    Branch endBranch = this.glu_EndBranchID.GetSelectedDataRow() as Branch;
                    tabPage_SelectTask.SelectedTabPage = tab_branchToBranchTask;
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    if (list_branchToBranchTask.Exists(x => x.IsChecked)) {
                        // The ticked tasks are captured once, so the stamping, AddRange and
                        // RecordUninstallBranchToBranchTask all work on the same set. RemoveAll
                        // then finds those tasks again through their still-set IsChecked flag.
                        List<Task> listHasSelect = list_branchToBranchTask.FindAll(x => x.IsChecked);
                        listHasSelect.ForEach(model => {
                                                  model.IsBehalf = ce_IsBehalf.Checked;
                                                  this.GetIsBehalfAmount(model);
                                                  model.NextBranchID = endBranch.ID;
                                                  model.NextBranchName = endBranch.Name;
                                              });
                        list_hasSelectBranchToBranchTask.AddRange(listHasSelect);
                        this.RecordUninstallBranchToBranchTask(listHasSelect);
                        list_branchToBranchTask.RemoveAll(x => x.IsChecked);
                        list_hasSelectBranchToBranchTask.ForEach(model => model.IsChecked = false);
                        gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                    }
                    else {
                        MessageBase.Current.Warn("请勾选要配载的货物!");
                    }
                    break;
                case "集货":
                    tabPage_SelectTask.SelectedTabPage = tab_collectTask;
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    if (list_collectTask.Exists(x => x.IsChecked)) {
                        List<Task> listHasSelect = list_collectTask.FindAll(x => x.IsChecked);
                        // Stamps behalf flags only. The collect kind sets no next branch.
                        listHasSelect.ForEach(model => {
                            model.IsBehalf = ce_IsBehalf.Checked;
                            this.GetIsBehalfAmount(model);
                        });
                        list_hasSelectCollectTask.AddRange(listHasSelect);
                        this.RecordUninstallCollectTask(listHasSelect);
                        list_collectTask.RemoveAll(x => x.IsChecked);
                        list_hasSelectCollectTask.ForEach(model => model.IsChecked = false);
                        gc_UnSelectTasks.DataSource = list_collectTask;
                    }
                    else {
                        MessageBase.Current.Warn("请勾选要配载的货物!");
                    }
                    break;
                default:
                    break;
            }
            // RefreshData is needed because the moves change the list in place, and setting
            // DataSource to the same list object alone may not redraw the grid.
            gc_UnSelectTasks.MainView.RefreshData();
            this.RefreshTripTasks();
        }

        /// <summary>
        /// Copies the six per-fee behalf flags from isBehalfItems onto the task when its IsBehalf
        /// is true, and sets all six to false otherwise. For example, with CODAmount true and
        /// ArriveFee false in isBehalfItems, a ticked ce_IsBehalf gives the task CODAmount true and
        /// ArriveFee false, while an unticked one gives false for both. Callers set IsBehalf first,
        /// because the branch taken depends on it.
        /// </summary>
        private void GetIsBehalfAmount(Task model) {
            if (model.IsBehalf) {
                model.IsBehalfItemCODAmount = isBehalfItems.CODAmount;
                model.IsBehalfItemArriveFee = isBehalfItems.ArriveFee;
                model.IsBehalfItemLandingFee = isBehalfItems.LandingFee;
                model.IsBehalfItemTransferFee = isBehalfItems.TransferFee;
                model.IsBehalfItemShortFee = isBehalfItems.ShortFee;
                model.IsBehalfItemDeliveryFee = isBehalfItems.DeliveryFee;
            }
            else {
                model.IsBehalfItemCODAmount = false;
                model.IsBehalfItemArriveFee = false;
                model.IsBehalfItemLandingFee = false;
                model.IsBehalfItemTransferFee = false;
                model.IsBehalfItemShortFee = false;
                model.IsBehalfItemDeliveryFee = false;
            }
        }

        /// <summary>
        /// Moves the whole pool of the active kind into its selected list, ticked or not. An empty
        /// pool still switches tabs and refreshes but shows no warning, unlike
        /// btn_select_selectCheck_Click.
        /// </summary>
        private void btn_select_selectAll_Click(object sender, EventArgs e) {
            string value = rg_taskType.EditValue.ToString();
            switch (value) {
                case "接货":
                    tabPage_SelectTask.SelectedTabPage = tab_pickUpTask;
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    if (list_pickupTask.Count > 0) {
                        // AddRange runs before Clear, so the selected list already holds the
                        // tasks. RecordUninstallPickUpTask is handed the pool list itself while it
                        // still contains them, so the order of these three calls matters.
                        list_hasSelectPickupTask.AddRange(list_pickupTask);
                        this.RecordUninstallPickUpTask(list_pickupTask);
                        list_pickupTask.Clear();
                        // Here IsChecked is reset over the entire selected list after the move.
                        // The transfer and collect cases instead reset it inside their loop over
                        // the pool, which leaves earlier selected tasks as they were.
                        list_hasSelectPickupTask.ForEach(model => model.IsChecked = false);
                        gc_UnSelectTasks.DataSource = list_pickupTask;
                    }
                    break;
                case "送货":
                    tabPage_SelectTask.SelectedTabPage = tab_deliverTask;
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    if (list_deliverTask.Count > 0) {
                        list_hasSelectDeliverTask.AddRange(list_deliverTask);
                        this.RecordUninstallDeliverTask(list_deliverTask);
                        list_deliverTask.Clear();
                        list_hasSelectDeliverTask.ForEach(model => model.IsChecked = false);
                        gc_UnSelectTasks.DataSource = list_deliverTask;
                    }
                    break;
                case "转货":
                    // As in the other transfer paths, a missing branch returns before the tab
                    // switch and before any refresh.
                    if (this.glu_EndBranchID.EditValue == null) {
                        MessageBase.Current.Warn("请选择转货到达网点！");
                        glu_EndBranchID.Focus();
                        return;
                    }
                    Branch endBranch = this.glu_EndBranchID.GetSelectedDataRow() as Branch;
                    tabPage_SelectTask.SelectedTabPage = tab_branchToBranchTask;
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    if (list_branchToBranchTask.Count > 0) {                        
                        // Each task is stamped with behalf flags and the target branch and
                        // unticked before the pool is copied into the selected list and then
                        // cleared.
                        list_branchToBranchTask.ForEach(model => {
                                                            model.IsBehalf = ce_IsBehalf.Checked;
                                                            this.GetIsBehalfAmount(model);
                                                            model.NextBranchID = endBranch.ID;
                                                            model.NextBranchName = endBranch.Name;
                                                            model.IsChecked = false;
                                                        });
                        list_hasSelectBranchToBranchTask.AddRange(list_branchToBranchTask);
                        this.RecordUninstallBranchToBranchTask(list_branchToBranchTask);
                        list_branchToBranchTask.Clear();
                        // The grid is bound again to the same list object, which is now empty, and
                        // the RefreshData after the switch redraws it.
                        gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                    }
                    break;
                case "集货":
                    tabPage_SelectTask.SelectedTabPage = tab_collectTask;
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    if (list_collectTask.Count > 0) {
                        // Collect tasks get behalf flags and have IsChecked reset inside this
                        // loop, with no branch fields set.
                        list_collectTask.ForEach(model => {
                                                     model.IsBehalf = ce_IsBehalf.Checked;
                                                     this.GetIsBehalfAmount(model);
                                                     model.IsChecked = false;
                                                 });
                        list_hasSelectCollectTask.AddRange(list_collectTask);
                        this.RecordUninstallCollectTask(list_collectTask);
                        list_collectTask.Clear();
                        gc_UnSelectTasks.DataSource = list_collectTask;
                    }
                    break;
                default:
                    break;
            }
            // Runs for every case that does not return early, including the default branch and an
            // empty pool.
            gc_UnSelectTasks.MainView.RefreshData();
            this.RefreshTripTasks();
        }
        #endregion
    }
}
