/*
 * Checks jobs that depend on the server's seeded data (branch shelves, regions, grades, roles,
 * partners) through the client's screens. It then checks rules that every server answer keeps: an
 * add never overwrites, detail rows follow their parent, names are filled in from IDs, and new
 * models take branch, company and date from the session and the clock. The helpers match those of
 * the other screen tests, except that Field and Invoke look only at the screen's own type and
 * Messages answers every question no. Each test logs in first, because the session is static and
 * shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Generic;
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
    /// The jobs that rest on the stand-in server's seed (stubs/A1Server/seed.xml), through the screens'
    /// own code, then the rules every answer of the server follows.
    /// </summary>
    [Collection("Screens")]
    public class SeedAndRulesTests
    {
        /// <summary>
        /// Every question is answered negatively, and an exception is recorded with its full
        /// ToString, stack trace included, so a failure message shows where it came from.
        /// </summary>
        sealed class Messages : MessageBase
        {
            public readonly List<string> Shown = new List<string>();
            public override void Prompt(string content) { Shown.Add(content); }
            public override void Info(string content) { Shown.Add(content); }
            public override void Warn(string content) { Shown.Add(content); }
            public override void Error(string content) { Shown.Add(content); }
            public override void Error(Exception content) { Shown.Add(content.ToString()); }
            public override bool QuestionOKCancel(string content) { return false; }
            public override bool QuestionYesNo(string content) { return false; }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.No; }
        }

        /// <summary>
        /// Logs in with the given password sent DES-encrypted, then calls Login and Cache with the
        /// same result, before any screen is shown.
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
            FormDialog.Create(screen).Show();
            System.Windows.Forms.Application.DoEvents();
            return screen;
        }

        static T Field<T>(object screen, string name)
        {
            // Only fields declared on the screen's own type are found; for a name it does not
            // declare, GetField returns null and the call throws a NullReferenceException.
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        static void Set(object screen, string editor, object value)
        {
            Field<DevExpress.XtraEditors.BaseEdit>(screen, editor).EditValue = value;
        }

        static object Invoke(object screen, string name, params object[] args)
        {
            // As with Field, only the screen's own type is searched, and only for non-public
            // instance methods.
            return screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, args);
        }

        static string Unique(string prefix)
        {
            // Appends the tick count from its eighth digit on. For example, ticks
            // 638000001234567890 give the suffix "01234567890", so names differ from run to run.
            return prefix + DateTime.Now.Ticks.ToString().Substring(7);
        }

        static T Base<T>(Func<BaseServiceClient, T> call) { return AppService.Invoke(AppService.BaseService, call); }
        static T Finance<T>(Func<FinanceServiceClient, T> call) { return AppService.Invoke(AppService.FinanceService, call); }
        static T Transport<T>(Func<TransportServiceClient, T> call) { return AppService.Invoke(AppService.TransportService, call); }

        [Fact]
        public void Order_is_saved_with_the_branch_shelf_and_a_seeded_city()
        {
            var messages = LogIn("branch", "a1branch");
            var order = Show(new UCOrder());
            // The number is "1" followed by the last 11 tick digits, 12 characters in all.
            Set(order, "txt_ID", "1" + DateTime.Now.Ticks.ToString().Substring(7));
            Set(order, "txt_SenderName", "Zhang San"); Set(order, "txt_SenderTel", "0571-1111111"); Set(order, "lk_SenderRegionID", "330100");
            Set(order, "txt_ReceiverName", "Wang Wu"); Set(order, "txt_ReceiverTel", "0574-2222222"); Set(order, "lk_ReceiverRegionID", "330200");
            Set(order, "txt_Cargo1Name", "Books"); Set(order, "txt_Cargo1Piece", 2); Set(order, "txt_Cargo1Weight", 10m);
            Set(order, "txt_FreightFee", 50m); Set(order, "txt_ArriveFee", 50m); Set(order, "lk_InEmployeeID", "E3");

            // The collected messages serve as the failure text, so a refused save shows why.
            Assert.True((bool)Invoke(order, "Save"), string.Join("\n", messages.Shown));
            var saved = Field<Order>(order, "fEditItem");
            // Neither a shelf nor a region name was typed: the order takes the branch's shelf W1
            // with its name, and the receiver region's full name is filled in from the seeded
            // regions.
            Assert.Equal("W1", saved.WarehouseID);
            Assert.Equal("East Shelf", saved.WarehouseName);
            Assert.Equal("浙江省宁波市", saved.ReceiverRegionFullName);
        }

        [Fact]
        public void Saved_receiver_and_external_branch_are_offered_by_the_order_screen()
        {
            var messages = LogIn("branch", "a1branch");
            string receiverName = Unique("Receiver"), externalName = Unique("External");
            var receiver = Show(new UCBranchOfReceiver());
            Set(receiver, "txt_Name", receiverName); Set(receiver, "txt_Tel", "0574-1000001"); Set(receiver, "lk_RegionID", "330200"); Set(receiver, "txt_Street", "3 Road");
            // Both saves must succeed before the order screen is opened, or it could not offer
            // them.
            Assert.True((bool)Invoke(receiver, "Save"), string.Join("\n", messages.Shown));
            var external = Show(new UCBranchOfExternalBranch());
            Set(external, "txt_Name", externalName); Set(external, "txt_Tel", "0574-2000001"); Set(external, "lk_RegionID", "330200"); Set(external, "txt_Street", "4 Road");
            Assert.True((bool)Invoke(external, "Save"), string.Join("\n", messages.Shown));

            var order = Show(new UCOrder());
            // A fresh order screen, shown after both saves, must list the new receiver and
            // external branch among its Items. The Unique names match only this run.
            Assert.Contains(Field<DataPopupContainerEditBase<Receiver>>(order, "txt_ReceiverName").Items, r => r.Name == receiverName);
            Assert.Contains(Field<DataGridLookUpEditBase<Branch>>(order, "lk_ReimburseExternalBranchID").Items, b => b.Name == externalName);
        }

        [Fact]
        public void Each_grade_holds_the_functions_the_client_looks_up_by_ID()
        {
            LogIn("branch", "a1branch");
            Assert.NotNull(AppOnline.Current.GetOnlineFunction("F301010")); // 转承运单 opens the order screen under it
            Assert.NotNull(AppOnline.Current.GetOnlineFunction("F301098")); // 到付挂账, branch
            Assert.NotNull(AppOnline.Current.GetOnlineFunction("F301013Collect"));
            LogIn("company", "a1company");
            Assert.NotNull(AppOnline.Current.GetOnlineFunction("F201066")); // 到付挂账, company
            // A company login gets the company's F201066 and not the branch's F301098, so the
            // functions follow the grade.
            Assert.Null(AppOnline.Current.GetOnlineFunction("F301098"));
            // The role screens list a grade's functions: every one of grade 网点 is in the 网点 tree.
            var functions = Base(p => p.FunctionFindBy(DFFunction.Grade.And_Single("网点")));
            Assert.Contains(functions, f => f.ID == "F301010" && f.TypeName == "AlviNo.A1Client.MainProgram.UCOrder");
            // The test treats membership in the tree as an ID beginning with 3 or F3; f.ID is the
            // failure message, so the ID that breaks the rule is shown.
            Assert.All(functions, f => Assert.True(f.ID.StartsWith("3") || f.ID.StartsWith("F3"), f.ID));
            // A role screen ticks the role's functions from the role as the server answers it.
            Assert.Contains(Base(p => p.RoleGetBy(DFRole.ID.And_Single("R3"))).RoleFunctionList, r => r.FunctionID == "F301010");
        }

        [Fact]
        public void Customer_modify_comes_back_with_its_partner_brought_up_to_date()
        {
            var messages = LogIn("branch", "a1branch");
            var added = Show(new UCBranchOfCustomer());
            Set(added, "txt_Name", Unique("Customer")); Set(added, "txt_Tel", "0571-3000001");
            Assert.True((bool)Invoke(added, "Save"));
            var edit = new UCBranchOfCustomer();
            // The edit screen is opened on the customer as the server returns it, not on the
            // object held by the add screen, as reopening the record would.
            edit.Open(Base(p => p.CustomerGetBy(DFCustomer.ID.And_Single(Field<Customer>(added, "fEditItem").ID))));
            Show(edit);
            Set(edit, "txt_Tel", "0571-3999999");

            Assert.True((bool)Invoke(edit, "Save"), string.Join("\n", messages.Shown));
            // The partner is read from the session's cached BusinessPartnerList, not from the
            // server, so this checks that the cache shows the modify.
            var partner = AppOnline.Current.BusinessPartnerList.Items.Single(b => b.ID == Field<Customer>(edit, "fEditItem").BusinessPartnerID);
            Assert.Equal("0571-3999999", partner.Tel);
        }

        [Fact]
        public void Company_login_has_the_head_office_branch_that_its_screens_need()
        {
            LogIn("company", "a1company");

            Assert.True(AppOnline.Current.OnlineEmployee.Value.HasBranch);
            Assert.Equal("内部网点", AppOnline.Current.OnlineBranch.Value.Category);
        }

        [Fact]
        public void Branch_map_and_trip_sender_offer_the_internal_branches()
        {
            LogIn("branch", "a1branch");
            var map = new UCBranchMap();
            // LoadInitialize fills the map's private array of branch entries; each entry's Branch
            // property is read by reflection.
            map.LoadInitialize();
            var branches = (Array)typeof(UCBranchMap).GetField("fJsonBranchArray", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(map);
            var names = branches.Cast<object>().Select(b => (string)b.GetType().GetProperty("Branch").GetValue(b, null)).ToList();
            Assert.Contains("East Branch", names);
            Assert.Contains("West Branch", names);

            var lookUp = new BranchGridLookUpEdit();
            // Both initializers run, load before shown, before Items is read.
            lookUp.LoadInitialize();
            lookUp.ShownInitialize();
            Assert.Contains(lookUp.Items, b => b.ID == "B2");
        }

        [Fact]
        public void Order_search_finds_orders_by_part_of_a_name()
        {
            LogIn("branch", "a1branch");
            string receiver = Unique("Wang Wu ");
            // The order is added straight through the service, without the order screen, so only
            // the search is exercised here.
            Transport(p => p.OrderAdd(new Order { ID = "A" + DateTime.Now.Ticks.ToString().Substring(7), SenderName = "Zhang San", ReceiverName = receiver, WarehouseID = "W1" }));
            var search = Show(new UCOrderSearch());
            // Takes characters 3 to 8 of the receiver name; for "Wang Wu 01234567890" that is "g
            // Wu 0". This is neither a prefix nor a suffix, so only a match on both sides finds
            // it.
            Field<System.Windows.Forms.TextBox>(search, "txt_Key").Text = receiver.Substring(3, 6);

            Invoke(search, "Call", "查询");
            // The search result is read from the grid's DataSource, which holds the List of Order.
            var found = (List<Order>)Field<DevExpress.XtraGrid.GridControl>(search, "gc_List").DataSource;
            Assert.Contains(found, o => o.ReceiverName == receiver);
        }

        [Fact]
        public void Partial_match_conditions_get_their_wildcards()
        {
            var like = DBConvert.GetParameters(DBWhereSingle.Create(DFOrder.SenderName, "Wang", DBOperator.Like));
            var left = DBConvert.GetParameters(DBWhereSingle.Create(DFOrder.SenderName, "Wang", DBOperator.LikeLeft));
            var right = DBConvert.GetParameters(DBWhereSingle.Create(DFOrder.SenderName, "Wang", DBOperator.LikeRight));
            var equal = DBConvert.GetParameters(DBWhereSingle.Create(DFOrder.SenderName, "Wang"));

            // Parameters are keyed by "@" and the field name. Like wraps the value in % on both
            // sides, LikeLeft appends % only after it, LikeRight puts it only before it, and
            // equality leaves the value unchanged.
            Assert.Equal("%Wang%", like["@SenderName"]);
            Assert.Equal("Wang%", left["@SenderName"]);
            Assert.Equal("%Wang", right["@SenderName"]);
            Assert.Equal("Wang", equal["@SenderName"]);
        }

        [Fact]
        public void An_add_never_overwrites_and_new_trips_get_the_prefixes_the_client_opens()
        {
            LogIn("branch", "a1branch");
            var first = Base(p => p.CustomerAdd(new Customer { Name = Unique("First"), Grade = "网点" }));
            // The second add reuses the first customer's ID, yet the server hands out a new ID and
            // leaves the first record's name as it was.
            var second = Base(p => p.CustomerAdd(new Customer { ID = first.ID, Name = Unique("Second"), Grade = "网点" }));

            Assert.NotEqual(first.ID, second.ID);
            Assert.Equal(first.Name, Base(p => p.CustomerGetBy(DFCustomer.ID.And_Single(first.ID))).Name);
            // New trips get IDs made by the server whose prefix shows their kind: CT for sender
            // trips and WF for outgoing ones.
            Assert.StartsWith("CT", Transport(p => p.TripSenderAdd(new Trip())).ID);
            Assert.StartsWith("WF", Transport(p => p.TripOutGoingAdd(new Trip())).ID);
        }

        [Fact]
        public void Detail_rows_are_kept_by_their_parent_and_replaced_on_modify()
        {
            LogIn("branch", "a1branch");
            // A bill added with two detail rows stores both under the bill's new ID.
            var bill = Finance(p => p.BillAdd(new Bill { BillDetails = new List<BillDetails> { new BillDetails { Amount = 1m }, new BillDetails { Amount = 2m } } }));
            Assert.Equal(2, Finance(p => p.BillDetailsGetByBillID(bill.ID)).Count);

            bill.BillDetails = new List<BillDetails> { new BillDetails { Amount = 3m } };
            // Modify replaces the rows rather than merging them, so only the single row of amount
            // 3 is left.
            Finance(p => p.BillModify(bill));
            Assert.Equal(new[] { 3m }, Finance(p => p.BillDetailsGetByBillID(bill.ID)).Select(d => d.Amount));
            // A list without rows is answered empty, not null.
            var union = Base(p => p.UnionAdd(new Union { Name = Unique("Union") }));
            Assert.Empty(Base(p => p.UnionFindUnionBranchBy(DFUnion.ID.And_Single(union.ID))).UnionBranchList);
        }

        [Fact]
        public void Answers_carry_names_from_IDs_and_never_a_stored_tick()
        {
            LogIn("branch", "a1branch");
            // IsChecked is sent as true, yet the read that follows answers false, because the tick
            // is never stored.
            var bill = Finance(p => p.BillAdd(new Bill { ReceiverBusinessPartnerID = "BP3", Operator = "E3", JournalAccountType = "AOYF", IsChecked = true }));

            var answered = Finance(p => p.BillGetBy(DFBill.ID.And_Single(bill.ID)));
            // Names are filled in from the IDs sent (BP3, E3, AOYF). The branch name is the same
            // as the one the session's employee shows.
            Assert.Equal(new[] { "West Branch", "branch", "运费", "East Branch", "Example Logistics" },
                new[] { answered.ReceiverBusinessPartnerName, answered.OperatorName, answered.JournalAccountTypeName, answered.BranchName, answered.CompanyName });
            Assert.False(answered.IsChecked);
            Assert.Equal("East Branch", AppOnline.Current.OnlineEmployee.Value.BranchName);
        }

        [Fact]
        public void A_new_model_gets_what_its_list_filters_by_from_the_session_and_the_clock()
        {
            LogIn("branch", "a1branch");
            var collectionType = Base(p => p.CollectionTypeAdd(new CollectionType { Name = Unique("Type") }));
            // Neither model is given a branch, company, status or employee.
            var feeModify = Transport(p => p.OrderFeeModifyAdd(new OrderFeeModify { OrderID = "A1" }));

            // The server fills these from the session: grade 网点 as the category, branch B1,
            // company C1.
            Assert.Equal(new[] { "网点", "B1", "C1" }, new[] { collectionType.Category, collectionType.BranchID, collectionType.CompanyID });
            Assert.Equal(new[] { "调整中", "B1", "E3" }, new[] { feeModify.Status, feeModify.BranchID, feeModify.AddEmployeeID });
            // The add date comes from the server's clock, so only its date part is compared with
            // today.
            Assert.Equal(DateTime.Today, feeModify.AddDate.Value.Date);
        }
    }
}
