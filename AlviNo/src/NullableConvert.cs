/*
 * Converts loosely typed values to primitives, dates and times by parsing their ToString text with
 * Convert. Each target has two overloads: one returns null and the other a caller default when the
 * value is null or prints as blank text. DBNull.Value prints as empty text, so it takes that path
 * too. Any other text is parsed as is, so bad text throws FormatException or OverflowException
 * instead of falling back to the default.
 */
using System;

namespace AlviNo
{
	public static class NullableConvert
	{
		/// <summary>
		/// Byte parsing tolerates surrounding spaces but throws OverflowException past 255, e.g.
		/// 300, and FormatException on text like 1.5.
		/// </summary>
		public static Byte? ToByte(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return Convert.ToByte(str);
		}

		public static Byte ToByte(object value, Byte defaultValue)
		{
			if (value == null)
				return defaultValue;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue;
			return Convert.ToByte(str);
		}

		/// <summary>
		/// Convert.ToChar needs exactly one character, so ab throws FormatException, and a lone
		/// space never converts because the blank check returns first.
		/// </summary>
		public static Char? ToChar(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return Convert.ToChar(str);
		}

		public static Char ToChar(object value, Char defaultValue)
		{
			if (value == null)
				return defaultValue;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue;
			return Convert.ToChar(str);
		}

		public static Int16? ToInt16(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return Convert.ToInt16(str);
		}

		public static Int16 ToInt16(object value, Int16 defaultValue)
		{
			if (value == null)
				return defaultValue;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue;
			return Convert.ToInt16(str);
		}

		/// <summary>
		/// A boxed double 2.5 becomes the text 2.5 and throws FormatException rather than rounding,
		/// since conversion always goes through ToString.
		/// </summary>
		public static Int32? ToInt32(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return Convert.ToInt32(str);
		}

		public static Int32 ToInt32(object value, Int32 defaultValue)
		{
			if (value == null)
				return defaultValue;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue;
			return Convert.ToInt32(str);
		}

		public static Int64? ToInt64(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return Convert.ToInt64(str);
		}

		public static Int64 ToInt64(object value, Int64 defaultValue)
		{
			if (value == null)
				return defaultValue;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue;
			return Convert.ToInt64(str);
		}

		/// <summary>
		/// Only True or False text in any case converts; a boxed integer 1 becomes the text 1 and
		/// throws FormatException.
		/// </summary>
		public static Boolean? ToBoolean(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return Convert.ToBoolean(str);
		}

		public static Boolean ToBoolean(object value, Boolean defaultValue)
		{
			if (value == null)
				return defaultValue;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue;
			return Convert.ToBoolean(str);
		}

		public static Single? ToSingle(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return Convert.ToSingle(str);
		}

		public static Single ToSingle(object value, Single defaultValue)
		{
			if (value == null)
				return defaultValue;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue;
			return Convert.ToSingle(str);
		}

		/// <summary>
		/// Text is parsed with the current culture's number format.
		/// </summary>
		public static Double? ToDouble(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return Convert.ToDouble(str);
		}

		public static Double ToDouble(object value, Double defaultValue)
		{
			if (value == null)
				return defaultValue;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue;
			return Convert.ToDouble(str);
		}

		public static Decimal? ToDecimal(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return Convert.ToDecimal(str);
		}

		public static Decimal ToDecimal(object value, Decimal defaultValue)
		{
			if (value == null)
				return defaultValue;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue;
			return Convert.ToDecimal(str);
		}

		public static DateTime? ToDateTime(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return Convert.ToDateTime(str);
		}

		public static DateTime ToDateTime(object value, DateTime defaultValue)
		{
			if (value == null)
				return defaultValue;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue;
			return Convert.ToDateTime(str);
		}

		public static DateTime? ToDate(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return Convert.ToDateTime(str).Date;
		}

		/// <summary>
		/// Both the default and a parsed value lose their time of day, so a default at any hour
		/// comes back as midnight of that day.
		/// </summary>
		public static DateTime ToDate(object value, DateTime defaultValue)
		{
			if (value == null)
				return defaultValue.Date;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue.Date;
			return Convert.ToDateTime(str).Date;
		}

		/// <summary>
		/// The text is read as a date and time and only its time of day kept, so 14:30 gives
		/// 14:30:00, a date alone gives zero, and a span past a day such as 25:00 does not parse.
		/// </summary>
		public static TimeSpan? ToTime(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return Convert.ToDateTime(str).TimeOfDay;
		}

		public static TimeSpan ToTime(object value, TimeSpan defaultValue)
		{
			if (value == null)
				return defaultValue;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue;
			return Convert.ToDateTime(str).TimeOfDay;
		}

		/// <summary>
		/// Only null and blank text are screened here; any other text goes to DayTime.Parse.
		/// </summary>
		public static DayTime? ToDayTime(object value)
		{
			if (value == null)
				return null;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return null;
			return DayTime.Parse(value.ToString());
		}

		public static DayTime ToDayTime(object value, DayTime defaultValue)
		{
			if (value == null)
				return defaultValue;
			string str = value.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return defaultValue;
			return DayTime.Parse(value.ToString());
		}

		/// <summary>
		/// Unlike the parsers, blank text is returned as is; only a null reference gives null.
		/// </summary>
		public static String ToString(object value)
		{
			if (value == null)
				return null;
			return value.ToString();
		}

		public static String ToString(object value, string defaultValue)
		{
			if (value == null)
				return defaultValue;
			return value.ToString();
		}

		/// <summary>
		/// DBNull.Value prints as empty text, so it counts as empty here.
		/// </summary>
		public static bool IsNullOrEmpty(object value)
		{
			if (value == null)
				return true;
			if (value.ToString() == "")
				return true;
			return false;
		}

		/// <summary>
		/// Trim removes whitespace at both ends, so a value that prints as nothing but whitespace
		/// counts as blank.
		/// </summary>
		public static bool IsNullOrWhiteSpace(object value)
		{
			if (value == null)
				return true;
			if (value.ToString().Trim() == "")
				return true;
			return false;
		}
	}
}
