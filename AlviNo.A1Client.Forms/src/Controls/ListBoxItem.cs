namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// ListBox 控件的项目类。
    /// </summary>
    public sealed class ListBoxItem
    {
        /// <summary>
        /// 初始化 ListBoxItem 类的新实例。
        /// </summary>
        public ListBoxItem()
        {

        }

        /// <summary>
        /// 初始化 ListBoxItem 类的新实例，并指定值。
        /// </summary>
        public ListBoxItem(string value)
        {
            Value = value;
            // With only a value given, the value doubles as the display text, so the item shows
            // exactly what it stores.
            this.Text = value;
        }

        /// <summary>
        /// 初始化 ListBoxItem 类的新实例，并指定值及文本。
        /// </summary>
        public ListBoxItem(string value, string text)
        {
            Value = value;
            this.Text = text;
        }

        /// <summary>
        /// 初始化 ListBoxItem 类的新实例，并指定值及文本及标记。
        /// </summary>
        public ListBoxItem(string value, string text, object tag)
        {
            Value = value;
            this.Text = text;
            Tag = tag;
        }

        /// <summary>
        /// 获取或设置项目值。
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 获取或设置项目文本。
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 获取或设置项目标记。
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// 转换成文本表示。
        /// </summary>
        public override string ToString()
        {
            // A list box shows this text for the item, so an item built with the parameterless
            // constructor and no Text set has no visible label.
            return Text;
        }
    }
}
