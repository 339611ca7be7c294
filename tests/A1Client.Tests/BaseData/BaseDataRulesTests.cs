/*
 * Checks that base-data screens refuse bad input before they save: each test installs a recording
 * message sink, builds a screen without opening it or logging in, sets a private editor by
 * reflection, invokes the private Save or Call and looks for the screen's own message among those
 * recorded. Capture must come before the screen call, or the message goes to whichever sink an
 * earlier test installed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram;
using Xunit;

namespace A1Client.Tests.BaseData
{
    /// <summary>
    /// The checks the base-data screens make before they call the server: a bad entry is stopped
    /// with the screen's own message and nothing is saved.
    /// </summary>
    [Collection("Screens")]
    public class BaseDataRulesTests
    {
        /// <summary>
        /// Records every text in the order it is shown, and answers every question yes or OK, so a
        /// confirmation never stops a screen. Error(Exception) keeps only the message text.
        /// BaseDataJobsTests installs this class too.
        /// </summary>
        internal sealed class Messages : MessageBase
        {
            public readonly List<string> Shown = new List<string>();
            public override void Prompt(string content) { Shown.Add(content); }
            public override void Info(string content) { Shown.Add(content); }
            public override void Warn(string content) { Shown.Add(content); }
            public override void Error(string content) { Shown.Add(content); }
            public override void Error(Exception content) { Shown.Add(content.Message); }
            public override bool QuestionOKCancel(string content) { Shown.Add(content); return true; }
            public override bool QuestionYesNo(string content) { Shown.Add(content); return true; }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { Shown.Add(content); return MessageYesNoCancel.Yes; }
        }

        static Messages Capture()
        {
            var m = new Messages();
            MessageBase.Initialize(m);
            return m;
        }

        static T Field<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        static object Invoke(object screen, string name, params object[] args)
        {
            return screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, args);
        }

        [Fact]
        public void Customer_without_phone_or_mobile_is_refused()
        {
            var messages = Capture();
            // The screen is constructed but never opened, so its checks run against bare controls
            // with nothing loaded.
            var screen = new UCBranchOfCustomer();
            Field<DevExpress.XtraEditors.TextEdit>(screen, "txt_Name").EditValue = "顺达商贸";

            // Only the name is set; phone and mobile are both left empty, so Save must return
            // false.
            Assert.False((bool)Invoke(screen, "Save"));
            Assert.Contains(messages.Shown, m => m.Contains("【电话】或【手机】必填一个！"));
        }

        [Fact]
        public void Zone_without_a_region_is_refused()
        {
            var messages = Capture();
            var screen = new UCBranchOfZone();
            Field<DevExpress.XtraEditors.TextEdit>(screen, "txt_Name").EditValue = "城东片区";

            // No region is ticked, so Save must stop with the region message.
            Assert.False((bool)Invoke(screen, "Save"));
            Assert.Contains(messages.Shown, m => m.Contains("【地区】必须勾选一部分！"));
        }

        [Fact]
        public void Unchanged_login_name_is_refused()
        {
            var messages = Capture();
            var screen = new UCPlatformOfEmployeeChangeLoginName();
            Field<DevExpress.XtraEditors.TextEdit>(screen, "txt_OldLoginName").EditValue = "zhangsan";
            Field<DevExpress.XtraEditors.TextEdit>(screen, "txt_NewLoginName").EditValue = "zhangsan";

            Assert.False((bool)Invoke(screen, "Save"));
            // Unlike the other tests, this one matches the whole message exactly, not a substring.
            Assert.Contains("没有修改登录名！", messages.Shown);
        }

        [Fact]
        public void Plan_update_without_a_date_is_refused()
        {
            var messages = Capture();
            var screen = new UCPlatformOfPlanUpdate();

            // Call's return value is not checked; with no update date entered, only the recorded
            // message is asserted.
            Invoke(screen, "Call", "确认");

            Assert.Contains(messages.Shown, m => m.Contains("【更新日期】不能为空！"));
        }
    }
}
