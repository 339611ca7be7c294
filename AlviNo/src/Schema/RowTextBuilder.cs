/*
 * Collects items into text split over several lines, with at most MaxColumnCount items per line
 * and DefaultSeparator between items. RowValue holds one StringBuilder per line, and Value always
 * points at the last one, creating the first on demand. Every Append, AppendFormat and AppendLine
 * overload first calls NewRowWhenRequired. When the column count is full, that call ends the
 * current line with a break and starts a new builder. ColumnSequence, HasValue and RowValue are
 * shared by all appends, and no method here clears RowValue or HasValue. ToString() gives only the
 * current line, while ToString(int, string) joins lines with a prefix and can cut them off with
 * "...".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AlviNo.Schema
{
    /// <summary>
    /// 多行文本构建器
    /// </summary>
    public class RowTextBuilder
    {
        /// <summary>
        /// ColumnSequence is left at 0, so the first item only raises it to 1 and does not wrap.
        /// </summary>
        public RowTextBuilder()
        {
            // RowValue starts empty and gets its first builder only when Value is first read, so
            // RowCount is 0 until then.
            RowValue = new List<StringBuilder>();
            HasValue = false;
            DefaultSeparator = "、";
            EnableDefaultSeparator = true;
            // Defaults are separator 、, separator enabled, and five columns per line.
            MaxColumnCount = 5;  //默认一行最大5列
        }

        /// <summary>
        /// maxColumnCount is not checked. With 0, the first Append already wraps, so RowValue[0]
        /// holds only a line break and the item goes into RowValue[1].
        /// </summary>
        public RowTextBuilder(int maxColumnCount)
        {
            RowValue = new List<StringBuilder>();
            HasValue = false;
            DefaultSeparator = "、";
            EnableDefaultSeparator = true;
            MaxColumnCount = maxColumnCount;
        }

        /// <summary>
        /// Only the separator differs from the parameterless constructor; the column limit stays 5.
        /// </summary>
        public RowTextBuilder(string defaultSeparator)
        {
            RowValue = new List<StringBuilder>();
            HasValue = false;
            DefaultSeparator = defaultSeparator;
            EnableDefaultSeparator = true;
            MaxColumnCount = 5;  //默认一行最大5列
        }

        /// <summary>
        /// Lines are kept in order. Every builder but the last ends with the line break that
        /// NewRowWhenRequired writes when it wraps.
        /// </summary>
        public List<StringBuilder> RowValue { get; set; }
        /// <summary>
        /// The first builder is created on first use. After that, this getter only returns the last
        /// entry; wrapping adds a new entry to RowValue.
        /// </summary>
        public StringBuilder Value
        {
            get
            {
                if (RowValue.Count == 0)
                {
                    RowValue.Add(new StringBuilder());
                }
                // Always the last builder, so appends never go back to an earlier line.
                return RowValue[RowValue.Count - 1];
            }
        }

        /// <summary>
        /// 行数
        /// </summary>
        public int RowCount
        {
            // Counts builders, not visible lines: a break written by AppendLine stays inside one
            // builder and does not raise this count.
            get { return RowValue.Count; }
        }

        /// <summary>
        /// 一行最大的列数
        /// </summary>
        public int MaxColumnCount { get; set; }

        /// <summary>
        /// 列顺序号、列序号
        /// </summary>
        public int ColumnSequence { get; set; }

        /// <summary>
        /// Never reset after the first item, so the separator also precedes the first item on a
        /// wrapped line.
        /// </summary>
        public bool HasValue { get; set; }

        /// <summary>
        /// 启用默认分隔符，即当前面字符存在时追加默认分隔符
        /// </summary>
        public bool EnableDefaultSeparator { get; set; }
        /// <summary>
        /// 默认分隔符
        /// </summary>
        public string DefaultSeparator { get; set; }

        /// <summary>
        /// Call once per item, before writing it. With MaxColumnCount 5, items 1 to 5 share a line,
        /// and item 6 writes a line break and sets the sequence back to 1. A MaxColumnCount of 0 or
        /// less breaks the line before every item.
        /// </summary>
        public void NewRowWhenRequired()
        {
            // With MaxColumnCount 5 the sequence goes 0→1 through 4→5 over items 1 to 5. For item
            // 6, 5 < 5 is false, so this branch is skipped.
            if (ColumnSequence < MaxColumnCount)
            {
                ColumnSequence += 1;
            }
            else
            {
                ColumnSequence = 1;
                // The break goes onto the old line before the new builder is added, so it belongs
                // to the earlier row.
                Value.AppendLine();
                // The new builder becomes Value, and the item that triggered the wrap is written
                // there.
                RowValue.Add(new StringBuilder());
            }
        }


        /// <summary>
        /// Every Append and AppendFormat overload follows the same order: wrap if needed, write the
        /// separator if something was written before, write the value, then mark HasValue.
        /// </summary>
        public void Append(bool value)
        {
            NewRowWhenRequired();
            // HasValue stays true across a wrap. With MaxColumnCount 2, appending a, b, c gives
            // the rows "a、b" plus a break, then "、c".
            if (EnableDefaultSeparator && HasValue)
            {
                // With EnableDefaultSeparator false, items are written with nothing between them,
                // though they still count as columns.
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            // Set only after writing, so the very first item gets no separator.
            HasValue = true;
        }

        public void Append(byte value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        public void Append(char value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        public void Append(char[] value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        public void Append(decimal value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        public void Append(double value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        public void Append(float value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        public void Append(int value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        public void Append(long value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        public void Append(object value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            // StringBuilder.Append with a null object writes nothing, yet the column is still
            // counted and HasValue is set. A following item therefore gets a separator right after
            // the previous one.
            HasValue = true;
        }

        public void Append(sbyte value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        public void Append(short value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        public void Append(string value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            // A null string behaves like the null object above: an empty column that still takes a
            // separator.
            Value.Append(value);
            HasValue = true;
        }

        public void Append(uint value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        public void Append(ulong value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        public void Append(ushort value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value);
            HasValue = true;
        }

        /// <summary>
        /// The repeated characters count as one column, not repeatCount columns.
        /// </summary>
        public void Append(char value, int repeatCount)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.Append(value, repeatCount);
            HasValue = true;
        }

        public void Append(char[] value, int startIndex, int charCount)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            // If startIndex or charCount is out of range, StringBuilder throws after the column
            // was counted and the separator written, and HasValue is left unchanged.
            Value.Append(value, startIndex, charCount);
            HasValue = true;
        }

        public void Append(string value, int startIndex, int count)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            // Same as the char[] range overload: a bad range throws only after NewRowWhenRequired
            // and the separator have run.
            Value.Append(value, startIndex, count);
            HasValue = true;
        }

        public void AppendFormat(string format, object arg0)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            // A bad format string throws FormatException after the column and separator are
            // already taken.
            Value.AppendFormat(format, arg0);
            HasValue = true;
        }

        public void AppendFormat(string format, params object[] args)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.AppendFormat(format, args);
            HasValue = true;
        }

        public void AppendFormat(IFormatProvider provider, string format, params object[] args)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.AppendFormat(provider, format, args);
            HasValue = true;
        }

        public void AppendFormat(string format, object arg0, object arg1)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.AppendFormat(format, arg0, arg1);
            HasValue = true;
        }

        public void AppendFormat(string format, object arg0, object arg1, object arg2)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            Value.AppendFormat(format, arg0, arg1, arg2);
            HasValue = true;
        }

        /// <summary>
        /// A line break here still takes a column slot and a separator. It does not reset
        /// ColumnSequence.
        /// </summary>
        public void AppendLine()
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            // The break stays inside the current builder, so RowCount and ToString(int, string)
            // still treat the text after it as the same row.
            Value.AppendLine();
            HasValue = true;
        }

        public void AppendLine(string value)
        {
            NewRowWhenRequired();
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            // The value and a break are written. The next item's separator then lands at the start
            // of the visual line that follows.
            Value.AppendLine(value);
            HasValue = true;
        }

        /// <summary>
        /// Returns only the last builder in RowValue.
        /// </summary>
        public override string ToString()
        {
            // Reading Value on an empty builder adds an entry, so calling this before any append
            // returns "" and raises RowCount from 0 to 1.
            return Value.ToString();
        }

        /// <summary>
        /// 获取字符串，如果指定行数小于实际行数将添加省略号。
        /// </summary>
        /// <param name="rowCount">行数</param>
        /// <param name="prefix">每一行开始符号</param>
        public string ToString(int rowCount, string prefix)
        {
            if (RowCount == 0)
            {
                // Returns null only while RowValue is empty, which means nothing was appended and
                // Value was never read.
                return null;
            }
            else
            {
                StringBuilder result = new StringBuilder();
                // With three rows and rowCount 2, the result is prefix+row0, then prefix+row1,
                // then "...". A rowCount of 0 or less gives just "...".
                if (rowCount < RowCount)//如果指定行数小于实际行数
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        // The prefix goes before every row, including the first. Rows are joined
                        // with nothing else because each row before the last already ends with its
                        // wrap break.
                        result.Append(prefix);
                        result.Append(RowValue[i].ToString());
                    }
                    // The last printed row ends with its wrap break, so the ellipsis starts on its
                    // own line.
                    result.Append("...");
                }
                else
                {
                    // A rowCount equal to or above RowCount prints every row with no ellipsis.
                    for (int i = 0; i < RowCount; i++)
                    {
                        result.Append(prefix);
                        result.Append(RowValue[i].ToString());
                    }
                }
                return result.ToString();
            }
        }
    }
}
