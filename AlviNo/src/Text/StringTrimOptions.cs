namespace AlviNo.Text
{
    /// <summary>
    /// 字符串去除的选项
    /// </summary>
    public enum StringTrimOptions
        :int
    {
        /// <summary>
        /// 开始位置去除
        /// </summary>
        Start=0,

        /// <summary>
        /// 结尾位置去除
        /// </summary>
        End=1,

        /// <summary>
        /// 两侧都去除
        /// </summary>
        Both=2,

        // The same options under the names the forms use.
        TrimStart=Start,
        TrimEnd=End,
        RightTrim=End,

    }
}
