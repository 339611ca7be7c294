/*
 * Entry point: it refuses to start while the updater runs unless the updater launched it, sets up
 * skins and global services, and shows the login form. The main form runs only after verification,
 * and when its loop ends the updater or a restart may follow. DamageRegister opens the damage
 * registration control in a modal FormDialog if the user holds that function.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    static class Program
    {
        #region Multithreading
        [STAThread]
        static void Main(string[] args)
        {
            //禁止自动更新程序同时运行
            Process[] ps = Process.GetProcessesByName(AppProgram.Updater);
            if (ps.Length > 0)
            {
                // Exits with code 1 unless the first argument equals the updater name, which lets
                // the updater start this program while it still runs.
                if (args == null || args.Length == 0 || args[0] != AppProgram.Updater)
                {
                    Environment.Exit(1);
                    return;
                }
            }

            //样式
            Application.EnableVisualStyles();
            // Must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2007 Blue");
            DevExpress.Skins.SkinManager.EnableFormSkins();
            MessageBase.Initialize(new MessageDisplay());
            UIManagerBase.Initialize(new UIManager());

            //未处理异常
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            //等待窗口
            WaitingManager.Initialize(new FormWaiting());

            //快速
            QuickAddBase.Initialize(new QuickAdd());

            //初始化
            AppOnline.Initialize();
            AppProgram.Initialize();

            FormLogin login = new FormLogin();
            // Blocks until login closes; its outcome is read only through IsVerification.
            login.ShowDialog();

            if (AppOnline.Current.IsVerification)
            {
                Application.Run(new FormMain());
            }
            // Reached after the main loop ends, or at once when login failed.
            if (AppProgram.IsAutoStartUpdateProgram)
            {
                Process.Start(AppProgram.UpdaterPath);
            }
            if (AppProgram.IsAutoRestartProgram)
            {
                Application.Restart();
            }
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Errors on the UI thread are shown as a message instead of ending the application.
            MessageBase.Current.Error(e.Exception);
        }
        #endregion

        public static void DamageRegister(string orderid, NotifyEventHandler uc_NotifyToTaskOfOrderEntity)
        {
            UCCargoDamageRegisterEdit uc = new UCCargoDamageRegisterEdit(orderid);
            // Access is checked by function name; no match means no permission and no dialog.
            Function function = AppOnline.Current.OnlineFunctionList.Items.Find(x => x.Name.Equals("货损货差登记"));
            if (function == null)
            {
                MessageBase.Current.Warn("你没有【货损货差登记】的权限，请联系管理员");
                return;
            }
            uc.FunctionID =function.ID;
            uc.Text = "货损货差登记";
            // Forwards the control's notifications to the caller's handler.
            uc.Notify += new NotifyEventHandler(uc_NotifyToTaskOfOrderEntity.Invoke);
            FormDialog dialog = FormDialog.Create(uc);
            // Modal; returns after the dialog closes.
            dialog.ShowDialog();
        }
    }
}
