using System.Windows.Forms;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 表示下拉框选项。
    /// </summary>
    public class ComboBoxItem
    {
        #region Constructor
        /// <summary>
        /// 初始化 ComboBoxItem 实例。
        /// </summary>
        public ComboBoxItem()
        {

        }

        /// <summary>
        /// 使用指定的值初始化 ComboBoxItem 实例。
        /// </summary>
        /// <param name="value">值。</param>
        public ComboBoxItem(string value)
        {
            // With one argument the value is also the display text, so ToString shows the value.
            this.Value = value;
            this.Text = value;
        }

        /// <summary>
        /// 使用指定的值和显示文本初始化 ComboBoxItem 实例。
        /// </summary>
        /// <param name="value">值。</param>
        /// <param name="text">显示文本。</param>
        public ComboBoxItem(string value, string text)
        {
            this.Value = value;
            this.Text = text;
        }

        /// <summary>
        /// 使用指定的值、显示文本、额外数据初始化 ComboBoxItem 实例。
        /// </summary>
        /// <param name="value">值。</param>
        /// <param name="text">显示文本。</param>
        /// <param name="tag">额外数据。</param>
        public ComboBoxItem(string value, string text, object tag)
        {
            this.Value = value;
            this.Text = text;
            // Tag holds any extra data for the caller. The class never reads it, and it does not
            // affect display or equality.
            this.Tag = tag;
        }
        #endregion
        #region Properties
        public string Value { get; set; }

        public string Text { get; set; }

        public object Tag { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// 获取显示文本。
        /// 该方法的实现是必须的，因为 ComboBox 需要调用该字符串作为每一个选项的显示文本。
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // ComboBox uses ToString for each item's display text. If Text is null, the item shows
            // as empty.
            return this.Text;
        }
        #endregion
    }
}
