/*
 * Drives the client's screens end to end against the live services. Each test logs in, fills
 * editors, calls screen methods, and checks the result through the screens' own lists or through
 * service queries. Modal dialogs and pickers that block the calling method are answered from a 100
 * ms WinForms timer, whose ticks are delivered while the modal message loop runs, so a test can
 * script what a user would enter there. CashOrder builds a cash-paid order that the second test
 * settles on two different screens before it reads the cash journal. Messages collects what the
 * screens show, so failed assertions can report it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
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
using static A1Client.Tests.ScreenTest;

namespace A1Client.Tests.Server
{
    /// <summary>
    /// A company added by the platform has the top subjects its administrator adds subjects under, and the
    /// cash journal names the journal type (科目) of an order's 收银 as of a bill's.
    /// </summary>
    [Collection("Screens")]
    public class CompanySubjectsAndCashTypeTests : IDisposable
    {
        /// <summary>
        /// xUnit creates and disposes this class once per test, so the cleanup here runs after
        /// every test in the shared Screens collection.
        /// </summary>
        public void Dispose() { CloseForms(); }

        /// <summary>
        /// Records each prompt, info, warning and error instead of showing it, and answers
        /// questions without a user. OK/Cancel and Yes/No/Cancel are accepted. Yes/No is accepted
        /// unless the question mentions 打印, so printing questions are declined.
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
            public override bool QuestionYesNo(string content) { return !content.Contains("打印"); }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.Yes; }
        }

        /// <summary>
        /// Six hex characters of a fresh GUID are appended to names and logins, so records created
        /// by this run don't collide with those left by earlier runs.
        /// </summary>
        static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// Each login starts a new collector, so a test's messages are only those gathered after
        /// its latest login.
        /// </summary>
        static Messages LogIn(string name, string password) { return ScreenTest.LogIn(name, password, new Messages()); }

        /// <summary>
        /// Hosts the screen in a non-modal FormDialog. It then processes pending window messages
        /// once, so the form has loaded before the test touches its editors.
        /// </summary>
        static T Show<T>(T screen) where T : UserControlBase
        {
            FormDialog.Create(screen).Show();
            Application.DoEvents();
            return screen;
        }

        /// <summary>Runs `act`; the modal dialog it shows gets `dialog` (its screen).</summary>
        static void WithDialog(Messages messages, Action act, Action<UserControlBase> dialog)
        {
            // handled makes the callback run only once. quiet counts consecutive ticks on which a
            // modal dialog is up and nothing is loading.
            bool handled = false;
            int quiet = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<FormDialog>().LastOrDefault(f => f.Visible && f.Modal);
                    // A tick with no modal dialog, or with a waiting indicator open, resets quiet.
                    // The dialog must therefore stay settled for three ticks in a row (about 300
                    // ms) before it is answered.
                    if (handled || form == null || WaitingManager.OpenCount > 0 || Application.OpenForms.OfType<FormWaiting>().Any(f => f.Visible)) { quiet = 0; return; }
                    if (++quiet < 3) return;
                    handled = true;
                    // The dialog's screen is read from its fControl field. If the callback left
                    // the dialog open, closing it ends the modal loop so that act can return.
                    dialog(Field<UserControlBase>(form, "fControl"));
                    if (form.Visible) form.Close();
                };
                timer.Start();
                // act blocks while the modal dialog runs, and the dialog's message loop delivers
                // the timer's ticks. Leaving the using block disposes the timer and stops it.
                act();
            }
            // Fails when act returned without a modal dialog ever being answered, and gives the
            // collected messages as the reason.
            Assert.True(handled, string.Join(" | ", messages.Shown));
        }

        /// <summary>Clicks the menu item of this screen type (its picker, if it shows one, gets `pick`); the screen left open in its tab page, or null.</summary>
        static UserControlBase OpenFromMenu(FormMain main, string type, Action<UserControlBase> pick = null)
        {
            // With no pick callback, picked starts true and the timer never acts, so a menu item
            // without a picker opens directly.
            bool picked = pick == null;
            int quiet = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<FormDialog>().LastOrDefault(f => f.Visible && f.Modal);
                    if (picked || dialog == null || WaitingManager.OpenCount > 0 || Application.OpenForms.OfType<FormWaiting>().Any(f => f.Visible)) { quiet = 0; return; }
                    // This is the same settling rule as WithDialog: three quiet ticks with the
                    // picker up before it is handled.
                    if (++quiet < 3) return;
                    picked = true;
                    // Unlike WithDialog, this does not close the picker afterwards. pick must
                    // confirm it or close it itself, or the modal picker stays open.
                    pick(Field<UserControlBase>(dialog, "fControl"));
                };
                timer.Start();
                // The timer lives until the return expression has finished, so it covers the whole
                // menu click, including any picker the click shows.
                return Opened(ClickMenu(main, type));
            }
        }

        /// <summary>The picker's row that `match` finds is picked (确定); with none the picker is closed.</summary>
        static Action<UserControlBase> Pick<T>(Func<T, bool> match)
        {
            return picker =>
            {
                // A null DataSource counts as an empty list, which leads to closing the picker.
                // FindIndex yields a data-source index, and GetRowHandle converts it to the grid's
                // row handle, which can differ once the view is sorted or grouped.
                var rows = ((IList)Field<GridControl>(picker, "gc_List").DataSource ?? new T[0]).Cast<T>().ToList();
                int index = rows.FindIndex(r => match(r));
                if (index < 0)
                {
                    picker.FindForm().Close();
                    return;
                }
                var view = Field<GridView>(picker, "gv_List");
                view.FocusedRowHandle = view.GetRowHandle(index);
                // Calls the picker's Call with 確定's caption 确定, which acts on the row just
                // focused.
                Invoke(picker, "Call", "确定");
            };
        }

        /// <summary>
        /// Added to the millisecond clock so that two orders made in the same millisecond still get
        /// different numbers. Every CashOrder call in the process shares it.
        /// </summary>
        static int fCount;

        /// <summary>An order with a cash fee (现付) saved on UCOrder at B1, not yet cashed.</summary>
        static UCOrder CashOrder(decimal payCash)
        {
            var screen = Show(new UCOrder());
            string prefix = OrderSetting.Current.OrderNumberPrefixList.FirstOrDefault() ?? "";
            string digits = (DateTime.Now.Ticks / 10000 + fCount++).ToString();
            // The number is the prefix plus the last (12 − prefix length) digits of milliseconds
            // plus counter, always 12 characters. For example, prefix "A" with digits
            // "63850000000123" (14 long) takes Substring(3), keeps 11 digits, and gives
            // "A50000000123".
            Set(screen, "txt_ID", prefix + digits.Substring(digits.Length - 12 + prefix.Length));
            Set(screen, "rg_PickUpType", "送货");
            Set(screen, "txt_SenderName", "Zhang San"); Set(screen, "txt_SenderTel", "0571-1111111"); Set(screen, "lk_SenderRegionID", "330100");
            Set(screen, "txt_ReceiverName", "Wang Wu"); Set(screen, "txt_ReceiverTel", "0574-2222222"); Set(screen, "lk_ReceiverRegionID", "330200");
            Set(screen, "txt_ReceiverStreet", "8 Zhongshan Road");
            Set(screen, "txt_Cargo1Name", "Books"); Set(screen, "txt_Cargo1Piece", 2); Set(screen, "txt_Cargo1Weight", 1m);
            // Freight and cash fee are set to the same amount, so the whole freight is to be paid
            // as 现付 when the order is cashed.
            Set(screen, "txt_FreightFee", payCash); Set(screen, "txt_PayCashFee", payCash);
            Set(screen, "lk_InEmployeeID", AppOnline.Current.OnlineEmployee.Value.ID);
            // Save must report success; otherwise the order has no ID for the cashing steps that
            // follow.
            Assert.True((bool)Invoke(screen, "Save"));
            return screen;
        }

        /// <summary>The confirm dialog of a 收银 takes the amount and is confirmed.</summary>
        static Action<UserControlBase> Confirm(decimal amount)
        {
            return confirm =>
            {
                // btn_Sure_Click is called directly with a null sender, after the amount has been
                // typed.
                Set(confirm, "txt_RealAmount", amount);
                Invoke(confirm, "btn_Sure_Click", null, EventArgs.Empty);
            };
        }

        [Fact]
        public void Company_added_by_the_platform_has_its_administrator_add_subjects_under_its_top_subject()
        {
            // Only the platform login creates companies here. The company and its administrator's
            // login are entered on one screen and saved together.
            LogIn("platform", "a1platform");
            string login = "sub" + Tag;
            var edit = Show(new UCPlatformOfCompany());
            Set(edit, "txt_Name", "科目公司" + Tag); Set(edit, "txt_Linkman", "Zhang"); Set(edit, "txt_Tel", "0571-88886666");
            Set(edit, "lk_RegionID", "330100"); Set(edit, "txt_Street", "1 Road");
            Set(edit, "txt_EmployeeName", login); Set(edit, "txt_EmployeeRealName", "Admin"); Set(edit, "txt_EmployeeLoginName", login);
            Assert.True((bool)Invoke(edit, "Save"));

            // Relies on the administrator created by that save accepting this password.
            var messages = LogIn(login, "123456");
            string company = AppOnline.Current.OnlineCompany.Value.ID;
            using (var main = new FormMain())
            {
                main.Show();
                // Picking 资产 in the subject screen's picker sets the parent for the new subjects.
                // If no 资产 row is listed, the picker is closed instead.
                var screen = OpenFromMenu(main, "UCCompanyOfSubject", Pick<Subject>(s => s.Name == "资产"));
                Assert.True(screen != null, string.Join("\n", messages.Shown));
                Set(screen, "txt_SubjectName", "现金" + Tag); Set(screen, "txt_FCode", "1001");
                // 保存并新增 saves the first subject and keeps the screen for the next one. The test
                // expects the second subject to stay under the same parent.
                Invoke(screen, "Call", "保存并新增");
                Set(screen, "txt_SubjectName", "银行存款" + Tag); Set(screen, "txt_FCode", "1002");
                Invoke(screen, "Call", "保存");
            }
            // Checks through the service rather than the screen. The single depth-1 资产 subject
            // must have exactly these two depth-2 children, and the names are sorted so that save
            // order doesn't matter.
            var subjects = AppService.Invoke<BaseServiceClient, List<Subject>>(AppService.BaseService,
                p => p.SubjectFindBy(DBWhereSingle.Create(DFSubject.CompanyID, company)));
            var top = subjects.Single(s => s.Name == "资产" && s.Depth == 1);
            Assert.Equal(new[] { "现金" + Tag, "银行存款" + Tag }, subjects.Where(s => s.ParentID == top.ID && s.Depth == 2).Select(s => s.Name).OrderBy(n => n));
        }

        [Fact]
        public void Orders_cashed_on_the_order_screen_and_the_settlement_screen_show_their_subject_in_the_cash_journal()
        {
            var messages = LogIn("branch", "a1branch");
            var first = CashOrder(120m);
            // The first order is cashed from the order screen itself, and its confirm dialog takes
            // the full 120.
            WithDialog(messages, () => Invoke(first, "Call", "收银"), Confirm(120m));
            // The second CashOrder is created only here, after the first was cashed, and is left
            // uncashed for the settlement screen.
            string[] orders = { Field<Order>(first, "fEditItem").ID, Field<Order>(CashOrder(80m), "fEditItem").ID };

            using (var main = new FormMain())
            {
                main.Show();
                var settlement = OpenFromMenu(main, "UCPayCashSettlement");
                // Searching by the second order's ID narrows the settlement list, and every listed
                // row is checked so that 收银 covers it.
                Set(settlement, "txt_OrderID", orders[1]);
                Invoke(settlement, "btn_Search_Click", null, EventArgs.Empty);
                Field<List<Order>>(settlement, "fEditList").ForEach(o => o.IsChecked = true);
                WithDialog(messages, () => Invoke(settlement, "Call", "收银"), Confirm(80m));

                var journal = OpenFromMenu(main, "UCCashJournalAccount");
                Invoke(journal, "btn_search_Click", null, EventArgs.Empty);
                // Keeps only rows of these two orders, since the journal lists other cash entries
                // too. A row without a JournalAccount maps to null, so the assertion reports it
                // instead of throwing. Both rows must name 现付运费, whichever screen cashed them.
                var rows = Field<List<CashJournalAccount>>(journal, "list_CashJournalAccount").Where(r => orders.Contains(r.OrderID)).ToList();
                Assert.Equal(new[] { "现付运费", "现付运费" }, rows.Select(r => r.JournalAccount == null ? null : r.JournalAccount.JourTypeName));
            }
        }
    }
}
