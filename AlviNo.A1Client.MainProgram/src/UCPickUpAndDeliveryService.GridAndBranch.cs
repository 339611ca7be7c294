/*
 * Handles the grid and branch interactions of the pickup-and-delivery planning control. The
 * task-type radio group (pickup, delivery, transfer, collect) decides which pair of lists a
 * double-click works on: the open pool list bound to gc_UnSelectTasks, or that type's selected
 * list shown in its own grid. Each move updates the task, appends it to one list, records it
 * through the matching RecordUninstall method, removes it from the other list, rebinds the pool
 * grid and then calls RefreshTripTasks. Other handlers run the right-click menu, fill trip fields
 * from the chosen vehicle, assign destination branches to checked transfer tasks, open damage
 * registration with a callback that updates the matching task's order, and set or clear the
 * per-item behalf flags.
 */
using System;
using System.IO;
using System.Media;
using System.Collections.Generic;
using System.Windows.Forms;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Configuration;
using DevExpress.Printing;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPickUpAndDeliveryService : UserControlBase
    {
        /// <summary>
        /// Set on every right mouse-up to the grid that was clicked, and read by the copy-cell menu
        /// action. It is null until the first right-click and then keeps the last right-clicked
        /// grid.
        /// </summary>
        private GridView rightMenuView;

        #region Events
        /// <summary>
        /// A left double-click on a data row moves the focused task. If the sender is the pool
        /// grid, the task goes from the open list to the selected list of the current type;
        /// otherwise it goes back from the selected list to the open list.
        /// </summary>
        private void gv_Tasks_RowClick(object sender, RowClickEventArgs e)
        {
            // RowClickEventArgs is cast to MouseEventArgs to read the button and click count.
            // Negative row handles (rows that are not data rows) are ignored.
            if (((MouseEventArgs)e).Button == MouseButtons.Left && ((MouseEventArgs)e).Clicks == 2 && e.RowHandle >= 0)
            {
                int focusedIndex = 0;
                Task item;
                List<Task> list_removeTask;
                if (((sender as GridView).Equals(gc_UnSelectTasks.MainView)))
                {
                    // Uses the data source index rather than the row handle, so the index still
                    // points into the backing list when the grid is sorted or filtered. This
                    // assumes the pool grid is bound to the list of the currently selected type.
                    focusedIndex = ((GridView)gc_UnSelectTasks.MainView).GetFocusedDataSourceRowIndex();
                    switch (rg_taskType.EditValue.ToString())
                    {
                        case "接货":
                            item = list_pickupTask[focusedIndex];
                            // The checkbox state is cleared so the task arrives unchecked in the
                            // selected grid.
                            item.IsChecked = false;
                            list_hasSelectPickupTask.Add(item);
                            list_removeTask = new List<Task>();
                            list_removeTask.Add(item);
                            // The task is recorded before it is removed from the open list.
                            RecordUninstallPickUpTask(list_removeTask);
                            list_pickupTask.Remove(item);
                            // The pool is rebound to the same list object, and the display is
                            // refreshed by the RefreshData call after the switch.
                            gc_UnSelectTasks.DataSource = list_pickupTask;
                            break;

                        case "送货":
                            item = list_deliverTask[focusedIndex];
                            item.IsChecked = false;
                            list_hasSelectDeliverTask.Add(item);
                            list_removeTask = new List<Task>();
                            list_removeTask.Add(item);
                            RecordUninstallDeliverTask(list_removeTask);
                            list_deliverTask.Remove(item);
                            gc_UnSelectTasks.DataSource = list_deliverTask;
                            break;

                        case "转货":
                            // A transfer task cannot be selected without a destination branch.
                            // Nothing is moved, and focus returns to the branch editor.
                            if (glu_EndBranchID.EditValue == null)
                            {
                                MessageBase.Current.Warn("请选择转货到达网点！");
                                glu_EndBranchID.Focus();
                                return;
                            }
                            Branch endbranch = glu_EndBranchID.GetSelectedDataRow() as Branch;
                            item = list_branchToBranchTask[focusedIndex];
                            // The behalf flag comes from the form checkbox and is set before
                            // GetIsBehalfAmount is called with the task.
                            item.IsBehalf = ce_IsBehalf.Checked;
                            GetIsBehalfAmount(item);
                            item.IsChecked = false;
                            // The destination branch is taken from the row selected in the branch
                            // lookup at the moment of the double-click.
                            item.NextBranchID = endbranch.ID;
                            item.NextBranchName = endbranch.Name;
                            list_hasSelectBranchToBranchTask.Add(item);
                            list_removeTask = new List<Task>();
                            list_removeTask.Add(item);
                            RecordUninstallBranchToBranchTask(list_removeTask);
                            list_branchToBranchTask.Remove(item);
                            gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                            break;

                        case "集货":
                            item = list_collectTask[focusedIndex];
                            item.IsChecked = false;
                            item.IsBehalf = ce_IsBehalf.Checked;
                            GetIsBehalfAmount(item);
                            list_hasSelectCollectTask.Add(item);
                            list_removeTask = new List<Task>();
                            list_removeTask.Add(item);
                            RecordUninstallCollectTask(list_removeTask);
                            list_collectTask.Remove(item);
                            gc_UnSelectTasks.DataSource = list_collectTask;
                            break;
                    }
                }
                else
                {
                    // The selected-side branch reads the focused index from the grid of the
                    // current type, not from the sender. A double-click in another selected grid
                    // still acts on the focused row of the current type's grid.
                    switch (rg_taskType.EditValue.ToString())
                    {
                        case "接货":
                            focusedIndex = ((GridView)gv_selectPickUpTask).GetFocusedDataSourceRowIndex();
                            item = list_hasSelectPickupTask[focusedIndex];
                            // A pickup task with this status stays selected. A warning is shown
                            // and no list changes.
                            if (item.Status.Equals("已转运单"))
                            {
                                MessageBase.Current.Warn("选中的数据中有【已转运单】状态的任务，不能进行移除操作，请检查！");
                                return;
                            }
                            // ClearTaskSetting gets true for pickup, delivery and transfer, and
                            // false for collect.
                            ClearTaskSetting(item, true);
                            list_pickupTask.Add(item);
                            list_removeTask = new List<Task>();
                            list_removeTask.Add(item);
                            RecordUninstallPickUpTask(list_removeTask);
                            list_hasSelectPickupTask.Remove(item);
                            gc_UnSelectTasks.DataSource = list_pickupTask;
                            break;

                        case "送货":
                            focusedIndex = ((GridView)gv_selectDeliverTask).GetFocusedDataSourceRowIndex();
                            item = list_hasSelectDeliverTask[focusedIndex];
                            // Delivery tasks have no status check and can always be returned to
                            // the pool.
                            ClearTaskSetting(item, true);
                            list_deliverTask.Add(item);
                            list_removeTask = new List<Task>();
                            list_removeTask.Add(item);
                            RecordUninstallDeliverTask(list_removeTask);
                            list_hasSelectDeliverTask.Remove(item);
                            gc_UnSelectTasks.DataSource = list_deliverTask;
                            break;

                        case "转货":
                            focusedIndex = gv_selectBranchToBranchTask.GetFocusedDataSourceRowIndex();
                            item = list_hasSelectBranchToBranchTask[focusedIndex];
                            // Transfer and collect tasks with the finished status cannot be
                            // removed. The handler returns before any list changes.
                            if (item.Status.Equals("结束"))
                            {
                                MessageBase.Current.Warn("选中的数据中为【结束】状态的任务，不能进行移除操作，请检查！");
                                return;
                            }
                            ClearTaskSetting(item, true);
                            list_branchToBranchTask.Add(item);
                            list_removeTask = new List<Task>();
                            list_removeTask.Add(item);
                            RecordUninstallBranchToBranchTask(list_removeTask);
                            list_hasSelectBranchToBranchTask.Remove(item);
                            gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                            break;

                        case "集货":
                            focusedIndex = ((GridView)gv_selectCollectTask).GetFocusedDataSourceRowIndex();
                            item = list_hasSelectCollectTask[focusedIndex];
                            if (item.Status.Equals("结束"))
                            {
                                MessageBase.Current.Warn("选中的数据中为【结束】状态的任务，不能进行移除操作，请检查！");
                                return;
                            }
                            ClearTaskSetting(item, false);
                            list_collectTask.Add(item);
                            list_removeTask = new List<Task>();
                            list_removeTask.Add(item);
                            RecordUninstallCollectTask(list_removeTask);
                            list_hasSelectCollectTask.Remove(item);
                            gc_UnSelectTasks.DataSource = list_collectTask;
                            break;
                    }
                }
                // Runs after either direction so that both the pool grid and the trip totals
                // reflect the move.
                gc_UnSelectTasks.MainView.RefreshData();
                RefreshTripTasks();
            }
        }

        /// <summary>
        /// 右键菜单事件
        /// </summary>
        private void gv_RightMenu_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the right button opens the menu. The branch-setting item is visible only when
            // the selected transfer grid was clicked.
            if (e.Button == MouseButtons.Right)
            {
                rightMenuView = sender as GridView;
                if ((sender as GridView).Equals(gv_selectBranchToBranchTask))
                {
                    btn_selectBanch.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    btn_selectBanch.Visibility = BarItemVisibility.Never;
                }
                // Opens the popup at the screen cursor position.
                this.popupMenu1.ShowPopup(this.barManager1, Cursor.Position);
            }
        }

        /// <summary>
        /// 右键菜单单击事件
        /// </summary>
        private void btn_RightMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Menu actions are chosen by caption text, so changing a caption without changing its
            // case here disables that action.
            switch (e.Item.Caption)
            {
                case "刷新货源":
                    // Reloads the task data.
                    GetData();
                    break;
                case "转货网点设置":
                    // Runs the same branch assignment as the set-branch button.
                    SelectLoadBranch();
                    break;
                // The right-clicked grid's focused value is copied. Failing that, each non-null
                // focused value overwrites the clipboard, so the copied value comes from the last
                // grid in this order that has a focused cell: open list, pickup, delivery,
                // transfer, collect.
                case "复制单元格值":
                    if (rightMenuView != null && rightMenuView.FocusedValue != null)
                    {
                        Clipboard.SetData(System.Windows.Forms.DataFormats.Text, rightMenuView.FocusedValue);
                        break;
                    }
                    if (((GridView)gc_UnSelectTasks.MainView).FocusedValue != null)
                    {
                        Clipboard.SetData(System.Windows.Forms.DataFormats.Text, ((GridView)gc_UnSelectTasks.MainView).FocusedValue);
                    }
                    if (gv_selectPickUpTask.FocusedValue != null)
                    {
                        Clipboard.SetData(System.Windows.Forms.DataFormats.Text, gv_selectPickUpTask.FocusedValue);
                    }
                    if (gv_selectDeliverTask.FocusedValue != null)
                    {
                        Clipboard.SetData(System.Windows.Forms.DataFormats.Text, gv_selectDeliverTask.FocusedValue);
                    }
                    if (gv_selectBranchToBranchTask.FocusedValue != null)
                    {
                        Clipboard.SetData(System.Windows.Forms.DataFormats.Text, gv_selectBranchToBranchTask.FocusedValue);
                    }
                    if (gv_selectCollectTask.FocusedValue != null)
                    {
                        Clipboard.SetData(System.Windows.Forms.DataFormats.Text, gv_selectCollectTask.FocusedValue);
                    }
                    break;
            }
        }

        /// <summary>
        /// 左键单击选中编辑器的文本
        /// </summary>
        void Editor_MouseUp(object sender, MouseEventArgs e)
        {
            // A left click selects the whole editor text, so typing replaces the value.
            if (e.Button == MouseButtons.Left)
            {
                (sender as BaseEdit).SelectAll();
            }
        }

        /// <summary>
        /// 车辆编辑器改变事件
        /// </summary>
        private void glu_VehicleID_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only when the editor has a non-empty value. The selected row is read as a
            // Vehicle, and its first driver name, mobile and vehicle name are copied onto the
            // bound trip.
            if (glu_VehicleID.EditValue != null && !string.IsNullOrEmpty(glu_VehicleID.EditValue.ToString()))
            {
                Vehicle vehicle = glu_VehicleID.GetSelectedDataRow() as Vehicle;
                bindingTrip.Driver1Name = vehicle.Driver1Name;
                bindingTrip.Driver1Mobile = vehicle.Driver1Mobile;
                bindingTrip.VehicleName = vehicle.Name;
            }
        }

        /// <summary>
        /// 自定义行头显示序号
        /// </summary>
        private void gv_List_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row indicators show 1-based numbers: handle 0 shows "1" and handle 4 shows "5". Rows
            // with a negative handle keep their default text.
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// 设置到达网点
        /// </summary>
        private void btn_setNextBranch_Click(object sender, EventArgs e)
        {
            // The button and the right-click item share SelectLoadBranch.
            SelectLoadBranch();
        }
        /// <summary>
        /// Assigns one branch to every checked selected transfer task. If nothing is checked, only
        /// a warning is shown. If any checked task is finished, the whole operation is refused:
        /// with three checked tasks where one is finished, none are changed.
        /// </summary>
        private void SelectLoadBranch()
        {
            if (list_hasSelectBranchToBranchTask.Exists(x => x.IsChecked))
            {
                if (list_hasSelectBranchToBranchTask.Exists(x => x.IsChecked && x.Status.Equals("结束")))
                {
                    MessageBase.Current.Warn("选中的数据中有【结束】状态的任务，不能进行【设置转货网点】操作，请检查！");
                    return;
                }
                UCSelectBranch uc_selectBranch = new UCSelectBranch();
                FormDialog frm = FormDialog.Create(uc_selectBranch);
                // Only OK applies the chosen branch. Cancel leaves the tasks and their check marks
                // unchanged.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    Branch selectBranch = uc_selectBranch.currentBranch;
                    list_hasSelectBranchToBranchTask.ForEach(delegate(Task model)
                    {
                        if (model.IsChecked)
                        {
                            // Each updated task is unchecked, so a later assignment touches only
                            // newly checked tasks.
                            model.IsChecked = false;
                            model.NextBranchID = selectBranch.ID;
                            model.NextBranchName = selectBranch.Name;
                        }
                    }
                    );

                    // Rebinds the same list and refreshes the view so the new branch names appear.
                    gc_selectBranchToBranchTask.DataSource = list_hasSelectBranchToBranchTask;
                    gv_selectBranchToBranchTask.RefreshData();
                }
            }
            else
                MessageBase.Current.Warn("请勾选要设置转货网点的转货任务!");
        }

        /// <summary>
        /// 货物破损、丢失登记
        /// </summary>
        private void btn_DamageRegister_Click(object sender, EventArgs e)
        {
            // Damage registration exists only for the delivery and transfer types. For other types
            // the handler does nothing.
            switch (rg_taskType.EditValue.ToString())
            {
                case "送货":
                    int focusedIndex = gv_selectDeliverTask.GetFocusedDataSourceRowIndex();
                    // With no focused row, or an index outside the list, nothing happens.
                    if (focusedIndex < 0 || focusedIndex >= list_hasSelectDeliverTask.Count)
                    {
                        break;
                    }
                    Task item = list_hasSelectDeliverTask[focusedIndex];
                    // Passes the order ID and a callback that receives the result of the
                    // registration.
                    Program.DamageRegister(item.OrderID, new AlviNo.A1Client.Forms.Message.NotifyEventHandler(DeliverTask_Notify));
                    break;
                case "转货":
                    focusedIndex = gv_selectBranchToBranchTask.GetFocusedDataSourceRowIndex();
                    if (focusedIndex < 0 || focusedIndex >= list_hasSelectBranchToBranchTask.Count)
                    {
                        break;
                    }
                    item = list_hasSelectBranchToBranchTask[focusedIndex];
                    Program.DamageRegister(item.OrderID, new AlviNo.A1Client.Forms.Message.NotifyEventHandler(BranchToBranchTask_Notify));
                    break;
            }
        }

        /// <summary>
        /// Ignores notifications whose Code equals this control's Code. Otherwise it finds the
        /// delivery task whose ID matches the damage record's TaskID, replaces that task's Order
        /// and refreshes the trip. If no task matches, it does nothing.
        /// </summary>
        private void DeliverTask_Notify(object sender, AlviNo.A1Client.Forms.Message.NotifyEventArgs e)
        {
            if (e.Code == Code)
                return;
            CargoDamage cargoDamage = e.Value as CargoDamage;
            int findIndex = list_hasSelectDeliverTask.FindIndex(p => p.ID == cargoDamage.TaskID);
            if (findIndex == -1)
                return;
            list_hasSelectDeliverTask[findIndex].Order = cargoDamage.Order;
            RefreshTripTasks();
        }

        /// <summary>
        /// Does the same as the delivery callback, but searches the selected transfer tasks.
        /// </summary>
        private void BranchToBranchTask_Notify(object sender, AlviNo.A1Client.Forms.Message.NotifyEventArgs e)
        {
            if (e.Code == Code)
                return;
            CargoDamage cargoDamage = e.Value as CargoDamage;
            int findIndex = list_hasSelectBranchToBranchTask.FindIndex(p => p.ID == cargoDamage.TaskID);
            if (findIndex == -1)
                return;
            list_hasSelectBranchToBranchTask[findIndex].Order = cargoDamage.Order;
            RefreshTripTasks();
        }

        /// <summary>
        /// Syncs the six per-item behalf flags of the focused collect or transfer task with that
        /// task's IsBehalf value, then refreshes the trip. CloseAllEditor runs before the focused
        /// task is read.
        /// </summary>
        private void ck_IsBehalf_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                CloseAllEditor();
                int focusedIndex;
                Task item = new Task();
                switch (rg_taskType.EditValue.ToString())
                {
                    case "集货":
                        focusedIndex = gv_selectCollectTask.GetFocusedDataSourceRowIndex();
                        item = list_hasSelectCollectTask[focusedIndex];
                        break;
                    case "转货":
                        focusedIndex = gv_selectBranchToBranchTask.GetFocusedDataSourceRowIndex();
                        item = list_hasSelectBranchToBranchTask[focusedIndex];
                        break;
                }

                // When IsBehalf is on, each flag is copied from isBehalfItems. When it is off, all
                // six flags are set to false.
                if (item.IsBehalf)
                {
                    item.IsBehalfItemCODAmount = isBehalfItems.CODAmount;
                    item.IsBehalfItemArriveFee = isBehalfItems.ArriveFee;
                    item.IsBehalfItemLandingFee = isBehalfItems.LandingFee;
                    item.IsBehalfItemTransferFee = isBehalfItems.TransferFee;
                    item.IsBehalfItemShortFee = isBehalfItems.ShortFee;
                    item.IsBehalfItemDeliveryFee = isBehalfItems.DeliveryFee;
                }
                else
                {
                    item.IsBehalfItemCODAmount = false;
                    item.IsBehalfItemArriveFee = false;
                    item.IsBehalfItemLandingFee = false;
                    item.IsBehalfItemTransferFee = false;
                    item.IsBehalfItemShortFee = false;
                    item.IsBehalfItemDeliveryFee = false;
                }
                RefreshTripTasks();
            }
            catch (Exception ex)
            {
                // Any exception thrown while looking up or updating the task is shown as an error
                // message and does not propagate.
                MessageBase.Current.Error(ex);
            }
        }

        private void repositoryItemSpinEdit3_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Choosing a different destination branch unchecks the behalf checkbox, so tasks moved
        /// afterwards are not marked behalf unless it is checked again.
        /// </summary>
        private void glu_EndBranchID_EditValueChanged(object sender, EventArgs e)
        {
            ce_IsBehalf.Checked = false;
        }
        #endregion
    }
}
