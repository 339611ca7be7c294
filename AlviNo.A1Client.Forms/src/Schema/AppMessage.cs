/*
 * A thin static front over MessageBase.Current for common messages: a warning when an operation
 * does not exist, and an error display that prefers the exception held by AppProgram.
 */
namespace AlviNo.A1Client.Forms.Schema
{
    /// <summary>
    /// 表示应用程序的消息。
    /// </summary>
    public class AppMessage
    {
        /// <summary>
        /// 当前的消息对象（即 <see cref="MessageBase.Current"/>）。
        /// </summary>
        public static MessageBase Current
        {
            get { return MessageBase.Current; }
        }

        /// <summary>
        /// 显示指定操作类型不存在的信息。
        /// </summary>
        /// <param name="caption">操作类型的中文标题。</param>
        public static void NotFoundOperate(string caption)
        {
            MessageBase.Current.Warn(string.Format("不存在 {0} 操作！", caption));
        }

        /// <summary>
        /// 显示内存异常消息。
        /// </summary>
        public static void Error(string content)
        {
            // With no exception recorded, content is shown as an info message; otherwise the
            // stored exception is shown and content is ignored.
            if (AppProgram.Exception == null)
            {
                MessageBase.Current.Info(content);
            }
            else
            {
                MessageBase.Current.Error(AppProgram.Exception);
            }
        }
    }
}
