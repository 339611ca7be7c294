namespace AlviNo.Schema
{
    /// <summary>
    /// 验证的类型
    /// </summary>
    public enum ValidationDataType
    {
        /// <summary>
        /// 16位整数
        /// </summary>
        Int16Type,

        /// <summary>
        /// 32位整数
        /// </summary>
        Int32Type,

        /// <summary>
        /// 64位整数
        /// </summary>
        Int64Type,

        /// <summary>
        /// 单精度实数
        /// </summary>
        SingleType,

        /// <summary>
        /// 双精度实数
        /// </summary>
        DoubleType,

        /// <summary>
        /// 高精度实数
        /// </summary>
        DecimalType,

        /// <summary>
        /// 时间型数据
        /// </summary>
        DateTimeType,

        /// <summary>
        /// 日期型数据
        /// </summary>
        DateType,

        /// <summary>
        /// 时刻型数据
        /// </summary>
        DayTimeType,

        // The same types under the names the forms use.
        Int16 = Int16Type,
        Int32 = Int32Type,
        Int64 = Int64Type,
        Single = SingleType,
        Double = DoubleType,
        Decimal = DecimalType,
        DateTime = DateTimeType,
        DateTime_ExceptTimePart = DateType,
        DayTime = DayTimeType,
    }
}
