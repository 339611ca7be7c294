/*
 * Drives finance bills and administration screens through their private members, reached by
 * reflection, against the server behind AppService, then checks the records and login results that
 * server returns. LogIn installs a recording Messages sink, sets up AppOnline and the waiting
 * form, and logs in through LoginByClient, so each test starts as one login; a later LogIn call
 * switches the session. Screens are shown in a FormDialog and pumped once before Set fills their
 * editors and Invoke runs their private Save, Call or Query. Finance tests chain a saved bill, its
 * status change and the journal rows a later screen offers. Administration tests save an entity
 * and then check a fresh LoginByClient result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Generic;
using AlviNo.Security.Cryptography;
using Xunit;

namespace A1Client.Tests.Server
{
    /// <summary>
    /// The stand-in server's part of finance bills (status operations, journal rows, verification) and
    /// of administration (employee roles, a company's administrator, notices, login refusals, settings
    /// by level): jobs through the screens' own code against stubs/A1Server on 127.0.0.1:8731, then the
    /// rules they rest on.
    /// </summary>
    [Collection("Screens")]
    public class FinanceAndAdminTests
    {
        /// <summary>
        /// Records every message text instead of showing it, and answers every question with true
        /// or Yes, so screens that ask before acting go ahead without a user; failing assertions
        /// join Shown into their message.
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
        /// Encrypts the password with DESCryptoHelper as the login request carries it and returns
        /// the raw result without touching AppOnline, so a test can check another account's
        /// functions, notices or refusal while the current session stays; a refused login surfaces
        /// as the FaultException the refusal tests expect.
        /// </summary>
        static ClientLoginResult LoginByClient(string name, string password)
        {
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt(password), HostName = "test", HostUserName = "test" };
            return AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
        }

        /// <summary>
        /// Logs in as the program does.
        /// </summary>
        static Messages LogIn(string name, string password)
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            // Initialize runs only when no current instance exists, so later LogIn calls reuse it
            // and only replace the login and its cache below.
            if (AppOnline.Current == null) AppOnline.Initialize();
            WaitingManager.Initialize(new FormWaiting());
            var result = LoginByClient(name, password);
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            return messages;
        }

        /// <summary>The screen in its dialog, shown as the program shows it.</summary>
        static T Open<T>(T screen) where T : UserControlBase
        {
            // DoEvents processes the messages queued by showing the dialog before the test touches
            // its editors.
            FormDialog.Create(screen).Show();
            System.Windows.Forms.Application.DoEvents();
            return screen;
        }

        /// <summary>
        /// The name must match a non-public instance field reachable from the runtime type; nothing
        /// is checked, so an unknown name ends in a NullReferenceException.
        /// </summary>
        static T Field<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        static void Set(object screen, string editor, object value)
        {
            // Setting EditValue on the DevExpress editor raises its change events, so screens
            // recompute dependent fields as when a user types.
            Field<DevExpress.XtraEditors.BaseEdit>(screen, editor).EditValue = value;
        }

        static object Invoke(object screen, string name, params object[] args)
        {
            // Public and non-public methods are both found, so private Save, Call and Query can
            // run; the result comes back boxed, e.g. Save's bool.
            return screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(screen, args);
        }

        static string NewName(string prefix)
        {
            // Six hex characters of a new GUID keep names distinct across runs on the same server
            // data, e.g. "emp" plus "3fa2c1".
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        #region Finance

        /// <summary>
        /// Logged in as branch B1 with a new customer (a receiver outside the company) saved on its
        /// screen, which hands it to the partner look-ups: its business partner.
        /// </summary>
        static string LogInWithNewCustomer()
        {
            LogIn("branch", "a1branch");
            var customer = Open(new UCBranchOfCustomer());
            Set(customer, "txt_Name", NewName("客户"));
            Set(customer, "txt_Tel", "0571-85550000");
            Assert.True((bool)Invoke(customer, "Save"));
            // The customer's BusinessPartnerID, not its own ID, is what the bill screens' partner
            // look-ups and the journal queries take.
            return Field<Customer>(customer, "fEditItem").BusinessPartnerID;
        }

        /// <summary>A receivable (UCReceivableOrder) or payable (UCPayableOrder) bill with two rows, saved on its screen.</summary>
        static T SavedBill<T>(T edit, string partner, decimal first, decimal second) where T : UserControlBase
        {
            Open(edit);
            Set(edit, "lk_ReceiverBusinessPartner", partner);
            // The account type follows the screen: payable bills get "AOQTZC", receivable ones
            // "AOQTSR".
            Set(edit, "lk_JournalAccountType", edit is UCPayableOrder ? "AOQTZC" : "AOQTSR");
            // The total equals the sum of the two rows added next, e.g. 300 + 200 = 500.
            Set(edit, "txt_TotalAmount", first + second);
            var rows = Field<System.ComponentModel.BindingList<BillDetails>>(edit, "fEditDetailsList");
            rows.Add(new BillDetails { Subject = "运费", Amount = first });
            rows.Add(new BillDetails { Subject = "装卸费", Amount = second });
            // RefreshDataSource makes the grid show rows added directly to its bound list.
            Field<DevExpress.XtraGrid.GridControl>(edit, "gc_Details").RefreshDataSource();
            // On failure the recorded messages and AppProgram.Exception become the assertion
            // message, so the reason the screen refused is visible.
            Assert.True((bool)Invoke(edit, "Save"), string.Join(" | ", ((Messages)MessageBase.Current).Shown) + AppProgram.Exception);
            return edit;
        }

        static List<JournalAccount> Offered(string kind, string partner)
        {
            // Runs the picker's Query without showing it; StrBillType ("应收" or "应付") and the
            // partner select the rows, which the finance tests count before and after each status
            // change.
            return (List<JournalAccount>)Invoke(new UCSelectJournalAccount { StrBillType = kind, StrBusinessPartner = partner }, "Query");
        }

        [Fact]
        public void Receivable_audited_gives_the_rows_a_collection_order_picks_and_verifies()
        {
            string partner = LogInWithNewCustomer();
            var bill = SavedBill(new UCReceivableOrder(), partner, 300m, 200m);
            // Call runs the "审核" action on the bill that SavedBill has already saved; the status
            // becomes "Audit" and the auditor is the login name.
            Invoke(bill, "Call", "审核");
            Assert.Equal("Audit", Field<Bill>(bill, "fEditItem").Status);
            Assert.Equal("branch", Field<DevExpress.XtraEditors.TextEdit>(bill, "txt_Auditor").EditValue);

            var rows = Offered("应收", partner);
            // One offered row per bill row, in row order: 300 then 200.
            Assert.Equal(new[] { 300m, 200m }, rows.Select(r => r.Amount));
            Assert.All(rows, r => Assert.Equal("BP2", r.Creditor));
            var collection = Open(new UCCollectionOrder());
            Set(collection, "lk_ReceiverBusinessPartner", partner);
            // Each offered row becomes a detail line verifying its full amount, so the 500 set
            // next equals 300 + 200.
            Field<List<BillDetails>>(collection, "fEditDetailsList").AddRange(rows.Select(r =>
                new BillDetails { JournalAccountSeriaNumber = r.SeriaNumber, JournalAccount = r, ThisTimeVerificationAmount = r.Amount }));
            Set(collection, "txt_ThisTimeVerificationAmount", 500m);
            Set(collection, "txt_ThisTimeAmount", 500m);
            Assert.True((bool)Invoke(collection, "Save"));
            Invoke(collection, "Call", "收款");

            // After "收款" audits the collection order, both rows are verified and the picker offers
            // nothing for this partner.
            Assert.Equal("Audit", Field<Bill>(collection, "fEditItem").Status);
            Assert.Empty(Offered("应收", partner));
        }

        [Fact]
        public void Payable_audited_gives_the_rows_a_payment_order_picks()
        {
            string partner = LogInWithNewCustomer();
            var bill = SavedBill(new UCPayableOrder(), partner, 120m, 80m);
            Invoke(bill, "Call", "审核");

            Assert.Equal(new[] { 120m, 80m }, Offered("应付", partner).Select(r => r.Amount));
            // The new partner's payable rows appear only under "应付"; it has nothing under "应收".
            Assert.Empty(Offered("应收", partner));
        }

        [Fact]
        public void Bill_sent_to_a_branch_is_confirmed_on_its_receive_screen()
        {
            LogIn("branch", "a1branch");
            var bill = SavedBill(new UCReceivableOrder(), "BP3", 150m, 50m);
            Invoke(bill, "Call", "发起确认");
            Bill sent = Field<Bill>(bill, "fEditItem");
            // "发起确认" leaves the bill at "UnConfirm", waiting for operator E3.
            Assert.Equal("UnConfirm", sent.Status);
            Assert.Equal("E3", sent.ConfirmOperator);

            LogIn("branch2", "a1branch2");
            var receive = new UCReceivableOrderReceive();
            // The receiving screen is opened on the sent bill's ID and number before it is shown,
            // so it loads that bill.
            receive.Open(sent.ID, sent.BillNum);
            Open(receive);
            Invoke(receive, "Call", "确认");

            Assert.Equal("Audit", Field<Bill>(receive, "fEditItem").Status);
            Assert.Equal("branch2", Field<DevExpress.XtraEditors.TextEdit>(receive, "txt_AuditorName").EditValue);
            // Confirmation creates two journal rows, one per bill row, found by ReceivableOrderID.
            Assert.Equal(2, AppService.Invoke<FinanceServiceClient, List<JournalAccount>>(AppService.FinanceService,
                p => p.JournalAccountFindBy(DFJournalAccount.ReceivableOrderID.And_Single(sent.ID))).Count);
        }

        [Fact]
        public void Unaudit_removes_the_rows_and_cancel_or_return_set_their_statuses()
        {
            string partner = LogInWithNewCustomer();
            Bill bill = Field<Bill>(SavedBill(new UCReceivableOrder(), partner, 10m, 20m), "fEditItem");
            // Sends each status operation straight to FinanceService with the bill as saved,
            // without the screen.
            Func<Func<FinanceServiceClient, Bill>, Bill> call = f => AppService.Invoke(AppService.FinanceService, f);

            call(p => p.BillAudit(bill));
            Assert.All(Offered("应收", partner), r => Assert.Equal(bill.ID, r.ReceivableOrderID));
            // Unaudit returns the bill to "Edit", clears Auditor and removes its journal rows, so
            // nothing is offered afterwards.
            Bill unaudited = call(p => p.BillUnAudit(bill));
            Assert.Equal("Edit", unaudited.Status);
            Assert.Null(unaudited.Auditor);
            Assert.Empty(Offered("应收", partner));
            // The same Bill object goes into each call; the checks follow the server's sequence:
            // Cancel, UnCancel back to "Edit", then Return to "Back".
            Assert.Equal("Cancel", call(p => p.BillCancel(bill)).Status);
            Assert.Equal("Edit", call(p => p.BillUnCancel(bill)).Status);
            Assert.Equal("Back", call(p => p.BillReturn(bill)).Status);
        }

        [Fact]
        public void Reconciliation_takes_its_rows_and_gives_them_back_when_cancelled()
        {
            var messages = LogIn("branch", "a1branch");
            Bill bill = Field<Bill>(SavedBill(new UCReceivableOrder(), "BP3", 70m, 30m), "fEditItem");
            AppService.Invoke(AppService.FinanceService, p => p.BillAudit(bill));
            // Counts only this bill's rows among those QueryJournalAccounts returns for BP3 up to
            // today, so rows left by other tests on BP3 do not change the numbers.
            Func<UCBranchReconciliationOrder, int> offered = screen => ((List<JournalAccount>)Invoke(screen, "QueryJournalAccounts", "BP3", DateTime.Today))
                .Count(r => r.ReceivableOrderID == bill.ID);
            var edit = Open(new UCBranchReconciliationOrder());
            Assert.Equal(2, offered(edit));

            Field<DevExpress.XtraEditors.BaseEdit>(edit, "lk_BusinessPartner").EditValue = "BP3";
            // "取流水" pulls the partner's rows into the order; once it is saved they are held, so a
            // fresh screen offers 0 of them.
            Invoke(edit, "Call", "取流水");
            Assert.True((bool)Invoke(edit, "Save"), string.Join(" | ", messages.Shown));
            Assert.Equal(0, offered(Open(new UCBranchReconciliationOrder())));

            ReconciliationOrder order = Field<ReconciliationOrder>(edit, "fEditItem");
            // Cancelling the order through the service releases the rows, and the count returns to
            // 2.
            AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderCancel(order));
            Assert.Equal(2, offered(Open(new UCBranchReconciliationOrder())));
        }

        #endregion

        #region Administration

        /// <summary>A company employee saved on its screen with a login and the company role R2.</summary>
        static Employee AddCompanyEmployee(string name, bool enabled)
        {
            var edit = Open(new UCCompanyOfEmployeeForCompany());
            Set(edit, "txt_Name", name);
            Set(edit, "txt_RealName", name);
            Set(edit, "txt_Tel", "0571-88886666");
            // With ck_IsLogin the employee becomes a login named by txt_LoginName; no password is
            // set here, and the tests log in as it with "123456".
            Set(edit, "ck_IsLogin", true);
            Set(edit, "txt_LoginName", name);
            Set(edit, "cb_RoleIDList", "R2");
            Set(edit, "ck_IsEnabled", enabled);
            Assert.True((bool)Invoke(edit, "Save"));
            // The saved employee is read from editItem.Current after Save.
            return Field<CurrentTemporary<Employee>>(edit, "editItem").Current;
        }

        [Fact]
        public void Company_employee_modified_keeps_its_roles_menus_at_the_next_login()
        {
            LogIn("company", "a1company");
            string name = NewName("emp");
            Employee added = AddCompanyEmployee(name, true);

            var edit = new UCCompanyOfEmployeeForCompany();
            // The screen is opened on the saved employee before it is shown, so Save modifies
            // rather than adds.
            edit.Open(added);
            Open(edit);
            // The roles are loaded back on open; the save after changing only the mobile number
            // must keep them.
            Assert.Equal("R2", Field<CurrentTemporary<Employee>>(edit, "editItem").Current.RoleIDList);
            Set(edit, "txt_Mobile", "13800000000");
            Assert.True((bool)Invoke(edit, "Save"));

            // The next login's function list must still hold UCCompanyOfEmployeeList, a menu that
            // comes with R2.
            var functions = LoginByClient(name, "123456").OnlineFunctionList;
            Assert.Contains(functions, f => f.TypeName == "AlviNo.A1Client.MainProgram.UCCompanyOfEmployeeList");
        }

        [Fact]
        public void Company_added_by_the_platform_logs_in_with_its_administrator()
        {
            var messages = LogIn("platform", "a1platform");
            string login = NewName("adm");
            var edit = Open(new UCPlatformOfCompany());
            Set(edit, "txt_Name", NewName("公司"));
            Set(edit, "txt_Linkman", "Zhang");
            Set(edit, "txt_Tel", "0571-88886666");
            Set(edit, "lk_RegionID", "330100");
            Set(edit, "txt_Street", "1 Road");
            Set(edit, "txt_EmployeeName", login);
            Set(edit, "txt_EmployeeRealName", "Admin");
            // The login name creates the company's administrator, who then logs in with "123456".
            Set(edit, "txt_EmployeeLoginName", login);
            Assert.True((bool)Invoke(edit, "Save"), string.Join(" | ", messages.Shown) + AppProgram.Exception);
            Company company = Field<CurrentTemporary<Company>>(edit, "editItem").Current;

            var result = LoginByClient(login, "123456");
            // The administrator belongs to the new company, at grade "公司", and gets a non-empty
            // function list.
            Assert.Equal(company.ID, result.Cache.OnlineEmployee.CompanyID);
            Assert.Equal("公司", result.Cache.OnlineEmployee.Grade);
            Assert.NotEmpty(result.OnlineFunctionList);
        }

        [Fact]
        public void Notice_published_by_the_company_shows_to_the_branch_login_until_confirmed()
        {
            LogIn("company", "a1company");
            string title = NewName("通知");
            var edit = Open(new UCCompanyOfSystemNotice());
            Set(edit, "txt_Name", title);
            Set(edit, "txt_Content", "明天盘点");
            // Start one minute back and end two days ahead make the notice current at the next
            // login; date and time are separate editors.
            Set(edit, "date_BeginDateTime", DateTime.Now.AddMinutes(-1));
            Set(edit, "time_BeginDateTime", DateTime.Now.AddMinutes(-1));
            Set(edit, "date_EndDateTime", DateTime.Today.AddDays(2));
            Assert.True((bool)Invoke(edit, "Save"));

            Assert.Contains(LoginByClient("branch", "a1branch").SystemNoticeList, n => n.Name == title);
            LogIn("branch", "a1branch");
            // IsConfirmSystemNotice true confirms the notices for this login: the reply lists
            // none, and the next login no longer lists this one.
            var active = AppService.Invoke<OnlineServiceClient, ClientActiveResult>(AppService.OnlineService,
                p => p.ActiveByClient(new ClientActive { LastActiveDateTime = DateTime.Now, IsConfirmSystemNotice = true }));
            Assert.Empty(active.SystemNoticeList);
            Assert.DoesNotContain(LoginByClient("branch", "a1branch").SystemNoticeList, n => n.Name == title);
        }

        [Theory]
        [InlineData("UCPlatformOfSystemNotice", "txt_Name", "txt_Content", "今晚维护")]
        [InlineData("UCNotWinning", "txt_Prize", "txt_Worth", "10")]
        public void Screen_opened_from_the_menu_is_titled_new_then_modify_once_saved(string type, string nameField, string otherField, string otherValue)
        {
            // A real FormMain lets the screen open from its menu entry, so its caption carries the
            // menu title and the mode.
            var messages = ScreenTest.LogIn("platform", "a1platform", new Messages());
            using (var main = new FormMain())
            {
                main.Show();
                var edit = ScreenTest.Opened(ScreenTest.ClickMenu(main, type));
                // A screen opened from the menu starts in new mode, captioned " - 新增".
                Assert.EndsWith(" - 新增", edit.Text);
                Set(edit, nameField, NewName("标题"));
                Set(edit, otherField, otherValue);
                Set(edit, "rg_Grade", "平台");
                Invoke(edit, "Call", "保存");
                // After "保存" the screen is in open mode and captioned " - 修改"; Shown explains a
                // failed save.
                Assert.True(edit.IsOpenMode, string.Join(" | ", messages.Shown));
                Assert.EndsWith(" - 修改", edit.Text);
            }
        }

        [Fact]
        public void Disabled_employee_is_refused_at_login()
        {
            LogIn("company", "a1company");
            string name = NewName("emp");
            AddCompanyEmployee(name, false);

            // The refusal arrives as a FaultException whose ExceptionMessage content is compared
            // word for word.
            var fault = Assert.Throws<FaultException<ExceptionMessage>>(() => LoginByClient(name, "123456"));
            Assert.Equal("该账号已停用！", fault.Detail.Content);
        }

        [Fact]
        public void Platform_and_company_setting_screens_show_their_own_settings()
        {
            LogIn("platform", "a1platform");
            var platform = Open(new UCPlatformOfSettingFull());
            // Each screen lists only settings of its own grade: "平台" on the platform screen, "公司"
            // on the company one, which includes Setting_DefaultOrderNumberPrefix.
            Assert.All(Field<List<SettingValue>>(platform, "fEditList"), s => Assert.Equal("平台", s.Grade));

            LogIn("company", "a1company");
            var company = Open(new UCCompanyOfSettingFull());
            Assert.All(Field<List<SettingValue>>(company, "fEditList"), s => Assert.Equal("公司", s.Grade));
            Assert.Contains(Field<List<SettingValue>>(company, "fEditList"), s => s.Code == "Setting_DefaultOrderNumberPrefix");
        }

        [Fact]
        public void Employee_allowed_no_login_is_refused()
        {
            LogIn("platform", "a1platform");
            string name = NewName("emp");
            // Added straight through BaseService, so IsAllowLogin false, with IsLogin and
            // IsEnabled true, is the only reason for the refusal.
            AppService.Invoke<BaseServiceClient, Employee>(AppService.BaseService, p => p.EmployeeAdd(new Employee
            {
                Grade = "平台", CompanyID = "C1", Name = name, LoginName = name, IsLogin = true, IsAllowLogin = false, IsEnabled = true
            }));

            var fault = Assert.Throws<FaultException<ExceptionMessage>>(() => LoginByClient(name, "123456"));
            Assert.Equal("该账号不允许登录！", fault.Detail.Content);
        }

        [Fact]
        public void Notice_of_another_company_or_expired_is_not_shown()
        {
            LogIn("platform", "a1platform");
            string other = NewName("其他"), expired = NewName("过期"), kept = NewName("保留");
            // Adds a company-grade notice, edited at platform grade and started two days back;
            // company, end and IsInvisibleWhenExpire vary per case.
            Func<string, string, DateTime, bool, SystemNotice> add = (name, company, end, invisible) =>
                AppService.Invoke<MaintainServiceClient, SystemNotice>(AppService.MaintainService, p => p.SystemNoticeAdd(new SystemNotice
                {
                    Grade = "公司", EditGrade = "平台", CompanyID = company, Name = name, Content = name, IsEnabled = true,
                    BeginDateTime = DateTime.Now.AddDays(-2), EndDateTime = end, IsInvisibleWhenExpire = invisible,
                }));
            // For the C1 company login: C9's notice is hidden although current, the expired one
            // with IsInvisibleWhenExpire true is hidden, and the expired one with it false stays.
            add(other, "C9", DateTime.Now.AddDays(1), true);
            add(expired, "C1", DateTime.Now.AddDays(-1), true);
            add(kept, "C1", DateTime.Now.AddDays(-1), false);

            var names = LoginByClient("company", "a1company").SystemNoticeList.Select(n => n.Name).ToList();
            Assert.DoesNotContain(other, names);
            Assert.DoesNotContain(expired, names);
            Assert.Contains(kept, names);
        }

        [Fact]
        public void Plan_update_publishes_its_notice_to_every_login()
        {
            LogIn("platform", "a1platform");
            string title = NewName("升级");
            // The current SystemSetting is fetched and sent back with a notice attached, so the
            // other settings go back as they were read.
            var setting = AppService.Invoke<MaintainServiceClient, SystemSetting>(AppService.MaintainService, p => p.SystemSettingGet());
            setting.SystemNotice = new SystemNotice
            {
                Grade = "平台", EditGrade = "平台", Name = title, Content = "今晚升级", BeginDateTime = DateTime.Now.AddMinutes(-1),
                EndDateTime = DateTime.Now.AddHours(3), IsEnabled = true, IsInvisibleWhenExpire = true,
            };
            AppService.Invoke<MaintainServiceClient, SystemSetting>(AppService.MaintainService, p => p.SystemSettingPlanUpdate(setting));

            // A company login, not the platform login that published it, lists the notice.
            Assert.Contains(LoginByClient("company", "a1company").SystemNoticeList, n => n.Name == title);
        }

        #endregion
    }
}
