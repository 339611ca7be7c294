namespace AlviNo.Schema
{
    /// <summary>
    /// 数据对比的方式
    /// </summary>
    public enum CompareOptions
    {
        /// <summary>
        /// 大于
        /// </summary>
        Greater,

        /// <summary>
        /// 大于等于
        /// </summary>
        GreaterOrEquality,

        /// <summary>
        /// 小于
        /// </summary>
        Less,

        /// <summary>
        /// 小于等于
        /// </summary>
        LessOrEquality,

        // The same options under the names the forms use.
        LessEqual = LessOrEquality,
        LessThanOrEqual = LessOrEquality,
    }
}
