/*
 * Rounds money amounts to two decimal places, formats them for display, computes a percentage
 * share of an amount, and reads single digits of an amount by place so they can be written in
 * Chinese capital form. The rounding overloads differ only in how they treat a missing amount:
 * pass the null on, turn it into an empty string, or replace it with a value the caller chooses.
 * GetWords works on the text of the amount rather than on arithmetic. Each place has its own
 * switch, and within it the amount's size range picks the character index of that place before the
 * digit goes to UpperCash.ConvertChinese. Compute converts both inputs to nullable decimals and
 * then rounds the same way as Round. The class holds no state, so its methods can be called in any
 * order.
 */
using System;
using AlviNo.Chinese;

namespace AlviNo.Utility
{
        /// <summary>
        /// Rounding helpers for money amounts; every overload rounds to two decimal places.
        /// </summary>
        public static class MoneyUtility
        {
                /// <summary>
                /// Math.Round on decimal uses banker's rounding by default, so 2.345 becomes 2.34
                /// and 2.355 becomes 2.36.
                /// </summary>
                public static decimal Round(decimal value)
                {
                        // The midpoint rule applies the same way to negative amounts: -2.345 gives
                        // -2.34 and -2.355 gives -2.36. No MidpointRounding argument is passed, so
                        // callers who need round-half-up get a different result on exact
                        // midpoints.
                        return Math.Round(value, 2);
                }

                /// <summary>
                /// A null amount stays null instead of becoming zero, so callers can tell "no
                /// amount" from "zero amount".
                /// </summary>
                public static decimal? Round(decimal? value)
                {
                        // HasValue has to be tested first, because reading value.Value on a null
                        // decimal? throws InvalidOperationException.
                        if (value.HasValue == false)
                                return null;
                        // A present amount follows the same even-midpoint rule as the non-nullable
                        // overload, e.g. 0.125 gives 0.12 and 0.135 gives 0.14.
                        return Math.Round(value.Value, 2);
                }

                /// <summary>
                /// Null gives an empty string; otherwise the amount is rounded and shown with group
                /// separators and two decimals, e.g. 1234567.891 gives "1,234,567.89".
                /// </summary>
                public static string RoundString(decimal? value)
                {
                        // The amount is rounded before formatting, so the format string never sees
                        // a third decimal and the shown digits follow Math.Round's rule: 2.345
                        // shows "2.34". The "0" before the point keeps a leading zero, so 0.5
                        // shows "0.50". The group and decimal separators come from the current
                        // culture.
                        if (!value.HasValue)
                                return "";
                        else
                                return Math.Round(value.Value, 2).ToString("#,##0.00");
                }

                /// <summary>
                /// Lets the caller choose the value used for a null amount, e.g. Round(null, 0m)
                /// gives 0.
                /// </summary>
                public static decimal Round(decimal? value, decimal nullvalue)
                {
                        // The fallback is returned exactly as passed, without rounding, so
                        // Round(null, 1.239m) gives 1.239 while Round(1.239m, 0m) gives 1.24.
                        if (!value.HasValue)
                                return nullvalue;
                        // The fallback plays no part here; a present amount is rounded just as in
                        // Round(decimal).
                        return Math.Round(value.Value, 2);
                }

