/*
 * Helpers for a grid view's row and editor validation events that enforce required, positive and
 * column-to-column rules. Row overloads read the stored cell of the row being validated. Editor
 * overloads act only while the named column has focus and test the value being typed. Every value
 * goes through IsBlank and then decimal.TryParse on its ToString.
 */
using System;
using AlviNo.Schema;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 明细表格的单元格验证：整行验证（ValidateRow）与正在编辑的单元格验证（ValidatingEditor）。
    /// 不通过时置 Valid = false 并给出 ErrorText，由表格显示。
    /// </summary>
    public static class DevExpressValidator
    {
        /// <summary>必填：整行验证时该列不能为空。</summary>
        public static void Validate(GridView view, ValidateRowEventArgs e, GridColumn column)
        {
            // Returns at once if an earlier rule already failed, so in a chain of calls the first
            // failure's message is the one kept.
            if (!e.Valid) return;
            if (IsBlank(view.GetRowCellValue(e.RowHandle, column)))
            {
                e.Valid = false;
                e.ErrorText = string.Format("{0}不能为空！", column.Caption);
            }
        }

        /// <summary>必填：编辑的是该列时，输入值不能为空。</summary>
        public static void Validate(GridView view, BaseContainerValidateEditorEventArgs e, GridColumn column)
        {
            // Editor validation fires for whatever cell is edited; the focused-column test keeps
            // this rule from judging another column's input.
            if (!e.Valid || view.FocusedColumn != column) return;
            if (IsBlank(e.Value))
            {
                e.Valid = false;
                e.ErrorText = string.Format("{0}不能为空！", column.Caption);
            }
        }

        /// <summary>整行验证时该列须为大于零的数。</summary>
        public static void ValidateForPositive(GridView view, ValidateRowEventArgs e, GridColumn column)
        {
            if (!e.Valid) return;
            if (!IsPositive(view.GetRowCellValue(e.RowHandle, column)))
            {
                e.Valid = false;
                e.ErrorText = string.Format("{0}必须大于零！", column.Caption);
            }
        }

        /// <summary>编辑的是该列时，输入值须为大于零的数。</summary>
        public static void ValidateForPositive(GridView view, BaseContainerValidateEditorEventArgs e, GridColumn column)
        {
            if (!e.Valid || view.FocusedColumn != column) return;
            if (!IsPositive(e.Value))
            {
                e.Valid = false;
                e.ErrorText = string.Format("{0}必须大于零！", column.Caption);
            }
        }

        /// <summary>整行验证时该列的值与同一行另一列的值按 options 比较。</summary>
        public static void ValidateForDecimal(GridView view, ValidateRowEventArgs e, GridColumn column, GridColumn compareColumn, CompareOptions options)
        {
            if (!e.Valid) return;
            string error = Compare(view.GetRowCellValue(e.RowHandle, column), view.GetRowCellValue(e.RowHandle, compareColumn), column, compareColumn, options);
            if (error != null)
            {
                e.Valid = false;
                e.ErrorText = error;
            }
        }

        /// <summary>编辑的是该列时，输入值与当前行另一列的值按 options 比较。</summary>
        public static void ValidateForDecimal(GridView view, BaseContainerValidateEditorEventArgs e, GridColumn column, GridColumn compareColumn, CompareOptions options)
        {
            if (!e.Valid || view.FocusedColumn != column) return;
            // The compared column is read from the focused row, because the value being typed is
            // not yet stored in the row.
            string error = Compare(e.Value, view.GetRowCellValue(view.FocusedRowHandle, compareColumn), column, compareColumn, options);
            if (error != null)
            {
                e.Valid = false;
                e.ErrorText = error;
            }
        }

        private static string Compare(object value, object compareValue, GridColumn column, GridColumn compareColumn, CompareOptions options)
        {
            // Blank or unparsable values on either side count as 0. With Greater, an empty
            // compared column lets any positive value pass. An empty checked column fails against
            // 5, since 0 > 5 is false.
            decimal a = ToDecimal(value), b = ToDecimal(compareValue);
            switch (options)
            {
                case CompareOptions.Greater:
                    return a > b ? null : string.Format("{0}必须大于{1}！", column.Caption, compareColumn.Caption);
                case CompareOptions.GreaterOrEquality:
                    return a >= b ? null : string.Format("{0}不能小于{1}！", column.Caption, compareColumn.Caption);
                case CompareOptions.Less:
                    return a < b ? null : string.Format("{0}必须小于{1}！", column.Caption, compareColumn.Caption);
                // Any option other than the three above lands here and requires a <= b; for
                // example a = 8, b = 5 yields the message that the first column may not exceed the
                // second.
                default:
                    return a <= b ? null : string.Format("{0}不能大于{1}！", column.Caption, compareColumn.Caption);
            }
        }

        private static bool IsBlank(object value)
        {
            // Null, DBNull from a data row, and text that is empty or only whitespace all count as
            // blank.
            return value == null || value == DBNull.Value || string.IsNullOrWhiteSpace(value.ToString());
        }

        /// <summary>
        /// Positive means not blank, parsable as decimal from its text, and above zero: "0", "-3"
        /// and "abc" fail, while "2.5" passes.
        /// </summary>
        private static bool IsPositive(object value)
        {
            decimal d;
            return !IsBlank(value) && decimal.TryParse(value.ToString(), out d) && d > 0;
        }

        private static decimal ToDecimal(object value)
        {
            decimal d;
            return !IsBlank(value) && decimal.TryParse(value.ToString(), out d) ? d : 0m;
        }
    }
}
