/*
 * Checks a loosely typed value against a lower bound only, with one overload pair each for short,
 * int, long, float, double, decimal, DateTime, date-only DateTime and DayTime. Every check runs
 * the same steps in order. First it rejects a value that NullableConvert.IsNullOrWhiteSpace flags.
 * Then it parses value.ToString() with the target type's TryParse and compares the result with
 * minValue. The first step that fails decides the ValidationResult, and Pass comes back only when
 * no step fails. The boundary-less overloads forward RangeBoundary.All, and only All and Minimum
 * keep minValue itself valid.
 */
using System;

namespace AlviNo.Schema
{
    /// <summary>
    /// 带范围约束的验证器（支持闭区间/左开右闭/左闭右开/开区间约束）
    /// </summary>
    public static class MinRangeValidator
    {
        #region ValidateInt16

        /// <summary>
        /// The lower bound is inclusive here: with minValue 10, input "10" passes and "9" gives
        /// MinRangeOverflow.
        /// </summary>
        public static ValidationResult ValidateInt16(object value, short minValue)
        {
            return ValidateInt16(value, minValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateInt16(object value, short minValue, RangeBoundary boundary)
        {
            // Empty input gets its own result before any parsing, so value.ToString() below runs
            // only for values this check lets through.
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            short thevalue;
            // Parsing goes through the string form, so a boxed number and its text are treated
            // alike; text outside the short range such as "40000", or with a fraction such as
            // "1.5", makes TryParse fail and yields DataTypeError rather than a range result.
            if (!short.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            // All and Minimum share the inclusive test; Maximum and any other boundary value fall
            // to the strict test in the default branch.
            switch (boundary)
            {
                case RangeBoundary.All:
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
                default:
                    // Strict lower bound: with minValue 10, input "10" is now MinRangeOverflow and
                    // "11" is the smallest integer that passes.
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
            }

            // Reached only when the selected test found the value at or above the bound it
            // applies.
            return ValidationResult.Pass;
        }

        #endregion ValidateInt16

        #region ValidateInt32

        /// <summary>
        /// Defaults to All, so minValue itself passes, as with every two-argument overload in this
        /// class.
        /// </summary>
        public static ValidationResult ValidateInt32(object value, int minValue)
        {
            return ValidateInt32(value, minValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateInt32(object value, int minValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            int thevalue;
            // int.TryParse with its default integer style accepts a sign and surrounding white
            // space but no group separator, so " 42 " is checked as 42 and "1,000" yields
            // DataTypeError.
            if (!int.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            switch (boundary)
            {
                case RangeBoundary.All:
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
                default:
                    // With minValue int.MaxValue this strict test rejects every int the parse can
                    // produce.
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateInt32

        #region ValidateInt64

        public static ValidationResult ValidateInt64(object value, long minValue)
        {
            return ValidateInt64(value, minValue, RangeBoundary.All);
        }

        /// <summary>
        /// Same flow with long; with minValue long.MinValue the inclusive test can never fail,
        /// while the strict test rejects only long.MinValue itself.
        /// </summary>
        public static ValidationResult ValidateInt64(object value, long minValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            long thevalue;
            if (!long.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            switch (boundary)
            {
                case RangeBoundary.All:
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateInt64

        #region ValidateSingle

        public static ValidationResult ValidateSingle(object value, float minValue)
        {
            return ValidateSingle(value, minValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateSingle(object value, float minValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            float thevalue;
            // float.TryParse reads with the current culture, the same culture value.ToString()
            // used to format a boxed float, so the decimal separator stays consistent between
            // formatting and parsing.
            if (!float.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            // Every comparison with a parsed NaN is false, so NaN gets past either lower-bound
            // test and returns Pass.
            switch (boundary)
            {
                case RangeBoundary.All:
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateSingle

        #region ValidateDouble

        public static ValidationResult ValidateDouble(object value, double minValue)
        {
            return ValidateDouble(value, minValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateDouble(object value, double minValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            double thevalue;
            // The default double style accepts an exponent and group separators, so "1e3" becomes
            // 1000 before it meets minValue.
            if (!double.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            switch (boundary)
            {
                case RangeBoundary.All:
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateDouble

        #region ValidateDecimal

        public static ValidationResult ValidateDecimal(object value, decimal minValue)
        {
            return ValidateDecimal(value, minValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateDecimal(object value, decimal minValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            decimal thevalue;
            // decimal.TryParse uses the Number style, which takes a decimal point and group
            // separators but no exponent, so "1e3" yields DataTypeError here though ValidateDouble
            // accepts it.
            if (!decimal.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            switch (boundary)
            {
                case RangeBoundary.All:
                case RangeBoundary.Minimum:
                    // decimal keeps decimal fractions exactly, so with minValue 0.1, input "0.1"
                    // passes under All and fails under the strict test.
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateDecimal

        #region ValidateDateTime

        public static ValidationResult ValidateDateTime(object value, DateTime minValue)
        {
            return ValidateDateTime(value, minValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateDateTime(object value, DateTime minValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            DateTime thevalue;
            // Parsing follows the current culture's date conventions, so the same text can give a
            // different day and month under another culture before it meets minValue.
            if (!DateTime.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            switch (boundary)
            {
                case RangeBoundary.All:
                case RangeBoundary.Minimum:
                    // DateTime comparison uses ticks alone and ignores Kind, so a local parsed
                    // value and a UTC minValue are compared as if both used the same clock.
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateDateTime

        #region ValidateDate

        public static ValidationResult ValidateDate(object value, DateTime minValue)
        {
            return ValidateDate(value, minValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateDate(object value, DateTime minValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            DateTime thevalue;
            if (!DateTime.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            // Any time-of-day part, such as text ending in 08:30, makes this a type error, so only
            // values at midnight reach the range test.
            if (thevalue != thevalue.Date)
            {
                return ValidationResult.DataTypeError;
            }

            switch (boundary)
            {
                case RangeBoundary.All:
                case RangeBoundary.Minimum:
                    // minValue is compared as given and not cut to its date: with minValue at noon
                    // of a day, midnight of that same day lies below it and gives
                    // MinRangeOverflow.
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateDate

        #region ValidateDayTime

        /// <summary>
        /// The two-argument form keeps minValue valid, like the date and numeric overloads above.
        /// </summary>
        public static ValidationResult ValidateDayTime(object value, DayTime minValue)
        {
            return ValidateDayTime(value, minValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateDayTime(object value, DayTime minValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            DayTime thevalue;
            // Parsing and both comparisons rely on DayTime's own TryParse and its < and <=
            // operators; the rest of the flow matches the numeric checks.
            if (!DayTime.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            switch (boundary)
            {
                case RangeBoundary.All:
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
                default:
                    // The strict test again covers Maximum and every other boundary value besides
                    // All and Minimum.
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateDayTime
    }
}
