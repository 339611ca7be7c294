/*
 * Extension methods that turn a string into a byte, char, short, int, long, bool, float, double,
 * decimal or DateTime by trimming it and passing the text to the matching System.Convert method.
 * Each target type has two overloads: one returns a nullable value, giving null when the input is
 * null, empty or only white space, and the other returns the caller's defaultValue in those cases.
 * Any other text goes straight to Convert, so malformed or out-of-range text raises Convert's
 * FormatException or OverflowException instead of yielding null or the default.
 */
using System;

namespace AlviNo.Extensions
{
    /// <summary>
    /// 数据转换方法集合
    /// </summary>
    public static class ConversionExtensions
    {
        /// <summary>
        /// 转换为字节
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static byte? ToByte(this string value)
        {
            // An extension method can be called on a null reference, and this check must come
            // before Trim, which would throw NullReferenceException on null.
            if (value == null) return null;

            // Trim strips leading and trailing white space, so input like "   " becomes empty and
            // is treated as missing by the next check, while " 42 " converts to 42.
            var text = value.Trim();

            if (text == "") return null;

            // Only whole numbers from 0 to 255 are accepted: "255" gives 255, "256" and "-1" throw
            // OverflowException, and "1.5" throws FormatException.
            return Convert.ToByte(text);
        }

        /// <summary>
        /// 转换为字节，并可指定缺失值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="defaultValue">默认值，当值为空时，默认值输出</param>
        /// <returns></returns>
        public static byte ToByte(this string value, Byte defaultValue)
        {
            // Same flow as the nullable overload, except that null and blank input return
            // defaultValue; the default is not used when conversion of non-blank text fails.
            if (value == null) return defaultValue;

            var text = value.Trim();

            if (text == "") return defaultValue;

            return Convert.ToByte(text);
        }

        /// <summary>
        /// 转换为字符
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static char? ToChar(this string value)
        {
            if (value == null) return null;

            var text = value.Trim();

            if (text == "") return null;

            // Convert.ToChar needs a string of exactly one character, so "a" gives 'a' and "ab"
            // throws FormatException. Because trimming happens first, a lone space or tab is never
            // returned: " " trims to empty and yields null.
            return Convert.ToChar(text);
        }

        /// <summary>
        /// 转换为字符，并可指定缺失值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="defaultValue">默认值，当值为空时，默认值输出</param>
        /// <returns></returns>
        public static char ToChar(this string value, char defaultValue)
        {
            if (value == null) return defaultValue;

            var text = value.Trim();

            if (text == "") return defaultValue;

            // Here a white-space-only value yields defaultValue, so a white-space character cannot
            // come back from this overload either.
            return Convert.ToChar(text);
        }

        /// <summary>
        /// 转换为16位整数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static Int16? ToInt16(this string value)
        {
            if (value == null) return null;

            var text = value.Trim();

            if (text == "") return null;

            // Int16 covers -32768 to 32767, so "40000" throws OverflowException rather than
            // returning null.
            return Convert.ToInt16(text);
        }

        /// <summary>
        /// 转换为16位整数，并可指定缺失值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="defaultValue">默认值，当值为空时，默认值输出</param>
        /// <returns></returns>
        public static Int16 ToInt16(this string value, Int16 defaultValue)
        {
            if (value == null) return defaultValue;

            var text = value.Trim();

            if (text == "") return defaultValue;

            return Convert.ToInt16(text);
        }

        /// <summary>
        /// 转换为32位整数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static Int32? ToInt32(this string value)
        {
            if (value == null) return null;

            var text = value.Trim();

            if (text == "") return null;

            // The text is read in the current culture as a whole number with an optional sign:
            // "-17" gives -17, but "3.0" or "1,000" throws FormatException.
            return Convert.ToInt32(text);
        }

        /// <summary>
        /// 转换为32位整数，并可指定缺失值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="defaultValue">默认值，当值为空时，默认值输出</param>
        /// <returns></returns>
        public static Int32 ToInt32(this string value, Int32 defaultValue)
        {
            if (value == null) return defaultValue;

            var text = value.Trim();

            if (text == "") return defaultValue;

            return Convert.ToInt32(text);
        }

        /// <summary>
        /// 转换为64位整数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static Int64? ToInt64(this string value)
        {
            if (value == null) return null;

            var text = value.Trim();

            if (text == "") return null;

            // Values beyond the Int64 range, such as "9223372036854775808", throw
            // OverflowException.
            return Convert.ToInt64(text);
        }

