/*
 * Static helpers that turn orders, trips, task lists, bills, reconciliation orders, receipt
 * batches and cargo-damage records into DevExpress XtraReport instances and show them in a
 * WinReport preview dialog. Most methods follow one sequence: open a splash wait form, build and
 * fill a report, put it in a dictionary under a caption, pass the dictionary to InitReport, close
 * the wait form, then open the preview with ShowDialog. The trip methods that take only an ID
 * first load the trip through AppService, prepare its route and task lists, and then hand off to
 * the overload that takes the data. Task-list methods stop with a message when there is nothing to
 * print. ExprotExcel writes a grid to an .xls file instead of building a report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Report;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using Newtonsoft.Json;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram.Report
{
    /// <summary>
    /// Holds no fields, so nothing is shared between calls; every method builds its own report
    /// objects and, where it previews, its own WinReport.
    /// </summary>
    public static class PrintManager
    {
        /// <summary>
        /// 打印接货清单
        /// </summary>
        public static void PrintOrder(Form form, Order order)
        {
            // Sends the filled report straight to report.Print, with no wait form and no WinReport
            // preview, unlike the other methods here.
            Report_OrderTD report = new Report_OrderTD();
            report.Fill(order);
            report.Print();
        }


        /// <summary>
        /// Builds a single report from the trip and its tasks and shows it modally, owned by the
        /// given form.
        /// </summary>
        public static void PrintTripSenderPlan(Form form, Trip trip, List<Task> taskList)
        {
            // The empty check runs before any report object is created, so nothing is built when
            // there are no tasks; the list itself must not be null.
            if (taskList.Count == 0)
            {
                MessageBase.Current.Info("没有配载任务！");
                return;
            }

            // Each entry pairs a caption string with a filled report, and InitReport receives the
            // whole set at once.
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();

            Report_TripSenderPlan report = new Report_TripSenderPlan();
            // ToList hands Fill a new list holding the same Task objects, so changes to the list
            // inside the report do not change the caller's list.
            report.Fill(trip, taskList.ToList());
            reportDict.Add("装车清单", report);

            WinReport winReport = new WinReport();
            // ShowDialog with the form as owner blocks until the preview closes.
            winReport.InitReport(reportDict);
            winReport.ShowDialog(form);
        }

        /// <summary>
        /// Builds one transport-protocol report per route. A route with Sequence 0 gets the
        /// direct-delivery variant with the direct-delivery tasks. Every other route gets the tasks
        /// that are not direct and whose NextBranchID equals its BranchID. The full task list is
        /// always passed as the last argument as well.
        /// </summary>
        public static void PrintTripSenderProtocol(Form form, Trip trip, List<Route> routeList, List<Task> taskList)
        {
            if (taskList.Count == 0)
            {
                MessageBase.Current.Info("没有配载任务！");
                return;
            }

            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();

            // Example: route A has Sequence 0; route B has Sequence 1 and BranchID b1. Task t1 is
            // direct, t2 has next branch b1 and t3 has next branch b2. A's report gets [t1], B's
            // gets [t2], and t3 appears only in the full list passed to both.
            foreach (Route route in routeList)
            {
                // Routes whose Count is zero get no report at all, not even an empty one.
                if (route.Count == 0)
                {
                    continue;
                }

                // The Sequence 0 route takes the direct-delivery branch and skips the per-branch
                // report below through the continue.
                if (route.Sequence == 0)
                {
                    Report_TripSenderProtocolForDirectDelivery report = new Report_TripSenderProtocolForDirectDelivery();
                    report.Fill(trip, route, taskList.Where(p => p.IsDirectDelivery).ToList(), taskList);
                    // The key combines the protocol caption with route.FullName. Dictionary.Add
                    // throws ArgumentException if two routes produce the same FullName, so these
                    // names must be distinct within a trip.
                    reportDict.Add(string.Format("{0}({1})", "运输协议", route.FullName), report);
                    continue;
                }

                Report_TripSenderProtocol routeReport = new Report_TripSenderProtocol();
                // Tasks are selected by next branch only, so a task whose NextBranchID matches no
                // route in routeList is printed in no per-route report.
                routeReport.Fill(trip, route, taskList.Where(p => !p.IsDirectDelivery && p.NextBranchID == route.BranchID).ToList(), taskList);
                reportDict.Add(string.Format("{0}({1})", "运输协议", route.FullName), routeReport);
            }

            // If every route was skipped, InitReport still receives an empty dictionary and the
            // dialog still opens.
            WinReport winReport = new WinReport();
            winReport.InitReport(reportDict);
            winReport.ShowDialog(form);
        }

        /// <summary>
        /// Loads the trip by ID and narrows its routes to what the logged-in employee may see. It
        /// fills each route's base name and figures, links every non-direct task to its next route,
        /// and then prints with the overload above.
        /// </summary>
        public static void PrintTripSenderProtocol(Form form, string tripID)
        {
            Trip trip = null;
            // The trip is assigned inside the lambda given to AppProgram.Run, together with three
            // rotating loading captions. It is read only when AppProgram.IsFinished is true
            // afterwards.
            AppProgram.Run(form, new[] { "加载中.", "加载中..", "加载中..." }, () => { trip = AppService.Invoke(AppService.TransportService, p => p.TripSenderGet(tripID)); });

            if (AppProgram.IsFinished)
            {
                // An employee with grade "网点" whose branch is not the trip's start branch keeps
                // only the routes at their own branch. At the start branch, all routes are kept.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    if (trip.BeginBranchID != AppOnline.Current.OnlineEmployee.Value.BranchID)
                    {
                        trip.RouteList.RemoveAll(p => p.BranchID != AppOnline.Current.OnlineEmployee.Value.BranchID);
                    }
                }
                else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
                {
                    if (trip.BeginCompanyID != AppOnline.Current.OnlineEmployee.Value.CompanyID)
                    {
                        // Dropping Sequence 0 routes means no direct-delivery protocol is built
                        // for an employee of another company, even if that route carries their
                        // CompanyID.
                        trip.RouteList.RemoveAll(p => p.Sequence == 0);
                        trip.RouteList.RemoveAll(p => p.CompanyID != AppOnline.Current.OnlineEmployee.Value.CompanyID);
                    }
                }

                // Runs after trimming, so only the remaining routes are prepared. Each route gets
                // the trip's start branch name as BaseName, and its Calc is given the full,
                // unfiltered task list.
                foreach (Route route in trip.RouteList)
                {
                    route.BaseName = trip.BeginBranchName;
                    route.Calc(trip.TaskList);
                }

                // Direct-delivery tasks are left without a NextRoute. For the others, Find returns
                // null when the task's next branch has no route left after trimming.
                foreach (Task task in trip.TaskList)
                {
                    if (task.IsDirectDelivery == false)
                    {
                        task.NextRoute = trip.RouteList.Find(p => p.BranchID == task.NextBranchID);
                    }
                }

                // Passes the trip's whole task list; the per-route task selection happens inside
                // the overload.
                PrintTripSenderProtocol(form, trip, trip.RouteList, trip.TaskList);
            }
            else
            {
                // Reached when the load did not finish; no report is built.
                AppMessage.Error("加载失败！");
            }
        }

        /// <summary>
        /// Builds one unload-list report for a single route of the trip and shows it modally over
        /// the form.
        /// </summary>
        public static void PrintTripReceiverUnload(Form form, Trip trip, Route route, List<Task> taskList)
        {
            // An empty task list shows an info message and builds nothing.
            if (taskList.Count == 0)
            {
                MessageBase.Current.Info("没有卸货任务！");
                return;
            }

            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();

            Report_TripReceiverUnload report = new Report_TripReceiverUnload();
            // The report gets a new list with the same tasks, as in the loading list above.
            report.Fill(trip, route, taskList.ToList());
            reportDict.Add("卸货清单", report);

            WinReport winReport = new WinReport();
            winReport.InitReport(reportDict);
            winReport.ShowDialog(form);
        }

        /// <summary>
        /// 打印出库清单
        /// </summary>
        public static void PrintEXWarehouseSign(Order order, Task task)
        {
            // CloseForm(false) first closes any wait form already open, without throwing if none
            // is. The new wait form is then shown with a caption while the report is built. It is
            // closed again before ShowDialog so it does not stay open over the modal preview,
            // which here has no owner form.
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            // The preview window is created before the report so that both are ready when
            // InitReport runs.
            WinReport win = new WinReport();

            Report_EXWarehouseSign report = new Report_EXWarehouseSign();
            report.Fill(order, task);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("货物出库签收凭证", report);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();
        }

        /// <summary>
        /// Builds the outgoing-task list for a trip as a single report, after the same empty-list
        /// check used by the other trip lists.
        /// </summary>
        public static void PrintTripOutGoing(Form form, Trip trip, List<Task> taskList)
        {
            if (taskList.Count == 0)
            {
                MessageBase.Current.Info("没有外发任务！");
                return;
            }

            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();

            Report_TripOutGoing report = new Report_TripOutGoing();
            report.Fill(trip, taskList.ToList());
            reportDict.Add("外发清单", report);

            WinReport winReport = new WinReport();
            winReport.InitReport(reportDict);
            winReport.ShowDialog(form);
        }

        /// <summary>
        /// Loads the trip through TripOutGoingGetBy with a single condition on DFTrip.ID, then
        /// prints with the overload above.
        /// </summary>
        public static void PrintTripOutGoing(Form form, string tripID)
        {
            Trip trip = null;
            AppProgram.Run(form, new[] { "加载中.", "加载中..", "加载中..." }, () => { trip = AppService.Invoke(AppService.TransportService, p => p.TripOutGoingGetBy(DBWhereSingle.Create(DFTrip.ID, tripID))); });

            if (AppProgram.IsFinished)
            {
                // Sorts trip.TaskList in place by pickup type, ascending, so the printed list
                // follows that order and the loaded trip keeps it.
                AppSort.ByPickUpTypeAsc(trip.TaskList);

                PrintTripOutGoing(form, trip, trip.TaskList);
            }
            else
            {
                // The same load-failure message as the protocol loader; nothing is printed.
                AppMessage.Error("加载失败！");
            }
        }

        /// <summary>
        /// Builds the cargo-damage register. The report is added only when the apportionment list
        /// is non-null and has at least one entry.
        /// </summary>
        public static void PrintCargoDamage(CargoDamage model)
        {
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();

            // When there are no apportionments, the dictionary stays empty but InitReport and
            // ShowDialog still run, so an empty preview opens.
            if (model.List_CargoDamageApportion != null && model.List_CargoDamageApportion.Count > 0)
            {
                Report_CargoDamageRegister report = new Report_CargoDamageRegister();
                report.FillData(model);
                reportDict.Add("货损货差理赔责任登记", report);
            }

            // The wait form is closed before the preview opens, whether or not a report was added.
            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();
        }

        /// <summary>
        /// 集货装货清单
        /// </summary>
        /// <param name="list_task"></param>
        public static void PrintCollectTaskLoading(List<Task> list_task)
        {
            // The empty check runs before the wait form is shown, so a warning is all the user
            // sees when no goods were selected.
            if (list_task.Count == 0)
            {
                MessageBase.Current.Warn("请选择要装货的货物!");
                return;
            }

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            Report_LoadingAndUnloadingTask report = new Report_LoadingAndUnloadingTask();
            // The same caption string is passed as the report's title argument and used as the
            // dictionary key.
            report.FillData(list_task, "短途-装货清单(集货)");
            reportDict.Add("短途-装货清单(集货)", report);
            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();
        }

        /// <summary>
        /// 转货卸货清单
        /// </summary>
        /// <param name="list_task"></param>
        public static void PrintBranchToBracnhUnLoading(List<Task> list_task)
        {
            // Mirrors the collect-loading method, but for a branch-to-branch unload; only the
            // warning text and the caption differ.
            if (list_task.Count == 0)
            {
                MessageBase.Current.Warn("请选择要卸货的货物!");
                return;
            }

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            Report_LoadingAndUnloadingTask report = new Report_LoadingAndUnloadingTask();
            // Report_LoadingAndUnloadingTask serves every short-haul list here; the caption passed
            // to FillData is what tells the versions apart.
            report.FillData(list_task, "短途-卸货清单(转货)");
            reportDict.Add("短途-卸货清单(转货)", report);
            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();
        }

        /// <summary>
        /// Collects the tasks that come back off the vehicle. These are pickups with status "接货成功",
        /// deliveries and branch-to-branch tasks with status "失败", and collect tasks with status
        /// "结束". Any list that is null is skipped.
        /// </summary>
        public static void PrintPickUpAsnDeliveryUnLoading(Trip trip)
        {
            List<Task> taskList = new List<Task>();
            if (trip.ListPickUpTask != null)
            {
                // Example: two pickup tasks, one with "接货成功", plus one delivery with "失败" give a
                // list of two tasks. Order follows the groups: pickups, deliveries,
                // branch-to-branch, collects.
                taskList.AddRange(trip.ListPickUpTask.FindAll(x => x.Status.Equals("接货成功")));
            }
            if (trip.ListDeliverTask != null)
            {
                taskList.AddRange(trip.ListDeliverTask.FindAll(x => x.Status.Equals("失败")));
            }
            if (trip.ListBranchToBranchTask != null)
            {
                taskList.AddRange(trip.ListBranchToBranchTask.FindAll(x => x.Status.Equals("失败")));
            }
            if (trip.ListCollectTask != null)
            {
                taskList.AddRange(trip.ListCollectTask.FindAll(x => x.Status.Equals("结束")));
            }
            // The count is checked only after all four groups are merged, so any one group is
            // enough to print.
            if (taskList.Count == 0)
            {
                MessageBase.Current.Warn("没有卸货货物！不能打印卸货清单！");
                return;
            }

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            Report_LoadingAndUnloadingTask report = new Report_LoadingAndUnloadingTask();
            // All selected tasks go into one combined unload list under a single caption.
            report.FillData(taskList, "短途-卸货清单");
            reportDict.Add("短途-卸货清单", report);
            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();
        }

        /// <summary>
        /// Collects every delivery, branch-to-branch and collect task, whatever its status, for the
        /// loading list. Pickup tasks are not included.
        /// </summary>
        public static void PrintPickUpAsnDeliveryLoading(Trip trip)
        {
            List<Task> taskList = new List<Task>();
            if (trip.ListDeliverTask != null)
            {
                taskList.AddRange(trip.ListDeliverTask);
            }
            if (trip.ListBranchToBranchTask != null)
            {
                taskList.AddRange(trip.ListBranchToBranchTask);
            }
            if (trip.ListCollectTask != null)
            {
                taskList.AddRange(trip.ListCollectTask);
            }
            // The warning appears only when all three groups are null or empty.
            if (taskList.Count == 0)
            {
                MessageBase.Current.Warn("没有装车货物！不能打印装货清单！");
                return;
            }

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            Report_LoadingAndUnloadingTask report = new Report_LoadingAndUnloadingTask();
            // The combined list is printed under one caption, as in the unload version above.
            report.FillData(taskList, "短途-装货清单");
            reportDict.Add("短途-装货清单", report);
            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();
        }

        /// <summary>
        /// Opens the wait form before the service call, so it covers both loading and report
        /// building. It queries the trip by ID through a WhereBuilder and then builds up to four
        /// protocol reports.
        /// </summary>
        public static void PrintPickUpAndDleliveryByTripID(string TripID)
        {
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");
            WhereBuilder wb = new WhereBuilder();
            // wb.Value carries the single ID condition into PickUpAndDeliveryGetBy; the second
            // argument is passed as true.
            wb.Append(DFTrip.ID, TripID);
            // Starts from an empty Trip. If the service call fails, no report is built.
            Trip trip = new Trip();
            try
            {
                trip = AppService.Invoke(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryGetBy(wb.Value, true));
            }
            catch (Exception ex)
            {
                // After a failure, the wait form is closed, the error is shown and the method
                // returns without building any report.
                SplashScreenManager.CloseForm();
                MessageBase.Current.Error(ex);
                return;
            }
            WinReport win = new WinReport();
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            //接货
            if (trip.ListFailPickUpTask.Count > 0 || trip.ListPickUpTask.Count > 0)
            {
                // The pickup protocol is built first, so its entry is added to the dictionary
                // ahead of the others.
                Report_PickUpTask report = new Report_PickUpTask();
                report.FillData(trip);
                reportDict.Add("短途-接货运输协议", report);
            }

            //送货
            if (trip.ListFailDeliverTask.Count > 0 || trip.ListDeliverTask.Count > 0)
            {
                // The delivery protocol is added second, under its own caption.
                Report_DeliverTask report = new Report_DeliverTask();
                report.FillData(trip);
                reportDict.Add("短途-送货运输协议", report);
            }
            //转库
            if (trip.ListFailBranchToBranchTask.Count > 0 || trip.ListBranchToBranchTask.Count > 0)
            {
                // The branch-to-branch protocol is added third.
                Report_BranchToBracnhTask report = new Report_BranchToBracnhTask();
                report.FillData(trip);
                reportDict.Add("短途-转货运输协议", report);
            }

            //集货
            if (trip.ListFailCollectTask.Count > 0 || trip.ListCollectTask.Count > 0)
            {
                // The collect protocol is added last.
                Report_CollectTask report = new Report_CollectTask();
                report.FillData(trip);
                reportDict.Add("短途-集货运输协议", report);
            }
            // If none of the four groups has tasks, an empty dictionary is still shown.
            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();
        }

        /// <summary>
        /// 派送协议
        /// </summary>
        public static void PrintPickUpAndDlelivery(Trip model)
        {
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            // 绑定报表数据
            WinReport win = new WinReport();
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            //接货
            if (model.ListFailPickUpTask.Count > 0 || model.ListPickUpTask.Count > 0)
            {
                Report_PickUpTask report = new Report_PickUpTask();
                report.FillData(model);
                reportDict.Add("短途-接货运输协议", report);
            }

            //送货
            if (model.ListFailDeliverTask.Count > 0 || model.ListDeliverTask.Count > 0)
            {
                Report_DeliverTask report = new Report_DeliverTask();
                report.FillData(model);
                reportDict.Add("短途-送货运输协议", report);
            }
            //转库
            if (model.ListFailBranchToBranchTask.Count > 0 || model.ListBranchToBranchTask.Count > 0)
            {
                Report_BranchToBracnhTask report = new Report_BranchToBracnhTask();
                report.FillData(model);
                reportDict.Add("短途-转货运输协议", report);
            }

            //集货
            if (model.ListFailCollectTask.Count > 0 || model.ListCollectTask.Count > 0)
            {
                Report_CollectTask report = new Report_CollectTask();
                report.FillData(model);
                reportDict.Add("短途-集货运输协议", report);
            }
            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();
        }

        /// <summary>
        /// 现付收银凭证
        /// </summary>
        public static void PrintPayCashSettlement(List<Order> list)
        {
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            // 绑定报表数据
            WinReport win = new WinReport();
            Report_PayCashSettlement report = new Report_PayCashSettlement();

            report.Fill(list);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("现付收银凭证", report);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();
        }
        /// <summary>
        /// 到付收银凭证
        /// </summary>
        public static void PrintCollectFeeSettlement(List<Order> list)
        {
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            // 绑定报表数据
            WinReport win = new WinReport();
            Report_CollectFeeSettlement report = new Report_CollectFeeSettlement();

            report.Fill(list);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("到付收银凭证", report);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 签单收银凭证
        /// </summary>
        public static void PrintContractSettlement(List<Order> list)
        {
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            // 绑定报表数据
            WinReport win = new WinReport();
            Report_ContractSettlement report = new Report_ContractSettlement();

            report.Fill(list);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("签单收银凭证", report);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 代扣收银凭证
        /// </summary>
        public static void PrintDeductionFeeSettlement(List<Order> list)
        {
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            // 绑定报表数据
            WinReport win = new WinReport();
            Report_DeductionFeeSettlement report = new Report_DeductionFeeSettlement();
            report.Fill(list);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("代扣收银凭证", report);
            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }

        /// <summary>
        /// 应收款单凭证
        /// </summary>
        /// <param name="bill"></param>
        public static void PrintReceivableOrder(Bill bill)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_ReceivableOrder report_ReceivableOrder = new Report_ReceivableOrder();
            report_ReceivableOrder.FillData(bill);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("应收款单凭证", report_ReceivableOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 应付款单凭证
        /// </summary>
        /// <param name="bill"></param>
        public static void PrintPayableOrder(Bill bill)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_PayableOrder report_PayableOrder = new Report_PayableOrder();
            report_PayableOrder.FillData(bill);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("应付款单凭证", report_PayableOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 收款单凭证
        /// </summary>
        /// <param name="bill"></param>
        public static void PrintCollectionOrder(Bill bill)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_CollectionOrder report_CollectionOrder = new Report_CollectionOrder();
            report_CollectionOrder.FillData(bill);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("收款单凭证", report_CollectionOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 付款单凭证
        /// </summary>
        /// <param name="bill"></param>
        public static void PrintPaymentOrder(Bill bill)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_PaymentOrder report_PaymentOrder = new Report_PaymentOrder();
            report_PaymentOrder.FillData(bill);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("付款单凭证", report_PaymentOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }

        /// <summary>
        /// 其他收款单凭证
        /// </summary>
        /// <param name="bill"></param>
        public static void PrintOtherCollectionOrder(Bill bill)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_OtherCollectionOrder report_OtherCollectionOrder = new Report_OtherCollectionOrder();
            report_OtherCollectionOrder.FillData(bill);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("其他收款单凭证", report_OtherCollectionOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 其他付款单凭证
        /// </summary>
        /// <param name="bill"></param>
        public static void PrintOtherPaymentOrder(Bill bill)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_OtherPaymentOrder report_OtherPaymentOrder = new Report_OtherPaymentOrder();
            report_OtherPaymentOrder.FillData(bill);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("其他付款单凭证", report_OtherPaymentOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 签单客户对账单
        /// </summary>
        /// <param name="item"></param>
        public static void PrintContractCustomerReconciliationOrder(ReconciliationOrder item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_ContractCustomerReconciliationOrder report_ContractCustomerReconciliationOrder = new Report_ContractCustomerReconciliationOrder();
            report_ContractCustomerReconciliationOrder.FillData(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("签单客户对账单", report_ContractCustomerReconciliationOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }

        /// <summary>
        /// 司机对账单
        /// </summary>
        /// <param name="item"></param>
        public static void PrintDriverReconciliationOrder(ReconciliationOrder item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_DriverReconciliationOrder report_DriverReconciliationOrder = new Report_DriverReconciliationOrder();
            report_DriverReconciliationOrder.FillData(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("司机对账单", report_DriverReconciliationOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 网点对账单
        /// </summary>
        /// <param name="item"></param>
        public static void PrintBranchReconciliationOrder(ReconciliationOrder item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_BranchReconciliationOrder report_BranchReconciliationOrder = new Report_BranchReconciliationOrder();
            report_BranchReconciliationOrder.FillData(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("网点对账单", report_BranchReconciliationOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }

        /// <summary>
        /// 第三方对账单
        /// </summary>
        /// <param name="item"></param>
        public static void PrintExternalBranchReconciliationOrder(ReconciliationOrder item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_ExternalBranchReconciliationOrder report_ExternalBranchReconciliationOrder = new Report_ExternalBranchReconciliationOrder();
            report_ExternalBranchReconciliationOrder.FillData(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("合作公司对账单", report_ExternalBranchReconciliationOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }

        /// <summary>
        /// 公司对账单
        /// </summary>
        /// <param name="item"></param>
        public static void PrintCompanyReconciliationOrder(ReconciliationOrder item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_CompanyReconciliationOrder report_CompanyReconciliationOrder = new Report_CompanyReconciliationOrder();
            report_CompanyReconciliationOrder.FillData(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("公司对账单", report_CompanyReconciliationOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 回单返还凭证
        /// </summary>
        /// <param name="item"></param>
        public static void PrintReceiptBatchReturnCustomer(ReceiptBatch item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_ReceiptBatchReturnCustomer report_ReceiptBatchReturnCustomer = new Report_ReceiptBatchReturnCustomer();
            report_ReceiptBatchReturnCustomer.FillData(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("回单返还凭证", report_ReceiptBatchReturnCustomer);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 回单寄出凭证
        /// </summary>
        /// <param name="item"></param>
        public static void PrintReceiptBatchSend(ReceiptBatch item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_ReceiptBatchSend report_ReceiptBatchSend = new Report_ReceiptBatchSend();
            report_ReceiptBatchSend.FillData(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("回单寄出凭证", report_ReceiptBatchSend);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 问题回单凭证
        /// </summary>
        /// <param name="item"></param>
        public static void PrintReceiptBatchError(ReceiptBatch item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_ReceiptBatchError report_ReceiptBatchError = new Report_ReceiptBatchError();
            report_ReceiptBatchError.FillData(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("问题回单凭证", report_ReceiptBatchError);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 代收货款收取凭证
        /// </summary>
        /// <param name="item"></param>
        public static void PrintCODCollect(Order item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_CODCollect report_CODCollect = new Report_CODCollect();
            report_CODCollect.Fill(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("代收货款收取凭证", report_CODCollect);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 代收货款返还凭证
        /// </summary>
        /// <param name="item"></param>
        public static void PrintCODReturn(Order item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_CODReturn report_CODReturn = new Report_CODReturn();
            report_CODReturn.Fill(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("代收货款返还凭证", report_CODReturn);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        ///  司机借款单凭证
        /// </summary>
        /// <param name="item"></param>
        public static void PrintDriverBorrowOrder(Bill item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_DriverBorrowOrder report_BorrowOrder = new Report_DriverBorrowOrder();
            report_BorrowOrder.Fill(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("司机借款单", report_BorrowOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 资金调拨单
        /// </summary>
        /// <param name="item"></param>
        public static void PrintFundTransferOrder(Bill item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_FundTransferOrder report_FundTransferOrder = new Report_FundTransferOrder();
            report_FundTransferOrder.Fill(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("资金调拨单", report_FundTransferOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 代收代付单
        /// </summary>
        /// <param name="item"></param>
        public static void PrintDSDFOrder(Bill item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_DSDFOrder report_DSDFOrder = new Report_DSDFOrder();
            report_DSDFOrder.FillData(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("代收代付单", report_DSDFOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }
        /// <summary>
        /// 到付挂签单
        /// </summary>
        /// <param name="item"></param>
        public static void PrintArriveFeeToContractOrderOrder(Bill item)
        {

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
            SplashScreenManager.Default.SetWaitFormCaption("报表初始化...");

            WinReport win = new WinReport();
            Report_ArriveFeeToContractOrder report_ArriveFeeToContractOrder = new Report_ArriveFeeToContractOrder();
            report_ArriveFeeToContractOrder.FillData(item);
            Dictionary<string, XtraReport> reportDict = new Dictionary<string, XtraReport>();
            reportDict.Add("到付挂签单凭证", report_ArriveFeeToContractOrder);

            win.InitReport(reportDict);
            SplashScreenManager.CloseForm();
            win.ShowDialog();

        }

        /// <summary>
        /// Asks for a target path, then exports the grid's contents to that .xls file. Nothing
        /// happens if the dialog is cancelled.
        /// </summary>
        public static void ExprotExcel(GridControl gridControl, string fileName)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "导出Excel";
            dlg.Filter = "Excel文件(*.xls)|*.xls";
            // fileName is only the suggested name; the user may pick another, and dlg.FileName
            // holds the final path.
            dlg.FileName = fileName;
            DialogResult result = dlg.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // Unlike the report methods, this does not call CloseForm(false) first before
                // showing the wait form.
                SplashScreenManager.ShowForm(typeof(WaitFormForSplashScreenManager), true, true);
                SplashScreenManager.Default.SetWaitFormCaption("正在导出...");

                // The cast yields null when the main view is not a grid view; the export then runs
                // with the view's print options unchanged.
                var gridView = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gridView != null)
                {
                    // Turning off AutoWidth keeps each column at its own width in the output
                    // instead of squeezing all columns to the page width.
                    gridView.OptionsPrint.AutoWidth = false;
                }
                XlsExportOptions xlsExportOptions = new XlsExportOptions();
                xlsExportOptions.TextExportMode = TextExportMode.Text;
                // Writes to the path chosen in the dialog.
                gridControl.ExportToXls(dlg.FileName);

                // The wait form is closed before the success message, so the message box is not
                // hidden behind it.
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
