// Stand-in for DevExpress.Data.Filtering (DevExpress, which no registry here serves): filter criteria objects, their
// text form ("[Name] Like '%a%' Or [Code] = 5"), a parser for that text and an evaluator that tests a row against it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// The criteria objects form a tree. ToString renders it as text that CriteriaParser reads
    /// back, and Wrap brackets any group of several operands. Evaluate walks the tree, with
    /// getValue supplying each property value by name. CriteriaEval holds the shared rules for
    /// null, comparison, Like and arithmetic. Fit passes a row only when the result is the boolean
    /// true, so a null or a number fails.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus }
    public enum GroupOperatorType { And, Or }
    public enum UnaryOperatorType { BitwiseNot, Plus, Minus, Not, IsNull }

    /// <summary>A filter expression. ToString gives its criteria text; Parse reads such text back.</summary>
    public abstract partial class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters) { return string.IsNullOrWhiteSpace(criteria) ? null : new CriteriaParser(criteria, parameters).ParseAll(); }
        public static string ToString(CriteriaOperator criteria) { return ReferenceEquals(criteria, null) ? "" : criteria.ToString(); }
        public static bool ReferenceEquals(CriteriaOperator a, CriteriaOperator b) { return object.ReferenceEquals(a, b); }
        public static CriteriaOperator And(params CriteriaOperator[] operands) { return GroupOperator.Combine(GroupOperatorType.And, operands); }
        public static CriteriaOperator Or(params CriteriaOperator[] operands) { return GroupOperator.Combine(GroupOperatorType.Or, operands); }
        public static CriteriaOperator And(CriteriaOperator a, CriteriaOperator b) { return GroupOperator.Combine(GroupOperatorType.And, a, b); }
        public static CriteriaOperator Or(CriteriaOperator a, CriteriaOperator b) { return GroupOperator.Combine(GroupOperatorType.Or, a, b); }
        /// <summary>Computes the expression for a row; getValue returns a column's value by name.</summary>
        public abstract object Evaluate(Func<string, object> getValue);
        /// <summary>Whether a row passes the filter (null criteria passes everything).</summary>
        public static bool Fit(CriteriaOperator criteria, Func<string, object> getValue)
        { return ReferenceEquals(criteria, null) || CriteriaEval.IsTrue(criteria.Evaluate(getValue)); }
        public static bool Fit(string criteria, Func<string, object> getValue) { return Fit(Parse(criteria), getValue); }
        public override bool Equals(object obj) { return obj is CriteriaOperator c && c.ToString() == ToString(); }
        public override int GetHashCode() { return ToString().GetHashCode(); }
    }

    public partial class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override object Evaluate(Func<string, object> getValue) { return getValue(PropertyName); }
        public override string ToString() { return "[" + PropertyName + "]"; }
    }

    public partial class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override object Evaluate(Func<string, object> getValue) { return Value; }
        public override string ToString() { return FormatValue(Value); }
        internal static string FormatValue(object v)
        {
            if (v == null || v == DBNull.Value) return "null";
            if (v is string s) return "'" + s.Replace("'", "''") + "'";
            if (v is char c) return "'" + (c == '\'' ? "''" : c.ToString()) + "'c";
            if (v is bool b) return b ? "True" : "False";
            if (v is DateTime d) return "#" + d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (v is Guid g) return "{" + g + "}";
            if (v is decimal m) return m.ToString(CultureInfo.InvariantCulture) + "m";
            if (v is long l) return l.ToString(CultureInfo.InvariantCulture) + "L";
            if (v is IFormattable f) return f.ToString(null, CultureInfo.InvariantCulture);
            return "'" + v.ToString().Replace("'", "''") + "'";
        }
    }
    public partial class ConstantValue : OperandValue { public ConstantValue() { } public ConstantValue(object value) : base(value) { } }

    public partial class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator() { }
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
        static readonly Dictionary<BinaryOperatorType, string> signs = new Dictionary<BinaryOperatorType, string> {
            { BinaryOperatorType.Equal, "=" }, { BinaryOperatorType.NotEqual, "<>" }, { BinaryOperatorType.Greater, ">" }, { BinaryOperatorType.Less, "<" },
            { BinaryOperatorType.LessOrEqual, "<=" }, { BinaryOperatorType.GreaterOrEqual, ">=" }, { BinaryOperatorType.Like, "Like" },
            { BinaryOperatorType.BitwiseAnd, "&" }, { BinaryOperatorType.BitwiseOr, "|" }, { BinaryOperatorType.BitwiseXor, "^" }, { BinaryOperatorType.Divide, "/" },
            { BinaryOperatorType.Modulo, "%" }, { BinaryOperatorType.Multiply, "*" }, { BinaryOperatorType.Plus, "+" }, { BinaryOperatorType.Minus, "-" } };
        public override string ToString() { return CriteriaEval.Wrap(LeftOperand) + " " + signs[OperatorType] + " " + CriteriaEval.Wrap(RightOperand); }
        public override object Evaluate(Func<string, object> getValue)
        {
            object l = LeftOperand?.Evaluate(getValue), r = RightOperand?.Evaluate(getValue);
            switch (OperatorType)
            {
                case BinaryOperatorType.Like: return l != null && r != null && CriteriaEval.Like(Convert.ToString(l, CultureInfo.InvariantCulture), Convert.ToString(r, CultureInfo.InvariantCulture));
                case BinaryOperatorType.Equal: return CriteriaEval.Compare(l, r) == 0;
                case BinaryOperatorType.NotEqual: return CriteriaEval.Compare(l, r) != 0;
                case BinaryOperatorType.Greater: return CriteriaEval.IsNull(l) || CriteriaEval.IsNull(r) ? (object)false : CriteriaEval.Compare(l, r) > 0;
                case BinaryOperatorType.Less: return CriteriaEval.IsNull(l) || CriteriaEval.IsNull(r) ? (object)false : CriteriaEval.Compare(l, r) < 0;
                case BinaryOperatorType.GreaterOrEqual: return CriteriaEval.IsNull(l) || CriteriaEval.IsNull(r) ? (object)false : CriteriaEval.Compare(l, r) >= 0;
                case BinaryOperatorType.LessOrEqual: return CriteriaEval.IsNull(l) || CriteriaEval.IsNull(r) ? (object)false : CriteriaEval.Compare(l, r) <= 0;
                default: return CriteriaEval.Arithmetic(OperatorType, l, r);
            }
        }
    }

    public partial class GroupOperator : CriteriaOperator
    {
        public GroupOperator() { Operands = new List<CriteriaOperator>(); }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this() { OperatorType = type; foreach (var o in operands) if (!ReferenceEquals(o, null)) Operands.Add(o); }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) : this(type, operands.ToArray()) { }
        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; private set; }
        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            var list = operands.Where(o => !ReferenceEquals(o, null)).ToArray();
            return list.Length == 0 ? null : list.Length == 1 ? list[0] : new GroupOperator(type, list);
        }
        public override string ToString()
        {
            if (Operands.Count == 0) return "";
            if (Operands.Count == 1) return Operands[0].ToString();
            return string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands.Select(o => CriteriaEval.Wrap(o)));
        }
        public override object Evaluate(Func<string, object> getValue)
        {
            if (OperatorType == GroupOperatorType.And) { foreach (var o in Operands) if (!CriteriaEval.IsTrue(o.Evaluate(getValue))) return false; return true; }
            foreach (var o in Operands) if (CriteriaEval.IsTrue(o.Evaluate(getValue))) return true;
            return Operands.Count == 0;
        }
    }

    public partial class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator() { }
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperator(UnaryOperatorType type, string propertyName) : this(type, new OperandProperty(propertyName)) { }
        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }
        public override string ToString()
        {
            switch (OperatorType)
            {
                case UnaryOperatorType.IsNull: return CriteriaEval.Wrap(Operand) + " Is Null";
                case UnaryOperatorType.Not: return Operand is UnaryOperator u && u.OperatorType == UnaryOperatorType.IsNull ? CriteriaEval.Wrap(u.Operand) + " Is Not Null" : "Not " + CriteriaEval.Wrap(Operand);
                case UnaryOperatorType.Minus: return "-" + CriteriaEval.Wrap(Operand);
                case UnaryOperatorType.Plus: return "+" + CriteriaEval.Wrap(Operand);
                default: return "~" + CriteriaEval.Wrap(Operand);
            }
        }
        public override object Evaluate(Func<string, object> getValue)
        {
            var v = Operand?.Evaluate(getValue);
            switch (OperatorType)
            {
                case UnaryOperatorType.IsNull: return CriteriaEval.IsNull(v);
                case UnaryOperatorType.Not: return !CriteriaEval.IsTrue(v);
                // Negation here always gives a decimal, so -[Count] on an int column yields a
                // decimal. DevExpress keeps the operand's numeric type.
                case UnaryOperatorType.Minus: return CriteriaEval.IsNull(v) ? null : (object)(-Convert.ToDecimal(v, CultureInfo.InvariantCulture));
                case UnaryOperatorType.Plus: return v;
                default: return CriteriaEval.IsNull(v) ? null : (object)~Convert.ToInt64(v, CultureInfo.InvariantCulture);
            }
        }
    }

    public partial class NotOperator : UnaryOperator { public NotOperator() { OperatorType = UnaryOperatorType.Not; } public NotOperator(CriteriaOperator operand) : base(UnaryOperatorType.Not, operand) { } }

    public partial class InOperator : CriteriaOperator
    {
        public InOperator() { Operands = new List<CriteriaOperator>(); }
        public InOperator(CriteriaOperator left, IEnumerable<CriteriaOperator> operands) : this() { LeftOperand = left; Operands.AddRange(operands); }
        public InOperator(string propertyName, System.Collections.IEnumerable values) : this() { LeftOperand = new OperandProperty(propertyName); foreach (var v in values) Operands.Add(new OperandValue(v)); }
        public CriteriaOperator LeftOperand { get; set; }
        public List<CriteriaOperator> Operands { get; private set; }
        public override string ToString() { return CriteriaEval.Wrap(LeftOperand) + " In (" + string.Join(", ", Operands.Select(o => o.ToString())) + ")"; }
        public override object Evaluate(Func<string, object> getValue)
        {
            var l = LeftOperand?.Evaluate(getValue);
            foreach (var o in Operands) if (CriteriaEval.Compare(l, o.Evaluate(getValue)) == 0) return true;
            return false;
        }
    }

    public partial class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator() { }
        public BetweenOperator(CriteriaOperator test, CriteriaOperator begin, CriteriaOperator end) { TestExpression = test; BeginExpression = begin; EndExpression = end; }
        public BetweenOperator(string propertyName, object begin, object end) : this(new OperandProperty(propertyName), new OperandValue(begin), new OperandValue(end)) { }
        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }
        public override string ToString() { return CriteriaEval.Wrap(TestExpression) + " Between(" + BeginExpression + ", " + EndExpression + ")"; }
        public override object Evaluate(Func<string, object> getValue)
        {
            var t = TestExpression.Evaluate(getValue);
            if (CriteriaEval.IsNull(t)) return false;
            return CriteriaEval.Compare(t, BeginExpression.Evaluate(getValue)) >= 0 && CriteriaEval.Compare(t, EndExpression.Evaluate(getValue)) <= 0;
        }
    }

    /// <summary>
    /// Lists only a subset of DevExpress's function types; its date, math and many string functions
    /// are absent here.
    /// </summary>
    public enum FunctionOperatorType { None, IsNull, IsNullOrEmpty, Trim, Len, Substring, Upper, Lower, Concat, Contains, StartsWith, EndsWith, ToStr, Iif, Abs, Round, GetDate, Today, Now, Custom }

    public partial class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator() { Operands = new List<CriteriaOperator>(); }
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) : this() { OperatorType = type; Operands.AddRange(operands); }
        public FunctionOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; private set; }
        public override string ToString() { return OperatorType + "(" + string.Join(", ", Operands.Select(o => o.ToString())) + ")"; }
        public override object Evaluate(Func<string, object> getValue)
        {
            var a = Operands.Select(o => o.Evaluate(getValue)).ToArray();
            string S(int i) { return i < a.Length && !CriteriaEval.IsNull(a[i]) ? Convert.ToString(a[i], CultureInfo.InvariantCulture) : null; }
            switch (OperatorType)
            {
                case FunctionOperatorType.IsNull: return a.Length == 1 ? (object)CriteriaEval.IsNull(a[0]) : CriteriaEval.IsNull(a[0]) ? a[1] : a[0];
                case FunctionOperatorType.IsNullOrEmpty: return string.IsNullOrEmpty(S(0));
                case FunctionOperatorType.Trim: return S(0)?.Trim();
                case FunctionOperatorType.Len: return S(0)?.Length;
                case FunctionOperatorType.Upper: return S(0)?.ToUpper();
                case FunctionOperatorType.Lower: return S(0)?.ToLower();
                case FunctionOperatorType.ToStr: return S(0);
                case FunctionOperatorType.Concat: return string.Concat(a.Select((x, i) => S(i)));
                case FunctionOperatorType.Contains: return S(0) != null && S(1) != null && S(0).IndexOf(S(1), StringComparison.OrdinalIgnoreCase) >= 0;
                case FunctionOperatorType.StartsWith: return S(0) != null && S(1) != null && S(0).StartsWith(S(1), StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.EndsWith: return S(0) != null && S(1) != null && S(0).EndsWith(S(1), StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.Substring:
                    { var s = S(0); if (s == null) return null; int st = Convert.ToInt32(a[1]); return a.Length > 2 ? s.Substring(st, Math.Min(Convert.ToInt32(a[2]), s.Length - st)) : s.Substring(st); }
                case FunctionOperatorType.Iif: return CriteriaEval.IsTrue(a[0]) ? a[1] : a.Length > 2 ? a[2] : null;
                // Abs and Round always return decimal here, whatever the argument's type.
                // DevExpress keeps the argument's numeric type, for example returning a double for
                // a double.
                case FunctionOperatorType.Abs: return Math.Abs(Convert.ToDecimal(a[0], CultureInfo.InvariantCulture));
                case FunctionOperatorType.Round: return Math.Round(Convert.ToDecimal(a[0], CultureInfo.InvariantCulture), a.Length > 1 ? Convert.ToInt32(a[1]) : 0);
                case FunctionOperatorType.Today: return DateTime.Today;
                case FunctionOperatorType.Now: case FunctionOperatorType.GetDate: return DateTime.Now;
                // None and Custom throw here. DevExpress evaluates Custom by calling the custom
                // function registered under the name given as its first operand.
                default: throw new NotSupportedException("Criteria function " + OperatorType);
            }
        }
    }

    /// <summary>Comparison, LIKE matching and truth rules used when evaluating criteria.</summary>
    internal static partial class CriteriaEval
    {
        public static bool IsNull(object v) { return v == null || v == DBNull.Value; }
        public static bool IsTrue(object v) { return v is bool b && b; }
        /// <summary>Text of an operand; a group of several operands is bracketed.</summary>
        public static string Wrap(CriteriaOperator c)
        {
            if (ReferenceEquals(c, null)) return "null";
            var s = c.ToString();
            return c is GroupOperator g && g.Operands.Count > 1 ? "(" + s + ")" : s;
        }
        static bool IsNumber(object v) { return v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float || v is uint || v is ulong || v is ushort || v is sbyte; }
        /// <summary>Compares two values: nulls equal each other only; numbers by value; enums as numbers; strings ordinally ignoring case.</summary>
        public static int Compare(object a, object b)
        {
            if (IsNull(a) && IsNull(b)) return 0;
            if (IsNull(a)) return -1;
            if (IsNull(b)) return 1;
            if (a is Enum) a = Convert.ToInt64(a);
            if (b is Enum) b = Convert.ToInt64(b);
            if (IsNumber(a) && IsNumber(b))
            {
                if (a is double || a is float || b is double || b is float) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
                return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            }
            if (IsNumber(a) && b is string sb && decimal.TryParse(sb, NumberStyles.Any, CultureInfo.InvariantCulture, out var db)) return Convert.ToDecimal(a).CompareTo(db);
            if (IsNumber(b) && a is string sa && decimal.TryParse(sa, NumberStyles.Any, CultureInfo.InvariantCulture, out var da)) return da.CompareTo(Convert.ToDecimal(b));
            if (a is bool && b is string s1) return ((bool)a).CompareTo(bool.Parse(s1));
            if (a is DateTime && b is string s2) return ((DateTime)a).CompareTo(DateTime.Parse(s2, CultureInfo.InvariantCulture));
            if (a is Guid && b is string s3) return ((Guid)a).CompareTo(Guid.Parse(s3));
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>SQL LIKE: % any run, _ one character, [..] a set; case-insensitive.</summary>
        public static bool Like(string value, string pattern)
        {
            var rx = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '%') rx.Append(".*");
                else if (c == '_') rx.Append('.');
                else if (c == '[') { int j = pattern.IndexOf(']', i + 1); if (j > i) { rx.Append(pattern, i, j - i + 1); i = j; } else rx.Append("\\["); }
                else rx.Append(System.Text.RegularExpressions.Regex.Escape(c.ToString()));
            }
            rx.Append('$');
            return System.Text.RegularExpressions.Regex.IsMatch(value, rx.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }
        public static object Arithmetic(BinaryOperatorType t, object l, object r)
        {
            if (IsNull(l) || IsNull(r)) return null;
            if (t == BinaryOperatorType.Plus && (l is string || r is string)) return Convert.ToString(l, CultureInfo.InvariantCulture) + Convert.ToString(r, CultureInfo.InvariantCulture);
            // Every operand is converted to decimal, so the arithmetic results are decimal and the
            // bitwise results long. For example, 2 + 3 on two int columns gives 5m here, while
            // DevExpress promotes operands as C# does and gives the int 5.
            decimal a = Convert.ToDecimal(l, CultureInfo.InvariantCulture), b = Convert.ToDecimal(r, CultureInfo.InvariantCulture);
            switch (t)
            {
                case BinaryOperatorType.Plus: return a + b;
                case BinaryOperatorType.Minus: return a - b;
                case BinaryOperatorType.Multiply: return a * b;
                case BinaryOperatorType.Divide: return a / b;
                case BinaryOperatorType.Modulo: return a % b;
                case BinaryOperatorType.BitwiseAnd: return (long)a & (long)b;
                case BinaryOperatorType.BitwiseOr: return (long)a | (long)b;
                default: return (long)a ^ (long)b;
            }
        }
    }
}
