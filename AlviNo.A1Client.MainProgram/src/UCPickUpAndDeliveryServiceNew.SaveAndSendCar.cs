/*
 * Validates and persists a pickup-and-delivery trip held in bindingTrip, and loads candidate tasks
 * into the unselected-task grid. Save and SendCar run the same checks in the same order. Hard
 * failures stop at once, and soft ones ask the user to confirm. Each then calls one service method
 * inside Run and, if AppProgram.IsFinished, rebinds the returned trip and raises a notify event.
 * The RecordUninstall methods keep per-type lists of tasks taken off an existing trip and attach
 * them to bindingTrip. GetData sends the chosen task type to a query method that hides tasks
 * already on the trip.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using Newtonsoft.Json;
using System.Linq;
using DevExpress.Printing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPickUpAndDeliveryServiceNew : UserControlBase
    {
        /// <summary>
        /// Returns false at the first failed check and leaves focus on the offending editor. The
        /// driver-fee mismatch and the duplicate-task check cannot be overridden. Zero driver fee,
        /// a missing team, no loaded tasks and a zero fee total for "转货" only ask for confirmation.
        /// </summary>
        private bool Save()
        {
            if (glu_VehicleID.EditValue == null)
            {
                MessageBase.Current.Warn("请选择车辆!");
                glu_VehicleID.Focus();
                return false;
            }
           
            if (string.IsNullOrEmpty(txt_Driver1Name.Text.Trim()))
            {
                MessageBase.Current.Warn("请填写司机!");
                txt_Driver1Name.Focus();
                return false;
            }
            
            if (string.IsNullOrEmpty(txt_Driver1Mobile.Text.Trim()))
            {
                MessageBase.Current.Warn("请填写司机手机!");
                txt_Driver1Mobile.Focus();
                return false;
            }
            // This check reads the category from trip, while every later check reads it from
            // bindingTrip.
            if (trip.Category.Equals("转货")||trip.Category.Equals("集货"))
            {
                if (glu_EndBranchID.EditValue == null)
                {
                    MessageBase.Current.Warn("请选择目的网点!");
                    glu_EndBranchID.Focus();
                    return false;
                }
            }
            // Runs before the zero-fee prompt, so a header fee of 0 with non-zero detail fees is
            // rejected here rather than asked about.
            if (!CheckTripDriverFee(bindingTrip))
            {
                return false;
            }
            if (bindingTrip.TotalDriverFee == 0)
            {
                if (!MessageBase.Current.QuestionYesNo("【司机车费】：0 ，是否要保存？"))
                {
                    return false;
                }
            }
            if (String.IsNullOrEmpty(bindingTrip.TeamID))
            {
                if (!MessageBase.Current.QuestionYesNo("【车队】没有选择 ，是否要保存？"))
                {
                    glu_TripTeamID.Focus();
                    return false;
                }
            }
                
            // "集货" trips are exempt from the empty-trip prompt. Every other category is asked
            // about when all four task lists are empty.
            if (bindingTrip.ListBranchToBranchTask.Count <= 0 
                && bindingTrip.ListDeliverTask.Count <= 0
                && bindingTrip.ListPickUpTask.Count <= 0
                && bindingTrip.ListCollectTask.Count<=0
                && bindingTrip.Category != "集货")
            {
                if (!MessageBase.Current.QuestionYesNo("趟次没有配载货源，是否要保存？"))
                {
                    return false;
                }
            }
            if (bindingTrip.Category.Equals("转货")&&CalcTotalFourFee() == 0)
            {
                if (!MessageBase.Current.QuestionYesNo("(落地、中转、送货)合计：0 ，是否要保存？"))
                {
                    return false;
                }
            }

            string result=检查送货任务和转货任务重复数据();
            if (!String.IsNullOrEmpty(result))
            {
                MessageBase.Current.Warn(result);
                return false;
            }
            Run("保存中...",
                              () =>
                              {
                                  // Not in open mode means a new trip, which is inserted. In open
                                  // mode the status picks the call: "新单" is updated and "在途" goes
                                  // through the in-transit save. For any other status the lambda
                                  // makes no service call.
                                  if (!IsOpenMode)
                                  {
                                      bindingTrip = AppService.Invoke(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryInsert(bindingTrip));
                                  }
                                  else
                                  {
                                      if (bindingTrip.Status.Equals("新单"))
                                      {
                                          bindingTrip = AppService.Invoke(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryUpdate(bindingTrip));
                                      }
                                      else if (bindingTrip.Status.Equals("在途"))
                                      {
                                          bindingTrip = AppService.Invoke(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryInTransitSave(bindingTrip));
                                      }
                                  }
                              });
            // On success the service's returned trip replaces both bindingTrip and trip and is
            // rebound, so the form shows server-assigned values. Listeners get a plain notify for
            // a new trip and a Refresh notify for an opened one.
            if (AppProgram.IsFinished)
            {
                IsChanged = false;
                trip = bindingTrip;
                BindingModel(bindingTrip);
                if (!IsOpenMode)
                {
                    NotifyEventArgs e = new NotifyEventArgs(Code, trip);
                    this.OnNotify(e);
                }
                else
                {
                    NotifyEventArgs e = new NotifyEventArgs(Code, trip, NotifyType.Refresh);
                    this.OnNotify(e);
                }
            }
            else
            {
                AppMessage.Error("保存失败！");
            }
            
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Sums LandingFee, ShortFee, TransferFee and DeliveryFee over every branch-to-branch task.
        /// An empty list gives 0. For example, two tasks with landing fees 10 and 5 and one
        /// transfer fee of 3 total 18.
        /// </summary>
        private decimal CalcTotalFourFee()
        {
            //合计(落地、中转、送货)
            decimal totalLandingFee = bindingTrip.ListBranchToBranchTask.Sum(x => x.LandingFee);
            decimal totalShortFee = bindingTrip.ListBranchToBranchTask.Sum(x => x.ShortFee);
            decimal totalTransferFee = bindingTrip.ListBranchToBranchTask.Sum(x => x.TransferFee);
            decimal totalDeliveryFee = bindingTrip.ListBranchToBranchTask.Sum(x => x.DeliveryFee);
            decimal total = totalLandingFee + totalShortFee + totalTransferFee + totalDeliveryFee;
            return total;
        }

        /// <summary>
        /// If any branch-to-branch or collect task is marked IsBehalf, the trip is flagged and each
        /// per-item flag is copied from isBehalfItems. Otherwise the trip flag and all six item
        /// flags are cleared, so stale flags never survive. Empty lists count as no behalf task.
        /// </summary>
        private void SetIsBehalf(Trip bindingTrip)
        {
            if (bindingTrip.ListBranchToBranchTask.Exists(x => x.IsBehalf) || bindingTrip.ListCollectTask.Exists(x => x.IsBehalf))
            {
                bindingTrip.IsBehalf = true;
                bindingTrip.IsBehalfItemCODAmount = isBehalfItems.CODAmount;
                bindingTrip.IsBehalfItemArriveFee = isBehalfItems.ArriveFee;
                bindingTrip.IsBehalfItemLandingFee = isBehalfItems.LandingFee;
                bindingTrip.IsBehalfItemTransferFee = isBehalfItems.TransferFee;
                bindingTrip.IsBehalfItemShortFee = isBehalfItems.ShortFee;
                bindingTrip.IsBehalfItemDeliveryFee = isBehalfItems.DeliveryFee;
            }
            else
            {
                bindingTrip.IsBehalf = false;
                bindingTrip.IsBehalfItemCODAmount = false;
                bindingTrip.IsBehalfItemArriveFee = false;
                bindingTrip.IsBehalfItemLandingFee = false;
                bindingTrip.IsBehalfItemTransferFee = false;
                bindingTrip.IsBehalfItemShortFee = false;
                bindingTrip.IsBehalfItemDeliveryFee = false;
            }
        }

        /// <summary>
        /// Compares the trip header's TotalDriverFee with the sum of DriverFee over the task list
        /// matching the category. "接货" uses pickup tasks, "送货" deliver tasks and "转货"
        /// branch-to-branch tasks. For example, pickup fees 100 and 50 against a header of 120 give
        /// 150 ≠ 120, a warning and false. Any other category, such as "集货", always passes.
        /// </summary>
        private bool CheckTripDriverFee(Trip model)
        {
            bool result = true;
            decimal total = 0;
            switch (model.Category)
            {
                case "接货":
                    total = model.ListPickUpTask.Sum(x => x.DriverFee);
                    if (total!=model.TotalDriverFee)
	                {
		                 MessageBase.Current.Warn("趟次主表【司机车费】："+model.TotalDriverFee+"," +
                             "趟次明细【司机车费】合计："+total+",两值不相等，不能进行操作！");
                         result = false;
	                }
                    break;
                case "送货":
                    total = model.ListDeliverTask.Sum(x => x.DriverFee);
                    if (total != model.TotalDriverFee)
                    {
                        MessageBase.Current.Warn("趟次主表【司机车费】：" + model.TotalDriverFee + "," +
                            "趟次明细【司机车费】合计：" + total + ",两值不相等，不能进行操作！");
                        result = false;
                    }
                    break;
                case "转货":
                    total = model.ListBranchToBranchTask.Sum(x => x.DriverFee);
                    if (total != model.TotalDriverFee)
                    {
                        MessageBase.Current.Warn("趟次主表【司机车费】：" + model.TotalDriverFee + "," +
                            "趟次明细【司机车费】合计：" + total + ",两值不相等，不能进行操作！");
                        result = false;
                    }
                    break;
                default:
                    break; 
            }
            return result;
        }

        /// <summary>
        /// Repeats Save's checks before calling the send-car service.
        /// </summary>
        private bool SendCar()
        {
            if (glu_VehicleID.EditValue == null)
            {
                MessageBase.Current.Warn("请选择车辆!");
                glu_VehicleID.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txt_Driver1Name.Text.Trim()))
            {
                MessageBase.Current.Warn("请填写司机!");
                txt_Driver1Name.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txt_Driver1Mobile.Text.Trim()))
            {
                MessageBase.Current.Warn("请填写司机手机!");
                txt_Driver1Mobile.Focus();
                return false;
            }
            if (trip.Category.Equals("转货") || trip.Category.Equals("集货"))
            {
                if (glu_EndBranchID.EditValue == null)
                {
                    MessageBase.Current.Warn("请选择目的网点!");
                    glu_EndBranchID.Focus();
                    return false;
                }
            }
            if (!CheckTripDriverFee(bindingTrip))
            {
                return false;
            }
            if (bindingTrip.TotalDriverFee == 0)
            {
                if (!MessageBase.Current.QuestionYesNo("【司机车费】：0 ，是否要保存？"))
                {
                    return false;
                }
            }
            if (String.IsNullOrEmpty(bindingTrip.TeamID))
            {
                if (!MessageBase.Current.QuestionYesNo("【车队】没有选择 ，是否要保存？"))
                {
                    glu_TripTeamID.Focus();
                    return false;
                }
            }

            if (bindingTrip.ListBranchToBranchTask.Count <= 0
                && bindingTrip.ListDeliverTask.Count <= 0
                && bindingTrip.ListPickUpTask.Count <= 0
                && bindingTrip.ListCollectTask.Count <= 0
                && bindingTrip.Category != "集货")
            {
                if (!MessageBase.Current.QuestionYesNo("趟次没有配载货源，是否要保存？"))
                {
                    return false;
                }
            }
            if (bindingTrip.Category.Equals("转货") && CalcTotalFourFee() == 0)
            {
                if (!MessageBase.Current.QuestionYesNo("(落地、中转、送货)合计：0 ，是否要保存？"))
                {
                    return false;
                }
            }

            // The user confirms dispatch before the status check below. A trip that is "在途" or
            // "结束" is therefore rejected only after the user has said yes.
            if (!MessageBase.Current.QuestionYesNo("确定要发车吗？"))
            {
                return false;
            }
            if (bindingTrip.Status == "在途" || bindingTrip.Status == "结束")
            {
                MessageBase.Current.Warn("趟次状态：" + bindingTrip.Status + ",不能进行操作！");
                return false;
            }
            // Runs last, after every prompt, and blocks dispatch with the message text whenever it
            // returns a non-empty string.
            string result = 检查送货任务和转货任务重复数据();
            if (!String.IsNullOrEmpty(result))
            {
                MessageBase.Current.Warn(result);
                return false;
            }
            Run("保存中...",
                              () =>
                              {
                                  // Unlike Save, there is no branch on IsOpenMode or status: every
                                  // dispatch goes through the single send-car call. Its returned
                                  // trip replaces bindingTrip.
                                  bindingTrip = AppService.Invoke(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliverySendCar(bindingTrip));
                              });

            // Success handling matches Save: clear IsChanged, sync trip, rebind, and notify with
            // Refresh only in open mode.
            if (AppProgram.IsFinished)
            {
                IsChanged = false;
                trip = bindingTrip;
                BindingModel(bindingTrip);
                if (!IsOpenMode)
                {
                    NotifyEventArgs e = new NotifyEventArgs(Code, trip);
                    this.OnNotify(e);
                }
                else
                {
                    NotifyEventArgs e = new NotifyEventArgs(Code, trip, NotifyType.Refresh);
                    this.OnNotify(e);
                }
            }
            else
            {
                AppMessage.Error("发车失败！");
            }

            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Switches the control back to creating a new trip. IsOpenMode is cleared before
        /// SetButtonPermission so the buttons reflect new-trip mode. The window title has "修改"
        /// replaced with "新增", and an empty Trip is bound.
        /// </summary>
        private void Reset()
        {
            IsOpenMode = false;
            SetButtonPermission();
            bindingTrip = new Trip();
            FindForm().Text = Text.Replace("修改", "新增");
            BindingModel(bindingTrip);
        }

        private void btn_getTask_Click(object sender, EventArgs e)
        {
            // Column filters are cleared first so a reload is not hidden by filters left over from
            // the previous load.
            clearFilter();
            GetData();
        }

        /// <summary>
        /// 清除gridView筛选条件
        /// </summary>
        private void clearFilter()
        {
            gv_UnSelectPreOrderTasks.ClearColumnsFilter();
            gv_UnSelectBranchToBranch.ClearColumnsFilter();
            gv_UnSelectOrderTask.ClearColumnsFilter();
        }

        /// <summary>
        /// The task-type radio group's value picks the query. Values other than "接货", "送货" and "转货"
        /// load nothing.
        /// </summary>
        private void GetData()
        {
            switch (rg_taskType.EditValue.ToString())
            {
                case "接货":
                    GetPickUpTask();
                    break;
                case "送货":
                    GetDeliverTask();
                    break;
                case "转货":
                    GetBranchToBranchTask();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Records branch-to-branch tasks removed from a saved trip, keyed by OrderID, as a toggle.
        /// A task not yet recorded is added, and one already recorded is dropped along with every
        /// entry sharing its OrderID. Handling the same task twice therefore leaves no record. Null
        /// input changes nothing and does not reassign the trip's list.
        /// </summary>
        private void RecordUninstallBranchToBranchTask(List<Task> list_temp)
        {
            if (list_temp != null)
            {
                foreach (Task task in list_temp)
                {
                    // Only tasks with a TripID were stored on a trip, so only they need recording.
                    if (!string.IsNullOrEmpty(task.TripID))
                    {
                        if (list_unBranchToBranchTask.Exists(x => x.OrderID.Equals(task.OrderID)))
                        {
                            list_unBranchToBranchTask.RemoveAll(x => x.OrderID.Equals(task.OrderID));
                        }
                        else
                        {
                            list_unBranchToBranchTask.Add(task);
                        }
                    }
                }
                // Attaches the shared field list itself to the trip, so later toggles also show up
                // on bindingTrip.
                bindingTrip.ListUnBranchToBranchTask = list_unBranchToBranchTask;
            }
        }

        /// <summary>
        /// Same OrderID toggle as the branch-to-branch version, applied to collect tasks and
        /// ListUnCollectTask.
        /// </summary>
        private void RecordUninstallCollectTask(List<Task> list_temp)
        {
            if (list_temp != null)
            {
                foreach (Task task in list_temp)
                {
                    if (!string.IsNullOrEmpty(task.TripID))
                    {
                        if (list_unCollectTask.Exists(x => x.OrderID.Equals(task.OrderID)))
                        {
                            list_unCollectTask.RemoveAll(x => x.OrderID.Equals(task.OrderID));
                        }
                        else
                        {
                            list_unCollectTask.Add(task);
                        }
                    }
                }
                bindingTrip.ListUnCollectTask = list_unCollectTask;
            }
        }

        /// <summary>
        /// Same OrderID toggle, applied to deliver tasks and ListUnDeliverTask.
        /// </summary>
        private void RecordUninstallDeliverTask(List<Task> list_temp)
        {
            if (list_temp != null)
            {
                foreach (Task task in list_temp)
                {
                    if (!string.IsNullOrEmpty(task.TripID))//去掉未配载任务
                    {
                        if (list_unDeliverTask.Exists(x => x.OrderID.Equals(task.OrderID)))
                        {
                            list_unDeliverTask.RemoveAll(x => x.OrderID.Equals(task.OrderID));
                        }
                        else
                        {
                            list_unDeliverTask.Add(task);
                        }
                    }
                }
                bindingTrip.ListUnDeliverTask = list_unDeliverTask;
            }
        }

        /// <summary>
        /// Same OrderID toggle, applied to pickup tasks and ListUnPickUpTask.
        /// </summary>
        private void RecordUninstallPickUpTask(List<Task> list_temp)
        {
            if (list_temp != null)
            {
                foreach (Task task in list_temp)
                {
                    if (!string.IsNullOrEmpty(task.TripID))
                    {
                        if (list_unPickupTask.Exists(x => x.OrderID.Equals(task.OrderID)))
                        {
                            list_unPickupTask.RemoveAll(x => x.OrderID.Equals(task.OrderID));
                        }
                        else
                        {
                            list_unPickupTask.Add(task);
                        }
                    }
                }
                bindingTrip.ListUnPickUpTask = list_unPickupTask;
            }
           
        }
        /// <summary>
        /// Queries order tasks in the logged-in employee's branch with status "在库". It then drops
        /// any task already chosen on this trip and binds the rest to the unselected grid. The list
        /// field is returned whether or not the query finished.
        /// </summary>
        private List<Task> GetBranchToBranchTask()
        {
            WhereBuilder wb = new WhereBuilder();
            wb.Append(DBWhereSingle.Create(DFTask.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID));
            //只能选择【在库】转货的任务
            wb.Append(DBWhereSingle.Create(DFTask.Status, "在库"));
            Run("查询中...",
               () =>
               {
                   list_branchToBranchTask = AppService.Invoke(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryOrderTaskFindBy(wb.Value));
               });
            if (AppProgram.IsFinished)
            {
                list_branchToBranchTask.ForEach(model =>
                {
                    // A task may already sit in either the branch-to-branch or the deliver
                    // selection. The ?? operator takes the branch-to-branch match first, so its
                    // DriverFee wins when both exist.
                    if (list_hasSelectBranchToBranchTask.Exists(x => x.ID.Equals(model.ID)) ||
                        list_hasSelectDeliverTask.Exists(x => x.ID.Equals(model.ID)))
                    {
                        var task = list_hasSelectBranchToBranchTask.FirstOrDefault(x => x.ID.Equals(model.ID))??list_hasSelectDeliverTask.FirstOrDefault(x => x.ID.Equals(model.ID));
                        model.DriverFee = task.DriverFee;
                        model.IsChecked = true;
                    }
                });
                // Tasks flagged IsChecked above are removed, so the grid lists only tasks not yet
                // on the trip.
                list_branchToBranchTask.RemoveAll(x => x.IsChecked);
                gc_UnSelectTasks.DataSource = list_branchToBranchTask;
                // Widens the row indicator by 10 per digit of the row count plus 25. For example,
                // 123 rows have 3 digits, giving 3 × 10 + 25 = 55.
                gv_UnSelectOrderTask.IndicatorWidth = list_branchToBranchTask.Count.ToString().Length * 10 + 25;
                gc_UnSelectTasks.MainView.RefreshData();
            }
            else
            {
                AppMessage.Error("操作失败！");
            }
            return list_branchToBranchTask;
        }
    }
}
