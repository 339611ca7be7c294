namespace AlviNo.Schema
{
    /// <summary>
    /// 验证的长度方式
    /// </summary>
    public enum ValidationLengthOption
    {
        /// <summary>
        /// 缺省方式，任何字符都会参加长度计算
        /// </summary>
        Default,

        /// <summary>
        /// 可允许为空或者为其他字符，长度将被忽略
        /// </summary>
        AllowNullOrEmpty,

        /// <summary>
        /// 可允许为空或者为其他可见字符，长度将被忽略
        /// </summary>
        AllowNullOrWhiteSpace,

        // The names the forms use. IsNullOrWhiteSpace, Required and Max make blank input an error;
        // IsWhiteSpace lets null and "" pass but not white space; the rest let any blank input pass.
        IsNullOrWhiteSpace = Default,
        Required = Default,
        Max = Default,
        IsWhiteSpace = AllowNullOrEmpty,
        IsNullOrEmpty = AllowNullOrWhiteSpace,
        Maximum = AllowNullOrWhiteSpace,
        Min = AllowNullOrWhiteSpace,
        Single = AllowNullOrWhiteSpace,
        Eastasian = AllowNullOrWhiteSpace,
    }
}
