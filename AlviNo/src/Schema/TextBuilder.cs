using System;
using System.Text;

namespace AlviNo.Schema
{
    /// <summary>
    /// 文本构建器：各段之间自动插入分隔符（单行的 RowTextBuilder）
    /// </summary>
    public class TextBuilder
    {
        /// <summary>
        /// The default separator is a line break, so messages appended one by one read one per line.
        /// </summary>
        public TextBuilder()
            : this(Environment.NewLine)
        {
        }

        public TextBuilder(string defaultSeparator)
        {
            Value = new StringBuilder();
            HasValue = false;
            DefaultSeparator = defaultSeparator;
            EnableDefaultSeparator = true;
        }

        public StringBuilder Value { get; private set; }

        /// <summary>
        /// True once anything has been appended.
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

        public int Length
        {
            get { return Value.Length; }
        }

        /// <summary>
        /// Every Append overload writes the separator first when something was written before.
        /// </summary>
        private StringBuilder Next()
        {
            if (EnableDefaultSeparator && HasValue)
            {
                Value.Append(DefaultSeparator);
            }
            HasValue = true;
            return Value;
        }

        public void Append(string value)
        {
            Next().Append(value);
        }

        public void Append(object value)
        {
            Next().Append(value);
        }

        public void Append(char value)
        {
            Next().Append(value);
        }

        public void AppendFormat(string format, object arg0)
        {
            Next().AppendFormat(format, arg0);
        }

        public void AppendFormat(string format, object arg0, object arg1)
        {
            Next().AppendFormat(format, arg0, arg1);
        }

        public void AppendFormat(string format, object arg0, object arg1, object arg2)
        {
            Next().AppendFormat(format, arg0, arg1, arg2);
        }

        public void AppendFormat(string format, params object[] args)
        {
            Next().AppendFormat(format, args);
        }

        public void AppendFormat(IFormatProvider provider, string format, params object[] args)
        {
            Next().AppendFormat(provider, format, args);
        }

        /// <summary>
        /// A line break counts as a part, so it takes a separator like any other.
        /// </summary>
        public void AppendLine()
        {
            Next().AppendLine();
        }

        public void AppendLine(string value)
        {
            Next().AppendLine(value);
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
