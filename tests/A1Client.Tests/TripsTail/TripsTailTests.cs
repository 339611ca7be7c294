/*
 * Checks the trip screens through their own code and through direct service calls. It covers
 * out-going trips saved and reopened, a delivery trip read back from the server, and the refusals
 * when a trip lacks an external branch, vehicle or driver. It also covers the driver-fee sum
 * check, the even fee split over weightless transfer tasks, and the filter of the company-change
 * list. Each test logs in first, which installs a Messages recorder whose Shown list the
 * validation tests search. Screens' private fields and methods are reached by reflection through
 * Field and Invoke.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Security.Cryptography;
using DevExpress.XtraEditors;
using Xunit;

namespace A1Client.Tests.TripsTail
{
    /// <summary>
    /// Out-going trips, trip receiving, pick-up and delivery: jobs through the screens' own code
    /// against the stand-in server (stubs/A1Server on 127.0.0.1:8731), then the rules they compute.
    /// </summary>
    [Collection("Screens")]
    public class TripsTailTests : IDisposable
    {
        /// <summary>Each test's dialogs are closed after it, so none is left listening when the next one logs in.</summary>
        public void Dispose()
        {
            // ToList copies OpenForms first, because disposing a form removes it from that
            // collection and enumerating it live would throw.
            foreach (var form in System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<System.Windows.Forms.Form>(System.Windows.Forms.Application.OpenForms)))
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Records prompts as well as info, warnings and errors, keeps only an exception's Message,
        /// and answers every question positively so no dialog waits for input.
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

        static Messages LogIn()
        {
            var messages = new Messages();
            // The recorder is installed before the login call, so messages raised during login are
            // recorded too.
            MessageBase.Initialize(messages);
            // AppOnline is initialized only once per process; later logins reuse it.
            if (AppOnline.Current == null) AppOnline.Initialize();
            WaitingManager.Initialize(new FormWaiting());
            // The password goes through DESCryptoHelper.Encrypt before it is sent; host name and
            // host user are fixed test values.
            var login = new ClientLogin { Name = "branch", Password = DESCryptoHelper.Encrypt("a1branch"), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            // The login result is registered first, and its cache is loaded from the same result
            // afterwards.
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            return messages;
        }

        /// <summary>The screen in its dialog, shown as the program shows it, so its editors bind.</summary>
        static T Open<T>(T screen) where T : UserControlBase
        {
            // Unlike the screens opened from the menu, no FunctionID is set here.
            FormDialog.Create(screen).Show();
            System.Windows.Forms.Application.DoEvents();
            return screen;
        }

        static T Field<T>(object screen, string name)
        {
            // A wrong field name makes GetField return null, and the GetValue call on it throws
            // NullReferenceException; a wrong T throws InvalidCastException.
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        static object Invoke(object screen, string name, params object[] args)
        {
            // Returns the method's result boxed, or null for a void method; args must match the
            // parameters in count and type or reflection throws.
            return screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, args);
        }

        /// <summary>An external branch and a vehicle of branch B1 on the server, then a fresh login that lists them.</summary>
        static Messages LogInWithOutGoingPartners(out string externalBranchID, out string vehicleID)
        {
            // The first login gives the session needed to call the base service.
            LogIn();
            // Six hex digits from a GUID make each run's branch and vehicle names unique.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            externalBranchID = AppService.Invoke<BaseServiceClient, Branch>(AppService.BaseService, p => p.BranchAdd(new Branch
            {
                Category = "外部网点", CompanyID = "C1", BranchID = "B1", Name = "外发" + tag, IsEnabled = true
            })).ID;
            vehicleID = AppService.Invoke<BaseServiceClient, Vehicle>(AppService.BaseService, p => p.VehicleAdd(new Vehicle
            {
                Grade = "网点", CompanyID = "C1", BranchID = "B1", Name = "浙A" + tag, IsEnabled = true
            })).ID;
            return LogIn();
        }

        /// <summary>
        /// A null externalBranchID leaves that lookup empty, which the test of the missing external
        /// branch relies on.
        /// </summary>
        static UCTripOutGoing NewOutGoing(string externalBranchID, string vehicleID, string driver)
        {
            var screen = Open(new UCTripOutGoing());
            Field<BaseEdit>(screen, "ck_IsSendOutGoing").EditValue = true;
            Field<BaseEdit>(screen, "lk_OutGoingExternalBranchID").EditValue = externalBranchID;
            Field<BaseEdit>(screen, "lk_VehicleID").EditValue = vehicleID;
            Field<BaseEdit>(screen, "txt_Driver1Name").EditValue = driver;
            Field<BaseEdit>(screen, "txt_Driver1Mobile").EditValue = "13800000000";
            return screen;
        }

        [Fact]
        public void Out_going_trip_saved_shows_again_when_opened()
        {
            string externalBranchID, vehicleID;
            LogInWithOutGoingPartners(out externalBranchID, out vehicleID);
            string driver = "司机" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var screen = NewOutGoing(externalBranchID, vehicleID, driver);
            // Save returns true only when the trip was saved.
            Assert.True((bool)Invoke(screen, "Save"));

            // fEditItem holds the saved trip with its server-assigned ID.
            string id = Field<Trip>(screen, "fEditItem").ID;
            var again = new UCTripOutGoing();
            // The trip is loaded by ID into a fresh screen before its dialog is shown; its editors
            // must then show what was entered.
            again.Open(id);
            Open(again);
            Assert.Equal(id, Field<BaseEdit>(again, "txt_ID").EditValue);
            Assert.Equal(driver, Field<BaseEdit>(again, "txt_Driver1Name").EditValue);
            Assert.Equal(externalBranchID, Field<BaseEdit>(again, "lk_OutGoingExternalBranchID").EditValue);
        }

        [Fact]
        public void Out_going_trip_without_external_branch_is_not_saved()
        {
            string externalBranchID, vehicleID;
            var messages = LogInWithOutGoingPartners(out externalBranchID, out vehicleID);
            var screen = NewOutGoing(null, vehicleID, "司机");
            Assert.False((bool)Invoke(screen, "Save"));
            // A refused save leaves fEditItem null.
            Assert.Null(Field<Trip>(screen, "fEditItem"));
            Assert.Contains(messages.Shown, m => m.Contains("外发公司不能为空"));
        }

        static Trip NewTrip(string category)
        {
            // All four task lists start empty, not null; the trip starts as a new trip of branch
            // B1 dated today.
            return new Trip
            {
                Category = category, Status = "新单", BusinessDate = DateTime.Today, BeginBranchID = "B1",
                ListPickUpTask = new List<Task>(), ListDeliverTask = new List<Task>(),
                ListBranchToBranchTask = new List<Task>(), ListCollectTask = new List<Task>()
            };
        }

        [Fact]
        public void Delivery_trip_saved_is_held_by_the_server()
        {
            string externalBranchID, vehicleID;
            LogInWithOutGoingPartners(out externalBranchID, out vehicleID);
            string driver = "司机" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var screen = Open(new UCPickUpAndDeliveryService(NewTrip("送货")));
            Field<BaseEdit>(screen, "glu_VehicleID").EditValue = vehicleID;
            Field<BaseEdit>(screen, "txt_Driver1Name").EditValue = driver;
            Assert.True((bool)Invoke(screen, "Save"));

            string id = Field<Trip>(screen, "bindingTrip").ID;
            // Read back through the service by ID, apart from the screen, so the assertions check
            // what the server stored.
            var held = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService,
                p => p.PickUpAndDeliveryGetBy(global::AlviNo.Data.DBWhereSingle.Create(global::AlviNo.A1Common.Data.DFTrip.ID, id), true));
            Assert.Equal(vehicleID, held.VehicleID);
            Assert.Equal(driver, held.Driver1Name);
        }

        [Fact]
        public void Trip_without_vehicle_is_not_saved()
        {
            var messages = LogIn();
            var screen = Open(new UCPickUpAndDeliveryService(NewTrip("送货")));
            Assert.False((bool)Invoke(screen, "Save"));
            // Contains on the list needs the exact message text, not a substring.
            Assert.Contains("请选择车辆!", messages.Shown);
        }

        [Fact]
        public void Ending_a_trip_needs_a_driver_and_task_fees_that_add_up_to_the_total()
        {
            var messages = LogIn();
            var trip = NewTrip("送货");
            trip.Status = "在途";
            var screen = Open(new UCPickUpAndDeliveryEnd(trip));
            // 确认 is pressed before any driver is set, so the screen must show its driver message.
            Invoke(screen, "Call", "确认");
            Assert.Contains("请填写司机!", messages.Shown);

            trip.ListDeliverTask.Add(new Task { DriverFee = 30m });
            trip.ListDeliverTask.Add(new Task { DriverFee = 20m });
            trip.TotalDriverFee = 50m;
            // The test expects the total to equal the sum of task fees: 30 + 20 = 50 passes, while
            // 50.01 fails, so not even a cent of difference is allowed.
            Assert.True((bool)Invoke(screen, "CheckTripDriverFee", trip));
            trip.TotalDriverFee = 50.01m;
            Assert.False((bool)Invoke(screen, "CheckTripDriverFee", trip));
        }

        [Fact]
        public void Transfer_trip_fee_is_split_evenly_over_tasks_whose_orders_weigh_nothing()
        {
            LogIn();
            var trip = NewTrip("转货");
            trip.Status = "在途";
            trip.TotalDriverFee = 100m;
            // Each task has an empty Order, so no weight is available to divide the 100 total by.
            trip.ListBranchToBranchTask.Add(new Task { ID = "T1", Status = "结束", Order = new Order() });
            trip.ListBranchToBranchTask.Add(new Task { ID = "T2", Status = "结束", Order = new Order() });

            var screen = Open(new UCPickUpAndDeliveryEnd(trip));

            var tasks = Field<Trip>(screen, "bindingTrip").ListBranchToBranchTask;
            // The fee is read from the screen's bound trip after opening: 100 over 2 tasks gives
            // 50 each.
            Assert.Equal(new[] { 50m, 50m }, new[] { tasks[0].DriverFee, tasks[1].DriverFee });
        }

        [Fact]
        public void Company_change_list_shows_only_finished_out_going_trips()
        {
            LogIn();
            // An outgoing trip ends once its task, handed to the external branch, is signed.
            Func<bool, string> add = finish =>
            {
                // The order ID is "A" plus 11 hex digits, unique for each call.
                var order = AppService.Invoke<TransportServiceClient, Order>(AppService.TransportService, p => p.OrderAdd(
                    new Order { ID = "A" + Guid.NewGuid().ToString("N").Substring(0, 11), ReceiverName = "王五", OrderCargoList = new List<OrderCargo>() }));
                // The order's task is fetched from the server and put on a new out-going trip.
                var task = AppService.Invoke<TransportServiceClient, Task>(AppService.TransportService, p => p.TaskGetBy(order.ID));
                var trip = AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService, p => p.TripOutGoingAdd(new Trip { BusinessDate = DateTime.Today, AddTaskList = new List<Task> { task } }));
                // Only a finishing trip is confirmed and has its first task signed; the other trip
                // stays open.
                if (finish)
                {
                    trip = AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService, p => p.TripOutGoingConfirm(trip));
                    AppService.Invoke<TransportServiceClient, Task>(AppService.TransportService, p => p.TripOutGoingSignConfirmTask(trip.TaskList[0]));
                }
                return trip.ID;
            };
            string finished = add(true), open = add(false);
            var list = Open(new UCCompanyOfChangeTripOutGoingList());
            // Each ID is searched alone: the list must show the finished trip and must not show
            // the open one.
            foreach (string id in new[] { open, finished })
            {
                Field<BaseEdit>(list, "txt_TripID").EditValue = id;
                Invoke(list, "Search");
                Assert.Equal(id == finished, Field<List<Trip>>(list, "fEditList").Exists(t => t.ID == id));
            }
        }
    }
}
