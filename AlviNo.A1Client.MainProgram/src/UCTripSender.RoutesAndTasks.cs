/*
 * Lets the user edit one trip: its ordered arrival branches (routes), the tasks loaded on it, and
 * the vehicle and driver-fee fields. The handlers share four lists. fEditListRoute holds the
 * routes, with the direct-delivery entry at Sequence 0. fEditList holds the active tasks, and
 * fEditListRouteCancel and fEditListCancel keep removed routes and tasks so they can be reused or
 * still updated. Every change that touches tasks or routes calls Calc(fEditList) on the affected
 * routes to refresh their totals. It then refreshes the grids through UpdateDataSource or
 * UpdateDataSourceRoute and, for user edits, raises OnChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using ListBoxItem = AlviNo.A1Client.Forms.Controls.ListBoxItem;

namespace AlviNo.A1Client.MainProgram
{
    // 车辆单元
    // 车辆或联系方式进行自动填充(车辆可以修改,不调用自动获取)
    // 是否直送
    // 网点单元
    // 添加网点(没有添加网点,先选择一个网点如果添加过,提示不可添加,添加完成后不能在选择相同网点)
    // 删除网点,删除时同时删除物流单选择
    // 调整顺序
    // 选择物流单
    // 自动设置卸货网点
    public partial class UCTripSender : UserControlBase
    {
        #region 添加网点

        private void btn_AddRoute_Click(object sender, EventArgs e)
        {
            // The route list always holds the direct-delivery entry at sequence 0, and the limit
            // counts only arrival branches beyond it. With a limit of 3, adding is refused once
            // the list has 4 entries.
            if ((fEditListRoute.Count - 1) >= TripSetting.Current.MaxArriveBranchCount)
            {
                MessageBase.Current.Warn(string.Format("[到达网点]数量达到上限 {0} 个，请优化路线！", TripSetting.Current.MaxArriveBranchCount));
                return;
            }
            // Offers only enabled, undeleted branches of the internal category that are not
            // already on the route, so the same branch cannot be added twice.
            UCTripSenderSelectBranch viewBranch = new UCTripSenderSelectBranch();
            viewBranch.Items = AppOnline.Current.BranchList.Items.Where(p =>
                p.Category == "内部网点" &&
                p.IsEnabled &&
                p.IsDelete == false &&
                fEditListRoute.Exists(q => q.BranchID == p.ID) == false).ToList();
            // The dialog reports its choice through Notify, and UCTripSenderSelectBranch_Notify
            // does the actual adding.
            viewBranch.Notify += UCTripSenderSelectBranch_Notify;
            UIManagerBase.Current.ShowDialog(viewBranch);
        }

        private void UCTripSenderSelectBranch_Notify(object sender, NotifyEventArgs e)
        {
            // A notification whose Code equals this control's own Code is ignored.
            if (e.Code == Code)
            {
                return;
            }
            Branch item = e.Value as Branch;
            if (item == null)
            {
                return;
            }
            // A branch that was removed earlier is taken back from fEditListRouteCancel as the
            // same Route instance. Only the fields set below are overwritten, so its other values
            // carry over.
            Route itemRoute = fEditListRouteCancel.Find(p => p.BranchID == item.ID);
            if (itemRoute == null)
            {
                itemRoute = new Route();
            }
            else
            {
                fEditListRouteCancel.Remove(itemRoute);
            }
            itemRoute.BranchAddress = item.Address;
            itemRoute.BranchID = item.ID;
            itemRoute.BranchName = item.Name;
            itemRoute.CompanyID = item.CompanyID;
            // Sequence is set to the current count before Add, which keeps Sequence equal to list
            // position. With [direct 0, A 1], the new route gets 2.
            itemRoute.Sequence = fEditListRoute.Count;
            itemRoute.Calc(fEditList);
            fEditListRoute.Add(itemRoute);
            //
            CreateRouteDescription();
            UpdateDataSourceRoute();
            // Focuses the newly appended route row.
            gv_ListRoute.FocusedRowHandle = gv_ListRoute.GetRowHandle(fEditListRoute.Count - 1);
            OnChanged(new ChangedCancelEventArgs(sender, e));
        }

        #endregion

        #region 移除网点

        private void btn_RemoveRoute_Click(object sender, EventArgs e)
        {
            if (fEditListRoute.Count < 2)
            {
                MessageBase.Current.Error("当前路线没有添加到达网点！");
                return;
            }
            // The focused data-source index is also used as the list index, so the grid row order
            // must match fEditListRoute.
            int ri = gv_ListRoute.GetFocusedDataSourceRowIndex();
            if (ri < 0)
            {
                MessageBase.Current.Error("当前没有选择要移除的到达网点！");
                return;
            }
            if (fEditListRoute[ri].Sequence == 0)
            {
                MessageBase.Current.Error("当前选择的到达网点是直送！");
                return;
            }
            // 修正后续到达网点顺序
            for (int i = fEditListRoute[ri].Sequence + 1; i < fEditListRoute.Count; i++)
            {
                // The loop uses Sequence as a list index, so the invariant Sequence == position
                // must hold. Removing B from [direct 0, A 1, B 2, C 3] shifts C down to 2.
                fEditListRoute[i].Sequence -= 1;
            }
            Route itemRoute = fEditListRoute[ri];
            fEditListRoute.Remove(itemRoute);
            // The route is parked in fEditListRouteCancel so that re-adding the same branch later
            // reuses this instance.
            fEditListRouteCancel.Add(itemRoute);
            // 
            List<Task> list = fEditList.Where(p => p.NextBranchID == itemRoute.BranchID).ToList();
            list.AddRange(fEditListCancel.Where(p => p.NextBranchID == itemRoute.BranchID));
            // Tasks in both the active and cancelled lists lose their unloading branch, so no task
            // keeps pointing at a route that is no longer on the trip.
            foreach (var item in list)
            {
                item.NextBranchID = null;
                item.NextBranchName = null;
                item.NextCompanyID = null;
                item.NextRoute = null;
            }
            //
            CreateRouteDescription();
            // The task grid is refreshed as well, because the cleared unloading-branch columns are
            // shown there.
            UpdateDataSource();
            UpdateDataSourceRoute();
            OnChanged(new ChangedCancelEventArgs(sender, e));
        }

        #endregion

        #region 上移网点

        private void btn_MoveUpRoute_Click(object sender, EventArgs e)
        {
            if (fEditListRoute.Count < 2)
            {
                MessageBase.Current.Error("当前路线没有添加到达网点！");
                return;
            }
            int ri = gv_ListRoute.GetFocusedDataSourceRowIndex();
            if (ri < 0)
            {
                MessageBase.Current.Error("当前没有选择要上移的到达网点！");
                return;
            }
            if (fEditListRoute[ri].Sequence == 0)
            {
                MessageBase.Current.Error("当前选择的到达网点是直送！");
                return;
            }
            // The entry just above is the direct entry, so the route is already at the top of the
            // arrival branches. A different message is shown when that entry's Count is zero, but
            // the move is refused either way.
            if (fEditListRoute[ri - 1].Sequence == 0)
            {
                if (fEditListRoute[ri - 1].Count == 0)
                {
                    MessageBase.Current.Error("当前选择的到达网点已经是在第一个位置！");
                    return;
                }
                MessageBase.Current.Error("当前选择的到达网点的前一个到达网点是直送！");
                return;
            }
            // Swaps the two entries and then corrects their sequences. With [direct 0, A 1, B 2]
            // and B at index 2, the result is [direct 0, B 1, A 2].
            var tmp = fEditListRoute[ri];
            fEditListRoute[ri] = fEditListRoute[ri - 1];
            fEditListRoute[ri - 1] = tmp;
            fEditListRoute[ri - 1].Sequence -= 1;
            fEditListRoute[ri].Sequence += 1;
            // Focus follows the moved route so that repeated clicks keep moving the same branch.
            gv_ListRoute.FocusedRowHandle = gv_ListRoute.GetRowHandle(ri - 1);
            //
            CreateRouteDescription();
            UpdateDataSource();
            UpdateDataSourceRoute();
            OnChanged(new ChangedCancelEventArgs(sender, e));
        }

        #endregion

        #region 下移网点

        private void btn_MoveDownRoute_Click(object sender, EventArgs e)
        {
            if (fEditListRoute.Count < 2)
            {
                MessageBase.Current.Error("当前路线没有添加到达网点！");
                return;
            }
            int ri = gv_ListRoute.GetFocusedDataSourceRowIndex();
            if (ri < 0)
            {
                MessageBase.Current.Error("当前没有选择要下移的到达网点！");
                return;
            }
            if (fEditListRoute[ri].Sequence == 0)
            {
                MessageBase.Current.Error("当前选择的到达网点是直送！");
                return;
            }
            // Only the last list position blocks a downward move. The direct entry at index 0 was
            // already rejected above.
            if (ri ==fEditListRoute.Count - 1)
            {
                MessageBase.Current.Error("当前选择的到达网点已经是在最后一个位置！");
                return;
            }
            // Moving A down in [direct 0, A 1, B 2] gives [direct 0, B 1, A 2]. After the swap,
            // index ri+1 holds A and goes from 1 to 2, and index ri holds B and goes from 2 to 1.
            var tmp = fEditListRoute[ri];
            fEditListRoute[ri] = fEditListRoute[ri + 1];
            fEditListRoute[ri + 1] = tmp;
            fEditListRoute[ri + 1].Sequence += 1;
            fEditListRoute[ri].Sequence -= 1;
            gv_ListRoute.FocusedRowHandle = gv_ListRoute.GetRowHandle(ri + 1);
            //
            CreateRouteDescription();
            UpdateDataSource();
            UpdateDataSourceRoute();
            OnChanged(new ChangedCancelEventArgs(sender, e));
        }

        #endregion

        #region 选择物流单

        private void cc_List_CheckClick(object sender, CheckClickEventArgs e)
        {
            if (e.CheckType == CheckType.Custom)
            {
                // Only this custom check action is handled, and any other check type or label does
                // nothing.
                if (e.Custom == "按收货方所在地区")
                {
                    if (fEditList.Count == 0)
                    {
                        MessageBase.Current.Info("没有可选择的任务！");
                        return;
                    }
                    // Collects each non-empty receiver region ID once, in the order it first
                    // appears among the tasks.
                    List<string> strList = new List<string>();
                    foreach (Task item in fEditList)
                    {
                        if (string.IsNullOrEmpty(item.OrderReceiverRegionID))
                        {
                            continue;
                        }
                        if (strList.Contains(item.OrderReceiverRegionID))
                        {
                            continue;
                        }
                        strList.Add(item.OrderReceiverRegionID);
                    }
                    // Each region ID is shown by the FullName of the matching entry in the online
                    // region list.
                    List<ListBoxItem> itemList = strList.ConvertAll<ListBoxItem>(p => new ListBoxItem(p, AppOnline.Current.RegionList.Items.Find(q => q.ID == p).FullName));
                    if (itemList.Count == 0)
                    {
                        MessageBase.Current.Info("没有可用的地区信息！");
                        return;
                    }
                    // Sorts the choices alphabetically by display text, not by region ID.
                    itemList.Sort((p, q) => p.Text.CompareTo(q.Text));
                    UCTripSenderSelect viewBranch = new UCTripSenderSelect();
                    viewBranch.Text = "选择收货方所在地区";
                    viewBranch.Init(itemList);
                    UIManagerBase.Current.ShowDialog(viewBranch);
                    if (viewBranch.CheckedItems == null || viewBranch.CheckedItems.Count == 0)
                    {
                        return;
                    }
                    // Replaces every existing check mark. A task is checked only if its region was
                    // chosen, so tasks without a region end up unchecked.
                    foreach (Task item in fEditList)
                    {
                        item.IsChecked = viewBranch.CheckedItems.Exists(p => p.Value == item.OrderReceiverRegionID);
                    }
                    gv_List.RefreshData();
                }
            }
        }

        #endregion

        #region 移除物流单

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            // Only tasks checked in the grid are removed, not the focused row. With nothing
            // checked the user is told to check some.
            List<Task> list = fEditList.Where(p => p.IsChecked).ToList();
            if (list.Count == 0)
            {
                MessageBase.Current.Info("请选择要移除的任务！");
                return;
            }
            //
            int ri = gv_List.FocusedRowHandle;
            // The focused row handle was saved before removal so that focus can be restored
            // afterwards.
            foreach (Task item in list)
            {
                item.IsChecked = false;
            }
            // Removed tasks go to fEditListCancel, where later route and behalf changes still
            // reach them.
            fEditListCancel.AddRange(list);
            // Matching is by ID, so every active task sharing an ID with a removed one is also
            // dropped.
            fEditList.RemoveAll(p => list.Exists(q => q.ID == p.ID));
            // Every route is recalculated, because the removed tasks may have belonged to any of
            // them.
            foreach (Route item in fEditListRoute)
            {
                item.Calc(fEditList);
            }
            //
            UpdateDataSource();
            UpdateDataSourceRoute();
            UpdateGrossProfit();
            // Focus goes back to the same handle only if it still exists. With focus on handle 5
            // and 3 tasks left, it is left alone.
            if (ri < fEditList.Count)
            {
                gv_List.FocusedRowHandle = ri;
            }
            OnChanged(new ChangedCancelEventArgs(sender, e));
        }

        #endregion

        #region 设置卸货网点

        private void btn_Setting_Click(object sender, EventArgs e)
        {
            // A count below 2 means only the direct entry exists, so there is no branch to unload
            // at.
            if (fEditListRoute.Count < 2)
            {
                MessageBase.Current.Info("没有添加到达网点！");
                return;
            }
            List<Task> editList;
            {
                List<Task> list = fEditList.Where(p => p.IsChecked).ToList();
                if (list.Count == 0)
                {
                    MessageBase.Current.Info("请选择要设置卸货网点的任务！");
                    return;
                }
                editList = list;
            }
            UCTripSenderSelectRoute viewBranch = new UCTripSenderSelectRoute();
            // The direct entry (Sequence 0) is left out, so only real arrival branches can be
            // chosen.
            viewBranch.Items = fEditListRoute.Where(p => p.Sequence > 0).ToList();
            UIManagerBase.Current.ShowDialog(viewBranch);
            if (viewBranch.SelectedItem == null)
            {
                return;
            }
            Route itemRoute = viewBranch.SelectedItem;
            foreach (var item in editList)
            {
                item.IsChecked = false;
                // Assigning an unloading branch also cancels direct delivery and clears the check
                // mark.
                item.IsDirectDelivery = false;
                item.NextRoute = itemRoute;
                item.NextBranchID = item.NextRoute.BranchID;
                item.NextBranchName = item.NextRoute.BranchName;
                item.NextCompanyID = item.NextRoute.CompanyID;
            }
            // The tasks take on the chosen route's behalf setting through UpdateTaskIsBehalf.
            UpdateTaskIsBehalf(editList, itemRoute.IsBehalf);
            // Recalculates all routes, since the tasks may have moved off a different route.
            foreach (Route item in fEditListRoute)
            {
                item.Calc(fEditList);
            }
            UpdateDataSource();
            UpdateDataSourceRoute();
            OnChanged(new ChangedCancelEventArgs(sender, e));
        }

        #endregion

        #region 选择货源

        private void btn_Select_Click(object sender, EventArgs e)
        {
            UCTripSelectSource viewSource = new UCTripSelectSource();
            // The dialog is given the logged-in employee's branch ID and both task lists.
            viewSource.Init(AppOnline.Current.OnlineEmployee.Value.BranchID, fEditList, fEditListCancel);
            viewSource.Text = "选择货源";
            UIManagerBase.Current.ShowDialog(viewSource);
            if (viewSource.CheckedList == null || viewSource.CheckedList.Count == 0)
            {
                return;
            }
            foreach (var item in viewSource.CheckedList)
            {
                // 到达网点只有一个而且不是直送,则设置此到达网点为卸货网点,方便用户操作
                if (item.IsDirectDelivery == false && item.NextRoute == null && fEditListRoute.Count == 2)
                {
                    // A count of 2 means the direct entry plus exactly one arrival branch. That
                    // branch is at index 1.
                    item.NextRoute = fEditListRoute[1];
                    item.NextBranchID = item.NextRoute.BranchID;
                    item.NextBranchName = item.NextRoute.BranchName;
                    item.NextCompanyID = item.NextRoute.CompanyID;
                }
                // The behalf flags come from the trip-level fEditTripBehalfItems only when the
                // task is not direct and its route is marked behalf. In every other case they are
                // cleared.
                if (item.IsDirectDelivery == false && item.NextRoute != null && item.NextRoute.IsBehalf)
                {
                    // 挂靠同时需要设置挂靠项目
                    item.IsBehalf = true;
                    item.IsBehalfItemCODAmount = fEditTripBehalfItems.Value.CODAmount;
                    item.IsBehalfItemArriveFee = fEditTripBehalfItems.Value.ArriveFee;
                    item.IsBehalfItemLandingFee = fEditTripBehalfItems.Value.LandingFee;
                    item.IsBehalfItemTransferFee = fEditTripBehalfItems.Value.TransferFee;
                    item.IsBehalfItemShortFee = fEditTripBehalfItems.Value.ShortFee;
                    item.IsBehalfItemDeliveryFee = fEditTripBehalfItems.Value.DeliveryFee;
                }
                else
                {
                    // 直送或者不挂靠,清空挂靠项目
                    item.IsBehalf = false;
                    item.IsBehalfItemCODAmount = false;
                    item.IsBehalfItemArriveFee = false;
                    item.IsBehalfItemLandingFee = false;
                    item.IsBehalfItemTransferFee = false;
                    item.IsBehalfItemShortFee = false;
                    item.IsBehalfItemDeliveryFee = false;
                }
            }
            // The new tasks are appended and the whole list is sorted ascending by pickup type
            // before the routes are recalculated.
            fEditList.AddRange(viewSource.CheckedList);
            AppSort.ByPickUpTypeAsc(fEditList);
            foreach (Route item in fEditListRoute)
            {
                item.Calc(fEditList);
            }
            UpdateDataSource();
            UpdateDataSourceRoute();
            UpdateGrossProfit();
        }

        private void btn_Select2_Click(object sender, EventArgs e)
        {
            UCTripSelectSource2 viewSource = new UCTripSelectSource2();
            // This dialog receives the behalf items, routes and both task lists.
            viewSource.Init(AppOnline.Current.OnlineEmployee.Value.BranchID, fEditTripBehalfItems, fEditListRoute, fEditList, fEditListCancel);
            viewSource.Text = "选择货源";
            UIManagerBase.Current.ShowDialog(viewSource);
            if (viewSource.HasChanged)
            {
                OnChanged(new ChangedCancelEventArgs(sender,e));
            }
            // Whether or not the dialog reported a change, every route is recalculated and all
            // task check marks are cleared.
            foreach (Route item in fEditListRoute)
            {
                item.Calc(fEditList);
            }
            foreach (Task item in fEditList)
            {
                item.IsChecked = false;
            }
            UpdateDataSourceRoute();
            UpdateGrossProfit();
        }

        #endregion

        #region 计算落地配

        private void btn_AutoCalcLandingFee_Click(object sender, EventArgs e)
        {
            if (fEditList.Count == 0)
            {
                MessageBase.Current.Info("没有配载任务！");
                return;
            }
            // Direct-delivery tasks are skipped, and they keep whatever landing fee they already
            // have.
            List<Task> list = fEditList.Where(p => p.IsDirectDelivery == false).ToList();
            if (list.Count == 0)
            {
                MessageBase.Current.Info("所配载的任务全部是直送！");
                return;
            }
            foreach (Task item in list)
            {
                // Overwrites each remaining task's landing fee with the value TripSetting computes
                // from the order's chargeable weight in tons. A null result becomes 0.
                item.LandingFee = TripSetting.Current.CalcLandingFee(item.Order.ChargeableWeightForTon) ?? 0;
            }
            // Recalculates all routes so their totals reflect the new fees before gross profit is
            // updated.
            foreach (var item in fEditListRoute)
            {
                item.Calc(fEditList);
            }
            UpdateGrossProfit();
            UpdateDataSourceRoute();
            OnChanged(new ChangedCancelEventArgs(sender, e));
        }

        #endregion

        #region 自动设置车辆信息

        private void lk_VehicleID_EditValueChanged(object sender, EventArgs e)
        {
            // With no vehicle selected, the trailer lookup is disabled and nothing else changes.
            Vehicle item = lk_VehicleID.GetSelectedDataRow() as Vehicle;
            if (item == null)
            {
                lk_TrailerID.Enabled = false;
                return;
            }
            // The trailer lookup is enabled only for vehicles of the tractor category named here.
            // This happens even when linkage is disabled.
            lk_TrailerID.Enabled = (item.Category == "挂车用牵引车");
            // While DisabledLinkage is set, the driver names and mobiles already entered are kept
            // instead of being filled from the vehicle.
            if (DisabledLinkage)
            {
                return;
            }
            txt_Driver1Name.EditValue = item.Driver1Name;
            txt_Driver1Mobile.EditValue = item.Driver1Mobile;
            txt_Driver2Name.EditValue = item.Driver2Name;
            txt_Driver2Mobile.EditValue = item.Driver2Mobile;
        }

        #endregion

        #region 计算毛利

        private void txt_TotalDriverFee_EditValueChanged(object sender, EventArgs e)
        {
            // Gross profit is recomputed only when neither DisabledChanged nor DisabledLinkage is
            // set.
            if (DisabledChanged)
            {
                return;
            }
            if (DisabledLinkage)
            {
                return;
            }
            UpdateGrossProfit();
        }

        #endregion

        #region 显示行号(ViewRoute)

        private void gv_ListRoute_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            DevExpressUtility.AddRowNumber(e);
        }

        #endregion

        #region 设置挂靠(ViewRoute)

        private void gv_ListRoute_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The row handle is converted to a data-source index before indexing fEditListRoute.
            int ri = gv_ListRoute.GetDataSourceRowIndex(e.RowHandle);
            if (ri < 0)
            {
                return;
            }
            Route itemRoute = fEditListRoute[ri];
            if (e.Column == col_ListRoute_IsBehalf)
            {
                // 设置是否挂靠,需要同时设置此到达网点下属于任务的挂靠项目
                List<Task> list = fEditList.Where(p => p.IsDirectDelivery == false && p.NextBranchID == itemRoute.BranchID).ToList();
                // Applies the route's new behalf value to the non-direct tasks unloading at this
                // branch, in both the active and cancelled lists.
                list.AddRange(fEditListCancel.Where(p => p.IsDirectDelivery == false && p.NextBranchID == itemRoute.BranchID));
                UpdateTaskIsBehalf(list, itemRoute.IsBehalf);
                // Only this route is recalculated, since only its tasks were changed.
                itemRoute.Calc(fEditList);
                gv_ListRoute.RefreshData();
                gv_List.RefreshData();
            }
        }

        private void gv_ListRoute_ShowingEditor(object sender, CancelEventArgs e)
        {
            int ri = gv_ListRoute.GetFocusedDataSourceRowIndex();
            if (ri < 0)
            {
                return;
            }
            Route itemRoute = fEditListRoute[ri];
            // Editing the behalf check box is blocked on the direct entry (Sequence 0) by
            // cancelling the editor.
            if (gv_ListRoute.FocusedColumn == col_ListRoute_IsBehalf && itemRoute.Sequence == 0)
            {
                MessageBase.Current.Info("直送无需勾选此选项！");
                e.Cancel = true;
                return;
            }
        }

        #endregion

        #region 显示行号(View)

        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            DevExpressUtility.AddRowNumber(e);
        }

        #endregion

        #region 直送(View)

        private void gv_List_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // The row handle is converted to a data-source index to locate the task in fEditList.
            int ri = gv_List.GetDataSourceRowIndex(e.RowHandle);
            if (ri < 0)
            {
                return;
            }
            Task item = fEditList[ri];
            if (e.Column == col_List_IsDirectDelivery)
            {
                // The handler flips the model value itself rather than reading the new cell value,
                // so each change event toggles the task once.
                item.IsDirectDelivery = !item.IsDirectDelivery;
                if (item.IsDirectDelivery)
                {
                    // 设置直送
                    item.IsBehalf = false;
                    item.IsBehalfItemCODAmount = false;
                    item.IsBehalfItemArriveFee = false;
                    item.IsBehalfItemLandingFee = false;
                    item.IsBehalfItemTransferFee = false;
                    item.IsBehalfItemShortFee = false;
                    item.IsBehalfItemDeliveryFee = false;
                    // 暂存
                    item.TemporaryLandingFee = item.LandingFee;
                    item.TemporaryTransferFee = item.TransferFee;
                    item.TemporaryShortFee = item.ShortFee;
                    item.TemporaryDeliveryFee = item.DeliveryFee;
                    // 直送补贴
                    item.LandingFee = 0;
                    item.TransferFee = 0;
                    item.ShortFee = 0;
                    item.DeliveryFee = 0;
                    // 重算
                    fEditListRoute[0].Calc(fEditList);
                    // Both the direct entry and the task's unloading route are recalculated,
                    // because the task's fees count toward both.
                    if (item.NextRoute != null)
                    {
                        item.NextRoute.Calc(fEditList);
                    }
                }
                else
                {
                    // 取消直送
                    item.LandingFee = item.TemporaryLandingFee;
                    // Turning direct delivery off restores the fees saved when it was turned on.
                    item.TransferFee = item.TemporaryTransferFee;
                    item.ShortFee = item.TemporaryShortFee;
                    item.DeliveryFee = item.TemporaryDeliveryFee;
                    // In the condition below, IsBehalf is assigned the route's flag and then
                    // tested. When it is true, the flags are copied from fEditTripBehalfItems.
                    // When it is false, they stay as they were.
                    if (item.NextRoute != null)
                    {
                        // 如果卸货网点挂靠同时需要设置挂靠项目
                        if (item.IsBehalf = item.NextRoute.IsBehalf)
                        {
                            item.IsBehalfItemCODAmount = fEditTripBehalfItems.Value.CODAmount;
                            item.IsBehalfItemArriveFee = fEditTripBehalfItems.Value.ArriveFee;
                            item.IsBehalfItemLandingFee = fEditTripBehalfItems.Value.LandingFee;
                            item.IsBehalfItemTransferFee = fEditTripBehalfItems.Value.TransferFee;
                            item.IsBehalfItemShortFee = fEditTripBehalfItems.Value.ShortFee;
                            item.IsBehalfItemDeliveryFee = fEditTripBehalfItems.Value.DeliveryFee;
                        }
                        item.NextRoute.Calc(fEditList);
                    }
                    // The direct entry is recalculated last, after the unloading route, so both
                    // reflect the task's restored fees.
                    fEditListRoute[0].Calc(fEditList);
                }
                gv_ListRoute.RefreshData();
            }
        }

        #endregion
    }
}
