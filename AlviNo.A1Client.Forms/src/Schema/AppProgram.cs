/*
 * Keeps process-wide program state: the startup folder, the published version read from
 * manifest.xml, and the status of background work run behind a waiting window. The Run and Start
 * overloads reset Exception and IsFinished, configure WaitingManager's progress bar, start the
 * work on a new thread and then call WaitingManager.Open. Run wraps the action in the private Run
 * method, which records success or failure and closes the waiting window itself; Start runs the
 * action directly and leaves those steps to the action. The string-array overloads also start
 * RunAuxiliary, which cycles through the descriptions every half second while fRunning is set. All
 * of this lives in static fields, so one operation's state is shared by every caller.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using AlviNo.A1Client.Forms.Generic;

namespace AlviNo.A1Client.Forms.Schema
{
    /// <summary>
    /// 程序管理。
    /// </summary>
    public static class AppProgram
    {
        #region 私域变量
        /// <summary>
        /// 启动路径。
        /// </summary>
        private static string fStartupPath = null;

        /// <summary>
        /// 发布版本。
        /// </summary>
        private static string fPublishVersion = null;

        /// <summary>
        /// 是否自动启动升级程序。
        /// </summary>
        private static bool fIsAutoStartUpdateProgram = false;

        /// <summary>
        /// 是否自动重启程序。
        /// </summary>
        private static bool fIsAutoRestartProgram = false;

        /// <summary>
        /// 是否正在运行主程序。
        /// </summary>
        private static bool fRunning = false;

        /// <summary>
        /// 是否正在运行辅助程序。
        /// </summary>
        private static bool fAuxiliaryRunning = false;

        /// <summary>
        /// 是否已完成。
        /// </summary>
        private static bool fIsFinished = false;

        /// <summary>
        /// 提示描述。
        /// </summary>
        private static string[] fDescriptions = null;

        /// <summary>
        /// 异常信息。
        /// </summary>
        private static Exception fException = null;

        /// <summary>
        /// 辅助异常信息。
        /// </summary>
        private static Exception fAuxiliaryException = null;

        /// <summary>
        /// 要执行的方法。
        /// </summary>
        private static Action fAction;
        #endregion

        #region 属性
        /// <summary>
        /// 获取和设置启动路径。
        /// </summary>
        public static string StartupPath
        {
            get
            {
                // Built once and cached. A trailing backslash is appended only when
                // Application.StartupPath lacks one, so FormatPath can append a bare file name.
                if (fStartupPath == null) fStartupPath = string.Format("{0}{1}"
                    , Application.StartupPath
                    , Application.StartupPath.EndsWith(@"\") ? "" : @"\");
                return fStartupPath;
            }
        }

        /// <summary>
        /// 获取发布版本。
        /// </summary>
        public static string PublishVersion
        {
            get { return fPublishVersion; }
        }

        /// <summary>
        /// 获取发布版本描述。
        /// </summary>
        public static string PublishVersionDescription
        {
            get
            {
                // Returns null both before Initialize has run and when the manifest gave no
                // version; otherwise it prefixes the version with a label.
                if (string.IsNullOrEmpty(fPublishVersion)) return null;
                return string.Format("版本号：{0}", fPublishVersion);
            }
        }

        /// <summary>
        /// 获取升级程序名。
        /// </summary>
        public static string Updater
        {
            get { return "AppActivator"; }
        }

        /// <summary>
        /// 获取升级程序路径。
        /// </summary>
        public static string UpdaterPath
        {
            // Resolves to AppActivator.exe in the startup folder.
            get { return FormatPath(string.Format("{0}.exe", Updater)); }
        }

        /// <summary>
        /// 获取和设置是否需要自动重启程序。
        /// </summary>
        public static bool IsAutoRestartProgram
        {
            get { return fIsAutoRestartProgram; }
            set { fIsAutoRestartProgram = value; }
        }

        /// <summary>
        /// 获取和设置是否自动启动升级程序。
        /// </summary>
        public static bool IsAutoStartUpdateProgram
        {
            get { return fIsAutoStartUpdateProgram; }
            set { fIsAutoStartUpdateProgram = value; }
        }

        /// <summary>
        /// 获取和设置异常信息。
        /// </summary>
        public static Exception Exception
        {
            get { return fException; }
            set { fException = value; }
        }

        /// <summary>
        /// 是否已完成。
        /// </summary>
        public static bool IsFinished
        {
            get { return fIsFinished; }
            set { fIsFinished = value; }
        }
        #endregion

        #region 静域方法
        /// <summary>
        /// 程序初始化
        /// </summary>
        public static void Initialize()
        {
            try
            {
                // The manifest is looked for next to the executable. If it is absent,
                // fPublishVersion stays null.
                string path = FormatPath("manifest.xml");
                if (File.Exists(path))
                {
                    var document = new XmlDocument();
                    // With no resolver, external DTDs or entities referenced by the file are not
                    // fetched while loading.
                    document.XmlResolver = null;
                    document.Load(path);
                    // Only the first application element under the root manifest element is read.
                    // Its version attribute becomes the published version, and a missing attribute
                    // gives an empty string.
                    XmlNode node = document.SelectSingleNode(@"/manifest/application");
                    if (node != null)
                    {
                        var element = node as XmlElement;
                        if (element != null) fPublishVersion = element.GetAttribute("version");
                    }
                }
            }
            catch (Exception ex)
            {
                // Load or parse failures are logged and swallowed, so startup continues without a
                // version.
                AppLog.Write(ex);
            }
        }

        /// <summary>
        /// 格式化启动路径。
        /// </summary>
        /// <param name="name">文件、目录名称。</param>
        /// <returns>启动路径。</returns>
        public static string FormatPath(string name)
        {
            // Plain concatenation: the name is appended to the cached startup path without any
            // separator handling of its own.
            return string.Format("{0}{1}", StartupPath, name);
        }

        /// <summary>
        /// 运行主程序。
        /// </summary>
        private static void Run()
        {
            try
            {
                // fRunning is the flag RunAuxiliary's loop polls. It is raised for the duration of
                // the action and cleared in finally.
                fRunning = true;
                fAction.Invoke();
                // IsFinished is set only when the action returns normally. A thrown exception goes
                // to Exception instead, and IsFinished stays false.
                IsFinished = true;
                Thread.Sleep(10);
            }
            catch (Exception ex)
            {
                Exception = ex;
            }
            finally
            {
                fRunning = false;
                // Waits, polling every 100 ms, until RunAuxiliary has cleared fAuxiliaryRunning
                // before closing the waiting window.
                while (fAuxiliaryRunning)
                {
                    Thread.Sleep(100);
                }

                // Closing here, on the worker thread, is what ends the waiting window for the Run
                // overloads; the Start overloads never pass through this.
                WaitingManager.Close();
            }
        }

        /// <summary>
        /// 运行辅助程序。
        /// </summary>
        private static void RunAuxiliary()
        {
            try
            {
                fAuxiliaryRunning = true;
                // A failure is reported after the run it happened in only, not again after every later one.
                fAuxiliaryException = null;
                int index = 0;
                int count = fDescriptions.Length;
                while (fRunning)
                {
                    // index starts at 0 and is advanced before the first display, because
                    // WaitingManager.Open already shows descriptions[0]. With three descriptions
                    // the loop shows 1, 2, 0, 1 and so on; with one it keeps showing 0. An empty
                    // array makes the modulo throw, and the catch stores that exception.
                    index = (index + 1) % count;
                    Thread.Sleep(500);
                    // Each pass sleeps first, so a description stays up about 500 ms, and a
                    // cleared fRunning is noticed only between passes.
                    WaitingManager.SetDescription(fDescriptions[index]);
                }
            }
            catch (Exception ex)
            {
                // A failure here does not stop the main action. The calling overload reports it
                // through MessageBase after Open returns.
                fAuxiliaryException = ex;
            }
            finally
            {
                fAuxiliaryRunning = false;
            }
        }

        /// <summary>
        /// Runs the action through the private Run wrapper behind a waiting window with one
        /// description and no progress bar. The thread starts before Open, so the work proceeds
        /// while the window is shown.
        /// </summary>
        public static void Run(Form form, string description, Action action)
        {
            Exception = null;
            IsFinished = false;
            fAction = action;
            WaitingManager.HideProgressBar();
            new Thread(Run).Start();
            WaitingManager.Open(form, description);

        }
        /// <summary>
        /// Same as the single-description Run, but first resets the progress bar to position 0 with
        /// the given length and shows it.
        /// </summary>
        public static void Run(Form form, string description, int length, Action action)
        {
            Exception = null;
            IsFinished = false;
            fAction = action;
            WaitingManager.SetPosition(0);
            WaitingManager.SetLength(length);
            WaitingManager.ShowProgressBar();
            new Thread(Run).Start();
            WaitingManager.Open(form, description);


        }
        /// <summary>
        /// 启动一个线程来执行程序。
        /// </summary>
        /// <param name="form">父控件。</param>
        /// <param name="description">提示描述。</param>
        /// <param name="action">要执行的方法。</param>
        public static void Start(Form form, string description, Action action)
        {
            // Unlike Run, the action runs directly on the new thread. Exception and IsFinished are
            // only reset here; recording the outcome and closing the waiting window are left to
            // the action.
            Exception = null;
            IsFinished = false;
            WaitingManager.HideProgressBar();
            new Thread(action.Invoke).Start();
            WaitingManager.Open(form, description);
        }

        /// <summary>
        /// 启动一个线程来执行程序。
        /// </summary>
        /// <param name="form">父控件。</param>
        /// <param name="description">提示描述。</param>
        /// <param name="length">进度大小。</param>
        /// <param name="action">要执行的方法。</param>
        public static void Start(Form form, string description, int length, Action action)
        {
            Exception = null;
            IsFinished = false;
            // Progress is set up before the thread starts, so the action begins with position 0
            // and the given length.
            WaitingManager.SetPosition(0);
            WaitingManager.SetLength(length);
            WaitingManager.ShowProgressBar();
            new Thread(action.Invoke).Start();
            WaitingManager.Open(form, description);
        }

        /// <summary>
        /// 启动两线程来执行程序。一个运行具体过程，另一个运行提示过程。提示过程可切换。异常信息以MessageBase对其他形式输出。
        /// </summary>
        /// <param name="form">父控件。</param>
        /// <param name="descriptions">提示描述。</param>
        /// <param name="action">要执行的方法。</param>
        public static void Run(Form form, string[] descriptions, Action action)
        {
            Exception = null;
            IsFinished = false;
            fAuxiliaryException = null;
            // The descriptions and the action go into shared static fields read by both threads,
            // so a second call before the first ends replaces them.
            fDescriptions = descriptions;
            fAction = action;
            WaitingManager.HideProgressBar();
            new Thread(Run).Start();
            new Thread(RunAuxiliary).Start();
            // descriptions[0] is shown at once, and RunAuxiliary continues from index 1.
            WaitingManager.Open(form, descriptions[0]);
            // Whatever RunAuxiliary has stored by the time Open returns is shown as an error on
            // the form's UI thread through Invoke.
            if (fAuxiliaryException != null)
            {
                form.Invoke(new Action(() =>
                {
                    MessageBase.Current.Error(fAuxiliaryException);
                }));
            }
        }

        /// <summary>
        /// 启动两线程来执行程序。一个运行具体过程，另一个运行提示过程。提示过程可切换。异常信息以MessageBase对其他形式输出。
        /// </summary>
        /// <param name="form">父控件。</param>
        /// <param name="descriptions">提示描述。</param>
        /// <param name="length">进度大小</param>
        /// <param name="action">要执行的方法。</param>
        public static void Run(Form form, string[] descriptions, int length, Action action)
        {
            Exception = null;
            fAuxiliaryException = null;
            IsFinished = false;
            fDescriptions = descriptions;
            fAction = action;
            WaitingManager.SetPosition(0);
            WaitingManager.SetLength(length);
            WaitingManager.ShowProgressBar();
            new Thread(Run).Start();
            new Thread(RunAuxiliary).Start();
            WaitingManager.Open(form, descriptions[0]);
            if (fAuxiliaryException != null)
            {
                form.Invoke(new Action(() =>
                {
                    MessageBase.Current.Error(fAuxiliaryException);
                }));
            }
        }

        /// <summary>
        /// 启动两线程来执行程序。一个运行具体过程，另一个运行提示过程。提示过程可切换。异常信息以MessageBase对其他形式输出。
        /// </summary>
        /// <param name="form">父控件。</param>
        /// <param name="descriptions">提示描述。</param>
        /// <param name="action">要执行的方法。</param>
        public static void Start(Form form, string[] descriptions, Action action)
        {
            Exception = null;
            fAuxiliaryException = null;
            IsFinished = false;
            fDescriptions = descriptions;
            WaitingManager.HideProgressBar();
            // fRunning is raised here on the calling thread, because the action runs without the
            // Run wrapper and nothing else would set it for RunAuxiliary's loop.
            fRunning = true;
            new Thread(action.Invoke).Start();
            new Thread(RunAuxiliary).Start();
            WaitingManager.Open(form, descriptions[0]);
            // Clearing fRunning once Open returns is what stops RunAuxiliary's description loop
            // for the Start overloads.
            fRunning = false;
            if (fAuxiliaryException != null)
            {
                form.Invoke(new Action(() =>
                {
                    MessageBase.Current.Error(fAuxiliaryException);
                }));
            }
        }

        /// <summary>
        /// 启动两线程来执行程序。一个运行具体过程，另一个运行提示过程。提示过程可切换。异常信息以MessageBase对其他形式输出。
        /// </summary>
        /// <param name="form">父控件。</param>
        /// <param name="descriptions">提示描述。</param>
        /// <param name="length">进度大小</param>
        /// <param name="action">要执行的方法。</param>
        public static void Start(Form form, string[] descriptions, int length, Action action)
        {
            Exception = null;
            fAuxiliaryException = null;
            IsFinished = false;
            fDescriptions = descriptions;
            WaitingManager.SetPosition(0);
            WaitingManager.SetLength(length);
            WaitingManager.ShowProgressBar();
            // As in the other Start overload, fRunning is managed by this method around Open, not
            // by the action.
            fRunning = true;
            new Thread(action.Invoke).Start();
            new Thread(RunAuxiliary).Start();
            WaitingManager.Open(form, descriptions[0]);
            fRunning = false;
            if (fAuxiliaryException != null)
            {
                form.Invoke(new Action(() =>
                {
                    MessageBase.Current.Error(fAuxiliaryException);
                }));
            }
        }
        #endregion
    }
}
