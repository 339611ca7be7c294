namespace AlviNo.Schema
{
    /// <summary>
    /// 验证的范围界定方式
    /// </summary>
    public enum RangeBoundary
    {
        /// <summary>
        /// 包含最大值和最小值
        /// </summary>
        All,

        /// <summary>
        /// 包含最小值
        /// </summary>
        Minimum,

        /// <summary>
        /// 包含最大值
        /// </summary>
        Maximum,

        /// <summary>
        /// 不包含最大值和最小值
        /// </summary>
        None,

        // The name the forms use for All: both bounds included.
        InfiniteBothBoundary = All,
    }
}
