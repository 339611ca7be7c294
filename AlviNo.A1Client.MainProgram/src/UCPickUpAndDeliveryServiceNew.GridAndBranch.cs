/*
 * Handles the task-loading side of the pickup and delivery screen. Tasks move between a shared
 * unselected grid (gc_UnSelectTasks) and a separate selected grid for each of four task kinds:
 * "接货" pickup, "送货" delivery, "转货" transfer and "集货" consolidation. The tab handler writes the
 * current kind into rg_taskType, and the check-all, invert, double-click move and copy handlers
 * read it to pick which pair of lists and grids to act on. Each double-click move passes the moved
 * task to a per-kind Record method and then calls RefreshTripTasks. A right-click remembers the
 * grid in rightMenuView for the copy action, and the branch dialog writes next-branch fields onto
 * checked transfer tasks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Data;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPickUpAndDeliveryServiceNew : UserControlBase
    {
        /// <summary>
        /// Set to the grid view that last received a right mouse-up and read by the copy-cell menu
        /// action. It is never reset here, so it keeps pointing at the last right-clicked view.
        /// </summary>
        private GridView rightMenuView;

        /// <summary>
        /// 切换任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPage_SelectTask_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // The selected page's Tag must be non-null, because ToString is called on it. A tag
            // matching none of the four cases leaves every control as it was.
            switch (tabPage_SelectTask.SelectedTabPage.Tag.ToString())
            {
                // Pickup has no in-transit check, so its selection controls are always enabled.
                // Damage registration is switched off only for pickup and consolidation.
                case "接货":
                    btn_getTask.Enabled =  true;
                    rg_taskType.EditValue = "接货";
                    btn_select_selectCheck.Enabled = true;
                    btn_return_selectCheck.Enabled = true;
                    ce_select_selectAll.Enabled = true;
                    ce_select_InverseSelect.Enabled = true;
                    btn_DamageRegister.Enabled = false;
                    break;
                case "送货":
                    btn_DamageRegister.Enabled = true;
                    btn_getTask.Enabled = true;
                    // Status is null-checked before Equals. When the trip is "在途" (in transit),
                    // only the selected-side controls are disabled. The unselected-side check
                    // boxes are not touched here.
                    if (bindingTrip.Status != null && bindingTrip.Status.Equals("在途"))
                    {
                        btn_select_selectCheck.Enabled = false;
                        btn_return_selectCheck.Enabled = false;
                        ce_select_selectAll.Enabled = false;
                        ce_select_InverseSelect.Enabled = false;
                    }
                    else
                    {
                        // rg_taskType is written only when the trip is not in transit. In the
                        // in-transit branch it keeps whatever kind it held before, and the other
                        // handlers keep acting on that kind.
                        rg_taskType.EditValue = "送货";
                        btn_select_selectCheck.Enabled = true;
                        btn_return_selectCheck.Enabled = true;
                        ce_select_selectAll.Enabled = true;
                        ce_select_InverseSelect.Enabled = true;
                    }
                    break;
                case "转货":
                    btn_DamageRegister.Enabled =  true;
                    btn_getTask.Enabled = true;
                    if (bindingTrip.Status != null && bindingTrip.Status.Equals("在途"))
                    {
                        btn_select_selectCheck.Enabled = false;
                        btn_return_selectCheck.Enabled = false;
                        ce_select_selectAll.Enabled = false;
                        ce_select_InverseSelect.Enabled = false;
                    }
                    else
                    {
                        rg_taskType.EditValue = "转货";
                        btn_select_selectCheck.Enabled = true;
                        btn_return_selectCheck.Enabled = true;
                        ce_select_selectAll.Enabled = true;
                        ce_select_InverseSelect.Enabled = true;
                    }
                    break;
                case "集货":
                    // Consolidation is the only kind that disables fetching tasks. Its selection
                    // controls still follow the in-transit rule.
                    btn_getTask.Enabled = false;
                    btn_DamageRegister.Enabled = false;
                    if (bindingTrip.Status != null && bindingTrip.Status.Equals("在途"))
                    {
                        btn_select_selectCheck.Enabled = false;
                        btn_return_selectCheck.Enabled = false;
                        ce_select_selectAll.Enabled = false;
                        ce_select_InverseSelect.Enabled = false;
                    }
                    else
                    {
                        rg_taskType.EditValue = "集货";
                        btn_select_selectCheck.Enabled = true;
                        btn_return_selectCheck.Enabled = true;
                        ce_select_selectAll.Enabled = true;
                        ce_select_InverseSelect.Enabled = true;
                    }
                    break;
            }
            

        }


        /// <summary>
        /// 全选事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ce_select_CheckedChanged(object sender, EventArgs e)
        {
            // rg_taskType.EditValue must be non-null, because it decides which unselected and
            // selected lists the clicked box acts on.
            switch (rg_taskType.EditValue.ToString())
            {
                case "接货":
                    // sender must be a CheckEdit, since Equals is called on the result of the
                    // cast. Each of the four boxes matches exactly one of these tests.
                    if ((sender as CheckEdit).Equals(ce_unselect_AllSelect))
                    {
                        list_pickupTask.ForEach(delegate(Task model)
                        {
                            // Check-all copies the box's own state onto every task, so unchecking
                            // it clears them all. For example, three tasks with one checked become
                            // three checked, or zero checked.
                            model.IsChecked = ce_unselect_AllSelect.Checked;
                        });
                        // The data source is reassigned and the view refreshed so the grid shows
                        // the changed IsChecked flags.
                        gc_UnSelectTasks.DataSource = list_pickupTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_select_selectAll))
                    {
                        list_hasSelectPickupTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = ce_select_selectAll.Checked;
                        });
                        gc_selectPickUpTask.DataSource = list_hasSelectPickupTask;
                        gv_selectPickUpTask.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_un_InverseSelect))
                    {
                        list_pickupTask.ForEach(delegate(Task model)
                        {
                            // Invert flips each flag without reading the box's state. For example,
                            // flags [true, false, false] become [false, true, true].
                            model.IsChecked = !model.IsChecked;
                        });
                        gc_UnSelectTasks.DataSource = list_pickupTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_select_InverseSelect))
                    {
                        list_hasSelectPickupTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = !model.IsChecked;
                        });
                        gc_selectPickUpTask.DataSource = list_hasSelectPickupTask;
                        gv_selectPickUpTask.RefreshData();
                    }
                    break;
                // Delivery follows the same four-box pattern, using the delivery lists and the
                // delivery selected grid.
                case "送货":
                    if ((sender as CheckEdit).Equals(ce_unselect_AllSelect))
                    {
                        list_deliverTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = ce_unselect_AllSelect.Checked;
                        });
                        gc_UnSelectTasks.DataSource = list_deliverTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_select_selectAll))
                    {
                        list_hasSelectDeliverTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = ce_select_selectAll.Checked;
                        });
                        gc_selectDeliverTask.DataSource = list_hasSelectDeliverTask;
                        gv_selectDeliverTask.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_un_InverseSelect))
                    {
                        list_deliverTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = !model.IsChecked;
                        });
                        gc_UnSelectTasks.DataSource = list_deliverTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_select_InverseSelect))
                    {
                        list_hasSelectDeliverTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = !model.IsChecked;
                        });
                        gc_selectDeliverTask.DataSource = list_hasSelectDeliverTask;
                        gv_selectDeliverTask.RefreshData();
                    }
                    break;
                // Transfer follows the same pattern, using the transfer lists and the transfer
                // selected grid.
                case "转货":
                    if ((sender as CheckEdit).Equals(ce_unselect_AllSelect))
                    {
                        list_branchToBranchTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = ce_unselect_AllSelect.Checked;
                        });
                        gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_select_selectAll))
                    {
                        list_hasSelectBranchToBranchTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = ce_select_selectAll.Checked;
                        });
                        gc_selectBranchToBranchTask.DataSource = list_hasSelectBranchToBranchTask;
                        gv_selectBranchToBranchTask.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_un_InverseSelect))
                    {
                        list_branchToBranchTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = !model.IsChecked;
                        });
                        gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_select_InverseSelect))
                    {
                        list_hasSelectBranchToBranchTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = !model.IsChecked;
                        });
                        gc_selectBranchToBranchTask.DataSource = list_hasSelectBranchToBranchTask;
                        gv_selectBranchToBranchTask.RefreshData();
                    }
                    break;
                // Consolidation follows the same pattern. Every kind shares gc_UnSelectTasks for
                // its unselected side.
                case "集货":
                    if ((sender as CheckEdit).Equals(ce_unselect_AllSelect))
                    {
                        list_collectTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = ce_unselect_AllSelect.Checked;
                        });
                        gc_UnSelectTasks.DataSource = list_collectTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_select_selectAll))
                    {
                        list_hasSelectCollectTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = ce_select_selectAll.Checked;
                        });
                        gc_selectCollectTask.DataSource = list_hasSelectCollectTask;
                        gv_selectCollectTask.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_un_InverseSelect))
                    {
                        list_collectTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = !model.IsChecked;
                        });
                        gc_UnSelectTasks.DataSource = list_collectTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_select_InverseSelect))
                    {
                        list_hasSelectCollectTask.ForEach(delegate(Task model)
                        {
                            model.IsChecked = !model.IsChecked;
                        });
                        gc_selectCollectTask.DataSource = list_hasSelectCollectTask;
                        gv_selectCollectTask.RefreshData();
                    }
                    break;
            }
           
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Tasks_RowClick(object sender, RowClickEventArgs e)
        {
            // Acts only on a left double-click over a data row. Negative row handles, such as
            // group rows, are ignored.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                int index = 0;
                Task model;
                List<Task> oldModel;
                // Only the unselected grid's view is tested. Any other sender is treated as the
                // selected side, and that branch reads the focused row of the current kind's
                // selected grid rather than the view that raised the event.
                if ((sender as GridView).Equals(gc_UnSelectTasks.MainView))
                {
                    // The data-source row index ignores grid sorting and filtering. It is used to
                    // index the current kind's list, so gc_UnSelectTasks must be bound to that
                    // same list.
                    index = (gc_UnSelectTasks.MainView as GridView).GetFocusedDataSourceRowIndex();
                    switch (rg_taskType.EditValue.ToString())
                    {
                        case "接货":
                            model = list_pickupTask[index];
                            // The moved task arrives unchecked on the other side. This prevents a
                            // later check-all or branch action from acting on it by accident.
                            model.IsChecked = false;
                            list_hasSelectPickupTask.Add(model);
                            oldModel = new List<Task>();//将模型添加到操作集合中
                            oldModel.Add(model);
                            // The same Record method is called for moves in both directions, each
                            // time with a one-item list. The task is added to the target list
                            // before it is removed from the source list.
                            RecordUninstallPickUpTask(oldModel);
                            list_pickupTask.Remove(model);
                            // The data source is reassigned after the list changes. The shared
                            // refresh at the end then redraws the grid.
                            gc_UnSelectTasks.DataSource = list_pickupTask;
                            break;
                        case "送货":
                            model = list_deliverTask[index];
                            model.IsChecked = false;
                            list_hasSelectDeliverTask.Add(model);
                            oldModel = new List<Task>();
                            oldModel.Add(model);
                            RecordUninstallDeliverTask(oldModel);
                            list_deliverTask.Remove(model);
                            gc_UnSelectTasks.DataSource = list_deliverTask;
                            break;
                        case "转货":
                            // A transfer task cannot be moved until a destination branch is
                            // chosen. Without one, the user is warned, focus moves to the picker,
                            // and nothing changes.
                            if (glu_EndBranchID.EditValue == null)
                            {
                                MessageBase.Current.Warn("请选择目的网点！");
                                glu_EndBranchID.Focus();
                                return;
                            }
                            // The chosen Branch supplies the task's NextBranchID, NextBranchName
                            // and NextCompanyID.
                            Branch branch = glu_EndBranchID.GetSelectedDataRow() as Branch;
                            model = list_branchToBranchTask[index];
                            // IsBehalf is copied from ce_IsBehalf before GetIsBehalfAmount is
                            // called with the task.
                            model.IsBehalf = ce_IsBehalf.Checked;
                            GetIsBehalfAmount(model);
                            model.IsChecked = false;
                            model.NextBranchID = branch.ID;
                            model.NextBranchName = branch.Name;
                            model.NextCompanyID = branch.CompanyID;
                            list_hasSelectBranchToBranchTask.Add(model);
                            oldModel = new List<Task>();
                            oldModel.Add(model);
                            RecordUninstallBranchToBranchTask(oldModel);
                            list_branchToBranchTask.Remove(model);
                            gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                            break;
                        case "集货":
                            // Consolidation also takes the behalf flag and calls
                            // GetIsBehalfAmount, but it needs no destination branch.
                            model = list_collectTask[index];
                            model.IsChecked = false;
                            model.IsBehalf = ce_IsBehalf.Checked;
                            GetIsBehalfAmount(model);
                            list_hasSelectCollectTask.Add(model);
                            oldModel = new List<Task>();
                            oldModel.Add(model);
                            RecordUninstallCollectTask(oldModel);
                            list_collectTask.Remove(model);
                            gc_UnSelectTasks.DataSource = list_collectTask;
                            break;
                    }
                }
                else//右边列表
                {

                    switch (rg_taskType.EditValue.ToString())
                    {
                        case "接货":
                            // The index comes from the kind-specific selected grid, and it indexes
                            // that kind's selected list.
                            index = gv_selectPickUpTask.GetFocusedDataSourceRowIndex();
                            model = list_hasSelectPickupTask[index];
                            // A pickup task whose Status is "已转运单" cannot be sent back. The user
                            // is warned and both lists stay unchanged. Status must be non-null
                            // here, since Equals is called on it.
                            if (model.Status.Equals("已转运单"))
                            {
                                MessageBase.Current.Warn("选中的数据中有【已转运单】状态的任务，不能进行移除操作，请检查！");
                                return;
                            }
                            // ClearTaskSetting receives true for pickup, delivery and transfer,
                            // and false for consolidation.
                            ClearTaskSetting(model, true);
                            list_pickupTask.Add(model);
                            oldModel = new List<Task>();
                            oldModel.Add(model);
                            RecordUninstallPickUpTask(oldModel);
                            list_hasSelectPickupTask.Remove(model);
                            gc_UnSelectTasks.DataSource = list_pickupTask;
                            break;
                        case "送货":
                            // Delivery has no status guard, so any selected delivery task can be
                            // returned.
                            index = gv_selectDeliverTask.GetFocusedDataSourceRowIndex();
                            model = list_hasSelectDeliverTask[index];
                            ClearTaskSetting(model, true);
                            list_deliverTask.Add(model);
                            oldModel = new List<Task>();
                            oldModel.Add(model);
                            RecordUninstallDeliverTask(oldModel);
                            list_hasSelectDeliverTask.Remove(model);
                            gc_UnSelectTasks.DataSource = list_deliverTask;
                            break;
                        case "转货":
                            index = gv_selectBranchToBranchTask.GetFocusedDataSourceRowIndex();
                            model = list_hasSelectBranchToBranchTask[index];
                            // Transfer and consolidation tasks with Status "结束" stay in the
                            // selected list. The user gets a warning instead.
                            if (model.Status.Equals("结束"))
                            {
                                MessageBase.Current.Warn("选中的数据中为【结束】状态的任务，不能进行移除操作，请检查！");
                                return;
                            }
                            ClearTaskSetting(model, true);
                            list_branchToBranchTask.Add(model);
                            oldModel = new List<Task>();
                            oldModel.Add(model);
                            RecordUninstallBranchToBranchTask(oldModel);
                            list_hasSelectBranchToBranchTask.Remove(model);
                            gc_UnSelectTasks.DataSource = list_branchToBranchTask;

                            break;
                        case "集货":
                            index = gv_selectCollectTask.GetFocusedDataSourceRowIndex();
                            model = list_hasSelectCollectTask[index];
                            if (model.Status.Equals("结束"))
                            {
                                MessageBase.Current.Warn("选中的数据中为【结束】状态的任务，不能进行移除操作，请检查！");
                                return;
                            }
                            ClearTaskSetting(model, false);
                            list_collectTask.Add(model);
                            oldModel = new List<Task>();
                            oldModel.Add(model);
                            RecordUninstallCollectTask(oldModel);
                            list_hasSelectCollectTask.Remove(model);
                            gc_UnSelectTasks.DataSource = list_collectTask;
                            break;
                    }
                }
                // Both directions end here with a refresh and RefreshTripTasks. The early warning
                // returns skip this step.
                gc_UnSelectTasks.MainView.RefreshData();
                RefreshTripTasks();
                
            }
        }
        /// <summary>
        /// 右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_RightMenu_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right mouse-up opens the menu. The view is stored first so the copy action
            // can read its focused cell.
            if (e.Button == MouseButtons.Right)
            {
                rightMenuView = sender as GridView;
                // The branch-setting item is shown only for the transfer selected grid, because
                // SelectLoadBranch works only on transfer tasks.
                if ((sender as GridView).Equals(gv_selectBranchToBranchTask))
                {
                    btn_selectBanch.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    btn_selectBanch.Visibility = BarItemVisibility.Never; 
                }
                popupMenu1.ShowPopup(barManager1, Cursor.Position);
            }
        }
        /// <summary>
        /// 右键菜单功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_RightMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Menu actions are matched by the item's Caption text. A caption that differs from
            // these strings triggers nothing.
            switch (e.Item.Caption)
            {
                case "刷新货源":
                    GetData();
                    break;
                case "转货网点设置":
                    // This is the same routine the branch-setting button calls.
                    SelectLoadBranch();
                    break;
                case "复制单元格值":
                    // The right-clicked grid's focused value is copied. Failing that, each non-null
                    // focused value overwrites the clipboard. When several grids have a focused
                    // cell, the one checked last in this sequence is what gets copied:
                    // consolidation, then transfer, delivery, pickup, and the unselected grid first.
                    if (rightMenuView != null && rightMenuView.FocusedValue != null)
                    {
                        // The break skips the fallback checks below once the right-clicked view
                        // has supplied a value.
                        Clipboard.SetData(DataFormats.Text, rightMenuView.FocusedValue);
                        break;
                    }
                    if ((gc_UnSelectTasks.MainView as GridView).FocusedValue != null)
                    {
                        Clipboard.SetData(DataFormats.Text, (gc_UnSelectTasks.MainView as GridView).FocusedValue);
                    }

                    if (gv_selectPickUpTask.FocusedValue != null)
                    {
                        Clipboard.SetData(DataFormats.Text, gv_selectPickUpTask.FocusedValue);
                    }
                    if (gv_selectDeliverTask.FocusedValue != null)
                    {
                        Clipboard.SetData(DataFormats.Text, gv_selectDeliverTask.FocusedValue);
                    }
                    if (gv_selectBranchToBranchTask.FocusedValue != null)
                    {
                        Clipboard.SetData(DataFormats.Text, gv_selectBranchToBranchTask.FocusedValue);
                    }

                    if (gv_selectCollectTask.FocusedValue != null)
                    {
                        Clipboard.SetData(DataFormats.Text, gv_selectCollectTask.FocusedValue);
                    }
                    break;
            }
        }

        /// <summary>
        /// 单击列表中的文本，全选文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Editor_MouseUp(object sender, MouseEventArgs e)
        {
            // A left click selects all of the editor's text. sender must derive from BaseEdit, or
            // the cast throws.
            if (e.Button == MouseButtons.Left)
                ((BaseEdit)sender).SelectAll();
        }

        /// <summary>
        /// 车辆信息变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void glu_VehicleID_EditValueChanged(object sender, EventArgs e)
        {
            // A null or empty vehicle value is skipped. The driver fields and bindingTrip then
            // keep their previous values.
            if (glu_VehicleID.EditValue != null && !string.IsNullOrEmpty(glu_VehicleID.EditValue.ToString()))
            {
                // The selected row must be a Vehicle. Its driver name and mobile fill both the
                // text boxes and bindingTrip, and its name goes into bindingTrip.VehicleName.
                Vehicle model = glu_VehicleID.GetSelectedDataRow() as Vehicle;
                txt_Driver1Name.Text = model.Driver1Name;
                txt_Driver1Mobile.Text = model.Driver1Mobile;

                bindingTrip.VehicleName = model.Name;
                bindingTrip.Driver1Name = model.Driver1Name;
                bindingTrip.Driver1Mobile = model.Driver1Mobile;
            }
        }
        /// <summary>
        /// 绘制行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row numbers are 1-based: handle 0 shows "1" and handle 4 shows "5". Negative
            // handles, such as group rows, keep their default text.
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// 选择转货网点按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_setNextBranch_Click(object sender, EventArgs e)
        {


            // The button and the right-click menu item both run SelectLoadBranch.
            SelectLoadBranch();
        }
        /// <summary>
        /// Works on the checked tasks in the transfer selected list. It needs at least one checked
        /// task and none of them in status "结束". After the dialog returns OK, every checked task
        /// gets the chosen branch and is unchecked.
        /// </summary>
        private void SelectLoadBranch()
        {
            if (list_hasSelectBranchToBranchTask.Exists(x => x.IsChecked))
            {
                // The IsChecked test runs first, so an unchecked "结束" task does not block the
                // action.
                if (list_hasSelectBranchToBranchTask.Exists(x => x.IsChecked && x.Status.Equals("结束")))
                {
                    MessageBase.Current.Warn("选中的数据中有【结束】状态的任务，不能进行【设置转货网点】操作，请检查！");
                    return;
                }
                UCSelectBranch ucSelectBranch = new UCSelectBranch();
                FormDialog f = FormDialog.Create(ucSelectBranch);
                // Canceling the dialog leaves every task and its checks unchanged.
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // currentBranch is read only after OK, and the same branch is applied to every
                    // checked task.
                    Branch branch = ucSelectBranch.currentBranch;
                    list_hasSelectBranchToBranchTask.ForEach(delegate(Task model) {
                        if (model.IsChecked)
                        {
                            // Checked tasks are unchecked as they are updated. For example, with
                            // four tasks and two checked, only those two get the branch and end up
                            // unchecked, and the other two are untouched.
                            model.IsChecked = false;
                            model.NextBranchID = branch.ID;
                            model.NextBranchName = branch.Name;
                            model.NextCompanyID = branch.CompanyID;
                        }
                    });
                    gc_selectBranchToBranchTask.DataSource = list_hasSelectBranchToBranchTask;
                    gv_selectBranchToBranchTask.RefreshData();
                }
            }
            else
            {
                // This warning is shown when no transfer task is checked. No dialog opens.
                MessageBase.Current.Warn("请勾选要设置转货网点的转货任务!");
            }
        }
    }
}
