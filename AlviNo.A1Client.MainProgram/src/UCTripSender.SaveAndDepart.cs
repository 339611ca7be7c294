/*
 * Saves and departs a trip being edited in the UCTripSender form. Save and Depart each commit
 * pending grid edits, collect validation errors with ValidationBuilder and ask yes/no questions.
 * They then build a Trip from the form fields and the in-memory lists fEditList and fEditListRoute
 * (plus their cancel lists) and call the transport service inside Run. When AppProgram.IsFinished
 * is set, they rebuild those lists from the returned trip, recalculate routes, clear the list
 * properties on fEditItem with ReleaseEditItem and call Fill. Depart refuses to run while
 * IsChanged is set, so a trip must be saved before it can depart; the smaller helpers keep the
 * route description, task-to-route links, gross profit and button states in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.Schema;
using AlviNo.Utility;
using AlviNo.A1Client.Forms.Utility;
using Newtonsoft.Json;
using AlviNo.A1Client.MainProgram.Report;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCTripSender
    {
        /// <summary>
        /// Returns true only when the service call finished. Any validation error or declined
        /// question returns false before any list or field on the form is changed.
        /// </summary>
        bool Save()
        {
            // CloseEditor commits a value still being typed in a grid cell into its bound row, so
            // the checks below see it and not the old value.
            gv_ListRoute.CloseEditor();
            gv_List.CloseEditor();
            ValidationBuilder v = new ValidationBuilder();
            // The range check runs only when Validate returns false for the date item. Both
            // branches add the same message, so any date whose day differs from
            // AppOnline.Current.BusinessDate is rejected.
            if (!v.Validate(lci_date_BusinessDate))
            {
                DateTime bDate = date_BusinessDate.DateTime;
                if (bDate.Date < AppOnline.Current.BusinessDate)
                {
                    v.Append(new ValidationItem(date_BusinessDate, "【趟次日期】超出【业务期间】！"));
                }
                else if (bDate.Date > AppOnline.Current.BusinessDate)
                {
                    v.Append(new ValidationItem(date_BusinessDate, "【趟次日期】超出【业务期间】！"));
                }
            }
            v.Validate(lci_lk_VehicleID);
            // A prepaid fee with an empty total fee is an error. Otherwise both values are
            // compared: prepay 500 with total 400 adds an error, while prepay 500 with total 500
            // passes.
            if (DevExpressExtensions.EditValueToString(txt_PrepayDriverFee) != string.Empty && DevExpressExtensions.EditValueToString(txt_TotalDriverFee) == string.Empty)
                v.Append(txt_TotalDriverFee, "【车费】不能为空！");
            else
            {
                decimal? prepayDriverFee = DevExpressExtensions.EditValueToDecimal(txt_PrepayDriverFee);
                decimal? totalDriverFee = DevExpressExtensions.EditValueToDecimal(txt_TotalDriverFee);
                // If either field is empty its value is null, the lifted comparison yields false
                // and no error is added.
                if (prepayDriverFee > totalDriverFee && prepayDriverFee != null && totalDriverFee != null)
                {
                    v.Append(txt_PrepayDriverFee, "【预付车费】不能超过【车费】！");
                }
            }
            v.Validate(lci_txt_Driver1Name);
            v.Validate(lci_txt_Driver1Mobile);
            //新增卸货网点检查
            foreach (var task in fEditList)
            {
                // Every task that is not a direct delivery must name an unloading branch.
                if (task.IsDirectDelivery == false && string.IsNullOrEmpty(task.NextBranchID))
                {
                    v.Append(gv_List, $"【任务】中的运单号为[{task.OrderID}]的卸货网点不能为空！");
                }
            }
            //检查送货单的改制有效
            foreach (var task in fEditList)
            {
                // A self-pickup order changed to delivery and the delivery order it produced must
                // be loaded together. Each side checks that its partner's order ID is in
                // fEditList. For example, if order A refers to delivery order B and B is not
                // loaded, A gets an error.
                if (task.Order.IsChangeToDelivery)
                {
                    if (fEditList.Exists(p => p.Order.ID == task.Order.ChangeToDeliveryOrderID) == false)
                    {
                        v.Append(gv_List, $"【任务】中的运单号为[{task.OrderID}]已从[自提]改为[送货]，而送货的运单[{task.Order.ChangeToDeliveryOrderID}]没有配载！");
                    }
                }
                if (task.Order.IsChangeFromSelf)
                {
                    if (fEditList.Exists(p => p.Order.ID == task.Order.ChangeFromSelfOrderID) == false)
                    {
                        v.Append(gv_List, $"【任务】中的运单号为[{task.OrderID}]是由[自提]改为[送货]产生的，而原来的运单[{task.Order.ChangeFromSelfOrderID}]没有配载！");
                    }
                }
            }
            //检查自提改为送货的相关卸货网点是否合法
            Task changeToDeliveryTask = null;
            // For each loaded pair, the delivery partner must follow the same routing: direct with
            // direct, or non-direct with the same NextBranchID. changeToDeliveryTask is reassigned
            // on each iteration and is null when the partner is not loaded.
            foreach (var task in fEditList)
            {
                if (task.Order.IsChangeToDelivery)
                {
                    changeToDeliveryTask = fEditList.Find(p => p.Order.ID == task.Order.ChangeToDeliveryOrderID);
                    if (changeToDeliveryTask != null)
                    {
                        //直送情况
                        if (task.IsDirectDelivery)
                        {
                            // The partner is flagged only if it is non-direct and has a branch. A
                            // non-direct partner with an empty branch was already reported by the
                            // unloading-branch loop above.
                            if (changeToDeliveryTask.IsDirectDelivery == false && string.IsNullOrEmpty(changeToDeliveryTask.NextBranchID) == false)
                            {
                                v.Append(gv_List, $"【任务】中的运单号为[{task.OrderID}]已从[自提]改为[送货]且为直送，而送货的运单[{changeToDeliveryTask.OrderID}]为非直送！");
                            }
                        }
                        //非直送情况
                        else
                        {
                            // A non-direct task with an empty NextBranchID is skipped here because
                            // the first loop already reported it.
                            if (!string.IsNullOrEmpty(task.NextBranchID))
                            {
                                if (changeToDeliveryTask.IsDirectDelivery)
                                {
                                    v.Append(gv_List, $"【任务】中的运单号为[{task.OrderID}]已从[自提]改为[送货]且为非直送，而送货的运单[{changeToDeliveryTask.OrderID}]为直送！");
                                }
                                else if (changeToDeliveryTask.NextBranchID != task.NextBranchID)
                                {
                                    v.Append(gv_List, $"【任务】中的运单号为[{task.OrderID}]已从[自提]改为[送货]且卸货网点为[{task.NextBranchName}]，而送货的运单[{changeToDeliveryTask.OrderID}]的卸货网点为[{changeToDeliveryTask.NextBranchName}]！");
                                }
                            }
                        }
                    }
                }
            }
            // All collected errors are shown together. Any error stops the save before any of the
            // questions below are asked.
            if (v.TryShow())
                return false;
            if (string.IsNullOrEmpty(DevExpressExtensions.EditValueToString(lk_TeamID)))
            {
                if (!MessageBase.Current.QuestionYesNo("没有选择车队，是否继续？"))
                    return false;
            }
            // When no tasks remain, the wording depends on whether a cancelled task already had a
            // TripID. In that case saving empties a stored trip; otherwise it saves a trip with no
            // tasks.
            if (fEditList.Count == 0)
            {
                if (fEditListCancel.Exists(p => string.IsNullOrEmpty(p.TripID) == false))
                {
                    if (!MessageBase.Current.QuestionYesNo("清空配载任务，是否继续？"))
                        return false;
                }
                else
                {
                    if (!MessageBase.Current.QuestionYesNo("没有配载任务，是否继续？"))
                        return false;
                }
            }
            // fEditGrossProfit is the percentage computed in UpdateGrossProfit and is compared
            // directly with the configured minimum.
            if (fEditGrossProfit < TripSetting.Current.MinGrossProfit)
            {
                if (!MessageBase.Current.QuestionYesNo(string.Format("毛利率低于{0:0.##}%，是否继续？", TripSetting.Current.MinGrossProfit)))
                    return false;
            }
            // The request is built on a new Trip or on fEditItem.DeepClone(). fEditItem itself is
            // only reassigned from the service result inside Run.
            Trip itemTrip = fEditItem == null ? new Trip() : fEditItem.DeepClone();
            itemTrip.BusinessDate = date_BusinessDate.DateTime.Date;
            itemTrip.VehicleID = DevExpressExtensions.EditValueToString(lk_VehicleID);
            itemTrip.VehicleName = lk_VehicleID.Text;
            itemTrip.TrailerID = DevExpressExtensions.EditValueToString(lk_TrailerID);
            // Empty fee fields are sent as 0.
            itemTrip.TotalDriverFee = DevExpressExtensions.EditValueToDecimal(txt_TotalDriverFee, 0);
            itemTrip.PrepayDriverFee = DevExpressExtensions.EditValueToDecimal(txt_PrepayDriverFee, 0);
            itemTrip.Driver1Mobile = DevExpressExtensions.EditValueToString(txt_Driver1Mobile);
            itemTrip.Driver1Name = DevExpressExtensions.EditValueToString(txt_Driver1Name);
            itemTrip.Driver2Mobile = DevExpressExtensions.EditValueToString(txt_Driver2Mobile);
            itemTrip.Driver2Name = DevExpressExtensions.EditValueToString(txt_Driver2Name);
            itemTrip.TeamID = DevExpressExtensions.EditValueToString(lk_TeamID);
            // Trip-level behalf flags come from fEditTripBehalfItems.Default, while
            // UpdateTaskIsBehalf copies task flags from fEditTripBehalfItems.Value.
            itemTrip.IsBehalfItemCODAmount = fEditTripBehalfItems.Default.CODAmount;
            itemTrip.IsBehalfItemArriveFee = fEditTripBehalfItems.Default.ArriveFee;
            itemTrip.IsBehalfItemLandingFee = fEditTripBehalfItems.Default.LandingFee;
            itemTrip.IsBehalfItemTransferFee = fEditTripBehalfItems.Default.TransferFee;
            itemTrip.IsBehalfItemShortFee = fEditTripBehalfItems.Default.ShortFee;
            itemTrip.IsBehalfItemDeliveryFee = fEditTripBehalfItems.Default.DeliveryFee;
            itemTrip.Remark = DevExpressExtensions.EditValueToString(txt_Remark);
            itemTrip.RouteDescription = fEditRouteDescription;
            itemTrip.RouteList = SerializeUtility.DeepClone(fEditListRoute);
            // Items are split by TripID. Tasks with an empty TripID are added to the trip and
            // those with one are modified. Cancelled routes and tasks are sent only if they have a
            // TripID, because ones never saved have nothing to remove.
            itemTrip.CancelRouteList = fEditListRouteCancel.Where(p => string.IsNullOrEmpty(p.TripID) == false).ToList();
            itemTrip.AddTaskList = fEditList.Where(p => string.IsNullOrEmpty(p.TripID)).ToList();
            itemTrip.ModifyTaskList = fEditList.Where(p => string.IsNullOrEmpty(p.TripID) == false).ToList();
            itemTrip.CancelTaskList = fEditListCancel.Where(p => string.IsNullOrEmpty(p.TripID) == false).ToList();

            // Three progress captions are passed to Run.
            var actions = new string[] { "保存中.", "保存中..", "保存中..." };

            // Run executes the service call with these captions and the success and failure
            // messages. Its outcome is read afterwards from AppProgram.IsFinished. IsOpenMode
            // false means the trip has not been stored yet, so TripSenderAdd is called; otherwise
            // TripSenderModify is called.
            Run(actions, () =>
            {
                if (IsOpenMode == false)
                {
                    fEditItem = AppService.Invoke(AppService.TransportService, p => p.TripSenderAdd(itemTrip));
                }
                else
                {
                    fEditItem = AppService.Invoke(AppService.TransportService, p => p.TripSenderModify(itemTrip));
                }
            }, "保存成功！", "保存失败！");
            if (AppProgram.IsFinished)
            {
                // The first successful save of a new trip switches the form to edit mode. The
                // title then shows the trip ID, and the save button needs Modify permission from
                // then on.
                if (IsOpenMode == false)
                {
                    IsOpenMode = true; //设置编辑状态
                    UpdateText(); //更新窗口标题
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify); //权限变为修改
                    Buttons.UpdateAuthorization();
                }
                IsOpenFinished = true;
                //写入配置
                fEditTripBehalfItems.Current = TripBehalfItems.NewInstance(fEditItem);
                fEditTripBehalfItems.UseCurrent = true;
                //更新数据
                fEditListRoute.Clear();
                fEditListRoute.AddRange(fEditItem.RouteList);
                fEditListRouteCancel.Clear();
                fEditList.Clear();
                fEditList.AddRange(fEditItem.AddTaskList);
                fEditList.AddRange(fEditItem.ModifyTaskList);
                // Tasks are re-sorted by pickup type after the two lists are concatenated.
                AppSort.ByPickUpTypeAsc(fEditList);
                fEditListCancel.Clear();
                //计算必要内容
                foreach (Route route in fEditListRoute)
                {
                    route.BaseName = fEditItem.BeginBranchName;
                    route.Calc(fEditList);
                }
                // UpdateTask relinks each task's NextRoute to the new Route objects.
                // ReleaseEditItem must come after the lists are copied out, because it nulls them
                // on fEditItem.
                UpdateTask();
                ReleaseEditItem();
                Fill();
            }
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Sends the saved trip as departed and returns true only when the service call finished.
        /// </summary>
        bool Depart()
        {
            gv_ListRoute.CloseEditor();
            gv_List.CloseEditor();
            // Depart sends the stored state, so any unsaved edit flagged by UCTripSender_Changed
            // has to be saved first.
            if (IsChanged)
            {
                MessageBase.Current.Info("趟次已修改，请保存！");
                return false;
            }
            ValidationBuilder v = new ValidationBuilder();
            // Unlike in Save, only a date earlier than the business date is rejected here; a later
            // date passes.
            if (!v.Validate(lci_date_BusinessDate))
            {
                DateTime bDate = date_BusinessDate.DateTime;
                if (bDate.Date < AppOnline.Current.BusinessDate)
                {
                    v.Append(new ValidationItem(date_BusinessDate, "【趟次日期】超出【业务期间】！"));
                }
            }
            v.Validate(lci_lk_VehicleID);
            v.Validate(lci_txt_Driver1Name);
            v.Validate(lci_txt_Driver1Mobile);
            if (v.TryShow())
                return false;
            if (string.IsNullOrEmpty(DevExpressExtensions.EditValueToString(lk_TeamID)))
            {
                if (!MessageBase.Current.QuestionYesNo("没有选择车队，是否继续？"))
                    return false;
            }
            if (fEditList.Count == 0)
            {
                if (!MessageBase.Current.QuestionYesNo("没有配载任务，是否继续？"))
                    return false;
            }
            // An empty driver fee reads as 0 here, so both an empty and a zero fee trigger the
            // question.
            if (DevExpressExtensions.EditValueToDecimal(txt_TotalDriverFee, 0) == 0)
            {
                if (!MessageBase.Current.QuestionYesNo("没有填写车费，是否继续？"))
                    return false;
            }
            if (fEditGrossProfit < TripSetting.Current.MinGrossProfit)
            {
                if (!MessageBase.Current.QuestionYesNo(string.Format("毛利率低于{0:0.##}%，是否继续？", TripSetting.Current.MinGrossProfit)))
                    return false;
            }
            // A final OK/Cancel confirmation follows all the warnings.
            if (!MessageBase.Current.QuestionOKCancel("确定要发车吗？"))
                return false;
            // Depart sends the whole task list as TaskList rather than the add, modify and cancel
            // split used by Save. The list passed is fEditList itself.
            Trip itemTrip = fEditItem.DeepClone();
            itemTrip.RouteList = SerializeUtility.DeepClone(fEditListRoute);
            itemTrip.TaskList = fEditList;
            var actions = new string[] { "发车中.", "发车中..", "发车中..." };

            Run(actions, () =>
            {
                fEditItem = AppService.Invoke(AppService.TransportService, p => p.TripSenderDepart(itemTrip));
            }, "发车成功！", "发车失败！");
            if (AppProgram.IsFinished)
            {
                fEditListRoute.Clear();
                fEditListRoute.AddRange(fEditItem.RouteList);
                fEditList.Clear();
                fEditList.AddRange(fEditItem.TaskList);

                // Here the tasks are relinked before the routes are recalculated, the reverse of
                // the order used in Save.
                UpdateTask();
                foreach (Route route in fEditListRoute)
                {
                    route.BaseName = fEditItem.BeginBranchName;
                    route.Calc(fEditList);
                }
                ReleaseEditItem();
                Fill();
                // A prize returned by the server is shown once in a dialog and then cleared on
                // fEditItem.
                if (fEditItem.WinAPrize != null)
                {
                    UCShowWinAPrize uc = new UCShowWinAPrize();
                    uc.Open(fEditItem.WinAPrize);
                    UIManagerBase.Current.ShowDialog(uc);
                    fEditItem.WinAPrize = null;
                }
            }
            return AppProgram.IsFinished;
        }

        void PrintPlan()
        {
            // Prints the loading plan for the current trip and its tasks.
            PrintManager.PrintTripSenderPlan(FormContainer, fEditItem, fEditList);
        }

        void PrintProtocol()
        {
            // Prints the transport protocol from the trip, its routes and its tasks.
            PrintManager.PrintTripSenderProtocol((Form)FormContainer, fEditItem, fEditListRoute, fEditList);
        }

        void UpdateText()
        {
            // In edit mode the title shows fEditID when it is set, and otherwise fEditItem.ID. A
            // new trip shows "新增".
            Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? (string.IsNullOrEmpty(fEditID) ? fEditItem.ID : fEditID) : "新增");
        }

        void UpdateButtons()
        {
            // Reset is enabled only for a new trip. Save is enabled for a new trip or for a loaded
            // trip in status "新单", and Depart only for the latter. Printing needs IsOpenFinished,
            // and Refresh needs edit mode.
            Buttons.SetButtonEnabled("重置", IsOpenMode == false);
            Buttons.SetButtonEnabled("保存", IsOpenMode == false || (IsOpenFinished && fEditItem.Status == "新单"));
            Buttons.SetButtonEnabled("发车", IsOpenFinished && fEditItem.Status == "新单");
            Buttons.SetButtonEnabled("打印装车计划", IsOpenFinished);
            Buttons.SetButtonEnabled("打印运输协议", IsOpenFinished);
            Buttons.SetButtonEnabled("刷新", IsOpenMode);
            RefreshButtonEnabled();
        }

        void ReleaseEditItem()
        {
            // fEditItem then keeps only header data; fEditListRoute and fEditList are the working
            // copies of its lists.
            fEditItem.RouteList = null;
            fEditItem.TaskList = null;
            fEditItem.AddTaskList = null;
            fEditItem.ModifyTaskList = null;
            fEditItem.CancelTaskList = null;
        }

        void CreateRouteFirst()
        {
            // The route is built from the branch the user is online at. Its Sequence is the list
            // count before the add, which equals its index.
            Route itemRoute = new Route();
            itemRoute.BranchAddress = AppOnline.Current.OnlineBranch.Value.Address;
            itemRoute.BranchID = AppOnline.Current.OnlineBranch.Value.ID;
            itemRoute.BranchName = AppOnline.Current.OnlineBranch.Value.Name;
            itemRoute.CompanyID = AppOnline.Current.OnlineBranch.Value.CompanyID;
            itemRoute.Sequence = fEditListRoute.Count;
            fEditListRoute.Add(itemRoute);
        }

        void CreateRouteDescription()
        {
            // With no routes the description is an error text, and with one route it is
            // "[name]直送". With more routes, each branch name is appended in brackets in list order
            // to a TextBuilder created with "->".
            if (fEditListRoute.Count <= 0)
            {
                fEditRouteDescription = "出错啦！";
            }
            else if (fEditListRoute.Count == 1)
            {
                fEditRouteDescription = string.Format("[{0}]直送", fEditListRoute[0].BranchName);
            }
            else
            {
                TextBuilder sb = new TextBuilder("->");
                foreach (Route route in fEditListRoute)
                {
                    sb.AppendFormat("[{0}]", route.BranchName);
                }
                fEditRouteDescription = sb.ToString();
            }
        }

        void UpdateTask()
        {
            foreach (Task item in fEditList)
            {
                // List.Find returns the first route whose BranchID matches the task's
                // NextBranchID, or null when none matches.
                item.NextRoute = fEditListRoute.Find(p => p.BranchID == item.NextBranchID);
            }
        }

        void UpdateDataSourceRoute()
        {
            // The group caption shows the route count and the route description.
            lcg_ListRoute.Text = string.Format(UpGroupCaptionFormat, fEditListRoute.Count, fEditRouteDescription);
            gv_ListRoute.RefreshData();
        }

        void UpdateDataSource()
        {
            // The group caption shows the task count and the gross profit.
            lcg_List.Text = string.Format(GroupCaptionFormat, fEditList.Count, fEditGrossProfit);
            gv_List.RefreshData();
        }

        void UpdateGrossProfit()
        {
            // Gross profit is (carriage fee sum − payable sum − driver fee) / carriage fee sum ×
            // 100. For example, 10000, 2000 and 5000 give 30. A zero carriage fee sum yields 0
            // instead of dividing by zero.
            decimal sum = fEditList.Sum(p => p.CarriageFee);
            decimal sumArrear = fEditList.Sum((p) => p.PayableAmount);
            decimal driver = DevExpressExtensions.EditValueToDecimal(txt_TotalDriverFee, 0);
            if (sum == 0)
            {
                fEditGrossProfit = 0;
            }
            else
            {
                fEditGrossProfit = (sum - sumArrear - driver) / sum * 100;
            }
            // The task group caption is refreshed so the new percentage shows at once.
            UpdateDataSource();
        }

        /// <summary>
        /// Marking tasks as behalf copies each fee flag from fEditTripBehalfItems.Value. Unmarking
        /// clears every flag, so no fee stays flagged on a task that is not behalf.
        /// </summary>
        void UpdateTaskIsBehalf(List<Task> list, bool isBehalf)
        {
            if (isBehalf)
            {
                foreach (var item in list)
                {
                    item.IsBehalf = true; //设置为代付
                    item.IsBehalfItemCODAmount = fEditTripBehalfItems.Value.CODAmount; //设置代收货款
                    item.IsBehalfItemArriveFee = fEditTripBehalfItems.Value.ArriveFee;
                    item.IsBehalfItemLandingFee = fEditTripBehalfItems.Value.LandingFee;
                    item.IsBehalfItemTransferFee = fEditTripBehalfItems.Value.TransferFee;
                    item.IsBehalfItemShortFee = fEditTripBehalfItems.Value.ShortFee;
                    item.IsBehalfItemDeliveryFee = fEditTripBehalfItems.Value.DeliveryFee;
                }
            }
            else
            {
                foreach (var item in list)
                {
                    item.IsBehalf = false; //设置为原付
                    item.IsBehalfItemCODAmount = false; //设置代收货款
                    item.IsBehalfItemArriveFee = false;
                    item.IsBehalfItemLandingFee = false;
                    item.IsBehalfItemTransferFee = false;
                    item.IsBehalfItemShortFee = false;
                    item.IsBehalfItemDeliveryFee = false;
                }
            }
        }

        /// <summary>
        /// Any edit, except those ignored by IgnoreIsCheckedColumnChangedEvent, enables Save and
        /// disables Depart and printing until the trip is saved again.
        /// </summary>
        private void UCTripSender_Changed(object sender, ChangedCancelEventArgs e)
        {
            if (DevExpressUtility.IgnoreIsCheckedColumnChangedEvent(e))
                return;
            Buttons.SetButtonEnabled("保存", true);
            Buttons.SetButtonEnabled("发车", false);
            Buttons.SetButtonEnabled("打印装车计划", false);
            Buttons.SetButtonEnabled("打印运输协议", false);
            RefreshButtonEnabled();
        }
    }
}
