/*
 * Runs screen jobs end to end. Each fact logs in against the server, opens real screens in their
 * dialogs, fills editors and calls private handlers through reflection, then reads private fields
 * to see a value arrive under another name. LogIn installs a fresh recording sink and session, and
 * Open attaches the screen's menu function so its rights apply. Field, Set and Invoke reach
 * private members, and Join wires a dialog's Notify to the parent's uc_Notify. The session and the
 * sink are static, so every fact logs in first, and jobs that need another branch's data log in as
 * that branch and then back again.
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
using DevExpress.XtraEditors;
using Xunit;

namespace A1Client.Tests.OrdersTrips
{
    /// <summary>
    /// Values set under one name and read under another: notices, editor tags, empty fee editors, look-ups,
    /// statuses and model fields, each job through the screens' own code against the stand-in server
    /// (stubs/A1Server on 127.0.0.1:8731), then the rules beside them. Data the seed lacks is added first.
    /// </summary>
    [Collection("Screens")]
    public class JoinedNamesTests
    {
        /// <summary>
        /// Records every message, exceptions with their full text, and answers every question OK or
        /// Yes, so confirmations never stop a job.
        /// </summary>
        sealed class Messages : MessageBase
        {
            public readonly List<string> Shown = new List<string>();
            public override void Prompt(string content) { Shown.Add(content); }
            public override void Info(string content) { Shown.Add(content); }
            public override void Warn(string content) { Shown.Add(content); }
            public override void Error(string content) { Shown.Add(content); }
            public override void Error(Exception content) { Shown.Add(content.ToString()); }
            public override bool QuestionOKCancel(string content) { return true; }
            public override bool QuestionYesNo(string content) { return true; }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.Yes; }
        }

        /// <summary>
        /// Each call installs a new sink, so a fact reads only the sink returned by its last LogIn.
        /// The password is a1 followed by the login name, encrypted the way LoginByClient takes it.
        /// </summary>
        static Messages LogIn(string name = "branch")
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            // The session is initialized only when none exists, so repeated logins within a run
            // reuse it.
            if (AppOnline.Current == null) AppOnline.Initialize();
            WaitingManager.Initialize(new FormWaiting());
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt("a1" + name), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            return messages;
        }

        /// <summary>Regions with their branches and a shelf at B1; then a fresh login.</summary>
        static Messages LogInWithBaseData(string name = "branch")
        {
            LogIn(name);
            // The region and the warehouse are added only when the cached lists lack them, so a
            // fact can run again against the same server data.
            if (!AppOnline.Current.RegionList.Items.Any(r => r.ID == "JN330100"))
                AppService.Invoke<BaseServiceClient, Region>(AppService.BaseService, p => p.RegionAdd(new Region { ID = "JN330100", Rank = "市", Name = "杭州", FullName = "浙江省 杭州市", IsEnabled = true, DefaultBranchID = "B1" }));
            if (!AppOnline.Current.WarehouseList.Items.Any(w => w.ID == "JNW1"))
                AppService.Invoke<BaseServiceClient, Warehouse>(AppService.BaseService, p => p.WarehouseAdd(new Warehouse { ID = "JNW1", CompanyID = "C1", BranchID = "B1", Name = "一号库", IsEnabled = true }));
            // Logging in again reloads the cache, which lets look-up editors find the region and
            // warehouse just added.
            return LogIn(name);
        }

        /// <summary>The screen in its dialog, shown as the program shows it, under its menu function (its rights).</summary>
        static T Open<T>(T screen) where T : UserControlBase
        {
            // The function is matched by the screen type's full name; a screen without a menu
            // function keeps its FunctionID unset.
            var function = AppOnline.Current.OnlineFunctionList.Items.FirstOrDefault(f => f.TypeName == typeof(T).FullName);
            if (function != null) screen.FunctionID = function.ID;
            // Show plus DoEvents lets the dialog create and load its controls before any editor is
            // set.
            FormDialog.Create(screen).Show();
            System.Windows.Forms.Application.DoEvents();
            return screen;
        }

        static T Field<T>(object screen, string name)
        {
            // Walks up the base types because GetField does not return private fields declared on
            // a base class. It throws MissingFieldException when no type in the chain has the
            // field.
            for (Type t = screen.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(screen);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Works for any editor derived from BaseEdit, since only EditValue is set.
        /// </summary>
        static void Set(object screen, string editor, object value) { Field<BaseEdit>(screen, editor).EditValue = value; }

        static object Invoke(object screen, string name, params object[] args)
        {
            // GetMethod looks the method up by name alone, so the named method must have a single
            // overload. TargetInvocationException is unwrapped, so a failure shows the screen's
            // own exception.
            try { return screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(screen, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>The screen's button pressed as the bar presses it (a disabled button is refused).</summary>
        static void Press(UserControlBase screen, string caption) { screen.Trigger(screen.Buttons.FindButton(caption)); }

        /// <summary>A dialog's notices handed to its parent screen's uc_Notify, as the parent joins them.</summary>
        static void Join(UserControlBase dialog, object parent)
        {
            // Binds the parent's uc_Notify on the parent instance; CreateDelegate throws if the
            // parent has no such method that matches NotifyEventHandler.
            dialog.Notify += (NotifyEventHandler)Delegate.CreateDelegate(typeof(NotifyEventHandler), parent, "uc_Notify");
        }

        /// <summary>
        /// Keeps 11 fast-changing digits of the tick count behind a leading 1, giving a 12-digit ID
        /// that changes between calls unless two calls fall within the same tick.
        /// </summary>
        static string NewID() { return "1" + DateTime.Now.Ticks.ToString().Substring(7, 11); }

        static Order AddOrder(Order order)
        {
            // An order that already has an ID keeps it.
            order.ID = order.ID ?? NewID();
            return AppService.Invoke<TransportServiceClient, Order>(AppService.TransportService, p => p.OrderAdd(order));
        }

        static string PartnerOf(Func<BaseServiceClient, string> add) { return AppService.Invoke(AppService.BaseService, add); }

        // ---- jobs ----

        /// <summary>An order begun at B2 (login branch2) whose goods are at this branch (B1), 100 to pay on arrival; then the B1 login.</summary>
        static Order ArrivedOrder()
        {
            // Adding the order under branch2 makes it that branch's order. The final LogIn returns
            // the session to branch, which the arrive-fee screens then use.
            LogIn("branch2");
            var order = AddOrder(new Order { FreightFee = 100m, TotalFee = 100m, ArriveFee = 100m });
            // The goods have come on to B1 (the trip steps are the trips' job): stored as changed.
            order.LastBranchID = "B1";
            // OrderChange returns the stored order, and it replaces the local copy so later steps
            // use the server's values.
            order = AppService.Invoke<TransportServiceClient, Order>(AppService.TransportService, p => p.OrderChange(order));
            LogIn();
            return order;
        }

        /// <summary>The order's arrive fee adjusted to 80 in the list's dialog (发起), its notices joined to the list.</summary>
        static UCBranchOfOrderArriveFee AdjustArriveFee(UCBranchOfOrderArriveFeeList list, Order order)
        {
            var dialog = new UCBranchOfOrderArriveFee();
            // Join comes before Open, so every notice the dialog raises from then on reaches the
            // list.
            Join(dialog, list);
            Open(dialog);
            Set(dialog, "txt_OrderID", order.ID);
            // The search handler is called with a null sender and empty args to load the order
            // before the new fee is entered.
            Invoke(dialog, "btn_Search_Click", null, EventArgs.Empty);
            Set(dialog, "txt_NewArriveFee", 80m);
            Invoke(dialog, "Confirm");
            return dialog;
        }

        [Fact]
        public void Arrive_fee_adjustment_appears_in_its_list_at_once()
        {
            var order = ArrivedOrder();
            var list = Open(new UCBranchOfOrderArriveFeeList());
            AdjustArriveFee(list, order);

            // No refresh runs between Confirm and this check, so the row can only have come
            // through the notice.
            Assert.Contains(Field<List<OrderFeeModify>>(list, "fEditList"), x => x.OrderID == order.ID && x.NewArriveFee == 80m);
        }

        [Fact]
        public void Confirmed_or_cancelled_adjustment_replaces_its_row()
        {
            var order = ArrivedOrder();
            var list = Open(new UCBranchOfOrderArriveFeeList());
            var dialog = AdjustArriveFee(list, order);
            // A second Confirm and then 取消 on the same dialog must leave exactly one row for the
            // order (Single), holding the last fee, 70.
            Set(dialog, "txt_NewArriveFee", 70m);
            Invoke(dialog, "Confirm");
            Invoke(dialog, "Call", "取消");

            Assert.Equal(70m, Field<List<OrderFeeModify>>(list, "fEditList").Single(x => x.OrderID == order.ID).NewArriveFee);
        }

        [Fact]
        public void Responsible_parties_added_on_the_damage_register_are_listed()
        {
            LogIn();
            // Gives the order a task in 在库 at B1 through the four-fee service before the register
            // opens on it.
            var order = AddOrder(new Order { BeginBranchID = "B1", BeginCompanyID = "C1" });
            AppService.Invoke<PickUpAndDeliveryServiceClient, List<Task>>(AppService.PickUpAndDeliveryService,
                p => p.PickUpAndDeliveryModifyCollectTaskFourFee(new List<Task> { new Task { OrderID = order.ID, BranchID = "B1", Status = "在库" } }));
            var register = Open(new UCCargoDamageRegisterEdit(order.ID));
            foreach (string party in new[] { "司机", "东区网点" })
            {
                // Each party gets its own share dialog, with 100 as the amount argument, joined to
                // the register so its save notice adds the party there.
                var share = new UCCargoDamageApportion(new CargoDamageApportion(), 100m, false);
                Join(share, register);
                Open(share);
                Set(share, "txt_ResponsibilityName", party);
                Invoke(share, "Call", "保存");
            }

            // The parties appear in save order in the register's bound CargoDamage.
            Assert.Equal(new[] { "司机", "东区网点" }, Field<CargoDamage>(register, "bindingCargoDamage").List_CargoDamageApportion.Select(x => x.ResponsibilityName));
        }

        /// <summary>The order screen filled as a clerk fills it (sender from the caller), ready to save.</summary>
        static UCOrder FillOrder(UCOrder order, string sender)
        {
            // Opened first so the editors exist. A null sender leaves the name editor untouched,
            // so a name filled earlier from a pre-order survives.
            Open(order);
            Set(order, "txt_ID", NewID());
            if (sender != null) Set(order, "txt_SenderName", sender);
            Set(order, "txt_SenderMobile", "13800000001");
            // JN330100 and JNW1 are the region and warehouse that LogInWithBaseData ensures, so
            // these look-ups have matching values.
            Set(order, "lk_SenderRegionID", "JN330100");
            Set(order, "txt_ReceiverName", "李四");
            Set(order, "txt_ReceiverMobile", "13900000002");
            Set(order, "lk_ReceiverRegionID", "JN330100");
            Set(order, "txt_ReceiverStreet", "中山路1号");
            Set(order, "txt_Cargo1Name", "木箱");
            Set(order, "txt_Cargo1Piece", 2);
            Set(order, "txt_Cargo1Weight", 0.5m);
            Set(order, "txt_FreightFee", 100m);
            Set(order, "txt_PayCashFee", 100m);
            Set(order, "tlk_WarehouseID", "JNW1");
            Set(order, "lk_InEmployeeID", "E3");
            return order;
        }

        [Fact]
        public void Pre_order_contact_reaches_the_order_made_from_it_and_its_trip()
        {
            LogInWithBaseData();
            var pre = Open(new UCPreOrderEdit(new PreOrder()));
            Set(pre, "txt_LinkMan", "周七");
            Set(pre, "txt_CargoName", "茶叶");
            // Save returns true on success; the saved pre-order is then read from the screen's
            // binding to find its pick-up task.
            Assert.True((bool)Invoke(pre, "Save"));
            var task = PickUpTask(Field<PreOrder>(pre, "bindingPreOrder"));
            // A trip in 在途 that carries only that task is what the end-of-trip screen opens on.
            var trip = new Trip { Category = "接货", Status = "在途", BeginBranchID = "B1", ListPickUpTask = new List<Task> { task } };
            var end = Open(new UCPickUpAndDeliveryEnd(trip));
            var order = new UCOrder();
            // InitByPreOrder and Join both run before FillOrder opens the screen, so the order
            // starts from the pre-order and its save notice reaches the trip-end screen.
            order.InitByPreOrder(task, trip);
            Join(order, end);
            FillOrder(order, null);

            // FillOrder was given no sender, so this name can only come from the pre-order's
            // contact.
            Assert.Equal("周七", Field<BaseEdit>(order, "txt_SenderName").EditValue);
            Assert.True((bool)Invoke(order, "Save"));
            // After the save, the trip-end screen's one selected pick-up task has a PreOrder whose
            // Order carries the new order's ID, passed on by the notice without any reload.
            Assert.Equal(Field<Order>(order, "fEditItem").ID, Field<List<Task>>(end, "list_hasSelectPickupTask").Single().PreOrder.Order.ID);
        }

        static UCCompanyOfChangeOrder ChangeOrder(string id)
        {
            var screen = new UCCompanyOfChangeOrder();
            // The order is fetched fresh by ID and opened in the change screen before the screen
            // is shown.
            screen.Open(AppService.Invoke<TransportServiceClient, Order>(AppService.TransportService, p => p.OrderGetBy(DBWhereSingle.Create(DFOrder.ID, id))));
            return Open(screen);
        }

        [Fact]
        public void Company_change_of_an_order_without_cod_is_confirmed_and_an_unchanged_one_refused()
        {
            var messages = LogInWithBaseData();
            var order = FillOrder(new UCOrder(), "张三");
            Assert.True((bool)Invoke(order, "Save"));
            var change = ChangeOrder(Field<Order>(order, "fEditItem").ID);

            // Confirming with nothing edited is refused with a message; after only the receiver
            // name changes, the confirm succeeds.
            Assert.False((bool)Invoke(change, "Confirm"));
            Assert.Contains("没有修改任何内容！", messages.Shown);
            Set(change, "txt_ReceiverName", "王五");
            Assert.True((bool)Invoke(change, "Confirm"));
        }

        [Fact]
        public void Company_change_with_cod_still_needs_its_return_mode()
        {
            var messages = LogInWithBaseData();
            var order = FillOrder(new UCOrder(), "张三");
            Assert.True((bool)Invoke(order, "Save"));
            var change = ChangeOrder(Field<Order>(order, "fEditItem").ID);
            // A COD amount makes the return mode required, so Confirm fails with that
            // missing-field message although the field was never touched.
            Set(change, "txt_CODAmount", 500m);

            Assert.False((bool)Invoke(change, "Confirm"));
            Assert.Contains(messages.Shown, s => s.Contains("【货款返还方式】不能为空！"));
        }

        [Fact]
        public void Arrive_fee_to_contract_bill_is_saved_with_its_customer()
        {
            LogIn();
            // The partner ID is the one the service assigns to the new customer; logging in again
            // reloads the cache so the look-up knows it.
            string partner = PartnerOf(p => p.CustomerAdd(new Customer { Name = "签单客户" + NewID(), CompanyID = "C1", BranchID = "B1", Grade = "网点", IsEnabled = true }).BusinessPartnerID);
            LogIn();
            var screen = new UCArriveFeeToContractOrder();
            // The screen opens on a bill with one detail holding a journal row of 50; only the
            // receiving partner is chosen by hand.
            screen.Open(new Bill { BillDetails = new List<BillDetails> { new BillDetails { JournalAccount = new JournalAccount { SeriaNumber = "LS" + NewID(), Amount = 50m } } } });
            Open(screen);
            Set(screen, "lk_ReceiverBusinessPartner", partner);

            Assert.True((bool)Invoke(screen, "Save"));
            Assert.Equal(partner, Field<Bill>(screen, "fEditItem").ReceiverBusinessPartnerID);
        }

        [Fact]
        public void Company_statement_takes_its_partner_and_is_confirmed_from_its_list()
        {
            var messages = LogIn("company");
            // The second login reloads the cache so both look-ups below can offer the new company
            // as a partner.
            string partner = PartnerOf(p => p.CompanyAdd(new Company { Name = "Second " + NewID(), Code = NewID(), IsEnabled = true }).BusinessPartnerID);
            messages = LogIn("company");
            // A receivable bill from the company to the partner, audited: the journal row 取流水 picks.
            var bill = Open(new UCReceivableOrder());
            Set(bill, "lk_ReceiverBusinessPartner", partner);
            Set(bill, "lk_JournalAccountType", "AOQTSR");
            Set(bill, "txt_TotalAmount", 30m);
            // The detail goes straight into the screen's binding list and matches the total of 30.
            Field<System.ComponentModel.BindingList<BillDetails>>(bill, "fEditDetailsList").Add(new BillDetails { Subject = "运费", Amount = 30m });
            Assert.True((bool)Invoke(bill, "Save"));
            // The bill is audited after it is saved; 取流水 below is then expected to find exactly
            // this one journal row.
            AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillAudit(Field<Bill>(bill, "fEditItem")));
            var edit = Open(new UCCompanyReconciliationOrder());
            Set(edit, "lk_BusinessPartner", partner);
            Invoke(edit, "Call", "取流水");
            // The refusal message would mean 取流水 did not see the partner chosen in the look-up.
            Assert.DoesNotContain("请选择往来单位！", messages.Shown);
            Assert.Single(Field<List<ReconciliationOrderDetails>>(edit, "fEditDetailsList"));
            Assert.True((bool)Invoke(edit, "Save"), string.Join(" | ", messages.Shown));

            var list = Open(new UCCompanyReconciliationOrderList());
            Invoke(list, "Call", "刷新");
            var rows = Field<List<ReconciliationOrder>>(list, "fEditList");
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gv_Details");
            // The row handle is taken from the new statement's index in the list, so 确认 acts on it
            // and not on whichever row had focus.
            view.FocusedRowHandle = view.GetRowHandle(rows.FindIndex(x => x.BusinessPartnerID == partner));
            Press(list, "确认");
            Assert.Contains("确认成功！", messages.Shown);
        }

        [Fact]
        public void Company_statement_list_offers_each_status_its_own_buttons()
        {
            LogIn("company");
            var list = Open(new UCCompanyReconciliationOrderList());
            var rows = Field<List<ReconciliationOrder>>(list, "fEditList");
            // The rows are replaced by two statements built here, whose statuses are Confirm and
            // Cancel; UpdateDataSource then rebinds the grid to them.
            rows.Clear();
            rows.AddRange(new[] { "Confirm", "Cancel" }.Select(s => new ReconciliationOrder { ID = s, Status = s }));
            Invoke(list, "UpdateDataSource");
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gv_Details");
            // For each row: focus it, recompute the button states, then return which of the five
            // captions are enabled.
            Func<int, string[]> enabled = row =>
            {
                view.FocusedRowHandle = row;
                Invoke(list, "UpdateButtonEnabled");
                return new[] { "修改", "确认", "取消确认", "作废", "反作废" }.Where(c => list.Buttons.FindButton(c).Enabled).ToArray();
            };

            // A confirmed statement offers only 取消确认, and a cancelled one only 反作废.
            Assert.Equal(new[] { "取消确认" }, enabled(0));
            Assert.Equal(new[] { "反作废" }, enabled(1));
        }

        [Fact]
        public void Two_driver_borrow_bills_are_saved_in_a_row()
        {
            LogInWithBaseData();
            // Two vehicles, each with a plate made unique by NewID's last five digits, become two
            // partners; the next LogIn lets the look-up list them.
            var vehicles = Enumerable.Range(0, 2).Select(i => PartnerOf(p => p.VehicleAdd(new Vehicle
            {
                Name = "浙B" + NewID().Substring(7), Category = "自有", CompanyID = "C1", BranchID = "B1", IsEnabled = true
            }).BusinessPartnerID)).ToList();
            LogIn();
            var screen = Open(new UCDriverBorrowOrder());
            var saved = new List<Bill>();
            foreach (string vehicle in vehicles)
            {
                Set(screen, "lk_ReceiverBusinessPartner", vehicle);
                Set(screen, "txt_TotalAmount", 500m);
                Invoke(screen, "Call", "保存");
                // The bill is taken from fEditItem after 保存 and before 新增, so each saved bill is
                // kept before the next one is entered.
                saved.Add(Field<Bill>(screen, "fEditItem"));
                Invoke(screen, "Call", "新增");
            }

            Assert.Equal(vehicles, saved.Select(x => x.ReceiverBusinessPartnerID));
            // Every saved bill carries the same journal account type.
            Assert.All(saved, x => Assert.Equal("AOSJJK", x.JournalAccountType));
        }

        [Fact]
        public void Cash_account_is_refused_for_delete()
        {
            var messages = LogIn();
            var account = Open(new UCBranchOfSettleAccount());
            // The unique bank name makes the row findable after refresh; the radio group is set by
            // index to its first type.
            Set(account, "te_BankName", "现金" + NewID());
            Set(account, "te_BankAccount", "1001");
            Set(account, "te_AccountOpeningBranch", "东区网点");
            Field<RadioGroup>(account, "rg_SettleAccountType").SelectedIndex = 0;
            Assert.True((bool)Invoke(account, "Save"));
            string name = (string)Field<BaseEdit>(account, "te_BankName").EditValue;

            var list = Open(new UCBranchOfSettleAccountList());
            Invoke(list, "Call", "刷新");
            var rows = Field<object>(list, "editList");
            // editList is read through its Current property by reflection; that same list object
            // is checked again after the delete.
            var current = (List<SettleAccount>)rows.GetType().GetProperty("Current").GetValue(rows);
            // The row's index in Current is used directly as the grid row handle.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gv_List").FocusedRowHandle = current.FindIndex(x => x.BankName == name);
            Invoke(list, "Call", "删除");

            Assert.Contains("现金账户不允许删除", messages.Shown);
            // The account is still in Current after 删除, so the delete was refused, not merely
            // reported.
            Assert.Contains(current, x => x.BankName == name);
        }

        [Fact]
        public void Zone_is_still_listed_after_refresh()
        {
            LogInWithBaseData();
            var zone = Open(new UCBranchOfZone());
            string name = "东区" + NewID();
            Set(zone, "txt_Name", name);
            // The first tree node is checked before saving; Save is expected to succeed with it.
            Field<DevExpress.XtraTreeList.TreeList>(zone, "tl_List").Nodes.FirstNode.Checked = true;
            Assert.True((bool)Invoke(zone, "Save"));

            var list = Open(new UCBranchOfZoneList());
            // After 刷新 reloads the list, the new zone must still be in it.
            Invoke(list, "Call", "刷新");
            Assert.Contains(Field<List<Zone>>(list, "fEditList"), x => x.Name == name);
        }

        [Fact]
        public void Four_fee_confirm_is_not_offered_for_normal_tasks()
        {
            var messages = LogIn();
            var screen = Open(new UCFourFeeAdjustment());
            // With 正常 selected the confirm button is disabled, so Press reports it as unavailable
            // instead of running it, and the bar item stays disabled.
            Set(screen, "rg_FeeConfirmStatus", "正常");

            Press(screen, "到货四费确认");
            Assert.Contains("到货四费确认 操作不可用！", messages.Shown);
            Assert.False(Field<DevExpress.XtraBars.BarButtonItem>(screen, "btn_menuConfirm").Enabled);
        }

        /// <summary>The pick-up task the stand-in made for a saved pre-order, as 接货 lists it.</summary>
        static Task PickUpTask(PreOrder preOrder)
        {
            // Queries B1's 未配载 tasks of category 预订运单 and takes the one whose OrderID is the
            // pre-order's ID; Single throws when none or several match.
            var where = new WhereBuilder();
            where.Append(DFTask.BranchID, "B1");
            where.Append(DFTask.Status, "未配载");
            where.Append(DFTask.Category, "预订运单");
            return AppService.Invoke<PickUpAndDeliveryServiceClient, List<Task>>(AppService.PickUpAndDeliveryService, p => p.PickUpAndDeliveryPreOrderTaskFindBy(where.Value)).Single(t => t.OrderID == preOrder.ID);
        }

        static PreOrder PreOrder(string linkman)
        {
            // Builds a pre-order in memory only; nothing here saves it.
            return new PreOrder { ID = NewID(), Linkman = linkman, Mobile = "13600000009", CargoName = "瓷器", CargoPiece = 3, ReceiverStreet = "解放路9号" };
        }

        [Fact]
        public void Pick_up_agreement_prints_its_pre_orders()
        {
            // No login is needed: the report is filled from an in-memory trip with two successful
            // tasks, each carrying its pre-order.
            var trip = new Trip { ID = "TC01", BeginBranchName = "东区" };
            trip.ListPickUpTask.AddRange(new[] { "郑九", "王十" }.Select(n => new Task { OrderID = n, PreOrder = PreOrder(n), IsSuccess = true }));
            var report = new Report_PickUpTask();
            report.FillData(trip);
            // CreateDocument builds the pages, after which PrintingSystem.Text holds the printed
            // text.
            report.CreateDocument();

            // The piece count 3 is expected between column separators, as "| 3 |".
            foreach (string value in new[] { "郑九", "王十", "瓷器", "| 3 |" }) Assert.Contains(value, report.PrintingSystem.Text);
        }

        [Fact]
        public void Waiting_pre_order_task_shows_its_contact_for_replenishment()
        {
            LogIn();
            var edit = Open(new UCPreOrderEdit(new PreOrder()));
            Set(edit, "txt_LinkMan", "冯十一");
            Set(edit, "txt_CargoName", "瓷器");
            Set(edit, "txt_ReceiverStreet", "解放路9号");
            Assert.True((bool)Invoke(edit, "Save"));
            var pre = Field<PreOrder>(edit, "bindingPreOrder");
            // The load screen opens on an empty trip and lists the waiting tasks in fSource; the
            // pre-order's index there is used as its grid row.
            var load = Open(new UCLoadGoodsForPickUpTask(new Trip()));
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(load, "gv_List");
            int row = Field<List<Task>>(load, "fSource").FindIndex(x => x.OrderID == pre.ID);

            // Reading the display text through the nested columns PreOrder.Linkman and
            // PreOrder.ReceiverStreet shows that the contact and the street reach the task's grid
            // row.
            Assert.Equal("冯十一", view.GetRowCellDisplayText(row, view.Columns["PreOrder.Linkman"]));
            Assert.Equal("解放路9号", view.GetRowCellDisplayText(row, view.Columns["PreOrder.ReceiverStreet"]));
        }
    }
}
