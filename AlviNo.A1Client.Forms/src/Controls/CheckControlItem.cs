/*
 * Wraps a blue, underlined, auto-sized LinkLabel together with its text and visibility, so that
 * setting Text or Visible on the item updates both the stored value and the label at once. Callers
 * place the label on a form through the Control property. ToString returns the text, so the item
 * shows that text wherever it is listed as an object.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 检查控件项。
    /// </summary>
    public sealed class CheckControlItem 
    {
        #region 私域变量
        /// <summary>
        /// 文本
        /// </summary>
        private string fText = "";

        /// <summary>
        /// 可见性。
        /// </summary>
        private bool fVisible = true;

        /// <summary>
        /// 标签。
        /// </summary>
        private LinkLabel fControl = new LinkLabel();
        #endregion

        #region 构造方法
        /// <summary>
        /// 初始化检查控件项类型的新实例。
        /// </summary>
        public CheckControlItem()
        {
            // The parameterless constructor leaves the label's text unset and the item's text
            // empty. The same label styling is applied in each constructor.
            fControl.AutoSize = true;
            fControl.Font = new Font(fControl.Font, FontStyle.Underline);
            fControl.ForeColor = Color.Blue;
        }

        /// <summary>
        /// 初始化检查控件项类型的新实例。
        /// </summary>
        /// <param name="text">文本。</param>
        public CheckControlItem(string text)
        {
            // A null text is stored as an empty string, and the Text setter does the same, so Text
            // and ToString never return null.
            this.fText = text ?? "";
            fControl.AutoSize = true;
            fControl.Font = new Font(fControl.Font, FontStyle.Underline);
            fControl.ForeColor = Color.Blue;
            this.fControl.Text = fText;
        }

        /// <summary>
        /// 初始化检查控件项类型的新实例。
        /// </summary>
        /// <param name="text">文本。</param>
        /// <param name="visible">可见。</param>
        public CheckControlItem(string text, bool visible)
        {
            this.fText = text ?? "";
            this.fVisible = visible;
            fControl.AutoSize = true;
            fControl.Font = new Font(fControl.Font, FontStyle.Underline);
            fControl.ForeColor = Color.Blue;
            this.fControl.Text = fText;
            // Setting the label's visibility here keeps it in step with fVisible from the start.
            // The other constructors leave both at their default of visible.
            this.fControl.Visible = visible;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 文本。
        /// </summary>
        [Description("文本。")]
        [DefaultValue("")]
        public string Text
        {
            get { return this.fText; }
            // The chained assignment writes the coalesced value to both the field and the label,
            // so the two cannot drift apart through this property.
            set { this.fControl.Text = this.fText = value ?? ""; }
        }

        /// <summary>
        /// 可见。
        /// </summary>
        [Description("可见。")]
        [DefaultValue(true)]
        public bool Visible
        {
            get { return this.fVisible; }
            // As with Text, the field and the label are updated together. Changes made directly on
            // Control are not reflected in fVisible.
            set { this.fControl.Visible = this.fVisible = value;}
        }

        /// <summary>
        /// 控件。
        /// </summary>
        [Browsable(false)]
        public LinkLabel Control
        {
            // Returns the same label instance for the item's whole life. There is no setter, so
            // the label callers add to a form keeps the constructor's styling.
            get { return this.fControl; }
        }
        #endregion

        #region 重载方法
        /// <summary>
        /// 返回表示当前对象的字符串。 
        /// </summary>
        /// <returns>表示当前对象的字符串 。</returns>
        public override string ToString()
        {
            return this.Text ;
        }
        #endregion
    }
}
