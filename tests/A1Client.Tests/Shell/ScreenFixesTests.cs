/*
 * Runs screen jobs end to end through their own buttons, then checks the plate and phone
 * validation rules directly. LogIn installs the message sink and managers, logs in, loads the
 * cache and points the program folder at the test folder, so it must come before Show or any form.
 * Show looks the function up by type name, or by the opener's name for screens opened from another
 * screen. Press, Field and NewOrder are shared by the screen tests; NewOrder adds an order through
 * the transport service without a screen.
 */
using System;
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
using DevExpress.XtraEditors;
using Xunit;

namespace A1Client.Tests.Shell
{
    /// <summary>
    /// Screens' jobs through their own buttons (UserControlBase.Trigger, as the tool bar presses them) against the
    /// stand-in server (stubs/A1Server on 127.0.0.1:8731, logins from its seed), then the plate and phone checks.
    /// </summary>
    [Collection("Screens")]
    public class ScreenFixesTests
    {
        /// <summary>
        /// Returns the list collecting every message box text shown while the test runs.
        /// </summary>
        static List<string> LogIn(string name)
        {
            var messages = new BaseData.BaseDataRulesTests.Messages();
            MessageBase.Initialize(messages);
            UIManagerBase.Initialize(new UIManager());
            if (AppOnline.Current == null) AppOnline.Initialize();
            WaitingManager.Initialize(new FormWaiting());
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt("a1" + name), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            // The program's folder (the menu loads screens from it, the login file is kept in it) is the tests' folder.
            typeof(AppProgram).GetField("fStartupPath", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\");
            return messages.Shown;
        }

        /// <summary>The screen with its function (or that of the screen that opens it), in its dialog, shown as the program shows it.</summary>
        static T Show<T>(T screen, string opener = null) where T : UserControlBase
        {
            // With an opener the function is the one of the screen that opens this one, so
            // UCDSDFOrder gets the function of UCDSDFOrderList.
            var function = AppOnline.Current.OnlineFunctionList.Items.Single(f => f.TypeName == "AlviNo.A1Client.MainProgram." + (opener ?? typeof(T).Name));
            screen.FunctionID = function.ID;
            screen.FunctionName = function.Name;
            FormDialog.Create(screen).Show();
            Application.DoEvents();
            return screen;
        }

        static void Press(UserControlBase screen, string caption)
        {
            screen.Trigger(screen.Buttons.FindButton(caption));
            Application.DoEvents();
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Adds a minimal order directly through the transport service and returns it as saved,
        /// with the server-assigned ID that tests compare against.
        /// </summary>
        static Order NewOrder(string sender)
        {
            return AppService.Invoke<TransportServiceClient, Order>(AppService.TransportService,
                p => p.OrderAdd(new Order { BeginBranchID = "B1", BeginCompanyID = "C1", SenderName = sender, ReceiverName = "收货人" }));
        }

        [Fact]
        public void Collect_on_delivery_bill_saved_by_its_button_is_found_by_its_number()
        {
            var shown = LogIn("branch");
            var screen = Show(new UCDSDFOrder(), "UCDSDFOrderList");
            Field<ComboBox>(screen, "lk_Sender").SelectedValue = "BP2";
            Field<ComboBox>(screen, "lk_Receiver").SelectedValue = "BP3";
            Field<NumericUpDown>(screen, "txt_TotalAmount").Value = 88m;

            Press(screen, "保存");

            Assert.Contains("保存成功！", shown);
            string num = Field<Label>(screen, "lbl_BillNum").Text;
            // Looks the bill up on the server by the number the screen shows after saving, so the
            // assertion proves the saved bill, not just the message.
            var found = AppService.Invoke<FinanceServiceClient, List<Bill>>(AppService.FinanceService, p => p.BillFindBy(DBWhereSingle.Create(DFBill.BillNum, num)));
            Assert.Contains(found, b => b.BillType == BillType.DSDFBill.ToString() && b.TotalAmount == 88m && b.SenderBusinessPartnerID == "BP2");
        }

        [Fact]
        public void Order_search_hands_back_the_order_found_by_its_sender()
        {
            LogIn("branch");
            // A unique sender name makes the search match only this order.
            string sender = "寄件" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var order = NewOrder(sender);
            var screen = Show(new UCOrderSearch());
            Field<TextBox>(screen, "txt_Key").Text = sender;

            Press(screen, "查询");
            // 确定 hands the grid's current row back as SelectedItem; the first row is the only
            // match.
            Press(screen, "确定");

            Assert.Equal(order.ID, screen.SelectedItem.ID);
        }

        [Fact]
        public void Business_procedure_leaf_opens_its_function_as_its_menu_item_does()
        {
            LogIn("branch");
            using (var main = new FormMain())
            {
                main.Show();
                Application.DoEvents();
                var tree = Field<TreeView>(Field<UCBusinessProcedure>(main, "fBusinessProcedureUserControl"), "tv_Procedure");
                // Raises the tree's non-public double-click handler on the node whose text ends
                // with ". " plus the name; Single fails if no node, or several, match across all
                // levels.
                Action<string> open = name => typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree,
                    new object[] { new TreeNodeMouseClickEventArgs(Nodes(tree.Nodes).Single(n => n.Text.EndsWith(". " + name)), MouseButtons.Left, 2, 0, 0) });
                var tabs = Field<DevExpress.XtraTab.XtraTabControl>(main, "MainTabControl");
                int before = tabs.TabPages.Count;

                // The folder node in the middle must open nothing, and the second Order must reuse
                // the first tab, hence one new tab in all.
                open("Order");
                open("订单与车次 Orders and trips");
                open("Order");

                Assert.Equal(before + 1, tabs.TabPages.Count);
                Assert.Equal("UCOrder", tabs.SelectedTabPage.Controls.OfType<UserControlBase>().Single().GetType().Name);
            }
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Flattens the tree depth first: each node, then all its descendants.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        [Fact]
        public void Login_name_and_remembered_password_are_offered_at_the_next_start()
        {
            LogIn("branch");
            // Deleting the login file first means the second form can only offer what the first
            // one wrote.
            System.IO.File.Delete(AppLogin.FileName);
            using (var login = new FormLogin())
            {
                login.Show();
                Field<MRUEdit>(login, "txt_LoginName").EditValue = "branch";
                Field<TextEdit>(login, "txt_LoginPassword").EditValue = "a1branch";
                Field<CheckEdit>(login, "ck_RememberPassword").Checked = true;
                // Runs the form's own non-public Login with false, which must store the name and,
                // with the box ticked, the password.
                typeof(FormLogin).GetMethod("Login", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, new object[] { false });
            }
            using (var login = new FormLogin())
            {
                login.Show();
                var name = Field<MRUEdit>(login, "txt_LoginName");
                // Validating the name editor is what loads the remembered entry for that name into
                // the form.
                typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(name, new object[] { EventArgs.Empty });

                Assert.Equal("branch", name.EditValue);
                // Exactly one remembered entry must exist, holding the password typed above.
                Assert.Equal("a1branch", Assert.IsType<AppLogin.NamePassword>(Assert.Single(name.Properties.Items.Cast<object>())).Password);
                Assert.True(Field<CheckEdit>(login, "ck_RememberPassword").Checked);
                login.Close();
            }
        }

        [Fact]
        public void Received_receivable_bill_prints_its_voucher()
        {
            LogIn("branch");
            var bill = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillAdd(new Bill
            {
                BillType = BillType.应收账款.ToString(), BillDate = DateTime.Today, SenderBusinessPartnerID = "BP3", ReceiverBusinessPartnerID = "BP2",
                TotalAmount = 321m, Status = BillStatus.UnConfirm.ToString(), CompanyID = "C1", BranchID = "B2"
            }));
            var screen = new UCReceivableOrderReceive();
            screen.Open(bill.ID, bill.BillNum);
            Show(screen);
            string printed = null;
            // The report window opens modally from the print press, so this timer finds it, clicks
            // its print button and takes the newest file in the Printed folder as the output.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var report = Application.OpenForms.OfType<global::AlviNo.A1Client.Forms.Report.WinReport>().FirstOrDefault();
                if (report == null) return;
                timer.Stop();
                report.GetType().GetMethod("btn_print_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, new object[] { null, EventArgs.Empty });
                printed = System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printed")).OrderBy(System.IO.File.GetLastWriteTime).Last();
                report.Close();
            };
            timer.Start();

            Press(screen, "打印");

            // The printed voucher must carry the bill number with its 单号： label.
            Assert.Contains("单号：" + bill.BillNum, System.IO.File.ReadAllText(printed));
        }

        [Fact]
        public void Role_made_on_the_role_screen_opened_from_the_menu_takes_the_employees_grade()
        {
            LogIn("company");
            string name = "角色" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var screen = Show(new UCCompanyOfRole());
            Field<TextEdit>(screen, "txt_Name").EditValue = name;

            Press(screen, "保存");

            var found = AppService.Invoke<BaseServiceClient, List<Role>>(AppService.BaseService, p => p.RoleFindBy(DBWhereSingle.Create(DFRole.Name, name)));
            // The role must be stored with the company grade of the company login, and the unique
            // name must match exactly one role.
            Assert.Equal("公司", Assert.Single(found).Grade);
        }

        [Fact]
        public void Vehicle_with_a_malformed_plate_is_refused()
        {
            var shown = LogIn("branch");
            var screen = Show(new UCBranchOfVehicle());
            // A trailer plate is not a vehicle plate, so saving must be refused.
            Field<TextEdit>(screen, "txt_Name").EditValue = "浙A1234挂";
            Field<TextEdit>(screen, "txt_Driver1Name").EditValue = "赵师傅";
            Field<TextEdit>(screen, "txt_Driver1Mobile").EditValue = "13900001111";

            Press(screen, "保存");

            Assert.Contains("【车牌号】格式不正确！", shown);
            // The screen not entering open mode is taken as the vehicle not having been saved.
            Assert.False(screen.IsOpenMode);
        }

        [Fact]
        public void Cargo_damage_register_saves_and_closes_through_its_button()
        {
            var shown = LogIn("branch");
            var order = NewOrder("发货人");
            // Sets up the order's task at B1 with status 在库 before the damage screen is opened for
            // the order.
            AppService.Invoke<PickUpAndDeliveryServiceClient, List<Task>>(AppService.PickUpAndDeliveryService,
                p => p.PickUpAndDeliveryModifyCollectTaskFourFee(new List<Task> { new Task { OrderID = order.ID, BranchID = "B1", Status = "在库" } }));
            var screen = Show(new UCCargoDamageRegisterEdit(order.ID));
            Field<BaseEdit>(screen, "me_Remark").EditValue = "外箱破损";
            Field<BaseEdit>(screen, "txt_amount").EditValue = 50m;
            // The apportion list goes straight into the bound object; its one share of 50 equals
            // the damage amount of 50.
            Field<CargoDamage>(screen, "bindingCargoDamage").List_CargoDamageApportion =
                new List<CargoDamageApportion> { new CargoDamageApportion { ResponsibilityName = "司机", Amount = 50m } };

            // The form is taken before the press so the same dialog can be checked after it
            // closes.
            var dialog = screen.FindForm();

            Press(screen, "保存并关闭");

            Assert.Contains("保存成功！", shown);
            // Save and close must hide the dialog as well as save.
            Assert.False(dialog.Visible);
            var found = AppService.Invoke<CargoDamageServiceClient, List<CargoDamage>>(AppService.CargoDamageService,
                p => p.CargoDamageFindBy(DBWhereSingle.Create(DFCargoDamage.OrderID, order.ID)));
            Assert.Contains(found, d => d.RegisterRemark == "外箱破损");
        }

        /// <summary>
        /// Rows give the plate and whether it is a vehicle plate, a trailer plate: lower-case
        /// letters, no province character, six characters, a letter O, and null are all refused,
        /// and the trailer suffix makes a plate a trailer but not a vehicle.
        /// </summary>
        [Theory]
        [InlineData("浙A12345", true, false)]
        [InlineData("粤BD12345", true, false)]
        [InlineData("浙A1234挂", false, true)]
        [InlineData("ABC12345", false, false)]
        [InlineData("浙a12345", false, false)]
        [InlineData("浙A1234", false, false)]
        [InlineData("浙AO2345", false, false)]
        [InlineData(null, false, false)]
        public void Plates_are_checked_as_mainland_vehicle_and_trailer_plates(string plate, bool vehicle, bool trailer)
        {
            Assert.Equal(vehicle, AppValidation.IsVehicle(plate));
            Assert.Equal(trailer, AppValidation.IsTrailer(plate));
        }

        /// <summary>
        /// Rows give the number and whether it is a fixed-line and a mobile number: eight digits
        /// without an area code fail, as do a mobile not starting 13, ten digits and the empty
        /// string.
        /// </summary>
        [Theory]
        [InlineData("0571-88886666", true, false)]
        [InlineData("01088886666", true, false)]
        [InlineData("88886666", false, false)]
        [InlineData("13900001111", false, true)]
        [InlineData("12900001111", false, false)]
        [InlineData("1390000111", false, false)]
        [InlineData("", false, false)]
        public void Phone_numbers_need_an_area_code_and_mobiles_eleven_digits(string number, bool tel, bool mobile)
        {
            Assert.Equal(tel, AppValidation.IsTel(number));
            Assert.Equal(mobile, AppValidation.IsMobile(number));
        }
    }
}
