/*
 * Drives three screen workflows end to end through the client's own UI code. The first follows a
 * direct-delivery order through departure, arrival, the direct-delivery picker and signing. The
 * second checks which pre-orders appear in the trip manager's pick-up tab. The third presses Enter
 * on an empty waybill box. Private members are reached by reflection: Press calls a screen's
 * nonpublic Call with a button caption, and Click calls a named event handler. Answer arms a
 * WinForms timer before running an action, so the list dialog that action opens can be answered
 * from within its message loop.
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
using AlviNo.A1Common.Model;
using AlviNo.Security.Cryptography;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static A1Client.Tests.ScreenTest;

namespace A1Client.Tests.TripsTail
{
    /// <summary>
    /// The direct-delivery picker offers a direct order until it is signed, also after its trip arrived (到车); the trip
    /// manager's pick-up tab shows the contact and pick-up address of its pre-orders. Data made through the screens.
    /// </summary>
    [Collection("Screens")]
    public class DirectSignAndPickUpTabTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test and disposes it afterwards, so CloseForms runs after
        /// every test; the shared Screens collection keeps these tests from running in parallel
        /// with others in it.
        /// </summary>
        public void Dispose() { CloseForms(); }

        /// <summary>
        /// Collects every info, warning and error text in Shown and drops prompts, so nothing waits
        /// for a user.
        /// </summary>
        sealed class Messages : MessageBase
        {
            public readonly List<string> Shown = new List<string>();
            public override void Prompt(string content) { }
            public override void Info(string content) { Shown.Add(content); }
            public override void Warn(string content) { Shown.Add(content); }
            public override void Error(string content) { Shown.Add(content); }
            /// <summary>
            /// Stores the full ToString, with exception type and stack trace, not just the message.
            /// </summary>
            public override void Error(Exception content) { Shown.Add(content.ToString()); }
            public override bool QuestionOKCancel(string content) { return true; }
            /// <summary>
            /// Yes/No questions whose text contains either of the two listed words are answered No,
            /// so the screen takes its No branch there; every other question gets a positive
            /// answer.
            /// </summary>
            public override bool QuestionYesNo(string content) { return !content.Contains("打印") && !content.Contains("收银"); }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.Yes; }
        }

        static Messages LogIn(string name, string password) { return ScreenTest.LogIn(name, password, new Messages()); }

        static void Press(UserControlBase screen, string caption)
        {
            // Call is looked up on the runtime type with nonpublic instance binding and takes the
            // caption as its only argument; DoEvents then processes messages posted during the
            // call before the test goes on.
            screen.GetType().GetMethod("Call", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { caption });
            Application.DoEvents();
        }

        static void Click(object screen, string handler)
        {
            // The handler gets a null sender and EventArgs.Empty. A misspelt handler name makes
            // GetMethod return null, and the Invoke on it then throws a NullReferenceException.
            screen.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, EventArgs.Empty });
        }

        /// <summary>The screen in its dialog with its function, shown as the program shows it.</summary>
        static T Show<T>(T screen) where T : UserControlBase
        {
            // The screen is matched to the logged-in user's function list by full type name; with
            // no match FunctionID is left as it is and the screen is still shown.
            var function = AppOnline.Current.OnlineFunctionList.Items.FirstOrDefault(f => f.TypeName == typeof(T).FullName);
            if (function != null) screen.FunctionID = function.ID;
            FormDialog.Create(screen).Show();
            Application.DoEvents();
            return screen;
        }

        /// <summary>Runs `open`, which shows a list dialog, and answers the dialog with `answer` once its rows are loaded.</summary>
        static void Answer(Action open, Action<UserControlBase> answer)
        {
            // Forms already open are remembered so that the timer only ever picks a dialog that
            // appeared after open() began.
            var before = new HashSet<Form>(Application.OpenForms.OfType<Form>());
            Exception failed = null;
            // The WinForms timer ticks on the UI thread, so it can still run while open() waits
            // inside a dialog's message loop; it is started before open() and disposed once open()
            // returns.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the newest visible FormDialog that was not open before.
                    var dialog = Application.OpenForms.OfType<FormDialog>().LastOrDefault(f => f.Visible && !before.Contains(f));
                    // A tick that finds no dialog yet, or one whose grid has no DataSource yet,
                    // just returns and waits 100 ms for the next tick.
                    if (dialog == null || Field<GridControl>(Field<UserControlBase>(dialog, "fControl"), "gc_List").DataSource == null) return;
                    // Stopped before answering because the answer may pump messages through
                    // Press's DoEvents, which could otherwise fire another tick and answer twice.
                    timer.Stop();
                    // An exception thrown in a tick would not reach the test, so it is kept and
                    // the dialog is closed to let open() return.
                    try { answer(Field<UserControlBase>(dialog, "fControl")); }
                    catch (Exception ex) { failed = ex; dialog.Close(); }
                };
                timer.Start();
                open();
            }
            // Rethrows the kept failure so the test fails with the answer's own exception; the
            // throw statement resets its stack trace to here.
            if (failed != null) throw failed;
        }

        static List<T> Rows<T>(UserControlBase dialog)
        {
            // A DataSource that is not an IList throws InvalidCastException, and rows of another
            // type make Cast<T> throw once enumerated.
            return ((IList)Field<GridControl>(dialog, "gc_List").DataSource).Cast<T>().ToList();
        }

        /// <summary>The dialog's first row that `match` finds is focused and its button pressed.</summary>
        static void Choose<T>(UserControlBase dialog, Func<T, bool> match, string caption)
        {
            var view = Field<GridView>(dialog, "gv_List");
            // FindIndex gives the data-source index, which GetRowHandle turns into the view's
            // handle, so focus lands on the right row whatever the view's sort; with no match
            // FindIndex returns -1.
            view.FocusedRowHandle = view.GetRowHandle(Rows<T>(dialog).FindIndex(r => match(r)));
            Press(dialog, caption);
        }

        /// <summary>Clicks the menu item of this sub-screen; its picker gets `pick`. The screen left open in its tab page, or null.</summary>
        static UserControlBase Menu(FormMain main, string type, Action<UserControlBase> pick)
        {
            // item is assigned inside the action Answer runs, so it holds the clicked menu item
            // only after that action returns, and Opened is called after that.
            BarItem item = null;
            Answer(() => item = ClickMenu(main, type), pick);
            return Opened(item);
        }

        /// <summary>The direct-delivery picker: the orders it offers go to `offered`; `order` is picked, or the picker is closed when it is not offered.</summary>
        static Action<UserControlBase> PickDirect(List<string> offered, string order)
        {
            return picker =>
            {
                // Every offered ID is recorded before deciding, so the caller can assert on the
                // list even when the picker is closed. With order null, Contains is false unless
                // some row has a null OrderID, and the picker is just closed.
                offered.AddRange(Rows<Task>(picker).Select(t => t.OrderID));
                if (!offered.Contains(order)) picker.FindForm().Close();
                else Choose<Task>(picker, t => t.OrderID == order, "确定");
            };
        }

        /// <summary>
        /// Added to the millisecond count so numbers made in the same millisecond still differ;
        /// being static, it keeps counting across tests in the process.
        /// </summary>
        static int fCount;

        /// <summary>A new 12-character order number with the branch's default prefix.</summary>
        static string NewNumber()
        {
            string prefix = global::AlviNo.A1Client.Forms.Configuration.OrderSetting.Current.DefaultOrderNumberPrefix ?? "";
            // Ticks / 10000 is milliseconds since year 1, currently 14 digits. The last 12 −
            // prefix-length digits are kept, so a prefix "AB" keeps 10 digits and a prefix longer
            // than 12 characters makes Substring throw.
            string digits = (DateTime.Now.Ticks / 10000 + fCount++).ToString();
            return prefix + digits.Substring(digits.Length - (12 - prefix.Length));
        }

        [Fact]
        public void Direct_order_is_offered_after_its_trip_arrived_until_it_is_signed()
        {
            LogIn("branch", "a1branch");
            var order = Show(new UCOrder());
            string id = NewNumber();
            Set(order, "txt_ID", id); Set(order, "rg_PickUpType", "送货");
            Set(order, "txt_SenderName", "Zhang San"); Set(order, "txt_SenderTel", "0571-1111111"); Set(order, "lk_SenderRegionID", "330100");
            Set(order, "txt_ReceiverName", "Wang Wu"); Set(order, "txt_ReceiverTel", "0574-2222222"); Set(order, "lk_ReceiverRegionID", "330200");
            Set(order, "txt_ReceiverStreet", "8 Zhongshan Road"); Set(order, "txt_Cargo1Name", "Books"); Set(order, "txt_Cargo1Piece", 1); Set(order, "txt_Cargo1Weight", 1m);
            Set(order, "txt_FreightFee", 10m); Set(order, "txt_PayCashFee", 10m); Set(order, "lk_InEmployeeID", AppOnline.Current.OnlineEmployee.Value.ID);
            Press(order, "保存");
            // A B1 -> B2 trip with the order, ticked 直送 in its grid, departs.
            var trip = Show(new UCTripSender());
            Set(trip, "date_BusinessDate", AppOnline.Current.BusinessDate);
            Set(trip, "lk_VehicleID", "V1"); Set(trip, "txt_Driver1Name", "Li Lei"); Set(trip, "txt_Driver1Mobile", "13800000001");
            Answer(() => Click(trip, "btn_AddRoute_Click"), d => { Choose<Branch>(d, b => b.ID == "B2", "添加"); d.FindForm().Close(); });
            // Single throws if the picker lists the new order zero or several times.
            Answer(() => Click(trip, "btn_Select_Click"), d => { Rows<Task>(d).Single(t => t.OrderID == id).IsChecked = true; Press(d, "确定"); });
            var view = Field<GridView>(trip, "gv_List");
            // The direct-delivery cell is set through the grid view, at the handle of the order's
            // index in fEditList, so the change goes through the grid's own editing path.
            view.SetRowCellValue(view.GetRowHandle(Field<List<Task>>(trip, "fEditList").FindIndex(t => t.OrderID == id)), Field<GridColumn>(trip, "col_List_IsDirectDelivery"), true);
            Press(trip, "保存");
            Press(trip, "发车");
            // Read after departing; the receiving branch's picker finds the trip by this ID.
            string tripID = Field<Trip>(trip, "fEditItem").ID;

            // From here on every screen works as the second branch's user.
            LogIn("branch2", "a1branch2");
            // The receiving and direct-delivery screens are opened from this form's menu; the
            // using block disposes the form at the end.
            using (var main = new FormMain())
            {
                main.Show();
                var receiver = Menu(main, "UCTripReceiver", p => Choose<Trip>(p, t => t.ID == tripID, "确定"));
                Field<List<Task>>(receiver, "fEditList").ForEach(t => t.IsChecked = true);
                // The warehouse picker's match accepts any row, so FindIndex picks the first
                // warehouse.
                Answer(() => Click(receiver, "btn_Setting_Click"), d => Choose<Warehouse>(d, w => true, "确定"));
                Press(receiver, "到车");

                var offered = new List<string>();
                // The order must be offered although its trip has already arrived; picking it
                // leaves the sign screen open.
                var sign = Menu(main, "UCTripDirectDelivery", PickDirect(offered, id));
                Assert.Contains(id, offered);
                Set(sign, "txt_SignPerson", "Zhao Liu");
                Press(sign, "确认");
                // The second picker has no order to pick, so it is only read and closed, and the
                // signed order must be missing from it.
                offered.Clear();
                Menu(main, "UCTripDirectDelivery", PickDirect(offered, null));
                Assert.DoesNotContain(id, offered);
            }
        }

        [Fact]
        public void Pick_up_tab_of_the_trip_manager_shows_the_contact_and_address_of_its_pre_orders()
        {
            LogIn("branch", "a1branch");
            // Six hex digits of a new GUID end each contact, keeping this run's pre-orders apart
            // from those of earlier runs on the same server.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Each entry is contact and street joined by " | ", the same way the assertion joins
            // the two grid cells.
            var shown = new[] { "Zhou Qi " + tag + " | 9 Jiefang Road", "Wu Ba " + tag + " | 12 Yan'an Road" };
            var pre = Show(new UCPreOrderEdit());
            foreach (string[] contact in shown.Select(s => s.Split('|')))
            {
                Set(pre, "glu_SenderRegionID", "330100"); Set(pre, "glu_ReceiverRegionID", "330100");
                // Split('|') leaves the spaces around the bar in both parts, hence Trim.
                Set(pre, "txt_LinkMan", contact[0].Trim()); Set(pre, "txt_ReceiverStreet", contact[1].Trim());
                Set(pre, "txt_CargoName", "Tea"); Set(pre, "txt_CargoPiece", 3);
                // The same screen is reused for the second pre-order.
                Press(pre, "保存并新增");
            }
            var car = Show(new UCPickUpAndDeliveryServiceNew());
            Set(car, "rg_taskType", "接货");
            Click(car, "btn_getTask_Click");
            // Only tasks whose pre-order contact ends with this run's tag are ticked, so the trip
            // carries exactly the two pre-orders made above.
            Field<List<Task>>(car, "list_pickupTask").Where(t => t.PreOrder.Linkman.EndsWith(tag)).ToList().ForEach(t => t.IsChecked = true);
            Click(car, "btn_select_selectCheck_Click");
            Set(car, "glu_VehicleID", "V1"); Set(car, "txt_Driver1Name", "Li Lei"); Set(car, "txt_Driver1Mobile", "13800000001");
            Press(car, "发车");

            var manager = Show(new UCTripShortAbnormalManager());
            Set(manager, "txt_tripID", Field<Trip>(car, "bindingTrip").ID);
            Click(manager, "btn_Search_Click");
            Press(manager, "查看趟次明细");
            var view = Field<GridView>(manager, "gv_pickUpTask");
            // Columns are found by caption; Single throws if no column or several columns carry
            // it.
            Func<int, string, string> cell = (row, caption) => view.GetRowCellDisplayText(row, view.Columns.Cast<GridColumn>().Single(c => c.Caption == caption));
            // Both sides are sorted so the grid's row order does not matter, and RowCount makes
            // any extra row fail the comparison.
            Assert.Equal(shown.OrderBy(s => s), Enumerable.Range(0, view.RowCount).Select(i => cell(i, "发货人") + " | " + cell(i, "接货地址")).OrderBy(s => s));
        }

        [Fact]
        public void Enter_on_an_empty_waybill_box_takes_no_pick_up_task()
        {
            LogIn("branch", "a1branch");
            var pre = Show(new UCPreOrderEdit());
            Set(pre, "glu_SenderRegionID", "330100"); Set(pre, "glu_ReceiverRegionID", "330100");
            Set(pre, "txt_LinkMan", "Zhou Qi"); Set(pre, "txt_ReceiverStreet", "9 Jiefang Road");
            Set(pre, "txt_CargoName", "Tea"); Set(pre, "txt_CargoPiece", 3);
            Press(pre, "保存");
            var car = Show(new UCPickUpAndDeliveryServiceNew());
            Set(car, "rg_taskType", "接货");
            Click(car, "btn_getTask_Click");
            // Count of open tasks before Enter, compared again afterwards.
            int open = Field<List<Task>>(car, "list_pickupTask").Count;
            var input = Field<TextEdit>(car, "txt_inputBillID");
            input.Text = "";

            // KeyUp is called directly with the box as sender and Keys.Enter, as a key release
            // would reach it.
            car.GetType().GetMethod("txt_BillID_KeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(car, new object[] { input, new KeyEventArgs(Keys.Enter) });

            // Neither list may change: nothing moves into the selected list and the open list
            // keeps its count.
            Assert.Empty(Field<List<Task>>(car, "list_hasSelectPickupTask"));
            Assert.Equal(open, Field<List<Task>>(car, "list_pickupTask").Count);
        }

    }
}
