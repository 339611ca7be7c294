using System;

namespace AlviNo.Utility
{
    /// <summary>
    /// 字符串工具类
    /// </summary>
    public static class StringUtility
    {
        /// <summary>
        /// Puts prefix before every line but the first, so a multi-line text written after a
        /// caption lines up under it. Lines are rejoined with "\r\n". Null stays null.
        /// </summary>
        public static string PadLinePrefix(string value, string prefix)
        {
            if (value == null)
            {
                return null;
            }
            string[] lines = value.Replace("\r\n", "\n").Split('\n');
            return string.Join("\r\n" + prefix, lines);
        }
    }
}
