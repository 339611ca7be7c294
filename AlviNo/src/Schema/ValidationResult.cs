namespace AlviNo.Schema
{
    /// <summary>
    /// 验证的结果
    /// </summary>
    public enum ValidationResult
    {
        /// <summary>
        /// 通过验证
        /// </summary>
        Pass,

        /// <summary>
        /// 为空或者都是空白字符
        /// </summary>
        NullOrWhiteSpace,

        /// <summary>
        /// 长度低于最小长度
        /// </summary>
        MinLengthOverflow,

        /// <summary>
        /// 长度超过最大长度
        /// </summary>
        MaxLengthOverflow,

        /// <summary>
        /// 数据格式转换异常
        /// </summary>
        DataTypeError,

        /// <summary>
        /// 低于最小值
        /// </summary>
        MinRangeOverflow,

        /// <summary>
        /// 超过了最大值
        /// </summary>
        MaxRangeOverflow,

        // The same results under the names the forms read.
        AssertFormatError = DataTypeError,
        AssertRangeOverflowDownward = MinRangeOverflow,
        AssertRangeOverflowUpward = MaxRangeOverflow,
    }
}
