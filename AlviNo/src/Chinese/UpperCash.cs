using System;

namespace AlviNo.Chinese
{
    /// <summary>
    /// 大写金额数字：把单个阿拉伯数字换成中文大写数字。
    /// </summary>
    public static class UpperCash
    {
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";

        /// <summary>
        /// "0".."9" give 零..玖, the numerals RMB.ToWords uses. Any other text is returned unchanged.
        /// </summary>
        public static string ConvertChinese(string digit)
        {
            if (digit != null && digit.Length == 1 && digit[0] >= '0' && digit[0] <= '9')
            {
                return Digits.Substring(digit[0] - '0', 1);
            }
            return digit;
        }
    }
}
