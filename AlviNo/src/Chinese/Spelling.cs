using System.Text;

namespace AlviNo.Chinese
{
    /// <summary>
    /// 汉字拼音：取汉字的拼音首字母，用作助记码。
    /// </summary>
    public static class Spelling
    {
        /// <summary>
        /// GB2312 first-level characters are ordered by pinyin, so each initial owns one range of
        /// codes (high byte * 256 + low byte); a range starts where the next initial's ends.
        /// </summary>
        private static readonly int[] fAreaCodes = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };

        private static readonly char[] fInitials = { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'W', 'X', 'Y', 'Z' };

        private static readonly Encoding fGB2312 = Encoding.GetEncoding("GB2312");

        /// <summary>
        /// 取字符串的拼音首字母，如“北京物流”为“BJWL”；非汉字原样保留，无法识别的汉字也原样保留。
        /// </summary>
        public static string GetPYString(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str)
            {
                sb.Append(GetPYChar(c));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 取单个字符的拼音首字母。
        /// </summary>
        private static char GetPYChar(char c)
        {
            if (c < 0x80)
            {
                return c;
            }
            byte[] bytes = fGB2312.GetBytes(new char[] { c });
            if (bytes.Length < 2)
            {
                return c;
            }
            int code = bytes[0] * 256 + bytes[1];
            for (int i = 0; i < fInitials.Length; i++)
            {
                if (code >= fAreaCodes[i] && code < fAreaCodes[i + 1])
                {
                    return fInitials[i];
                }
            }
            return c;
        }
    }
}