                /// <summary>
                /// Returns the Chinese capital digit for one place of the amount, named by type:
                /// "十万", "万", "千", "百", "十", "个" or "十分". The digit is read by character position
                /// in value.ToString(), so the amount is expected to lie below 1000000 and to print
                /// without group separators. A place above the amount's highest digit gives "零". An
                /// unknown type, or an amount in none of the listed ranges, falls through to "￥".
                /// </summary>
                public static string GetWords(decimal value, string type)
                {
                        // Each place follows the same pattern. An amount too small to reach the
                        // place returns "零" at once; otherwise the amount's size range fixes where
                        // the digit sits in value.ToString(). Every first test is a "less than"
                        // test, so zero and any negative amount give "零" for every place,
                        // including "十分".
                        switch (type)
                        {
                                // For 123456.78 the hundred-thousands digit is the first
                                // character, "1".
                                case "十万":
                                        // For example, 99999.99 stops here and gives "零", because
                                        // its hundred-thousands place is empty.
                                        if (value < Convert.ToDecimal("100000"))
                                        {
                                                return "零";
                                        }
                                         
                                        // Amounts of 1000000 or more also reach this line, so they
                                        // get their leading digit, not the hundred-thousands
                                        // digit.
                                        string A = value.ToString().Substring(0, (1));
                                        // The one-character string goes to
                                        // UpperCash.ConvertChinese, and its result is returned as
                                        // is. Both paths of this case return, so a call with "十万"
                                        // never reaches the later switches.
                                        return UpperCash.ConvertChinese(A);
                                 
                        }

                        // Each place sits in its own switch, and after a break control moves on to
                        // the next switch. A type that matches no case skips them all and reaches
                        // the final "￥".
                        switch (type)
                        {
                                case "万":
                                        // For example, 5678.9 is below 10000 and gives "零", as
                                        // does every amount with four or fewer integer digits.
                                        if (value < Convert.ToDecimal("10000"))
                                        { return "零"; }
                                        else
                                        {
                                                // The bounds pick the digit count of the integer
                                                // part: a six-digit amount has its ten-thousands
                                                // digit at index 1, a five-digit amount at index 0.
                                                if (value > Convert.ToDecimal(99999.9) && value < (Convert.ToDecimal("1000000")))
                                                {
                                                        // For example, 345678.5 prints as "345678.5", and
                                                        // index 1 holds "4", its ten-thousands digit.
                                                        string B = value.ToString().Substring(1, (1));
                                                        return UpperCash.ConvertChinese(B);
                                                }
                                                // The lower bound 9999.9 is exclusive, but amounts
                                                // below 10000 have already returned above, so this
                                                // range in effect runs from 10000 up to just below
                                                // 100000.
                                                if (value > Convert.ToDecimal(9999.9) && value < (Convert.ToDecimal("100000")))
                                                {
                                                        // For example, 45678 reads "4" at index 0.
                                                        string B = value.ToString().Substring(0, (1));
                                                        return UpperCash.ConvertChinese(B);
                                                }
                                        }
                                        // Only amounts of 1000000 or more get here, because every
                                        // smaller amount matched a return above. The later
                                        // switches don't match "万", so the call ends with "￥". For
                                        // example, 2000000 gives "￥" for this place while "十万"
                                        // gives "2". Each lower place's break behaves the same
                                        // way.
                                        break;
                        }

                        switch (type)
                        {
                                case "千":
                                        // An amount under 1000, such as 999.99, has no thousands
                                        // digit and gives "零".
                                        if (value < Convert.ToDecimal("1000"))
                                        { return "零"; }
                                        else
                                        {
                                                // Same as above, one place lower: index 2 in six
                                                // digits, 1 in five, 0 in four.
                                                if (value > Convert.ToDecimal(99999.9) && value < (Convert.ToDecimal("1000000")))
                                                {
                                                        // For example, 345678 reads "5" at index 2.
                                                        string C = value.ToString().Substring(2, (1));
                                                        return UpperCash.ConvertChinese(C);
                                                }
                                                if (value > Convert.ToDecimal(9999.9) && value < (Convert.ToDecimal("100000")))
                                                {
                                                        // For example, 45678 reads "5" at index 1.
                                                        string C = value.ToString().Substring(1, (1));
                                                        return UpperCash.ConvertChinese(C);
                                                }
                                                if (value > Convert.ToDecimal(999.9) && value < (Convert.ToDecimal("10000")))
                                                {
                                                        // For example, 5678.9 reads "5" at index 0, its
                                                        // leading character.
                                                        string C = value.ToString().Substring(0, (1));
                                                        return UpperCash.ConvertChinese(C);
                                                }
                                        }
                                        // As with "万", only amounts of 1000000 or more reach this
                                        // break, and they end with "￥".
                                        break;
                        }

                        switch (type)
                        {
                                case "百":
                                        // Amounts under 100, including 99.99, give "零" here.
                                        if (value < Convert.ToDecimal("100"))
                                        { return "零"; }
                                        else
                                        {
                                                // For 123456.78 the hundreds digit is at index 3,
                                                // "4".
                                                if (value > Convert.ToDecimal(99999.9) && value < (Convert.ToDecimal("1000000")))
                                                {
                                                        string D = value.ToString().Substring(3, (1));
                                                        return UpperCash.ConvertChinese(D);
                                                }
                                                if (value > Convert.ToDecimal(9999.9) && value < (Convert.ToDecimal("100000")))
                                                {
                                                        string D = value.ToString().Substring(2, (1));
                                                        // For example, 45678 reads "6" at index 2.
                                                        return UpperCash.ConvertChinese(D);
                                                }
                                                if (value > Convert.ToDecimal(999.9) && value < (Convert.ToDecimal("10000")))
                                                {
                                                        string D = value.ToString().Substring(1, (1));
                                                        return UpperCash.ConvertChinese(D);
                                                }
                                                if (value > Convert.ToDecimal(99.9) && value < (Convert.ToDecimal("1000")))
                                                {
                                                        // This range runs from 100 up to just below 1000, so
                                                        // the hundreds digit leads: 345.6 gives "3".
                                                        string D = value.ToString().Substring(0, (1));
                                                        return UpperCash.ConvertChinese(D);
                                                }
                                        }
                                        break;
                        }

                        switch (type)
                        {
                                case "十":
                                        // Single-digit amounts such as 7.25 give "零" for the tens
                                        // place.
                                        if (value < Convert.ToDecimal("10"))
                                        { return "零"; }
                                        else
                                        {
                                                // For 123456.78 the tens digit is at index 4, "5";
                                                // for 56.78 it is at index 0, "5".
                                                if (value > Convert.ToDecimal(99999.9) && value < (Convert.ToDecimal("1000000")))
                                                {
                                                        string E = value.ToString().Substring(4, (1));
                                                        return UpperCash.ConvertChinese(E);
                                                }
                                                if (value > Convert.ToDecimal(9999.9) && value < (Convert.ToDecimal("100000")))
                                                {
                                                        // For example, 45678 reads "7" at index 3.
                                                        string E = value.ToString().Substring(3, (1));
                                                        return UpperCash.ConvertChinese(E);
                                                }
                                                if (value > Convert.ToDecimal(999.9) && value < (Convert.ToDecimal("10000")))
                                                {
                                                        string E = value.ToString().Substring(2, (1));
                                                        // For example, 5678.9 reads "7" at index 2.
                                                        return UpperCash.ConvertChinese(E);
                                                }
                                                if (value > Convert.ToDecimal(99.9) && value < (Convert.ToDecimal("1000")))
                                                {
                                                        string E = value.ToString().Substring(1, (1));
                                                        return UpperCash.ConvertChinese(E);
                                                }
                                                if (value > Convert.ToDecimal(9.9) && value < (Convert.ToDecimal("100")))
                                                {
                                                        string E = value.ToString().Substring(0, (1));
                                                        return UpperCash.ConvertChinese(E);
                                                }
                                        }
                                        break;
                        }

                        switch (type)
                        {
                                // Amounts below 1 have no units digit here and give "零".
                                case "个":
                                        // Every value under 1 returns here, so the 0.9 bound in
                                        // the last range below never admits amounts between 0.9
                                        // and 1.
                                        if (value < Convert.ToDecimal("1"))
                                        { return "零"; }
                                        else
                                        {
                                                // For 123456.78 the units digit is at index 5, "6";
                                                // for 6.78 it is at index 0.
                                                if (value >= Convert.ToDecimal("100000") && value < (Convert.ToDecimal("1000000")))
                                                {
                                                        string F = value.ToString().Substring(5, (1));
                                                        return UpperCash.ConvertChinese(F);
                                                }
                                                if (value >= Convert.ToDecimal("10000") && value < (Convert.ToDecimal("100000")))
                                                {
                                                        // For example, 45678.9 reads "8" at index 4.
                                                        string F = value.ToString().Substring(4, (1));
                                                        return UpperCash.ConvertChinese(F);
                                                }
                                                if (value >= Convert.ToDecimal("1000") && value < (Convert.ToDecimal("10000")))
                                                {
                                                        string F = value.ToString().Substring(3, (1));
                                                        return UpperCash.ConvertChinese(F);
                                                }
                                                if (value >= Convert.ToDecimal("100") && value < (Convert.ToDecimal("1000")))
                                                {
                                                        // For example, 345.6 reads "5" at index 2.
                                                        string F = value.ToString().Substring(2, (1));
                                                        return UpperCash.ConvertChinese(F);
                                                }
                                                if (value >= Convert.ToDecimal("10") && value < (Convert.ToDecimal("100")))
                                                {
                                                        // For example, 56.78 reads "6" at index 1.
                                                        string F = value.ToString().Substring(1, (1));
                                                        return UpperCash.ConvertChinese(F);
                                                }
                                                // Given the test above, this range runs from 1 up to
                                                // just below 10, so 7.25 gives "7".
                                                if (value > Convert.ToDecimal(0.9) && value < (Convert.ToDecimal("10")))
                                                {
                                                        string F = value.ToString().Substring(0, (1));
                                                        return UpperCash.ConvertChinese(F);
                                                }
                                        }
                                        // Only amounts of 1000000 or more reach this break, and
                                        // they end with "￥".
                                        break;
                        }

                        switch (type)
                        {
                                // Tenths place. The index skips the integer digits and the decimal
                                // point, so it is one past the integer digit count.
                                case "十分":
                                        // Convert.ToDecimal(0.1) goes through double, but decimal
                                        // conversion of a double keeps 15 significant digits, so
                                        // the limit is exactly 0.1.
                                        if (value < Convert.ToDecimal(0.1))
                                        { return "零"; }
                                        else
                                        {
                                                if (value >= Convert.ToDecimal("100000") && value < (Convert.ToDecimal("1000000")))
                                                {
                                                        // A value printed without a decimal point, e.g.
                                                        // 123456 or a decimal carrying no scale, has no
                                                        // tenths digit and gives "零".
                                                        if (value.ToString().Contains("."))
                                                        {
                                                                // For 123456.78 the index is 7, the character after
                                                                // ".", giving "7".
                                                                string F = value.ToString().Substring(7, (1));
                                                                return UpperCash.ConvertChinese(F);

                                                        }
                                                        else
                                                        {
                                                                return "零";
                                                        }
                                                }
                                                if (value >= Convert.ToDecimal("10000") && value < (Convert.ToDecimal("100000")))
                                                {
                                                        if (value.ToString().Contains("."))
                                                        {
                                                                // For example, 45678.9 prints as "45678.9", and
                                                                // index 6 holds "9".
                                                                string F = value.ToString().Substring(6, (1));
                                                                return UpperCash.ConvertChinese(F);

                                                        }
                                                        else
                                                        {
                                                                return "零";
                                                        }
                                                }
                                                if (value >= Convert.ToDecimal("1000") && value < (Convert.ToDecimal("10000")))
                                                {
                                                        if (value.ToString().Contains("."))
                                                        {
                                                                // For example, 5678.25 reads "2" at index 5.
                                                                string F = value.ToString().Substring(5, (1));
                                                                return UpperCash.ConvertChinese(F);

                                                        }
                                                        else
                                                        {
                                                                return "零";
                                                        }
                                                }
                                                if (value >= Convert.ToDecimal("100") && value < (Convert.ToDecimal("1000")))
                                                {
                                                        if (value.ToString().Contains("."))
                                                        {
                                                                // For example, 345.60 reads "6" at index 4.
                                                                string F = value.ToString().Substring(4, (1));
                                                                return UpperCash.ConvertChinese(F);

                                                        }
                                                        else
                                                        {
                                                                return "零";
                                                        }
                                                }
                                                if (value >= Convert.ToDecimal("10") && value < (Convert.ToDecimal("100")))
                                                {
                                                        if (value.ToString().Contains("."))
                                                        {
                                                                // For example, 56.78 reads "7" at index 3.
                                                                string F = value.ToString().Substring(3, (1));
                                                                return UpperCash.ConvertChinese(F);

                                                        }
                                                        else
                                                        {
                                                                return "零";
                                                        }
                                                }
                                                // An amount between 0.9 and 1, such as 0.95, matches
                                                // this range before the next one. Its text "0.95"
                                                // still has the tenths digit at index 2, so it gives
                                                // "9".
                                                if (value > Convert.ToDecimal(0.9) && value < (Convert.ToDecimal("10")))
                                                {
                                                        if (value.ToString().Contains("."))
                                                        {
                                                                string F = value.ToString().Substring(2, (1));
                                                                return UpperCash.ConvertChinese(F);

                                                        }
                                                        else
                                                        {
                                                                return "零";
                                                        }
                                                }
                                                // Here the string starts "0.", so the tenths digit
                                                // is at index 2 rather than 1 for values such as
                                                // 0.5.
                                                if (value > Convert.ToDecimal(0.09) && value < (Convert.ToDecimal("1")))
                                                {
                                                        if (value.ToString().Contains("."))
                                                        {
                                                                // For example, 0.5 reads "5" at index 2. Exactly 0.1
                                                                // also lands in this range, having passed the 0.1
                                                                // test, and gives "1".
                                                                string F = value.ToString().Substring(2, (1));
                                                                return UpperCash.ConvertChinese(F);

                                                        }
                                                        else
                                                        {
                                                                return "零";
                                                        }
                                                }

                                        }
                                        // Only amounts of 1000000 or more reach this break.
                                        break;
                        }

                        // A null type, or one spelled differently, also ends here, e.g. "十分 " with
                        // a trailing space. A switch on a string compares exactly and matches no
                        // case for null.
                        return "￥";

                }


                /// <summary>
                /// Returns amount × rate / 100, rounded to two decimals, taking rate as a
                /// percentage, e.g. 1500 at 3.5 gives 52.50. A null or blank amount or rate makes
                /// the whole product null, because lifted decimal arithmetic spreads null.
                /// </summary>
                public static decimal? Compute(object amount, object rate)
                {
                        // Both conversions run before the arithmetic. If either gives null, the
                        // lifted * and / give null without dividing. Multiplying before dividing
                        // keeps the full product: 333 at 3.333 gives 1109.889, then 11.09889,
                        // which rounds to 11.10. A product beyond decimal's range throws
                        // OverflowException rather than returning null.
                        decimal? result = NullableConvert.ToDecimal(amount) * NullableConvert.ToDecimal(rate) / (decimal)100;
                        // The null check must come first, because result.Value on a null result
                        // throws InvalidOperationException.
                        if (result == null)
                                return result;
                        // This uses the same even-midpoint rounding as Round. For example, 12.5 at
                        // rate 1 gives exactly 0.125, which becomes 0.12.
                        result = Math.Round(result.Value, 2);
                        return result;
                }
        }
}
