/*
 * Extension methods that read DevExpress editors as trimmed strings or typed values, treating a
 * disabled control as having no value. Overloads without a default return null when the control is
 * disabled or the value is missing, and overloads with a default return that default instead.
 * Typed conversions are handed to NullableConvert. The LookUpEditBase overloads also require a
 * selected data row. The compiler picks them only when it sees the control as a LookUpEditBase, so
 * a call through a BaseEdit reference runs the BaseEdit overload without that check.
 */
using System;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using AlviNo.Text;

namespace AlviNo.A1Client.Forms.Extensions
{
    public static class DevExpressExtensions
    {
        /// <summary>
        /// Trims the surrounding white space from Text, so a whitespace-only text gives an empty
        /// string rather than null; a disabled control gives null.
        /// </summary>
        public static string TextTrim(this BaseEdit control)
        {
            if (control.Enabled == false) return null;
            if (control.Text != null)
            {
                return control.Text.Trim();
            }
            return null;
        }

        /// <summary>
        /// Reads EditValue rather than Text and turns a blank result into null; for example, "  ab
        /// " gives "ab" and "   " gives null.
        /// </summary>
        public static string EditValueToString(this BaseEdit control)
        {
            if (control.Enabled == false) return null;
            if (control.EditValue == null) return null;
            var value = control.EditValue.ToString().Trim();
            if (value != "")
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// Works like the one-argument overload, except that passing true reads the value even from
        /// a disabled control.
        /// </summary>
        public static string EditValueToString(this BaseEdit control,bool ignoreEnabled)
        {
            if (!ignoreEnabled)
            {
                if (control.Enabled == false) return null;
            }
            if (control.EditValue == null) return null;
            var value = control.EditValue.ToString().Trim();
            if (value != "")
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// Every no-value case (disabled, null EditValue, blank after trimming) returns
        /// defaultValue, which may itself be null.
        /// </summary>
        public static string EditValueToString(this BaseEdit control, string defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            if (control.EditValue == null) return defaultValue;
            var value = control.EditValue.ToString().Trim();
            if (value != "")
            {
                return value;
            }
            return defaultValue;
        }

        /// <summary>
        /// Trims only the side the option names, and any option other than TrimStart or TrimEnd
        /// falls through to a full Trim; for example, "  ab " with TrimEnd gives "  ab". A blank
        /// result still becomes null.
        /// </summary>
        public static string EditValueToString(this BaseEdit control, StringTrimOptions options)
        {
            if (control.Enabled == false) return null;
            if (control.EditValue == null) return null;
            var value = control.EditValue.ToString();
            if (options == StringTrimOptions.TrimStart)
            {
                value = value.TrimStart();
            }
            else if (options == StringTrimOptions.TrimEnd)
            {
                value = value.TrimEnd();
            }
            else
            {
                value = value.Trim();
            }
            if (value != "")
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// The typed readers from here on share one pattern: a disabled control returns null or the
        /// supplied default at once, and otherwise all conversion, including how null or unparsable
        /// values are handled, is left to NullableConvert.
        /// </summary>
        public static Int16? EditValueToInt16(this BaseEdit control)
        {
            if (control.Enabled == false) return null;
            return NullableConvert.ToInt16(control.EditValue);
        }

        public static Int16 EditValueToInt16(this BaseEdit control, Int16 defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            return NullableConvert.ToInt16(control.EditValue, defaultValue);
        }

        public static Int32? EditValueToInt32(this BaseEdit control)
        {
            if (control.Enabled == false) return null;
            return NullableConvert.ToInt32(control.EditValue);
        }

        public static Int32 EditValueToInt32(this BaseEdit control, Int32 defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            return NullableConvert.ToInt32(control.EditValue, defaultValue);
        }

        public static Decimal? EditValueToDecimal(this BaseEdit control)
        {
            if (control.Enabled == false) return null;
            return NullableConvert.ToDecimal(control.EditValue);
        }

        public static Decimal EditValueToDecimal(this BaseEdit control, Decimal defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            return NullableConvert.ToDecimal(control.EditValue, defaultValue);
        }

        public static Boolean? EditValueToBoolean(this BaseEdit control)
        {
            if (control.Enabled == false) return null;
            return NullableConvert.ToBoolean(control.EditValue);
        }

        public static Boolean EditValueToBoolean(this BaseEdit control, Boolean defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            return NullableConvert.ToBoolean(control.EditValue, defaultValue);
        }

        public static DateTime? EditValueToDateTime(this BaseEdit control)
        {
            if (control.Enabled == false) return null;
            return NullableConvert.ToDateTime(control.EditValue);
        }

        public static DateTime EditValueToDateTime(this BaseEdit control, DateTime defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            return NullableConvert.ToDateTime(control.EditValue, defaultValue);
        }

        public static DateTime? EditValueToDate(this BaseEdit control)
        {
            if (control.Enabled == false) return null;
            return NullableConvert.ToDate(control.EditValue);
        }

        /// <summary>
        /// A disabled control returns defaultValue.Date, the default with its time of day cut to
        /// midnight, while an enabled one returns what NullableConvert.ToDate produces.
        /// </summary>
        public static DateTime EditValueToDate(this BaseEdit control, DateTime defaultValue)
        {
            if (control.Enabled == false) return defaultValue.Date;
            return NullableConvert.ToDate(control.EditValue, defaultValue);
        }

        public static TimeSpan? EditValueToTime(this BaseEdit control)
        {
            if (control.Enabled == false) return null;
            return NullableConvert.ToTime(control.EditValue);
        }

        /// <summary>
        /// This EditValueToDate overload is selected by a TimeSpan default argument and converts
        /// through NullableConvert.ToTime.
        /// </summary>
        public static TimeSpan EditValueToDate(this BaseEdit control, TimeSpan defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            return NullableConvert.ToTime(control.EditValue, defaultValue);
        }

        /// <summary>
        /// Uses the same trimming rule as the BaseEdit version, applied to a label's text.
        /// </summary>
        public static string TextTrim(this LabelControl control)
        {
            if (control.Enabled == false) return null;
            if (control.Text != null)
            {
                return control.Text.Trim();
            }
            return null;
        }

        /// <summary>
        /// Trims the displayed text rather than the value; for a lookup this is the display text,
        /// which can differ from what EditValueToString returns.
        /// </summary>
        public static string TextTrim(this LookUpEditBase control)
        {
            if (control.Enabled == false) return null;
            if (control.Text != null)
            {
                return control.Text.Trim();
            }
            return null;
        }

        /// <summary>
        /// Besides the BaseEdit checks, returns null when GetSelectedDataRow finds no row, as with
        /// an EditValue that matches no item in the current data source.
        /// </summary>
        public static string EditValueToString(this LookUpEditBase control)
        {
            if (control.Enabled == false) return null;
            if (control.EditValue == null) return null;
            if (control.GetSelectedDataRow() == null) return null;
            var value = control.EditValue.ToString().Trim();
            if (value != "")
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// Returns defaultValue in every no-value case, including an EditValue that has no matching
        /// data row.
        /// </summary>
        public static string EditValueToString(this LookUpEditBase control, string defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            if (control.EditValue == null) return defaultValue;
            if (control.GetSelectedDataRow() == null) return defaultValue;
            var value = control.EditValue.ToString().Trim();
            if (value != "")
            {
                return value;
            }
            return defaultValue;
        }

        /// <summary>
        /// The typed lookup readers repeat the BaseEdit pattern, with the selected-row check placed
        /// before conversion so that a value with no matching row never reaches NullableConvert.
        /// </summary>
        public static Int16? EditValueToInt16(this LookUpEditBase control)
        {
            if (control.Enabled == false) return null;
            if (control.GetSelectedDataRow() == null) return null;
            return NullableConvert.ToInt16(control.EditValue);
        }

        public static Int16 EditValueToInt16(this LookUpEditBase control, Int16 defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            if (control.GetSelectedDataRow() == null) return defaultValue;
            return NullableConvert.ToInt16(control.EditValue, defaultValue);
        }

        public static Int32? EditValueToInt32(this LookUpEditBase control)
        {
            if (control.Enabled == false) return null;
            if (control.GetSelectedDataRow() == null) return null;
            return NullableConvert.ToInt32(control.EditValue);
        }

        public static Int32 EditValueToInt32(this LookUpEditBase control, Int32 defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            if (control.GetSelectedDataRow() == null) return defaultValue;
            return NullableConvert.ToInt32(control.EditValue, defaultValue);
        }

        public static Decimal? EditValueToDecimal(this LookUpEditBase control)
        {
            if (control.Enabled == false) return null;
            if (control.GetSelectedDataRow() == null) return null;
            return NullableConvert.ToDecimal(control.EditValue);
        }

        public static Decimal EditValueToDecimal(this LookUpEditBase control, Decimal defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            if (control.GetSelectedDataRow() == null) return defaultValue;
            return NullableConvert.ToDecimal(control.EditValue, defaultValue);
        }

        public static Boolean? EditValueToBoolean(this LookUpEditBase control)
        {
            if (control.Enabled == false) return null;
            if (control.GetSelectedDataRow() == null) return null;
            return NullableConvert.ToBoolean(control.EditValue);
        }

        public static Boolean EditValueToBoolean(this LookUpEditBase control, Boolean defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            if (control.GetSelectedDataRow() == null) return defaultValue;
            return NullableConvert.ToBoolean(control.EditValue, defaultValue);
        }

        public static DateTime? EditValueToDateTime(this LookUpEditBase control)
        {
            if (control.Enabled == false) return null;
            if (control.GetSelectedDataRow() == null) return null;
            return NullableConvert.ToDateTime(control.EditValue);
        }

        public static DateTime EditValueToDateTime(this LookUpEditBase control, DateTime defaultValue)
        {
            if (control.Enabled == false) return defaultValue;
            if (control.GetSelectedDataRow() == null) return defaultValue;
            return NullableConvert.ToDateTime(control.EditValue, defaultValue);
        }


    }
}
