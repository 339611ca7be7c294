/*
 * Turns filter-form editors and direct values into query conditions and chains them together. The
 * static Create overloads read one control's state, or take one value, and build a single,
 * two-bound or list condition. They return null when the control means "no filter". Each Append
 * overload passes that result to the base Append, which links it onto the chain held in Value.
 * Callers read Value once all appends are done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlviNo.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;

namespace AlviNo.A1Client.Forms.Schema
{
    /// <summary>
    /// 条件构建器。
    /// </summary>
    public class WhereBuilder
    {
        /// <summary>
        /// Head of the condition chain. It is null until the first non-null condition is appended,
        /// and the whole chain is reached from here.
        /// </summary>
        public DBWhereBase Value { get; set; }

        /// <summary>
        /// Every other Append overload funnels through here. The return value is the node just
        /// added, not the head, and null tells the caller that nothing was added.
        /// </summary>
        public DBWhereBase Append(DBWhereBase dbWhereBase)
        {
            // A null condition means "no filter". It is dropped and null is returned, so the chain
            // is left unchanged.
            if (dbWhereBase == null)
            {
                return null;
            }

            // The first condition becomes the head. Later ones are attached through
            // Value.Last.Next.
            if (this.Value == null)
            {
                this.Value = dbWhereBase;
            }
            else
            {
                // New conditions are linked after the current tail, so they keep the order in
                // which they were appended.
                this.Value.Last.Next = dbWhereBase;
            }
            return dbWhereBase;
        }

        #region // 时间区间

        public DBWhereBase Append(DBField field, DateIntervalEdit control)
        {
            // Create returns null when both dates are unlimited, so an open range adds nothing to
            // the chain.
            return this.Append(WhereBuilder.Create(field, control));
        }

        #endregion // 时间区间

        #region // 文本 TextEdit

        public DBWhereBase Append(DBField field, TextEdit control)
        {
            return this.Append(WhereBuilder.Create(field, control));
        }

        public DBWhereBase Append(DBField field, TextEdit control, DBOperator dbOperator)
        {
            // Same null rules as the two-argument TextEdit overload. Only the operator handed to
            // DBWhereSingle differs.
            return this.Append(WhereBuilder.Create(field, control, dbOperator));
        }

        #endregion // 文本 TextEdit

        #region // 查找编辑 GridLookUpEdit

        public DBWhereBase Append(DBField field, GridLookUpEdit control)
        {
            return this.Append(WhereBuilder.Create(field, control));
        }

        #endregion // 查找编辑 GridLookUpEdit

        #region // 下拉多选编辑 CheckedComboBoxEdit

        public DBWhereBase Append(DBField field, CheckedComboBoxEdit control)
        {
            return this.Append(WhereBuilder.Create(field, control));
        }

        #endregion // 下拉多选编辑 CheckedComboBoxEdit

        #region // 单选组按钮 RadioGroup

        public DBWhereBase Append(DBField field, RadioGroup control)
        {
            // A RadioGroup with no selection adds nothing.
            return this.Append(WhereBuilder.Create(field, control));
        }

        #endregion // 单选组按钮 RadioGroup

        #region // 栏目列表框 CheckedListBoxControl

        public DBWhereBase Append(DBField field, CheckedListBoxControl control)
        {
            return this.Append(WhereBuilder.Create(field, control));
        }

        #endregion // 栏目列表框 CheckedListBoxControl

        #region // 直接值

        public DBWhereBase Append(DBField field, string value)
        {
            // An empty string still appends a null-or-empty test, because this Create overload
            // does not return null for empty input.
            return this.Append(WhereBuilder.Create(field, value));
        }

        public DBWhereBase Append(DBField field, string value, DBOperator dbOperator)
        {
            return this.Append(WhereBuilder.Create(field, value, dbOperator));
        }

        public DBWhereBase Append(DBField field, DateTime value)
        {
            // DateTime has no empty state, so this overload skips no value.
            return this.Append(WhereBuilder.Create(field, value));
        }

        #endregion // 直接值

        #region // 静态创建
        #region // 时间区间

        /// <summary>
        /// The result is typed DBWhere so that both the two-bound DBWhereDouble and the one-bound
        /// DBWhereSingle results can be returned.
        /// </summary>
        static public DBWhere Create(DBField field, DateIntervalEdit control)
        {
            if (!control.IsUnlimitedStartDate)
            {
                if (!control.IsUnlimitedEndDate)
                {
                    // The end date is moved forward one day so the whole last day is covered. For
                    // example, 1st to 3rd becomes ≥1st and <4th 00:00.
                    var r = DBWhereDouble.Create(field, control.StartDate, control.EndDate.AddDays(1));
                    // This gives a half-open range with an inclusive start and an exclusive end,
                    // so times of day on the last date still match.
                    r.BeginOperator = DBOperator.GreaterEqual;
                    r.EndOperator = DBOperator.Less;
                    return r;
                }

                // Only the start is limited, so everything from StartDate onward matches.
                return DBWhereSingle.Create(field, control.StartDate, DBOperator.GreaterEqual);
            }

            if (!control.IsUnlimitedEndDate)
            {
                // Only the end is limited, and it uses the same next-day shift. For example, an
                // end on the 3rd gives < 4th 00:00.
                return DBWhereSingle.Create(field, control.EndDate.AddDays(1), DBOperator.Less);
            }

            // With neither end limited, no condition is produced.
            return null;
        }

        #endregion // 时间区间

        #region // 文本 TextEdit

        /// <summary>
        /// The checks run in order: a null EditValue, then its string form, then the trimmed
        /// display Text. A blank Text returns null even when EditValue holds something.
        /// </summary>
        static public DBWhereSingle Create(DBField field, TextEdit control)
        {
            if (control.EditValue == null)
            {
                return null;
            }

            // An empty or whitespace-only value adds no condition, so a blank text box means
            // "any".
            if (control.EditValue.ToString() == "")
            {
                return null;
            }

            if (control.Text.Trim() == "")
            {
                return null;
            }

            // The value passed on is EditValue itself, untrimmed. Only the blank check uses
            // trimmed text.
            return DBWhereSingle.Create(field, control.EditValue);
        }

        static public DBWhereSingle Create(DBField field, TextEdit control, DBOperator dbOperator)
        {
            if (control.EditValue == null)
            {
                return null;
            }

            if (control.EditValue.ToString() == "")
            {
                return null;
            }

            if (control.Text.Trim() == "")
            {
                return null;
            }

            return DBWhereSingle.Create(field, control.EditValue, dbOperator);
        }

        #endregion // 文本 TextEdit

        #region // 查找编辑 GridLookUpEdit

        static public DBWhereSingle Create(DBField field, GridLookUpEdit control)
        {
            // A null or empty lookup value, or blank display text, produces no condition.
            if (string.IsNullOrEmpty(control.EditValueToString()))
            {
                return null;
            }

            if (control.Text.Trim() == "")
            {
                return null;
            }

            // The condition uses the key EditValue, while the check above uses the displayed text,
            // so a value whose display is blank is skipped.
            return DBWhereSingle.Create(field, control.EditValue);
        }

        #endregion // 查找编辑 GridLookUpEdit

        #region // 单选组按钮 RadioGroup

        static public DBWhereSingle Create(DBField field, RadioGroup control)
        {
            // A negative SelectedIndex means no option is chosen, so no condition is produced.
            if (control.SelectedIndex < 0)
            {
                return null;
            }

            // The item's Value, not its caption, becomes the compared value. For example,
            // SelectedIndex 2 takes Items[2].Value.
            return DBWhereSingle.Create(field, control.Properties.Items[control.SelectedIndex].Value);
        }

        #endregion // 单选组按钮 RadioGroup

        #region // 下拉多选编辑 CheckedComboBoxEdit

        static public DBWhereList Create(DBField field, CheckedComboBoxEdit control)
        {
            List<object> list = new List<object>();

            foreach (CheckedListBoxItem item in control.Properties.Items)
            {
                // Only fully Checked items count. Indeterminate items are left out.
                if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    list.Add(item.Value);
                }
            }

            // If nothing is checked, no condition is produced, instead of an empty IN list.
            if (list.Count == 0)
            {
                return null;
            }

            // For example, items A checked, B unchecked and C checked give a list condition on
            // A.Value and C.Value, in item order.
            return DBWhereList.Create(field, list);
        }

        #endregion // 下拉多选编辑 CheckedComboBoxEdit

        #region // 栏目列表框 CheckedListBoxControl

        /// <summary>
        /// Follows the same rules as the CheckedComboBoxEdit overload, but reads the control's own
        /// Items collection.
        /// </summary>
        static public DBWhereList Create(DBField field, CheckedListBoxControl control)
        {
            List<object> list = new List<object>();

            foreach (CheckedListBoxItem item in control.Items)
            {
                if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    list.Add(item.Value);
                }
            }

            if (list.Count == 0)
            {
                return null;
            }

            return DBWhereList.Create(field, list);
        }

        #endregion // 栏目列表框 CheckedListBoxControl

        #region // 直接值

        static public DBWhereBase Create(DBField field, string value)
        {
            // Unlike the control overloads, an empty string here is itself a filter: the field
            // must be null or empty.
            if (string.IsNullOrEmpty(value))
            {
                // 字符串直接传参进来，不存在 null
                return DBWhereNullOrEmpty.Create(field.Name);
            }

            // A non-empty value is compared as given, with no trimming.
            return DBWhereSingle.Create(field, value);
        }

        static public DBWhereBase Create(DBField field, string value, DBOperator dbOperator)
        {
            // With Equal, an empty value matches null-or-empty fields. Any other operator, such as
            // NotEqual or Greater, yields the negated test instead.
            if (string.IsNullOrEmpty(value))
            {
                // 字符串直接传参进来，不存在 null
                if (dbOperator == DBOperator.Equal)
                {
                    return DBWhereNullOrEmpty.Create(field.Name);
                }

                // For any operator other than Equal, an empty value becomes the negated
                // null-or-empty test.
                return DBWhereNullOrEmpty.Create(field.Name, true);
            }

            return DBWhereSingle.Create(field, value, dbOperator);
        }

        static public DBWhereBase Create(DBField field, DateTime value)
        {
            // Compares against the exact DateTime, including time of day. The date-interval
            // overload, by contrast, shifts the end by a day.
            return DBWhereSingle.Create(field, value);
        }

        #endregion // 直接值
        #endregion // 静态创建
    }
}
