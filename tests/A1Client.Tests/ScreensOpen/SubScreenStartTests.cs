/*
 * Opens screens that normally receive an item from a parent screen by clicking their main-menu
 * item in a shown FormMain, and answers the dialogs that this click brings up. OpenFromMenu drives
 * this: a WinForms timer ticks inside the modal loops the click starts, waits until the newest
 * unhandled FormDialog has settled, and hands its screen to the next action given. Pick is the
 * usual first action; it focuses the picker's row that matches a predicate and presses 确定, or
 * closes the picker when no row matches. Each test first seeds rows through the service proxies,
 * logged in as the seeded user whose branch or role the screen filters by. It then reads the
 * opened screen's editors, buttons, title or what the server stored. Tag marks this run's rows so
 * the predicates and asserts find them among rows from earlier runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Security.Cryptography;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace A1Client.Tests.ScreensOpen
{
    /// <summary>
    /// Sub-screens that a parent screen hands an item to, opened bare from their menu items (FormMain.MainMenu_ItemClick)
    /// against the stand-in server: each first picks its item from the server's rows, then goes on as its Open does.
    /// </summary>
    [Collection("Screens")]
    public class SubScreenStartTests
    {
        /// <summary>
        /// Prompts are dropped; for an exception the full ToString, stack trace included, is kept
        /// so an assertion message can show where it came from.
        /// </summary>
        sealed class Messages : MessageBase
        {
            public readonly List<string> Shown = new List<string>();
            public override void Prompt(string content) { }
            public override void Info(string content) { Shown.Add(content); }
            public override void Warn(string content) { Shown.Add(content); }
            public override void Error(string content) { Shown.Add(content); }
            public override void Error(Exception content) { Shown.Add(content.ToString()); }
            public override bool QuestionOKCancel(string content) { return true; }
            public override bool QuestionYesNo(string content) { return true; }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.Yes; }
        }

        /// <summary>
        /// Created once when the class is first used, so every test in a run shares the same six
        /// hex characters.
        /// </summary>
        static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// Besides the message sink it installs the UI manager, which the menu click needs; the
        /// session setup otherwise matches the plain login the other tests use.
        /// </summary>
        static Messages LogIn(string name, string password)
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            UIManagerBase.Initialize(new UIManager());
            WaitingManager.Initialize(new FormWaiting());
            if (AppOnline.Current == null) AppOnline.Initialize();
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt(password), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            // The menu loads a screen's assembly from the program's folder; under the test host that is the tests' folder.
            typeof(AppProgram).GetField("fStartupPath", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\");
            return messages;
        }

        /// <summary>
        /// Walks up the base types, so fields declared on UserControlBase or FormDialog, such as
        /// fControl or fEditList, are found too; when no type has the field, the exception names
        /// the runtime type.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Finds public or non-public instance methods on the runtime type; an exception from the
        /// call arrives wrapped in a TargetInvocationException.
        /// </summary>
        static object Invoke(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// Flattens the menu depth first: a sub-menu is replaced by the items under it, at any
        /// depth, and is not yielded itself.
        /// </summary>
        static IEnumerable<BarItem> MenuItems(BarItemLinkCollection links)
        {
            foreach (BarItemLink link in links)
            {
                var sub = link.Item as BarSubItem;
                foreach (var item in sub == null ? new[] { link.Item } : MenuItems(sub.ItemLinks)) yield return item;
            }
        }

        /// <summary>
        /// Clicks the menu item of this screen type as the user does; each dialog the click shows gets the next of `dialogs`
        /// (its screen), the first being the picker. The screen left open in its tab page is returned, or null.
        /// </summary>
        static UserControlBase OpenFromMenu(FormMain main, string type, params Action<UserControlBase>[] dialogs)
        {
            // handled holds the dialogs already acted on; its count is also the index of the next
            // action to run.
            var handled = new HashSet<Form>();
            // An exception thrown inside the tick would land in the message loop instead of the
            // test, so it is kept here and rethrown once the click returns.
            Exception failed = null;
            // Counts ticks in a row on which a dialog was ready and no waiting window was open.
            int quiet = 0;
            // A WinForms timer ticks on the UI thread, so it keeps running inside the modal
            // dialogs that the click opens and does not return from until they close.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // A dialog is acted on once it has loaded: Mono shows it during its Load, and the wait there
                    // runs this timer before the wait window is up (its worker may even have ended), so no wait may
                    // be open for three ticks in a row.
                    var dialog = Application.OpenForms.OfType<FormDialog>().LastOrDefault(f => f.Visible && !handled.Contains(f));
                    // Nothing new to act on, all actions already used, or a wait still running:
                    // the count of quiet ticks starts over.
                    if (dialog == null || handled.Count >= dialogs.Length || WaitingManager.OpenCount > 0 || Application.OpenForms.OfType<FormWaiting>().Any(f => f.Visible)) { quiet = 0; return; }
                    // Three quiet ticks in a row, 300 ms at this interval, count as the dialog
                    // having loaded.
                    if (++quiet < 3) return;
                    quiet = 0;
                    // Marked before the action runs, so a dialog that the action leaves open is
                    // not given the next action.
                    handled.Add(dialog);
                    try
                    {
                        // fControl is the screen the dialog hosts; it is what the action receives.
                        dialogs[handled.Count - 1](Field<UserControlBase>(dialog, "fControl"));
                    }
                    catch (Exception ex)
                    {
                        failed = ex;
                        // Closing the dialog ends its modal loop, so the menu click can return and
                        // the exception is rethrown below.
                        dialog.Close();
                    }
                };
                timer.Start();
                // Single throws when no menu item, or more than one, names this screen type.
                var item = MenuItems(Field<Bar>(main, "MainMenu").ItemLinks)
                    .Single(i => (i.Tag as MenuItemTag)?.TypeName == "AlviNo.A1Client.MainProgram." + type);
                typeof(FormMain).GetMethod("MainMenu_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { item, new ItemClickEventArgs(item, null) });
                // Checked only after the click has returned, which is when every dialog it opened
                // has closed.
                if (failed != null) throw failed;
                var page = ((MenuItemTag)item.Tag).TabPage;
                // A missing or disposed tab page means the screen did not stay open, for example
                // after the pick was cancelled.
                return page == null || page.IsDisposed ? null : (UserControlBase)page.Controls[0];
            }
        }

        /// <summary>The picker's row that `match` finds is picked (确定); with none the picker is closed.</summary>
        static Action<UserControlBase> Pick<T>(Func<T, bool> match)
        {
            return picker =>
            {
                // A picker with no data source counts as empty; rows of another type than T make
                // Cast throw.
                var rows = ((IList)Field<GridControl>(picker, "gc_List").DataSource ?? new T[0]).Cast<T>().ToList();
                // With no matching row the picker is closed, so the screen is expected not to stay
                // open.
                int index = rows.FindIndex(r => match(r));
                if (index < 0)
                {
                    picker.FindForm().Close();
                    return;
                }
                var view = Field<GridView>(picker, "gv_List");
                // The data index is turned into the view's row handle, which is what focusing
                // uses.
                view.FocusedRowHandle = view.GetRowHandle(index);
                // Pressing 确定 goes through the screen's Call with the button caption, as a click
                // on it does.
                Invoke(picker, "Call", "确定");
            };
        }

        static object Value(object screen, string editor)
        {
            return Field<BaseEdit>(screen, editor).EditValue;
        }

        static bool Enabled(UserControlBase screen, string caption)
        {
            // Single throws if no button, or more than one, has this caption.
            return screen.Buttons.Cast<FunctionButton>().Single(b => b.Caption == caption).Enabled;
        }

        static Trip AddTrip(Trip trip)
        {
            return AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService, p => p.TripSenderAdd(trip));
        }

        static Order AddOrder()
        {
            // The order's sender, receiver and cargo names carry Tag, one cargo line of 2 pieces.
            return AppService.Invoke<TransportServiceClient, Order>(AppService.TransportService, p => p.OrderAdd(new Order
            {
                BeginCompanyID = "C1", BeginBranchID = "B1", SenderName = "发" + Tag, ReceiverName = "收" + Tag, SignStatus = "未签收",
                OrderCargoList = new List<OrderCargo> { new OrderCargo { Name = "货" + Tag, Piece = 2 } }
            }));
        }

        /// <summary>A task of branch B1 on a trip, stored as given, with its order.</summary>
        static Task AddTask(Task task)
        {
            // The order is stored first so the task can point at its real ID.
            task.Order = AddOrder();
            task.OrderID = task.Order.ID;
            // The first element of the returned list is the task as the server stored it, with its
            // ID.
            return AppService.Invoke<PickUpAndDeliveryServiceClient, List<Task>>(AppService.PickUpAndDeliveryService,
                p => p.PickUpAndDeliveryModifyCollectTaskFourFee(new List<Task> { task }))[0];
        }

        [Fact]
        public void Trip_receiver_picks_a_trip_in_transit_to_this_branch_and_loads_it()
        {
            // A trip that B2 sends off to B1.
            LogIn("branch2", "a1branch2");
            // Logged in as B2, the trip is given a single route stop at B1 and then departed, so
            // it is on its way to B1.
            var trip = AddTrip(new Trip
            {
                BusinessDate = DateTime.Today, RouteList = new List<Route> { new Route { BranchID = "B1", CompanyID = "C1", Sequence = 1 } }, TaskList = new List<Task>()
            });
            string id = AppService.Invoke<TransportServiceClient, Trip>(AppService.TransportService, p => p.TripSenderDepart(trip)).ID;
            // Logged in again as B1, the receiver's picker should list the trip coming in.
            var messages = LogIn("branch", "a1branch");
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCTripReceiver", Pick<Trip>(t => t.ID == id));
                Assert.Equal(id, Value(screen, "txt_ID"));
                // If the arrival button is off, the collected messages become the failure text.
                Assert.True(Enabled(screen, "到车"), string.Join("\n", messages.Shown));
            }
        }

        [Fact]
        public void Cancelling_the_pick_closes_the_screen()
        {
            var messages = LogIn("branch", "a1branch");
            using (var main = new FormMain())
            {
                main.Show();
                // Closing the picker leaves no screen open and shows no message.
                Assert.Null(OpenFromMenu(main, "UCTripReceiver", picker => picker.FindForm().Close()));
                Assert.Empty(messages.Shown);
            }
        }

        [Fact]
        public void Out_going_sign_picks_an_out_going_task_of_this_branch()
        {
            LogIn("branch", "a1branch");
            // An out-going task of B1 with a Tag-marked out-going number and the out-going status.
            var task = AddTask(new Task { BranchID = "B1", TripCategory = "外发", OutGoingNumber = "W" + Tag, Status = "外发" });
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCTripOutGoingSign", Pick<Task>(t => t.ID == task.ID));
                Assert.Equal(task.OrderID, Value(screen, "txt_OrderID"));
                Assert.True(Enabled(screen, "确认"));
            }
        }

        [Fact]
        public void Out_going_track_picks_an_out_going_task_and_adds_a_track_to_it()
        {
            LogIn("branch", "a1branch");
            var task = AddTask(new Task { BranchID = "B1", TripCategory = "外发", OutGoingNumber = "W" + Tag });
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCTripOutGoingTrack", Pick<Task>(t => t.ID == task.ID));
                Assert.Equal(task.OutGoingNumber, Value(screen, "txt_OutGoingNumber"));
                // The screen's title ends with the task's order ID.
                Assert.Equal("新增运单跟踪 - " + task.OrderID, screen.Text);
            }
        }

        [Fact]
        public void Direct_delivery_picks_a_direct_task_coming_to_this_branch()
        {
            LogIn("branch", "a1branch");
            // The task sits at B2, is in transit and goes directly to B1, the branch that is
            // logged in.
            var task = AddTask(new Task { BranchID = "B2", NextBranchID = "B1", IsDirectDelivery = true, Status = "在途" });
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCTripDirectDelivery", Pick<Task>(t => t.ID == task.ID));
                Assert.Equal(task.Order.SenderName, Value(screen, "txt_SenderName"));
            }
        }

        [Fact]
        public void Company_trip_change_picks_a_trip_of_the_company_with_its_begin_branch()
        {
            LogIn("branch", "a1branch");
            // The trip begins at C1 and B1 and is marked in transit, with no routes or tasks.
            string id = AddTrip(new Trip
            {
                BeginCompanyID = "C1", BeginBranchID = "B1", Status = "在途", BusinessDate = DateTime.Today,
                RouteList = new List<Route>(), TaskList = new List<Task>()
            }).ID;
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCCompanyOfChangeTripSender", Pick<Trip>(t => t.ID == id));
                Assert.Equal(id, Value(screen, "txt_ID"));
                // The picked trip's begin branch ends up in the screen's fEditBranchID field.
                Assert.Equal("B1", Field<string>(screen, "fEditBranchID"));
            }
        }

        [Fact]
        public void Pick_up_and_delivery_end_picks_a_trip_in_transit_of_this_branch()
        {
            LogIn("branch", "a1branch");
            var order = AddOrder();
            // A delivery trip of this branch sent off with one task.
            string id = AppService.Invoke<PickUpAndDeliveryServiceClient, Trip>(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliverySendCar(new Trip
            {
                Category = "送货", BusinessDate = DateTime.Today,
                ListPickUpTask = new List<Task>(), ListDeliverTask = new List<Task> { new Task { OrderID = order.ID, Status = "在库", DriverFee = 5m } },
                ListBranchToBranchTask = new List<Task>(), ListCollectTask = new List<Task>()
            })).ID;
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCPickUpAndDeliveryEnd", Pick<Trip>(t => t.ID == id));
                Assert.Equal("送货任务(1条)", Field<DevExpress.XtraLayout.LayoutControlGroup>(screen, "tab_deliverTask").Text);
            }
        }

        [Fact]
        public void Receivable_receive_picks_a_bill_sent_to_this_branch()
        {
            LogIn("branch", "a1branch");
            // A receivable bill from BP3 to BP2, still unconfirmed, with a Tag-marked number.
            var bill = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillAdd(new Bill
            {
                BillNum = "R" + Tag, BillType = BillType.应收账款.ToString(), BillDate = DateTime.Today, Status = BillStatus.UnConfirm.ToString(),
                SenderBusinessPartnerID = "BP3", ReceiverBusinessPartnerID = "BP2", TotalAmount = 120m
            }));
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCReceivableOrderReceive", Pick<Bill>(b => b.ID == bill.ID));
                Assert.EndsWith(" - " + bill.BillNum, screen.Text);
                Assert.True(Enabled(screen, "确认"));
                // Confirming changes the status label and turns the confirm button off.
                Invoke(screen, "Call", "确认");
                Assert.Equal("已确认", Field<DevExpress.XtraLayout.EmptySpaceItem>(screen, "esi_Status").Text);
                Assert.False(Enabled(screen, "确认"));
            }
        }

        [Fact]
        public void Payment_receive_picks_a_payment_order_sent_to_this_branch_and_returns_it()
        {
            LogIn("branch", "a1branch");
            var bill = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillAdd(new Bill
            {
                BillNum = "P" + Tag, BillType = BillType.PaymentOrder.ToString(), BillDate = DateTime.Today, Status = BillStatus.UnConfirm.ToString(),
                SenderBusinessPartnerID = "BP3", ReceiverBusinessPartnerID = "BP2", TotalAmount = 80m
            }));
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCPaymentOrderReceive", Pick<Bill>(b => b.ID == bill.ID));
                // Returning the payment order changes the screen's status label, and the server
                // then holds the bill as UnAudit.
                Invoke(screen, "Call", "退回");
                Assert.Equal("已退回", Field<DevExpress.XtraLayout.EmptySpaceItem>(screen, "esi_Status").Text);
                Assert.Equal(BillStatus.UnAudit.ToString(), AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService,
                    p => p.BillGetBy(DBWhereSingle.Create(DFBill.ID, bill.ID))).Status);
            }
        }

        [Fact]
        public void Company_order_change_picks_its_order_through_the_order_search()
        {
            LogIn("branch", "a1branch");
            var order = AddOrder();
            using (var main = new FormMain())
            {
                main.Show();
                // Here the first dialog is an order search: the key is typed, the query is run,
                // and only then is the row picked.
                var screen = OpenFromMenu(main, "UCCompanyOfChangeOrder", search =>
                {
                    Field<TextBox>(search, "txt_Key").Text = order.ID;
                    Invoke(search, "Call", "查询");
                    Pick<Order>(o => o.ID == order.ID)(search);
                });
                Assert.Equal(order.ID, Value(screen, "txt_ID"));
            }
        }

        [Fact]
        public void Cargo_damage_claims_pick_a_damage_registered_by_the_company()
        {
            LogIn("branch", "a1branch");
            var order = AddOrder();
            // Registered and reported (上报) as the register screen sends it.
            var damage = AppService.Invoke<CargoDamageServiceClient, CargoDamage>(AppService.CargoDamageService, p => p.CargoDamageInsert(new CargoDamage
            {
                OrderID = order.ID, Order = order, Category = "货损", Status = "未确认", ClaimsAmount = 80m
            }));
            // The damage is inserted and then confirmed as registered, which is what makes it
            // available for claims.
            damage = AppService.Invoke<CargoDamageServiceClient, CargoDamage>(AppService.CargoDamageService, p => p.CargoDamageRegisterComfrim(damage));
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCCargoDamageClaimsEdit", Pick<CargoDamage>(d => d.ID == damage.ID));
                Assert.Equal(order.ID, Value(screen, "txt_orderID"));
                Assert.True(Enabled(screen, "受理"));
            }
        }

        [Fact]
        public void Pre_order_edit_from_the_menu_saves_a_new_pre_order()
        {
            LogIn("branch", "a1branch");
            using (var main = new FormMain())
            {
                main.Show();
                // No actions are given, so this screen opens without a picker and starts with a
                // new pre-order.
                var screen = OpenFromMenu(main, "UCPreOrderEdit");
                Field<BaseEdit>(screen, "txt_CargoName").EditValue = "货" + Tag;
                Assert.True((bool)Invoke(screen, "Save"));
                var saved = Field<PreOrder>(screen, "bindingPreOrder");
                // A non-null ID shows that the save stored the pre-order; B1 comes from the branch
                // login.
                Assert.NotNull(saved.ID);
                Assert.Equal("B1", saved.GetCargoBranchID);
            }
        }

        [Fact]
        public void Receipt_return_customer_picks_a_customer_of_this_branch()
        {
            LogIn("branch", "a1branch");
            var customer = AppService.Invoke<BaseServiceClient, Customer>(AppService.BaseService, p => p.CustomerAdd(new Customer
            {
                CompanyID = "C1", BranchID = "B1", Name = "客户" + Tag, IsEnabled = true
            }));
            string picked = null;
            using (var main = new FormMain())
            {
                main.Show();
                // Two dialogs follow the click: the customer picker, then a second one whose
                // ContractCustomerID shows what was picked before it is closed.
                OpenFromMenu(main, "UCSelectReceiptReturnCustomer", Pick<Customer>(c => c.ID == customer.ID), dialog =>
                {
                    picked = Field<string>(dialog, "ContractCustomerID");
                    dialog.FindForm().Close();
                });
            }
            // Asserted after the main window is disposed; picked was set inside the second
            // dialog's action.
            Assert.Equal(customer.ID, picked);
        }

        [Fact]
        public void Verification_details_pick_a_journal_row_and_list_the_rows_between_its_partners()
        {
            LogIn("branch", "a1branch");
            var row = new CashJournalAccount
            {
                ID = Guid.NewGuid().ToString("N"), SeriaNumber = "J" + Tag, Debtor = "BP2", Creditor = "BP3", CreditorName = "West Branch",
                JourType = "T" + Tag, Amount = 10m, OperatTime = DateTime.Now
            };
            // The journal row goes in through the cashier settlement with its own GUID as ID, so
            // the picker can match it by that ID.
            AppService.Invoke<FinanceServiceClient, bool>(AppService.FinanceService, p => p.CashierSettlement(new List<CashJournalAccount> { row }));
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCVerificationDetailsQuery", Pick<CashJournalAccount>(c => c.ID == row.ID));
                Assert.Equal("West Branch", Value(screen, "txt_BusinessPartner"));
                // The screen's list holds the rows between the picked row's partners, this row
                // among them.
                Assert.Contains(Field<List<CashJournalAccount>>(screen, "fEditList"), c => c.ID == row.ID);
            }
        }

        [Fact]
        public void Company_subject_picks_a_parent_subject_and_adds_one_under_it()
        {
            LogIn("company", "a1company");
            // The parent is one of the company's top subjects that the seed holds.
            var parent = AppService.Invoke<BaseServiceClient, List<Subject>>(AppService.BaseService,
                p => p.SubjectFindBy(DBWhereSingle.Create(DFSubject.CompanyID, "C1"))).First(s => s.Depth == 1);
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCCompanyOfSubject", Pick<Subject>(s => s.ID == parent.ID));
                Assert.Equal(parent.Name, Value(screen, "txt_ParentName"));
                Field<BaseEdit>(screen, "txt_SubjectName").EditValue = "运费" + Tag;
                Field<BaseEdit>(screen, "txt_FCode").EditValue = "601" + Tag;
                Assert.True((bool)Invoke(screen, "Save"));
            }
            var added = AppService.Invoke<BaseServiceClient, List<Subject>>(AppService.BaseService,
                p => p.SubjectFindBy(DBWhereSingle.Create(DFSubject.ParentID, parent.ID)));
            // The new subject is found under the parent, one level deeper at depth 2.
            Assert.Contains(added, s => s.Name == "运费" + Tag && s.Depth == 2);
        }

        [Fact]
        public void Union_branch_list_picks_a_union()
        {
            LogIn("platform", "a1platform");
            var union = AppService.Invoke<BaseServiceClient, Union>(AppService.BaseService, p => p.UnionAdd(new Union { Name = "联盟" + Tag }));
            using (var main = new FormMain())
            {
                main.Show();
                // The title ends with the picked union's name, and the screen reports that opening
                // has finished.
                var screen = OpenFromMenu(main, "UCPlatformOfUnionBranchList", Pick<Union>(u => u.ID == union.ID));
                Assert.EndsWith(" - 网点列表 - " + union.Name, screen.Text);
                Assert.True(screen.IsOpenFinished);
            }
        }

        [Fact]
        public void Region_setting_picks_a_region()
        {
            LogIn("platform", "a1platform");
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCPlatformOfRegionSetting", Pick<Region>(r => r.ID == "330300"));
                Assert.Equal("温州市", Value(screen, "txt_Name"));
                Assert.Equal("浙江省", Value(screen, "txt_ParentFullName"));
            }
        }

        [Fact]
        public void Company_file_picks_a_company_and_adds_its_file()
        {
            LogIn("platform", "a1platform");
            using (var main = new FormMain())
            {
                main.Show();
                // The picked company's name fills the screen before the file fields are entered
                // and saved.
                var screen = OpenFromMenu(main, "UCPlatformOfCompanyFile", Pick<Company>(c => c.ID == "C1"));
                Assert.Equal("Example Logistics", Value(screen, "txt_CompanyName"));
                Field<BaseEdit>(screen, "txt_Name").EditValue = "模板" + Tag;
                Field<BaseEdit>(screen, "txt_FileTitle").EditValue = "order";
                Field<BaseEdit>(screen, "txt_FileExtension").EditValue = "repx";
                Invoke(screen, "Call", "保存");
            }
            var files = AppService.Invoke<BaseServiceClient, List<CompanyFile>>(AppService.BaseService, p => p.CompanyFileFindBy(DBWhereSingle.Create(DFCompanyFile.Name, "模板" + Tag)));
            // Single also checks that exactly one file carries this Tag-marked name.
            Assert.Equal("C1", Assert.Single(files).CompanyID);
        }

        [Fact]
        public void Login_name_change_picks_an_employee()
        {
            LogIn("platform", "a1platform");
            // The employee can log in and is enabled, so the login-name change picker lists it.
            var employee = AppService.Invoke<BaseServiceClient, Employee>(AppService.BaseService, p => p.EmployeeAdd(new Employee
            {
                Grade = "平台", CompanyID = "C1", Name = "emp" + Tag, LoginName = "emp" + Tag, IsLogin = true, IsAllowLogin = true, IsEnabled = true
            }));
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCPlatformOfEmployeeChangeLoginName", Pick<Employee>(e => e.ID == employee.ID));
                // The picked employee's current login name fills the old-name editor.
                Assert.Equal("emp" + Tag, Value(screen, "txt_OldLoginName"));
            }
        }
    }
}
