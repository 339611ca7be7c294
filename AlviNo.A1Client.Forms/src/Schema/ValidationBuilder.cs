/*
 * Collects input-validation messages for WinForms and DevExpress editors and shows them to the
 * user together. Each family of public overloads (Validate, ValidateFormat, ValidateRange,
 * ValidateMinimum, ValidateMaximum) fills in defaults: the IsNullOrWhiteSpace length option,
 * InfiniteBothBoundary and ignore = false. Each chain then reaches one worker that handles blank
 * input first, hands the typed check to a static validator and turns its ValidationResult into a
 * ValidationItem appended to Value. The LayoutControlItem overloads read the value from the hosted
 * control and use the item's caption as the field label. A caller runs any number of checks on one
 * instance and then calls TryShow, which displays every collected description and moves focus to
 * the first component that accepts it. A true result from a check means a message was added, not
 * that the input is valid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using AlviNo.Schema;

namespace AlviNo.A1Client.Forms.Schema
{
    #region 输入校验

    /// <summary>
    /// （单元格）输入校验器
    /// </summary>
    public class ValidationBuilder
    {
        /// <summary>
        /// 验证消息集
        /// </summary>
        public System.Collections.Generic.List<ValidationItem> Value { get; set; }

        /// <summary>
        /// 是否存在输入校验消息
        /// </summary>
        public bool HasValue
        {
            // Reads Value.Count directly, so Value must still hold a list. A fresh instance has
            // the empty list created by the constructor, and HasValue stays false until the first
            // Append.
            get { return (this.Value.Count > 0); }
        }

        /// <summary>
        /// 输入校验消息的数量
        /// </summary>
        public int Count
        {
            // Counts every appended item, duplicates included, because Append adds without
            // comparing against existing entries.
            get { return this.Value.Count; }
        }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ValidationBuilder()
        {
            // The list starts empty so that TryShow returns false and shows nothing when no check
            // has failed.
            this.Value = new System.Collections.Generic.List<ValidationItem>();
        }

        /// <summary>
        /// 添加正确性校验结果信息
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Append(ValidationItem item)
        {
            // Items are kept in append order. That order fixes both the order of lines in ToString
            // and which component Focus tries first. The same component may be added more than
            // once.
            this.Value.Add(item);

            // Always true. This lets every worker end with "return this.Append(...)" and report "a
            // message was added" without a separate flag.
            return true;
        }

        /// <summary>
        /// 添加正确性校验结果信息
        /// </summary>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="description">校验结果描述信息</param>
        /// <returns></returns>
        public bool Append(System.ComponentModel.Component visualComponent, string description)
        {
            // The component is stored with the text so that Focus can later move the caret to the
            // offending control.
            this.Value.Add(new ValidationItem(visualComponent, description));

            return true;
        }

        /// <summary>
        /// 添加输入校验提示消息
        /// </summary>
        /// <param name="visualComponent">可视化组件引用</param>
        /// <param name="description">校验结果描述信息</param>
        /// <returns>是否存在输入校验消息</returns>
        public bool Append(System.ComponentModel.Component visualComponent, ValidationDescription description)
        {
            // The description is turned into text at append time, so later changes to the
            // description object do not alter the stored message.
            this.Value.Add(new ValidationItem(visualComponent, description.ToString()));

            return true;
        }

        /// <summary>
        /// 置焦
        /// </summary>
        public void Focus()
        {
            // Walks the items in the order they were appended, so the earliest failing check gets
            // first chance at focus.
            for (int i = 0; i < this.Value.Count; i++)
            {
                // Stops at the first item whose Focus reports success. For example, if the first
                // item's Focus returns false, the second is tried. If every item returns false,
                // focus is left where it was.
                if (this.Value[i].Focus())
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 显示输入校验消息
        /// </summary>
        public bool TryShow()
        {
            // With no messages there is nothing to show: no message box appears, focus is
            // untouched and the false result tells the caller the input passed.
            if (this.HasValue == false)
            {
                return false;
            }

            // All collected descriptions are joined by ToString and passed to
            // MessageBase.Current.Info in one call, so the user sees every problem at once rather
            // than one per check.
            MessageBase.Current.Info(this.ToString());

            // Focus is moved only after the message has been handed to MessageBase, so the
            // offending control is selected when the user returns to the form.
            this.Focus();

            return true;
        }

        /// <summary>
        /// 获取输入校验消息
        /// </summary>
        /// <returns>输入校验消息文本</returns>
        public override string ToString()
        {
            // TextBuilder decides how the descriptions are separated; this method only feeds it
            // the descriptions in append order.
            TextBuilder builder = new TextBuilder();

            for (int i = 0; i < this.Value.Count; i++)
            {
                // Only the Description of each item is used here; the component stored with it
                // plays no part in the text.
                builder.Append(this.Value[i].Description);
            }

            return builder.ToString();
        }

        #region null、 非null、 IsNullOrEmpty、 IsNullOrWhiteSpace 常用方法

        /// <summary>
        /// 指示指定的字符串是 null 还是 Empty 字符串
        /// </summary>
        /// <param name="value">要测试的字符串</param>
        /// <returns>如果 value 参数为 null 或空字符串 ("")，则为 true；否则为 false</returns>
        public static bool IsNullOrEmpty(object value)
        {
            // The value's ToString result is compared with "". For example, DBNull.Value yields ""
            // and counts as empty, while the number 0 yields "0" and does not.
            return ((value == null) || (value.ToString() == "") ? true : false);
        }

        /// <summary>
        /// 指示指定的字符串是 null、空字符串 ("") 还是只由空白字符组成
        /// </summary>
        /// <param name="value">要测试的字符串</param>
        /// <returns>如果 value 参数为 null 或 Empty 或者完全由空白字符组成，则为 true；否则为 false</returns>
        public static bool IsNullOrWhiteSpace(object value)
        {
            // Same as IsNullOrEmpty but after Trim. For example, "  " and "\t" count as blank,
            // while " a " does not.
            return ((value == null) || (value.ToString().Trim() == "") ? true : false);
        }

        /// <summary>
        /// 指示指定对象是否是 null 或 空 字符串(默认为trim后的结果)
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="description">校验结果描述信息</param>
        /// <returns></returns>
        public bool Validate(object value, System.ComponentModel.Component visualComponent, string description)
        {
            // With the default IsNullOrWhiteSpace option, null, "" and whitespace-only text all
            // produce a message.
            return this.Validate(value, visualComponent, description, ValidationLengthOption.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// 指示指定对象是否是 null 或 空 字符串(默认为trim后的结果)
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="description">校验结果描述信息</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool Validate(object value, System.ComponentModel.Component visualComponent, string description, ValidationLengthOption options)
        {
            // Passes ignore = false so that the check always runs.
            return this.Validate(value, visualComponent, description, options, false);
        }

        /// <summary>
        /// 指示指定对象是否是 null 或 空 字符串(默认为trim后的结果)
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="description">校验结果描述信息</param>
        /// <param name="options">长度校验选项</param>
        /// <param name="ignore">是否忽略</param>
        /// <returns></returns>
        public bool Validate(object value, System.ComponentModel.Component visualComponent, string description, ValidationLengthOption options, bool ignore)
        {
            // When ignore is set, nothing is examined or appended, and false is returned as though
            // the value were filled in.
            if (ignore)
            {
                return false;
            }

            // A null value is reported only under IsNullOrWhiteSpace; with any other option a null
            // passes silently.
            if (value == null)
            {
                if (options != ValidationLengthOption.IsNullOrWhiteSpace)
                {
                    return false;
                }

                this.Append(visualComponent, description);

                return true;
            }

            // Non-string values are judged by their text form. DBNull.Value gives "" and takes the
            // empty branch, and a number or date gives non-blank text and passes.
            string text = value.ToString();

            if (text == "")
            {
                // Empty text passes under IsWhiteSpace or IsNullOrEmpty and is reported under any
                // other option. For example, "" with IsNullOrEmpty returns false, while "" with
                // IsNullOrWhiteSpace appends the description.
                if (options == ValidationLengthOption.IsWhiteSpace || options == ValidationLengthOption.IsNullOrEmpty)
                {
                    return false;
                }

                this.Append(visualComponent, description);

                return true;
            }
            else
            {
                if (text.Trim() == "")
                {
                    // Whitespace-only text passes only under IsNullOrEmpty. For example, "   "
                    // with IsWhiteSpace or IsNullOrWhiteSpace appends the description.
                    if (options == ValidationLengthOption.IsNullOrEmpty)
                    {
                        return false;
                    }

                    this.Append(visualComponent, description);

                    return true;
                }
            }

            // Any text containing a non-whitespace character passes under every option. This
            // method checks only blankness, never length or format.
            return false;
        }

        /// <summary>
        /// 指示指定对象是否是 null 或 空 字符串(默认为trim后的结果)
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="description">校验结果描述信息</param>
        /// <returns>是否添加了输入校验消息</returns>
        public bool Validate(object value, System.ComponentModel.Component visualComponent, ValidationDescription description)
        {
            // Uses the default IsNullOrWhiteSpace option, so any blank value is reported.
            return this.Validate(value, visualComponent, description, ValidationLengthOption.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// 指示指定对象是否是 null 或 空 字符串(默认为trim后的结果)
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="description">校验结果描述信息</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool Validate(object value, System.ComponentModel.Component visualComponent, ValidationDescription description, ValidationLengthOption options)
        {
            return this.Validate(value, visualComponent, description, options, false);
        }

        /// <summary>
        /// 指示指定对象是否是 null 或 空 字符串(默认为trim后的结果)
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="description">校验结果描述信息</param>
        /// <param name="options">长度校验选项</param>
        /// <param name="ignore">是否忽略</param>
        /// <returns></returns>
        public bool Validate(object value, System.ComponentModel.Component visualComponent, ValidationDescription description, ValidationLengthOption options, bool ignore)
        {
            // The structured description is converted to text here, and the string overload does
            // all the work.
            return this.Validate(value, visualComponent, description.ToString(), options, ignore);
        }

        #endregion

        #region 格式相关

        /// <summary>
        /// 数据格式有效性验证
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <returns>是否添加了输入校验消息</returns>
        public bool ValidateFormat(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType)
        {
            // The default IsNullOrWhiteSpace option means a blank value is reported as missing
            // instead of being skipped.
            return this.ValidateFormat(value, visualComponent, label, dataType, ValidationLengthOption.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// 数据格式有效性验证
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="formatType">数据类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns>是否添加了输入校验消息</returns>
        public bool ValidateFormat(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType formatType, ValidationLengthOption options)
        {
            // Passes ignore = false so that the check always runs.
            return this.ValidateFormat(value, visualComponent, label, formatType, options, false);
        }

        /// <summary>
        /// 数据格式有效性验证
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="formatType">数据类型</param>
        /// <param name="options">长度校验选项</param>
        /// <param name="ignore">是否忽略</param>
        /// <returns>是否添加了输入校验消息</returns>
        public bool ValidateFormat(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType formatType, ValidationLengthOption options, bool ignore)
        {
            // When ignore is set, the value is neither parsed nor reported.
            if (ignore)
            {
                return false;
            }

            // Blank here covers null, "", whitespace-only text and DBNull.Value. Blank values
            // never reach the typed format check.
            if (IsNullOrWhiteSpace(value) == true)
            {
                // With any option other than IsNullOrWhiteSpace, a blank value is accepted without
                // a message, which lets optional fields be left empty.
                if (options != ValidationLengthOption.IsNullOrWhiteSpace)
                {
                    return false;
                }

                // The missing-value message combines the field label with the text from
                // ValidationFormatting.Current.GetNullOrWhiteSpace.
                return this.Append(visualComponent, ValidationDescription.Create(label, ValidationFormatting.Current.GetNullOrWhiteSpace()));
            }

            // Only the listed data types are checked; any other ValidationDataType falls to the
            // default case and passes with no message.
            switch (formatType)
            {
                // Each case hands the raw value to the matching DataTypeValidator method.
                // formatType is forwarded so that the error text can name the expected type.
                case ValidationDataType.Int16: return this.ValidateFormat(DataTypeValidator.ValidateInt16(value), visualComponent, label, formatType);
                case ValidationDataType.Int32: return this.ValidateFormat(DataTypeValidator.ValidateInt32(value), visualComponent, label, formatType);
                case ValidationDataType.Int64: return this.ValidateFormat(DataTypeValidator.ValidateInt64(value), visualComponent, label, formatType);
                case ValidationDataType.Single: return this.ValidateFormat(DataTypeValidator.ValidateSingle(value), visualComponent, label, formatType);
                case ValidationDataType.Double: return this.ValidateFormat(DataTypeValidator.ValidateDouble(value), visualComponent, label, formatType);
                case ValidationDataType.Decimal: return this.ValidateFormat(DataTypeValidator.ValidateDecimal(value), visualComponent, label, formatType);
                case ValidationDataType.DateTime: return this.ValidateFormat(DataTypeValidator.ValidateDateTime(value), visualComponent, label, formatType);
                // Parsed with the same ValidateDateTime as DateTime. The two cases differ only in
                // the formatType handed to GetFormatError for the message.
                case ValidationDataType.DateTime_ExceptTimePart: return this.ValidateFormat(DataTypeValidator.ValidateDateTime(value), visualComponent, label, formatType);
                case ValidationDataType.DayTime: return this.ValidateFormat(DataTypeValidator.ValidateDayTime(value), visualComponent, label, formatType);
                default: return false;
            }
        }

        /// <summary>
        /// 数据格式有效性验证
        /// </summary>
        /// <param name="result">数据格式有效性验证结果</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="formatType">数据类型</param>
        /// <returns>是否添加了输入校验消息</returns>
        private bool ValidateFormat(ValidationResult result, System.ComponentModel.Component visualComponent, string label, ValidationDataType formatType)
        {
            // Maps the validator's result to a message; only a format error is reported.
            switch (result)
            {
                case ValidationResult.AssertFormatError:
                    return this.Append(visualComponent, ValidationDescription.Create(label, ValidationFormatting.Current.GetFormatError(formatType)));

                // Every other result, including range results, adds nothing and returns false.
                default:
                    return false;
            }
        }

        #endregion

        #region 范围相关

        /// <summary>
        /// 数据范围合法性校验
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        /// <returns></returns>
        public bool ValidateRange(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string minValue, string maxValue)
        {
            // InfiniteBothBoundary is the default. In this file, the boundary reaches only the
            // message formatter and never the range validators themselves.
            return this.ValidateRange(value, visualComponent, label, dataType, minValue, maxValue, RangeBoundary.InfiniteBothBoundary);
        }

        /// <summary>
        /// 数据范围合法性校验
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <returns></returns>
        public bool ValidateRange(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string minValue, string maxValue, RangeBoundary boundary)
        {
            // Uses the default IsNullOrWhiteSpace option, so a blank value is reported as missing.
            return this.ValidateRange(value, visualComponent, label, dataType, minValue, maxValue, boundary, ValidationLengthOption.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// 数据范围合法性校验
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool ValidateRange(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string minValue, string maxValue, RangeBoundary boundary, ValidationLengthOption options)
        {
            // Passes ignore = false so that the check always runs.
            return this.ValidateRange(value, visualComponent, label, dataType, minValue, maxValue, boundary, options, false);
        }

        /// <summary>
        /// 数据范围合法性校验
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool ValidateRange(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string minValue, string maxValue, RangeBoundary boundary, ValidationLengthOption options, bool ignore)
        {
            // When ignore is set, no bound is converted and nothing is appended.
            if (ignore)
            {
                return false;
            }

            // A blank value is not range-checked. It is either reported as missing or, with any
            // other option, accepted.
            if (IsNullOrWhiteSpace(value) == true)
            {
                if (options != ValidationLengthOption.IsNullOrWhiteSpace)
                {
                    return false;
                }

                // The missing-value message is built from the label alone, without the
                // GetNullOrWhiteSpace text that ValidateFormat and ValidateMinimum add.
                return this.Append(visualComponent, ValidationDescription.Create(label));
            }

            // Only the listed types are checked; any other data type passes with no message.
            switch (dataType)
            {
                // The string bounds are converted with Convert, using the current culture, before
                // the validator runs. A null bound becomes 0, and unparsable or out-of-range text
                // throws FormatException or OverflowException to the caller with no message
                // appended.
                case ValidationDataType.Int16: return this.ValidateRange(RangeValidator.ValidateInt16(value, Convert.ToInt16(minValue), Convert.ToInt16(maxValue)), visualComponent, label, dataType, minValue, maxValue, boundary);
                case ValidationDataType.Int32: return this.ValidateRange(RangeValidator.ValidateInt32(value, Convert.ToInt32(minValue), Convert.ToInt32(maxValue)), visualComponent, label, dataType, minValue, maxValue, boundary);
                case ValidationDataType.Int64: return this.ValidateRange(RangeValidator.ValidateInt64(value, Convert.ToInt64(minValue), Convert.ToInt64(maxValue)), visualComponent, label, dataType, minValue, maxValue, boundary);
                case ValidationDataType.Single: return this.ValidateRange(RangeValidator.ValidateSingle(value, Convert.ToSingle(minValue), Convert.ToSingle(maxValue)), visualComponent, label, dataType, minValue, maxValue, boundary);
                case ValidationDataType.Double: return this.ValidateRange(RangeValidator.ValidateDouble(value, Convert.ToDouble(minValue), Convert.ToDouble(maxValue)), visualComponent, label, dataType, minValue, maxValue, boundary);
                case ValidationDataType.Decimal: return this.ValidateRange(RangeValidator.ValidateDecimal(value, Convert.ToDecimal(minValue), Convert.ToDecimal(maxValue)), visualComponent, label, dataType, minValue, maxValue, boundary);
                // For DateTime, Convert.ToDateTime turns a null bound string into
                // DateTime.MinValue; other bound text must parse as a date under the current
                // culture.
                case ValidationDataType.DateTime: return this.ValidateRange(RangeValidator.ValidateDateTime(value, Convert.ToDateTime(minValue), Convert.ToDateTime(maxValue)), visualComponent, label, dataType, minValue, maxValue, boundary);
                // Uses the same bound conversion and RangeValidator.ValidateDateTime as DateTime;
                // only the dataType passed on for the message differs.
                case ValidationDataType.DateTime_ExceptTimePart: return this.ValidateRange(RangeValidator.ValidateDateTime(value, Convert.ToDateTime(minValue), Convert.ToDateTime(maxValue)), visualComponent, label, dataType, minValue, maxValue, boundary);
                // DayTime bounds go through NullableConvert.ToDayTime, with DayTime.MinValue given
                // alongside minValue and DayTime.MaxValue alongside maxValue.
                case ValidationDataType.DayTime: return this.ValidateRange(RangeValidator.ValidateDayTime(value, NullableConvert.ToDayTime(minValue, DayTime.MinValue), NullableConvert.ToDayTime(maxValue, DayTime.MaxValue)), visualComponent, label, dataType, minValue, maxValue, boundary);
                default: return false;
            }
        }

        /// <summary>
        /// 数据范围合法性校验
        /// </summary>
        /// <param name="result">数据范围校验结果</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <returns></returns>
        private bool ValidateRange(ValidationResult result, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string minValue, string maxValue, RangeBoundary boundary)
        {
            // The original bound strings, not the converted values, are used in the message, so
            // the user sees the limits as the caller wrote them.
            switch (result)
            {
                // A value that could not be parsed is reported with the same format message that
                // ValidateFormat uses.
                case ValidationResult.AssertFormatError:
                    return this.Append(visualComponent, ValidationDescription.Create(label, ValidationFormatting.Current.GetFormatError(dataType)));

                // Both overflow directions share one message that shows both limits. For example,
                // Int32 bounds "1" and "100" give a message built from "1", "100" and the
                // boundary, whichever side was crossed.
                case ValidationResult.AssertRangeOverflowDownward:
                case ValidationResult.AssertRangeOverflowUpward:
                    return this.Append(visualComponent, ValidationDescription.Create(label, ValidationFormatting.Current.GetRangeOverflow(minValue, maxValue, boundary)));

                default:
                    // Any other result is treated as in range and adds nothing.
                    return false;
            }
        }

        /// <summary>
        /// 数据下限合法性校验
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <returns></returns>
        public bool ValidateMinimum(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string minValue)
        {
            // InfiniteBothBoundary is the default and affects only the text of the
            // minimum-overflow message.
            return this.ValidateMinimum(value, visualComponent, label, dataType, minValue, RangeBoundary.InfiniteBothBoundary);
        }

        /// <summary>
        /// 数据下限合法性校验
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <returns></returns>
        public bool ValidateMinimum(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string minValue, RangeBoundary boundary)
        {
            // Uses the default IsNullOrWhiteSpace option, so a blank value is reported as missing.
            return this.ValidateMinimum(value, visualComponent, label, dataType, minValue, boundary, ValidationLengthOption.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// 数据下限合法性校验
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool ValidateMinimum(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string minValue, RangeBoundary boundary, ValidationLengthOption options)
        {
            // Passes ignore = false so that the check always runs.
            return this.ValidateMinimum(value, visualComponent, label, dataType, minValue, boundary, options, false);
        }

        /// <summary>
        /// 数据下限合法性校验
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool ValidateMinimum(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string minValue, RangeBoundary boundary, ValidationLengthOption options, bool ignore)
        {
            // When ignore is set, the bound is not converted and nothing is appended.
            if (ignore)
            {
                return false;
            }

            if (IsNullOrWhiteSpace(value) == true)
            {
                if (options != ValidationLengthOption.IsNullOrWhiteSpace)
                {
                    return false;
                }

                // Unlike ValidateRange and ValidateMaximum, the blank message here includes the
                // GetNullOrWhiteSpace text after the label.
                return this.Append(visualComponent, ValidationDescription.Create(label, ValidationFormatting.Current.GetNullOrWhiteSpace()));
            }

            switch (dataType)
            {
                // Only the lower bound is converted and passed on. The same Convert rules apply: a
                // null bound becomes 0, and bad text throws before any message is appended.
                case ValidationDataType.Int16: return this.ValidateMinimum(MinRangeValidator.ValidateInt16(value, Convert.ToInt16(minValue)), visualComponent, label, dataType, minValue, boundary);
                case ValidationDataType.Int32: return this.ValidateMinimum(MinRangeValidator.ValidateInt32(value, Convert.ToInt32(minValue)), visualComponent, label, dataType, minValue, boundary);
                case ValidationDataType.Int64: return this.ValidateMinimum(MinRangeValidator.ValidateInt64(value, Convert.ToInt64(minValue)), visualComponent, label, dataType, minValue, boundary);
                case ValidationDataType.Single: return this.ValidateMinimum(MinRangeValidator.ValidateSingle(value, Convert.ToSingle(minValue)), visualComponent, label, dataType, minValue, boundary);
                case ValidationDataType.Double: return this.ValidateMinimum(MinRangeValidator.ValidateDouble(value, Convert.ToDouble(minValue)), visualComponent, label, dataType, minValue, boundary);
                case ValidationDataType.Decimal: return this.ValidateMinimum(MinRangeValidator.ValidateDecimal(value, Convert.ToDecimal(minValue)), visualComponent, label, dataType, minValue, boundary);
                case ValidationDataType.DateTime: return this.ValidateMinimum(MinRangeValidator.ValidateDateTime(value, Convert.ToDateTime(minValue)), visualComponent, label, dataType, minValue, boundary);
                case ValidationDataType.DateTime_ExceptTimePart: return this.ValidateMinimum(MinRangeValidator.ValidateDateTime(value, Convert.ToDateTime(minValue)), visualComponent, label, dataType, minValue, boundary);
                // DayTime passes DayTime.MinValue to NullableConvert.ToDayTime together with
                // minValue.
                case ValidationDataType.DayTime: return this.ValidateMinimum(MinRangeValidator.ValidateDayTime(value, NullableConvert.ToDayTime(minValue, DayTime.MinValue)), visualComponent, label, dataType, minValue, boundary);
                default: return false;
            }
        }

        /// <summary>
        /// 数据下限合法性校验
        /// </summary>
        /// <param name="result">数据下限校验结果</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <returns></returns>
        private bool ValidateMinimum(ValidationResult result, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string minValue, RangeBoundary boundary)
        {
            // Translates the lower-bound result into a message.
            switch (result)
            {
                case ValidationResult.AssertFormatError:
                    return this.Append(visualComponent, ValidationDescription.Create(label, ValidationFormatting.Current.GetFormatError(dataType)));

                case ValidationResult.AssertRangeOverflowDownward:
                    // Only a downward overflow is reported; the message is built from the original
                    // minValue text and the boundary.
                    return this.Append(visualComponent, ValidationDescription.Create(label, ValidationFormatting.Current.GetMinimumOverflow(minValue, boundary)));

                // AssertRangeOverflowUpward lands here and is ignored, because this check looks
                // only at the lower limit.
                default:
                    return false;
            }
        }

        /// <summary>
        /// 数据上限合法性校验
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="maxValue">最大值</param>
        /// <returns></returns>
        public bool ValidateMaximum(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string maxValue)
        {
            // InfiniteBothBoundary is the default and affects only the text of the
            // maximum-overflow message.
            return this.ValidateMaximum(value, visualComponent, label, dataType, maxValue, RangeBoundary.InfiniteBothBoundary);
        }

        /// <summary>
        /// 数据上限合法性校验
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <returns></returns>
        public bool ValidateMaximum(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string maxValue, RangeBoundary boundary)
        {
            // Uses the default IsNullOrWhiteSpace option, so a blank value is reported as missing.
            return this.ValidateMaximum(value, visualComponent, label, dataType, maxValue, boundary, ValidationLengthOption.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// 数据上限合法性校验
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool ValidateMaximum(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string maxValue, RangeBoundary boundary, ValidationLengthOption options)
        {
            // Passes ignore = false so that the check always runs.
            return this.ValidateMaximum(value, visualComponent, label, dataType, maxValue, boundary, options, false);
        }

        /// <summary>
        /// 数据上限合法性校验
        /// </summary>
        /// <param name="value">要校验的值</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool ValidateMaximum(object value, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string maxValue, RangeBoundary boundary, ValidationLengthOption options, bool ignore)
        {
            // When ignore is set, the bound is not converted and nothing is appended.
            if (ignore)
            {
                return false;
            }

            if (IsNullOrWhiteSpace(value) == true)
            {
                if (options != ValidationLengthOption.IsNullOrWhiteSpace)
                {
                    return false;
                }

                // As in ValidateRange, the blank message is built from the label alone.
                return this.Append(visualComponent, ValidationDescription.Create(label));
            }

            switch (dataType)
            {
                // Only the upper bound is converted with Convert. A null bound string becomes 0,
                // so every positive value would exceed it.
                case ValidationDataType.Int16: return this.ValidateMaximum(MaxRangeValidator.ValidateInt16(value, Convert.ToInt16(maxValue)), visualComponent, label, dataType, maxValue, boundary);
                case ValidationDataType.Int32: return this.ValidateMaximum(MaxRangeValidator.ValidateInt32(value, Convert.ToInt32(maxValue)), visualComponent, label, dataType, maxValue, boundary);
                case ValidationDataType.Int64: return this.ValidateMaximum(MaxRangeValidator.ValidateInt64(value, Convert.ToInt64(maxValue)), visualComponent, label, dataType, maxValue, boundary);
                case ValidationDataType.Single: return this.ValidateMaximum(MaxRangeValidator.ValidateSingle(value, Convert.ToSingle(maxValue)), visualComponent, label, dataType, maxValue, boundary);
                case ValidationDataType.Double: return this.ValidateMaximum(MaxRangeValidator.ValidateDouble(value, Convert.ToDouble(maxValue)), visualComponent, label, dataType, maxValue, boundary);
                case ValidationDataType.Decimal: return this.ValidateMaximum(MaxRangeValidator.ValidateDecimal(value, Convert.ToDecimal(maxValue)), visualComponent, label, dataType, maxValue, boundary);
                case ValidationDataType.DateTime: return this.ValidateMaximum(MaxRangeValidator.ValidateDateTime(value, Convert.ToDateTime(maxValue)), visualComponent, label, dataType, maxValue, boundary);
                case ValidationDataType.DateTime_ExceptTimePart: return this.ValidateMaximum(MaxRangeValidator.ValidateDateTime(value, Convert.ToDateTime(maxValue)), visualComponent, label, dataType, maxValue, boundary);
                // DayTime passes DayTime.MaxValue to NullableConvert.ToDayTime together with
                // maxValue.
                case ValidationDataType.DayTime: return this.ValidateMaximum(MaxRangeValidator.ValidateDayTime(value, NullableConvert.ToDayTime(maxValue, DayTime.MaxValue)), visualComponent, label, dataType, maxValue, boundary);
                default: return false;
            }
        }

        /// <summary>
        /// 数据上限合法性校验
        /// </summary>
        /// <param name="result">数据上限校验结果</param>
        /// <param name="visualComponent">可视化组件</param>
        /// <param name="label">字段显示名称</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <returns></returns>
        private bool ValidateMaximum(ValidationResult result, System.ComponentModel.Component visualComponent, string label, ValidationDataType dataType, string maxValue, RangeBoundary boundary)
        {
            // Translates the upper-bound result into a message.
            switch (result)
            {
                case ValidationResult.AssertFormatError:
                    return this.Append(visualComponent, ValidationDescription.Create(label, ValidationFormatting.Current.GetFormatError(dataType)));

                case ValidationResult.AssertRangeOverflowUpward:
                    // Only an upward overflow is reported, using the original maxValue text and
                    // the boundary.
                    return this.Append(visualComponent, ValidationDescription.Create(label, ValidationFormatting.Current.GetMaximumOverflow(maxValue, boundary)));

                // AssertRangeOverflowDownward lands here and is ignored, because this check looks
                // only at the upper limit.
                default:
                    return false;
            }
        }

        #endregion

        #region 针对布局组件的输入校验

        /// <summary>
        /// 数据格式有效性验证
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <returns>是否添加了输入校验消息</returns>
        public bool Validate(LayoutControlItem item)
        {
            // Uses the default IsNullOrWhiteSpace option, so an empty control is reported.
            return this.Validate(item, ValidationLengthOption.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// 数据格式有效性验证
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="options">长度校验选项</param>
        /// <returns>是否添加了输入校验消息</returns>
        public bool Validate(LayoutControlItem item, ValidationLengthOption options)
        {
            // Passes ignore = false so that the check always runs.
            return this.Validate(item, options, false);
        }

        /// <summary>
        /// 数据格式有效性验证
        /// </summary>
        /// <param name="item">可视化组件</param>
        /// <param name="options">长度校验选项</param>
        /// <param name="ignore">是否忽略</param>
        /// <returns>是否添加了输入校验消息</returns>
        public bool Validate(LayoutControlItem item, ValidationLengthOption options, bool ignore)
        {
            // A layout item with no hosted control is reported through MessageBase.Current.Error,
            // not as a validation message, so it never counts toward HasValue or TryShow.
            if (item.Control == null)
            {
                MessageBase.Current.Error("LayoutControlItem 实例的属性 Control 为 null。");

                return false;
            }

            // A disabled control is skipped before options or ignore are looked at, so the user is
            // never asked to fill a field they cannot edit.
            if (item.Control.Enabled == false)
            {
                return false;
            }

            // LookUpEditBase is tested before BaseEdit because it derives from BaseEdit. Swapping
            // the branches would send lookups to the generic branch and lose the selected-row
            // test.
            if (item.Control is LookUpEditBase)
            {
                LookUpEditBase edit = item.Control as LookUpEditBase;

                // A lookup with no selected data row is judged by its typed text, not by
                // EditValue. Blank text is treated as null, so it is reported only under
                // IsNullOrWhiteSpace. Non-blank text that matched no row is reported as not
                // existing. With ignore set, either text goes to the overload that checks nothing.
                if (edit.GetSelectedDataRow() == null)
                {
                    // The typed text is trimmed, so text made only of spaces is treated like an
                    // empty lookup.
                    string text = edit.Text.Trim();

                    if (ignore || string.IsNullOrEmpty(text))
                    {
                        return this.Validate(null, edit, ValidationDescription.Create(item.Text), options, ignore);
                    }
                    else
                    {
                        // This "not found" message is added without consulting options, and
                        // item.Text fills the {0} placeholder.
                        return this.Append(new ValidationItem(edit, ValidationDescription.Create(item.Text, "【{0}】所输入的内容不存在！").ToString()));
                    }
                }
                else
                {
                    // With a row selected, the EditValue is judged like any other editor, and the
                    // lookup becomes the component that Focus will select.
                    return this.Validate(edit.EditValue, edit, ValidationDescription.Create(item.Text), options, ignore);
                }
            }
            else if (item.Control is BaseEdit)
            {
                BaseEdit edit = item.Control as BaseEdit;

                // The editor's EditValue is checked rather than its display text. For example, a
                // numeric editor holding 0 yields "0", which is not blank and passes.
                return this.Validate(edit.EditValue, edit, ValidationDescription.Create(item.Text), options, ignore);
            }
            else if (item.Control is TextBox)
            {
                TextBox edit = item.Control as TextBox;

                // A TextBox is judged by its Text, so an empty box reaches the empty-string branch
                // rather than the null branch.
                return this.Validate(edit.Text, edit, ValidationDescription.Create(item.Text), options, ignore);
            }
            else
            {
                // Controls that are neither DevExpress editors nor TextBox are reported through
                // MessageBase.Current.Error and left unchecked.
                MessageBase.Current.Error("LayoutControlItem 实例的属性 Control 的具体类型未知。");

                return false;
            }
        }

        /// <summary>
        /// 指示指定对象是否是 null 或 空 字符串(默认为trim后的结果)
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="description">校验结果描述信息</param>
        /// <returns></returns>
        public bool Validate(LayoutControlItem item, ValidationDescription description)
        {
            // Unlike the overloads above, this one uses the caller's own description and always
            // applies the default IsNullOrWhiteSpace option.
            if (item.Control == null)
            {
                MessageBase.Current.Error("LayoutControlItem 实例的属性 Control 为 null。");

                return false;
            }

            // Disabled controls are skipped, and no message is added.
            if (item.Control.Enabled == false)
            {
                return false;
            }

            if (item.Control is LookUpEditBase)
            {
                LookUpEditBase edit = item.Control as LookUpEditBase;

                // A lookup with no selected row is passed on as null, which under the default
                // option is always reported, even when the user has typed text. No separate "does
                // not exist" message is produced here.
                if (edit.GetSelectedDataRow() == null)
                {
                    return this.Validate(null, edit, description);
                }
                else
                {
                    // With a selected row, the lookup's EditValue decides the outcome.
                    return this.Validate(edit.EditValue, edit, description);
                }
            }
            else if (item.Control is BaseEdit)
            {
                BaseEdit edit = item.Control as BaseEdit;

                // Other DevExpress editors are judged by EditValue with the caller's description.
                return this.Validate(edit.EditValue, edit, description);
            }
            else if (item.Control is TextBox)
            {
                TextBox edit = item.Control as TextBox;

                // A TextBox is judged by its Text with the caller's description.
                return this.Validate(edit.Text, edit, description);
            }
            else
            {
                // Any other control type is reported through MessageBase.Current.Error and adds no
                // validation message.
                MessageBase.Current.Error("LayoutControlItem 实例的属性 Control 的具体类型未知。");

                return false;
            }
        }

        /// <summary>
        /// 数据格式有效性验证
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <returns>是否添加了输入校验消息</returns>
        public bool ValidateFormat(LayoutControlItem item, ValidationDataType dataType)
        {
            // Uses the default IsNullOrWhiteSpace option, so an empty control is reported as
            // missing.
            return this.ValidateFormat(item, dataType, ValidationLengthOption.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// 数据格式有效性验证
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns>是否添加了输入校验消息</returns>
        public bool ValidateFormat(LayoutControlItem item, ValidationDataType dataType, ValidationLengthOption options)
        {
            // Passes ignore = false so that the check always runs.
            return this.ValidateFormat(item, dataType, options, false);
        }

        /// <summary>
        /// 数据格式有效性验证
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="options">长度校验选项</param>
        /// <param name="ignore">是否忽略</param>
        /// <returns>是否添加了输入校验消息</returns>
        public bool ValidateFormat(LayoutControlItem item, ValidationDataType dataType, ValidationLengthOption options, bool ignore)
        {
            // A missing hosted control is reported as an error rather than as a validation
            // message. Unlike Validate, this overload has no Enabled test, so disabled controls
            // are still format-checked.
            if (item.Control == null)
            {
                MessageBase.Current.Error("LayoutControlItem 实例的属性 Control 为 null。");

                return false;
            }

            // Lookups also derive from BaseEdit and land here, so they are checked by EditValue
            // without the selected-row test.
            if (item.Control is BaseEdit)
            {
                BaseEdit edit = item.Control as BaseEdit;

                // The layout item's caption becomes the label shown in the format or missing-value
                // message.
                return this.ValidateFormat(edit.EditValue, edit, item.Text, dataType, options, ignore);
            }
            else if (item.Control is TextBox)
            {
                TextBox edit = item.Control as TextBox;

                // A TextBox is checked by its Text, which is then parsed by the chosen data type.
                return this.ValidateFormat(edit.Text, edit, item.Text, dataType, options, ignore);
            }
            else
            {
                // Any other control type is reported through MessageBase.Current.Error and left
                // unchecked.
                MessageBase.Current.Error("LayoutControlItem 实例的属性 Control 的具体类型未知。");

                return false;
            }
        }

        /// <summary>
        /// 数据范围合法性校验
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        /// <returns></returns>
        public bool ValidateRange(LayoutControlItem item, ValidationDataType dataType, string minValue, string maxValue)
        {
            // InfiniteBothBoundary is the default; as in the value-based overloads, it shapes only
            // the message text.
            return this.ValidateRange(item, dataType, minValue, maxValue, RangeBoundary.InfiniteBothBoundary);
        }

        /// <summary>
        /// 数据范围合法性校验
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <returns></returns>
        public bool ValidateRange(LayoutControlItem item, ValidationDataType dataType, string minValue, string maxValue, RangeBoundary boundary)
        {
            // Uses the default IsNullOrWhiteSpace option, so an empty control is reported.
            return this.ValidateRange(item, dataType, minValue, maxValue, boundary, ValidationLengthOption.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// 数据范围合法性校验
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool ValidateRange(LayoutControlItem item, ValidationDataType dataType, string minValue, string maxValue, RangeBoundary boundary, ValidationLengthOption options)
        {
            // Passes ignore = false so that the check always runs.
            return this.ValidateRange(item, dataType, minValue, maxValue, boundary, options, false);
        }

        /// <summary>
        /// 数据范围合法性校验
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool ValidateRange(LayoutControlItem item, ValidationDataType dataType, string minValue, string maxValue, RangeBoundary boundary, ValidationLengthOption options, bool ignore)
        {
            // There is no Enabled test here, so a disabled control is still range-checked; only a
            // missing control is skipped, with an error report.
            if (item.Control == null)
            {
                MessageBase.Current.Error("LayoutControlItem 实例的属性 Control 为 null。");

                return false;
            }

            if (item.Control is BaseEdit)
            {
                BaseEdit edit = item.Control as BaseEdit;

                // The editor's EditValue, the item's caption as label and the unconverted bound
                // strings all go to the value-based ValidateRange, which converts the bounds.
                return this.ValidateRange(edit.EditValue, edit, item.Text, dataType, minValue, maxValue, boundary, options, ignore);
            }
            else if (item.Control is TextBox)
            {
                TextBox edit = item.Control as TextBox;

                // A TextBox supplies its Text, so a numeric range check parses that text against
                // the converted bounds.
                return this.ValidateRange(edit.Text, edit, item.Text, dataType, minValue, maxValue, boundary, options, ignore);
            }
            else
            {
                // Any other control type is reported through MessageBase.Current.Error and adds no
                // validation message.
                MessageBase.Current.Error("LayoutControlItem 实例的属性 Control 的具体类型未知。");

                return false;
            }
        }

        /// <summary>
        /// 数据下限合法性校验
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <returns></returns>
        public bool ValidateMinimum(LayoutControlItem item, ValidationDataType dataType, string minValue)
        {
            // InfiniteBothBoundary is the default and affects only the lower-bound message text.
            return this.ValidateMinimum(item, dataType, minValue, RangeBoundary.InfiniteBothBoundary);
        }

        /// <summary>
        /// 数据下限合法性校验
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <returns></returns>
        public bool ValidateMinimum(LayoutControlItem item, ValidationDataType dataType, string minValue, RangeBoundary boundary)
        {
            // Uses the default IsNullOrWhiteSpace option, so an empty control is reported.
            return this.ValidateMinimum(item, dataType, minValue, boundary, ValidationLengthOption.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// 数据下限合法性校验
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool ValidateMinimum(LayoutControlItem item, ValidationDataType dataType, string minValue, RangeBoundary boundary, ValidationLengthOption options)
        {
            // Passes ignore = false so that the check always runs.
            return this.ValidateMinimum(item, dataType, minValue, boundary, options, false);
        }

        /// <summary>
        /// 数据下限合法性校验
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="minValue">最小值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool ValidateMinimum(LayoutControlItem item, ValidationDataType dataType, string minValue, RangeBoundary boundary, ValidationLengthOption options, bool ignore)
        {
            // There is no Enabled test, so a disabled control is still checked against its
            // minimum.
            if (item.Control == null)
            {
                MessageBase.Current.Error("LayoutControlItem 实例的属性 Control 为 null。");

                return false;
            }

            if (item.Control is BaseEdit)
            {
                BaseEdit edit = item.Control as BaseEdit;

                // Forwards EditValue and the item's caption; only AssertRangeOverflowDownward or a
                // format error will add a message.
                return this.ValidateMinimum(edit.EditValue, edit, item.Text, dataType, minValue, boundary, options, ignore);
            }
            else if (item.Control is TextBox)
            {
                TextBox edit = item.Control as TextBox;

                // A TextBox supplies its Text to the same lower-bound check.
                return this.ValidateMinimum(edit.Text, edit, item.Text, dataType, minValue, boundary, options, ignore);
            }
            else
            {
                // Any other control type is reported through MessageBase.Current.Error and adds no
                // validation message.
                MessageBase.Current.Error("LayoutControlItem 实例的属性 Control 的具体类型未知。");

                return false;
            }
        }

        /// <summary>
        /// 数据上限合法性校验
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="maxValue">最大值</param>
        /// <returns></returns>
        public bool ValidateMaximum(LayoutControlItem item, ValidationDataType dataType, string maxValue)
        {
            // InfiniteBothBoundary is the default and affects only the upper-bound message text.
            return this.ValidateMaximum(item, dataType, maxValue, RangeBoundary.InfiniteBothBoundary);
        }

        /// <summary>
        /// 数据上限合法性校验
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <returns></returns>
        public bool ValidateMaximum(LayoutControlItem item, ValidationDataType dataType, string maxValue, RangeBoundary boundary)
        {
            // Uses the default IsNullOrWhiteSpace option, so an empty control is reported.
            return this.ValidateMaximum(item, dataType, maxValue, boundary, ValidationLengthOption.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// 数据上限合法性校验
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool ValidateMaximum(LayoutControlItem item, ValidationDataType dataType, string maxValue, RangeBoundary boundary, ValidationLengthOption options)
        {
            // Passes ignore = false so that the check always runs.
            return this.ValidateMaximum(item, dataType, maxValue, boundary, options, false);
        }

        /// <summary>
        /// 数据上限合法性校验
        /// </summary>
        /// <param name="item">布局组件</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="maxValue">最大值</param>
        /// <param name="boundary">范围边界类型</param>
        /// <param name="options">长度校验选项</param>
        /// <returns></returns>
        public bool ValidateMaximum(LayoutControlItem item, ValidationDataType dataType, string maxValue, RangeBoundary boundary, ValidationLengthOption options, bool ignore)
        {
            // There is no Enabled test, so a disabled control is still checked against its
            // maximum.
            if (item.Control == null)
            {
                MessageBase.Current.Error("LayoutControlItem 实例的属性 Control 为 null。");

                return false;
            }

            if (item.Control is BaseEdit)
            {
                BaseEdit edit = item.Control as BaseEdit;

                // Forwards EditValue and the item's caption; only AssertRangeOverflowUpward or a
                // format error will add a message.
                return this.ValidateMaximum(edit.EditValue, edit, item.Text, dataType, maxValue, boundary, options, ignore);
            }
            else if (item.Control is TextBox)
            {
                TextBox edit = item.Control as TextBox;

                // A TextBox supplies its Text to the same upper-bound check.
                return this.ValidateMaximum(edit.Text, edit, item.Text, dataType, maxValue, boundary, options, ignore);
            }
            else
            {
                // Any other control type is reported through MessageBase.Current.Error and adds no
                // validation message.
                MessageBase.Current.Error("LayoutControlItem 实例的属性 Control 的具体类型未知。");

                return false;
            }
        }

        #endregion
    }

    #endregion
}
