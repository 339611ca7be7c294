/*
 * Runs the transport steps end to end through the client's screens: orders saved and cashed, trips
 * sent from B1 and received at B2, delivery and outgoing trips ended and signed, fees settled and
 * adjusted, and the business-by-date report. NewOrder saves an order on UCOrder, InStock finds an
 * order's in-stock tasks at a branch, and SendToB2 puts those tasks on a departing trip. Most
 * tests therefore call NewOrder, then SendToB2, then log in as branch2 to receive. Screens are
 * driven by reflection on private editors and handlers, Messages answers every question yes, and
 * Dispose closes all forms after each test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Security.Cryptography;
using Xunit;

namespace A1Client.Tests.Server
{
    /// <summary>
    /// The business steps of the stand-in server (stubs/A1Server/Transport.cs) through the screens' own
    /// code: an order cashed, a trip sent from B1 and received at B2, a delivery ended, an outgoing task
    /// signed, the business-by-date report; then the rules those steps rest on.
    /// </summary>
    [Collection("Screens")]
    public class TransportStepsTests : IDisposable
    {
        /// <summary>
        /// Runs after each test. OpenForms is copied first, because disposing a form takes it out
        /// of the collection being enumerated.
        /// </summary>
        public void Dispose()
        {
            foreach (var form in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>().ToList())
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Records everything shown and answers yes to every question, so save, confirm and sign
        /// paths go ahead unattended.
        /// </summary>
        sealed class Messages : MessageBase
        {
            public readonly List<string> Shown = new List<string>();
            public override void Prompt(string content) { Shown.Add(content); }
            public override void Info(string content) { Shown.Add(content); }
            public override void Warn(string content) { Shown.Add(content); }
            public override void Error(string content) { Shown.Add(content); }
            public override void Error(Exception content) { Shown.Add(content.Message); }
            public override bool QuestionOKCancel(string content) { return true; }
            public override bool QuestionYesNo(string content) { return true; }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.Yes; }
        }

        /// <summary>
        /// Replaces the process-wide message, session and waiting singletons, logs in, then caches
        /// the login result. Calling it again switches the whole client to the other user.
        /// </summary>
        static Messages LogIn(string name, string password)
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            if (AppOnline.Current == null) AppOnline.Initialize();
            WaitingManager.Initialize(new FormWaiting());
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt(password), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            return messages;
        }

        /// <summary>The screen in its dialog, shown as the program shows it, so its editors bind.</summary>
        static T Show<T>(T screen) where T : UserControlBase
        {
            // DoEvents processes pending messages, so the dialog's load handlers have run before
            // editors are set.
            FormDialog.Create(screen).Show();
            System.Windows.Forms.Application.DoEvents();
            return screen;
        }

        static T Field<T>(object screen, string name)
        {
            // Only the screen's own type is searched, so a field declared on a base class is not
            // found.
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        static void Set(object screen, string editor, object value)
        {
            Field<DevExpress.XtraEditors.BaseEdit>(screen, editor).EditValue = value;
        }

        static object Invoke(object screen, string name, params object[] args)
        {
            return screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, args);
        }

        static T Transport<T>(Func<TransportServiceClient, T> call) { return AppService.Invoke(AppService.TransportService, call); }
        static T PickUp<T>(Func<PickUpAndDeliveryServiceClient, T> call) { return AppService.Invoke(AppService.PickUpAndDeliveryService, call); }
        static T Finance<T>(Func<FinanceServiceClient, T> call) { return AppService.Invoke(AppService.FinanceService, call); }

        /// <summary>
        /// Added to each number so that orders made in the same millisecond still get different
        /// numbers.
        /// </summary>
        static int fCount;

        /// <summary>An order saved on UCOrder by the logged-in branch, to the receiver city of B2.</summary>
        static Order NewOrder(decimal payCash, decimal arrive)
        {
            var screen = Show(new UCOrder());
            // The number is "1" followed by 11 zero-padded digits: milliseconds since year one
            // modulo 10^11, plus the counter. For example, a remainder of 42 with a counter of 0
            // gives "100000000042".
            Set(screen, "txt_ID", "1" + (DateTime.Now.Ticks / 10000 % 100000000000L + fCount++).ToString("00000000000"));
            Set(screen, "rg_PickUpType", "送货");
            Set(screen, "txt_SenderName", "Zhang San"); Set(screen, "txt_SenderTel", "0571-1111111"); Set(screen, "lk_SenderRegionID", "330100");
            Set(screen, "txt_ReceiverName", "Wang Wu"); Set(screen, "txt_ReceiverTel", "0574-2222222"); Set(screen, "lk_ReceiverRegionID", "330200");
            Set(screen, "txt_ReceiverStreet", "8 Zhongshan Road");
            Set(screen, "txt_Cargo1Name", "Books"); Set(screen, "txt_Cargo1Piece", 2); Set(screen, "txt_Cargo1Weight", 1m);
            // Freight is the cash part plus the arrive part; for example, NewOrder(50, 30) saves
            // freight 80, pay-cash 50 and arrive 30. Tests pass one part as zero to get a
            // cash-only or an arrive-only order.
            Set(screen, "txt_FreightFee", payCash + arrive); Set(screen, "txt_PayCashFee", payCash); Set(screen, "txt_ArriveFee", arrive);
            Set(screen, "lk_InEmployeeID", AppOnline.Current.OnlineEmployee.Value.ID);
            Assert.True((bool)Invoke(screen, "Save"));
            return Field<Order>(screen, "fEditItem");
        }

        static List<Task> InStock(string branchID, params Order[] orders)
        {
            var where = new WhereBuilder();
            where.Append(DFTask.BranchID, branchID);
            where.Append(DFTask.Status, "在库");
            // The server filters only by branch and status 在库; the narrowing to the given orders
            // happens on the client.
            return Transport(p => p.TaskFindBy(where.Value)).Where(t => orders.Any(o => o.ID == t.OrderID)).ToList();
        }

        static Order Stored(Order order)
        {
            // Reads the order fresh from the server, so assertions see what was stored, not the
            // screen's copy.
            return Transport(p => p.OrderGetBy(DBWhereSingle.Create(DFOrder.ID, order.ID)));
        }

        /// <summary>A trip of B1 to B2 with these orders, saved and sent off on UCTripSender.</summary>
        static Trip SendToB2(decimal driverFee, params Order[] orders)
        {
            var screen = Show(new UCTripSender());
            Set(screen, "lk_VehicleID", "V1"); Set(screen, "txt_Driver1Name", "Li Lei"); Set(screen, "txt_Driver1Mobile", "13800000001");
            // The driver fee is the figure the business report later shows as 车费.
            Set(screen, "txt_TotalDriverFee", driverFee);
            // Picks B2 as the next branch by raising the notification the branch-select dialog
            // would raise.
            Invoke(screen, "UCTripSenderSelectBranch_Notify", null, new NotifyEventArgs("select", AppOnline.Current.BranchList.Items.Single(b => b.ID == "B2")));
            // Each in-stock B1 task of the orders is pointed at B2 and added to the trip's edit
            // list; an order with no in-stock task is left off without an error.
            foreach (Task task in InStock("B1", orders))
            {
                task.NextBranchID = "B2";
                Field<List<Task>>(screen, "fEditList").Add(task);
            }
            Assert.True((bool)Invoke(screen, "Save"));
            // Save first, then Depart, which sends the saved trip off and turns it and its orders
            // 在途.
            Assert.True((bool)Invoke(screen, "Depart"));
            return Field<Trip>(screen, "fEditItem");
        }

        [Fact]
        public void Order_saved_is_cashed_and_found_settled_by_the_pay_cash_settlement()
        {
            LogIn("branch", "a1branch");
            // With all freight paid in cash and nothing on arrival, ArriveStatus starts as 无 and
            // PayCashStatus as 未收银.
            Order order = NewOrder(120m, 0m);
            Assert.Equal(new[] { "在库", "未签收", "未收银", "无", "正常", "B1", "B2" },
                new[] { order.Status, order.SignStatus, order.PayCashStatus, order.ArriveStatus, order.FeeConfirmStatus, order.BeginBranchID, order.DestBranchID });

            // IsSingle, together with CurrentOrder, confirms cash for that one order;
            // btn_Sure_Click does the cashing.
            var confirm = new UCPayCashConfirm { CurrentOrder = order, IsSingle = true };
            Show(confirm);
            Invoke(confirm, "btn_Sure_Click", null, EventArgs.Empty);

            Assert.True(confirm.IsSuccess);
            Assert.Equal("已收银", confirm.CurrentOrder.PayCashStatus);
            var list = Show(new UCPayCashSettlement());
            Set(list, "txt_OrderID", order.ID);
            Invoke(list, "btn_Search_Click", null, EventArgs.Empty);
            // The settlement list finds the order already cashed, with E3, the branch login's
            // employee, as the settling employee.
            Assert.Contains(Field<List<Order>>(list, "fEditList"), o => o.ID == order.ID && o.PayCashStatus == "已收银" && o.SettlementEmployeeID == "E3");
        }

        [Fact]
        public void Trip_sent_from_B1_is_received_into_a_B2_shelf_once()
        {
            LogIn("branch", "a1branch");
            // One cash-only order and one arrive-only order go on the same trip.
            Order first = NewOrder(50m, 0m), second = NewOrder(0m, 30m);
            Trip trip = SendToB2(100m, first, second);
            Assert.Equal(new[] { "在途", "B2", "在途" }, new[] { trip.Status, trip.NextBranchID, Stored(first).Status });

            LogIn("branch2", "a1branch2");
            var receiver = new UCTripReceiver();
            receiver.Open(trip);
            Show(receiver);
            // Every received task needs a B2 warehouse before Arrive; W2 is the shelf asserted
            // below.
            Field<List<Task>>(receiver, "fEditList").ForEach(t => t.NextWarehouseID = "W2");
            Assert.True((bool)Invoke(receiver, "Arrive"));

            Assert.Equal("结束", Field<Trip>(receiver, "fEditItem").Status);
            // Both tasks are in stock at B2 in W2, and each order's last branch and status have
            // been updated.
            Assert.Equal(2, InStock("B2", first, second).Count(t => t.WarehouseID == "W2" && t.Order.LastBranchID == "B2" && t.Order.Status == "在库"));
            // Received once: a second arrival takes nothing in again.
            Invoke(receiver, "Arrive");
            // The result of the repeated Arrive is ignored; only the unchanged count of 2 matters.
            Assert.Equal(2, InStock("B2", first, second).Count);
        }

        [Fact]
        public void Arrive_fee_to_contract_from_the_collect_fee_settlement_at_B2_opens_its_bill_with_the_order_row()
        {
            LogIn("branch", "a1branch");
            Order order = NewOrder(0m, 45m);
            Trip trip = SendToB2(100m, order);
            LogIn("branch2", "a1branch2");
            var receiver = new UCTripReceiver();
            receiver.Open(trip);
            Show(receiver);
            Field<List<Task>>(receiver, "fEditList").ForEach(t => t.NextWarehouseID = "W2");
            Assert.True((bool)Invoke(receiver, "Arrive"));
            // The 到付挂账 action opens its bill as a tab of the main form, so a UIManager and a shown
            // FormMain are set up first; the using block disposes the main form.
            UIManagerBase.Initialize(new UIManager());
            using (var main = new FormMain())
            {
                main.Show();
                var settle = Show(new UCCollectFeeSettlement());
                Set(settle, "txt_OrderID", order.ID);
                Invoke(settle, "btn_Search_Click", null, EventArgs.Empty);
                // Checking the order's row in the settlement list selects it for the action.
                Field<List<Order>>(settle, "fEditList").Single(o => o.ID == order.ID).IsChecked = true;
                Invoke(settle, "Call", "到付挂账");

                // The row the look-up finds: owed by B2 (its partner BP3) to the LCL customer, the whole arrive fee.
                var bill = Field<DevExpress.XtraTab.XtraTabControl>(main, "MainTabControl").SelectedTabPage.Controls.OfType<UCArriveFeeToContractOrder>().Single();
                JournalAccount row = Field<Bill>(bill, "fEditItem").BillDetails.Single().JournalAccount;
                // The whole arrive fee is 45, from NewOrder(0, 45), and it lands on the single
                // detail row.
                Assert.Equal(new object[] { order.ID, "BP3", "LCLCustomer", 45m }, new object[] { row.OrderID, row.Debtor, row.Creditor, row.Amount });
            }
        }

        [Fact]
        public void Delivery_trip_sent_and_ended_signs_its_orders()
        {
            LogIn("branch", "a1branch");
            Order first = NewOrder(40m, 0m), second = NewOrder(0m, 60m);
            var screen = Show(new UCPickUpAndDeliveryServiceNew());
            Set(screen, "rg_taskType", "送货");
            Set(screen, "glu_VehicleID", "V1"); Set(screen, "txt_Driver1Name", "Li Lei"); Set(screen, "txt_Driver1Mobile", "13800000001");
            // Tasks offered for delivery at B1 come straight from the service; this test's two are
            // added to the bound trip's ListDeliverTask without the screen's picker.
            var offered = PickUp(p => p.PickUpAndDeliveryOrderDeliveryTask("B1"));
            Field<Trip>(screen, "bindingTrip").ListDeliverTask.AddRange(offered.Where(t => t.OrderID == first.ID || t.OrderID == second.ID));
            Assert.True((bool)Invoke(screen, "SendCar"));
            Trip trip = Field<Trip>(screen, "bindingTrip");
            // The trip's category follows the chosen task type 送货, and both the trip and the order
            // turn 在途.
            Assert.Equal(new[] { "送货", "在途", "在途" }, new[] { trip.Category, trip.Status, Stored(first).Status });

            var end = Show(new UCPickUpAndDeliveryEnd(trip));
            // Saving the end screen without changing any task ends the trip and signs both orders.
            Assert.True((bool)Invoke(end, "Save"));

            Assert.Equal("结束", Field<Trip>(end, "bindingTrip").Status);
            foreach (Order order in new[] { Stored(first), Stored(second) })
            {
                // The signer is the receiver name set in NewOrder; the signing branch B1 and the
                // operator E3 come from the logged-in session.
                Assert.Equal(new[] { "已签收", "结束", "Wang Wu", "B1", "E3" }, new[] { order.SignStatus, order.Status, order.SignPerson, order.SignBranchID, order.SignOperatorID });
            }
        }

        [Fact]
        public void Out_going_trip_confirmed_has_its_task_signed_and_then_ends()
        {
            LogIn("branch", "a1branch");
            var external = Show(new UCBranchOfExternalBranch());
            // The external branch name carries the full tick count, so each run adds a new
            // external branch.
            Set(external, "txt_Name", "Express " + DateTime.Now.Ticks); Set(external, "txt_Tel", "0574-2000001"); Set(external, "lk_RegionID", "330200"); Set(external, "txt_Street", "4 Road");
            Assert.True((bool)Invoke(external, "Save"));
            string externalID = Field<Branch>(external, "fEditItem").ID;
            Order order = NewOrder(30m, 0m);
            var screen = Show(new UCTripOutGoing());
            // Ticks send-outgoing and picks the new external branch as the trip's target before
            // vehicle and driver are set.
            Set(screen, "ck_IsSendOutGoing", true);
            Set(screen, "lk_OutGoingExternalBranchID", externalID);
            Set(screen, "lk_VehicleID", "V1"); Set(screen, "txt_Driver1Name", "Li Lei"); Set(screen, "txt_Driver1Mobile", "13800000001");
            // The order's in-stock B1 task goes on the outgoing trip.
            Field<List<Task>>(screen, "fEditList").AddRange(InStock("B1", order));
            Assert.True((bool)Invoke(screen, "Save"));
            // Save and then Confirm. After Confirm the trip is 在途, the task and its order are 外发,
            // and the order is still 未签收.
            Assert.True((bool)Invoke(screen, "Confirm"));
            Task task = Field<List<Task>>(screen, "fEditList").Single();
            Assert.Equal(new[] { "在途", "外发", "外发", "未签收" }, new[] { Field<Trip>(screen, "fEditItem").Status, task.Status, task.Order.Status, task.Order.SignStatus });

            var sign = new UCTripOutGoingSign();
            // The sign screen is opened on the task that Confirm left in fEditList.
            sign.Open(task);
            Show(sign);
            Set(sign, "txt_SignPerson", "Zhao Liu");
            Invoke(sign, "Call", "确认");

            Order signed = Stored(order);
            Assert.Equal(new[] { "已签收", "结束", "Zhao Liu" }, new[] { signed.SignStatus, signed.Status, signed.SignPerson });
            // Signing the trip's only task also ends the outgoing trip.
            Assert.Equal("结束", Transport(p => p.TripOutGoingGetBy(DBWhereSingle.Create(DFTrip.ID, task.TripID))).Status);
        }

        [Fact]
        public void Business_by_date_shows_a_departed_trip_with_figures_from_its_orders()
        {
            LogIn("branch", "a1branch");
            // Two orders, 80 in cash and 20 on arrival, go on a trip with driver fee 30.
            Trip trip = SendToB2(30m, NewOrder(80m, 0m), NewOrder(0m, 20m));
            var report = Show(new UCDoBusinessByDateTime());
            var dates = Field<DateIntervalEdit>(report, "date_BusinessDate");
            // A range of today only holds the trip just sent.
            dates.StartDate = DateTime.Today;
            dates.EndDate = DateTime.Today;
            Invoke(report, "GetData");

            // Each trip has its own row, found by its 趟次号 column.
            DataRow row = Field<DataTable>(report, "dtDoBusiness").Rows.Cast<DataRow>().Single(r => (string)r["趟次号"] == trip.ID);
            // Worked through: income 80 + 20 = 100, less the driver fee of 30, gives a margin of
            // 70; the margin rate is 70 out of 100, shown as 70.
            Assert.Equal(new object[] { "East Branch", "长途", 80m, 20m, 100m, 30m, 70m, 70m },
                new[] { row["网点"], row["趟次类型"], row["现金"], row["到付"], row["收入合计"], row["车费"], row["毛利"], row["毛利率"] });
        }

        [Fact]
        public void Order_number_already_used_is_refused()
        {
            var messages = LogIn("branch", "a1branch");
            // The first order is saved with receiver Wang Wu; the second screen reuses its number
            // with receiver Li Si.
            Order order = NewOrder(10m, 0m);
            var screen = Show(new UCOrder());
            Set(screen, "txt_ID", order.ID);
            Set(screen, "txt_SenderName", "Zhang San"); Set(screen, "txt_SenderTel", "0571-1111111"); Set(screen, "lk_SenderRegionID", "330100");
            Set(screen, "txt_ReceiverName", "Li Si"); Set(screen, "txt_ReceiverTel", "0574-2222222"); Set(screen, "lk_ReceiverRegionID", "330200");
            Set(screen, "txt_Cargo1Name", "Books"); Set(screen, "txt_Cargo1Piece", 1); Set(screen, "txt_Cargo1Weight", 1m);
            Set(screen, "txt_FreightFee", 5m); Set(screen, "txt_PayCashFee", 5m); Set(screen, "lk_InEmployeeID", "E3");

            // Save returns false and a message containing 已存在 is shown; the stored order keeps its
            // first receiver, so nothing was overwritten.
            Assert.False((bool)Invoke(screen, "Save"));
            Assert.Contains(messages.Shown, s => s.Contains("已存在"));
            Assert.Equal("Wang Wu", Stored(order).ReceiverName);
        }

        [Fact]
        public void Trip_change_keeps_its_tasks_puts_a_removed_one_back_in_stock_and_records_its_track()
        {
            LogIn("branch", "a1branch");
            Order kept = NewOrder(10m, 0m), removed = NewOrder(20m, 0m);
            Trip trip = SendToB2(0m, kept, removed);
            // TripSenderGet returns the trip with its task list. The change names which tasks to
            // keep, cancel and add, plus a track entry to record.
            Trip change = Transport(p => p.TripSenderGet(trip.ID));
            change.AddTaskList = new List<Task>();
            change.ModifyTaskList = change.TaskList.Where(t => t.OrderID == kept.ID).ToList();
            change.CancelTaskList = change.TaskList.Where(t => t.OrderID == removed.ID).ToList();
            change.TripTrack = new TripTrack { InternalDescription = "【移除任务】1个" };
            Transport(p => p.TripSenderChange(change));

            Assert.Equal(new[] { kept.ID }, Transport(p => p.TripSenderGet(trip.ID)).TaskList.Select(t => t.OrderID));
            // The cancelled task is back in stock at B1, and its order is 在库 again.
            Assert.Single(InStock("B1", removed));
            Assert.Equal("在库", Stored(removed).Status);
            Assert.Contains(Transport(p => p.TripTrackFindBy(DBWhereSingle.Create(DFTripTrack.TripID, trip.ID))), t => t.InternalDescription == "【移除任务】1个");
        }

        [Fact]
        public void Replenished_delivery_task_joins_the_trip_and_a_failed_one_goes_back_into_stock()
        {
            LogIn("branch", "a1branch");
            Order delivered = NewOrder(10m, 0m), failed = NewOrder(20m, 0m);
            var offered = PickUp(p => p.PickUpAndDeliveryOrderDeliveryTask("B1"));
            // The delivery trip is sent straight through the service, carrying only the first
            // order's task.
            Trip trip = PickUp(p => p.PickUpAndDeliverySendCar(new Trip { Category = "送货", VehicleID = "V1", Driver1Name = "Li Lei", ListDeliverTask = offered.Where(t => t.OrderID == delivered.ID).ToList() }));
            // A deep copy of the trip is passed through ClearShotTripTask before the second
            // order's task is added, and the replenishment sends that copy.
            Trip more = trip.DeepClone();
            more.ClearShotTripTask();
            more.ListDeliverTask.AddRange(offered.Where(t => t.OrderID == failed.ID));
            PickUp(p => p.ReplenishmentDeliverTask(more));
            trip = PickUp(p => p.PickUpAndDeliveryGetBy(DBWhereSingle.Create(DFTrip.ID, trip.ID), true));
            // Both the first task and the replenished one are 在途 on the trip as read again.
            Assert.Equal(2, trip.ListDeliverTask.Count(t => t.Status == "在途"));

            Task failedTask = trip.ListDeliverTask.Single(t => t.OrderID == failed.ID);
            // IsSuccess false, with warehouse W1, marks this task as not delivered: ending the
            // trip signs the first order and puts this one back in stock at B1.
            failedTask.IsSuccess = false;
            failedTask.NextWarehouseID = "W1";
            PickUp(p => p.PickUpAndDeliveryEnd(trip));

            Assert.Equal("已签收", Stored(delivered).SignStatus);
            Assert.Equal(new[] { "在库", "未签收" }, new[] { Stored(failed).Status, Stored(failed).SignStatus });
            Assert.Single(InStock("B1", failed));
        }

        [Fact]
        public void Settlement_cancelled_is_unsettled_again_and_a_fee_without_amount_is_never_settled()
        {
            LogIn("branch", "a1branch");
            Order order = NewOrder(0m, 25m);
            // The arrive fee of 25 is settled. The pay-cash settlement leaves PayCashStatus at 无,
            // because the cash part is zero.
            Finance(p => p.CollectFeeBatchSettlement(new List<Order> { order }));
            Finance(p => p.PayCashBatchSettlement(new List<Order> { order }));
            Assert.Equal(new[] { "已收银", "无" }, new[] { Stored(order).ArriveStatus, Stored(order).PayCashStatus });

            // Cancelling the collect-fee settlement sets ArriveStatus back to 未收银 and clears the
            // settling employee.
            Finance(p => p.CancelCollectFeeSettlement(new List<Order> { order }));
            Assert.Equal("未收银", Stored(order).ArriveStatus);
            Assert.Null(Stored(order).SettlementEmployeeID);
        }

        [Fact]
        public void Fee_adjustment_moves_the_order_fees_once_the_other_branch_confirms_and_a_cancelled_one_leaves_them()
        {
            LogIn("branch", "a1branch");
            Order order = NewOrder(0m, 40m);
            // ask files a B1-to-B2 adjustment that sets the arrive, freight and total fees to the
            // given amount, from an old arrive fee of 40.
            Func<decimal, OrderFeeModify> ask = fee => Transport(p => p.OrderFeeModifyAdd(new OrderFeeModify
            {
                OrderID = order.ID, OrderBeginBranchID = "B1", OppositeBranchID = "B2", OldArriveFee = 40m, NewArriveFee = fee, NewFreightFee = fee, NewTotalFee = fee
            }));
            OrderFeeModify cancelled = ask(10m);
            // While an adjustment is pending, the order's FeeConfirmStatus reads 调整中.
            Assert.Equal(new[] { "调整中", "调整中" }, new[] { cancelled.Status, Stored(order).FeeConfirmStatus });
            Transport(p => p.OrderFeeModifyCancel(cancelled));
            // Cancelling restores 正常 and leaves the arrive fee at 40.
            Assert.Equal(new object[] { "正常", 40m }, new object[] { Stored(order).FeeConfirmStatus, Stored(order).ArriveFee });

            ask(55m);
            LogIn("branch2", "a1branch2");
            // Adjustments come as a pair: branch2 finds its own B2 side still 未确认, while B1's
            // opposite side is already 已确认.
            OrderFeeModify other = Transport(p => p.OrderFeeModifyFindBy(DBWhereSingle.Create(DFOrderFeeModify.OrderID, order.ID)))
                .Single(m => m.Status == "调整中" && m.BranchID == "B2");
            Assert.Equal(new[] { "未确认", "已确认" }, new[] { other.ConfirmStatus, other.Opposite.ConfirmStatus });
            // Only after B2 confirms does the order take the new arrive fee of 55, returning to 正常
            // with ArriveStatus 未收银.
            OrderFeeModify confirmed = Transport(p => p.OrderFeeModifyConfirm(other));

            Assert.Equal("已确认", confirmed.Status);
            Assert.Equal(new object[] { "正常", 55m, "未收银" }, new object[] { Stored(order).FeeConfirmStatus, Stored(order).ArriveFee, Stored(order).ArriveStatus });
        }
    }
}
