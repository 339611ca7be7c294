/*
 * Shows an exception to the user through MessageBase.Current.Error, passing only its Message text,
 * not its stack or inner exceptions.
 */
namespace AlviNo.A1Client.Forms.Schema
{
    /// <summary>
    /// 程序异常报告调度类。
    /// </summary>
    public class AppReport
    {
        /// <summary>
        /// 报告异常。
        /// </summary>
        /// <param name="content">异常。</param>
        public static void Show(System.Exception content)
        {
            MessageBase.Current.Error(string.Format("未实现报告，异常内容为：\r\n{0}", content.Message));
        }
    }
}
