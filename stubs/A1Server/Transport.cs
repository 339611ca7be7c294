// Stand-in for the A1 server, which is not part of this project: the business steps of orders, tasks,
// trips, pick-up and delivery, signing, settlements, order-fee adjustments and the business-by-date
// report, one named rule per operation that needs one (Dispatcher.Rules); the answer rules then apply
// to what they return.
//   An order lives in one task (leg) per branch it passes: Task.CreateFrom(order) at its begin branch,
//   Task.CreateFrom(task) at each branch a trip brings it to. A trip is stored without its lists; its
//   routes are Route rows and its tasks the Task rows that carry its ID, put back into the lists the
//   client reads (TaskList, or the four lists of a pick-up/delivery trip by the task's TripCategory).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Generic;

namespace A1Server
{
    public static class Transport
    {
        #region Rules, by operation name (Dispatcher.Rules)
        public static object OrderAdd(object[] args, Func<object> generic) { return AddOrder((Order)args[0], generic); }
        public static object TaskGetBy(object[] args, Func<object> generic) { return LastTask((string)args[0]); }
        public static object GetTaskAndOrderCargoList(object[] args, Func<object> generic) { return CargoAndTask(args); }
        public static object TripDirectDeliveryGet(object[] args, Func<object> generic) { return One<Task>((string)args[0]); }
        public static object TripSenderAdd(object[] args, Func<object> generic) { return SaveTrip((Trip)args[0], "长途", "CT"); }
        public static object TripSenderModify(object[] args, Func<object> generic) { return SaveTrip((Trip)args[0], "长途", "CT"); }
        public static object TripSenderChange(object[] args, Func<object> generic) { return SaveTrip((Trip)args[0], "长途", "CT"); }
        public static object TripSenderDepart(object[] args, Func<object> generic) { return Depart((Trip)args[0]); }
        public static object TripSenderGet(object[] args, Func<object> generic) { return Answer(One<Trip>((string)args[0]), null); }
        public static object TripReceiverGet(object[] args, Func<object> generic) { return Answer(One<Trip>((string)args[0]), Me().BranchID); }
        public static object TripReceiverArrive(object[] args, Func<object> generic) { return Arrive((Trip)args[0]); }
        public static object TripOutGoingAdd(object[] args, Func<object> generic) { return SaveTrip((Trip)args[0], "外发", "WF"); }
        public static object TripOutGoingModify(object[] args, Func<object> generic) { return SaveTrip((Trip)args[0], "外发", "WF"); }
        public static object TripOutGoingChange(object[] args, Func<object> generic) { return SaveTrip((Trip)args[0], "外发", "WF"); }
        public static object TripOutGoingGetBy(object[] args, Func<object> generic) { return Answer((Trip)generic(), null); }
        public static object TripOutGoingConfirm(object[] args, Func<object> generic) { return OutGoingConfirm((Trip)args[0]); }
        public static object TripOutGoingSignConfirmTask(object[] args, Func<object> generic) { return Sign((Task)args[0]); }
        public static object TripDirectDeliverySign(object[] args, Func<object> generic) { return Sign((Task)args[0]); }
        public static object CustomerSelf(object[] args, Func<object> generic) { return SelfPickUp((Order)args[0]); }
        public static object CustomerUnConfirm(object[] args, Func<object> generic) { return UndoSelfPickUp((Order)args[0]); }
        public static object PreOrderInsert(object[] args, Func<object> generic) { return PickUpTask((PreOrder)generic(), new Task { Category = "预订运单", Status = "未配载" }); }
        public static object PreOrderUpdate(object[] args, Func<object> generic) { return PickUpTask((PreOrder)generic(), Rows<Task>(" where OrderID = @p0 and Category = @p1 and Status = @p2", ((PreOrder)args[0]).ID, "预订运单", "未配载").FirstOrDefault()); }
        public static object PickUpAndDeliveryInsert(object[] args, Func<object> generic) { return SaveShortTrip((Trip)args[0], true, false); }
        public static object PickUpAndDeliveryUpdate(object[] args, Func<object> generic) { return SaveShortTrip((Trip)args[0], true, false); }
        public static object PickUpAndDeliveryInTransitSave(object[] args, Func<object> generic) { return SaveShortTrip((Trip)args[0], true, false); }
        public static object PickUpAndDeliverySendCar(object[] args, Func<object> generic) { return SaveShortTrip((Trip)args[0], true, true); }
        public static object TripShortAbnormalBaseInfo(object[] args, Func<object> generic) { return SaveShortTrip((Trip)args[0], false, false); }
        public static object DeliveryModifyDriverFee(object[] args, Func<object> generic) { return SaveShortTrip((Trip)args[0], false, false); }
        public static object ReplenishmentPickUpTask(object[] args, Func<object> generic) { return LoadShortTasks((Trip)args[0]); }
        public static object ReplenishmentDeliverTask(object[] args, Func<object> generic) { return LoadShortTasks((Trip)args[0]); }
        public static object ReplenishmentBranchToBranchTask(object[] args, Func<object> generic) { return LoadShortTasks((Trip)args[0]); }
        public static object UpdateTheTaskOfDistinabtionBranch(object[] args, Func<object> generic) { return LoadShortTasks((Trip)args[0]); }
        public static object DischargeDeliverTask(object[] args, Func<object> generic) { return Discharge((Trip)args[0]); }
        public static object DischargeBranchToBranchTask(object[] args, Func<object> generic) { return Discharge((Trip)args[0]); }
        public static object DischargeCollectTask(object[] args, Func<object> generic) { return Discharge((Trip)args[0]); }
        public static object UninstallPickUpTask(object[] args, Func<object> generic) { return Uninstall((Trip)args[0]); }
        public static object PickUpAndDeliveryEnd(object[] args, Func<object> generic) { return EndShortTrip((Trip)args[0]); }
        public static object PickUpAndDeliveryGetBy(object[] args, Func<object> generic) { return (bool)args[1] ? Answer((Trip)generic(), null) : generic(); }
        public static object PickUpAndDeliveryOrderDeliveryTask(object[] args, Func<object> generic) { return Rows<Task>(" where BranchID = @p0 and Status = @p1 and Category = @p2", args[0], "在库", "正式运单"); }
        public static object PayCashSettlement(object[] args, Func<object> generic) { return Settle(args[0], "PayCashStatus", false); }
        public static object PayCashBatchSettlement(object[] args, Func<object> generic) { return Settle(args[0], "PayCashStatus", false); }
        public static object CancelPayCashBatchSettlement(object[] args, Func<object> generic) { return Settle(args[0], "PayCashStatus", true); }
        public static object CollectFeeSettlement(object[] args, Func<object> generic) { return Settle(args[0], "ArriveStatus", false); }
        public static object CollectFeeBatchSettlement(object[] args, Func<object> generic) { return Settle(args[0], "ArriveStatus", false); }
        public static object CancelCollectFeeSettlement(object[] args, Func<object> generic) { return Settle(args[0], "ArriveStatus", true); }
        public static object ContractCustomerSettlement(object[] args, Func<object> generic) { return Settle(args[0], "ContractStatus", false); }
        public static object CancelContractCustomerSettlement(object[] args, Func<object> generic) { return Settle(args[0], "ContractStatus", true); }
        public static object DeductionFeeSettlement(object[] args, Func<object> generic) { return Settle(args[0], "DeductionStatus", false); }
        public static object CancelDeductionFeeSettlement(object[] args, Func<object> generic) { return Settle(args[0], "DeductionStatus", true); }
        public static object OrderFeeModifyAdd(object[] args, Func<object> generic) { return FeeModifyAdd((OrderFeeModify)args[0]); }
        public static object OrderFeeModifyConfirm(object[] args, Func<object> generic) { return FeeModifyEnd((OrderFeeModify)args[0], "已确认"); }
        public static object OrderFeeModifyCancel(object[] args, Func<object> generic) { return FeeModifyEnd((OrderFeeModify)args[0], "已取消"); }
        public static object OrderFeeModifyGetBy(object[] args, Func<object> generic) { return WithOpposite(generic()); }
        public static object OrderFeeModifyFindBy(object[] args, Func<object> generic) { return WithOpposite(generic()); }
        public static object DoBusinessByDateTimeReport(object[] args, Func<object> generic) { return BusinessByDate((List<Branch>)args[0], (DateTime)args[1], (DateTime)args[2]); }
        #endregion

