/*
 * Drives whole business flows through the client's screens against the server. In the first,
 * pre-orders are saved, picked up on a trip, replenished and turned into orders; in the second, a
 * direct-delivery order is sent from B1, received at B2 and signed there. Each screen is shown in
 * a real dialog, its private editors are filled through reflection, and its private save or button
 * handlers are called directly, so the screens' own checks and service calls run. Messages records
 * every prompt and answers every question yes, so that no dialog waits for a user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Security.Cryptography;
using Xunit;

namespace A1Client.Tests.Server
{
    /// <summary>
    /// Pre-orders through pick-up (stubs/A1Server/Transport.cs: a saved pre-order's pick-up task) and the sign of a
    /// direct-delivery order after its trip arrived, through the screens' own code against the stand-in server.
    /// </summary>
    [Collection("Screens")]
    public class PreOrderStepsTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after each test. OpenForms is copied with ToList first, because
        /// disposing a form removes it from the collection being enumerated.
        /// </summary>
        public void Dispose()
        {
            foreach (var form in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>().ToList())
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Replaces the message boxes: text is collected in Shown so that a failing assertion can
        /// print it, and every question gets the affirmative answer, so save and confirm paths go
        /// ahead unattended.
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
        /// Sets the process-wide singletons the screens read (messages, session, waiting form),
        /// then logs in with the password "a1" followed by the name; for example, branch logs in
        /// with a1branch. Login and then Cache are given the same result, in that order, before any
        /// screen is shown.
        /// </summary>
        static Messages LogIn(string name)
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            if (AppOnline.Current == null) AppOnline.Initialize();
            WaitingManager.Initialize(new FormWaiting());
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt("a1" + name), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            return messages;
        }

        /// <summary>
        /// Gives the screen the ID of the logged-in user's function whose TypeName is the screen's
        /// type, so that function-based permissions apply. If no such function exists, FunctionID
        /// is left unset. DoEvents lets the dialog's load handlers run before the test touches the
        /// editors.
        /// </summary>
        static T Show<T>(T screen) where T : UserControlBase
        {
            var function = AppOnline.Current.OnlineFunctionList.Items.FirstOrDefault(f => f.TypeName == typeof(T).FullName);
            if (function != null) screen.FunctionID = function.ID;
            FormDialog.Create(screen).Show();
            System.Windows.Forms.Application.DoEvents();
            return screen;
        }

        /// <summary>
        /// Walks up the base types, because GetField with NonPublic does not return private fields
        /// declared on a base class. The first match wins, and a name that is found nowhere throws
        /// MissingFieldException.
        /// </summary>
        static T Field<T>(object screen, string name)
        {
            for (Type t = screen.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(screen);
            }
            throw new MissingFieldException(screen.GetType().Name, name);
        }

        static void Set(object screen, string editor, object value)
        {
            // Setting EditValue goes through the editor as typing would, so the screen sees the
            // value by way of its editor and not by a write to its model.
            Field<DevExpress.XtraEditors.BaseEdit>(screen, editor).EditValue = value;
        }

        static object Invoke(object screen, string name, params object[] args)
        {
            // Only the screen's own type is searched, with public and non-public instance methods;
            // the args are passed as they are.
            return screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(screen, args);
        }

        /// <summary>
        /// Each helper goes through AppService.Invoke with the matching proxy, the same path the
        /// screens use to reach the server.
        /// </summary>
        static T PickUp<T>(Func<PickUpAndDeliveryServiceClient, T> call) { return AppService.Invoke(AppService.PickUpAndDeliveryService, call); }
        static T Transport<T>(Func<TransportServiceClient, T> call) { return AppService.Invoke(AppService.TransportService, call); }

        /// <summary>
        /// Six random hex characters for each test run, appended to the names saved here, so that
        /// text searches such as the printed report match only rows from this run.
        /// </summary>
        static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// Added to the time-based number so that two numbers drawn in the same millisecond still
        /// differ.
        /// </summary>
        static int fCount;

        /// <summary>A new 12-character order number with the branch's default prefix.</summary>
        static string NewNumber()
        {
            // An unset prefix counts as empty, which leaves all 12 characters to digits.
            string prefix = global::AlviNo.A1Client.Forms.Configuration.OrderSetting.Current.DefaultOrderNumberPrefix ?? "";
            // Ticks are 100-nanosecond units, so dividing by 10000 gives milliseconds since year
            // one; the counter is then added.
            string digits = (DateTime.Now.Ticks / 10000 + fCount++).ToString();
            // Keeps the last 12-minus-prefix-length digits, so the whole number is 12 characters
            // long. For example, a prefix "AB" is followed by the last 10 digits of the
            // millisecond count.
            return prefix + digits.Substring(digits.Length - (12 - prefix.Length));
        }

        /// <summary>
        /// Saves a pre-order on UCPreOrderEdit and returns the model bound to the screen. The link
        /// man carries Tag, so later checks can find this run's pre-order.
        /// </summary>
        static PreOrder SavePreOrder(string linkman, string cargo)
        {
            var screen = Show(new UCPreOrderEdit());
            Set(screen, "txt_LinkMan", linkman + Tag);
            Set(screen, "txt_CargoName", cargo);
            Set(screen, "txt_Mobile", "13600000009");
            Set(screen, "txt_CargoPiece", 3);
            Set(screen, "txt_ReceiverStreet", "9 Jiefang Road");
            // Save returns a bool; false means the screen's checks or the server refused the save.
            Assert.True((bool)Invoke(screen, "Save"));
            return Field<PreOrder>(screen, "bindingPreOrder");
        }

        static Trip Reload(Trip trip)
        {
            // Fetches the trip again by ID, so that status changes made on the server show in its
            // task lists.
            return PickUp(p => p.PickUpAndDeliveryGetBy(DBWhereSingle.Create(DFTrip.ID, trip.ID), true));
        }

        [Fact]
        public void Saved_pre_orders_are_picked_up_replenished_and_turned_into_orders_that_carry_their_id()
        {
            // Logs in as branch; the returned messages become the failure text of the order save
            // further down.
            var messages = LogIn("branch");
            PreOrder first = SavePreOrder("Zhou Qi", "Tea"), second = SavePreOrder("Wu Ba", "Silk"), third = SavePreOrder("Zheng Jiu", "China");
            var screen = Show(new UCPickUpAndDeliveryServiceNew());
            // Choosing 接货 on the task-type group and then clicking the get-task handler fills
            // list_pickupTask with the pick-up tasks the server offers.
            Set(screen, "rg_taskType", "接货");
            Invoke(screen, "btn_getTask_Click", null, EventArgs.Empty);
            var offered = Field<List<Task>>(screen, "list_pickupTask");
            // Intersect keeps the order of the offered list. This checks that all three are
            // offered, in the order they were saved, while other tasks on the server are ignored.
            Assert.Equal(new[] { first.ID, second.ID, third.ID }, offered.Select(t => t.OrderID).Intersect(new[] { first.ID, second.ID, third.ID }));
            // Only the first two go on the trip; the third is left for replenishment below.
            offered.Where(t => t.OrderID == first.ID || t.OrderID == second.ID).ToList().ForEach(t => t.IsChecked = true);
            Invoke(screen, "btn_select_selectCheck_Click", null, EventArgs.Empty);
            Set(screen, "glu_VehicleID", "V1"); Set(screen, "txt_Driver1Name", "Li Lei"); Set(screen, "txt_Driver1Mobile", "13800000001");
            // SendCar is called after the vehicle and first driver are set, and returns true once
            // the trip has been sent off.
            Assert.True((bool)Invoke(screen, "SendCar"));

            // The agreement printed on departure lists both pre-orders' senders and cargo.
            Trip trip = Field<Trip>(screen, "bindingTrip");
            var report = new Report_PickUpTask();
            // FillData and then CreateDocument, in that order, build the printed document whose
            // text is searched.
            report.FillData(trip);
            report.CreateDocument();
            foreach (string value in new[] { "Zhou Qi" + Tag, "Wu Ba" + Tag, "Tea", "Silk" }) Assert.Contains(value, report.PrintingSystem.Text);

            // 接货补货 offers the third and puts it on the trip.
            var load = Show(new UCLoadGoodsForPickUpTask(trip));
            // fSource holds the loading screen's offered tasks; checking the third and calling 补货
            // adds it to the running trip.
            Field<List<Task>>(load, "fSource").Single(t => t.OrderID == third.ID).IsChecked = true;
            Invoke(load, "Call", "补货");
            trip = Reload(trip);
            // After the re-read, all three pick-up tasks, including the replenished one, are 在途.
            Assert.Equal(new[] { "在途", "在途", "在途" }, trip.ListPickUpTask.Select(t => t.Status));

            // 转承运单 of the first: UCOrder takes its sender, and the saved order carries the pre-order's ID.
            var end = Show(new UCPickUpAndDeliveryEnd(trip));
            var order = new UCOrder();
            // InitByPreOrder runs before the screen is shown; the next assertion checks that the
            // sender came from the first pre-order.
            order.InitByPreOrder(trip.ListPickUpTask.Single(t => t.OrderID == first.ID), trip);
            Show(order);
            Assert.Equal("Zhou Qi" + Tag, Field<DevExpress.XtraEditors.BaseEdit>(order, "txt_SenderName").EditValue);
            // The remaining required fields are filled in; NewNumber supplies a number that fits
            // the branch's prefix and the 12-character length.
            Set(order, "txt_ID", NewNumber());
            Set(order, "lk_SenderRegionID", "330100");
            Set(order, "txt_ReceiverName", "Wang Wu"); Set(order, "txt_ReceiverTel", "0574-2222222"); Set(order, "lk_ReceiverRegionID", "330200");
            Set(order, "txt_Cargo1Weight", 1m); Set(order, "txt_FreightFee", 30m); Set(order, "txt_PayCashFee", 30m);
            Set(order, "lk_InEmployeeID", AppOnline.Current.OnlineEmployee.Value.ID);
            // uc_Notify is a private handler on the end screen, so it is bound through
            // Delegate.CreateDelegate. It carries the order's Notify to the end screen, whose task
            // list the last assertion reads.
            order.Notify += (NotifyEventHandler)Delegate.CreateDelegate(typeof(NotifyEventHandler), end, "uc_Notify");
            Assert.True((bool)Invoke(order, "Save"), string.Join("\n", messages.Shown));

            // The ID of the saved order is read back from the server, so that PreOrderID is proven
            // stored and not just set on the client.
            string id = Field<Order>(order, "fEditItem").ID;
            Assert.Equal(first.ID, Transport(p => p.OrderGetBy(DBWhereSingle.Create(DFOrder.ID, id))).PreOrderID);
            Assert.Equal("已转运单", Field<List<Task>>(end, "list_hasSelectPickupTask").Single(t => t.OrderID == first.ID).Status);
        }

        [Fact]
        public void Direct_delivery_order_signed_after_its_trip_arrived_is_no_longer_offered_at_B2()
        {
            LogIn("branch");
            // A 送货 order to receiver region 330200, saved by branch and later delivered directly
            // at B2.
            var edit = Show(new UCOrder());
            string id = NewNumber();
            Set(edit, "txt_ID", id);
            Set(edit, "rg_PickUpType", "送货");
            Set(edit, "txt_SenderName", "Zhang San"); Set(edit, "txt_SenderTel", "0571-1111111"); Set(edit, "lk_SenderRegionID", "330100");
            Set(edit, "txt_ReceiverName", "Wang Wu"); Set(edit, "txt_ReceiverTel", "0574-2222222"); Set(edit, "lk_ReceiverRegionID", "330200");
            Set(edit, "txt_ReceiverStreet", "8 Zhongshan Road");
            Set(edit, "txt_Cargo1Name", "Books"); Set(edit, "txt_Cargo1Piece", 2); Set(edit, "txt_Cargo1Weight", 1m);
            Set(edit, "txt_FreightFee", 20m); Set(edit, "txt_PayCashFee", 20m);
            Set(edit, "lk_InEmployeeID", AppOnline.Current.OnlineEmployee.Value.ID);
            Assert.True((bool)Invoke(edit, "Save"));

            var sender = Show(new UCTripSender());
            Set(sender, "date_BusinessDate", AppOnline.Current.BusinessDate);
            Set(sender, "lk_VehicleID", "V1"); Set(sender, "txt_Driver1Name", "Li Lei"); Set(sender, "txt_Driver1Mobile", "13800000001");
            // Raising the branch-select notification by hand picks B2 as the trip's next branch,
            // as choosing it in the select dialog would.
            Invoke(sender, "UCTripSenderSelectBranch_Notify", null, new NotifyEventArgs("select", AppOnline.Current.BranchList.Items.Single(b => b.ID == "B2")));
            var where = new WhereBuilder();
            where.Append(DFTask.OrderID, id);
            // The new order must have exactly one task; Single fails if the server made none or
            // several.
            Task task = Transport(p => p.TaskFindBy(where.Value)).Single();
            task.NextBranchID = "B2";
            // Marking the task as direct delivery, with B2 as its next branch, is what the later
            // lookups at B2 filter on.
            task.IsDirectDelivery = true;
            Field<List<Task>>(sender, "fEditList").Add(task);
            // Save must succeed before Depart sends the saved trip off.
            Assert.True((bool)Invoke(sender, "Save"));
            Assert.True((bool)Invoke(sender, "Depart"));

            // Logging in again replaces the static session, so every following screen acts as
            // branch2.
            LogIn("branch2");
            var receiver = new UCTripReceiver();
            // Open is given the trip before Show, so the receiver screen holds that trip's tasks
            // in fEditList.
            receiver.Open(Field<Trip>(sender, "fEditItem"));
            Show(receiver);
            // Every arriving task needs a target warehouse at B2 before Arrive.
            Field<List<Task>>(receiver, "fEditList").ForEach(t => t.NextWarehouseID = "W2");
            Assert.True((bool)Invoke(receiver, "Arrive"));
            // After arrival, the order is offered for delivery at B2; the assertions at the end
            // check that signing removes it from that list.
            Assert.Contains(PickUp(p => p.PickUpAndDeliveryOrderDeliveryTask("B2")), t => t.OrderID == id);

            var sign = new UCTripDirectDelivery();
            // Looks up B2's direct-delivery tasks, with IsDirectDelivery given as "T", and opens
            // the sign screen on the one for this order.
            sign.Open(Transport(p => p.TripDirectDeliveryFindBy(DBWhereSingle.Create(DFTask.NextBranchID, "B2", DFTask.IsDirectDelivery, "T"))).Single(t => t.OrderID == id));
            Show(sign);
            Set(sign, "txt_SignPerson", "Zhao Liu");
            Invoke(sign, "Call", "确认");

            Assert.Equal("已签收", Transport(p => p.OrderGetBy(DBWhereSingle.Create(DFOrder.ID, id))).SignStatus);
            Assert.DoesNotContain(PickUp(p => p.PickUpAndDeliveryOrderDeliveryTask("B2")), t => t.OrderID == id);
            where = new WhereBuilder();
            where.Append(DFTask.OrderID, id);
            // Every task of the order, whichever branch holds it, must end as 结束 once the order is
            // signed.
            Assert.All(Transport(p => p.TaskFindBy(where.Value)), t => Assert.Equal("结束", t.Status));
        }
    }
}
