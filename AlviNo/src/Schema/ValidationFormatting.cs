/*
 * Builds the message formats for validation failures. Each method returns a format whose {0} the
 * caller later fills with the field label. Range bounds are escaped so their braces survive that
 * later formatting.
 */
using System;

namespace AlviNo.Schema
{
    /// <summary>
    /// 输入校验消息的格式：每个格式以 {0} 代入字段显示名称（ValidationDescription.Label）。
    /// </summary>
    public class ValidationFormatting
    {
        /// <summary>
        /// One shared instance, created once, for all callers.
        /// </summary>
        private static readonly ValidationFormatting current = new ValidationFormatting();

        public static ValidationFormatting Current
        {
            get { return current; }
        }

        public string GetNullOrWhiteSpace()
        {
            return "{0}不能为空！";
        }

        public string GetFormatError(ValidationDataType dataType)
        {
            // Integer types share one message and the floating and decimal types another. Any type
            // not listed gets the general message.
            switch (dataType)
            {
                case ValidationDataType.Int16Type:
                case ValidationDataType.Int32Type:
                case ValidationDataType.Int64Type:
                    return "{0}必须是整数！";
                case ValidationDataType.SingleType:
                case ValidationDataType.DoubleType:
                case ValidationDataType.DecimalType:
                    return "{0}必须是数字！";
                case ValidationDataType.DateTimeType:
                    return "{0}必须是日期时间！";
                case ValidationDataType.DateType:
                    return "{0}必须是日期！";
                case ValidationDataType.DayTimeType:
                    return "{0}必须是时间（时:分:秒）！";
                default:
                    return "{0}的格式不正确！";
            }
        }

        /// <summary>
        /// The boundary says which ends are allowed: "[" and "]" mark an end the value may equal,
        /// "(" and ")" one it may not (see RangeValidator), e.g. "{0}必须在[1, 10)之间！".
        /// </summary>
        public string GetRangeOverflow(string minValue, string maxValue, RangeBoundary boundary)
        {
            // All includes both ends, Minimum only the lower and Maximum only the upper. Any other
            // value leaves both ends open.
            bool withMin = boundary == RangeBoundary.All || boundary == RangeBoundary.Minimum;
            bool withMax = boundary == RangeBoundary.All || boundary == RangeBoundary.Maximum;
            // "{{0}}" leaves "{0}" for the caller. Min "1", max "10" and Minimum give "{0}必须在[1,
            // 10)之间！".
            return string.Format("{{0}}必须在{0}{1}, {2}{3}之间！", withMin ? "[" : "(", Escape(minValue), Escape(maxValue), withMax ? "]" : ")");
        }

        public string GetMinimumOverflow(string minValue, RangeBoundary boundary)
        {
            bool withMin = boundary == RangeBoundary.All || boundary == RangeBoundary.Minimum;
            // "5" with Maximum gives "{0}必须大于5！", because the lower end is not included.
            return string.Format("{{0}}必须{0}{1}！", withMin ? "大于或等于" : "大于", Escape(minValue));
        }

        public string GetMaximumOverflow(string maxValue, RangeBoundary boundary)
        {
            bool withMax = boundary == RangeBoundary.All || boundary == RangeBoundary.Maximum;
            // "5" with All gives "{0}必须小于或等于5！".
            return string.Format("{{0}}必须{0}{1}！", withMax ? "小于或等于" : "小于", Escape(maxValue));
        }

        /// <summary>
        /// The bound text becomes part of a format string, so its braces are doubled.
        /// </summary>
        private static string Escape(string value)
        {
            // "{x}" becomes "{{x}}", so the later format prints "{x}" instead of throwing
            // FormatException. Null becomes "".
            return (value ?? "").Replace("{", "{{").Replace("}", "}}");
        }
    }
}
