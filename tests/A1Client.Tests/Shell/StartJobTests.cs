/*
 * Drives the start-up sequence through the real login and main windows and checks the session they
 * leave behind. LogIn first installs the message, UI and waiting singletons and the online
 * session, because the login window reports through them. It then types into the window's private
 * editors and calls its private Login method by reflection. The successful test reads the function
 * list that login filled in and walks FormMain's menu bar, recursing into sub-menus, to find the
 * item tagged with that function.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace A1Client.Tests.Shell
{
    /// <summary>
    /// The start job as Program.Main runs it: FormLogin against the stand-in server
    /// (stubs/A1Server on 127.0.0.1:8731, logins from its seed), then FormMain and its menus.
    /// </summary>
    [Collection("Screens")]
    public class StartJobTests
    {
        /// <summary>Records what would be shown; every question is answered no.</summary>
        class Messages : MessageBase
        {
            /// <summary>
            /// Every message and question lands here in call order; exceptions are stored as they
            /// are, so a test can check their type and detail.
            /// </summary>
            public readonly List<object> Shown = new List<object>();
            public override void Prompt(string content) { Shown.Add(content); }
            public override void Info(string content) { Shown.Add(content); }
            public override void Warn(string content) { Shown.Add(content); }
            public override void Error(string content) { Shown.Add(content); }
            public override void Error(Exception content) { Shown.Add(content); }
            public override bool QuestionOKCancel(string content) { Shown.Add(content); return false; }
            public override bool QuestionYesNo(string content) { Shown.Add(content); return false; }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { Shown.Add(content); return MessageYesNoCancel.Cancel; }
        }

        static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name; a misspelt name makes GetField return null
            // and the call fail with a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Sets up what Program.Main sets up, then logs in through the login window.</summary>
        static Messages LogIn(string name, string password)
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            UIManagerBase.Initialize(new UIManager());
            WaitingManager.Initialize(new FormWaiting());
            AppOnline.Initialize();
            using (var login = new FormLogin())
            {
                login.Show();
                Field<MRUEdit>(login, "txt_LoginName").EditValue = name;
                Field<TextEdit>(login, "txt_LoginPassword").EditValue = password;
                // The false argument is passed straight to the private Login method; the form is
                // disposed right after, so everything checked later comes from the shared session,
                // not the window.
                typeof(FormLogin).GetMethod("Login", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { false });
            }
            return messages;
        }

        static IEnumerable<BarItem> MenuItems(BarItemLinkCollection links)
        {
            foreach (BarItemLink link in links)
            {
                var sub = link.Item as BarSubItem;
                // Sub-menus are flattened recursively, so an item nested two levels deep is
                // yielded like a top-level one; the sub-menu holders themselves are never yielded.
                foreach (var item in sub == null ? new[] { link.Item } : MenuItems(sub.ItemLinks))
                {
                    yield return item;
                }
            }
        }

        [Fact]
        public void Seeded_employee_logs_in_and_the_main_window_builds_a_menu_item_for_a_function()
        {
            LogIn("branch", "a1branch");

            Assert.True(AppOnline.Current.IsVerification);
            var order = AppOnline.Current.OnlineFunctionList.Items.Single(f => f.TypeName == "AlviNo.A1Client.MainProgram.UCOrder");
            using (var main = new FormMain())
            {
                main.Show();
                var tags = MenuItems(Field<Bar>(main, "MainMenu").ItemLinks).Select(i => i.Tag as MenuItemTag).ToList();
                // Single fails both when no menu item carries the function's ID and when two do;
                // items without a MenuItemTag map to null and are skipped.
                var tag = tags.Single(t => t != null && t.FunctionID == order.ID);
                Assert.Equal(order.TypeName, tag.TypeName);
                Assert.Equal("AlviNo.A1Client.MainProgram.exe", tag.AssemblyName);
            }
        }

        [Fact]
        public void Wrong_password_leaves_the_session_unverified_and_shows_the_servers_reason()
        {
            var messages = LogIn("branch", "wrong");

            Assert.False(AppOnline.Current.IsVerification);
            // Single also proves the failed login showed exactly one message, and that it was the
            // server's fault with its detail rather than a wrapped string.
            var fault = Assert.IsType<FaultException<ExceptionMessage>>(messages.Shown.Single());
            Assert.Equal("登录名或密码错误！", fault.Detail.Content);
        }
    }
}
