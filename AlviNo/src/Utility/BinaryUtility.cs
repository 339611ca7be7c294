namespace AlviNo.Utility
{
    /// <summary>
    /// 二进制工具
    /// </summary>
    public static class BinaryUtility
    {
        /// <summary>
        /// 是否包含
        /// </summary>
        public static bool Contains(int value, int flags)
        {
            return (value & flags) == flags;
        }
        /// <summary>
        /// 逻辑与
        /// </summary>
        /// <param name="expression1">进行按位与运算的第一个表达式。</param>
        /// <param name="expression2">进行按位与运算的第二个表达式。</param>
        public static int And(int expression1, int expression2)
        {
            return expression1 & expression2;
        }
        /// <summary>
        /// 逻辑或
        /// </summary>
        /// <param name="expression1">进行按位或运算的第一个表达式。</param>
        /// <param name="expression2">进行按位或运算的第二个表达式。</param>
        public static int Or(int expression1, int expression2)
        {
            return expression1 | expression2;
        }
        /// <summary>
        /// 逻辑异或
        /// </summary>
        public static int Xor(int expression1, int expression2)
        {
            return expression1 ^ expression2;
        }
        /// <summary>
        /// 逻辑同或
        /// </summary>
        public static int Eqv(int expression1, int expression2)
        {
            return ~(expression1 ^ expression2);
        }
        /// <summary>
        /// 逻辑非
        /// </summary>
        public static int Not(int expression)
        {
            return ~expression;
        }
        /// <summary>
        /// 左移
        /// </summary>
        public static int Lsh(int value, int count)
        {
            return value << count;
        }
        /// <summary>
        /// 右移
        /// </summary>
        public static int Rsh(int value, int count)
        {
            return value >> count;
        }
    }
}
