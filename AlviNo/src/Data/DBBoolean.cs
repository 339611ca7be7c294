namespace AlviNo.Data
{
    /// <summary>
    /// 数据库布尔类
    /// </summary>
    public static class DBBoolean
    {
        /// <summary>
        /// 数据库类型的真值。
        /// </summary>
        public const string True = "T";

        /// <summary>
        /// 数据库类型的假值。
        /// </summary>
        public const string False = "F";

        /// <summary>
        /// 将数据库布尔值转换为字符串。
        /// </summary>
        /// <param name="value">.Net中的布尔值。</param>
        /// <returns>数据库中的布尔值的字符串。</returns>
        public static string ToString(bool value)
        {
            // The stored flag is text, "T" or "F", not a bit value.
            if (value)
            {
                return "T";
            }
            return "F";
        }

        /// <summary>
        /// 将数据库布尔值转换为字符串。
        /// </summary>
        /// <param name="value">.Net中的可空布尔值。</param>
        /// <returns>数据库中的布尔值的字符串。</returns>
        public static string ToString(bool? value)
        {
            // A null input stays null, so the database can store a NULL rather than "F".
            if (!value.HasValue)
            {
                return null;
            }
            if (value.Value)
            {
                return "T";
            }
            return "F";
        }
    }
}
