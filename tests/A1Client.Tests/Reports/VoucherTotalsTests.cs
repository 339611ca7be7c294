/*
 * Runs the receivable and collection order screens end to end: a receivable order with two detail
 * rows (300 and 200) is saved and audited, then a collection order for the same partner selects
 * that order's journal rows, saves and prints. The printed file must show each row's amount and
 * the 500.00 total. The picker and report windows are modal, so When sets up a timer before the
 * button that opens them, and its tick acts on the window from inside the modal loop. Messages
 * answers every prompt without showing UI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Report;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Security.Cryptography;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;
using static A1Client.Tests.ScreenTest;

namespace A1Client.Tests.Reports
{
    /// <summary>
    /// The collection and payment orders' vouchers print each row's amount (its journal row's) and total the rows'
    /// 本次核销 as 明细合计.
    /// </summary>
    [Collection("Screens")]
    public class VoucherTotalsTests : IDisposable
    {
        /// <summary>
        /// xUnit disposes the class instance after each test, so CloseForms runs once per test.
        /// </summary>
        public void Dispose() { CloseForms(); }

        sealed class Messages : MessageBase
        {
            public override void Prompt(string content) { }
            public override void Info(string content) { }
            public override void Warn(string content) { }
            public override void Error(string content) { }
            public override void Error(Exception content) { }
            public override bool QuestionOKCancel(string content) { return true; }
            /// <summary>
            /// Every yes/no question is answered yes, except one whose text contains 打印, which is
            /// answered no.
            /// </summary>
            public override bool QuestionYesNo(string content) { return !content.Contains("打印"); }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.Yes; }
        }

        /// <summary>The screen with its function, in its dialog, shown as the program shows it.</summary>
        static T Show<T>(T screen) where T : UserControlBase
        {
            // First throws unless the logged-in user's function list has an entry for this screen
            // type, so the login must grant the screen. DoEvents lets the dialog finish loading
            // before the test goes on.
            var function = AppOnline.Current.OnlineFunctionList.Items.First(f => f.TypeName == "AlviNo.A1Client.MainProgram." + typeof(T).Name);
            screen.FunctionID = function.ID;
            screen.FunctionName = function.Name;
            FormDialog.Create(screen).Show();
            Application.DoEvents();
            return screen;
        }

        static void Press(UserControlBase screen, string caption)
        {
            // FindButton looks the button up by caption, and Trigger runs its action; DoEvents
            // then processes the messages that the action queued.
            screen.Trigger(screen.Buttons.FindButton(caption));
            Application.DoEvents();
        }

        /// <summary>Once the (modal) window the next button opens is found, does this on it.</summary>
        static void When<T>(Func<T> find, Action<T> act) where T : class
        {
            // The Windows Forms timer ticks on the UI thread, and it also ticks inside a modal
            // dialog's message loop, so it has to be started before the call that opens the window
            // and blocks. It stops before act runs, so act runs only once; if find never returns a
            // window, the timer keeps ticking.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T found = find();
                if (found == null) return;
                timer.Stop();
                act(found);
            };
            timer.Start();
        }

        [Fact]
        public void Collection_order_of_two_rows_prints_each_rows_amount_and_their_total()
        {
            LogIn("branch", "a1branch", new Messages());
            var receivable = Show(new UCReceivableOrder());
            Set(receivable, "lk_ReceiverBusinessPartner", "BP6");
            Set(receivable, "lk_JournalAccountType", "AOQTSR");
            // The total, 500, equals the two detail amounts added below (300 + 200).
            Set(receivable, "txt_TotalAmount", 500m);
            Field<BindingList<BillDetails>>(receivable, "fEditDetailsList").Add(new BillDetails { Subject = "运费", Amount = 300m });
            Field<BindingList<BillDetails>>(receivable, "fEditDetailsList").Add(new BillDetails { Subject = "装卸费", Amount = 200m });
            // The rows were added straight to the bound list, so the grid is refreshed before 保存
            // reads them.
            Field<GridControl>(receivable, "gc_Details").RefreshDataSource();
            Press(receivable, "保存");
            Press(receivable, "审核");
            // The audited receivable's ID is what the picker later uses to check only this order's
            // journal rows.
            string id = Field<Bill>(receivable, "fEditItem").ID;

            var collection = Show(new UCCollectionOrder());
            Set(collection, "lk_ReceiverBusinessPartner", "BP6");
            // Set up before 选应收, which opens UCSelectJournalAccount modally; rows are checked only
            // when they belong to the receivable saved above, then 确定 closes the picker.
            When(() => Application.OpenForms.OfType<FormDialog>().Select(f => Field<UserControlBase>(f, "fControl")).OfType<UCSelectJournalAccount>().FirstOrDefault(), pick =>
            {
                Field<List<JournalAccount>>(pick, "fList").ForEach(r => r.IsChecked = r.ReceivableOrderID == id);
                Press(pick, "确定");
            });
            Press(collection, "选应收");
            Press(collection, "保存");
            string printed = null;
            // The print button handler is called directly; the newest file in the Printed folder,
            // by last write time, is taken as the printout, and closing the window lets the 打印
            // press return.
            When(() => Application.OpenForms.OfType<WinReport>().FirstOrDefault(), report =>
            {
                report.GetType().GetMethod("btn_print_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, new object[] { null, EventArgs.Empty });
                printed = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printed")).OrderBy(File.GetLastWriteTime).Last();
                report.Close();
            });
            Press(collection, "打印");

            // printed is set in the tick before Press returns; if the report window never opened,
            // it stays null and reading the file throws.
            string text = File.ReadAllText(printed);
            // Each row prints its amount and its 本次核销 amount, both taken from the detail amount,
            // so each value appears twice.
            Assert.Contains("| 300.00 | 300.00 |", text);
            Assert.Contains("| 200.00 | 200.00 |", text);
            Assert.Matches(@"明细合计：\s*500\.00", text);
        }
    }
}