        /// <summary>
        /// The trip category of the tasks in each list of a pick-up/delivery trip.
        /// </summary>
        private static readonly string[] ShortCategories = { "接货", "送货", "转货", "集货" };

        /// <summary>
        /// Each fee adjustment answered carries the other branch's side of it.
        /// </summary>
        private static object WithOpposite(object result)
        {
            foreach (OrderFeeModify modify in result as IList ?? new[] { result })
            {
                if (modify != null)
                {
                    modify.Opposite = Rows<OrderFeeModify>(" where DealNumber = @p0 and ID <> @p1", modify.DealNumber, modify.ID).FirstOrDefault();
                }
            }
            return result;
        }

        #region Store and session
        private static Employee Me()
        {
            Employee employee = Online.Session();
            if (employee == null)
            {
                throw Refuse("未登录或登录已失效，请重新登录！");
            }
            return employee;
        }

        private static Exception Refuse(string message)
        {
            return new FaultException<ExceptionMessage>(new ExceptionMessage(message, "99999999999"), message);
        }

        private static T One<T>(string id) where T : class
        {
            return string.IsNullOrEmpty(id) ? null : Rows<T>(" where ID = @p0", id).FirstOrDefault();
        }

        /// <summary>
        /// The stored T whose rows the where text selects; @p0, @p1... are the values.
        /// </summary>
        private static List<T> Rows<T>(string whereSql, params object[] values)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            for (int i = 0; i < values.Length; i++)
            {
                parameters["@p" + i] = values[i];
            }
            return Store.Find(typeof(T), whereSql, parameters).Cast<T>().ToList();
        }

        /// <summary>
        /// A task is stored without the order and route it is answered with.
        /// </summary>
        private static void Keep(Task task)
        {
            Task row = task.DeepClone();
            row.Order = null;
            row.NextRoute = null;
            row.OriginalTask = null;
            row.IsChecked = false;
            Store.Save(row);
            task.ID = row.ID;
        }

        /// <summary>
        /// A trip is stored without its lists (routes and tasks have rows of their own).
        /// </summary>
        private static void Keep(Trip trip)
        {
            Trip row = trip.DeepClone();
            row.RouteList = new List<Route>();
            row.CancelRouteList = new List<Route>();
            row.TaskList = new List<Task>();
            row.AddTaskList = new List<Task>();
            row.ModifyTaskList = new List<Task>();
            row.CancelTaskList = new List<Task>();
            row.ClearShotTripTask();
            row.TripTrack = null;
            row.OriginalTrip = null;
            row.IsChecked = false;
            Store.Save(row);
        }

        private static readonly object fNumberLock = new object();
        private static long fLastNumber;

        /// <summary>
        /// A new number with the prefix the client reads (CT sender, WF outgoing, DT pick-up/delivery
        /// trips) and digits (快速查询 and UIManager.ShowTrip read prefix and digits): the clock to the
        /// millisecond, one more than the last number when the clock has not moved on.
        /// </summary>
        internal static string NewNumber(string prefix)
        {
            lock (fNumberLock)
            {
                fLastNumber = Math.Max(fLastNumber + 1, long.Parse(DateTime.Now.ToString("yyyyMMddHHmmssfff")));
                return prefix + fLastNumber;
            }
        }

