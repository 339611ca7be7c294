/*
 * Checks the selected server for an update and, when there is one, shows a progress window whose
 * background thread downloads it. Download errors are carried back to Main, shown in a message box
 * and traced, and then the client config is not stamped with the new manifest ID. Whatever happens
 * inside the try, the main program is then started with "AppActivator" as its argument.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace Updater
{
    /// <summary>
    /// 升级程序入口：读取配置，检测并下载更新，再以升级程序名为第一个参数启动主程序
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Environment.CurrentDirectory = Application.StartupPath;
            Application.EnableVisualStyles();
            AppLoaderConfigration config = (AppLoaderConfigration)ConfigurationManager.GetSection("AppLoader");
            ServerAddressConfig servers = (ServerAddressConfig)ConfigurationManager.GetSection("ServerList");
            ServerAddress server = servers.ServerList.Find(s => s.IsSelected);

            AppUpdater updater = new AppUpdater(config, config.ServerManifestPath);
            updater.ServerIpEndPoint = "http://" + server.IP + ":" + server.Port + "/";
            try
            {
                if (updater.CheckForUpdate())
                {
                    FormUpdate form = new FormUpdate(updater);
                    Application.Run(form);
                    // Error is set on the download thread; rethrowing here sends it to the catch
                    // below and skips UpdateClientInfo.
                    if (form.Error != null) throw form.Error;
                    updater.UpdateClientInfo(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, updater.ServerManifest.ManifestId);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "升级失败\n" + ex.Message);
                MessageBox.Show("升级失败\n" + ex.Message, "AppActivator");
            }
            // Outside the try, so it also runs after a failure or when no update was found.
            Process.Start(config.ExecutablePath, "AppActivator");
        }
    }

    /// <summary>
    /// 升级进度窗口：在后台线程中下载，显示已下载字节数
    /// </summary>
    class FormUpdate : Form
    {
        private readonly AppUpdater updater;
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Bottom };
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        public Exception Error;

        public FormUpdate(AppUpdater appUpdater)
        {
            updater = appUpdater;
            Text = "AppActivator";
            ClientSize = new System.Drawing.Size(360, 80);
            StartPosition = FormStartPosition.CenterScreen;
            // Kept at least 1 so the bar stays valid when UpdateSize is 0.
            progressBar.Maximum = Math.Max(updater.UpdateSize, 1);
            label.Text = "正在下载更新 (" + updater.filesToDownload.Count + " 个文件)";
            Controls.Add(label);
            Controls.Add(progressBar);
            // The event is raised on the download thread, so BeginInvoke moves the update onto the
            // UI thread.
            updater.UpdateProgressChanged += (s, e) => BeginInvoke(new Action(() =>
            {
                // Clamped because setting a Value above Maximum throws
                // ArgumentOutOfRangeException.
                progressBar.Value = Math.Min(e.Progress, progressBar.Maximum);
                label.Text = "正在下载更新 " + e.Progress + " / " + updater.UpdateSize;
            }));
            // Starting on Shown means the window handle exists before the thread calls
            // BeginInvoke.
            Shown += (s, e) => new Thread(Download).Start();
        }

        private void Download()
        {
            try
            {
                updater.Update();
            }
            catch (Exception ex)
            {
                Error = ex;
            }
            // Closing ends Application.Run in Main, which then reads Error.
            BeginInvoke(new Action(Close));
        }
    }
}
