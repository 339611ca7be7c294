/*
 * Logs in as a branch user, builds the main window and opens the collection order list through the
 * form's private menu click handler, as a click would. It then checks that the screen sits in the
 * selected tab page, that its details group shows a row count, and that no warning or error was
 * raised. Messages records warnings and errors and declines questions, and MenuItems flattens
 * nested sub-menus so the item can be found by the screen type in its tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Xunit;

namespace A1Client.Tests.ScreensOpen
{
    /// <summary>
    /// A screen opened from the main window's menu, as a click does it (FormMain.MainMenu_ItemClick),
    /// against the stand-in server (stubs/A1Server on 127.0.0.1:8731, logins from its seed).
    /// </summary>
    [Collection("Screens")]
    public class MenuScreenTests
    {
        sealed class Messages : MessageBase
        {
            /// <summary>
            /// Warnings and errors both go to this list, so the final Assert.Empty fails on either.
            /// </summary>
            public readonly List<string> Errors = new List<string>();
            public override void Prompt(string content) { }
            public override void Info(string content) { }
            public override void Warn(string content) { Errors.Add(content); }
            public override void Error(string content) { Errors.Add(content); }
            public override void Error(Exception content) { Errors.Add(content.ToString()); }
            public override bool QuestionOKCancel(string content) { return true; }
            public override bool QuestionYesNo(string content) { return false; }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.No; }
        }

        static T Field<T>(object owner, string name)
        {
            // Only fields declared on the runtime type itself are found, not those of base
            // classes; a missing field makes GetField return null, and GetValue then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Depth-first and in menu order; a sub-menu is not yielded itself, only the items inside
        /// it, at any depth.
        /// </summary>
        static IEnumerable<BarItem> MenuItems(BarItemLinkCollection links)
        {
            foreach (BarItemLink link in links)
            {
                var sub = link.Item as BarSubItem;
                foreach (var item in sub == null ? new[] { link.Item } : MenuItems(sub.ItemLinks)) yield return item;
            }
        }

        [Fact]
        public void A_menu_item_opens_its_list_screen_in_a_selected_tab_page_that_loads_and_counts_its_rows()
        {
            var messages = new Messages();
            MessageBase.Initialize(messages);
            UIManagerBase.Initialize(new UIManager());
            WaitingManager.Initialize(new FormWaiting());
            AppOnline.Initialize();
            // The password is encrypted with DESCryptoHelper before it is sent; login and cache
            // must both be done before FormMain builds its menu from the session.
            var login = new ClientLogin { Name = "branch", Password = DESCryptoHelper.Encrypt("a1branch"), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            // The menu loads a screen's assembly from the program's folder; under the test host that is the tests' folder.
            typeof(AppProgram).GetField("fStartupPath", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\");

            using (var main = new FormMain())
            {
                main.Show();
                // Single throws if no menu item, or more than one, is tagged with this screen
                // type.
                var item = MenuItems(Field<Bar>(main, "MainMenu").ItemLinks)
                    .Single(i => (i.Tag as MenuItemTag)?.TypeName == "AlviNo.A1Client.MainProgram.UCCollectionOrderList");
                typeof(FormMain).GetMethod("MainMenu_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { item, new ItemClickEventArgs(item, null) });

                // The tag holds the tab page that the click created for the screen.
                var page = ((MenuItemTag)item.Tag).TabPage;
                Assert.Same(page, Field<XtraTabControl>(main, "MainTabControl").SelectedTabPage);
                var screen = (UserControlBase)page.Controls[0];
                Assert.Equal("AlviNo.A1Client.MainProgram.UCCollectionOrderList", screen.GetType().FullName);
                // The caption shows the number of loaded rows, so a match means the list query
                // finished and counted its rows.
                Assert.Matches(@"共 \d+ 条记录", Field<LayoutControlGroup>(screen, "lcg_Details").Text);
                Assert.Empty(messages.Errors);
            }
        }
    }
}