        /// <summary>
        /// A new trip gets its number, category, status 新单, the logged-in employee's company and
        /// branch and its first track row; a stored one keeps the fields only the server moves.
        /// </summary>
        private static Trip Begin(Trip trip, string category, string prefix)
        {
            Trip stored = One<Trip>(trip.ID);
            if (stored == null)
            {
                Employee e = Me();
                trip.ID = NewNumber(prefix);
                trip.Category = category ?? trip.Category;
                trip.Status = "新单";
                trip.BeginCompanyID = e.CompanyID;
                trip.BeginBranchID = e.BranchID;
                trip.AddEmployeeID = e.ID;
                trip.AddDateTime = DateTime.Now;
                trip.AddDate = DateTime.Today;
                // Its first track row, by which 快速查询 finds the trip.
                Store.Save(new TripTrack { TripID = trip.ID, Category = "新建", InternalDescription = "新建趟次", CompanyID = e.CompanyID, BranchID = e.BranchID, VehicleID = trip.VehicleID, AddEmployeeID = e.ID, AddDateTime = DateTime.Now });
                return trip;
            }
            foreach (string name in new[] { "Category", "Status", "BeginCompanyID", "BeginBranchID", "BeginDateTime", "EndDateTime", "PrevBranchID", "NextBranchID", "RoutePosition", "RouteLength", "AddEmployeeID", "AddDateTime", "AddDate" })
            {
                PropertyInfo p = typeof(Trip).GetProperty(name);
                p.SetValue(trip, p.GetValue(stored, null), null);
            }
            return trip;
        }
        #endregion

        #region Orders
        private static Order AddOrder(Order order, Func<object> generic)
        {
            if (One<Order>(order.ID) != null)
            {
                throw Refuse(string.Format("运单号[{0}]已存在！", order.ID));
            }
            Employee e = Me();
            order.BeginCompanyID = e.CompanyID;
            order.BeginBranchID = e.BranchID;
            order.LastBranchID = e.BranchID;
            order.OperatorID = e.ID;
            order.OperateDateTime = DateTime.Now;
            order.OperateDate = DateTime.Today;
            Branch dest = One<Branch>(DefaultBranchID(order.ReceiverRegionID));
            order.DestBranchID = dest == null ? null : dest.ID;
            order.DestCompanyID = dest == null ? null : dest.CompanyID;
            order.Status = "在库";
            order.SignStatus = "未签收";
            order.PayCashStatus = FeeStatus(order.PayCashFee, null);
            order.ArriveStatus = FeeStatus(order.ArriveFee, null);
            order.ContractStatus = FeeStatus(order.ContractFee, null);
            order.DeductionStatus = FeeStatus(order.DeductionFee, null);
            order.CODStatus = order.IsCOD ? "未收取" : "无";
            order.FeeConfirmStatus = "正常";
            Task preTask = order.PreTask;
            order.PreOrderID = preTask == null ? order.PreOrderID : preTask.PreOrder.ID;
            order.PreTask = null;
            order.FromSelfOrder = null;
            generic();
            order.PreTask = preTask;
            Task task = Task.CreateFrom(order);
            task.AddEmployeeID = e.ID;
            task.AddDateTime = DateTime.Now;
            Keep(task);
            // The arrive fee is owed by the arriving branch to the LCL customer until it is cashed or
            // put to a contract customer's account (到付挂账 looks this row up by order, type and debtor).
            if (order.ArriveFee > 0 && dest != null)
            {
                Store.Save(new JournalAccount
                {
                    SeriaNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "00", BusinessDate = DateTime.Today,
                    CompanyID = dest.CompanyID, BranchID = dest.ID, OrderID = order.ID, JourType = "AODFYF", Subject1 = "到付运费",
                    Debtor = dest.BusinessPartnerID, Creditor = "LCLCustomer", DebtorType = "内部网点", CreditorType = "零担客户",
                    Amount = order.ArriveFee, VerificationAmount = 0m, Status = "未核销", Operator = e.ID, OperatTime = DateTime.Now
                });
            }
            // A pre-order turned into this order (UCOrder.InitByPreOrder): its task is done.
            Task stored = preTask == null ? null : One<Task>(preTask.ID);
            if (stored != null)
            {
                stored.Status = "已转运单";
                stored.OrderID = order.ID;
                Keep(stored);
                preTask.Status = stored.Status;
            }
            return order;
        }

        /// <summary>
        /// The default branch of a region, or of the nearest region above it that has one.
        /// </summary>
        private static string DefaultBranchID(string regionID)
        {
            for (Region region = One<Region>(regionID); region != null; region = One<Region>(region.ParentID))
            {
                if (!string.IsNullOrEmpty(region.DefaultBranchID))
                {
                    return region.DefaultBranchID;
                }
            }
            return null;
        }

        /// <summary>
        /// The status of a fee: 无 without an amount, else 未收银 until it has been settled.
        /// </summary>
        private static string FeeStatus(decimal fee, string old)
        {
            return fee == 0 ? "无" : old == "已收银" ? old : "未收银";
        }

        /// <summary>
        /// The order's leg where it is now (its latest task).
        /// </summary>
        private static Task LastTask(string orderID)
        {
            return Rows<Task>(" where OrderID = @p0 and Category = @p1", orderID, "正式运单").OrderBy(t => t.Sequence).LastOrDefault();
        }

        private static Task CargoAndTask(object[] args)
        {
            Order order = One<Order>((string)args[1]);
            args[0] = order == null ? new List<OrderCargo>() : order.OrderCargoList ?? new List<OrderCargo>();
            return LastTask((string)args[1]);
        }

