/*
 * Spells a money amount in Chinese capital numerals with yuan, jiao and fen units, and reads
 * single digits back out of that spelling. The decimal ToWords walks the cent digits from the most
 * significant end and pairs each one with a unit character. The string overload parses its input
 * first and returns error text instead of throwing. ToWordsSpecialFormat calls the decimal
 * overload and takes the digit written just before each of six unit characters.
 */
using System;

namespace AlviNo.Chinese
{
    public class RMB
    {
        public static string ToWords(decimal value)
        {
            string digit = "零壹贰叁肆伍陆柒捌玖";
            // There are fifteen units, ending with yuan, jiao and fen. The table is cut from the
            // left so that its last character lines up with the last cent digit.
            string unit = "万仟佰拾亿仟佰拾万仟佰拾元角分";
            string str = "";
            string cents = "";
            string words = "";
            int i, j;
            string ch1 = "";
            string ch2 = "";
            int nzero = 0;

            // The sign is dropped and the value is rounded to fen with Math.Round's default
            // to-even rule, so -12.345 is spelled as 12.34.
            value = Math.Round(Math.Abs(value), 2);
            // The amount becomes a string of cent digits, e.g. 1005.30 becomes "100530" (j = 6).
            cents = ((long)(value * 100)).ToString();
            j = cents.Length;
            // An amount with more than 15 cent digits, i.e. 10,000,000,000,000 yuan or more, has
            // no units left in the table and yields the overflow text.
            if (j > 15)
            {
                return "溢出";
            }

            // For j = 6 this keeps "仟佰拾元角分".
            unit = unit.Substring(15 - j);
            for (i = 0; i < j; i++)
            {
                str = cents.Substring(i, 1);
                int n = Convert.ToInt32(str);
                // Positions j-3, j-7, j-11 and j-15 carry the section units 元, 万, 亿 and the top 万,
                // which may need writing even when their digit is zero. Every other position
                // writes either its digit and unit or nothing.
                if (i != (j - 3) && i != (j - 7) && i != (j - 11) && i != (j - 15))
                {
                    if (str == "0")
                    {
                        ch1 = "";
                        ch2 = "";
                        // nzero counts the zeros since the last written digit, so a single 零 is
                        // placed before the next nonzero digit however long the run is.
                        nzero = nzero + 1;
                    }
                    else
                    {
                        if (str != "0" && nzero != 0)
                        {
                            ch1 = "零" + digit.Substring(n, 1);
                            ch2 = unit.Substring(i, 1);
                            nzero = 0;
                        }
                        else
                        {
                            ch1 = digit.Substring(n, 1);
                            ch2 = unit.Substring(i, 1);
                            nzero = 0;
                        }
                    }
                }
                else
                {
                    if (str != "0" && nzero != 0)
                    {
                        ch1 = "零" + digit.Substring(n, 1);
                        ch2 = unit.Substring(i, 1);
                        nzero = 0;
                    }
                    else
                    {
                        if (str != "0" && nzero == 0)
                        {
                            ch1 = digit.Substring(n, 1);
                            ch2 = unit.Substring(i, 1);
                            nzero = 0;
                        }
                        else
                        {
                            // A zero section digit after three or more zeros means its whole
                            // four-digit group is empty, so nothing is written here.
                            if (str == "0" && nzero >= 3)
                            {
                                ch1 = "";
                                ch2 = "";
                                nzero = nzero + 1;
                            }
                            else
                            {
                                // Otherwise the unit is written alone with no digit, as 1000.00
                                // gives "壹仟元整".
                                if (j >= 11)
                                {
                                    ch1 = "";
                                    ch2 = unit.Substring(i, 1);
                                    nzero = nzero + 1;
                                }
                                else
                                {
                                    ch1 = "";
                                    ch2 = unit.Substring(i, 1);
                                    nzero = nzero + 1;
                                }
                            }
                        }
                    }
                }
                // 亿 and 元 are forced back in even when a zero run emptied them, so only 万 can be
                // dropped: 100000000 gives "壹亿元整".
                if (i == (j - 11) || i == (j - 3))
                {
                    ch2 = unit.Substring(i, 1);
                }
                words = words + ch1 + ch2;

                // A zero fen digit closes the text with 整. Tracing 1005.30 gives "壹仟零伍元叁角整".
                if (i == j - 1 && str == "0")
                {
                    words = words + '整';
                }
            }
            // A zero amount would otherwise come out as just "整", so the whole text is replaced.
            if (value == 0)
            {
                words = "零元整";
            }
            return words;
        }

        /// <summary>
        /// Convert.ToDecimal parses with the current culture. Format and overflow failures come
        /// back as message strings in the same return value as a real spelling.
        /// </summary>
        public static string ToWords(string value)
        {
            try
            {
                return ToWords(Convert.ToDecimal(value));
            }
            catch (ArgumentNullException)
            {
                return "参数为空！";
            }
            catch (FormatException)
            {
                return "格式错误！";
            }
            catch (OverflowException)
            {
                return "溢出！";
            }
        }

        /// <summary>
        /// 特殊金额写法
        /// 这是一个 特殊算法 依照数值，返回6个不同的值
        /// 万、仟、佰、十、元、角 数字位上的数值
        /// </summary>
        public static string[] ToWordsSpecialFormat(decimal money)
        {
            string digit = "零壹贰叁肆伍陆柒捌玖";

            string result = ""; //人民币格式
            string word = ""; //数值字符串
            string[] wordformat = new string[6] { "零", "零", "零", "零", "零", "零" };  //中文格式
            // This works from the spelled form, so any position the spelling omits keeps its
            // default 零.
            result = RMB.ToWords(money);

            // Only the first occurrence of each unit is read. For example, 12345.60 spells
            // "壹万贰仟叁佰肆拾伍元陆角整" and yields 壹, 贰, 叁, 肆, 伍, 陆.
            int index = result.IndexOf("万"); //开始位置
            if (index > -1)
            {
                word = result.Substring(index - 1, 1); //该数值的直观数字
                // The character before a unit may be another unit, as 仟 is in "壹仟元整", so a slot
                // changes from 零 only when that character is a digit.
                if (digit.IndexOf(word) > -1)
                {
                    wordformat[0] = word; //该数值的中文数字
                }
            }

            index = result.IndexOf("仟");
            if (index > -1)
            {
                word = result.Substring(index - 1, 1);
                if (digit.IndexOf(word) > -1)
                {
                    wordformat[1] = word;
                }
            }

            index = result.IndexOf("佰");
            if (index > -1)
            {
                word = result.Substring(index - 1, 1);
                if (digit.IndexOf(word) > -1)
                {
                    wordformat[2] = word;
                }
            }

            index = result.IndexOf("拾");
            if (index > -1)
            {
                word = result.Substring(index - 1, 1);
                if (digit.IndexOf(word) > -1)
                {
                    wordformat[3] = word;
                }
            }

            index = result.IndexOf("元");
            if (index > -1)
            {
                word = result.Substring(index - 1, 1);
                if (digit.IndexOf(word) > -1)
                {
                    wordformat[4] = word;
                }
            }

            index = result.IndexOf("角");
            if (index > -1)
            {
                word = result.Substring(index - 1, 1);
                if (digit.IndexOf(word) > -1)
                {
                    wordformat[5] = word;
                }
            }

            return wordformat;
        }
    }
}
