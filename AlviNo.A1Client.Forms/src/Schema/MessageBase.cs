using System;
using System.Windows.Forms;

using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.Forms.Schema
{
    /// <summary>
    /// 提示消息的基类。
    /// </summary>
    public abstract class MessageBase
    {
        /// <summary>
        /// A single process-wide message implementation; Current stays null until Initialize is
        /// called, so callers must call Initialize first at startup.
        /// </summary>
        private static MessageBase fCurrent;
        private static Form fForm;

        /// <summary>
        /// 初始化。
        /// </summary>
        public static void Initialize(MessageBase current)
        {
            // Calling this again replaces the previous implementation for every later caller.
            MessageBase.fCurrent = current;
        }

        /// <summary>
        /// 获取当前的 MessageBase 对象。
        /// </summary>
        public static MessageBase Current
        {
            get { return MessageBase.fCurrent; }
        }

        /// <summary>
        /// 获取或设置主窗体。
        /// </summary>
        public static Form Form
        {
            get { return MessageBase.fForm; }
            set { MessageBase.fForm = value; }
        }

        /// <summary>
        /// 新窗口提示。
        /// </summary>
        public abstract void Prompt(string content);

        /// <summary>
        /// 通知消息。
        /// </summary>
        /// <param name="content">通知消息。</param>
        public abstract void Info(string content);

        /// <summary>
        /// 警告消息。
        /// </summary>
        /// <param name="content">警告消息。</param>
        public abstract void Warn(string content);

        /// <summary>
        /// 错误警告。
        /// </summary>
        /// <param name="content">错误警告。</param>
        public abstract void Error(string content);

        /// <summary>
        /// 错误警告。
        /// </summary>
        /// <param name="content">错误警告。</param>
        public abstract void Error(Exception content);

        /// <summary>
        /// 提问，针对需要用户确认或取消的操作。
        /// </summary>
        /// <param name="content">提示信息。</param>
        /// <returns>为 true 表示单击了“确定”按钮。</returns>
        public abstract bool QuestionOKCancel(string content);

        /// <summary>
        /// 提问，针对需要用户选择“是”或“否”的操作。
        /// </summary>
        /// <param name="content">提示信息。</param>
        /// <returns>为 true 表示单击了“是”按钮。</returns>
        public abstract bool QuestionYesNo(string content);

        /// <summary>
        /// 提问，针对需要用户选择“是”、“否”或“取消”的操作。
        /// </summary>
        /// <param name="content">提示消息。</param>
        /// <returns>用户选择的结果。</returns>
        public abstract MessageYesNoCancel QuestionYesNoCancel(string content);
    }
}