        /// <summary>
        /// The order's status follows its task onto a trip, into stock or out to an external branch.
        /// </summary>
        private static void Follow(Task task, string status, string lastBranchID)
        {
            Order order = task.Category == "预订运单" ? null : One<Order>(task.OrderID);
            if (order != null)
            {
                order.Status = status;
                order.LastBranchID = lastBranchID ?? order.LastBranchID;
                Store.Save(order);
            }
        }

        /// <summary>
        /// The order of a task is signed: the signer's fields as given (else the receiver), the
        /// signing employee, branch and time, sign status 已签收; the order and its open legs end.
        /// </summary>
        private static Order SignOrder(Task task, Order given)
        {
            Employee e = Me();
            Order order = One<Order>(task.OrderID);
            given = given ?? order;
            order.SignPerson = given.SignPerson ?? order.ReceiverName;
            order.SignPersonIDNumber = given.SignPersonIDNumber;
            order.SignPersonTel = given.SignPersonTel;
            order.SignPersonMobile = given.SignPersonMobile ?? (given.SignPerson == null ? order.ReceiverMobile : null);
            order.SignPersonRelation = given.SignPersonRelation;
            order.SignRemark = given.SignRemark;
            order.SignCompanyID = e.CompanyID;
            order.SignBranchID = e.BranchID;
            order.SignOperatorID = e.ID;
            order.SignOperateDateTime = DateTime.Now;
            order.SignStatus = "已签收";
            order.Status = "结束";
            Store.Save(order);
            task.Status = "结束";
            task.OutEmployeeID = e.ID;
            task.OutDateTime = DateTime.Now;
            Keep(task);
            // Its other open legs end with it (a direct-delivery task signed after its trip arrived
            // has a leg in stock at the arriving branch).
            foreach (Task leg in Rows<Task>(" where OrderID = @p0 and Category = @p1 and Status <> @p2", order.ID, "正式运单", "结束"))
            {
                leg.Status = "结束";
                Keep(leg);
            }
            return order;
        }

        /// <summary>
        /// An outgoing or direct-delivery task signed: its order is signed; an outgoing trip ends with
        /// the last of its tasks.
        /// </summary>
        private static Task Sign(Task given)
        {
            Task task = One<Task>(given.ID);
            task.Order = SignOrder(task, given.Order);
            Trip trip = One<Trip>(task.TripID);
            if (trip != null && trip.Category == "外发" && Rows<Task>(" where TripID = @p0 and Status <> @p1", trip.ID, "结束").Count == 0)
            {
                trip.Status = "结束";
                trip.EndDateTime = DateTime.Now;
                Keep(trip);
            }
            return task;
        }

        private static Task SelfPickUp(Order order)
        {
            Task task = LastTask(order.ID);
            task.Order = SignOrder(task, order);
            return task;
        }

        private static Order UndoSelfPickUp(Order given)
        {
            Order order = One<Order>(given.ID);
            foreach (string name in new[] { "SignPerson", "SignPersonIDNumber", "SignPersonTel", "SignPersonMobile", "SignPersonRelation", "SignRemark", "SignCompanyID", "SignBranchID", "SignOperatorID", "SignOperateDateTime" })
            {
                typeof(Order).GetProperty(name).SetValue(order, null, null);
            }
            order.SignStatus = "未签收";
            order.Status = "在库";
            Store.Save(order);
            Task task = LastTask(order.ID);
            task.Status = "在库";
            task.OutEmployeeID = null;
            task.OutDateTime = null;
            Keep(task);
            return order;
        }
        #endregion

        #region Tasks on trips
        /// <summary>
        /// A task put on a trip: the trip's fields, the next branch's company, and the status the
        /// trip gives it (a task that has moved on keeps its own); its order follows.
        /// </summary>
        private static void Load(Trip trip, Task task, string tripCategory, string status)
        {
            Task stored = One<Task>(task.ID);
            string now = stored == null ? task.Status : stored.Status;
            task.TripID = trip.ID;
            task.TripCategory = tripCategory;
            task.TripBusinessDate = trip.BusinessDate;
            task.TripTeamID = trip.TeamID;
            task.TripVehicleID = trip.VehicleID;
            task.TripTrailerID = trip.TrailerID;
            Branch next = One<Branch>(task.NextBranchID);
            task.NextCompanyID = next == null ? task.NextCompanyID : next.CompanyID;
            task.Status = now == null || now == "在库" || now == "未配载" || now == "配载" || now == "在途" ? status : now;
            if (task.Status == status && status != "配载" && task.OutDateTime == null)
            {
                task.OutEmployeeID = Me().ID;
                task.OutDateTime = DateTime.Now;
            }
            Keep(task);
            if (task.Status == status)
            {
                Follow(task, status, null);
            }
        }

        /// <summary>
        /// A task taken off its trip is back in stock (a pre-order task waits to be loaded again).
        /// </summary>
        private static void Release(Task task)
        {
            Task stored = One<Task>(task.ID) ?? task;
            stored.Reset();
            stored.WarehouseID = task.WarehouseID ?? stored.WarehouseID;
            stored.OutEmployeeID = null;
            stored.OutDateTime = null;
            if (stored.Category == "预订运单")
            {
                stored.Status = "未配载";
            }
            Keep(stored);
            Follow(stored, "在库", null);
        }

        /// <summary>
        /// The task's goods are taken into stock at a branch's warehouse: the task ends and the order
        /// gets its next leg there.
        /// </summary>
        private static Task Receive(Task task, string branchID, string warehouseID)
        {
            Employee e = Me();
            Branch branch = One<Branch>(branchID);
            task.NextBranchID = branchID;
            task.NextCompanyID = branch == null ? e.CompanyID : branch.CompanyID;
            task.NextWarehouseID = warehouseID;
            Task leg = Task.CreateFrom(task);
            leg.InEmployeeID = e.ID;
            leg.InDateTime = DateTime.Now;
            leg.AddEmployeeID = e.ID;
            leg.AddDateTime = DateTime.Now;
            Keep(task);
            Keep(leg);
            Follow(leg, "在库", branchID);
            return leg;
        }

