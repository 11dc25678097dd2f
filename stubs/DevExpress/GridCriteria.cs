// Stand-in for DevExpress grid filter criteria: parses an ActiveFilterString into a predicate over a row.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Expr = System.Func<System.Func<string, object>, object>;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Criteria such as <c>["Job Name"] = 'X' And Not ([N] Between(1, 5) Or [D] &gt; #2024-01-31#)</c>: fields in brackets
    /// (names taken verbatim), 'strings' ('' for a quote), numbers, #dates#, = == &lt;&gt; != &lt; &lt;= &gt; &gt;=, Between(a, b),
    /// Like, Is [Not] Null, Contains/StartsWith/EndsWith(field, text), Not, And, Or, parentheses. A row is a field-to-value function.
    /// </summary>
    internal sealed class GridCriteria
    {
        private static readonly Regex Token = new Regex(@"\G\s*(\[[^\]]*\]|'(?:[^']|'')*'|#[^#]*#|-?\.?\d[\d.]*[mMfFdDlL]?|[A-Za-z_]\w*|<>|!=|<=|>=|==|[=<>(),])");
        private static readonly string[] Operators = { "=", "==", "<>", "!=", "<", "<=", ">", ">=" };
        private readonly List<string> tokens = new List<string>();
        private readonly string text;
        private int index;

        private GridCriteria(string text)
        {
            this.text = text;
            int at = 0;
            for (Match m = Token.Match(text, 0); m.Success; m = Token.Match(text, at))
            {
                this.tokens.Add(m.Groups[1].Value);
                at += m.Length;
            }
            if (text.Substring(at).Trim().Length > 0)
                throw this.Error();
        }

        /// <summary>
        /// Returns a row predicate or throws FormatException. DevExpress criteria also allow
        /// arithmetic, In lists and functions such as IsNullOrEmpty, and all of these fail to parse
        /// here.
        /// </summary>
        public static Expr Parse(string criteria)
        {
            GridCriteria p = new GridCriteria(criteria);
            Expr e = p.ParseOr();
            if (p.index < p.tokens.Count)
                throw p.Error();
            return e;
        }

        public static bool IsTrue(object o) => o is bool && (bool)o;

        private string Peek => this.index < this.tokens.Count ? this.tokens[this.index] : "";

        private FormatException Error() => new FormatException("Invalid filter criteria at \"" + this.Peek + "\": " + this.text);

        private bool Take(string token)
        {
            bool found = string.Equals(this.Peek, token, StringComparison.OrdinalIgnoreCase);
            this.index += found ? 1 : 0;
            return found;
        }

        private void Expect(string token)
        {
            if (!this.Take(token))
                throw this.Error();
        }

        private Expr ParseOr()
        {
            Expr left = this.ParseAnd();
            while (this.Take("Or"))
            {
                Expr l = left, r = this.ParseAnd();
                left = row => IsTrue(l(row)) || IsTrue(r(row));
            }
            return left;
        }

        private Expr ParseAnd()
        {
            Expr left = this.ParseNot();
            while (this.Take("And"))
            {
                Expr l = left, r = this.ParseNot();
                left = row => IsTrue(l(row)) && IsTrue(r(row));
            }
            return left;
        }

        private Expr ParseNot()
        {
            if (!this.Take("Not"))
                return this.ParseComparison();
            Expr e = this.ParseNot();
            return row => !IsTrue(e(row));
        }

        private Expr ParseComparison()
        {
            Expr l = this.ParseOperand();
            string op = this.Peek;
            if (Operators.Contains(op))
            {
                this.index++;
                Expr r = this.ParseOperand();
                op = op == "==" ? "=" : op == "!=" ? "<>" : op;
                return row => Compare(op, l(row), r(row));
            }
            if (this.Take("Between"))
            {
                this.Expect("(");
                Expr a = this.ParseOperand();
                this.Expect(",");
                Expr b = this.ParseOperand();
                this.Expect(")");
                return row => IsTrue(Compare(">=", l(row), a(row))) && IsTrue(Compare("<=", l(row), b(row)));
            }
            if (this.Take("Like"))
            {
                Expr r = this.ParseOperand();
                return row => l(row) != null && r(row) != null && Regex.IsMatch(l(row).ToString().TrimEnd(),
                    "^" + Regex.Escape(r(row).ToString()).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            if (!this.Take("Is"))
                return l;
            bool negate = this.Take("Not");
            this.Expect("Null");
            return row => (l(row) == null) != negate;
        }

        private Expr ParseOperand()
        {
            string t = this.Peek;
            this.index++;
            if (t.StartsWith("["))
                return row => row(t.Substring(1, t.Length - 2));
            object v = t.StartsWith("'") ? t.Substring(1, t.Length - 2).Replace("''", "'")
                : t.StartsWith("#") ? DateTime.Parse(t.Substring(1, t.Length - 2), CultureInfo.InvariantCulture)
                : t.Length > 0 && (char.IsDigit(t[0]) || t[0] == '-' || t[0] == '.') ? decimal.Parse(t.TrimEnd('m', 'M', 'f', 'F', 'd', 'D', 'l', 'L'), NumberStyles.Float, CultureInfo.InvariantCulture)
                : (object)null;
            string w = t.ToLowerInvariant();
            if (v != null || w == "null")
                return row => v;
            if (w == "true" || w == "false")
                return row => w == "true";
            if (t == "(")
            {
                Expr e = this.ParseOr();
                this.Expect(")");
                return e;
            }
            if (w != "contains" && w != "startswith" && w != "endswith")
            {
                this.index--;
                throw this.Error();
            }
            this.Expect("(");
            Expr a = this.ParseOperand();
            this.Expect(",");
            Expr b = this.ParseOperand();
            this.Expect(")");
            return row =>
            {
                string x = a(row)?.ToString().TrimEnd(), y = b(row)?.ToString();
                return x != null && y != null && (w == "contains" ? x.IndexOf(y, StringComparison.OrdinalIgnoreCase) >= 0
                    : w == "startswith" ? x.StartsWith(y, StringComparison.OrdinalIgnoreCase) : x.EndsWith(y, StringComparison.OrdinalIgnoreCase));
            };
        }

        /// <summary>Compares as the values' type: dates, numbers, or text without trailing blanks; null equals only null.</summary>
        private static object Compare(string op, object a, object b)
        {
            if (a == null || b == null)
                return op == "=" ? a == b : op == "<>" && a != b;
            decimal na, nb;
            DateTime da, db;
            int c = (a is DateTime || b is DateTime) && ToDate(a, out da) && ToDate(b, out db) ? da.CompareTo(db)
                : (IsNumber(a) || IsNumber(b)) && ToNumber(a, out na) && ToNumber(b, out nb) ? na.CompareTo(nb)
                : string.CompareOrdinal(Convert.ToString(a, CultureInfo.InvariantCulture).TrimEnd(), Convert.ToString(b, CultureInfo.InvariantCulture).TrimEnd());
            return op == "=" ? c == 0 : op == "<>" ? c != 0 : op == "<" ? c < 0 : op == "<=" ? c <= 0 : op == ">" ? c > 0 : c >= 0;
        }

        private static bool IsNumber(object o) => o is int || o is short || o is long || o is decimal || o is double || o is float || o is byte;

        private static bool ToNumber(object o, out decimal d)
        {
            if (o is string)
                return decimal.TryParse(((string)o).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            d = IsNumber(o) ? Convert.ToDecimal(o, CultureInfo.InvariantCulture) : 0;
            return IsNumber(o);
        }

        private static bool ToDate(object o, out DateTime d)
        {
            d = o is DateTime ? (DateTime)o : default(DateTime);
            return o is DateTime || DateTime.TryParse(o.ToString().Trim(), out d) || DateTime.TryParse(o.ToString().Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }
    }
}
