namespace AlviNo.Data
{
    /// <summary>
    /// 运算符连接词
    /// </summary>
    public enum DBConnector
        :int
    {
        /// <summary>
        /// 与：AND
        /// </summary>
        And=0,

        /// <summary>
        /// 或：OR
        /// </summary>
        Or=1
    }

    /// <summary>
    /// 运算符
    /// </summary>
    public enum DBOperator
        : int
    {
        /// <summary>
        /// 等于 (Equals=)
        /// </summary>
        Equality=0,

        /// <summary>
        /// 不等于 (NotEquals&lt;&gt;)
        /// </summary>
        Inequality=1,

        /// <summary>
        /// 大于 (Greater&gt;)
        /// </summary>
        Greater=2,

        /// <summary>
        /// 大于或等于 (GreaterOrEqual&gt;=)
        /// </summary>
        GreaterOrEquality=3,

        /// <summary>
        /// 小于 (Less&lt;)
        /// </summary>
        Less=4,

        /// <summary>
        /// 小于或等于 (LessOrEqual&lt;=)
        /// </summary>
        LessOrEquality=5,

        /// <summary>
        /// 模糊匹配对象 (Like = X%X)
        /// </summary>
        Like=6,

        /// <summary>
        /// 模糊匹配左侧 (LikeLeft = X%)
        /// </summary>
        LikeLeft=7,

        /// <summary>
        /// 模糊匹配右侧 (LikeRight = %X)
        /// </summary>
        LikeRight=8,

        // The same operators under the shorter names the forms use.
        Equal=Equality,
        NotEqual=Inequality,
        GreaterThan=Greater,
        GreaterEqual=GreaterOrEquality,
        LessEqual=LessOrEquality,
    }
}
