using System.Windows.Forms;

namespace AlviNo.A1Client.Forms.Generic
{
    /// <summary>
    /// 等待窗体的基类：WaitingManager 通过这些方法设置标题、描述和进度条。
    /// </summary>
    public abstract class FormWaitingBase : Form
    {
        /// <summary>设置窗体标题。</summary>
        public abstract void SetCaption(string caption);

        /// <summary>设置窗体描述。</summary>
        public abstract void SetDescription(string description);

        /// <summary>设置进度条的最大值。</summary>
        public abstract void SetLength(int value);

        /// <summary>设置进度条的位置。</summary>
        public abstract void SetPosition(int value);

        /// <summary>显示进度条。</summary>
        public abstract void ShowProgressBar();

        /// <summary>隐藏进度条。</summary>
        public abstract void HideProgressBar();
    }
}
