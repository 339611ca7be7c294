/*
 * Follows money through the finance screens against the server: bills are saved and confirmed or
 * audited through their screens, then read back from the cash journal screen, a driver statement
 * or a verification query. Each test logs in as a seeded branch user, shows real dialogs, sets
 * editors by reflection and clicks by invoking private handlers or Call with a button caption.
 * Logging in as another user partway through switches the session, which is how one branch sends a
 * transfer and another confirms it. Dispose closes every open form after each test, because Open
 * shows dialogs that nothing else closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Security.Cryptography;
using Xunit;

namespace A1Client.Tests.Finance
{
    /// <summary>
    /// Money taken or paid through the screens against stubs/A1Server: the journal types the bill screens
    /// preset, the journal row of a bill without details (fund transfer, driver borrow) and the driver
    /// statement that takes it, the cash journal (现金日记账) a settlement's 收银 and a collection's 收款 write.
    /// </summary>
    [Collection("Screens")]
    public class CashJournalTests : IDisposable
    {
        /// <summary>
        /// xUnit calls this after each test. The forms are copied with ToList first, because
        /// disposing a form removes it from OpenForms while the loop would still be enumerating it.
        /// </summary>
        public void Dispose()
        {
            foreach (var form in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>().ToList())
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Prompts and errors share one list, and an exception is recorded with its full ToString.
        /// QuestionYesNo answers no only when the text contains 打印 and yes to everything else.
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
            public override bool QuestionYesNo(string content) { return !content.Contains("打印"); }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.Yes; }
        }

        /// <summary>
        /// The password is built as "a1" plus the name, for example branch gives a1branch. Cache
        /// loads the login's cached data, which the screens look their lookups up in.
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

        /// <summary>The screen in its dialog, shown as the program shows it.</summary>
        static T Open<T>(T screen) where T : UserControlBase
        {
            // Show, then DoEvents, so the dialog's load and shown handlers have run before the
            // screen is returned.
            FormDialog.Create(screen).Show();
            System.Windows.Forms.Application.DoEvents();
            return screen;
        }

        /// <summary>
        /// Walks up the base types, because GetField on a derived type does not return private
        /// fields declared on its bases. A name found nowhere throws MissingFieldException.
        /// </summary>
        static T Field<T>(object screen, string name)
        {
            for (Type t = screen.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(screen);
            }
            throw new MissingFieldException(name);
        }

        static void Set(object screen, string editor, object value) { Field<DevExpress.XtraEditors.BaseEdit>(screen, editor).EditValue = value; }

        static object Invoke(object screen, string name, params object[] args)
        {
            return screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(screen, args);
        }

        /// <summary>
        /// Added to each order number, so two orders made in the same millisecond still get
        /// different numbers.
        /// </summary>
        static int fCount;

        /// <summary>An order with a cash fee saved on UCOrder, then cashed (收银) on UCPayCashConfirm.</summary>
        static Order CashedOrder(decimal payCash)
        {
            var screen = Open(new UCOrder());
            // Ticks/10000 is milliseconds, and % 100000000000 keeps the last eleven digits.
            // Example: 12345678901234 ms gives 45678901234, plus fCount 0, formatted
            // "45678901234", so the number is "145678901234". If the remainder plus fCount reaches
            // 100000000000, the formatted part has twelve digits.
            Set(screen, "txt_ID", "1" + (DateTime.Now.Ticks / 10000 % 100000000000L + fCount++).ToString("00000000000"));
            Set(screen, "rg_PickUpType", "送货");
            Set(screen, "txt_SenderName", "Zhang San"); Set(screen, "txt_SenderTel", "0571-1111111"); Set(screen, "lk_SenderRegionID", "330100");
            Set(screen, "txt_ReceiverName", "Wang Wu"); Set(screen, "txt_ReceiverTel", "0574-2222222"); Set(screen, "lk_ReceiverRegionID", "330200");
            Set(screen, "txt_ReceiverStreet", "8 Zhongshan Road");
            Set(screen, "txt_Cargo1Name", "Books"); Set(screen, "txt_Cargo1Piece", 2); Set(screen, "txt_Cargo1Weight", 1m);
            // Freight and the cash fee are equal, so the whole freight is due in cash at 收银.
            Set(screen, "txt_FreightFee", payCash); Set(screen, "txt_PayCashFee", payCash);
            Set(screen, "lk_InEmployeeID", AppOnline.Current.OnlineEmployee.Value.ID);
            Assert.True((bool)Invoke(screen, "Save"));
            // The confirm screen is given the order UCOrder saved (its fEditItem) and handles it
            // alone.
            var confirm = Open(new UCPayCashConfirm { CurrentOrder = Field<Order>(screen, "fEditItem"), IsSingle = true });
            // Paying exactly the amount due leaves no change; FinanceTests shows a smaller amount
            // is refused.
            Set(confirm, "txt_RealAmount", payCash);
            Invoke(confirm, "btn_Sure_Click", null, EventArgs.Empty);
            // The status is read from the same order object the confirm screen was given, so the
            // screen must update it in place.
            Assert.Equal("已收银", confirm.CurrentOrder.PayCashStatus);
            return confirm.CurrentOrder;
        }

        /// <summary>The logged-in branch's cash journal as UCCashJournalAccount searches it.</summary>
        static List<CashJournalAccount> CashJournal()
        {
            var screen = Open(new UCCashJournalAccount());
            // Searches with whatever filters the screen set while loading, then reads the rows it
            // keeps.
            Invoke(screen, "btn_search_Click", null, EventArgs.Empty);
            return Field<List<CashJournalAccount>>(screen, "list_CashJournalAccount");
        }

        [Fact]
        public void Fund_transfer_confirmed_at_B2_is_its_journal_row_and_B2s_cash_income()
        {
            LogIn("branch");
            var edit = Open(new UCFundTransferOrder());
            Set(edit, "lk_ReceiverBusinessPartner", "BP3");
            Set(edit, "txt_TotalAmount", 260m);
            Invoke(edit, "Call", "保存");
            // Only the partner and amount are entered, so the asserted journal type AOZJDB is the
            // one the screen presets.
            Invoke(edit, "Call", "发起确认");
            Bill sent = Field<Bill>(edit, "fEditItem");
            Assert.Equal(new[] { "UnConfirm", "AOZJDB" }, new[] { sent.Status, sent.JournalAccountType });

            // The session switches to branch2, and the receive screen is given the bill's ID and
            // number before it is opened.
            LogIn("branch2");
            var receive = new UCFundTransferOrderReceive();
            receive.Open(sent.ID, sent.BillNum);
            Open(receive);
            Invoke(receive, "Call", "确认");

            // Single fails when the journal holds no row, or more than one, whose Summary is the
            // bill number.
            CashJournalAccount row = CashJournal().Single(r => r.Summary == sent.BillNum);
            // The row must name BP3 as debtor and BP2 as creditor, count all 260 as collected, and
            // point back to the transfer bill.
            Assert.Equal(new object[] { "BP3", "BP2", 260m, 260m, sent.ID, "资金调拨" },
                new object[] { row.Debtor, row.Creditor, row.Amount, row.CollectAmount, row.JournalAccount.FundTransferOrderID, row.JournalAccount.JourTypeName });
        }

        [Fact]
        public void Driver_borrows_audited_are_taken_by_a_driver_statement_saved_with_its_number()
        {
            LogIn("branch");
            var edit = Open(new UCDriverBorrowOrder());
            var borrowed = new List<string>();
            // Each amount is saved and audited, its ID is kept, and then 新增 is called so that the
            // next amount goes into a new bill rather than the audited one.
            foreach (decimal amount in new[] { 200m, 350m })
            {
                Set(edit, "lk_ReceiverBusinessPartner", "BP5");
                Set(edit, "txt_TotalAmount", amount);
                Invoke(edit, "Call", "保存");
                Invoke(edit, "Call", "审核");
                borrowed.Add(Field<Bill>(edit, "fEditItem").ID);
                Invoke(edit, "Call", "新增");
            }

            var statement = Open(new UCDriverReconciliationOrder());
            Set(statement, "lk_BusinessPartner", "BP5");
            // 取流水 fills fEditDetailsList; rows are then narrowed to this test's borrows, because
            // BP5 can carry rows left from earlier runs.
            Invoke(statement, "Call", "取流水");
            var taken = Field<List<ReconciliationOrderDetails>>(statement, "fEditDetailsList").Where(d => borrowed.Contains(d.JournalAccount.DriverBorrowOrderID));
            // Order matters: the borrows must come in the order they were made, 200 before 350.
            Assert.Equal(new[] { 200m, 350m }, taken.Select(d => d.JournalAccount.Amount));
            Assert.True((bool)Invoke(statement, "Save"));
            // The statement number must be assigned on save.
            Assert.False(string.IsNullOrEmpty(Field<ReconciliationOrder>(statement, "fEditItem").ReconciliationOrderNum));
        }

        [Fact]
        public void Cashed_orders_and_a_collection_are_the_cash_journal_with_its_running_balance()
        {
            LogIn("branch");
            var orders = new[] { CashedOrder(120m), CashedOrder(80m) };
            var customer = Open(new UCBranchOfCustomer());
            Set(customer, "txt_Name", "客户" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Set(customer, "txt_Tel", "0571-85550000");
            Assert.True((bool)Invoke(customer, "Save"));
            // Saving the customer gives it a business partner, and the receivable and collection
            // are then billed against that partner.
            string partner = Field<Customer>(customer, "fEditItem").BusinessPartnerID;
            var receivable = Open(new UCReceivableOrder());
            Set(receivable, "lk_ReceiverBusinessPartner", partner);
            Set(receivable, "lk_JournalAccountType", "AOQTSR");
            Set(receivable, "txt_TotalAmount", 300m);
            // The detail row goes straight into the bound list, and the grid is refreshed so the
            // screen sees it; a receivable saved without details is refused.
            Field<System.ComponentModel.BindingList<BillDetails>>(receivable, "fEditDetailsList").Add(new BillDetails { Subject = "运费", Amount = 300m });
            Field<DevExpress.XtraGrid.GridControl>(receivable, "gc_Details").RefreshDataSource();
            Assert.True((bool)Invoke(receivable, "Save"));
            // Auditing the receivable is what lets 选应收 offer its journal row below.
            Invoke(receivable, "Call", "审核");
            // The rows 选应收 offers, as it adds them.
            var rows = (List<JournalAccount>)Invoke(new UCSelectJournalAccount { StrBillType = "应收", StrBusinessPartner = partner }, "Query");
            var collection = Open(new UCCollectionOrder());
            Set(collection, "lk_ReceiverBusinessPartner", partner);
            // Each offered row is verified for its whole amount; the query below expects exactly
            // one such row, of 300.
            Field<List<BillDetails>>(collection, "fEditDetailsList").AddRange(rows.Select(r =>
                new BillDetails { JournalAccountSeriaNumber = r.SeriaNumber, JournalAccount = r, ThisTimeVerificationAmount = r.Amount }));
            Set(collection, "txt_ThisTimeVerificationAmount", 300m);
            Set(collection, "txt_ThisTimeAmount", 300m);
            Assert.True((bool)Invoke(collection, "Save"));
            // 收款 is the step that writes the collection into the cash journal.
            Invoke(collection, "Call", "收款");
            Bill collected = Field<Bill>(collection, "fEditItem");

            var journal = CashJournal();
            // Keeps the journal's order while narrowing it to this test's two orders and its
            // collection.
            var mine = journal.Where(r => orders.Any(o => o.ID == r.OrderID) || r.Summary == collected.BillNum).ToList();
            Assert.Equal(new object[] { 120m, 80m, 300m }, mine.Select(r => (object)r.CollectAmount));
            Assert.Equal(new[] { "AOXFYF", "AOXFYF", "AOQTSR" }, mine.Select(r => r.JourType));
            // Running balance rule over the whole journal, starting from the second row: Balance =
            // previous Balance + CollectAmount - PayAmount. For example, a previous balance of
            // 1000 and a collection of 120 give 1120. The first row's balance is not checked.
            for (int i = 1; i < journal.Count; i++)
            {
                Assert.Equal(journal[i - 1].Balance + journal[i].CollectAmount - journal[i].PayAmount, journal[i].Balance);
            }

            // The filters are set before Open because the query takes them into account when the
            // screen loads.
            var query = new UCVerificationDetailsQuery
            {
                StrDebtorBusinessPartnerID = "BP2", StrCreditorBusinessPartnerID = partner, StrBusinessPartnerName = "客户",
                StrJourType = "AOQTSR", StartTime = DateTime.Today, EndTime = DateTime.Today
            };
            Open(query);
            // The query must list exactly one verification row, the journal row the collection
            // verified.
            Assert.Equal(new[] { rows[0].SeriaNumber }, Field<List<CashJournalAccount>>(query, "fEditList").Select(r => r.JournalAccountSeriaNumber));
        }

        [Fact]
        public void Cancelled_cash_settlement_takes_its_row_out_of_the_cash_journal()
        {
            LogIn("branch");
            Order order = CashedOrder(90m);
            var list = Open(new UCPayCashSettlement());
            // The list is searched by order ID, every found order is checked, and then 撤销收银
            // cancels the settlement of all checked orders.
            Set(list, "txt_OrderID", order.ID);
            Invoke(list, "btn_Search_Click", null, EventArgs.Empty);
            Field<List<Order>>(list, "fEditList").ForEach(o => o.IsChecked = true);
            Invoke(list, "Call", "撤销收银");

            Assert.DoesNotContain(CashJournal(), r => r.OrderID == order.ID);
        }
    }
}
