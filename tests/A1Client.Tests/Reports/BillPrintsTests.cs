/*
 * Checks the bill print layouts and the sign screens' task pickers. The print cases are a table of
 * report factories, each paired with the lines its rendered document must contain; every report is
 * filled from a Bill built in code, and its text is read after the document is created. The picker
 * tests build data through the screens (orders, then an out-going or direct delivery trip), sign
 * one of two tasks, and open the sign screen from the main menu to capture the rows its picker
 * offers. A timer polling Application.OpenForms reads and closes the picker while the menu click
 * is still being handled. Dispose closes every form a test left open.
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
using AlviNo.Security.Cryptography;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Xunit;

namespace A1Client.Tests.Reports
{
    /// <summary>
    /// The bill prints written for this project name each party by its side of the bill and print the bill's own
    /// amount; the sign pickers offer only the tasks not yet signed.
    /// </summary>
    [Collection("Screens")]
    public class BillPrintsTests : IDisposable
    {
        /// <summary>
        /// xUnit disposes the class after each test, so every form the test left open is disposed
        /// before the next one starts. The list is copied first because disposing a form removes it
        /// from Application.OpenForms during the loop.
        /// </summary>
        public void Dispose()
        {
            foreach (var form in Application.OpenForms.OfType<Form>().ToList())
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Prompts are dropped, and errors keep the whole exception text, stack trace included, so
        /// a failing assertion shows where the error came from.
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
            /// <summary>
            /// Answers No to any question whose text contains 打印 (print) and Yes to every other, so
            /// saves and confirmations go on without printing.
            /// </summary>
            public override bool QuestionYesNo(string content) { return !content.Contains("打印"); }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.Yes; }
        }

        static Messages LogIn(string name, string password)
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            // The UI manager is installed as well, before Offered builds the main form.
            UIManagerBase.Initialize(new UIManager());
            WaitingManager.Initialize(new FormWaiting());
            if (AppOnline.Current == null) AppOnline.Initialize();
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt(password), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            // The program's private startup path is set to the test output folder with exactly one
            // trailing backslash: both "C:\out\" and "C:\out" become "C:\out\".
            typeof(AppProgram).GetField("fStartupPath", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\");
            return messages;
        }

        static T Field<T>(object owner, string name)
        {
            // Walks up the base types because GetField does not return private fields declared on
            // a base class. If no level has the field, it throws MissingFieldException naming the
            // screen's type.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        static void Set(object screen, string editor, object value)
        {
            // Sets the EditValue of the named editor, found through Field so inherited editors are
            // reached too.
            Field<BaseEdit>(screen, editor).EditValue = value;
        }

        /// <summary>The screen's button as its caption calls it (these screens are shown without their function's rights).</summary>
        static void Press(UserControlBase screen, string caption)
        {
            // Goes through the screen's private Call with the caption instead of clicking its
            // button, then pumps the message loop so work the action queued runs before the next
            // step.
            screen.GetType().GetMethod("Call", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { caption });
            Application.DoEvents();
        }

        static T Show<T>(T screen) where T : UserControlBase
        {
            // Showing the screen in a dialog and pumping once lets it load before its editors are
            // set.
            FormDialog.Create(screen).Show();
            Application.DoEvents();
            return screen;
        }

        static string Text(XtraReport report)
        {
            // The document is created first so that PrintingSystem.Text holds the filled report's
            // text.
            report.CreateDocument();
            return report.PrintingSystem.Text;
        }

        static Bill Bill()
        {
            // TotalAmount is 300 with a single detail of 300, while ThisTimeAmount is 0, so a
            // print showing 300 read the bill's total.
            return new Bill
            {
                BillNum = "BN01", SenderBusinessPartnerName = "East Branch", ReceiverBusinessPartnerName = "West Branch",
                TotalAmount = 300m, ThisTimeAmount = 0m, BillDetails = new List<BillDetails> { new BillDetails { Amount = 300m } },
            };
        }

        /// <summary>The collection and payment orders leave TotalAmount 0: their amount is ThisTimeAmount.</summary>
        static Bill Order()
        {
            // With the same parties, TotalAmount 0 and ThisTimeAmount 280 make 280 the only amount
            // a collection or payment print can show.
            Bill bill = Bill();
            bill.TotalAmount = 0m;
            bill.ThisTimeAmount = 280m;
            return bill;
        }

        /// <summary>
        /// Each row is a factory plus the lines its text must contain; the factory runs inside the
        /// test, after login. Receivable and collection prints name the sender side as payee (收款方),
        /// while payable and payment prints name it as payer (付款方).
        /// </summary>
        public static IEnumerable<object[]> Prints()
        {
            yield return new object[] { (Func<XtraReport>)(() => { var r = new Report_ReceivableOrder(); r.FillData(Bill()); return r; }), new[] { "收款方：East Branch", "付款方：West Branch", "金额：300.00（叁佰元整）" } };
            yield return new object[] { (Func<XtraReport>)(() => { var r = new Report_PayableOrder(); r.FillData(Bill()); return r; }), new[] { "付款方：East Branch", "收款方：West Branch", "金额：300.00（叁佰元整）" } };
            yield return new object[] { (Func<XtraReport>)(() => { var r = new Report_CollectionOrder(); r.FillData(Order()); return r; }), new[] { "收款方：East Branch", "付款方：West Branch", "金额：280.00（贰佰捌拾元整）" } };
            yield return new object[] { (Func<XtraReport>)(() => { var r = new Report_PaymentOrder(); r.FillData(Order()); return r; }), new[] { "付款方：East Branch", "收款方：West Branch", "金额：280.00（贰佰捌拾元整）" } };
            // The fund transfer print is filled through Fill rather than FillData and is checked
            // only for its amount label and 300.00.
            yield return new object[] { (Func<XtraReport>)(() => { var r = new Report_FundTransferOrder(); r.Fill(Bill()); return r; }), new[] { "调拨金额", "300.00" } };
            yield return new object[] { (Func<XtraReport>)(() => { var r = new Report_CargoDamageRegister(); r.FillData(new CargoDamage { OrderID = "YD0001", RegisterRemark = "外箱破损" }); return r; }), new[] { "具体情况：外箱破损" } };
        }

        [Theory]
        [MemberData(nameof(Prints))]
        public void Print_names_the_parties_by_their_side_and_shows_the_bills_amount(Func<XtraReport> print, string[] expected)
        {
            LogIn("branch", "a1branch");
            string text = Text(print());
            foreach (string line in expected)
            {
                Assert.True(text.Contains(line), line + " not in:\n" + text);
            }
            // None of these prints may show the label 借款金额.
            Assert.DoesNotContain("借款金额", text);
        }

        [Fact]
        public void Arrive_fee_bill_prints_the_order_and_subject_of_each_row_it_takes()
        {
            // Logged in as the second branch, the screen opens a bill whose single detail carries
            // a journal entry, and the print is filled from the screen's edit item.
            LogIn("branch2", "a1branch2");
            var screen = new UCArriveFeeToContractOrder();
            screen.Open(new Bill { BillDetails = new List<BillDetails> { new BillDetails { JournalAccount = new JournalAccount
                { SeriaNumber = "LS01", OrderID = "A00000000001", Subject1 = "到付运费", Amount = 45m } } } });
            var report = new Report_ArriveFeeToContractOrder();
            report.FillData(Field<Bill>(screen, "fEditItem"));

            string text = Text(report);
            // One row per journal entry: serial number, order ID, subject and amount joined by " |
            // ", with the amount to two decimals.
            Assert.Contains("LS01 | A00000000001 | 到付运费 | 45.00", text);
            Assert.Contains("收款方", text);
        }

        /// <summary>
        /// Flattens the menu depth-first: a submenu contributes its items recursively, and any
        /// other link contributes its own item.
        /// </summary>
        static IEnumerable<BarItem> MenuItems(BarItemLinkCollection links)
        {
            foreach (BarItemLink link in links)
            {
                var sub = link.Item as BarSubItem;
                foreach (var item in sub == null ? new[] { link.Item } : MenuItems(sub.ItemLinks)) yield return item;
            }
        }

        /// <summary>Opens the picker of this sign screen from its menu item and returns the tasks it offers (closing it).</summary>
        static List<Task> Offered(string type)
        {
            var offered = new List<Task>();
            // Forms already open are remembered, so the picker is found as a form that appeared
            // after the menu click.
            var before = new HashSet<Form>(Application.OpenForms.OfType<Form>());
            using (var main = new FormMain())
            using (var timer = new Timer { Interval = 100 })
            {
                main.Show();
                // Ticks every 100 ms. Each tick looks for the newest visible dialog not in the
                // remembered set and returns early until its gc_List grid has a data source, so a
                // picker still loading is left alone.
                timer.Tick += (s, e) =>
                {
                    // The picker is visible while its Load still fetches the rows (the timer ticks in the
                    // wait dialog's loop); it is read once they are in its list.
                    var dialog = Application.OpenForms.OfType<FormDialog>().LastOrDefault(f => f.Visible && !before.Contains(f));
                    var rows = dialog == null ? null : (IList)Field<GridControl>(Field<UserControlBase>(dialog, "fControl"), "gc_List").DataSource;
                    if (rows == null) return;
                    // The timer stops before the dialog closes, so a later tick cannot read it
                    // again.
                    timer.Stop();
                    offered.AddRange(rows.Cast<Task>());
                    dialog.Close();
                };
                timer.Start();
                // Picks the menu item whose tag names the sign screen's full type; Single fails
                // the test if the menu has none or more than one.
                var item = MenuItems(Field<Bar>(main, "MainMenu").ItemLinks).Single(i => (i.Tag as MenuItemTag)?.TypeName == "AlviNo.A1Client.MainProgram." + type);
                // Calling the main form's own click handler opens the screen as the menu does,
                // while the tick handler gathers and closes the picker.
                typeof(FormMain).GetMethod("MainMenu_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { item, new ItemClickEventArgs(item, null) });
            }
            return offered;
        }

        /// <summary>
        /// Added to the time-based order number, so two orders made in the same millisecond still
        /// get different numbers.
        /// </summary>
        static int fCount;

        static Order NewOrder()
        {
            var screen = Show(new UCOrder());
            // Ticks / 10000 gives milliseconds. Taken modulo 10^11, plus the counter, padded to 11
            // digits and prefixed with 1, it makes a 12-digit order number.
            Set(screen, "txt_ID", "1" + (DateTime.Now.Ticks / 10000 % 100000000000L + fCount++).ToString("00000000000"));
            Set(screen, "txt_SenderName", "Zhang San"); Set(screen, "txt_SenderTel", "0571-1111111"); Set(screen, "lk_SenderRegionID", "330100");
            Set(screen, "rg_PickUpType", "送货");
            Set(screen, "txt_ReceiverName", "Wang Wu"); Set(screen, "txt_ReceiverTel", "0574-2222222"); Set(screen, "lk_ReceiverRegionID", "330200");
            Set(screen, "txt_ReceiverStreet", "8 Zhongshan Road");
            Set(screen, "txt_Cargo1Name", "Books"); Set(screen, "txt_Cargo1Piece", 1); Set(screen, "txt_Cargo1Weight", 1m);
            Set(screen, "txt_FreightFee", 10m); Set(screen, "txt_PayCashFee", 10m); Set(screen, "lk_InEmployeeID", "E3");
            // Saves through the 保存 caption; the saved order, with its ID, is then read from the
            // screen's edit item.
            Press(screen, "保存");
            return Field<Order>(screen, "fEditItem");
        }

        static List<Task> InStock(params Order[] orders)
        {
            // Tasks at B1 with status 在库, narrowed to the given orders so tasks left by other
            // tests are ignored.
            var where = new WhereBuilder();
            where.Append(DFTask.BranchID, "B1");
            where.Append(DFTask.Status, "在库");
            return AppService.Invoke(AppService.TransportService, p => p.TaskFindBy(where.Value)).Where(t => orders.Any(o => o.ID == t.OrderID)).ToList();
        }

        [Fact]
        public void Out_going_sign_picker_no_longer_offers_a_signed_task()
        {
            LogIn("branch", "a1branch");
            // A new external branch with a unique name gives the out-going trip a destination of
            // its own.
            var external = Show(new UCBranchOfExternalBranch());
            Set(external, "txt_Name", "Express " + DateTime.Now.Ticks); Set(external, "txt_Tel", "0574-2000001"); Set(external, "lk_RegionID", "330200"); Set(external, "txt_Street", "4 Road");
            Press(external, "保存");
            Order signed = NewOrder(), waiting = NewOrder();
            var trip = Show(new UCTripOutGoing());
            Set(trip, "ck_IsSendOutGoing", true);
            Set(trip, "lk_OutGoingExternalBranchID", Field<Branch>(external, "fEditItem").ID);
            Set(trip, "lk_VehicleID", "V1"); Set(trip, "txt_Driver1Name", "Li Lei"); Set(trip, "txt_Driver1Mobile", "13800000001");
            // Both orders' in-stock tasks go on the trip, which is saved and then confirmed with
            // 确认 before either task is signed.
            Field<List<Task>>(trip, "fEditList").AddRange(InStock(signed, waiting));
            Press(trip, "保存");
            Press(trip, "确认");
            var sign = new UCTripOutGoingSign();
            // Only the signed order's task, taken from the trip's list, is opened in the sign
            // screen and confirmed with a sign person.
            sign.Open(Field<List<Task>>(trip, "fEditList").Single(t => t.OrderID == signed.ID));
            Show(sign);
            Set(sign, "txt_SignPerson", "Zhao Liu");
            Press(sign, "确认");

            // The picker must still offer the unsigned task and no longer offer the signed one.
            var offered = Offered("UCTripOutGoingSign").Select(t => t.OrderID).ToList();
            Assert.Contains(waiting.ID, offered);
            Assert.DoesNotContain(signed.ID, offered);
        }

        [Fact]
        public void Direct_delivery_picker_no_longer_offers_a_signed_task()
        {
            LogIn("branch", "a1branch");
            Order signed = NewOrder(), waiting = NewOrder();
            var trip = Show(new UCTripSender());
            Set(trip, "date_BusinessDate", AppOnline.Current.BusinessDate);
            Set(trip, "lk_VehicleID", "V1"); Set(trip, "txt_Driver1Name", "Li Lei"); Set(trip, "txt_Driver1Mobile", "13800000001");
            // Invokes the branch selection handler with B2 as if it were chosen in its picker.
            trip.GetType().GetMethod("UCTripSenderSelectBranch_Notify", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(trip, new object[] { null, new global::AlviNo.A1Client.Forms.Message.NotifyEventArgs("select", AppOnline.Current.BranchList.Items.Single(b => b.ID == "B2")) });
            // Each task is routed to B2 and marked for direct delivery before it is added to the
            // trip.
            foreach (Task task in InStock(signed, waiting))
            {
                task.NextBranchID = "B2";
                task.IsDirectDelivery = true;
                Field<List<Task>>(trip, "fEditList").Add(task);
            }
            Press(trip, "保存");
            // After Save, 发车 sends the trip off, and the signing then happens under the B2 login.
            Press(trip, "发车");
            LogIn("branch2", "a1branch2");
            var sign = new UCTripDirectDelivery();
            // The trip is reloaded from the server, so the task signed is the stored one rather
            // than the sender screen's copy.
            sign.Open(AppService.Invoke(AppService.TransportService, p => p.TripSenderGet(Field<Trip>(trip, "fEditItem").ID)).TaskList.Single(t => t.OrderID == signed.ID));
            Show(sign);
            Set(sign, "txt_SignPerson", "Zhao Liu");
            Press(sign, "确认");

            // At B2, the direct delivery picker must offer the waiting task and drop the signed
            // one.
            var offered = Offered("UCTripDirectDelivery").Select(t => t.OrderID).ToList();
            Assert.Contains(waiting.ID, offered);
            Assert.DoesNotContain(signed.ID, offered);
        }
    }
}
