/*
 * Checks that input text parses as a given type. Each public method passes a TryParse of its type
 * to Validate, which returns a ValidationResult and discards the parsed value.
 */
using System;

namespace AlviNo.Schema
{
    /// <summary>
    /// 数据类型验证器：只检查值能否按类型解析，不检查范围（范围见 RangeValidator）。
    /// </summary>
    public static class DataTypeValidator
    {
        /// <summary>
        /// Like RangeValidator: blank input gives NullOrWhiteSpace before any parsing, text that
        /// does not parse (with the current culture) gives DataTypeError, anything else Pass.
        /// </summary>
        private static ValidationResult Validate<T>(object value, TryParser<T> tryParse)
        {
            // Blank is checked before parsing, so "" gives NullOrWhiteSpace, not DataTypeError.
            if (NullableConvert.IsNullOrWhiteSpace(value))
            {
                return ValidationResult.NullOrWhiteSpace;
            }
            T result;
            // Only success matters. Text outside the type's range fails to parse too: "40000"
            // gives DataTypeError for Int16.
            return tryParse(value.ToString(), out result) ? ValidationResult.Pass : ValidationResult.DataTypeError;
        }

        /// <summary>
        /// Its shape matches the two-argument TryParse overloads, so the method groups below
        /// convert to it directly.
        /// </summary>
        private delegate bool TryParser<T>(string s, out T result);

        public static ValidationResult ValidateInt16(object value)
        {
            // Int16 accepts -32768 to 32767.
            return Validate<short>(value, short.TryParse);
        }

        public static ValidationResult ValidateInt32(object value)
        {
            return Validate<int>(value, int.TryParse);
        }

        public static ValidationResult ValidateInt64(object value)
        {
            return Validate<long>(value, long.TryParse);
        }

        public static ValidationResult ValidateSingle(object value)
        {
            return Validate<float>(value, float.TryParse);
        }

        public static ValidationResult ValidateDouble(object value)
        {
            // Parsing uses the current culture, so whether "1,5" passes for Double depends on it.
            return Validate<double>(value, double.TryParse);
        }

        public static ValidationResult ValidateDecimal(object value)
        {
            return Validate<decimal>(value, decimal.TryParse);
        }

        public static ValidationResult ValidateDateTime(object value)
        {
            return Validate<DateTime>(value, DateTime.TryParse);
        }

        public static ValidationResult ValidateDayTime(object value)
        {
            return Validate<DayTime>(value, DayTime.TryParse);
        }
    }
}
