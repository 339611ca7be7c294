/*
 * Drives the four-fee adjustment and quick search screens end to end. Helpers save an order on
 * UCOrder, send its task on a trip from B1 to B2 and receive it at B2, switching logins as each
 * branch acts. Tests then press the adjustment screen's buttons and check the task's fee status
 * and fees as both branches see them. Buttons are pressed through the screen's own Trigger, and a
 * WinForms timer works the modal dialog a button opens. Dispose closes every open form after each
 * test so that no dialog carries into the next one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Security.Cryptography;
using DevExpress.XtraEditors;
using Xunit;

namespace A1Client.Tests.Server
{
    /// <summary>
    /// The four-fee adjustment of an arrived task (stubs/A1Server/Finance.cs) and the numbers 快速查询 reads (an order's
    /// number, a trip's ID), each from an order saved on UCOrder and a trip of B1 to B2 saved, departed and received on
    /// the trip screens.
    /// </summary>
    [Collection("Screens")]
    public class FourFeeAndNumbersTests : IDisposable
    {
        public void Dispose()
        {
            // Disposes from a copied list, because disposing a form changes Application.OpenForms
            // while it is being enumerated.
            foreach (var form in Application.OpenForms.OfType<Form>().ToList()) form.Dispose();
        }

        sealed class Messages : MessageBase
        {
            public readonly List<string> Shown = new List<string>();
            public override void Prompt(string content) { Shown.Add(content); }
            public override void Info(string content) { Shown.Add(content); }
            public override void Warn(string content) { Shown.Add(content); }
            public override void Error(string content) { Shown.Add(content); }
            /// <summary>
            /// Keeps only the exception's message, so the texts can be compared with Contains.
            /// </summary>
            public override void Error(Exception content) { Shown.Add(content.Message); }
            public override bool QuestionOKCancel(string content) { return true; }
            public override bool QuestionYesNo(string content) { return true; }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.Yes; }
        }

        static Messages LogIn(string name)
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            if (AppOnline.Current == null) AppOnline.Initialize();
            WaitingManager.Initialize(new FormWaiting());
            // The password is built from the login name, the form every login in these tests uses.
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt("a1" + name), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            return messages;
        }

        static T Show<T>(T screen) where T : UserControlBase
        {
            // Gives the screen the ID of the logged-in user's function with the screen's type
            // name; the FunctionID stays unset when the user has no such function.
            var function = AppOnline.Current.OnlineFunctionList.Items.FirstOrDefault(f => f.TypeName == typeof(T).FullName);
            if (function != null) screen.FunctionID = function.ID;
            FormDialog.Create(screen).Show();
            Application.DoEvents();
            return screen;
        }

        static T Field<T>(object screen, string name)
        {
            // Walks up the type hierarchy so that fields declared on base classes, such as
            // fControl of a FormDialog, are found. MissingFieldException is thrown when no level
            // declares the field.
            for (Type t = screen.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(screen);
            }
            throw new MissingFieldException(name);
        }

        static void Set(object screen, string editor, object value) { Field<BaseEdit>(screen, editor).EditValue = value; }

        static object Invoke(object screen, string name, params object[] args)
        {
            // Rethrows the inner exception so the screen's own failure reaches the test instead of
            // the reflection wrapper.
            try { return screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(screen, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>The screen's button pressed as the bar presses it; the dialog it shows gets `dialog` (its screen).</summary>
        static void Press(UserControlBase screen, string caption, Action<UserControlBase> dialog = null)
        {
            // Trigger opens a modal dialog and blocks in its message loop. The timer ticks inside
            // that loop every 100 ms, finds the last visible modal FormDialog and runs the
            // callback on its screen.
            Exception failed = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<FormDialog>().LastOrDefault(f => f.Visible && f.Modal);
                    if (form == null || dialog == null) return;
                    var act = dialog;
                    // The callback is cleared before it runs, so later ticks do nothing even if
                    // the dialog is still open.
                    dialog = null;
                    try { act(Field<UserControlBase>(form, "fControl")); }
                    catch (Exception ex) { failed = ex; form.Close(); }
                };
                timer.Start();
                screen.Trigger(screen.Buttons.FindButton(caption));
            }
            if (failed != null) throw failed;
        }

        /// <summary>
        /// Counter added to the order number so two orders made in the same millisecond still get
        /// different numbers.
        /// </summary>
        static int fCount;

        /// <summary>An order saved on UCOrder at B1 (its number: the seed's default prefix and digits) to B2's city.</summary>
        static Order NewOrder()
        {
            var screen = Show(new UCOrder());
            // Appends 11 digits to the default prefix already in txt_ID: milliseconds mod 10^10
            // plus the counter. For example, 63,800,000,001,234 ms mod 10^10 = 1234; with fCount 0
            // this gives "00000001234".
            Set(screen, "txt_ID", Field<BaseEdit>(screen, "txt_ID").Text + (DateTime.Now.Ticks / 10000 % 10000000000L + fCount++).ToString("00000000000"));
            Set(screen, "rg_PickUpType", "送货");
            Set(screen, "txt_SenderName", "Zhang San"); Set(screen, "txt_SenderTel", "0571-1111111"); Set(screen, "lk_SenderRegionID", "330100");
            Set(screen, "txt_ReceiverName", "Wang Wu"); Set(screen, "txt_ReceiverTel", "0574-2222222"); Set(screen, "lk_ReceiverRegionID", "330200");
            Set(screen, "txt_ReceiverStreet", "8 Zhongshan Road");
            Set(screen, "txt_Cargo1Name", "Books"); Set(screen, "txt_Cargo1Piece", 2); Set(screen, "txt_Cargo1Weight", 1m);
            Set(screen, "txt_FreightFee", 50m); Set(screen, "txt_PayCashFee", 50m);
            // The order is entered by the logged-in employee.
            Set(screen, "lk_InEmployeeID", AppOnline.Current.OnlineEmployee.Value.ID);
            Assert.True((bool)Invoke(screen, "Save"));
            return Field<Order>(screen, "fEditItem");
        }

        /// <summary>A trip of B1 with the order's task to B2 (landing fee 20), saved and departed on UCTripSender.</summary>
        static Trip SendToB2(Order order)
        {
            var screen = Show(new UCTripSender());
            Set(screen, "date_BusinessDate", AppOnline.Current.BusinessDate);
            Set(screen, "lk_VehicleID", "V1"); Set(screen, "txt_Driver1Name", "Li Lei"); Set(screen, "txt_Driver1Mobile", "13800000001");
            // Calls the branch-selection handler as the select dialog would, choosing B2 from the
            // cached branch list.
            Invoke(screen, "UCTripSenderSelectBranch_Notify", null, new NotifyEventArgs("select", AppOnline.Current.BranchList.Items.Single(b => b.ID == "B2")));
            var where = new WhereBuilder();
            where.Append(DFTask.OrderID, order.ID);
            // Single fails unless the order has exactly one task.
            Task task = AppService.Invoke<TransportServiceClient, List<Task>>(AppService.TransportService, p => p.TaskFindBy(where.Value)).Single();
            task.NextBranchID = "B2";
            // Landing fee 20 is the original fee that the four-fee tests later expect to change or
            // stay.
            task.LandingFee = 20m;
            Field<List<Task>>(screen, "fEditList").Add(task);
            Assert.True((bool)Invoke(screen, "Save"));
            // Depart is called only after a successful Save of the trip.
            Assert.True((bool)Invoke(screen, "Depart"));
            return Field<Trip>(screen, "fEditItem");
        }

        /// <summary>The order's trip to B2 received at B2; then the B1 login again.</summary>
        static Trip Arrived(Order order)
        {
            // Sends as branch and receives as branch2, then logs back in as branch so the caller
            // carries on at B1.
            LogIn("branch");
            Trip trip = SendToB2(order);
            LogIn("branch2");
            var receiver = new UCTripReceiver();
            receiver.Open(trip);
            Show(receiver);
            // Every received task is given warehouse W2 before Arrive.
            Field<List<Task>>(receiver, "fEditList").ForEach(t => t.NextWarehouseID = "W2");
            Assert.True((bool)Invoke(receiver, "Arrive"));
            LogIn("branch");
            return trip;
        }

        /// <summary>UCFourFeeAdjustment of the logged-in branch listing the order's tasks of the given fee status, the first focused.</summary>
        static UCFourFeeAdjustment FourFee(Order order, string status)
        {
            // Filters by fee status and order number, refreshes, and focuses the first row, which
            // is the task the buttons act on.
            var screen = Show(new UCFourFeeAdjustment());
            Set(screen, "rg_FeeConfirmStatus", status);
            Set(screen, "txt_orderID", order.ID);
            Invoke(screen, "Call", "刷新");
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "gv_Task").FocusedRowHandle = 0;
            return screen;
        }

        static List<Task> Tasks(UCFourFeeAdjustment screen) { return Field<List<Task>>(screen, "list_Task"); }

        /// <summary>调账/同意 of the focused task at B1: its landing fee to 35 and its delivery fee to 5, 提交.</summary>
        static UCFourFeeAdjustment Adjusted(Order order)
        {
            // In the adjust/agree dialog the landing fee becomes 35 and the delivery fee 5, then
            // "提交" submits it. This leaves the task "调整中" while the fees stay at their old values
            // until confirmed.
            var screen = FourFee(order, "正常");
            Press(screen, "调账/同意", dialog =>
            {
                Field<NumericUpDown>(dialog, "txt_LandingFee").Value = 35m;
                Field<NumericUpDown>(dialog, "txt_DeliveryFee").Value = 5m;
                Invoke(dialog, "Call", "提交");
            });
            return screen;
        }

        static void Confirm(UserControlBase dialog) { Invoke(dialog, "Call", "确认"); }

        [Fact]
        public void Four_fee_adjustment_of_an_arrived_task_is_confirmed_by_both_branches_and_changes_its_fees()
        {
            Order order = NewOrderArrived();
            var sent = Adjusted(order);
            Assert.Equal("调整中", Tasks(sent).Single().FeeConfirmStatus);

            var pending = FourFee(order, "调整中");
            // Until both sides confirm, the pending task still shows the original landing fee of
            // 20.
            Assert.Equal(20m, Tasks(pending).Single().LandingFee);
            Press(pending, "调账/同意", Confirm);
            LogIn("branch2");
            var other = FourFee(order, "调整中");
            Press(other, "调账/同意", dialog =>
            {
                var modify = Field<TaskFeeModify>(dialog, "fEditItem");
                // B2's dialog shows the modify record: still pending, from B1 to B2, locked on the
                // sending side, expecting a landing fee of 35.
                Assert.Equal(new object[] { "调整中", "B1", "B2", true, 35m }, new object[] { modify.Status, modify.SendBranchID, modify.ReceiveBranchID, modify.IsSendLock, modify.ExpectativeLandingFee });
                Confirm(dialog);
            });
            // Once B2 has confirmed, the task leaves B2's pending list.
            Assert.Empty(Tasks(other));

            LogIn("branch");
            Task task = Tasks(FourFee(order, "正常")).Single();
            // Back at B1, the task shows the new fees 35 and 5, IsFeeModify true and status "正常"
            // again.
            Assert.Equal(new object[] { 35m, 5m, true, "正常" }, new object[] { task.LandingFee, task.DeliveryFee, task.IsFeeModify, task.FeeConfirmStatus });
        }

        [Fact]
        public void Four_fee_adjustment_cancelled_leaves_the_fees_and_one_confirmed_on_arrival_ends_it()
        {
            Order order = NewOrderArrived();
            // NewOrderArrived already ends logged in as branch; this login only installs a fresh
            // message sink to read from.
            var messages = LogIn("branch");
            var sent = Adjusted(order);
            var pending = FourFee(order, "调整中");
            // "取消调整" opens no dialog, so no callback is passed; the task returns to "正常" with its
            // landing fee still 20.
            Press(pending, "取消调整");
            Assert.Contains("成功取消！", messages.Shown);
            Task task = Tasks(FourFee(order, "正常")).Single();
            Assert.Equal(new object[] { 20m, "正常" }, new object[] { task.LandingFee, task.FeeConfirmStatus });

            Adjusted(order);
            messages = LogIn("branch2");
            var other = FourFee(order, "调整中");
            // Checking the tasks selects those that "到货四费确认" acts on; after refreshing, the
            // pending list is empty.
            Tasks(other).ForEach(x => x.IsChecked = true);
            Press(other, "到货四费确认");
            Assert.Contains("到货四费确认成功！", messages.Shown);
            Invoke(other, "Call", "刷新");
            Assert.Empty(Tasks(other));
        }

        static Order NewOrderArrived()
        {
            LogIn("branch");
            Order order = NewOrder();
            Arrived(order);
            return order;
        }

        [Fact]
        public void Quick_search_finds_an_order_by_its_number_and_a_trip_by_its_ID()
        {
            LogIn("branch");
            Order order = NewOrder();
            Trip trip = SendToB2(order);
            var search = Show(new UCSearchTabPage());

            // The search recognizes the kind of number. An order number switches the search type
            // to "运单号", and a trip ID switches it to "趟次号". Each result text names the kind in
            // brackets followed by the number.
            search.FillSearchContent(order.ID);
            search.Search();
            Assert.Equal("运单号", Field<BaseEdit>(search, "rg_SearchType").EditValue);
            Assert.Contains("【运单号】" + order.ID, Field<BaseEdit>(search, "txt_SearchResult").Text);
            search.FillSearchContent(trip.ID);
            search.Search();
            Assert.Equal("趟次号", Field<BaseEdit>(search, "rg_SearchType").EditValue);
            Assert.Contains("【趟次号】" + trip.ID, Field<BaseEdit>(search, "txt_SearchResult").Text);
        }
    }
}
