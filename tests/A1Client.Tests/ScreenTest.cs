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
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace A1Client.Tests
{
    /// <summary>What the screen tests share: the session set up as the program sets it at login, a screen's fields and
    /// methods, and the main window's menu.</summary>
    static class ScreenTest
    {
        /// <summary>Disposes the windows a test left open.</summary>
        public static void CloseForms()
        {
            foreach (var form in Application.OpenForms.OfType<Form>().ToList())
            {
                form.Dispose();
            }
        }

        /// <summary>Logs in with these messages (the program's message boxes) as the login window does.</summary>
        public static T LogIn<T>(string name, string password, T messages) where T : MessageBase
        {
            MessageBase.Initialize(messages);
            UIManagerBase.Initialize(new UIManager());
            WaitingManager.Initialize(new FormWaiting());
            if (AppOnline.Current == null) AppOnline.Initialize();
            var login = new ClientLogin { Name = name, Password = DESCryptoHelper.Encrypt(password), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(login));
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            // The menu loads a screen's assembly from the program's folder; under the test host that is the tests' folder.
            typeof(AppProgram).GetField("fStartupPath", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\");
            return messages;
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Set(object screen, string editor, object value)
        {
            Field<BaseEdit>(screen, editor).EditValue = value;
        }

        public static object Invoke(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Clicks the main menu's item of this screen type; the item (its tag holds the tab page it opened).</summary>
        public static BarItem ClickMenu(FormMain main, string type)
        {
            var item = MenuItems(Field<Bar>(main, "MainMenu").ItemLinks).Single(i => (i.Tag as MenuItemTag)?.TypeName == "AlviNo.A1Client.MainProgram." + type);
            typeof(FormMain).GetMethod("MainMenu_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { item, new ItemClickEventArgs(item, null) });
            return item;
        }

        /// <summary>The screen that a menu item left open in its tab page, or null.</summary>
        public static UserControlBase Opened(BarItem item)
        {
            var page = ((MenuItemTag)item.Tag).TabPage;
            return page == null || page.IsDisposed ? null : (UserControlBase)page.Controls[0];
        }

        static IEnumerable<BarItem> MenuItems(BarItemLinkCollection links)
        {
            foreach (BarItemLink link in links)
            {
                var sub = link.Item as BarSubItem;
                foreach (var item in sub == null ? new[] { link.Item } : MenuItems(sub.ItemLinks)) yield return item;
            }
        }
    }
}
