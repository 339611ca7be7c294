/*
 * Confirms edits to a sender trip's load plan and edits the trip's route of branches. Confirm
 * checks the form, gets a change summary from Fetch and FetchChanged, and asks the user. It then
 * submits the trip through the transport service and rebuilds the edit lists from the returned
 * trip. It also retakes the baseline snapshots, links tasks to routes and recomputes each route.
 * The route buttons add, remove and reorder entries in fEditListRoute, keeping each Route's
 * Sequence in step with its list position, and park removed routes in fEditListRouteCancel. Every
 * successful route edit refreshes the description and grids and raises OnChanged; the task handler
 * checks tasks by receiver region.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Schema;
using AlviNo.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
 
namespace AlviNo.A1Client.MainProgram {
    /// <summary>
    /// 修改趟次配载界面。
    /// </summary>
    public partial class UCCompanyOfChangeTripSender : UserControlBase {
 
        #region 界面初始化相关
 
        /// <summary>
        /// 确认
        /// </summary>
        /// <returns></returns>
        private Boolean Confirm() {
            // Close the grid editors first so a cell still being edited is posted to its task or
            // route before the checks below read the lists.
            gv_ListRoute.CloseEditor();
            gv_List.CloseEditor();
            // Every problem is collected in one builder and shown together by TryShow, so the user
            // sees all errors at once before any prompt appears.
            ValidationBuilder builder = new ValidationBuilder();
 
            if (!builder.Validate(lci_date_BusinessDate)) {
                // A trip date earlier than the current business date gets its own message. This
                // runs only when the layout item's own check added no message, that is, when a
                // date was entered.
                if (date_BusinessDate.DateTime.Date < AppOnline.Current.BusinessDate) {
                    builder.Append(new ValidationItem(date_BusinessDate, "【趟次日期】超出【业务期间】！"));
                }
            }
 
            // The total driver fee may not be below the prepaid part.
            if (txt_TotalDriverFee.EditValueToDecimal() < txt_PrepayDriverFee.EditValueToDecimal()) {
                builder.Append(txt_TotalDriverFee, "【车费】不能小于预付车费！");
            }
 
            // A task that is not a direct delivery must name the branch where it is unloaded.
            foreach (Task item in fEditList) {
                if (item.IsDirectDelivery == false && string.IsNullOrEmpty(item.NextBranchID) == true) {
                    builder.Append(gv_List, string.Format("【任务】中的运单号为[{0}]的卸货网点不能为空！", item.OrderID));
                }
            }
 
            // Orders changed from self-pickup to delivery come in linked pairs:
            // ChangeToDeliveryOrderID points from the original to the delivery order, and
            // ChangeFromSelfOrderID points back. Both halves must be on this trip; if order A
            // points to B and no task for B is loaded, an error names A and B.
            foreach (Task item in fEditList) {
                if (item.Order.IsChangeToDelivery == true) {
                    if (fEditList.Exists(p => p.Order.ID == item.Order.ChangeToDeliveryOrderID) == false) {
                        builder.Append(gv_List, string.Format("【任务】中的运单号为[{0}]已从[自提]改为[送货]，而送货的运单[{1}]没有配载！", item.OrderID, item.Order.ChangeToDeliveryOrderID));
                    }
                }
                if (item.Order.IsChangeFromSelf == true) {
                    if (fEditList.Exists(p => p.Order.ID == item.Order.ChangeFromSelfOrderID) == false) {
                        builder.Append(gv_List, string.Format("【任务】中的运单号为[{0}]是由[自提]改为[送货]产生的，而原来的运单[{1}]没有配载！", item.OrderID, item.Order.ChangeFromSelfOrderID));
                    }
                }
            }
 
            // For each loaded pair, the two tasks must unload the same way: both direct, or both
            // non-direct at the same branch. A non-direct original without a branch is skipped
            // here, because the earlier check already reports it.
            Task find = null;
            foreach (Task item in fEditList) {
                if (item.Order.IsChangeToDelivery == true) {
                    find = fEditList.Find(p => p.Order.ID == item.Order.ChangeToDeliveryOrderID);
                    if (find != null) {
                        if (item.IsDirectDelivery == true) {
                            if (find.IsDirectDelivery == false && string.IsNullOrEmpty(find.NextBranchID) == false) {
                                builder.Append(gv_List, string.Format("【任务】中的运单号为[{0}]已从[自提]改为[送货]且为直送，而送货的运单[{1}]为非直送！", item.OrderID, find.OrderID));
                            }
                        } else if (string.IsNullOrEmpty(item.NextBranchID) == false) {
                            if (find.IsDirectDelivery == true) {
                                builder.Append(gv_List, string.Format("【任务】中的运单号为[{0}]已从[自提]改为[送货]且为非直送，而送货的运单[{1}]为直送！", item.OrderID, find.OrderID));
                            } else if (find.NextBranchID != item.NextBranchID) {
                                builder.Append(gv_List, string.Format("【任务】中的运单号为[{0}]已从[自提]改为[送货]且卸货网点为[{1}]，而送货的运单[{2}]的卸货网点为[{3}]！", item.OrderID, item.NextBranchName, find.OrderID, find.NextBranchName));
                            }
                        }
                    }
                }
            }
 
            // When the builder holds any message, TryShow displays it and nothing is submitted.
            if (builder.TryShow() == true) {
                return false;
            }
 
            // With no tasks left, the prompt depends on the cancelled tasks. If any of them
            // carries a TripID, the user is told the load plan is being cleared; otherwise that
            // there is nothing loaded.
            if (fEditList.Count == 0) {
                Boolean cancel = fEditListCancel.Exists(p => string.IsNullOrEmpty(p.TripID) == false);
                if (cancel == false) {
                    if (MessageBase.Current.QuestionYesNo("没有配载任务，是否继续？") == false) {
                        return false;
                    }
                } else {
                    if (MessageBase.Current.QuestionYesNo("清空配载任务，是否继续？") == false) {
                        return false;
                    }
                }
            }
 
            // The text from FetchChanged does three jobs: it decides whether anything changed, it
            // forms the summary the user confirms, and it is stored with the trip. An empty result
            // ends here without a service call.
            Trip itemTrip = Fetch();
            TextBuilder builderChanged = FetchChanged(itemTrip);
            if (builderChanged.HasValue == false) {
                MessageBase.Current.Info("没有修改任何内容！");
                return false;
            }
 
            if (MessageBase.Current.QuestionOKCancel(string.Format("具体改动如下：\r\n{0}\r\n\r\n确定要提交更改吗？", builderChanged.ToString())) == false) {
                return false;
            }
 
            // A fresh TripTrack carries the change summary to the service together with the trip.
            itemTrip.TripTrack = new TripTrack();
            itemTrip.TripTrack.InternalDescription = builderChanged.ToString();
 
            // Run shows the cycling progress captions while the call runs. On success fEditItem is
            // replaced by the trip the service returns, and AppProgram.IsFinished gates the reload
            // below.
            Run(new String[] { "更改确认中.", "更改确认中..", "更改确认中..." },
                () => { fEditItem = AppService.Invoke(AppService.TransportService, p => p.TripSenderChange(itemTrip)); },
                "更改成功！", "更改失败！");
 
            if (AppProgram.IsFinished == true) {
                // The behalf-fee settings are rebuilt from the returned trip and marked as the
                // current choice.
                fEditTripBehalfItems.Current = TripBehalfItems.NewInstance(fEditItem);
                fEditTripBehalfItems.UseCurrent = true;
 
                // Routes are reloaded from the returned trip. The cancel lists are emptied so
                // later removals are tracked from this saved state.
                fEditListRoute.Clear();
                fEditListRoute.AddRange(fEditItem.RouteList);
                fEditListRouteCancel.Clear();
 
                // The task list becomes the returned added tasks followed by the modified ones,
                // then sorted by pickup type.
                fEditList.Clear();
                fEditList.AddRange(fEditItem.AddTaskList);
                fEditList.AddRange(fEditItem.ModifyTaskList);
                AppSort.ByPickUpTypeAsc(fEditList);
                fEditListCancel.Clear();
 
                // New deep-cloned baselines are taken from the reloaded lists. After that, tasks
                // are linked to their routes and each route recomputes its figures from the tasks.
                UpdateOriginalTaskList(fEditList);
                UpdateOriginalRouteList(fEditListRoute);
                UpdateTask();
 
                foreach (Route item in fEditListRoute) {
                    item.Calc(fEditList);
                }
 
                // The returned lists are dropped from fEditItem once copied; the editing state now
                // lives in the edit lists, which hold the same objects. Fill then redraws the
                // form.
                ReleaseEditItem();
                Fill();
            }
 
            // False when the service call failed, so the caller can keep the form open.
            return AppProgram.IsFinished;
        }
 
        /// <summary>
        /// 更新按钮状态
        /// </summary>
        private void UpdateButtons() {
            // Preview and confirm stay disabled until opening has finished.
            Buttons.SetButtonEnabled("预览", IsOpenFinished);
            Buttons.SetButtonEnabled("确认", IsOpenFinished);
 
            RefreshButtonEnabled();
        }
 
        /// <summary>
        /// 释放编辑项
        /// </summary>
        private void ReleaseEditItem() {
            // AddRange copied only references, so clearing these properties leaves the objects
            // alive in the edit lists and leaves fEditItem with just the trip's own fields.
            fEditItem.RouteList = null;
            fEditItem.TaskList = null;
            fEditItem.AddTaskList = null;
            fEditItem.ModifyTaskList = null;
            fEditItem.CancelTaskList = null;
        }
 
        /// <summary>
        /// 生成路线描述
        /// </summary>
        private void CreateRouteDescription() {
            // An empty list yields an error text. A single entry is only the origin and is
            // described as a direct run. Longer routes put each branch name in brackets through a
            // TextBuilder created with "->".
            if (fEditListRoute.Count <= 0) {
                fEditRouteDescription = "出错啦！";
            } else if (fEditListRoute.Count == 1) {
                fEditRouteDescription = string.Format("[{0}]直送", fEditListRoute[0].BranchName);
            } else {
                TextBuilder builder = new TextBuilder("->");
 
                foreach (Route item in fEditListRoute) {
                    builder.AppendFormat("[{0}]", item.BranchName);
                }
 
                fEditRouteDescription = builder.ToString();
            }
        }
 
        /// <summary>
        /// 更新任务
        /// </summary>
        private void UpdateTask() {
            foreach (Task item in fEditList) {
                // Each task's NextRoute is set to the route whose BranchID matches its
                // NextBranchID, or null when no route matches. This must be rerun whenever the
                // Route objects in fEditListRoute are replaced.
                item.NextRoute = fEditListRoute.Find(p => p.BranchID == item.NextBranchID);
            }
        }
 
        /// <summary>
        /// 更新数据源（路线选择部分）
        /// </summary>
        private void UpdateDataSourceRoute() {
            // The route group caption shows the route count and the current route description.
            lcg_ListRoute.Text = string.Format(UpGroupCaptionFormat, fEditListRoute.Count, fEditRouteDescription);
            gv_ListRoute.RefreshData();
        }
 
        /// <summary>
        /// 更新数据源（任务选择部分）
        /// </summary>
        private void UpdateDataSource() {
            // The task group caption shows the task count and the last computed gross profit.
            lcg_List.Text = string.Format(GroupCaptionFormat, fEditList.Count, fEditGrossProfit);
            gv_List.RefreshData();
        }
 
        /// <summary>
        /// 更新毛利率
        /// </summary>
        private void UpdateGrossProfit() {
            // Gross profit percent is (carriage - payable - driver fee) / carriage * 100; for
            // example carriage 1000, payable 200 and driver fee 300 give 50. An empty driver fee
            // box is read with a default of 0.
            decimal totalFee = fEditList.Sum(p => p.CarriageFee);
            decimal payFee = fEditList.Sum(p => p.PayableAmount);
            decimal driverFee = txt_TotalDriverFee.EditValueToDecimal(0);
 
            // Zero total carriage gives 0 instead of dividing by zero.
            if (totalFee == 0) {
                fEditGrossProfit = 0;
            } else {
                fEditGrossProfit = ((totalFee - payFee - driverFee) / totalFee) * 100;
            }
 
            UpdateDataSource();
        }
 
        /// <summary>
        /// 更新原始任务列表
        /// </summary>
        /// <param name="list"></param>
        private void UpdateOriginalTaskList(List<Task> list) {
            // The baseline is deep cloned so edits to the live tasks do not reach it. The copies
            // drop their Order and OriginalTask references, so the baseline keeps only the task
            // values without those linked objects.
            fEditListOriginal.Clear();
            fEditListOriginal.AddRange(list.DeepClone());
 
            foreach (Task item in fEditListOriginal) {
                item.Order = null;
                item.OriginalTask = null;
            }
        }
 
        /// <summary>
        /// 更新原始路线列表
        /// </summary>
        /// <param name="list"></param>
        private void UpdateOriginalRouteList(List<Route> list) {
            fEditListRouteOriginal.Clear();
            fEditListRouteOriginal.AddRange(list.DeepClone());
        }
 
        /// <summary>
        /// 更新任务的代提费属性
        /// </summary>
        /// <param name="list"></param>
        /// <param name="isBehalf"></param>
        private void UpdateTaskIsBehalf(List<Task> list, Boolean isBehalf) {
            // When isBehalf is true, each per-fee flag is copied from the trip's current behalf
            // settings. When it is false, every flag is cleared along with IsBehalf.
            if (isBehalf == true) {
                foreach (Task item in list) {
                    item.IsBehalf = true;
                    item.IsBehalfItemCODAmount = fEditTripBehalfItems.Value.CODAmount;
                    item.IsBehalfItemArriveFee = fEditTripBehalfItems.Value.ArriveFee;
                    item.IsBehalfItemLandingFee = fEditTripBehalfItems.Value.LandingFee;
                    item.IsBehalfItemTransferFee = fEditTripBehalfItems.Value.TransferFee;
                    item.IsBehalfItemShortFee = fEditTripBehalfItems.Value.ShortFee;
                    item.IsBehalfItemDeliveryFee = fEditTripBehalfItems.Value.DeliveryFee;
                }
            } else {
                foreach (Task item in list) {
                    item.IsBehalf = false;
                    item.IsBehalfItemCODAmount = false;
                    item.IsBehalfItemArriveFee = false;
                    item.IsBehalfItemLandingFee = false;
                    item.IsBehalfItemTransferFee = false;
                    item.IsBehalfItemShortFee = false;
                    item.IsBehalfItemDeliveryFee = false;
                }
            }
        }
 
        #endregion
 
        #region "路线选择" 事件相关
 
        /// <summary>
        /// 添加-按钮 点击后触发此事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddRoute_Click(object sender, EventArgs e) {
            // 减1是因为起始(直送)这1个不算到达网点。
            if (fEditListRoute.Count - 1 >= TripSetting.Current.MaxArriveBranchCount) {
                // For example, with a limit of 3 and four entries (origin plus three arrivals), a
                // further branch is refused.
                MessageBase.Current.Warn(string.Format("[到达网点]数量达到上限 {0} 个，请优化路线！", TripSetting.Current.MaxArriveBranchCount));
                return;
            }
 
            // 返回可用的集合。
            List<Branch> list = AppOnline.Current.BranchList.Items.Where(
                p => p.Category == "内部网点"
                && p.IsEnabled == true
                && p.IsDelete == false
                && fEditListRoute.Exists(q => q.BranchID == p.ID) == false).ToList();
 
            // Only internal, enabled, undeleted branches not already on the route are offered. The
            // choice comes back through the Notify handler.
            UCTripSenderSelectBranch selectBranch = new UCTripSenderSelectBranch();
 
            // 必须是内部网点 并且 启用的
            selectBranch.Items = list;
            selectBranch.Notify += UCTripSenderSelectBranch_Notify;
            UIManagerBase.Current.ShowDialog(selectBranch);
        }
 
        private void UCTripSenderSelectBranch_Notify(object sender, NotifyEventArgs e) {
            if (e.Code == Code) {
                return;
            }
 
            Branch itemBranch = e.Value as Branch;
            if (itemBranch == null) {
                return;
            }
 
            // If the branch was removed earlier in this session, its old Route object is taken
            // back out of the cancel list and reused, keeping the data it carried, instead of
            // creating a new one.
            Route item = fEditListRouteCancel.Find(p => p.BranchID == itemBranch.ID);
            if (item == null) {
                item = new Route();
            } else {
                fEditListRouteCancel.Remove(item);
            }
 
            item.BranchAddress = itemBranch.Address;
            item.BranchID = itemBranch.ID;
            item.BranchName = itemBranch.Name;
            item.CompanyID = itemBranch.CompanyID;
            item.Sequence = fEditListRoute.Count; // 在最后一个
 
            // 计算当前卸载网点的到达时效、提货占比、卸货占比。
            item.Calc(fEditList);
 
            // 添加
            fEditListRoute.Add(item);
            // After adding, the description and route grid are refreshed, focus moves to the new
            // last row, and the change is announced.
            CreateRouteDescription();
            UpdateDataSourceRoute();
            gv_ListRoute.FocusedRowHandle = gv_ListRoute.GetRowHandle(fEditListRoute.Count - 1);
 
            OnChanged(new ChangedCancelEventArgs(sender, e));
        }
 
        /// <summary>
        /// 删除-按钮 点击后触发此事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_RemoveRoute_Click(object sender, EventArgs e) {
            // Fewer than two entries means only the origin is present.
            if (fEditListRoute.Count < 2) {
                MessageBase.Current.Error("当前路线没有添加到达网点！");
                return;
            }
 
            int focusedRowIndex = gv_ListRoute.GetFocusedDataSourceRowIndex();
            if (focusedRowIndex < 0) {
                MessageBase.Current.Error("当前没有选择要移除的到达网点！");
                return;
            }
 
            // Sequence 0 is the origin, which cannot be removed. A branch already marked arrived
            // cannot be removed either.
            if (fEditListRoute[focusedRowIndex].Sequence == 0) {
                MessageBase.Current.Error("当前选择的到达网点是直送！");
                return;
            }
 
            if (fEditListRoute[focusedRowIndex].Status == "已到站") {
                MessageBase.Current.Error(string.Format("当前选择的到达网点为[{0}]状态，不允许移除！", fEditListRoute[focusedRowIndex].Status));
                return;
            }
 
            // Later entries move up one; the loop uses Sequence as a list index. For example,
            // sequences 0,1,2,3 with 1 removed leave the former 2 and 3 as 1 and 2.
            for (int i = fEditListRoute[focusedRowIndex].Sequence + 1; i < fEditListRoute.Count; i++) {
                fEditListRoute[i].Sequence -= 1;
            }
 
            Route itemRoute = fEditListRoute[focusedRowIndex];
            fEditListRoute.Remove(itemRoute);
            fEditListRouteCancel.Add(itemRoute);
 
            // Tasks in both the live and cancelled lists that unloaded at the removed branch lose
            // their unload branch and route link. Confirm will then flag the live non-direct ones
            // until a branch is chosen again.
            List<Task> listTask = fEditList.Where(p => p.NextBranchID == itemRoute.BranchID).ToList();
            listTask.AddRange(fEditListCancel.Where(p => p.NextBranchID == itemRoute.BranchID));
 
            foreach (Task item in listTask) {
                item.NextBranchID = null;
                item.NextBranchName = null;
                item.NextCompanyID = null;
                item.NextRoute = null;
            }
 
            CreateRouteDescription();
            UpdateDataSource();
            UpdateDataSourceRoute();
 
            OnChanged(new ChangedCancelEventArgs(sender, e));
        }
 
        /// <summary>
        /// 上移-按钮 点击后触发此事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MoveUpRoute_Click(object sender, EventArgs e) {
            if (fEditListRoute.Count < 2) {
                MessageBase.Current.Error("当前路线没有添加到达网点！");
                return;
            }
 
            int focusedRowIndex = gv_ListRoute.GetFocusedDataSourceRowIndex();
            if (focusedRowIndex < 0) {
                MessageBase.Current.Error("当前没有选择要上移的到达网点！");
                return;
            }
 
            if (fEditListRoute[focusedRowIndex].Sequence == 0) {
                MessageBase.Current.Error("当前选择的到达网点是直送！");
                return;
            }
 
            // The entry above is the origin, so no move is possible. The message depends on
            // whether the origin's Count is zero.
            if (fEditListRoute[focusedRowIndex - 1].Sequence == 0) {
                if (fEditListRoute[focusedRowIndex - 1].Count == 0) {
                    MessageBase.Current.Error("当前选择的到达网点已经是在第一个位置！");
                } else {
                    MessageBase.Current.Error("当前选择的到达网点的前一个到达网点是直送！");
                }
                return;
            }
 
            // Neither the selected branch nor the one above it may be marked arrived.
            if (fEditListRoute[focusedRowIndex].Status == "已到站") {
                MessageBase.Current.Error(string.Format("当前选择的到达网点为[{0}]状态，不允许上移！", fEditListRoute[focusedRowIndex].Status));
                return;
            }
 
            if (fEditListRoute[focusedRowIndex - 1].Status == "已到站") {
                MessageBase.Current.Error(string.Format("当前选择的到达网点的前一个到达网点为[{0}]状态，不允许上移！", fEditListRoute[focusedRowIndex - 1].Status));
                return;
            }
 
            // Swap the two entries, then fix their Sequence values. For example, selecting index 2
            // (Sequence 2) puts it at index 1 with Sequence 1, and the former index 1 entry
            // becomes Sequence 2.
            Route tempRoute = fEditListRoute[focusedRowIndex];
            fEditListRoute[focusedRowIndex] = fEditListRoute[focusedRowIndex - 1];
            fEditListRoute[focusedRowIndex - 1] = tempRoute;
 
            fEditListRoute[focusedRowIndex - 1].Sequence -= 1;
            fEditListRoute[focusedRowIndex].Sequence += 1;
 
            // Focus follows the moved row so repeated clicks keep moving the same branch.
            gv_ListRoute.FocusedRowHandle = gv_ListRoute.GetRowHandle(focusedRowIndex - 1);
            CreateRouteDescription();
            UpdateDataSource();
            UpdateDataSourceRoute();
            OnChanged(new ChangedCancelEventArgs(sender, e));
        }
 
        /// <summary>
        /// 下移-按钮 点击后触发此事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MoveDownRoute_Click(object sender, EventArgs e) {
            if (fEditListRoute.Count < 2) {
                MessageBase.Current.Error("当前路线没有添加到达网点！");
                return;
            }
 
            int focusedRowIndex = gv_ListRoute.GetFocusedDataSourceRowIndex();
            if (focusedRowIndex < 0) {
                MessageBase.Current.Error("当前没有选择要下移的到达网点！");
                return;
            }
 
            if (fEditListRoute[focusedRowIndex].Sequence == 0) {
                MessageBase.Current.Error("当前选择的到达网点是直送！");
                return;
            }
 
            // The last entry cannot move further down.
            if (focusedRowIndex == fEditListRoute.Count - 1) {
                MessageBase.Current.Error("当前选择的到达网点已经是在最后一个位置！");
                return;
            }
 
            if (fEditListRoute[focusedRowIndex].Status == "已到站") {
                MessageBase.Current.Error(string.Format("当前选择的到达网点为[{0}]状态，不允许下移！", fEditListRoute[focusedRowIndex].Status));
                return;
            }
 
            // Swap with the next entry and fix their Sequence values, the mirror of moving up.
            Route tempRoute = fEditListRoute[focusedRowIndex];
            fEditListRoute[focusedRowIndex] = fEditListRoute[focusedRowIndex + 1];
            fEditListRoute[focusedRowIndex + 1] = tempRoute;
 
            fEditListRoute[focusedRowIndex + 1].Sequence += 1;
            fEditListRoute[focusedRowIndex].Sequence -= 1;
 
            gv_ListRoute.FocusedRowHandle = gv_ListRoute.GetRowHandle(focusedRowIndex + 1);
            CreateRouteDescription();
            UpdateDataSource();
            UpdateDataSourceRoute();
            OnChanged(new ChangedCancelEventArgs(sender, e));
        }
 
        #endregion
 
        #region "任务选择" 事件相关
 
        /// <summary>
        /// 快捷选择-按钮 的 单击 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cc_List_CheckClick(object sender, CheckClickEventArgs e) {
            // Only the custom option that selects by the receiver's region is handled here.
            if (e.CheckType == CheckType.Custom && e.Custom == "按收货方所在地区") {
                if (fEditList.Count == 0) {
                    MessageBase.Current.Info("没有可选择的任务！");
                    return;
                }
 
                List<String> list = new List<String>();
 
                // Collect the distinct, non-empty receiver region IDs of the loaded tasks.
                foreach (Task item in fEditList) {
                    if (string.IsNullOrEmpty(item.OrderReceiverRegionID) == false && list.Contains(item.OrderReceiverRegionID) == false) {
                        list.Add(item.OrderReceiverRegionID);
                    }
                }
 
                // Each region ID is shown by the FullName of the matching region in the online
                // region list.
                List<ListBoxItem> listBoxItems = list.ConvertAll<ListBoxItem>(p => {
                    return new ListBoxItem(p, AppOnline.Current.RegionList.Items.Find(q => q.ID == p).FullName);
                });
 
                // The list is empty only when no task has a receiver region.
                if (listBoxItems.Count == 0) {
                    MessageBase.Current.Info("没有可用的地区信息！");
                    return;
                }
 
                // Regions are sorted by their displayed name.
                listBoxItems.Sort((p, q) => {
                    return p.Text.CompareTo(q.Text);
                });
 
                UCTripSenderSelect selectTime = new UCTripSenderSelect();
                selectTime.Text = "选择收货方所在地区";
                selectTime.Init(listBoxItems);
 
                UIManagerBase.Current.ShowDialog(selectTime);
                // Closing the dialog with nothing checked leaves the current check marks
                // untouched.
                if (selectTime.CheckedItems == null || selectTime.CheckedItems.Count == 0) {
                    return;
                }
 
                // Every task's check mark is replaced. Tasks in a chosen region are checked and
                // all others, including those without a region, are unchecked.
                foreach (Task item in fEditList) {
                    item.IsChecked = selectTime.CheckedItems.Exists(p => p.Value == item.OrderReceiverRegionID);
                }
 
                gv_List.RefreshData();
            }
        }
 
        #endregion
 
    }
}
