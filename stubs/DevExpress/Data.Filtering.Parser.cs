// Stand-in for DevExpress.Data.Filtering (DevExpress, which no registry here serves): reads criteria text such as
// "[Sequence]>0 Or [NullableCount] Is Not Null" or "[Name] Like '%a%'" into criteria objects.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DevExpress.Data.Filtering
{
    internal sealed partial class CriteriaParser
    {
        /// <summary>
        /// A recursive descent parser in which each level calls the next tighter one: Or, And, Not,
        /// comparison, additive, multiplicative, unary, primary. All levels share the cursor pos.
        /// Each '?' takes the next entry of parameters in order and yields null once they run out.
        /// ParseAll must consume the whole text, so any trailing token throws a FormatException.
        /// </summary>
        readonly string s; readonly object[] parameters; int pos, paramIndex;
        public CriteriaParser(string text, object[] parameters) { s = text; this.parameters = parameters ?? new object[0]; }

        public CriteriaOperator ParseAll()
        {
            var c = ParseOr();
            SkipWs();
            if (pos < s.Length) throw Error("unexpected '" + s.Substring(pos) + "'");
            return c;
        }
        FormatException Error(string msg) { return new FormatException("Criteria syntax error at " + pos + ": " + msg + " in \"" + s + "\""); }
        void SkipWs() { while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++; }
        bool Sym(string sym)
        {
            SkipWs();
            if (string.CompareOrdinal(s, pos, sym, 0, sym.Length) != 0) return false;
            pos += sym.Length; return true;
        }
        bool Word(string w)
        {
            SkipWs();
            if (pos + w.Length > s.Length || string.Compare(s, pos, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            if (pos + w.Length < s.Length && (char.IsLetterOrDigit(s[pos + w.Length]) || s[pos + w.Length] == '_')) return false;
            pos += w.Length; return true;
        }
        void Expect(string sym) { if (!Sym(sym)) throw Error("expected '" + sym + "'"); }

        CriteriaOperator ParseOr()
        {
            var list = new List<CriteriaOperator> { ParseAnd() };
            while (Word("Or") || Sym("||")) list.Add(ParseAnd());
            return list.Count == 1 ? list[0] : new GroupOperator(GroupOperatorType.Or, list);
        }
        CriteriaOperator ParseAnd()
        {
            var list = new List<CriteriaOperator> { ParseNot() };
            while (Word("And") || Sym("&&")) list.Add(ParseNot());
            return list.Count == 1 ? list[0] : new GroupOperator(GroupOperatorType.And, list);
        }
        CriteriaOperator ParseNot()
        {
            if (Word("Not") || Sym("!")) return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            return ParseComparison();
        }
        CriteriaOperator ParseComparison()
        {
            var left = ParseAdditive();
            int save = pos;
            if (Word("Is"))
            {
                bool not = Word("Not");
                if (!Word("Null")) throw Error("expected Null");
                CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            bool neg = false;
            if (Word("Not")) { neg = true; if (!(PeekWord("Like") || PeekWord("In") || PeekWord("Between"))) { pos = save; return left; } }
            CriteriaOperator result = null;
            if (Word("Like")) result = new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.Like);
            else if (Word("In"))
            {
                Expect("(");
                var items = new List<CriteriaOperator>();
                if (!Sym(")")) { do items.Add(ParseOr()); while (Sym(",")); Expect(")"); }
                result = new InOperator(left, items);
            }
            else if (Word("Between"))
            {
                Expect("("); var b = ParseOr(); Expect(","); var e = ParseOr(); Expect(")");
                result = new BetweenOperator(left, b, e);
            }
            if (result != null) return neg ? new UnaryOperator(UnaryOperatorType.Not, result) : result;
            BinaryOperatorType t;
            if (Sym("<>") || Sym("!=")) t = BinaryOperatorType.NotEqual;
            else if (Sym("<=")) t = BinaryOperatorType.LessOrEqual;
            else if (Sym(">=")) t = BinaryOperatorType.GreaterOrEqual;
            else if (Sym("==") || Sym("=")) t = BinaryOperatorType.Equal;
            else if (Sym("<")) t = BinaryOperatorType.Less;
            else if (Sym(">")) t = BinaryOperatorType.Greater;
            else return left;
            return new BinaryOperator(left, ParseAdditive(), t);
        }
        bool PeekWord(string w) { int p = pos; bool r = Word(w); pos = p; return r; }
        /// <summary>
        /// DevExpress criteria text also accepts the bitwise operators &amp;, |, ^ and ~. This stub
        /// parser reads none of them, so such text throws here.
        /// </summary>
        CriteriaOperator ParseAdditive()
        {
            var left = ParseMultiplicative();
            while (true)
            {
                if (Sym("+")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Plus);
                else if (Sym("-")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Minus);
                else return left;
            }
        }
        CriteriaOperator ParseMultiplicative()
        {
            var left = ParseUnary();
            while (true)
            {
                if (Sym("*")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Multiply);
                else if (Sym("/")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Divide);
                else if (Sym("%")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Modulo);
                else return left;
            }
        }
        CriteriaOperator ParseUnary()
        {
            SkipWs();
            if (pos < s.Length && s[pos] == '-' && !(pos + 1 < s.Length && char.IsDigit(s[pos + 1]))) { pos++; return new UnaryOperator(UnaryOperatorType.Minus, ParseUnary()); }
            return ParsePrimary();
        }
        CriteriaOperator ParsePrimary()
        {
            SkipWs();
            if (pos >= s.Length) throw Error("unexpected end");
            char c = s[pos];
            if (c == '(') { pos++; var e = ParseOr(); Expect(")"); return e; }
            if (c == '[')
            {
                int end = s.IndexOf(']', pos + 1);
                if (end < 0) throw Error("missing ]");
                var name = s.Substring(pos + 1, end - pos - 1); pos = end + 1;
                return new OperandProperty(name);
            }
            if (c == '\'')
            {
                var sb = new System.Text.StringBuilder(); pos++;
                while (true)
                {
                    if (pos >= s.Length) throw Error("unterminated string");
                    if (s[pos] == '\'') { if (pos + 1 < s.Length && s[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; } pos++; break; }
                    sb.Append(s[pos++]);
                }
                if (pos < s.Length && s[pos] == 'c' && sb.Length == 1) { pos++; return new OperandValue(sb[0]); }
                return new OperandValue(sb.ToString());
            }
            if (c == '#')
            {
                int end = s.IndexOf('#', pos + 1);
                if (end < 0) throw Error("missing #");
                var d = DateTime.Parse(s.Substring(pos + 1, end - pos - 1), CultureInfo.InvariantCulture); pos = end + 1;
                return new OperandValue(d);
            }
            if (c == '?') { pos++; return new OperandValue(paramIndex < parameters.Length ? parameters[paramIndex++] : null); }
            if (c == '{')
            {
                int end = s.IndexOf('}', pos + 1);
                var g = Guid.Parse(s.Substring(pos + 1, end - pos - 1)); pos = end + 1;
                return new OperandValue(g);
            }
            if (char.IsDigit(c) || c == '-' || c == '.')
            {
                int st = pos; pos++;
                while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.' || s[pos] == 'e' || s[pos] == 'E')) pos++;
                var num = s.Substring(st, pos - st);
                char suffix = pos < s.Length ? char.ToLowerInvariant(s[pos]) : '\0';
                if (suffix == 'm') { pos++; return new OperandValue(decimal.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture)); }
                if (suffix == 'l') { pos++; return new OperandValue(long.Parse(num, CultureInfo.InvariantCulture)); }
                if (suffix == 'f') { pos++; return new OperandValue(float.Parse(num, CultureInfo.InvariantCulture)); }
                if (num.IndexOfAny(new[] { '.', 'e', 'E' }) >= 0) return new OperandValue(double.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture));
                int i; if (int.TryParse(num, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return new OperandValue(i);
                return new OperandValue(long.Parse(num, CultureInfo.InvariantCulture));
            }
            if (char.IsLetter(c) || c == '_')
            {
                int st = pos;
                while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '_' || s[pos] == '.')) pos++;
                var word = s.Substring(st, pos - st);
                if (string.Equals(word, "True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
                if (string.Equals(word, "False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
                if (string.Equals(word, "null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
                if (Sym("("))
                {
                    FunctionOperatorType ft;
                    // Only names in this stub's FunctionOperatorType are accepted. DevExpress
                    // knows many more functions, such as GetYear or AddDays, and text using them
                    // throws here.
                    if (!Enum.TryParse(word, true, out ft)) throw Error("unknown function " + word);
                    var f = new FunctionOperator { OperatorType = ft };
                    if (!Sym(")")) { do f.Operands.Add(ParseOr()); while (Sym(",")); Expect(")"); }
                    return f;
                }
                return new OperandProperty(word);
            }
            throw Error("unexpected '" + c + "'");
        }
    }
}
