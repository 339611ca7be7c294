/*
 * Publishes a company notice through the company's notice editor, then logs in as the branch
 * through the real login window and reads the notice window that appears. The notice window can
 * come up while the login call has not yet returned, so a WinForms timer polls on the message
 * loop. It pages to the new notice, reads and paints its labels, then pages to the end and
 * confirms so the login can finish. The message sink, the UI and waiting managers and the online
 * session are static and are all initialized first. Ink checks that label text is actually drawn,
 * not merely assigned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Security.Cryptography;
using DevExpress.XtraEditors;
using Xunit;
using static A1Client.Tests.ScreenTest;

namespace A1Client.Tests.Forms
{
    /// <summary>
    /// The notice window (FormSystemNotice) that the login window shows for the notices not yet confirmed,
    /// against stubs/A1Server on 127.0.0.1:8731.
    /// </summary>
    [Collection("Screens")]
    public class NoticeWindowTests
    {
        /// <summary>
        /// Answers every question No or Cancel, so no confirmation is accepted on the fact's
        /// behalf. Exceptions are kept through ToString, with their stack, for the failure message.
        /// </summary>
        sealed class Messages : MessageBase
        {
            public readonly List<string> Shown = new List<string>();
            public override void Prompt(string content) { Shown.Add(content); }
            public override void Info(string content) { Shown.Add(content); }
            public override void Warn(string content) { Shown.Add(content); }
            public override void Error(string content) { Shown.Add(content); }
            public override void Error(Exception content) { Shown.Add(content.ToString()); }
            public override bool QuestionOKCancel(string content) { return false; }
            public override bool QuestionYesNo(string content) { return false; }
            public override MessageYesNoCancel QuestionYesNoCancel(string content) { return MessageYesNoCancel.Cancel; }
        }

        /// <summary>The dark pixels a control paints (its text).</summary>
        static int Ink(Control control)
        {
            // A Bitmap needs a non-zero width and height, and the using block disposes it. A pixel
            // with brightness below 0.5 counts as dark, so dark text on a light label is counted
            // and a label that draws nothing yields 0.
            using (var bitmap = new Bitmap(control.Width, control.Height))
            {
                // DrawToBitmap renders the control as it paints itself, so text that is set but
                // not drawn yields no ink.
                control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
                int ink = 0;
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) ink++;
                return ink;
            }
        }

        [Fact]
        public void Notice_published_by_the_company_shows_its_title_and_publisher_at_the_branch_login()
        {
            var messages = new Messages();
            // The login window, the dialog and the waiting form all rely on these static managers,
            // so they are set up before any of them is created.
            MessageBase.Initialize(messages);
            UIManagerBase.Initialize(new UIManager());
            WaitingManager.Initialize(new FormWaiting());
            AppOnline.Initialize();
            // The password is sent encrypted, the form LoginByClient takes it in.
            var company = new ClientLogin { Name = "company", Password = DESCryptoHelper.Encrypt("a1company"), HostName = "test", HostUserName = "test" };
            var result = AppService.Invoke<OnlineServiceClient, ClientLoginResult>(AppService.OnlineService, p => p.LoginByClient(company));
            // Login and Cache must both run before the editor is built, because its FunctionID is
            // looked up in the session's OnlineFunctionList.
            AppOnline.Login(result);
            AppOnline.Cache(result.Cache);
            // A random six-character suffix makes the title unique, so the notice window can tell
            // this notice from ones published on earlier runs.
            string title = "通知" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // added as the company's notice list (UCCompanyOfSystemNoticeList) adds one, with its function
            var edit = new UCCompanyOfSystemNotice { FunctionID = AppOnline.Current.OnlineFunctionList.Items.Single(f => f.TypeName == "AlviNo.A1Client.MainProgram.UCCompanyOfSystemNoticeList").ID };
            // Show plus DoEvents lets the editor create and load its controls before values are
            // set into them.
            FormDialog.Create(edit).Show();
            Application.DoEvents();
            Set(edit, "txt_Name", title);
            Set(edit, "txt_Content", "明天盘点");
            // The start, one minute ago in both the date and the time editor, makes the notice
            // current at once; the end, two days ahead, keeps it open during the login.
            Set(edit, "date_BeginDateTime", DateTime.Now.AddMinutes(-1));
            Set(edit, "time_BeginDateTime", DateTime.Now.AddMinutes(-1));
            Set(edit, "date_EndDateTime", DateTime.Today.AddDays(2));
            // Saving goes through Trigger, so the button's enabled state and rights apply as they
            // would for a click.
            edit.Trigger(edit.Buttons.FindButton("保存并关闭"));

            // The branch logs in through the login window; its notice window is read once shown, then confirmed.
            string name = null, publisher = null;
            int nameInk = 0, publisherInk = 0;
            // The timer fires only while messages are pumped, which happens during the login
            // below. It stops itself on the first tick that finds a visible notice window, so the
            // reading runs once.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // A window that exists but is not yet visible is skipped until a later tick.
                    var notice = Application.OpenForms.OfType<FormSystemNotice>().FirstOrDefault(f => f.Visible);
                    if (notice == null) return;
                    timer.Stop();
                    // The loop below pages forward until the title matches or Next turns disabled
                    // at the last notice. If the title never shows, name holds the last notice's
                    // title and the equality assertion fails.
                    var next = Field<SimpleButton>(notice, "btn_Next");
                    try
                    {
                        while (Field<LabelControl>(notice, "lbl_Name").Text != title && next.Enabled) next.PerformClick();
                        name = Field<LabelControl>(notice, "lbl_Name").Text;
                        publisher = Field<LabelControl>(notice, "lbl_EditGrade").Text;
                        nameInk = Ink(Field<LabelControl>(notice, "lbl_Name"));
                        publisherInk = Ink(Field<LabelControl>(notice, "lbl_EditGrade"));
                    }
                    finally
                    {
                        while (next.Enabled) next.PerformClick();
                        Field<SimpleButton>(notice, "btn_Confirm").PerformClick();
                    }
                };
                timer.Start();
                // The branch credentials go into the window's own editors, and the private
                // Login(false) is invoked through reflection.
                using (var login = new FormLogin())
                {
                    login.Show();
                    Field<MRUEdit>(login, "txt_LoginName").EditValue = "branch";
                    Field<TextEdit>(login, "txt_LoginPassword").EditValue = "a1branch";
                    typeof(FormLogin).GetMethod("Login", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { false });
                }
            }

            // The assertion message joins every recorded message, so a failed login carries its
            // reason.
            Assert.True(AppOnline.Current.IsVerification, string.Join(" | ", messages.Shown));
            Assert.Equal(title, name);
            // The publisher label shows its 发布者： prefix followed by 公司 for a notice the company
            // published.
            Assert.Equal("发布者：公司", publisher);
            // A count above zero on both labels shows that the text is painted, not only set.
            Assert.True(nameInk > 0 && publisherInk > 0, string.Format("title {0}, publisher {1} dark pixels", nameInk, publisherInk));
        }
    }
}