        /// <summary>
        /// 转换为64位整数，并可指定缺失值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="defaultValue">默认值，当值为空时，默认值输出</param>
        /// <returns></returns>
        public static Int64 ToInt64(this string value, Int64 defaultValue)
        {
            if (value == null) return defaultValue;

            var text = value.Trim();

            if (text == "") return defaultValue;

            return Convert.ToInt64(text);
        }

        /// <summary>
        /// 转换为布尔
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static bool? ToBoolean(this string value)
        {
            if (value == null) return null;

            var text = value.Trim();

            if (text == "") return null;

            // Convert.ToBoolean accepts only the words True and False, ignoring case, so "false"
            // gives false while "1", "0" or "yes" throw FormatException.
            return Convert.ToBoolean(text);
        }

        /// <summary>
        /// 转换为布尔，并可指定缺失值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="defaultValue">默认值，当值为空时，默认值输出</param>
        /// <returns></returns>
        public static bool ToBoolean(this string value, bool defaultValue)
        {
            if (value == null) return defaultValue;

            var text = value.Trim();

            if (text == "") return defaultValue;

            return Convert.ToBoolean(text);
        }

        /// <summary>
        /// 转换为单精度实数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static Single? ToSingle(this string value)
        {
            if (value == null) return null;

            var text = value.Trim();

            if (text == "") return null;

            // Parsing follows the current culture's separators, so "1,5" gives 1.5 where the comma
            // is the decimal separator but 15 where it groups thousands.
            return Convert.ToSingle(text);
        }

        /// <summary>
        /// 转换为单精度实数，并可指定缺失值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="defaultValue">默认值，当值为空时，默认值输出</param>
        /// <returns></returns>
        public static Single ToSingle(this string value, Single defaultValue)
        {
            if (value == null) return defaultValue;

            var text = value.Trim();

            if (text == "") return defaultValue;

            return Convert.ToSingle(text);
        }

        /// <summary>
        /// 转换为双精度实数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static double? ToDouble(this string value)
        {
            if (value == null) return null;

            var text = value.Trim();

            if (text == "") return null;

            // As with ToSingle, the current culture decides the separators, and exponent forms are
            // accepted: "1e3" gives 1000.
            return Convert.ToDouble(text);
        }

        /// <summary>
        /// 转换为双精度实数，并可指定缺失值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="defaultValue">默认值，当值为空时，默认值输出</param>
        /// <returns></returns>
        public static double ToDouble(this string value, double defaultValue)
        {
            if (value == null) return defaultValue;

            var text = value.Trim();

            if (text == "") return defaultValue;

            return Convert.ToDouble(text);
        }

        /// <summary>
        /// 转换为高精度实数
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static decimal? ToDecimal(this string value)
        {
            if (value == null) return null;

            var text = value.Trim();

            if (text == "") return null;

            // Unlike the float conversions, decimal parsing here rejects an exponent, so "1e3"
            // throws FormatException, while "1000.50" keeps its two decimal places in the result's
            // scale.
            return Convert.ToDecimal(text);
        }

        /// <summary>
        /// 转换为高精度实数，并可指定缺失值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="defaultValue">默认值，当值为空时，默认值输出</param>
        /// <returns></returns>
        public static decimal ToDecimal(this string value, decimal defaultValue)
        {
            if (value == null) return defaultValue;

            var text = value.Trim();

            if (text == "") return defaultValue;

            return Convert.ToDecimal(text);
        }

        /// <summary>
        /// 转换为时间类型
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static DateTime? ToDateTime(this string value)
        {
            if (value == null) return null;

            var text = value.Trim();

            if (text == "") return null;

            // Convert.ToDateTime reads the text with the current culture's date formats, so the
            // same digits can give different days under different cultures, and text holding only
            // a time is given today's date.
            return Convert.ToDateTime(text);
        }

        /// <summary>
        /// 转换为时间类型，并可指定缺失值
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="defaultValue">默认值，当值为空时，默认值输出</param>
        /// <returns></returns>
        public static DateTime ToDateTime(this string value, DateTime defaultValue)
        {
            if (value == null) return defaultValue;

            var text = value.Trim();

            if (text == "") return defaultValue;

            // Only null or blank input falls back to defaultValue; text that is not a date still
            // throws FormatException.
            return Convert.ToDateTime(text);
        }
    }
}
