/*
 * A DevExpress wait form whose constructor presets the window text, caption and description, so
 * waiting text shows before any caller changes it.
 */
using DevExpress.XtraWaitForm;

namespace AlviNo.A1Client.MainProgram.Generic
{
    /// <summary>
    /// 等待窗口：由 SplashScreenManager 在报表初始化与数据加载时打开，标题由 SetWaitFormCaption 设置。
    /// </summary>
    public class WaitFormForSplashScreenManager : WaitForm
    {
        public WaitFormForSplashScreenManager()
        {
            this.Text = "请稍候";
            SetCaption("请稍候");
            SetDescription("加载中...");
        }
    }
}
