/*
 * Exercises branch and platform flows through real screens and the live services. A customer's
 * contract orders are settled at the branch. A new company gets a head office and an added branch.
 * The platform company screen switches to edit mode after saving. The file carries its own
 * reflection helpers: Field walks the class chain for a private field, Set writes an editor's
 * EditValue, Invoke calls a method by name, and OpenFromMenu finds a menu item by screen type and
 * fires the main form's click handler. Dialogs raised by a call are answered from a timer, and
 * Messages collects what is shown for assertion text.
 */
using System;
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
using Xunit;

namespace A1Client.Tests.Server
{
    /// <summary>
    /// Stand-in steps the screens rest on: a customer added at a branch signs with that branch (its
    /// contract orders are settled there), and a company added by the platform has its head office,
    /// which its administrator belongs to.
    /// </summary>
    [Collection("Screens")]
    public class ContractPeriodCompanyTests : IDisposable
    {
        public void Dispose()
        {
            // Runs after each test. ToList copies the collection first, because disposing a form
            // removes it from Application.OpenForms while the loop would still be walking it.
            foreach (var form in Application.OpenForms.OfType<Form>().ToList())
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Collects each message instead of showing it. Questions are accepted, except Yes/No
        /// questions mentioning 打印, which are declined.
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
        /// Six hex characters of a fresh GUID make names and logins unique to this run.
        /// </summary>
        static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        static Messages LogIn(string name, string password)
        {
            // The collector and the UI and waiting managers are installed before logging in, so
            // screens opened afterwards report through them.
            var messages = new Messages();
            MessageBase.Initialize(messages);
            UIManagerBase.Initialize(new UIManager());
            WaitingManager.Initialize(new FormWaiting());
            // AppOnline is initialized only once per process and is reused by later logins.
            if (AppOnline.Current == null) AppOnline.Initialize();
            // The password is sent DES-encrypted. The login result then sets the online user
            // through Login and fills the client cache through Cache.
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt(password), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            // The menu loads a screen's assembly from the program's folder; under the test host that is the tests' folder.
            typeof(AppProgram).GetField("fStartupPath", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\");
            // Returns this login's collector, so the test reads only what was shown after it.
            return messages;
        }

        static T Show<T>(T screen) where T : UserControlBase
        {
            // Shows the screen non-modally and processes pending window messages once, so it has
            // loaded before editors are set.
            FormDialog.Create(screen).Show();
            Application.DoEvents();
            return screen;
        }

        static T Field<T>(object owner, string name)
        {
            // Walks from the runtime type up through the base types, because GetField doesn't
            // return private fields declared on a base class. The nearest class declaring the name
            // wins.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(owner);
            }
            // Reached only when no class in the chain has the field, and the message names the
            // runtime type.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        static void Set(object screen, string editor, object value)
        {
            // Each editor named by a test must derive from BaseEdit; the cast throws for any other
            // field type.
            Field<BaseEdit>(screen, editor).EditValue = value;
        }

        static object Invoke(object owner, string name, params object[] args)
        {
            // Looks up by name only, so an overloaded name makes GetMethod throw. args must fit
            // that single method, as (null, EventArgs.Empty) does for click handlers. The method's
            // own exceptions arrive wrapped in TargetInvocationException.
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Runs `act`; the dialog it shows gets `dialog` (its screen).</summary>
        static void WithDialog(Messages messages, Action act, Action<UserControlBase> dialog)
        {
            // handled makes the callback run once. quiet counts consecutive settled ticks.
            bool handled = false;
            int quiet = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<FormDialog>().LastOrDefault(f => f.Visible && f.Modal);
                    // A tick with no modal dialog, or with a waiting indicator open, resets quiet.
                    // The dialog must stay settled for three ticks (about 300 ms) before it is
                    // answered.
                    if (handled || form == null || WaitingManager.OpenCount > 0 || Application.OpenForms.OfType<FormWaiting>().Any(f => f.Visible)) { quiet = 0; return; }
                    if (++quiet < 3) return;
                    handled = true;
                    dialog(Field<UserControlBase>(form, "fControl"));
                    // If the callback left the dialog open, closing it ends the modal loop so that
                    // act returns.
                    if (form.Visible) form.Close();
                };
                timer.Start();
                // act blocks inside the modal dialog, whose message loop delivers the ticks.
                act();
            }
            // Fails when act returned without any modal dialog being answered, and lists the
            // collected messages.
            Assert.True(handled, string.Join(" | ", messages.Shown));
        }

        static IEnumerable<BarItem> MenuItems(BarItemLinkCollection links)
        {
            // Flattens the menu. A BarSubItem contributes the items beneath it, recursively, and
            // any other link contributes its own item.
            foreach (BarItemLink link in links)
            {
                var sub = link.Item as BarSubItem;
                foreach (var item in sub == null ? new[] { link.Item } : MenuItems(sub.ItemLinks)) yield return item;
            }
        }

        /// <summary>Clicks the menu item of this screen type; the screen left open in its tab page, or null.</summary>
        static UserControlBase OpenFromMenu(FormMain main, string type)
        {
            // Single fails the test unless exactly one item's tag names this screen type under the
            // MainProgram namespace.
            var item = MenuItems(Field<Bar>(main, "MainMenu").ItemLinks)
                .Single(i => (i.Tag as MenuItemTag)?.TypeName == "AlviNo.A1Client.MainProgram." + type);
            // Calls the main form's private click handler directly, so the screen opens through
            // the normal menu path.
            typeof(FormMain).GetMethod("MainMenu_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { item, new ItemClickEventArgs(item, null) });
            var page = ((MenuItemTag)item.Tag).TabPage;
            // Returns null when the tag's TabPage is null or disposed; otherwise the page's first
            // control is taken as the screen.
            return page == null || page.IsDisposed ? null : (UserControlBase)page.Controls[0];
        }

        /// <summary>
        /// Added to the millisecond clock so that orders saved in the same millisecond still get
        /// distinct numbers.
        /// </summary>
        static int fCount;

        /// <summary>An order of 30 paid by contract (签单) of this customer, saved on UCOrder.</summary>
        static string ContractOrder(string customerID)
        {
            var screen = Show(new UCOrder());
            string prefix = OrderSetting.Current.OrderNumberPrefixList.FirstOrDefault() ?? "";
            string digits = (DateTime.Now.Ticks / 10000 + fCount++).ToString();
            // Always 12 characters. For example, prefix "A" with digits "63850000000123" takes
            // Substring(3) and gives "A50000000123".
            Set(screen, "txt_ID", prefix + digits.Substring(digits.Length - 12 + prefix.Length));
            Set(screen, "rg_PickUpType", "送货");
            Set(screen, "txt_SenderName", "Zhang San"); Set(screen, "txt_SenderTel", "0571-1111111"); Set(screen, "lk_SenderRegionID", "330100");
            Set(screen, "txt_ReceiverName", "Wang Wu"); Set(screen, "txt_ReceiverTel", "0574-2222222"); Set(screen, "lk_ReceiverRegionID", "330200");
            Set(screen, "txt_ReceiverStreet", "8 Zhongshan Road");
            Set(screen, "txt_Cargo1Name", "Books"); Set(screen, "txt_Cargo1Piece", 2); Set(screen, "txt_Cargo1Weight", 1m);
            // Freight and contract fee are both 30, so the whole freight is billed by contract to
            // the customer set below.
            Set(screen, "txt_FreightFee", 30m); Set(screen, "txt_ContractFee", 30m);
            Set(screen, "lk_ContractCustomerID", customerID); Set(screen, "txt_ReceiptCustom", "签字回单");
            Set(screen, "lk_InEmployeeID", AppOnline.Current.OnlineEmployee.Value.ID);
            // Save must succeed before fEditItem holds the saved order's ID.
            Assert.True((bool)Invoke(screen, "Save"));
            return Field<Order>(screen, "fEditItem").ID;
        }

        [Fact]
        public void Contract_orders_of_a_customer_added_at_the_branch_are_listed_and_settled_there()
        {
            var messages = LogIn("branch", "a1branch");
            var customer = Show(new UCBranchOfCustomer());
            Set(customer, "txt_Name", "签单客户" + Tag);
            Set(customer, "txt_Tel", "0571-85550000");
            Assert.True((bool)Invoke(customer, "Save"));
            // Two orders signed by the same customer, so the settlement list must show both.
            string[] orders = { ContractOrder(Field<Customer>(customer, "fEditItem").ID), ContractOrder(Field<Customer>(customer, "fEditItem").ID) };

            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCContractSettlement");
                // Searches without setting any filter editor. Other orders may be listed too, so
                // only these two are counted and checked.
                Invoke(screen, "btn_Search_Click", null, EventArgs.Empty);
                var listed = Field<List<Order>>(screen, "fEditList").Where(o => orders.Contains(o.ID)).ToList();
                Assert.Equal(2, listed.Count);
                listed.ForEach(o => o.IsChecked = true);
                // The 收银 confirm dialog is accepted as it comes, with no amount typed.
                WithDialog(messages, () => Invoke(screen, "Call", "收银"), confirm => Invoke(confirm, "btn_Sure_Click", null, EventArgs.Empty));
            }

            Assert.Contains("收银成功！", messages.Shown);
            // Checks through the transport service that both orders now have contract status 已收银,
            // independently of the screen.
            var where = new WhereBuilder();
            where.Append(DFOrder.ContractStatus, "已收银");
            Assert.Equal(2, AppService.Invoke<TransportServiceClient, List<Order>>(AppService.TransportService, p => p.OrderFindBy(where.Value)).Count(o => orders.Contains(o.ID)));
        }

        [Fact]
        public void Company_added_by_the_platform_has_its_administrator_add_a_branch_from_the_menu()
        {
            LogIn("platform", "a1platform");
            string login = "adm" + Tag;
            var edit = Show(new UCPlatformOfCompany());
            Set(edit, "txt_Name", "公司" + Tag); Set(edit, "txt_Linkman", "Zhang"); Set(edit, "txt_Tel", "0571-88886666");
            Set(edit, "lk_RegionID", "330100"); Set(edit, "txt_Street", "1 Road");
            Set(edit, "txt_EmployeeName", login); Set(edit, "txt_EmployeeRealName", "Admin"); Set(edit, "txt_EmployeeLoginName", login);
            Assert.True((bool)Invoke(edit, "Save"));

            // The new administrator logs in with the password this test expects the company save
            // to have given it.
            var messages = LogIn(login, "123456");
            Assert.Equal("公司", AppOnline.Current.OnlineCompany.Value.Category);
            using (var main = new FormMain())
            {
                main.Show();
                var screen = OpenFromMenu(main, "UCCompanyOfBranch");
                // A null screen means no tab page stayed open, and the collected messages go into
                // the failure text.
                Assert.True(screen != null, string.Join("\n", messages.Shown));
                Set(screen, "txt_Name", "分部" + Tag); Set(screen, "txt_Tel", "0571-86660000"); Set(screen, "lk_RegionID", "330100");
                Invoke(screen, "Call", "保存");
                Assert.Contains("保存成功！", messages.Shown);
            }
            var branches = AppService.Invoke<BaseServiceClient, List<Branch>>(AppService.BaseService,
                p => p.BranchFindBy(DBWhereSingle.Create(DFBranch.CompanyID, AppOnline.Current.OnlineCompany.Value.ID)));
            // Both the head office (the company name with 总部 appended) and the branch added here
            // must be listed as 内部网点. Sorting makes the comparison independent of list order.
            Assert.Equal(new[] { "公司" + Tag + "总部", "分部" + Tag }.OrderBy(n => n), branches.Where(b => b.Category == "内部网点").Select(b => b.Name).OrderBy(n => n));
        }

        [Fact]
        public void Company_saved_from_the_platform_menu_is_then_in_edit_mode()
        {
            var messages = LogIn("platform", "a1platform");
            string login = "edt" + Tag;
            using (var main = new FormMain())
            {
                main.Show();
                var edit = OpenFromMenu(main, "UCPlatformOfCompany");
                Set(edit, "txt_Name", "编辑公司" + Tag); Set(edit, "txt_Linkman", "Zhang"); Set(edit, "txt_Tel", "0571-88886666");
                Set(edit, "lk_RegionID", "330100"); Set(edit, "txt_Street", "1 Road");
                Set(edit, "txt_EmployeeName", login); Set(edit, "txt_EmployeeRealName", "Admin"); Set(edit, "txt_EmployeeLoginName", login);
                // Saves through Call on the screen opened from the menu, so the screen stays in
                // its tab page for the checks that follow.
                Invoke(edit, "Call", "保存");
                // The later checks rest on open mode. If the save did not take, the collected
                // messages show why.
                Assert.True(edit.IsOpenMode, string.Join("\n", messages.Shown));
                Assert.Equal(edit.FunctionName + " - 编辑公司" + Tag, edit.Text);
                Assert.True(edit.Buttons.FindButton("刷新").Visible);
                Assert.False(edit.Buttons.FindButton("保存并新增").Visible);
                Assert.False(edit.Buttons.FindButton("重置").Visible);
            }
        }
    }
}