        private static void KeepRoutes(Trip trip)
        {
            if (trip.RouteList == null || trip.RouteList.Count == 0)
            {
                return;
            }
            Store.Delete(typeof(Route), " where TripID = @id", new Dictionary<string, object> { { "@id", trip.ID } });
            foreach (Route route in trip.RouteList)
            {
                route.FillFrom(trip);
                if (trip.Status == "在途" && route.Sequence > 0 && route.Status == null)
                {
                    route.Status = "未到站";
                }
                route.OriginalRoute = null;
                Store.Save(route);
            }
        }

        /// <summary>
        /// A trip as the client reads it: its routes, and its tasks (those going to one branch when
        /// it is given) in TaskList and ModifyTaskList, or in the four lists of a pick-up/delivery trip.
        /// </summary>
        private static Trip Answer(Trip trip, string nextBranchID)
        {
            if (trip == null)
            {
                return null;
            }
            trip.RouteList = Rows<Route>(" where TripID = @p0", trip.ID).OrderBy(r => r.Sequence).ToList();
            List<Task> tasks = Rows<Task>(" where TripID = @p0", trip.ID).Where(t => nextBranchID == null || t.NextBranchID == nextBranchID).ToList();
            trip.ClearShotTripTask();
            trip.AddTaskList = new List<Task>();
            trip.CancelTaskList = new List<Task>();
            if (ShortCategories.Contains(trip.Category))
            {
                trip.TaskList = new List<Task>();
                trip.ModifyTaskList = new List<Task>();
                for (int i = 0; i < ShortCategories.Length; i++)
                {
                    ShortList(trip, i).AddRange(tasks.Where(t => t.TripCategory == ShortCategories[i]));
                }
                return trip;
            }
            trip.TaskList = tasks;
            trip.ModifyTaskList = tasks.ToList();
            return trip;
        }
        #endregion

        #region Sender and outgoing trips
        /// <summary>
        /// Add, modify or change: the trip's routes, its added and modified tasks loaded (loaded on a
        /// new trip, on the way on a departed one), its cancelled tasks back in stock, a change's
        /// TripTrack kept as a row of the trip.
        /// </summary>
        private static Trip SaveTrip(Trip trip, string category, string prefix)
        {
            Begin(trip, category, prefix);
            string status = trip.Status == "新单" ? "配载" : category == "外发" ? "外发" : "在途";
            KeepRoutes(trip);
            foreach (Task task in trip.CancelTaskList ?? new List<Task>())
            {
                Release(task);
            }
            foreach (Task task in (trip.AddTaskList ?? new List<Task>()).Concat(trip.ModifyTaskList ?? new List<Task>()))
            {
                Load(trip, task, trip.Category, status);
            }
            if (trip.TripTrack != null)
            {
                Employee e = Me();
                TripTrack track = trip.TripTrack;
                track.TripID = trip.ID;
                track.Category = "变更";
                track.CompanyID = e.CompanyID;
                track.BranchID = e.BranchID;
                track.VehicleID = trip.VehicleID;
                track.AddEmployeeID = e.ID;
                track.AddDateTime = DateTime.Now;
                Store.Save(track);
            }
            Keep(trip);
            return Answer(One<Trip>(trip.ID), null);
        }

        /// <summary>
        /// The tasks stored on the trip that the client's full list no longer holds go back to stock.
        /// </summary>
        private static void ReleaseMissing(Trip trip, IEnumerable<Task> kept)
        {
            HashSet<string> ids = new HashSet<string>(kept.Select(t => t.ID).Where(id => id != null));
            foreach (Task task in Rows<Task>(" where TripID = @p0", trip.ID).Where(t => !ids.Contains(t.ID)))
            {
                Release(task);
            }
        }

        /// <summary>
        /// Departure: on the way to the first stop, the stops not reached yet, each task on the way.
        /// </summary>
        private static Trip Depart(Trip trip)
        {
            Begin(trip, "长途", "CT");
            List<Route> stops = (trip.RouteList ?? new List<Route>()).Where(r => r.Sequence > 0).OrderBy(r => r.Sequence).ToList();
            trip.Status = "在途";
            trip.BeginDateTime = DateTime.Now;
            trip.RouteLength = stops.Count;
            trip.RoutePosition = stops.Count > 0 ? 1 : 0;
            trip.PrevBranchID = trip.BeginBranchID;
            trip.NextBranchID = stops.Count > 0 ? stops[0].BranchID : null;
            trip.EndBranchID = stops.Count > 0 ? stops[stops.Count - 1].BranchID : trip.BeginBranchID;
            trip.EndCompanyID = stops.Count > 0 ? stops[stops.Count - 1].CompanyID : trip.BeginCompanyID;
            KeepRoutes(trip);
            ReleaseMissing(trip, trip.TaskList);
            foreach (Task task in trip.TaskList)
            {
                Load(trip, task, trip.Category, "在途");
            }
            Keep(trip);
            return Answer(One<Trip>(trip.ID), null);
        }

