/*
 * Drives the program's screens through reflection against the server the tests run with. Each test
 * logs in as a seeded user, builds a screen in a FormDialog, fills its private editors, and calls
 * its non-public Save or GetData. It then reads back through the service proxies what the server
 * stored, or checks the refusal text that Messages recorded. LogIn has to come first in every
 * test, because it installs the message sink and the session that the screens and
 * AppService.Invoke use. The last test calls the carriage fee rule directly, with no server.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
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

namespace A1Client.Tests.OrdersTrips
{
    /// <summary>
    /// Orders, trips, pick-up and delivery: jobs through the screens' own code against the stand-in
    /// server (stubs/A1Server on 127.0.0.1:8731, logins from its seed), then the rules they compute.
    /// </summary>
    [Collection("Screens")]
    public class OrdersTripsTests
    {
        /// <summary>
        /// Records the text of every info, warning, error and prompt in Shown, and answers every
        /// question with OK or Yes, so a screen's confirmations go through without a window; for an
        /// exception only its Message is kept.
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
        /// The message sink is installed before the login call, so anything the login reports lands
        /// in the returned instance; the password goes out DES-encrypted, and the session is then
        /// filled from the result and its cache, in that order.
        /// </summary>
        static Messages LogIn(string name, string password)
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            // AppOnline.Current outlives a single test in the same process, so it is only created
            // the first time and reused by later logins.
            if (AppOnline.Current == null) AppOnline.Initialize();
            WaitingManager.Initialize(new FormWaiting());
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt(password), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            return messages;
        }

        /// <summary>
        /// Searches only the runtime type's non-public instance fields, so private fields of base
        /// classes are not found; a missing name yields null from GetField and ends in a
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        /// <summary>
        /// Reflection wraps anything the called method throws in a TargetInvocationException, so a
        /// failing Save surfaces that way rather than as its own exception.
        /// </summary>
        static object Invoke(object screen, string name, params object[] args)
        {
            return screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, args);
        }

        /// <summary>The screen in its dialog, shown as the program shows it, so its editors bind.</summary>
        static UCPreOrderEdit OpenPreOrder(string cargo)
        {
            var edit = new UCPreOrderEdit(new PreOrder());
            FormDialog.Create(edit).Show();
            // Pumps the queued messages so the dialog's load has run before an editor is written.
            System.Windows.Forms.Application.DoEvents();
            // The cargo name goes in through the editor, as a user types it, not onto the model.
            Field<DevExpress.XtraEditors.TextEdit>(edit, "txt_CargoName").EditValue = cargo;
            return edit;
        }

        [Fact]
        public void Pre_order_saved_is_found_by_its_id()
        {
            LogIn("branch", "a1branch");
            // Six hex characters of a new GUID make this run's pre-order distinguishable from
            // earlier ones on the same server.
            string cargo = "货" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var edit = OpenPreOrder(cargo);

            Assert.True((bool)Invoke(edit, "Save"));

            // The ID is read from the screen's own bound object after the save; before saving it
            // is null, as the refusal test shows.
            string id = Field<PreOrder>(edit, "bindingPreOrder").ID;
            var found = AppService.Invoke<PreOrderServiceClient, List<PreOrder>>(AppService.PreOrderService,
                p => p.PreOrderFindBy(DBWhereSingle.Create(DFPreOrder.ID, id)));
            // Logged in as the branch user, the saved pre-order carries B1 as its pick-up branch.
            Assert.Contains(found, p => p.CargoName == cargo && p.GetCargoBranchID == "B1");
        }

        [Fact]
        public void Pre_order_without_pickup_branch_is_refused()
        {
            // At company level the new pre-order gets no pick-up branch, so Save must refuse, show
            // the message and leave the ID null.
            var messages = LogIn("company", "a1company");
            var edit = OpenPreOrder("货");

            Assert.False((bool)Invoke(edit, "Save"));
            Assert.Contains("请选择接货网点！", messages.Shown);
            Assert.Null(Field<PreOrder>(edit, "bindingPreOrder").ID);
        }

        /// <summary>An order held at this branch, opened in the cargo damage register with a claim of 100.</summary>
        static UCCargoDamageRegisterEdit RegisterDamage(out Order order, decimal apportioned)
        {
            // The order is created through the transport service; the out parameter hands it back
            // so the test can look the damage up by its ID.
            order = AppService.Invoke<TransportServiceClient, Order>(AppService.TransportService,
                p => p.OrderAdd(new Order { BeginBranchID = "B1", BeginCompanyID = "C1" }));
            string orderID = order.ID;
            // The order stays at this branch: its task, stored as given.
            AppService.Invoke<PickUpAndDeliveryServiceClient, List<Task>>(AppService.PickUpAndDeliveryService,
                p => p.PickUpAndDeliveryModifyCollectTaskFourFee(new List<Task> { new Task { OrderID = orderID, BranchID = "B1", Status = "在库" } }));
            var edit = new UCCargoDamageRegisterEdit(order.ID);
            FormDialog.Create(edit).Show();
            System.Windows.Forms.Application.DoEvents();
            Field<DevExpress.XtraEditors.BaseEdit>(edit, "me_Remark").EditValue = "外箱破损";
            // The claim is 100; the single share set below either matches it (100) or does not
            // (60), which decides whether Save accepts.
            Field<DevExpress.XtraEditors.BaseEdit>(edit, "txt_amount").EditValue = 100m;
            Field<CargoDamage>(edit, "bindingCargoDamage").List_CargoDamageApportion =
                new List<CargoDamageApportion> { new CargoDamageApportion { ResponsibilityName = "司机", Amount = apportioned } };
            return edit;
        }

        [Fact]
        public void Cargo_damage_registered_for_an_order_is_found_by_its_order_id()
        {
            LogIn("branch", "a1branch");
            Order order;
            var edit = RegisterDamage(out order, 100m);

            Assert.True((bool)Invoke(edit, "Save"));

            var found = AppService.Invoke<CargoDamageServiceClient, List<CargoDamage>>(AppService.CargoDamageService,
                p => p.CargoDamageFindBy(DBWhereSingle.Create(DFCargoDamage.OrderID, order.ID)));
            Assert.Contains(found, d => d.ClaimsAmount == 100m && d.RegisterRemark == "外箱破损");
        }

        [Fact]
        public void Cargo_damage_whose_shares_do_not_add_up_to_the_claim_is_refused()
        {
            var messages = LogIn("branch", "a1branch");
            Order order;
            var edit = RegisterDamage(out order, 60m);

            // A share of 60 against a claim of 100 does not add up, so Save returns false and the
            // shown text contains the mismatch wording.
            Assert.False((bool)Invoke(edit, "Save"));
            Assert.Contains(messages.Shown, s => s.Contains("不相等"));
        }

        [Fact]
        public void Cargo_damage_register_without_the_function_right_warns()
        {
            var messages = LogIn("branch", "a1branch");
            // The entries are copied with FindAll before RemoveAll takes them from the live
            // session, so the finally block can put them back for later tests that share this
            // session.
            var items = AppOnline.Current.OnlineFunctionList.Items;
            var removed = items.FindAll(x => x.Name == "货损货差登记");
            items.RemoveAll(x => x.Name == "货损货差登记");
            try
            {
                // Program is internal: its DamageRegister is called through a delegate, so any exception escapes unwrapped.
                var register = (Action<string, NotifyEventHandler>)Delegate.CreateDelegate(typeof(Action<string, NotifyEventHandler>),
                    typeof(UCOrder).Assembly.GetType("AlviNo.A1Client.MainProgram.Program").GetMethod("DamageRegister"));
                // Only the warning matters here; the handler passed does nothing.
                register("YD0001", (s, e) => { });

                Assert.Contains("你没有【货损货差登记】的权限，请联系管理员", messages.Shown);
            }
            finally
            {
                items.AddRange(removed);
            }
        }

        [Fact]
        public void Trip_sent_from_trip_sender_carries_its_tasks()
        {
            LogIn("branch", "a1branch");
            // The plate number varies between runs, from 10000 to 99999.
            var vehicle = AppService.Invoke<BaseServiceClient, Vehicle>(AppService.BaseService, p => p.VehicleAdd(new Vehicle
            {
                Name = "浙B" + new Random().Next(10000, 99999), Category = "自有", CompanyID = "C1", BranchID = "B1", IsEnabled = true
            }));
            // A second login reloads AppOnline's cache from a login result taken after the vehicle
            // exists.
            LogIn("branch", "a1branch");
            // Ticks has 18 digits, so Substring(7) leaves 11 and the ID is "A" plus 11 digits, 12
            // characters, enough for the order number length rule tested below.
            string orderID = AppService.Invoke<TransportServiceClient, Order>(AppService.TransportService, p => p.OrderAdd(
                new Order { ID = "A" + DateTime.Now.Ticks.ToString().Substring(7), ReceiverName = "王五", OrderCargoList = new List<OrderCargo>() })).ID;
            // The server made a task for the new order; only this client copy is marked direct
            // delivery before it goes into the screen's list.
            var task = AppService.Invoke<TransportServiceClient, Task>(AppService.TransportService, p => p.TaskGetBy(orderID));
            task.IsDirectDelivery = true;
            var screen = new UCTripSender();
            FormDialog.Create(screen).Show();
            System.Windows.Forms.Application.DoEvents();
            Field<DevExpress.XtraEditors.BaseEdit>(screen, "lk_VehicleID").EditValue = vehicle.ID;
            Field<DevExpress.XtraEditors.BaseEdit>(screen, "txt_Driver1Name").EditValue = "张师傅";
            Field<DevExpress.XtraEditors.BaseEdit>(screen, "txt_Driver1Mobile").EditValue = "13800000000";
            // The task is put straight into the screen's edit list, as if it had been picked.
            Field<List<Task>>(screen, "fEditList").Add(task);

            Assert.True((bool)Invoke(screen, "Save"));

            string tripID = Field<Trip>(screen, "fEditItem").ID;
            // After the save, the screen's list still holds the order's task.
            Assert.Contains(Field<List<Task>>(screen, "fEditList"), x => x.OrderID == orderID);
            var found = AppService.Invoke<TransportServiceClient, List<Trip>>(AppService.TransportService,
                p => p.TripSenderFindBy(DBWhereSingle.Create(DFTrip.ID, tripID)));
            Assert.Contains(found, x => x.VehicleID == vehicle.ID && x.Driver1Name == "张师傅");
        }

        [Fact]
        public void New_trip_stays_editable_where_it_was_made_and_is_locked_when_shown_by_its_id()
        {
            LogIn("branch", "a1branch");
            var screen = new UCTripSender();
            FormDialog.Create(screen).Show();
            System.Windows.Forms.Application.DoEvents();
            Field<DevExpress.XtraEditors.BaseEdit>(screen, "lk_VehicleID").EditValue = "V1";
            Field<DevExpress.XtraEditors.BaseEdit>(screen, "txt_Driver1Name").EditValue = "张师傅";
            Field<DevExpress.XtraEditors.BaseEdit>(screen, "txt_Driver1Mobile").EditValue = "13800000000";
            Assert.True((bool)Invoke(screen, "Save"));
            var shown = new UCTripSender();
            // The second screen is given the saved trip's ID before its dialog is shown.
            shown.Open(Field<Trip>(screen, "fEditItem").ID);
            FormDialog.Create(shown).Show();
            System.Windows.Forms.Application.DoEvents();

            Assert.True(Field<DevExpress.XtraEditors.SimpleButton>(screen, "btn_AddRoute").Enabled);
            // The trip loaded by ID carries the new-trip status, yet its route buttons are off,
            // while the screen that made it keeps its add-route button on.
            Assert.Equal("新单", Field<Trip>(shown, "fEditItem").Status);
            Assert.False(Field<DevExpress.XtraEditors.SimpleButton>(shown, "btn_AddRoute").Enabled);
            Assert.False(Field<DevExpress.XtraEditors.SimpleButton>(shown, "btn_RemoveRoute").Enabled);
        }

        [Fact]
        public void Short_trip_on_the_road_is_found_by_the_abnormal_manager()
        {
            LogIn("branch", "a1branch");
            // The delivery trip is sent through the pick-up and delivery service, so it is on the
            // road when the manager searches.
            var trip = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliverySendCar(
                new Trip { Category = "送货", Driver1Name = "李师傅" }));
            var screen = new UCTripShortAbnormalManager();
            FormDialog.Create(screen).Show();
            System.Windows.Forms.Application.DoEvents();
            Field<DevExpress.XtraEditors.BaseEdit>(screen, "txt_tripID").EditValue = trip.ID;

            // GetData reads the trip ID editor and returns the matching rows without binding them.
            var found = (List<Trip>)Invoke(screen, "GetData");

            Assert.Contains(found, x => x.ID == trip.ID && x.Driver1Name == "李师傅");
        }

        [Fact]
        public void Order_number_shorter_than_twelve_is_refused()
        {
            var messages = LogIn("branch", "a1branch");
            var order = new UCOrder();
            FormDialog.Create(order).Show();
            System.Windows.Forms.Application.DoEvents();
            // "A" plus ten digits is 11 characters, one short of the 12 the screen requires.
            Field<DevExpress.XtraEditors.BaseEdit>(order, "txt_ID").EditValue = "A1234567890";

            Assert.False((bool)Invoke(order, "Save"));
            Assert.Contains(messages.Shown, s => s.Contains("【运单号】不足12位！"));
        }

        [Fact]
        public void Carried_fee_is_the_larger_of_weight_and_volume_charge()
        {
            // Weight 2.5 and volume 3 are multiplied by the two prices and the larger product
            // wins.
            var task = new Task { Order = new Order { CargoWeight = 2.5m, CargoVolume = 3m } };

            // 2.5 × 100 = 250 against 3 × 60 = 180, so 250.
            Assert.Equal(250m, UCAotuCalcCarriedFee.CalcCarriageFee(task, 100m, 60m));
            // 2.5 × 100 = 250 against 3 × 120 = 360, so 360.
            Assert.Equal(360m, UCAotuCalcCarriedFee.CalcCarriageFee(task, 100m, 120m));
        }
    }
}
