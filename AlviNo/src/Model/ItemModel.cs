namespace AlviNo.Model
{
    using AlviNo.Schema;

    /// <summary>
    /// 下拉框数据源中条目模型，适用于实现下拉框的统一地数据源绑定。
    /// </summary>
    public class ItemModel
    {
        /// <summary>
        /// 获取或设置显示在下拉框中的文本。
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 获取或设置下拉条目值。
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 获取或设置用户需要存储的数据。
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// 初始化一个ItemModel实例。
        /// </summary>
        public ItemModel()
        {
        }

        /// <summary>
        /// 初始化一个ItemModel实例。
        /// </summary>
        /// <param name="text">下拉选项显示的文字</param>
        public ItemModel(string text)
        {
            this.Text = text;
        }

        /// <summary>
        /// 初始化一个ItemModel实例。
        /// </summary>
        /// <param name="text">下拉选项显示的文字</param>
        /// <param name="value">下拉选项值</param>
        public ItemModel(string text, string value)
        {
            this.Text = text;
            this.Value = value;
        }

        /// <summary>
        /// 初始化一个ItemModel实例。
        /// </summary>
        /// <param name="text">下拉选项显示的文字</param>
        /// <param name="value">下拉选项值</param>
        /// <param name="tag">用户自定义对象</param>
        public ItemModel(string text, string value, object tag)
        {
            this.Text = text;
            this.Value = value;
            this.Tag = tag;
        }

        /// <summary>
        /// 获取当前ItemModel实例的自定义字符串。
        /// </summary>
        /// <returns>自定义的字符串。</returns>
        public override string ToString()
        {
            return this.Text;
        }
    }
}