        /// <summary>
        /// Arrival at the logged-in employee's branch: its stop is reached, its tasks go into the
        /// warehouses chosen for them, and the trip goes on to the next stop or ends.
        /// </summary>
        private static Trip Arrive(Trip given)
        {
            Employee e = Me();
            Trip trip = One<Trip>(given.ID);
            List<Route> routes = Rows<Route>(" where TripID = @p0", trip.ID).OrderBy(r => r.Sequence).ToList();
            Route here = routes.FirstOrDefault(r => r.BranchID == e.BranchID && r.Sequence > 0);
            if (trip.Status != "在途" || here == null || here.Status == "已到站")
            {
                return Answer(trip, e.BranchID);
            }
            here.Status = "已到站";
            here.ArrivalEmployeeID = e.ID;
            here.ArrivalDateTime = DateTime.Now;
            Store.Save(here);
            foreach (Task task in given.TaskList.Where(t => t.NextBranchID == e.BranchID))
            {
                Task stored = One<Task>(task.ID);
                if (stored != null && stored.Status == "在途")
                {
                    stored.Status = "结束";
                    Receive(stored, e.BranchID, task.NextWarehouseID);
                }
            }
            Route next = routes.FirstOrDefault(r => r.Sequence > here.Sequence && r.Status != "已到站");
            trip.PrevBranchID = e.BranchID;
            trip.NextBranchID = next == null ? null : next.BranchID;
            trip.RoutePosition = next == null ? trip.RouteLength : routes.IndexOf(next);
            if (next == null)
            {
                trip.Status = "结束";
                trip.EndDateTime = DateTime.Now;
            }
            Keep(trip);
            return Answer(One<Trip>(trip.ID), e.BranchID);
        }

        /// <summary>
        /// An outgoing trip confirmed: on its way, each task and its order handed to the external branch.
        /// </summary>
        private static Trip OutGoingConfirm(Trip trip)
        {
            Begin(trip, "外发", "WF");
            trip.Status = "在途";
            trip.BeginDateTime = DateTime.Now;
            ReleaseMissing(trip, trip.TaskList);
            foreach (Task task in trip.TaskList)
            {
                task.IsSendOutGoing = trip.IsSendOutGoing;
                task.OutGoingExternalBranchID = trip.OutGoingExternalBranchID;
                task.OutGoingDateTime = DateTime.Now;
                Load(trip, task, trip.Category, "外发");
                Order order = One<Order>(task.OrderID);
                order.IsOutGoing = true;
                order.OutGoingTripID = trip.ID;
                order.OutGoingTaskID = task.ID;
                order.OutGoingNumber = task.OutGoingNumber;
                Store.Save(order);
            }
            Keep(trip);
            return Answer(One<Trip>(trip.ID), null);
        }
        #endregion

        #region Pick-up and delivery trips
        private static List<Task> ShortList(Trip trip, int index)
        {
            switch (index)
            {
                case 0: return trip.ListPickUpTask;
                case 1: return trip.ListDeliverTask;
                case 2: return trip.ListBranchToBranchTask;
                default: return trip.ListCollectTask;
            }
        }

        private static IEnumerable<KeyValuePair<string, Task>> ShortTasks(Trip trip)
        {
            for (int i = 0; i < ShortCategories.Length; i++)
            {
                foreach (Task task in ShortList(trip, i) ?? new List<Task>())
                {
                    yield return new KeyValuePair<string, Task>(ShortCategories[i], task);
                }
            }
        }

        /// <summary>
        /// Insert, update, in-transit save, send car and the header changes: the trip and the tasks of
        /// its four lists (whole: the tasks it no longer holds go back to stock; depart: it sets off).
        /// </summary>
        private static Trip SaveShortTrip(Trip trip, bool whole, bool depart)
        {
            Begin(trip, null, "DT");
            if (depart)
            {
                trip.Status = "在途";
                trip.BeginDateTime = DateTime.Now;
            }
            if (whole)
            {
                ReleaseMissing(trip, ShortTasks(trip).Select(p => p.Value));
            }
            foreach (KeyValuePair<string, Task> item in ShortTasks(trip))
            {
                Load(trip, item.Value, item.Key, trip.Status == "新单" ? "配载" : "在途");
            }
            Keep(trip);
            return Answer(One<Trip>(trip.ID), null);
        }

        /// <summary>
        /// Replenishment and task edits: the tasks of the given lists are put on the stored trip;
        /// the answer holds those tasks only.
        /// </summary>
        private static Trip LoadShortTasks(Trip trip)
        {
            Trip stored = One<Trip>(trip.ID);
            foreach (KeyValuePair<string, Task> item in ShortTasks(trip).ToList())
            {
                Load(stored, item.Value, item.Key, stored.Status == "新单" ? "配载" : "在途");
                item.Value.Order = null;
            }
            return trip;
        }

        /// <summary>
        /// Unloading: the tasks marked unsuccessful leave the trip and go back to stock.
        /// </summary>
        private static Trip Discharge(Trip trip)
        {
            foreach (KeyValuePair<string, Task> item in ShortTasks(trip).Where(p => !p.Value.IsSuccess).ToList())
            {
                Release(item.Value);
            }
            Trip stored = One<Trip>(trip.ID);
            stored.TotalDriverFee = trip.TotalDriverFee;
            Keep(stored);
            return Answer(stored, null);
        }

        private static Trip Uninstall(Trip trip)
        {
            foreach (Task task in trip.ListUnPickUpTask ?? new List<Task>())
            {
                Release(task);
            }
            return trip;
        }

        /// <summary>
        /// The end of a pick-up/delivery trip: a delivered task signs its order; a failed delivery or
        /// transfer goes back into stock at the begin branch's chosen warehouse; a collected task is
        /// taken into stock at the trip's end branch; a failed pick-up waits to be loaded again.
        /// </summary>
        private static Trip EndShortTrip(Trip trip)
        {
            Begin(trip, null, "DT");
            foreach (KeyValuePair<string, Task> item in ShortTasks(trip).ToList())
            {
                Task task = item.Value;
                Task stored = One<Task>(task.ID);
                task.Status = stored == null ? task.Status : stored.Status;
                task.Order = null;
                if (item.Key == "接货")
                {
                    if (task.IsSuccess)
                    {
                        task.Status = "结束";
                        Keep(task);
                    }
                    else
                    {
                        Release(task);
                    }
                }
                else if (task.Status == "失败" || task.Status == "结束" && item.Key == "转货")
                {
                    Keep(task);
                }
                else if (!task.IsSuccess)
                {
                    task.Status = "失败";
                    Receive(task, trip.BeginBranchID, task.NextWarehouseID);
                }
                else if (item.Key == "送货")
                {
                    SignOrder(task, null);
                }
                else
                {
                    task.Status = "结束";
                    Receive(task, string.IsNullOrEmpty(trip.EndBranchID) ? task.NextBranchID : trip.EndBranchID, task.NextWarehouseID);
                }
            }
            trip.Status = "结束";
            trip.EndDateTime = DateTime.Now;
            Keep(trip);
            return Answer(One<Trip>(trip.ID), null);
        }

