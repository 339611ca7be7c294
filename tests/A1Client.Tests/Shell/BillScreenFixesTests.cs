/*
 * Drives bill screens, the order screen and the order search through their button captions and
 * private members against the server behind AppService, checking what a save or a button leaves in
 * fields and recorded messages. LogIn sets up the message, UI and quick-add managers and logs in
 * with "a1" plus the login name. Show attaches the screen's function from the logged-in function
 * list before showing it in a FormDialog. Modal dialogs that a button opens are handled by a
 * WinForms Timer that ticks inside the dialog's modal loop and either fills the top visible modal
 * FormDialog or closes it.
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
using AlviNo.A1Common.Model;
using AlviNo.Security.Cryptography;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace A1Client.Tests.Shell
{
    /// <summary>
    /// Bill screens and the order search through their own buttons against the stand-in server (stubs/A1Server on
    /// 127.0.0.1:8731, logins from its seed): the fund transfer after 新增, quick-added collection types, the order's
    /// arriving branch, the self pick-up list's 签收 and 到付挂账, the payment bill's discount.
    /// </summary>
    [Collection("Screens")]
    public class BillScreenFixesTests
    {
        /// <summary>
        /// Returns the sink's own Shown list, so later messages appear in it; a second LogIn
        /// installs a new sink, and a list taken before it stops growing.
        /// </summary>
        static List<string> LogIn(string name)
        {
            var messages = new BaseData.BaseDataRulesTests.Messages();
            MessageBase.Initialize(messages);
            UIManagerBase.Initialize(new UIManager());
            QuickAddBase.Initialize(new QuickAdd());
            if (AppOnline.Current == null) AppOnline.Initialize();
            WaitingManager.Initialize(new FormWaiting());
            // The password is "a1" followed by the login name, e.g. "a1branch" for branch.
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt("a1" + name), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            return messages.Shown;
        }

        /// <summary>The screen with its function, in its dialog, shown as the program shows it.</summary>
        static T Show<T>(T screen) where T : UserControlBase
        {
            // Single fails unless the login has exactly one function with the screen's full type
            // name, so a screen this login may not open fails here.
            var function = AppOnline.Current.OnlineFunctionList.Items.Single(f => f.TypeName == screen.GetType().FullName);
            screen.FunctionID = function.ID;
            screen.FunctionName = function.Name;
            FormDialog.Create(screen).Show();
            Application.DoEvents();
            return screen;
        }

        static void Press(UserControlBase screen, string caption)
        {
            // Trigger runs the button found by caption as a click would; DoEvents then processes
            // what it queued.
            screen.Trigger(screen.Buttons.FindButton(caption));
            Application.DoEvents();
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        static void Set(object screen, string editor, object value) { Field<BaseEdit>(screen, editor).EditValue = value; }

        /// <summary>Runs act; the modal dialog it shows gets `dialog` (its screen).</summary>
        static void WithDialog(Action act, Action<UserControlBase> dialog)
        {
            Exception failed = null;
            // The Timer ticks on the UI thread during the modal loop that act enters, so the
            // dialog can be filled before act returns.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<FormDialog>().LastOrDefault(f => f.Visible && f.Modal);
                    if (form == null) return;
                    // Stopped at the first dialog found, so dialog runs once.
                    timer.Stop();
                    // fControl is the hosted screen; on an exception the dialog is closed to end
                    // the modal loop, and the exception is rethrown after act returns.
                    try { dialog(Field<UserControlBase>(form, "fControl")); }
                    catch (Exception ex) { failed = ex; form.Close(); }
                };
                timer.Start();
                act();
            }
            if (failed != null) throw failed;
        }

        [Fact]
        public void Fund_transfer_after_new_keeps_its_subject_and_saves()
        {
            var shown = LogIn("platform");
            // The fund transfer needs "AOZJDB" in the 记账类型 dictionary; it is added on the
            // platform's account-type screen only when missing, so reruns do not add it twice.
            if (!AppOnline.Current.DictionaryList.Items.Any(d => d.GroupName == "记账类型" && d.Value == "AOZJDB"))
            {
                var types = Show(new UCPlatformOfAccountType());
                Set(types, "txt_Name", "资金调拨");
                Set(types, "txt_Value", "AOZJDB");
                Press(types, "保存");
            }
            // shown now refers to the branch sink, the one the save messages go to.
            shown = LogIn("branch");
            var screen = Show(new UCFundTransferOrder());
            var saved = new List<Bill>();
            foreach (string partner in new[] { "BP3", "BP4" })
            {
                // The second pass presses "新增" first; that bill must still carry its subject and
                // save.
                if (saved.Count > 0) Press(screen, "新增");
                Set(screen, "lk_ReceiverBusinessPartner", partner);
                Set(screen, "txt_TotalAmount", 300m);
                Press(screen, "保存");
                saved.Add(Field<Bill>(screen, "fEditItem"));
            }

            // The "科目不能为空！" message must not appear, and both bills keep AOZJDB.
            Assert.DoesNotContain("科目不能为空！", shown);
            Assert.Equal(new[] { "BP3", "BP4" }, saved.Select(b => b.ReceiverBusinessPartnerID));
            Assert.All(saved, b => Assert.Equal("AOZJDB", b.JournalAccountType));
        }

        /// <summary>Each bill screen offers a collection type quick-added from its detail grid for its account type.</summary>
        [Theory]
        [InlineData(typeof(UCReceivableOrder), "AOYF")]
        [InlineData(typeof(UCPayableOrder), "AOYYFY")]
        [InlineData(typeof(UCOtherPaymentOrder), "AOQTZC")]
        [InlineData(typeof(UCOtherCollectionOrder), "AOQTSR")]
        public void Collection_type_quick_added_is_offered_at_once(Type type, string account)
        {
            LogIn("company");
            var screen = Show((UserControlBase)Activator.CreateInstance(type));
            Set(screen, "lk_JournalAccountType", account);
            // rcbe_CollectionType is the detail grid's combo for collection types; the quick-added
            // name must be in its items as soon as the dialog closes.
            var combo = Field<RepositoryItemComboBox>(screen, "rcbe_CollectionType");
            string name = "类别" + Guid.NewGuid().ToString("N").Substring(0, 6);

            // RaiseDoubleClick is non-public on RepositoryItem, so it is invoked by reflection
            // with null event args, and the dialog it opens is filled by WithDialog.
            WithDialog(() => typeof(RepositoryItem).GetMethod("RaiseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { null }),
                dialog =>
                {
                    Set(dialog, "lk_JournalAccountType", account);
                    Set(dialog, "txt_Name", name);
                    // "保存并关闭" saves and closes the dialog, ending the modal loop so act returns.
                    dialog.Trigger(dialog.Buttons.FindButton("保存并关闭"));
                });

            Assert.Contains(name, combo.Items.Cast<object>());
        }

        [Fact]
        public void Order_search_shows_the_arriving_branch_of_an_order()
        {
            LogIn("branch");
            string sender = "到达" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var order = Show(new UCOrder());
            // "1" plus eleven digits of the millisecond count, e.g. ticks / 10000 =
            // 63850000012345, mod 10^11 = 50000012345, giving "150000012345"; two orders in the
            // same millisecond would share it.
            Set(order, "txt_ID", "1" + (DateTime.Now.Ticks / 10000 % 100000000000L).ToString("00000000000"));
            Set(order, "rg_PickUpType", "送货");
            Set(order, "txt_SenderName", sender); Set(order, "txt_SenderTel", "0571-1111111"); Set(order, "lk_SenderRegionID", "330100");
            Set(order, "txt_ReceiverName", "Wang Wu"); Set(order, "txt_ReceiverTel", "0574-2222222"); Set(order, "lk_ReceiverRegionID", "330200");
            Set(order, "txt_ReceiverStreet", "8 Zhongshan Road");
            Set(order, "txt_Cargo1Name", "Books"); Set(order, "txt_Cargo1Piece", 2); Set(order, "txt_Cargo1Weight", 1m);
            Set(order, "txt_FreightFee", 50m); Set(order, "txt_PayCashFee", 50m);
            Set(order, "lk_InEmployeeID", AppOnline.Current.OnlineEmployee.Value.ID);
            // Save is private on UCOrder and is called directly, not through a button.
            Assert.True((bool)typeof(UCOrder).GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(order, null));
            var search = Show(new UCOrderSearch());
            // The unique sender name makes the search find this order alone, so row 0 is it.
            Field<TextBox>(search, "txt_Key").Text = sender;

            Press(search, "查询");

            var view = Field<GridView>(search, "gv_List");
            // The cell is read under the column captioned "到达网点" as display text, the branch name
            // rather than its ID.
            Assert.Equal("West Branch", view.GetRowCellDisplayText(0, view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.Caption == "到达网点")));
        }

        /// <summary>A self pick-up order opened at B1 for Ningbo (arriving at B2) through UCOrder; its number.</summary>
        static string SelfPickUpOrder(decimal payCash, decimal arrive)
        {
            var order = Show(new UCOrder());
            string id = "1" + (DateTime.Now.Ticks / 10000 % 100000000000L).ToString("00000000000");
            Set(order, "txt_ID", id);
            Set(order, "rg_PickUpType", "自提");
            Set(order, "txt_SenderName", "Zhang San"); Set(order, "txt_SenderTel", "0571-1111111"); Set(order, "lk_SenderRegionID", "330100");
            Set(order, "txt_ReceiverName", "Wang Wu"); Set(order, "txt_ReceiverTel", "0574-2222222"); Set(order, "lk_ReceiverRegionID", "330200");
            Set(order, "txt_ReceiverStreet", "8 Zhongshan Road");
            Set(order, "txt_Cargo1Name", "Books"); Set(order, "txt_Cargo1Piece", 1); Set(order, "txt_Cargo1Weight", 1m);
            // Freight splits into cash and arrival parts: 40 + 0 for the sign test, 0 + 30 for the
            // to-account test.
            Set(order, "txt_FreightFee", payCash + arrive); Set(order, "txt_PayCashFee", payCash); Set(order, "txt_ArriveFee", arrive);
            Set(order, "lk_InEmployeeID", AppOnline.Current.OnlineEmployee.Value.ID);
            Assert.True((bool)typeof(UCOrder).GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(order, null));
            return id;
        }

        /// <summary>The self pick-up list showing this order, focused.</summary>
        static UCCustomerSelfList SelfPickUpList(string id)
        {
            var list = Show(new UCCustomerSelfList());
            Field<TextEdit>(list, "txt_ID").Text = id;
            // The handler is invoked with null sender and args to run the list's search for this
            // number.
            typeof(UCCustomerSelfList).GetMethod("btn_Search_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { null, null });
            return list;
        }

        [Fact]
        public void Self_pick_up_sign_stops_while_the_prepaid_freight_stays_unpaid()
        {
            LogIn("branch");
            var list = SelfPickUpList(SelfPickUpOrder(40m, 0m));
            var dialogs = new List<Form>();

            // Every dialog the sign opens is cancelled: the cash dialog first.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Dialogs already seen are skipped, so each modal dialog the sign opens is
                    // recorded once, in order, and closed.
                    var form = Application.OpenForms.OfType<FormDialog>().LastOrDefault(f => f.Visible && f.Modal && !dialogs.Contains(f));
                    if (form == null) return;
                    dialogs.Add(form);
                    form.Close();
                };
                timer.Start();
                Press(list, "签收");
            }

            // Only the cash confirmation appears: with 40 prepaid and that dialog cancelled, the
            // sign stops before any further dialog.
            Assert.Equal(new[] { "UCPayCashConfirm" }, dialogs.Select(f => Field<UserControlBase>(f, "fControl").GetType().Name));
        }

        [Fact]
        public void Arrive_fee_to_account_of_an_order_without_its_journal_row_here_is_reported()
        {
            var shown = LogIn("branch");
            // The order has 30 to pay on arrival and no cash part; 到付挂账 reports it with its number
            // instead of posting.
            string id = SelfPickUpOrder(0m, 30m);
            var list = SelfPickUpList(id);

            Press(list, "到付挂账");

            Assert.Contains(string.Format("运单[{0}]没有可挂账的到付运费！", id), shown);
        }

        [Fact]
        public void Payment_bill_discount_goes_back_to_full_with_the_payment_when_the_verification_amount_changes()
        {
            LogIn("branch");
            var screen = Show(new UCPaymentOrder());
            // Verification 100 with discount 90; changing verification to 200 must bring the
            // payment to 200 and the discount back to its full value, 100.
            Set(screen, "txt_ThisTimeVerificationAmount", 100m);
            Set(screen, "txt_Discount", 90m);

            Set(screen, "txt_ThisTimeVerificationAmount", 200m);

            Assert.Equal(200m, Convert.ToDecimal(Field<BaseEdit>(screen, "txt_ThisTimeAmount").EditValue));
            Assert.Equal(100m, Convert.ToDecimal(Field<BaseEdit>(screen, "txt_Discount").EditValue));
        }
    }
}
