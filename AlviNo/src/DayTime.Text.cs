using System;
using System.Globalization;

namespace AlviNo
{
    /// <summary>
    /// 每天时间：文本形式 "H:mm" 或 "H:mm:ss"
    /// </summary>
    public partial struct DayTime
    {
        /// <summary>
        /// Reads "H:mm" or "H:mm:ss" (surrounding blanks ignored), e.g. "8:30" or "24:00:00".
        /// Null throws ArgumentNullException; any other text that is not such a time, out-of-range
        /// parts included, throws FormatException, so TryParse turns both into false.
        /// </summary>
        public static DayTime Parse(string s)
        {
            if (s == null)
            {
                throw new ArgumentNullException("s");
            }
            string[] parts = s.Trim().Split(':');
            if (parts.Length < 2 || parts.Length > 3)
            {
                throw new FormatException("时间格式应为 时:分 或 时:分:秒。");
            }
            int[] values = new int[3];
            for (int i = 0; i < parts.Length; i++)
            {
                if (parts[i].Length == 0 || parts[i].Length > 2
                    || !int.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out values[i]))
                {
                    throw new FormatException("时间格式应为 时:分 或 时:分:秒。");
                }
            }
            try
            {
                return new DayTime(values[0], values[1], values[2]);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new FormatException(ex.Message, ex);
            }
        }

        /// <summary>
        /// "HH:mm:ss", the form Parse reads back.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0:00}:{1:00}:{2:00}", Hour, Minute, Second);
        }
    }
}