        /// <summary>
        /// A saved pre-order is picked up by its pick-up branch: its task (预订运单, 未配载 until a pick-up
        /// trip loads it) with the pre-order's ID as OrderID and the pre-order attached.
        /// </summary>
        private static PreOrder PickUpTask(PreOrder preOrder, Task task)
        {
            if (task != null)
            {
                Employee e = Me();
                task.OrderID = preOrder.ID;
                task.CompanyID = task.CompanyID ?? e.CompanyID;
                task.BranchID = preOrder.GetCargoBranchID;
                task.AddEmployeeID = task.AddEmployeeID ?? e.ID;
                task.AddDateTime = task.AddDateTime ?? DateTime.Now;
                task.PreOrder = preOrder;
                Keep(task);
            }
            return preOrder;
        }

        private static Trip ShortTripBy(DBWhereBase where, bool withTasks)
        {
            Trip trip = Store.Find(typeof(Trip), where).Cast<Trip>().FirstOrDefault();
            return withTasks ? Answer(trip, null) : trip;
        }
        #endregion

        #region Settlements and fee adjustments
        /// <summary>
        /// A fee settled (or its settlement cancelled) on each order: its status, the settling
        /// employee and time.
        /// </summary>
        private static object Settle(object arg, string statusName, bool cancel)
        {
            Employee e = Me();
            PropertyInfo status = typeof(Order).GetProperty(statusName);
            Order answer = null;
            foreach (Order given in arg as IList ?? new[] { arg })
            {
                answer = One<Order>(given.ID);
                if ((string)status.GetValue(answer, null) == (cancel ? "已收银" : "未收银"))
                {
                    status.SetValue(answer, cancel ? "未收银" : "已收银", null);
                    answer.SettlementEmployeeID = cancel ? null : e.ID;
                    answer.SettlementDateTime = cancel ? (DateTime?)null : DateTime.Now;
                    Store.Save(answer);
                    Finance.Settled(answer, statusName, cancel);
                }
            }
            return arg is IList ? (object)true : answer;
        }

        /// <summary>
        /// An adjustment asked for by one branch: its side (confirmed) and the other branch's side (to
        /// confirm), both 调整中, and the order's fees under adjustment.
        /// </summary>
        private static object FeeModifyAdd(OrderFeeModify modify)
        {
            Employee e = Me();
            Order order = One<Order>(modify.OrderID);
            modify.ID = Store.NewID();
            modify.DealNumber = NewNumber("TZ");
            modify.BranchID = e.BranchID;
            modify.Orientation = "发起";
            modify.Status = "调整中";
            modify.ConfirmStatus = "已确认";
            modify.ConfirmEmployeeID = e.ID;
            modify.ConfirmDateTime = DateTime.Now;
            modify.AddEmployeeID = e.ID;
            modify.AddDateTime = DateTime.Now;
            modify.AddDate = DateTime.Today;
            OrderFeeModify opposite = modify.DeepClone();
            opposite.ID = Store.NewID();
            opposite.BranchID = modify.OppositeBranchID;
            opposite.OppositeBranchID = modify.BranchID;
            opposite.Orientation = "接收";
            opposite.ConfirmStatus = "未确认";
            opposite.ConfirmEmployeeID = null;
            opposite.ConfirmDateTime = null;
            KeepModify(modify);
            KeepModify(opposite);
            if (order != null)
            {
                order.FeeConfirmStatus = "调整中";
                Store.Save(order);
            }
            return WithOpposite(One<OrderFeeModify>(modify.ID));
        }

        private static void KeepModify(OrderFeeModify modify)
        {
            OrderFeeModify row = modify.DeepClone();
            row.Order = null;
            row.Opposite = null;
            row.OriginalOrderFeeModify = null;
            Store.Save(row);
        }

        /// <summary>
        /// Confirm: this branch's side takes the new values and is confirmed; once both sides are,
        /// the adjustment is 已确认 and the order takes the new fees. Cancel: both sides 已取消. Either
        /// way an ended adjustment leaves the order's fees 正常.
        /// </summary>
        private static object FeeModifyEnd(OrderFeeModify given, string end)
        {
            Employee e = Me();
            List<OrderFeeModify> sides = Rows<OrderFeeModify>(" where DealNumber = @p0", One<OrderFeeModify>(given.ID).DealNumber);
            PropertyInfo[] values = typeof(OrderFeeModify).GetProperties().Where(p => p.Name.StartsWith("New") && p.CanWrite).ToArray();
            foreach (OrderFeeModify side in sides)
            {
                if (end == "已确认")
                {
                    Array.ForEach(values, p => p.SetValue(side, p.GetValue(given, null), null));
                }
                if (side.ID == given.ID)
                {
                    side.Remark = given.Remark;
                    side.ConfirmStatus = end == "已确认" ? end : side.ConfirmStatus;
                    side.ConfirmEmployeeID = e.ID;
                    side.ConfirmDateTime = DateTime.Now;
                }
            }
            bool ended = end == "已取消" || sides.All(s => s.ConfirmStatus == "已确认");
            Order order = One<Order>(given.OrderID);
            if (ended)
            {
                sides.ForEach(s => s.Status = end);
            }
            if (ended && order != null)
            {
                if (end == "已确认")
                {
                    foreach (PropertyInfo p in values)
                    {
                        PropertyInfo q = typeof(Order).GetProperty(p.Name.Substring("New".Length));
                        if (q != null && q.CanWrite && q.PropertyType == p.PropertyType)
                        {
                            q.SetValue(order, p.GetValue(given, null), null);
                        }
                    }
                    order.PayCashStatus = FeeStatus(order.PayCashFee, order.PayCashStatus);
                    order.ArriveStatus = FeeStatus(order.ArriveFee, order.ArriveStatus);
                    order.ContractStatus = FeeStatus(order.ContractFee, order.ContractStatus);
                    order.DeductionStatus = FeeStatus(order.DeductionFee, order.DeductionStatus);
                    order.IsCOD = order.CODAmount != 0;
                    order.CODStatus = !order.IsCOD ? "无" : order.CODStatus == "无" ? "未收取" : order.CODStatus;
                }
                order.FeeConfirmStatus = "正常";
                Store.Save(order);
            }
            sides.ForEach(KeepModify);
            return WithOpposite(One<OrderFeeModify>(given.ID));
        }
        #endregion

