/*
 * Drives the finance screens end to end, with each test following the same steps. It logs in
 * through the online service, opens a screen in its dialog and fills the editors and private lists
 * by reflection. It then calls the screen's own Save, Search or Call members and reads private
 * fields back to check the result. LogIn installs a Messages recorder as the global message sink
 * first, so every prompt and error a screen raises lands in its lists for the assertions. Login
 * and message sink are process-wide, so each test logs in itself, and the "Screens" collection
 * runs these tests one at a time with the other screen tests. The last tests check a single
 * screen's money arithmetic without saving anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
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
    /// Finance screens (receivables, payables, payments, collections, settlements, reconciliation,
    /// settle accounts): jobs through the screens' own code against the stand-in server
    /// (stubs/A1Server on 127.0.0.1:8731, logins from its seed), then the money rules they compute.
    /// </summary>
    [Collection("Screens")]
    public class FinanceTests
    {
        /// <summary>
        /// Records messages instead of showing them: prompts, infos and warnings go to Shown, and
        /// errors go to Errors (exceptions as their ToString). Questions get fixed answers: true
        /// for OK/Cancel, false for Yes/No and No for Yes/No/Cancel, so a screen asking for
        /// confirmation takes its negative branch except on OK/Cancel.
        /// </summary>
        sealed class Messages : MessageBase
        {
            public readonly List<string> Shown = new List<string>();
            public readonly List<string> Errors = new List<string>();
            public override void Prompt(string content) { Shown.Add(content); }
            public override void Info(string content) { Shown.Add(content); }
            public override void Warn(string content) { Shown.Add(content); }
            public override void Error(string content) { Errors.Add(content); }
            public override void Error(Exception content) { Errors.Add(content.ToString()); }
            public override bool QuestionOKCancel(string content) { return true; }
            public override bool QuestionYesNo(string content) { return false; }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.No; }
        }

        /// <summary>
        /// Returns a fresh recorder for the given user. The recorder is installed before the
        /// service call, so messages raised while logging in are captured too. AppOnline is
        /// initialized only once per process and reused by every later login. Calling this again
        /// switches the whole process to another user, as the pay cash test does between saving and
        /// checking.
        /// </summary>
        static Messages LogIn(string name, string password)
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            if (AppOnline.Current == null) AppOnline.Initialize();
            WaitingManager.Initialize(new FormWaiting());
            // The password travels encrypted by DESCryptoHelper; host name and host user are fixed
            // test values.
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt(password), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            // Login and Cache both take this one result, and the menu test reads AppOnline.Current
            // only after this call.
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            return messages;
        }

        /// <summary>
        /// Logs in as the branch clerk; the seed holds the journal types (记账类型) the bill screens require.
        /// </summary>
        static Messages LogInWithJournalType()
        {
            return LogIn("branch", "a1branch");
        }

        /// <summary>The screen in its dialog, shown as the program shows it (the dialog loads and shows it).</summary>
        static T Open<T>(T screen) where T : UserControlBase
        {
            FormDialog.Create(screen).Show();
            // Pumps pending window messages so the dialog's load and show handlers have run before
            // the test touches the screen's fields.
            System.Windows.Forms.Application.DoEvents();
            return screen;
        }

        /// <summary>
        /// Reads a non-public instance field by name and casts it to T. A misspelt name makes
        /// GetField return null and the call throws NullReferenceException, and a wrong T fails the
        /// cast.
        /// </summary>
        static T Field<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        /// <summary>
        /// Calls an instance method, public or not, by name and returns its result boxed. The name
        /// must be unique among overloads, otherwise GetMethod throws AmbiguousMatchException, and
        /// an exception thrown inside the method arrives wrapped in TargetInvocationException.
        /// </summary>
        static object Invoke(object screen, string name, params object[] args)
        {
            return screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(screen, args);
        }

        /// <summary>
        /// The finance screens of these menus (their other screens are checked by other test classes).
        /// The receive screens open with a bill (Open(ID, num)), as the fund transfer job below opens
        /// one; they and the subject screen first pick their item when the menu opens them bare
        /// (SubScreenStartTests).
        /// </summary>
        static readonly string[] Screens =
        {
            "UCReceivableOrder", "UCReceivableOrderList", "UCPayableOrder", "UCPayableOrderList",
            "UCPaymentOrder", "UCPaymentOrderList", "UCPayCashSettlement", "UCCollectionOrder",
            "UCCollectionOrderList", "UCCollectFeeSettlement", "UCOtherCollectionOrder", "UCOtherCollectionOrderList",
            "UCOtherPaymentOrder", "UCOtherPaymentOrderList", "UCOtherPaymentOrderReceiveList",
            "UCFundTransferOrder", "UCFundTransferOrderList", "UCDriverBorrowOrder",
            "UCDriverBorrowOrderList", "UCContractSettlement", "UCDeductionFeeSettlement", "UCBranchReconciliationOrderList",
            "UCCompanyReconciliationOrderList", "UCContractCustomerReconciliationOrderList", "UCDriverReconciliationOrderList",
            "UCExternalBranchReconciliationOrderList", "UCCashJournalAccount", "UCBranchOfSettleAccount",
            "UCBranchOfSettleAccountList", "UCCompanyOfSettleAccount", "UCCompanyOfSettleAccountList",
            "UCPlatformOfSettleAccount", "UCPlatformOfSettleAccountList",
        };

        /// <summary>
        /// Each case logs in as the user whose menu holds the screens and opens every child item of
        /// that menu whose type is listed in Screens. A screen fails if creating or opening it
        /// throws, or if it reports an error through the recorder. All failures are collected and
        /// reported in one assertion, so one broken screen does not hide the others.
        /// </summary>
        [Theory]
        [InlineData("branch", "a1branch", "财务 Finance")]
        [InlineData("branch", "a1branch", "基础资料 Base data")]
        [InlineData("company", "a1company", "公司管理 Company administration")]
        [InlineData("platform", "a1platform", "平台管理 Platform administration")]
        public void Finance_screens_open_from_their_menu_items(string name, string password, string menu)
        {
            var messages = LogIn(name, password);
            var functions = AppOnline.Current.OnlineFunctionList.Items;
            // Single demands exactly one function with this name, so a missing or duplicated menu
            // fails the test here.
            var menuID = functions.Single(f => f.Name == menu).ID;
            var failed = new List<string>();
            // Only direct children of the menu are opened, and only those whose full type name is
            // the program namespace plus a name from Screens.
            foreach (var f in functions.Where(f => f.ParentID == menuID && Screens.Any(n => f.TypeName == "AlviNo.A1Client.MainProgram." + n)))
            {
                // Cleared per screen so an error raised by one screen is not charged to the next.
                messages.Errors.Clear();
                try
                {
                    // The type is looked up in the assembly that holds UCReceivableOrder, so every
                    // listed screen must live there.
                    var screen = (UserControlBase)typeof(UCReceivableOrder).Assembly.CreateInstance(f.TypeName);
                    // Set before opening, as the menu sets them; button permissions are looked up
                    // by FunctionID plus the permission.
                    screen.FunctionID = f.ID;
                    screen.FunctionName = f.Name;
                    Open(screen);
                    if (messages.Errors.Count > 0) failed.Add(f.TypeName + ": " + messages.Errors[0]);
                }
                catch (Exception ex)
                {
                    failed.Add(f.TypeName + ": " + ex);
                }
            }
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }

        /// <summary>
        /// Writes EditValue on a named editor field, so the editor's change handlers run as if a
        /// user had typed the value; the field must be a DevExpress BaseEdit.
        /// </summary>
        static void Set(object screen, string editor, object value)
        {
            Field<DevExpress.XtraEditors.BaseEdit>(screen, editor).EditValue = value;
        }

        /// <summary>
        /// Saves a receivable bill for partner BP3 with one detail row matching the 300 total. It
        /// then searches the receivable list by the same partner and expects the saved ID with its
        /// 300 total.
        /// </summary>
        [Fact]
        public void Receivable_order_saved_is_listed_again()
        {
            var messages = LogInWithJournalType();
            var edit = Open(new UCReceivableOrder());
            Set(edit, "date_BillDate", DateTime.Today);
            Set(edit, "lk_ReceiverBusinessPartner", "BP3");
            Set(edit, "lk_JournalAccountType", "AOQTSR");
            Set(edit, "txt_TotalAmount", 300m);
            Set(edit, "lk_Operator", "E3");
            // The detail row goes straight into the screen's backing list, and the grid is
            // refreshed next so that grid and list agree before saving.
            Field<System.ComponentModel.BindingList<BillDetails>>(edit, "fEditDetailsList").Add(new BillDetails { Subject = "S1", Amount = 300m });
            Field<DevExpress.XtraGrid.GridControl>(edit, "gc_Details").RefreshDataSource();
            // The failure text joins every recorded message and AppProgram.Exception, so a refused
            // save shows why.
            Assert.True((bool)Invoke(edit, "Save"), string.Join(" | ", messages.Shown.Concat(messages.Errors)) + AppProgram.Exception);
            // The ID is read after saving; the refusal test below expects it to stay null when
            // nothing was stored.
            string id = Field<Bill>(edit, "fEditItem").ID;

            var list = Open(new UCReceivableOrderList());
            Set(list, "lk_BusinessPartner", "BP3");
            Invoke(list, "Search");
            Assert.Contains(Field<List<Bill>>(list, "fEditList"), b => b.ID == id && b.TotalAmount == 300m);
        }

        /// <summary>
        /// Same fields but no bill date and no detail rows. Save must return false and show the
        /// details-missing prompt, and the bill must keep a null ID.
        /// </summary>
        [Fact]
        public void Receivable_order_without_details_is_refused()
        {
            var messages = LogInWithJournalType();
            var edit = Open(new UCReceivableOrder());
            Set(edit, "lk_ReceiverBusinessPartner", "BP3");
            Set(edit, "lk_JournalAccountType", "AOQTSR");
            Set(edit, "txt_TotalAmount", 300m);
            Set(edit, "lk_Operator", "E3");

            Assert.False((bool)Invoke(edit, "Save"));
            Assert.Contains("请填写单据明细！", messages.Shown);
            Assert.Null(Field<Bill>(edit, "fEditItem").ID);
        }

        /// <summary>A fund transfer to BP3 of this amount, saved through UCFundTransferOrder; the saved bill.</summary>
        static Bill SaveFundTransfer(Messages messages, decimal amount)
        {
            var edit = Open(new UCFundTransferOrder());
            Set(edit, "date_BillDate", DateTime.Today);
            Set(edit, "lk_ReceiverBusinessPartner", "BP3");
            Set(edit, "lk_JournalAccountType", "AOQTSR");
            Set(edit, "rg_SettlementType", "银行转账");
            Set(edit, "txt_TotalAmount", amount);
            Set(edit, "lk_Operator", "E3");
            Assert.True((bool)Invoke(edit, "Save"), string.Join(" | ", messages.Shown.Concat(messages.Errors)) + AppProgram.Exception);
            return Field<Bill>(edit, "fEditItem");
        }

        /// <summary>
        /// Chains three screens: a transfer saved by one screen is found in the transfer list by
        /// its number. The receive screen, opened with that ID and number, must then show the same
        /// 500 total.
        /// </summary>
        [Fact]
        public void Fund_transfer_sent_is_found_by_its_number_and_opened_by_its_receiver()
        {
            Bill saved = SaveFundTransfer(LogInWithJournalType(), 500m);

            var list = Open(new UCFundTransferOrderList());
            Set(list, "txt_BillNum", saved.BillNum);
            Invoke(list, "Search");
            Assert.Contains(Field<List<Bill>>(list, "fEditList"), b => b.ID == saved.ID);

            var receive = new UCFundTransferOrderReceive();
            // Open(ID, num) is called before the dialog shows the screen, so the bill is known by
            // the time the screen loads.
            receive.Open(saved.ID, saved.BillNum);
            Open(receive);
            Assert.Equal(500m, Field<DevExpress.XtraEditors.TextEdit>(receive, "txt_TotalAmount").EditValueToDecimal(0m));
        }

        /// <summary>
        /// A fund transfer for the same partner is saved first, so a non-receivable bill exists.
        /// Refreshing the receivable list without a search must leave it out, and every listed row
        /// must carry the receivable bill type.
        /// </summary>
        [Fact]
        public void Receivable_list_refreshed_before_any_search_lists_only_receivables()
        {
            string id = SaveFundTransfer(LogInWithJournalType(), 200m).ID;

            var list = Open(new UCReceivableOrderList());
            // Call is invoked with the refresh caption, the same entry point a toolbar button
            // reaches through Trigger.
            Invoke(list, "Call", "刷新");
            var rows = Field<List<Bill>>(list, "fEditList");
            Assert.DoesNotContain(rows, b => b.ID == id);
            Assert.All(rows, b => Assert.Equal(BillType.应收账款.ToString(), b.BillType));
        }

        /// <summary>
        /// One branch saves an order with a 50 pay-cash fee. A second branch then refreshes its pay
        /// cash settlement and must not see that order.
        /// </summary>
        [Fact]
        public void Pay_cash_settlement_refreshed_before_any_search_lists_no_order_of_another_branch()
        {
            var messages = LogIn("branch", "a1branch");
            var order = Open(new UCOrder());
            // The ID is the editor's own prefix plus an 11-digit number: milliseconds (Ticks /
            // 10000) modulo 10^10, zero-padded. For example, milliseconds ending in 1234567890
            // give 01234567890, so runs in different milliseconds get different IDs.
            Set(order, "txt_ID", Field<DevExpress.XtraEditors.BaseEdit>(order, "txt_ID").Text + (DateTime.Now.Ticks / 10000 % 10000000000L).ToString("00000000000"));
            Set(order, "rg_PickUpType", "送货");
            Set(order, "txt_SenderName", "Zhang San"); Set(order, "txt_SenderTel", "0571-1111111"); Set(order, "lk_SenderRegionID", "330100");
            Set(order, "txt_ReceiverName", "Wang Wu"); Set(order, "txt_ReceiverTel", "0574-2222222"); Set(order, "lk_ReceiverRegionID", "330200");
            Set(order, "txt_ReceiverStreet", "8 Zhongshan Road");
            Set(order, "txt_Cargo1Name", "Books"); Set(order, "txt_Cargo1Piece", 2); Set(order, "txt_Cargo1Weight", 1m);
            Set(order, "txt_FreightFee", 50m); Set(order, "txt_PayCashFee", 50m);
            // The receiving employee is the logged-in user's own employee.
            Set(order, "lk_InEmployeeID", AppOnline.Current.OnlineEmployee.Value.ID);
            Assert.True((bool)Invoke(order, "Save"), string.Join(" | ", messages.Shown.Concat(messages.Errors)) + AppProgram.Exception);
            string id = Field<Order>(order, "fEditItem").ID;

            // Switching user replaces the process-wide login; the recorder returned by this second
            // login is not needed.
            LogIn("branch2", "a1branch2");
            var settlement = Open(new UCPayCashSettlement());
            Invoke(settlement, "Call", "刷新");
            Assert.DoesNotContain(Field<List<Order>>(settlement, "fEditList"), o => o.ID == id);
        }

        /// <summary>
        /// Puts one confirmed statement into the list's backing rows, with no search, and pushes it
        /// to the grid. It then focuses that row and recomputes the buttons; the unconfirm button
        /// must be both visible and enabled.
        /// </summary>
        [Fact]
        public void Branch_statement_list_shows_unconfirm_for_a_confirmed_statement()
        {
            LogIn("branch", "a1branch");
            var list = Open(new UCBranchReconciliationOrderList());
            var rows = Field<List<ReconciliationOrder>>(list, "fEditList");
            rows.Clear();
            rows.Add(new ReconciliationOrder { ID = "Confirm", Status = BillStatus.Confirm.ToString() });
            // The order matters: rows reach the grid before row 0 can be focused, and
            // UpdateButtonEnabled runs after focusing so it sees that row.
            Invoke(list, "UpdateDataSource");
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gv_Details").FocusedRowHandle = 0;
            Invoke(list, "UpdateButtonEnabled");
            var unconfirm = list.Buttons.FindButton("取消确认");
            Assert.True(unconfirm.Visible && unconfirm.Enabled);
        }

        /// <summary>
        /// The screen is never opened; only its backing list and editors are used. With open
        /// amounts 100, 80 and 60 and 150 to verify, the rows get 100, then the remaining 50, then
        /// 0, and the this-time amount follows at 150.
        /// </summary>
        [Fact]
        public void Collection_verification_amount_fills_the_rows_in_order()
        {
            LogIn("branch", "a1branch");
            var edit = new UCCollectionOrder();
            var rows = Field<List<BillDetails>>(edit, "fEditDetailsList");
            rows.Add(new BillDetails { JournalAccount = new JournalAccount { Amount = 100m } });
            rows.Add(new BillDetails { JournalAccount = new JournalAccount { Amount = 80m } });
            rows.Add(new BillDetails { JournalAccount = new JournalAccount { Amount = 60m } });

            Set(edit, "txt_ThisTimeVerificationAmount", 150m);

            Assert.Equal(new[] { 100m, 50m, 0m }, rows.Select(r => r.ThisTimeVerificationAmount));
            Assert.Equal(150m, Field<DevExpress.XtraEditors.TextEdit>(edit, "txt_ThisTimeAmount").EditValueToDecimal(0m));
        }

        /// <summary>
        /// The discount is a percentage in both directions: 95 on 200 verified gives 200 × 95 / 100
        /// = 190. Setting the amount to 150 back-computes 150 / 200 × 100 = 75.
        /// </summary>
        [Fact]
        public void Payment_discount_is_a_percentage_of_the_verified_amount()
        {
            LogIn("branch", "a1branch");
            var edit = new UCPaymentOrder();
            Set(edit, "txt_ThisTimeVerificationAmount", 200m);

            Set(edit, "txt_Discount", 95m);
            Assert.Equal(190m, Field<DevExpress.XtraEditors.TextEdit>(edit, "txt_ThisTimeAmount").EditValueToDecimal(0m));

            Set(edit, "txt_ThisTimeAmount", 150m);
            Assert.Equal(75m, Field<DevExpress.XtraEditors.TextEdit>(edit, "txt_Discount").EditValueToDecimal(0m));
        }

        /// <summary>
        /// The confirm screen totals its orders' pay-cash fees: 60 + 40 = 100. Receiving 80 leaves
        /// change of 80 − 100 = −20, and pressing Sure must be refused with the below-amount
        /// prompt, leaving IsSuccess false.
        /// </summary>
        [Fact]
        public void Cash_received_below_the_amount_due_is_refused()
        {
            var messages = LogIn("branch", "a1branch");
            var confirm = Open(new UCPayCashConfirm { EditOrderList = new List<Order> { new Order { PayCashFee = 60m }, new Order { PayCashFee = 40m } } });
            Assert.Equal(100m, Field<DevExpress.XtraEditors.TextEdit>(confirm, "txt_SettleAmount").EditValueToDecimal(0m));

            Set(confirm, "txt_RealAmount", 80m);
            Assert.Equal(-20m, Field<DevExpress.XtraEditors.TextEdit>(confirm, "txt_Change").EditValueToDecimal(0m));
            // The click handler is called directly with the screen as sender, as a button click
            // would call it.
            Invoke(confirm, "btn_Sure_Click", confirm, EventArgs.Empty);

            Assert.Contains("实收金额小于应收金额！", messages.Shown);
            Assert.False(confirm.IsSuccess);
        }
    }
}
