using System;
using AlviNo.Schema;

namespace AlviNo.Utility
{
    /// <summary>
    /// 比较新旧值，记下改动
    /// </summary>
    public static class EqualUtility
    {
        /// <summary>
        /// When the values differ, appends prefix + format with {0} the caption, {1} the old value
        /// and {2} the new one. Null and "" count as the same value.
        /// </summary>
        public static void AppendDiff(this TextBuilder tb, string prefix, string format, string caption, object oldValue, object newValue)
        {
            if (!AreEqual(oldValue, newValue))
            {
                tb.Append(prefix + string.Format(format, caption, oldValue, newValue));
            }
        }

        /// <summary>
        /// Compares the IDs but writes the names, e.g. a region ID compared and its full name shown.
        /// </summary>
        public static void AppendDiff(this TextBuilder tb, string prefix, string format, string caption, object oldValue, object newValue, object oldText, object newText)
        {
            if (!AreEqual(oldValue, newValue))
            {
                tb.Append(prefix + string.Format(format, caption, oldText, newText));
            }
        }

        private static bool AreEqual(object oldValue, object newValue)
        {
            if (oldValue is string && ((string)oldValue).Length == 0)
            {
                oldValue = null;
            }
            if (newValue is string && ((string)newValue).Length == 0)
            {
                newValue = null;
            }
            return object.Equals(oldValue, newValue);
        }
    }
}
