/*
 * Checks that a value, given as any object, does not exceed an upper limit, with one pair of
 * methods per target type. Each three-argument method returns NullOrWhiteSpace for values
 * NullableConvert.IsNullOrWhiteSpace flags and DataTypeError when the value's ToString text does
 * not parse. It then returns MaxRangeOverflow when the parsed value is past the limit, and Pass
 * otherwise. RangeBoundary.All and Maximum let a value equal to the limit pass, while every other
 * boundary makes the limit itself fail. The two-argument overloads pass RangeBoundary.All, and no
 * lower limit is checked here.
 */
namespace AlviNo.Schema
{
    using System;

    /// <summary>
    /// 最大边界范围验证器
    /// </summary>
    public static class MaxRangeValidator
    {
        /// <summary>
        /// 验证短整型数据，采用RangeBoundary.All的边界方式。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateInt16(object value, short maxValue)
        {
            // With All the limit is inclusive, so 100 against a maxValue of 100 passes.
            return ValidateInt16(value, maxValue, RangeBoundary.All);
        }

        /// <summary>
        /// 验证短整型数据。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <param name="boundary">包含指定边界值的约束方式，指定最大边界(Maximum)，指定最小边界(Minimum)或指定最大和最小边界(All)。</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateInt16(object value, short maxValue, RangeBoundary boundary)
        {
            // The emptiness check comes first, so an empty or whitespace value reports
            // NullOrWhiteSpace instead of DataTypeError.
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }
            else
            {
                short result;
                // Parsing goes through the value's text, so a boxed short, a boxed int or the
                // string 12 are all handled the same way. Text outside the short range, such as
                // 40000, fails to parse and reports DataTypeError rather than MaxRangeOverflow.
                // This TryParse overload reads the text with the current culture.
                if (!Int16.TryParse(value.ToString(), out result))
                {
                    return ValidationResult.DataTypeError;
                }
                // With maxValue 10, a value of 10 passes under All or Maximum but overflows under
                // any other boundary. A value of 11 overflows under every boundary, and 9 passes.
                switch (boundary)
                {
                    case RangeBoundary.All:
                    case RangeBoundary.Maximum:
                        {
                            if (result > maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                    // Every boundary other than All and Maximum, such as Minimum, treats the limit
                    // as exclusive.
                    default:
                        {
                            if (result >= maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                }
            }
            // Reached only after every check has succeeded.
            return ValidationResult.Pass;
        }

        /// <summary>
        /// 验证整型数据，采用RangeBoundary.All的边界方式。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateInt32(object value, int maxValue)
        {
            // Defaults to the inclusive All boundary.
            return ValidateInt32(value, maxValue, RangeBoundary.All);
        }

        /// <summary>
        /// 验证整型数据。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <param name="boundary">包含指定边界值的约束方式，指定最大边界(Maximum)，指定最小边界(Minimum)或指定最大和最小边界(All)。</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateInt32(object value, int maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }
            else
            {
                int result;
                // Text beyond the int range fails here and reports DataTypeError. A string with a
                // fraction, such as 1.5, also fails, because only integer text parses.
                if (!Int32.TryParse(value.ToString(), out result))
                {
                    return ValidationResult.DataTypeError;
                }
                // Same boundary rule as ValidateInt16: a value equal to maxValue passes only under
                // All or Maximum.
                switch (boundary)
                {
                    case RangeBoundary.All:
                    case RangeBoundary.Maximum:
                        {
                            if (result > maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                    default:
                        {
                            if (result >= maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                }
            }
            return ValidationResult.Pass;
        }

        /// <summary>
        /// 验证长整型数据，采用RangeBoundary.All的边界方式。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateInt64(object value, Int64 maxValue)
        {
            // Defaults to All, like the other two-argument overloads.
            return ValidateInt64(value, maxValue, RangeBoundary.All);
        }

        /// <summary>
        /// 验证长整型数据。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <param name="boundary">包含指定边界值的约束方式，指定最大边界(Maximum)，指定最小边界(Minimum)或指定最大和最小边界(All)。</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateInt64(object value, Int64 maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }
            else
            {
                long result;
                // Parses the full long range; text beyond it is a DataTypeError, not an overflow.
                if (!Int64.TryParse(value.ToString(), out result))
                {
                    return ValidationResult.DataTypeError;
                }
                switch (boundary)
                {
                    case RangeBoundary.All:
                    case RangeBoundary.Maximum:
                        {
                            if (result > maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                    // The limit is exclusive for any boundary other than All and Maximum.
                    default:
                        {
                            if (result >= maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }

                }

            }
            return ValidationResult.Pass;
        }

        /// <summary>
        /// 验证短浮点型数据，采用RangeBoundary.All的边界方式。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateSingle(object value, float maxValue)
        {
            // Defaults to the inclusive All boundary.
            return ValidateSingle(value, maxValue, RangeBoundary.All);
        }

        /// <summary>
        /// 验证短浮点型数据。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <param name="boundary">包含指定边界值的约束方式，指定最大边界(Maximum)，指定最小边界(Minimum)或指定最大和最小边界(All)。</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateSingle(object value, float maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }
            else
            {
                float result;
                // Float parsing accepts fractions and exponents; e.g. 1e3 parses as 1000. Text
                // with more digits than a float holds is rounded before the comparison.
                if (!Single.TryParse(value.ToString(), out result))
                {
                    return ValidationResult.DataTypeError;
                }
                switch (boundary)
                {
                    case RangeBoundary.All:
                    case RangeBoundary.Maximum:
                        {
                            // If the text parses to NaN, it compares false with both > and >=, so
                            // it ends in Pass under any boundary.
                            if (result > maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                    default:
                        {
                            if (result >= maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                }
            }
            return ValidationResult.Pass;
        }

        /// <summary>
        /// 验证浮点型数据，采用RangeBoundary.All的边界方式。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateDouble(object value, double maxValue)
        {
            // Defaults to the inclusive All boundary.
            return ValidateDouble(value, maxValue, RangeBoundary.All);
        }

        /// <summary>
        /// 验证浮点型数据。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <param name="boundary">包含指定边界值的约束方式，指定最大边界(Maximum)，指定最小边界(Minimum)或指定最大和最小边界(All)。</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateDouble(object value, Double maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }
            else
            {
                double result;
                // Accepts the same fraction and exponent forms as ValidateSingle, at double
                // precision.
                if (!Double.TryParse(value.ToString(), out result))
                {
                    return ValidationResult.DataTypeError;
                }
                switch (boundary)
                {
                    case RangeBoundary.All:
                    case RangeBoundary.Maximum:
                        {
                            if (result > maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                    // Here maxValue itself fails; e.g. with maxValue 1.5 the text 1.5 overflows,
                    // while 1.49 passes.
                    default:
                        {
                            if (result >= maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                }
            }
            return ValidationResult.Pass;
        }

        /// <summary>
        /// 验证十进制型数据，采用RangeBoundary.All的边界方式。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateDecimal(object value, decimal maxValue)
        {
            // Defaults to the inclusive All boundary.
            return ValidateDecimal(value, maxValue, RangeBoundary.All);
        }

        /// <summary>
        /// 验证十进制型数据。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <param name="boundary">包含指定边界值的约束方式，指定最大边界(Maximum)，指定最小边界(Minimum)或指定最大和最小边界(All)。</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateDecimal(object value, decimal maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }
            else
            {
                decimal result;
                // Decimal parsing keeps the exact digits, so comparisons near maxValue avoid the
                // binary rounding of float and double. This TryParse overload does not accept
                // exponent notation, so 1e3 is a DataTypeError.
                if (!Decimal.TryParse(value.ToString(), out result))
                {
                    return ValidationResult.DataTypeError;
                }
                switch (boundary)
                {
                    case RangeBoundary.All:
                    case RangeBoundary.Maximum:
                        {
                            if (result > maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                    default:
                        {
                            if (result >= maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                }
            }
            return ValidationResult.Pass;
        }

        /// <summary>
        /// 验证日期时间型数据，采用RangeBoundary.All的边界方式。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateDateTime(object value, DateTime maxValue)
        {
            // Defaults to the inclusive All boundary.
            return ValidateDateTime(value, maxValue, RangeBoundary.All);
        }

        /// <summary>
        /// 验证日期时间型数据。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <param name="boundary">包含指定边界值的约束方式，指定最大边界(Maximum)，指定最小边界(Minimum)或指定最大和最小边界(All)。</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateDateTime(object value, DateTime maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }
            else
            {
                DateTime result;
                // Any text DateTime.TryParse accepts under the current culture is allowed,
                // including a time of day. The full value, time included, is compared with
                // maxValue.
                if (!DateTime.TryParse(value.ToString(), out result))
                {
                    return ValidationResult.DataTypeError;
                }
                switch (boundary)
                {
                    case RangeBoundary.All:
                    case RangeBoundary.Maximum:
                        {
                            if (result > maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                    default:
                        {
                            // With an exclusive boundary, a value exactly equal to maxValue, down
                            // to the tick, overflows.
                            if (result >= maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                }
            }
            return ValidationResult.Pass;
        }

        /// <summary>
        /// 验证日期型数据，采用RangeBoundary.All的边界方式。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateDate(object value, DateTime maxValue)
        {
            // Defaults to the inclusive All boundary.
            return ValidateDate(value, maxValue, RangeBoundary.All);
        }

        /// <summary>
        /// 验证日期型数据。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <param name="boundary">包含指定边界值的约束方式，指定最大边界(Maximum)，指定最小边界(Minimum)或指定最大和最小边界(All)。</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateDate(object value, DateTime maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }
            else
            {
                DateTime result;
                // Parsed the same way as in ValidateDateTime, after which a nonzero time of day is
                // rejected.
                if (!DateTime.TryParse(value.ToString(), out result))
                {
                    return ValidationResult.DataTypeError;
                }
                //// 如果有时分秒，判断数据类型错误
                if (result != result.Date)
                {
                    // A value whose time part is not midnight, such as one ending in 08:30,
                    // reports DataTypeError rather than passing as a date. The comparison below
                    // then works on whole days.
                    return ValidationResult.DataTypeError;
                }
                switch (boundary)
                {
                    case RangeBoundary.All:
                    case RangeBoundary.Maximum:
                        {
                            // If maxValue carries a time of day, a date on that same day is
                            // earlier than maxValue and passes, even under an exclusive boundary.
                            if (result > maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                    default:
                        {
                            if (result >= maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                }
            }
            return ValidationResult.Pass;
        }

        /// <summary>
        /// 验证时分型数据，采用RangeBoundary.All的边界方式。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateDayTime(object value, DayTime maxValue)
        {
            // Defaults to the inclusive All boundary.
            return ValidateDayTime(value, maxValue, RangeBoundary.All);
        }

        /// <summary>
        /// 验证时分型数据。
        /// </summary>
        /// <param name="value">要验证的值。</param>
        /// <param name="maxValue">最大边界值</param>
        /// <param name="boundary">包含指定边界值的约束方式，指定最大边界(Maximum)，指定最小边界(Minimum)或指定最大和最小边界(All)。</param>
        /// <returns>验证的结果。</returns>
        public static ValidationResult ValidateDayTime(object value, DayTime maxValue, RangeBoundary boundary)
        {
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }
            else
            {
                DayTime result;
                // Parsing and ordering come from DayTime's own TryParse and comparison operators.
                if (!DayTime.TryParse(value.ToString(), out result))
                {
                    return ValidationResult.DataTypeError;
                }
                // Same boundary rule as the other methods: a value equal to maxValue passes only
                // under All or Maximum.
                switch (boundary)
                {
                    case RangeBoundary.All:
                    case RangeBoundary.Maximum:
                        {
                            if (result > maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                    default:
                        {
                            if (result >= maxValue)
                            {
                                return ValidationResult.MaxRangeOverflow;
                            }
                            break;
                        }
                }
            }
            return ValidationResult.Pass;
        }
    }
}
