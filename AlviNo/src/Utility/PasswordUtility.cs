/*
 * Rates password strength by counting how many of four character classes a password uses: digits,
 * lowercase letters, uppercase letters and listed special characters. The class sets are static,
 * settable properties shared by every caller in the process. Check reads them on each call, so
 * changing one alters every later rating. Null, empty and too-short input are rated None before
 * any class is counted.
 */
using System;
using System.Linq;

namespace AlviNo.Utility
{
    /// <summary>
    /// 密码工具
    /// </summary>
    public static class PasswordUtility
    {
        /// <summary>
        /// 密码强度级别
        /// </summary>
        public enum Level
        {
            /// <summary>
            /// 高
            /// </summary>
            Higher,
            /// <summary>
            /// 一般
            /// </summary>
            General,
            /// <summary>
            /// 低
            /// </summary>
            Lower,
            /// <summary>
            /// 空
            /// </summary>
            None,
        }
        /// <summary>
        /// 数字
        /// </summary>
        public static string Digital
        {
            get { return PasswordUtility.digital; }
            set { PasswordUtility.digital = value; }
        }

        private static string digital = "1234567890";

        /// <summary>
        /// 小写英文
        /// </summary>
        public static string LowerCase
        {
            get { return PasswordUtility.lowerCase; }
            set { PasswordUtility.lowerCase = value; }
        }

        private static string lowerCase = "abcdefghijklmnopqrstuvwxyz";

        /// <summary>
        /// 大写英文
        /// </summary>
        public static string UpperCase
        {
            get { return PasswordUtility.upperCase; }
            set { PasswordUtility.upperCase = value; }
        }

        private static string upperCase = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// 特殊字符
        /// </summary>
        public static string SpecificChar
        {
            get { return PasswordUtility.specificChar; }
            set { PasswordUtility.specificChar = value; }
        }

        private static string specificChar = ",./\\|<>:;'\"[]{}`~!@#$%^&*()-=_+";

        /// <summary>
        /// 检查密码强度
        /// </summary>
        /// <param name="text">密码</param>
        public static Level Check(string text)
        {
            // The default minimum length is 6.
            return Check(text, 6);
        }

        /// <summary>
        /// 检查密码强度
        /// </summary>
        /// <param name="text">密码</param>
        /// <param name="minLength">最小长度</param>
        public static Level Check(string text, int minLength)
        {
            if (string.IsNullOrEmpty(text))
            {
                return Level.None;
            }
            // Length is counted in UTF-16 chars.
            if (text.Length < minLength)
            {
                return Level.None;
            }
            bool hasDigital = Contains(text, Digital.ToCharArray());
            bool hasLowerCase = Contains(text, LowerCase.ToCharArray());
            // Reads the backing field directly, which holds the same value that UpperCase returns.
            bool hasUpperCase = Contains(text, upperCase.ToCharArray());
            bool hasSpecificChar = Contains(text, SpecificChar.ToCharArray());

            int c = 0;
            if (hasDigital)
            {
                c++;
            }
            if (hasLowerCase)
            {
                c++;
            }
            if (hasUpperCase)
            {
                c++;
            }
            if (hasSpecificChar)
            {
                c++;
            }

            // Three or four classes rate Higher, two General and one Lower. For example, "abc123"
            // is General, "Abc123!" is Higher and "aaaaaa" is Lower.
            if (c >= 3)
            {
                return Level.Higher;
            }
            if (c >= 2)
            {
                return Level.General;
            }
            if (c >= 1)
            {
                return Level.Lower;
            }

            // Reached when no character falls in any set, e.g. a password of six Chinese
            // characters.
            return Level.None;
        }

        /// <summary>
        /// Returns true as soon as any one of chars appears in text; an empty set gives false.
        /// </summary>
        public static bool Contains(string text, char[] chars)
        {
            foreach (char c in chars)
            {
                if (text.Contains(c))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
