namespace AlviNo
{
    /// <summary>
    /// 时刻类型
    /// </summary>
    public enum DayTimeType
        : int
    {
        /// <summary>
        /// 时
        /// </summary>
        Hour = 0,

        /// <summary>
        /// 分
        /// </summary>
        Minute = 1,

        /// <summary>
        /// 秒
        /// </summary>
        Second = 2
    }
}