        #region Business by date
        private static readonly string[] ReportTexts = { "网点", "车牌号", "趟次号", "趟次类型", "线路", "外发公司" };
        private static readonly string[] ReportAmounts =
        {
            "现金", "到付", "签单", "代扣", "中转费收入", "落地费收入", "送货费收入", "承运费", "车费", "中转费支出", "落地费支出", "送货费支出",
            "接货费", "集货费", "外发费", "网点业务费", "代垫费", "回扣", "收入合计", "支出合计", "毛利", "毛利率",
        };

        /// <summary>
        /// One row per trip of the branches that set off in [begin, end): its own orders' settlement
        /// fees (现金 到付 签单 代扣), the carriage of the tasks it carries for other branches' orders
        /// (with the transfer, landing and delivery fees the previous leg left it), the fees it owes
        /// the next branches and the external branch, its driver fee (车费, or 接货费/集货费 for those
        /// trips) and its own orders' branch-business, reimburse and rebate amounts; income, expense,
        /// gross profit and margin (a fraction) from them.
        /// </summary>
        private static DataTable BusinessByDate(List<Branch> branches, DateTime begin, DateTime end)
        {
            DataTable table = new DataTable("Table");
            table.Columns.Add("发车时间", typeof(DateTime));
            Array.ForEach(ReportTexts, c => table.Columns.Add(c, typeof(string)));
            Array.ForEach(ReportAmounts, c => table.Columns.Add(c, typeof(decimal)));
            HashSet<string> ids = new HashSet<string>(branches.Select(b => b.ID));
            foreach (Trip trip in Rows<Trip>(" where Status in (@p0, @p1) and BeginDateTime >= @p2 and BeginDateTime < @p3", "在途", "结束", begin, end)
                .Where(t => ids.Contains(t.BeginBranchID)).OrderBy(t => t.BeginDateTime))
            {
                Dictionary<string, decimal> sum = ReportAmounts.ToDictionary(c => c, c => 0m);
                foreach (Task task in Rows<Task>(" where TripID = @p0", trip.ID))
                {
                    Order order = One<Order>(task.OrderID);
                    if (order == null)
                    {
                        continue;
                    }
                    if (order.BeginBranchID == trip.BeginBranchID && task.PrevTaskID == null)
                    {
                        sum["现金"] += order.PayCashFee;
                        sum["到付"] += order.ArriveFee;
                        sum["签单"] += order.ContractFee;
                        sum["代扣"] += order.DeductionFee;
                        sum["网点业务费"] += order.BranchBusinessFee;
                        sum["代垫费"] += order.ReimburseFee;
                        sum["回扣"] += order.RebateAmount;
                    }
                    else
                    {
                        Task prev = One<Task>(task.PrevTaskID) ?? new Task();
                        sum["中转费收入"] += prev.TransferFee;
                        sum["落地费收入"] += prev.LandingFee;
                        sum["送货费收入"] += prev.DeliveryFee;
                        sum["承运费"] += task.CarriageFee;
                    }
                    sum["中转费支出"] += task.TransferFee;
                    sum["落地费支出"] += task.LandingFee;
                    sum["送货费支出"] += task.DeliveryFee;
                    sum["外发费"] += task.OutGoingFee;
                }
                sum[trip.Category == "接货" ? "接货费" : trip.Category == "集货" ? "集货费" : "车费"] += trip.TotalDriverFee;
                sum["收入合计"] = sum["现金"] + sum["到付"] + sum["签单"] + sum["代扣"] + sum["承运费"];
                sum["支出合计"] = new[] { "车费", "中转费支出", "落地费支出", "送货费支出", "接货费", "集货费", "外发费", "网点业务费", "代垫费", "回扣" }.Sum(c => sum[c]);
                sum["毛利"] = sum["收入合计"] - sum["支出合计"];
                sum["毛利率"] = sum["收入合计"] == 0 ? 0 : decimal.Round(sum["毛利"] / sum["收入合计"], 4);
                Branch branch = One<Branch>(trip.BeginBranchID);
                Vehicle vehicle = One<Vehicle>(trip.VehicleID);
                Branch external = One<Branch>(trip.OutGoingExternalBranchID);
                DataRow row = table.NewRow();
                row["发车时间"] = trip.BeginDateTime;
                row["网点"] = branch == null ? null : branch.Name;
                row["车牌号"] = vehicle == null ? trip.VehicleName : vehicle.Name;
                row["趟次号"] = trip.ID;
                row["趟次类型"] = trip.Category;
                row["线路"] = trip.RouteDescription;
                row["外发公司"] = external == null ? trip.OutGoingExternalBranchName : external.Name;
                foreach (KeyValuePair<string, decimal> item in sum)
                {
                    row[item.Key] = item.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
        #endregion
    }
}
