using System;
using System.Text;

namespace AlviNo
{
    /// <summary>
    /// 全角/半角转换
    /// </summary>
    public static class NumericConvert
    {
        /// <summary>
        /// 转半角（DBC）：full-width forms U+FF01..U+FF5E become their ASCII characters and the
        /// ideographic space U+3000 a plain space, e.g. "１３８－０" gives "138-0". Null stays null.
        /// </summary>
        public static string ToDBC(string value)
        {
            if (value == null)
            {
                return null;
            }
            StringBuilder builder = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '\u3000')
                {
                    builder.Append(' ');
                }
                else if (c >= '\uFF01' && c <= '\uFF5E')
                {
                    builder.Append((char)(c - 0xFEE0));
                }
                else
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }
    }
}
