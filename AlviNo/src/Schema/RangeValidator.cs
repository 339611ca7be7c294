/*
 * Checks a loosely typed value against both a lower and an upper bound, with an overload pair each
 * for short, int, long, float, double, decimal, DateTime, date-only DateTime and DayTime. Each
 * check rejects a value that NullableConvert.IsNullOrWhiteSpace flags, parses value.ToString()
 * with the type's TryParse and then picks which ends are open from the RangeBoundary. All keeps
 * both ends, Maximum opens the lower end, Minimum opens the upper end, and any other value opens
 * both. Every branch tests the lower end before the upper, so the first failure decides between
 * MinRangeOverflow and MaxRangeOverflow. The overloads without a boundary pass All.
 */
using System;

namespace AlviNo.Schema
{
    /// <summary>
    /// 带范围约束的验证器（支持闭区间/左开右闭/左闭右开/开区间约束）
    /// </summary>
    public static class RangeValidator
    {
        #region ValidateInt16

        /// <summary>
        /// Both ends inclusive: with bounds 1 and 5, "1" and "5" pass, "0" gives MinRangeOverflow
        /// and "6" gives MaxRangeOverflow.
        /// </summary>
        public static ValidationResult ValidateInt16(object value, short minValue, short maxValue)
        {
            return ValidateInt16(value, minValue, maxValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateInt16(object value, short minValue, short maxValue, RangeBoundary boundary)
        {
            // Empty input ends the check before parsing, so no bound is looked at and
            // value.ToString() is not reached for it.
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            short thevalue;
            // Text beyond the short range, such as "40000", fails TryParse and yields
            // DataTypeError even when maxValue is short.MaxValue, so such input never produces
            // MaxRangeOverflow.
            if (!short.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            // The lower end is tested first in every branch; with minValue 5 and maxValue 1, input
            // "3" is MinRangeOverflow, "7" is MaxRangeOverflow and no input passes.
            switch (boundary)
            {
                // When minValue equals maxValue only that single value passes here, while each of
                // the other three branches rejects it.
                case RangeBoundary.All:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                // Open at minValue, closed at maxValue: with bounds 1 and 5, "1" is
                // MinRangeOverflow and "5" passes.
                case RangeBoundary.Maximum:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                // Closed at minValue, open at maxValue: with bounds 1 and 5, "1" passes and "5" is
                // MaxRangeOverflow.
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                // Both ends open for any boundary not matched above; with bounds 1 and 5 only 2, 3
                // and 4 pass.
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
            }

            // Reached only when the chosen branch found neither end violated.
            return ValidationResult.Pass;
        }

        #endregion ValidateInt16

        #region ValidateInt32

        /// <summary>
        /// Defaults to RangeBoundary.All, matching every two-argument overload in this class.
        /// </summary>
        public static ValidationResult ValidateInt32(object value, int minValue, int maxValue)
        {
            return ValidateInt32(value, minValue, maxValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateInt32(object value, int minValue, int maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            int thevalue;
            // Integer parsing with the default style accepts a sign and surrounding white space
            // but no group separator or fraction, so " 42 " is checked as 42 and "4.2" is
            // DataTypeError.
            if (!int.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            // The branches match the Int16 version; only the parsed type and bound types differ.
            switch (boundary)
            {
                case RangeBoundary.All:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Maximum:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateInt32

        #region ValidateInt64

        public static ValidationResult ValidateInt64(object value, long minValue, long maxValue)
        {
            return ValidateInt64(value, minValue, maxValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateInt64(object value, long minValue, long maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            long thevalue;
            // For long, bounds long.MinValue and long.MaxValue under All let every parsable input
            // pass, so only the empty and type-error results remain possible.
            if (!long.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            switch (boundary)
            {
                case RangeBoundary.All:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Maximum:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateInt64

        #region ValidateSingle

        public static ValidationResult ValidateSingle(object value, float minValue, float maxValue)
        {
            return ValidateSingle(value, minValue, maxValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateSingle(object value, float minValue, float maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            float thevalue;
            // Parsed with the current culture, as value.ToString() formatted it, so under a
            // culture that writes a comma as decimal separator "1,5" is read as one and a half.
            if (!float.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            // A parsed NaN compares false against both bounds in every branch and so reaches Pass;
            // an infinite value is ordered past every finite bound and fails the matching end.
            switch (boundary)
            {
                case RangeBoundary.All:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Maximum:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateSingle

        #region ValidateDouble

        public static ValidationResult ValidateDouble(object value, double minValue, double maxValue)
        {
            return ValidateDouble(value, minValue, maxValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateDouble(object value, double minValue, double maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            double thevalue;
            // The default double style takes exponent text, so "2e2" is checked as 200 against the
            // bounds.
            if (!double.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            // With bounds 0 and 1 under Minimum, 0.999 passes and 1 gives MaxRangeOverflow; in the
            // default branch 0 also gives MinRangeOverflow.
            switch (boundary)
            {
                case RangeBoundary.All:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Maximum:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateDouble

        #region ValidateDecimal

        public static ValidationResult ValidateDecimal(object value, decimal minValue, decimal maxValue)
        {
            return ValidateDecimal(value, minValue, maxValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateDecimal(object value, decimal minValue, decimal maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            decimal thevalue;
            // No exponent is accepted for decimal, so "2e2" is DataTypeError here even though
            // ValidateDouble would pass it for bounds that include 200.
            if (!decimal.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            // decimal compares fractions exactly: with maxValue 0.3 under Minimum, "0.3" is
            // MaxRangeOverflow and "0.29" passes.
            switch (boundary)
            {
                case RangeBoundary.All:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Maximum:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateDecimal

        #region ValidateDateTime

        public static ValidationResult ValidateDateTime(object value, DateTime minValue, DateTime maxValue)
        {
            return ValidateDateTime(value, minValue, maxValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateDateTime(object value, DateTime minValue, DateTime maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            DateTime thevalue;
            // Text is read with the current culture's date conventions, so the same string can
            // give a different day and month under another culture before the bounds are applied.
            if (!DateTime.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            // DateTime comparison looks at ticks only and ignores Kind, so both bounds and the
            // parsed value have to use the same clock for the range to hold its meaning.
            switch (boundary)
            {
                case RangeBoundary.All:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Maximum:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateDateTime

        #region ValidateDate

        public static ValidationResult ValidateDate(object value, DateTime minValue, DateTime maxValue)
        {
            return ValidateDate(value, minValue, maxValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateDate(object value, DateTime minValue, DateTime maxValue, RangeBoundary boundary)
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

            // Any time-of-day part makes the input a type error rather than a range result, so
            // date text followed by a time such as 08:30 never reaches the bounds.
            if (thevalue != thevalue.Date)
            {
                return ValidationResult.DataTypeError;
            }

            // Bounds are not cut to their date: with maxValue at noon of a day under All, midnight
            // of that day passes and midnight of the next day is MaxRangeOverflow.
            switch (boundary)
            {
                case RangeBoundary.All:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Maximum:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                // With maxValue at midnight of a day, this branch and the default one reject that
                // day itself, while All and Maximum let it pass.
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateDate

        #region ValidateDayTime

        public static ValidationResult ValidateDayTime(object value, DayTime minValue, DayTime maxValue)
        {
            // Like the other two-argument forms, both ends stay inclusive.
            return ValidateDayTime(value, minValue, maxValue, RangeBoundary.All);
        }

        public static ValidationResult ValidateDayTime(object value, DayTime minValue, DayTime maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }

            DayTime thevalue;
            // Parsing and all four comparisons use DayTime's own TryParse and its <, >, <= and >=
            // operators, so that type's ordering decides every range result here.
            if (!DayTime.TryParse(value.ToString(), out thevalue))
            {
                return ValidationResult.DataTypeError;
            }

            switch (boundary)
            {
                case RangeBoundary.All:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Maximum:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue > maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                case RangeBoundary.Minimum:
                    if (thevalue < minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
                // The lower end is again tested first, so inverted bounds report MinRangeOverflow
                // for any value below minValue, as in the numeric versions.
                default:
                    if (thevalue <= minValue)
                    {
                        return ValidationResult.MinRangeOverflow;
                    }

                    if (thevalue >= maxValue)
                    {
                        return ValidationResult.MaxRangeOverflow;
                    }
                    break;
            }

            return ValidationResult.Pass;
        }

        #endregion ValidateDayTime
    }
}
