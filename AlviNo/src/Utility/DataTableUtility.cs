/*
 * Checks that a DataTable has every named column, writing one message to a TextBuilder for each
 * absent name.
 */
using System;
using System.Linq;
using System.Data;
using AlviNo.Schema;

namespace AlviNo.Utility
{
    /// <summary>
    /// DataTable 工具类
    /// </summary>
    public static class DataTableUtility
    {
        public static TextBuilder CheckColumn(DataTable dt, params string[] columnNames)
        {
            TextBuilder tb = new TextBuilder();
            // The true/false result is dropped here; callers inspect the returned builder instead.
            DataTableUtility.CheckColumn(tb, dt, columnNames);
            return tb;
        }

        public static bool CheckColumn(TextBuilder tb, DataTable dt, params string[] columnNames)
        {
            bool hasErrors = false;
            for (int i = 0; i < columnNames.Length; i++)
            {
                if (!dt.Columns.Contains(columnNames[i]))
                {
                    tb.AppendFormat("不包含名为【{0}】的列！", columnNames[i]);
                    hasErrors = true;
                }
            }
            // True means at least one column is absent. A name listed twice and absent is reported
            // twice.
            return hasErrors;
        }
    }
}
