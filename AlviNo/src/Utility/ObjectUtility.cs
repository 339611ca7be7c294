/*
 * Tests and reads objects by their ToString text, so a non-string value counts as empty only when
 * its text is empty. IsNullOrWhiteSpace trims before testing and IsNullOrEmpty does not; GetString
 * trims unless told otherwise.
 */
namespace AlviNo.Utility
{
    using System;

    public static class ObjectUtility
    {
        /// <summary>
        /// 判断null或空字符串""。
        /// </summary>
        /// <param name="value">判断的对象。</param>
        /// <returns>true或false。</returns>
        public static bool IsNullOrEmpty(object value)
        {
            if (value == null)
            {
                return true;
            }
            if (value.ToString() == "")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断null或空字符串""或由空白字符组成的字符串。
        /// </summary>
        /// <param name="value">判断的对象。</param>
        /// <returns>true或false。</returns>
        public static bool IsNullOrWhiteSpace(object value)
        {
            if (value == null)
            {
                return true;
            }
            // Trim removes leading and trailing whitespace, so a value made only of spaces or tabs
            // counts as empty.
            if (value.ToString().Trim() == "")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取对象的字符串。
        /// </summary>
        /// <param name="value">对象。</param>
        /// <param name="defaultValue">null或空字符串""的字符串。</param>
        /// <returns>字符串。</returns>
        public static string GetString(object value, string defaultValue)
        {
            // Trims by default; e.g. a value made only of spaces returns defaultValue.
            return GetString(value, defaultValue, true);
        }

        /// <summary>
        /// 获取对象的字符串。
        /// </summary>
        /// <param name="value">对象。</param>
        /// <param name="defaultValue">null或空字符串""的字符串。</param>
        /// <param name="trimWhiteSpace">调用string.Trim方法，去除开始或结尾的空白字符</param>
        /// <returns>字符串。</returns>
        public static string GetString(object value, string defaultValue, bool trimWhiteSpace)
        {
            if (value == null)
            {
                return defaultValue;
            }

            // Without trimming, a value of only spaces is returned as it is; with trimming, the
            // trimmed text is returned.
            string result = trimWhiteSpace ? value.ToString().Trim() : value.ToString();
            // Empty text after the optional trim falls back to defaultValue, the same as null.
            if (result == "")
            {
                return defaultValue;
            }

            return result;
        }
    }
}
