/*
 * Moves tasks from a trip's selected lists back to the unselected pool, and manages the check
 * boxes and tab state used to pick them. It covers four task types keyed by the strings "接货",
 * "送货", "转货" and "集货". Each type keeps a pair of List<Task> fields: an unselected list shown in
 * the shared gc_UnSelectTasks grid and a selected list shown in that type's own grid. The value of
 * rg_taskType decides which pair each handler touches, and the tab handler is what sets that
 * value. The two return handlers move ticked tasks or all tasks into the unselected list, pass
 * them to a per-type RecordUninstall method, reset them through ClearTaskSetting, rebind the grid
 * and call RefreshTripTasks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using System.ServiceModel;
using DevExpress.XtraReports.UI;
using AlviNo.A1Client.ServiceProxy;


namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 提货配送
    /// </summary>
    public partial class UCPickUpAndDeliveryService : UserControlBase
    {
        /// <summary>
        /// 返回勾选 
        /// </summary>
        private void btn_return_selectCheck_Click(object sender, EventArgs e)
        {
            // The lists used depend only on the string in rg_taskType. ToString needs EditValue to
            // be non-null. A value outside the four labels falls to default, so nothing moves, but
            // the refresh after the switch still runs.
            switch (rg_taskType.EditValue.ToString())
            {
                case "接货":
                    #region 接货
                    rg_taskType.EditValue = "接货";
                    // Ends any cell edit still open in gv_UnSelectPreOrderTasks before the
                    // IsChecked flags are read.
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    // Only tasks ticked in the selected pickup list are returned. With none
                    // ticked, the user is warned and both lists stay unchanged.
                    if (list_hasSelectPickupTask.Exists(x => x.IsChecked))
                    {
                        #region 验证勾选任务的状态
                        // Only ticked tasks are checked here. One ticked task with status "已转运单"
                        // cancels the return for all of them. The early return also skips the
                        // refresh at the end of the method, so no list or grid changes.
                        if (list_hasSelectPickupTask.Exists(x => x.IsChecked && x.Status.Equals("已转运单")))
                        {
                            MessageBase.Current.Warn("选中的数据中有【已转运单】状态的任务，不能进行移除操作，请检查！");
                            return;
                        }
                        #endregion
                        #region 更新显示的数据源
                        // The order matters. Ticked tasks are appended to the unselected list and
                        // passed to RecordUninstallPickUpTask as a new FindAll list, and only then
                        // does RemoveAll drop them. At that point they still carry IsChecked true,
                        // which is how they are found. Example: a selected list of 3 tasks with 2
                        // ticked ends with 1 task, and the unselected list grows by 2.
                        list_pickupTask.AddRange(list_hasSelectPickupTask.FindAll(x => x.IsChecked));
                        RecordUninstallPickUpTask(list_hasSelectPickupTask.FindAll(x => x.IsChecked));
                        //在数据源中移除已勾选的数据 
                        list_hasSelectPickupTask.RemoveAll(x => x.IsChecked);

                        // The reset covers the whole unselected list, not only the returned tasks.
                        // Every task there ends unticked, with driver fee, behalf flags, next
                        // branch and the four fees cleared. This reset is also what unticks the
                        // tasks that were just moved.
                        list_pickupTask.ForEach((Task model) =>
                        {
                            ClearTaskSetting(model, true);
                        });

                        //刷新数据源
                        gc_UnSelectTasks.DataSource = list_pickupTask;
                        #endregion
                    }
                    else
                    {
                        // Reached when nothing is ticked. Execution still continues to the grid
                        // and trip refresh after the switch.
                        MessageBase.Current.Warn("请勾选要卸载的货物!");
                    }
                    break;
                    #endregion
                case "送货":
                    #region 送货
                    rg_taskType.EditValue = "送货";
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    // The deliver branch has no status check, so any ticked task can be returned.
                    if (list_hasSelectDeliverTask.Exists(x => x.IsChecked))
                    {
                        #region 更新显示的数据源
                        // Follows the same append, record, then remove order as the pickup branch,
                        // using the deliver lists and RecordUninstallDeliverTask.
                        list_deliverTask.AddRange(list_hasSelectDeliverTask.FindAll(x => x.IsChecked));
                        RecordUninstallDeliverTask(list_hasSelectDeliverTask.FindAll(x => x.IsChecked));
                        //在数据源中移除已勾选的数据 
                        list_hasSelectDeliverTask.RemoveAll(x => x.IsChecked);

                        // As with pickup, every task in the unselected deliver list is reset with
                        // the four fees cleared.
                        list_deliverTask.ForEach((Task model) =>
                        {
                            ClearTaskSetting(model, true);
                        });

                        //刷新数据源
                        gc_UnSelectTasks.DataSource = list_deliverTask;

                        #endregion
                    }
                    else
                    {
                        MessageBase.Current.Warn("请勾选要卸载的货物!");
                    }
                    break;
                #endregion
                case "转货":
                    #region 转货
                    rg_taskType.EditValue = "转货";
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    if (list_hasSelectBranchToBranchTask.Exists(x => x.IsChecked))
                    {
                        #region 验证勾选数据的状态
                        // For transfer tasks the blocking status is "结束". One ticked task in that
                        // state cancels the return for all ticked tasks and skips the final
                        // refresh.
                        if (list_hasSelectBranchToBranchTask.Exists(x => x.IsChecked && x.Status.Equals("结束")))
                        {
                            MessageBase.Current.Warn("选中的数据中有【结束】状态的任务，不能进行移除操作，请检查！");
                            return;
                        }
                        #endregion
                         #region 更新显示的数据源
                        // Uses the same append, record, remove order against the branch-to-branch
                        // lists.
                        list_branchToBranchTask.AddRange(list_hasSelectBranchToBranchTask.FindAll(x => x.IsChecked));
                        RecordUninstallBranchToBranchTask(list_hasSelectBranchToBranchTask.FindAll(x => x.IsChecked));
                        //在数据源中移除已勾选的数据 
                        list_hasSelectBranchToBranchTask.RemoveAll(x => x.IsChecked); 

                        list_branchToBranchTask.ForEach((Task model) =>
                        {
                            ClearTaskSetting(model, true);
                        });

                        //刷新数据源
                        gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                        #endregion
                    }
                    else
                    {
                        MessageBase.Current.Warn("请勾选要卸载的货物!");
                    }
                    break;
                #endregion
                case "集货":
                    #region 集货
                    rg_taskType.EditValue = "集货";
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    // The collect branch has no status check, like the deliver branch.
                    if (list_hasSelectCollectTask.Exists(x => x.IsChecked))
                    {
                        #region 更新显示的数据源
                        list_collectTask.AddRange(list_hasSelectCollectTask.FindAll(x => x.IsChecked));
                        RecordUninstallCollectTask(list_hasSelectCollectTask.FindAll(x => x.IsChecked));
                        //在数据源中移除已勾选的数据 
                        list_hasSelectCollectTask.RemoveAll(x => x.IsChecked);

                        list_collectTask.ForEach((Task model) =>
                        {
                            // Passing false keeps DeliveryFee, LandingFee, ShortFee and
                            // TransferFee on every collect task in the unselected list. The
                            // remaining settings are reset as for the other types.
                            ClearTaskSetting(model, false);
                        });

                        //刷新数据源
                        gc_UnSelectTasks.DataSource = list_collectTask;
                        #endregion
                    }
                    else
                    {
                        MessageBase.Current.Warn("请勾选要卸载的货物!");
                    }
                    break;
                #endregion
                default:
                    break;
            }
            // Runs after every branch that did not return early, including the warning paths.
            // List<T> sends no change notice to the grid, so this explicit RefreshData is what
            // shows the new IsChecked and fee values. RefreshTripTasks is reached on the same
            // paths.
            gc_UnSelectTasks.MainView.RefreshData();
            RefreshTripTasks();
        }
        /// <summary>
        /// 清除任务上的一些设置
        /// </summary>
        /// <param name="model"></param>
        /// <param name="isClearFourFee">是否清除四项费用</param>
        private void ClearTaskSetting(Task model , bool isClearFourFee)
        {
            // Driver fee, every behalf flag and the next branch are always reset. The four fees
            // below are reset only when isClearFourFee is true.
            model.IsChecked = false;
            // The Task is changed in place, so the change shows in every list holding that object,
            // including the list the caller binds to the grid. Clearing IsChecked here is what
            // unticks tasks the return handlers have just moved.
            model.DriverFee = 0;
            model.IsBehalf = false;
            model.IsBehalfItemCODAmount = false;
            model.IsBehalfItemArriveFee = false;
            model.IsBehalfItemLandingFee = false;
            model.IsBehalfItemTransferFee = false;
            model.IsBehalfItemShortFee = false;
            model.IsBehalfItemDeliveryFee = false;
            // NextBranchID is set back to null, not to a default id.
            model.NextBranchID = null;
            //如果清空四项费用
            if (isClearFourFee)
            {
                // These four fields are the fees isClearFourFee refers to.
                model.DeliveryFee = 0;
                model.LandingFee = 0;
                model.ShortFee = 0;
                model.TransferFee = 0;
            }
        }

        /// <summary>
        /// 返回全部 
        /// </summary>
        private void btn_return_selectAll_Click(object sender, EventArgs e)
        {
            // Same four branches as the ticked-return handler, but every task in the selected list
            // is moved whatever its IsChecked. An empty selected list does nothing and, unlike
            // that handler, shows no warning.
            switch (rg_taskType.EditValue.ToString())
            {
                case "接货":
                    #region 接货
                    rg_taskType.EditValue = "接货";
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    if (list_hasSelectPickupTask.Count > 0)
                    {
                        #region 验证勾选任务的状态
                        // The status check covers every task in the list, ticked or not, because
                        // all of them would be moved.
                        if (list_hasSelectPickupTask.Exists(x => x.Status.Equals("已转运单")))
                        {
                            MessageBase.Current.Warn("选中的数据中有【已转运单】状态的任务，不能进行移除操作，请检查！");
                            return;
                        }
                        #endregion

                        #region 业务逻辑实现
                        #region 更新显示的数据源
                        // The selected list itself, not a FindAll copy, is appended and passed to
                        // RecordUninstallPickUpTask. Clear empties that same list object only
                        // after the call returns. Example: 4 selected and 2 unselected pickup
                        // tasks become 0 and 6.
                        list_pickupTask.AddRange(list_hasSelectPickupTask);
                        RecordUninstallPickUpTask(list_hasSelectPickupTask);
                        //清空已选中的数据
                        list_hasSelectPickupTask.Clear();

                        // Resets every task in the unselected pickup list, including the 4 just
                        // moved, with the four fees cleared.
                        list_pickupTask.ForEach((Task model) =>
                        {
                            ClearTaskSetting(model, true);
                        });

                        //刷新数据源
                        gc_UnSelectTasks.DataSource = list_pickupTask;
                        #endregion
                        #endregion
                    }
                    break;
                #endregion
                case "送货":
                    #region 送货
                    rg_taskType.EditValue = "送货";
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    // The deliver branch moves its whole selected list without any status check.
                    if (list_hasSelectDeliverTask.Count > 0)
                    {
                        #region 更新显示的数据源
                        list_deliverTask.AddRange(list_hasSelectDeliverTask);
                        RecordUninstallDeliverTask(list_hasSelectDeliverTask);
                        //清空已选中的数据
                        list_hasSelectDeliverTask.Clear();

                        list_deliverTask.ForEach((Task Model) =>
                        {
                            ClearTaskSetting(Model, true);
                        });

                        //刷新数据源
                        gc_UnSelectTasks.DataSource = list_deliverTask;
                        #endregion
                    }
                    break;
                #endregion
                case "转货":
                    #region 转货
                    rg_taskType.EditValue = "转货";
                    gv_UnSelectPreOrderTasks.CloseEditor();
                    if (list_hasSelectBranchToBranchTask.Count > 0)
                    {
                        #region 验证勾选任务的状态
                        // "结束" on any transfer task, ticked or not, blocks the move. The return
                        // also skips the final refresh.
                        if (list_hasSelectBranchToBranchTask.Exists(x => x.Status.Equals("结束")))
                        {
                            MessageBase.Current.Warn("选中的数据中有【结束】状态的任务，不能进行移除操作，请检查！");
                            return;
                        }
                        #endregion
                        #region 更新显示的数据源
                        // Appends, records and then clears the whole selected branch-to-branch
                        // list in this order.
                        list_branchToBranchTask.AddRange(list_hasSelectBranchToBranchTask);
                        RecordUninstallBranchToBranchTask(list_hasSelectBranchToBranchTask);
                        //清空已选中的数据
                        list_hasSelectBranchToBranchTask.Clear();

                        list_branchToBranchTask.ForEach((Task model) =>
                        {
                            ClearTaskSetting(model, true);
                        });

                        //刷新数据源
                        gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                        #endregion
                    }
                    break;
                #endregion
                case "集货":
                    #region 集货
                    rg_taskType.EditValue = "集货";
                    gv_UnSelectOrderTask.CloseEditor();
                    // Collect tasks move as a whole list with no status check.
                    if (list_hasSelectCollectTask.Count > 0)
                    {
                        #region 更新显示的数据源
                        list_collectTask.AddRange(list_hasSelectCollectTask);
                        RecordUninstallCollectTask(list_hasSelectCollectTask);
                        //清空已选中的数据
                        list_hasSelectCollectTask.Clear();

                        list_collectTask.ForEach((Task model) =>
                        {
                            // False again keeps the four fees on collect tasks while the other
                            // settings are reset.
                            ClearTaskSetting(model, false);
                        });

                        //刷新数据源
                        gc_UnSelectTasks.DataSource = list_collectTask;
                        #endregion
                    }
                    break;
                #endregion
                default:
                    break;
            }
            // Same closing refresh as in the ticked-return handler. An early return from a status
            // check skips it.
            gc_UnSelectTasks.MainView.RefreshData();
            RefreshTripTasks();
        }

        #region 业务逻辑

        /// <summary>
        /// 切换任务类型时-显示绑定的数据源的数据-按钮的变化
        /// </summary>
        private void tabPage_SelectTask_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            // Chooses by the selected page's Tag string, which must be non-null. A tag outside the
            // four labels changes no control. Setting rg_taskType here is what points the return
            // and check-box handlers at this type's lists.
            switch (tabPage_SelectTask.SelectedTabPage.Tag.ToString())
            {
                case "接货":
                    // For "接货" the type is always set and the selection controls are always
                    // enabled, with no trip status check. Damage registration is turned off.
                    btn_getTask.Enabled = true;
                    rg_taskType.EditValue = "接货";
                    pc_Select.Enabled = true;
                    ce_select_selectAll.Enabled = true;
                    ce_select_InverseSelect.Enabled = true;
                    btn_DamageRegister.Enabled = false;  
                    break;
                case "送货":
                    btn_DamageRegister.Enabled = true;
                    btn_getTask.Enabled = true;
                    // When the bound trip's Status is "在途", the selected-list panel and check
                    // boxes are disabled and rg_taskType is not changed. It keeps the type set
                    // earlier, so the other handlers still work on that type's lists. A null
                    // Status is treated as not "在途". bindingTrip must be non-null for this tab.
                    if (bindingTrip.Status != null && bindingTrip.Status.Equals("在途"))
                    {
                        pc_Select.Enabled = false;
                        ce_select_selectAll.Enabled = false;
                        ce_select_InverseSelect.Enabled = false;
                    }
                    else
                    {
                        rg_taskType.EditValue = "送货";
                        pc_Select.Enabled = true;
                        ce_select_selectAll.Enabled = true;
                        ce_select_InverseSelect.Enabled = true;
                    }
                    break;
                case "转货":
                    btn_DamageRegister.Enabled = true;
                    btn_getTask.Enabled = true;
                    // Same trip-status rule as the deliver tab. Damage registration and task
                    // fetching stay on in either case.
                    if (bindingTrip.Status != null && bindingTrip.Status.Equals("在途"))
                    {
                        pc_Select.Enabled = false;
                        ce_select_selectAll.Enabled = false;
                        ce_select_InverseSelect.Enabled = false;
                    }
                    else
                    {
                        rg_taskType.EditValue = "转货";
                        pc_Select.Enabled = true;
                        ce_select_selectAll.Enabled = true;
                        ce_select_InverseSelect.Enabled = true;
                    }
                    break;
                case "集货":
                    // For "集货", btn_getTask and damage registration are off whatever the trip
                    // status. The selection controls follow the same "在途" rule as the deliver and
                    // transfer tabs.
                    btn_getTask.Enabled = false;
                    btn_DamageRegister.Enabled = false;
                    if (bindingTrip.Status != null && bindingTrip.Status.Equals("在途"))
                    {
                        pc_Select.Enabled = false;
                        ce_select_selectAll.Enabled = false;
                        ce_select_InverseSelect.Enabled = false;
                    }
                    else
                    {
                        rg_taskType.EditValue = "集货";
                        pc_Select.Enabled = true;
                        ce_select_selectAll.Enabled = true;
                        ce_select_InverseSelect.Enabled = true;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 选择全部或反选 或全不选按钮 
        /// </summary>
        private void ce_select_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves four check edits. ce_unselect_AllSelect and ce_un_InverseSelect
            // act on the unselected grid, and ce_select_selectAll and ce_select_InverseSelect act
            // on the selected grid. The sender is compared with each, so at most one of the four
            // ifs in a branch does anything. rg_taskType picks the pair of lists it works on.
            switch (rg_taskType.EditValue.ToString())
            {
                case "接货":
                    #region 接货
                    // 全选按钮处理
                    if ((sender as CheckEdit).Equals(ce_unselect_AllSelect))
                    {
                        // Select-all copies the box's Checked state to every task. Unticking the
                        // box therefore unticks all tasks instead of leaving them as they were.
                        list_pickupTask.ForEach((Task model) =>
                        {
                            model.IsChecked = ce_unselect_AllSelect.Checked;
                        });
                        // Rebinding is needed because gc_UnSelectTasks is shared by all four types
                        // and may be showing another type's list. RefreshData then makes the grid
                        // read the changed flags again.
                        gc_UnSelectTasks.DataSource = list_pickupTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }

                    if ((sender as CheckEdit).Equals(ce_select_selectAll))
                    {
                        list_hasSelectPickupTask.ForEach((Task model) =>
                        {
                            model.IsChecked = ce_select_selectAll.Checked;

                        });
                        // Each type has its own selected grid, here gc_selectPickUpTask, which is
                        // refreshed through its own view.
                        gc_selectPickUpTask.DataSource = list_hasSelectPickupTask;
                        gv_selectPickUpTask.RefreshData();
                    }
                    // 反选按钮处理
                    if ((sender as CheckEdit).Equals(ce_un_InverseSelect))
                    {
                        // Inverse ignores the box's own state and flips every task on each change,
                        // so ticking and unticking both invert. Example: IsChecked true, false,
                        // false becomes false, true, true.
                        list_pickupTask.ForEach((Task model) =>
                        {
                            model.IsChecked = !(model.IsChecked);
                        });
                        gc_UnSelectTasks.DataSource = list_pickupTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_select_InverseSelect))
                    {
                        list_hasSelectPickupTask.ForEach((Task model) =>
                        {
                            model.IsChecked = !(model.IsChecked);
                        });
                        gc_selectPickUpTask.DataSource = list_hasSelectPickupTask;
                        gv_selectPickUpTask.RefreshData();
                    }
                    break;
                #endregion
                // The deliver branch repeats the same four cases against list_deliverTask,
                // list_hasSelectDeliverTask and gc_selectDeliverTask.
                case "送货":
                    #region 送货
                    //全选按钮处理
                    if ((sender as CheckEdit).Equals(ce_unselect_AllSelect))
                    {
                        list_deliverTask.ForEach((Task model) =>
                        {
                            model.IsChecked = ce_unselect_AllSelect.Checked;
                        });
                        gc_UnSelectTasks.DataSource = list_deliverTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }

                    if ((sender as CheckEdit).Equals(ce_select_selectAll))
                    {
                        list_hasSelectDeliverTask.ForEach((Task model) =>
                        {
                            model.IsChecked = ce_select_selectAll.Checked;
                        });
                        gc_selectDeliverTask.DataSource = list_hasSelectDeliverTask;
                        gv_selectDeliverTask.RefreshData();
                    }
                    //反选按钮处理
                    if ((sender as CheckEdit).Equals(ce_un_InverseSelect))
                    {
                        list_deliverTask.ForEach((Task model) =>
                        {
                            model.IsChecked = !(model.IsChecked);
                        });
                        gc_UnSelectTasks.DataSource = list_deliverTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }

                    if ((sender as CheckEdit).Equals(ce_select_InverseSelect))
                    {
                        list_hasSelectDeliverTask.ForEach((Task model) =>
                        {
                            model.IsChecked = !(model.IsChecked);
                        });
                        gc_selectDeliverTask.DataSource = list_hasSelectDeliverTask;
                        gv_selectDeliverTask.RefreshData();
                    }
                    break;
                #endregion
                // The transfer branch repeats them against the branch-to-branch lists and
                // gc_selectBranchToBranchTask.
                case "转货":
                    #region 转货
                    //全选按钮处理
                    if ((sender as CheckEdit).Equals(ce_unselect_AllSelect))
                    {
                        list_branchToBranchTask.ForEach((Task model) =>
                        {
                            model.IsChecked = ce_unselect_AllSelect.Checked;
                        });
                        gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }

                    if ((sender as CheckEdit).Equals(ce_select_selectAll))
                    {
                        list_hasSelectBranchToBranchTask.ForEach((Task model) =>
                        {
                            model.IsChecked = ce_select_selectAll.Checked;
                        });
                        gc_selectBranchToBranchTask.DataSource = list_hasSelectBranchToBranchTask;
                        gv_selectBranchToBranchTask.RefreshData();
                    }
                    //反选按钮处理
                    if ((sender as CheckEdit).Equals(ce_un_InverseSelect))
                    {
                        list_branchToBranchTask.ForEach((Task model) =>
                        {
                            model.IsChecked = !(model.IsChecked);
                        });
                        gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }

                    if ((sender as CheckEdit).Equals(ce_select_InverseSelect))
                    {
                        list_hasSelectBranchToBranchTask.ForEach((Task model) =>
                        {
                            model.IsChecked = !(model.IsChecked);
                        });
                        gc_selectBranchToBranchTask.DataSource = list_hasSelectBranchToBranchTask;
                        gv_selectBranchToBranchTask.RefreshData();
                    }
                    break;
                #endregion
                // The collect branch repeats them against list_collectTask,
                // list_hasSelectCollectTask and gc_selectCollectTask.
                case "集货":
                    #region 集货
                    //全选按钮处理
                    if ((sender as CheckEdit).Equals(ce_unselect_AllSelect))
                    {
                        list_collectTask.ForEach((Task model) =>
                        {
                            model.IsChecked = ce_unselect_AllSelect.Checked;
                        });
                        gc_UnSelectTasks.DataSource = list_collectTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }
                    if ((sender as CheckEdit).Equals(ce_select_selectAll))
                    {
                        list_hasSelectCollectTask.ForEach((Task model) =>
                        {
                            model.IsChecked = ce_select_selectAll.Checked;
                        });
                        gc_selectCollectTask.DataSource = list_hasSelectCollectTask;
                        gv_selectCollectTask.RefreshData();
                    }
                    //反选按钮处理
                    if ((sender as CheckEdit).Equals(ce_un_InverseSelect))
                    {
                        list_collectTask.ForEach((Task model) =>
                        {
                            model.IsChecked = !(model.IsChecked);
                        });
                        gc_UnSelectTasks.DataSource = list_collectTask;
                        gc_UnSelectTasks.MainView.RefreshData();
                    }

                    if ((sender as CheckEdit).Equals(ce_select_InverseSelect))
                    {
                        list_hasSelectCollectTask.ForEach((Task model) =>
                        {
                            model.IsChecked = !(model.IsChecked);
                        });
                        // Only the grid bound to the changed list is refreshed. The other grid
                        // keeps its current display.
                        gc_selectCollectTask.DataSource = list_hasSelectCollectTask;
                        gv_selectCollectTask.RefreshData();
                    }
                    break;
                #endregion
                // An unrecognised rg_taskType value leaves every list and grid unchanged.
                default:
                    break;
            }
        }
        #endregion


    }
}
