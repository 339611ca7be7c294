using System;
using System.Threading;
using System.Windows.Forms;

namespace AlviNo.A1Client.Forms.Generic
{
    /// <summary>
    /// 提供一组方法来控制等待窗体的显示与关闭。
    /// </summary>
    public static class WaitingManager
    {
        #region Private Field

        /// <summary> 打开次数。 </summary>
        private static int openCount = 0;

        /// <summary> 窗体对象。 </summary>
        private static FormWaitingBase fForm;

        #endregion Private Field

        #region Constructor Method

        /// <summary>
        /// 静态构造方法。
        /// </summary>
        static WaitingManager() { }

        #endregion Constructor Method

        #region Property Method

        /// <summary>
        /// 返回窗体打开的次数。
        /// </summary>
        public static int OpenCount
        {
            get { return WaitingManager.openCount; }
        }

        #endregion Property Method

        #region Public Method

        /// <summary>
        /// 初始化 <see cref="WaitingManager"/> 类的新实例。
        /// </summary>
        /// <param name="form">窗体对象。</param>
        public static void Initialize(FormWaitingBase form)
        {
            // Must be called before any other member; every method dereferences this form without
            // a null check.
            WaitingManager.fForm = form;
        }

        /// <summary>
        /// 打开一个等待窗体（打开的次数加1）。
        /// </summary>
        /// <param name="form">要扩展的窗体。</param>
        /// <param name="description">描述。</param>
        /// <returns>窗体打开次数。</returns>
        public static int Open(Form form, string description)
        {
            // The description is set before the count changes, so nested callers only update the
            // text of the dialog that is already showing.
            SetDescription(description);

            openCount++;

            // Only the first caller shows the dialog; ShowDialog is modal and blocks this call
            // until Close brings the count back to zero, so work must run on another thread. Later
            // callers return at once with the new count, for example 2 or 3.
            if (openCount == 1)
            {
                fForm.ShowDialog(form);
            }

            return openCount;
        }

        /// <summary>
        /// Same rules as the two-argument overload, but the caption is also replaced, even when the
        /// dialog is already open.
        /// </summary>
        public static int Open(Form form, string caption, string description)
        {
            SetCaption(caption);
            SetDescription(description);

            openCount++;

            if (openCount == 1)
            {
                fForm.ShowDialog(form);
            }

            return openCount;
        }

        /// <summary>
        /// 关闭等待窗体（打开的次数减1）。
        /// </summary>
        /// <returns>窗体打开的次数。</returns>
        public static int Close()
        {
            // Every Open needs exactly one matching Close. An extra Close drives the count below
            // zero, after which the dialog will never close again.
            openCount--;

            // The dialog closes only when the last nested caller releases it, so a Close from an
            // inner operation leaves the outer one's dialog showing.
            if (openCount == 0)
            {
                // Close is usually called from a worker thread while the UI thread is blocked
                // inside ShowDialog, so the call is marshalled onto the thread that owns the form.
                if (fForm.InvokeRequired || !fForm.IsHandleCreated)
                {
                    // A fast worker can get here before ShowDialog has shown the window (its handle
                    // may not exist yet, or may be left from the last time it was shown); the close
                    // waits until the dialog is up, since a close that comes first is lost and
                    // ShowDialog would then never return.
                    while (!fForm.IsHandleCreated || !fForm.Visible) Thread.Sleep(10);
                    fForm.Invoke(new Action(() => { fForm.Close(); }));
                }
                else
                {
                    fForm.Close();
                }
            }

            return openCount;
        }

        /// <summary>
        /// 设置窗体标题。
        /// </summary>
        /// <param name="caption">标题。</param>
        public static void SetCaption(string caption)
        {
            // Every setter below follows the same rule: a call from a non-UI thread is marshalled
            // synchronously, so the caller waits until the form has applied the change.
            if (fForm.InvokeRequired)
            {
                fForm.Invoke(new Action(() => { fForm.SetCaption(caption); }));
            }
            else
            {
                fForm.SetCaption(caption);
            }
        }

        /// <summary>
        /// 设置窗体描述。
        /// </summary>
        /// <param name="description">描述。</param>
        public static void SetDescription(string description)
        {
            // Under Mono InvokeRequired is true on another thread even while the dialog has no
            // handle (not shown yet, or closed), and Invoke would then throw; the text is set directly.
            if (fForm.InvokeRequired && fForm.IsHandleCreated)
            {
                fForm.Invoke(new Action(() => { fForm.SetDescription(description); }));
            }
            else
            {
                fForm.SetDescription(description);
            }
        }

        /// <summary>
        /// 设置窗体进度条的最大值。
        /// </summary>
        /// <param name="value">进度条的最大值。</param>
        public static void SetLength(int value)
        {
            if (fForm.InvokeRequired)
            {
                fForm.Invoke(new Action(() => { fForm.SetLength(value); }));
            }
            else
            {
                fForm.SetLength(value);
            }
        }

        /// <summary>
        /// 设置窗体进度条的位置。
        /// </summary>
        /// <param name="value">进度条的位置。</param>
        public static void SetPosition(int value)
        {
            if (fForm.InvokeRequired)
            {
                fForm.Invoke(new Action(() => { fForm.SetPosition(value); }));
            }
            else
            {
                fForm.SetPosition(value);
            }
        }

        /// <summary>
        /// 设置窗体进度条的位置和描述。
        /// </summary>
        /// <param name="value">进度条的位置。</param>
        /// <param name="description">描述。</param>
        public static void SetPosition(int value, string description)
        {
            if (fForm.InvokeRequired)
            {
                // Both updates go in one marshalled call, so the position and the text change
                // together with a single cross-thread round trip.
                fForm.Invoke(new Action(() =>
                {
                    fForm.SetPosition(value);
                    fForm.SetDescription(description);
                }));
            }
            else
            {
                fForm.SetPosition(value);
                fForm.SetDescription(description);
            }
        }

        /// <summary>
        /// 显示窗体的进度条。
        /// </summary>
        public static void ShowProgressBar()
        {
            if (fForm.InvokeRequired)
            {
                fForm.Invoke(new Action(() => { fForm.ShowProgressBar(); }));
            }
            else
            {
                fForm.ShowProgressBar();
            }
        }

        /// <summary>
        /// 隐藏窗体的进度条。
        /// </summary>
        public static void HideProgressBar()
        {
            if (fForm.InvokeRequired)
            {
                fForm.Invoke(new Action(() => { fForm.HideProgressBar(); }));
            }
            else
            {
                fForm.HideProgressBar();
            }
        }

        #endregion Public Method
    }
}
