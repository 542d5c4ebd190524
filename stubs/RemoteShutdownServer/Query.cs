// Remote Shutdown server stand-in: reads the filter strings the web app builds (IXREVAN.Web URLQuery.ExtractFilter and the
// task search of ResultsController) into predicates over named fields, and sorts by SortInfo lists.
// Grammar: clauses joined by " And " / " Or ", parentheses for groups; a clause is
//   <Field> (>|<|>=|<=|==|<>) <value> | <Field> In (a,b) | <Field> Not In (a,b) | <Field> Is Null | <Field> Is Not Null
//   | Contains([Field], '<text>'); a text value is quoted the same way, '' for '.
// Values are only compared with field values (numbers, dates, enums by number or name, text ignoring case).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

using IXREVAN.Server.Core.Web;

namespace RemoteShutdownServer
{
    public class Fields<T> : Dictionary<string, Func<T, object>>
    {
        public Fields() : base(StringComparer.OrdinalIgnoreCase) { }

        public object Get(T item, string field)
        {
            Func<T, object> f;
            if (!TryGetValue(field, out f))
                throw new ArgumentException("unknown field " + field);
            return f(item);
        }
    }

    public static class Query
    {
        public static IEnumerable<T> Filter<T>(IEnumerable<T> items, string filter, Fields<T> fields)
        {
            if (string.IsNullOrWhiteSpace(filter))
                return items;
            Func<Func<string, object>, bool> predicate = new Parser(filter).ParseAll();
            return items.Where(i => predicate(name => fields.Get(i, name))).ToList();
        }

        public static T[] Sort<T>(IEnumerable<T> items, SortInfo[] order, Fields<T> fields)
        {
            List<T> list = items.ToList();
            if (order == null || order.Length == 0)
                return list.ToArray();
            // Stable multi-key sort: later keys break ties of earlier ones.
            var indexed = list.Select((item, index) => Tuple.Create(item, index)).ToList();
            indexed.Sort((a, b) =>
            {
                foreach (SortInfo s in order)
                {
                    int c = CompareValues(fields.Get(a.Item1, s.Field), fields.Get(b.Item1, s.Field));
                    if (c != 0)
                        return s.Order == SortOrder.Descending ? -c : c;
                }
                return a.Item2.CompareTo(b.Item2);
            });
            return indexed.Select(x => x.Item1).ToArray();
        }

        public static Page<T> SelectPage<T>(T[] all, PageRequest request)
        {
            return request == null ? new Page<T>(all, 1, all.Length) : Page<T>.SelectPage(all, request);
        }

        public static int CompareValues(object a, object b)
        {
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            if (a is string || b is string)
                return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
            if (a is Enum) a = Convert.ToInt64(a);
            if (b is Enum) b = Convert.ToInt64(b);
            return ((IComparable)a).CompareTo(Convert.ChangeType(b, a.GetType(), CultureInfo.InvariantCulture));
        }

        /// <summary>Converts a filter value to the field value's type, so the two compare.</summary>
        private static object Coerce(object fieldValue, string text)
        {
            if (fieldValue == null || fieldValue is string)
                return text;
            if (fieldValue is Enum)
            {
                long n;
                if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                    return n;
                return Convert.ToInt64(Enum.Parse(fieldValue.GetType(), text, true));
            }
            if (fieldValue is DateTime)
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
            if (fieldValue is bool)
                return bool.Parse(text);
            return Convert.ChangeType(text, fieldValue.GetType(), CultureInfo.InvariantCulture);
        }

        private static bool Compare(object fieldValue, string op, string text)
        {
            if (fieldValue == null)
                return op == "<>";
            int c = CompareValues(fieldValue is Enum ? Convert.ToInt64(fieldValue) : fieldValue, Coerce(fieldValue, text));
            switch (op)
            {
                case "==": return c == 0;
                case "<>": return c != 0;
                case ">": return c > 0;
                case "<": return c < 0;
                case ">=": return c >= 0;
                case "<=": return c <= 0;
            }
            throw new FormatException("unknown operator " + op);
        }

        private class Parser
        {
            private readonly string s;
            private int p;

            public Parser(string s) { this.s = s; }

            public Func<Func<string, object>, bool> ParseAll()
            {
                var e = ParseOr();
                SkipSpaces();
                if (p != s.Length)
                    throw new FormatException("unexpected text at " + p + " in filter");
                return e;
            }

            private Func<Func<string, object>, bool> ParseOr()
            {
                var left = ParseAnd();
                while (Keyword(" Or "))
                {
                    var l = left; var r = ParseAnd();
                    left = v => l(v) || r(v);
                }
                return left;
            }

            private Func<Func<string, object>, bool> ParseAnd()
            {
                var left = ParsePrimary();
                while (Keyword(" And "))
                {
                    var l = left; var r = ParsePrimary();
                    left = v => l(v) && r(v);
                }
                return left;
            }

            private Func<Func<string, object>, bool> ParsePrimary()
            {
                SkipSpaces();
                if (Peek("("))
                {
                    p++;
                    var e = ParseOr();
                    SkipSpaces();
                    Expect(")");
                    return e;
                }
                if (Peek("Contains("))
                {
                    p += "Contains(".Length;
                    string field = ReadField();
                    SkipSpaces(); Expect(","); SkipSpaces();
                    string needle = ReadText();
                    SkipSpaces(); Expect(")");
                    return v => (v(field) as string ?? "").IndexOf(needle, StringComparison.OrdinalIgnoreCase) >= 0;
                }

                string name = ReadField();
                if (Keyword(" Is Not Null")) return v => v(name) != null;
                if (Keyword(" Is Null")) return v => v(name) == null;
                if (Keyword(" Not In (")) { var list = ReadList(); return v => !list.Any(x => Compare(v(name), "==", x)); }
                if (Keyword(" In (")) { var list = ReadList(); return v => list.Any(x => Compare(v(name), "==", x)); }
                SkipSpaces();
                string op = new[] { ">=", "<=", "<>", "==", ">", "<" }.FirstOrDefault(o => Peek(o));
                if (op == null)
                    throw new FormatException("operator expected at " + p + " in filter");
                p += op.Length;
                if (p < s.Length && s[p] == ' ') p++;
                string value = ReadValue();
                return v => Compare(v(name), op, value);
            }

            private string ReadField()
            {
                SkipSpaces();
                bool bracket = Peek("[");
                if (bracket) p++;
                int start = p;
                while (p < s.Length && (char.IsLetterOrDigit(s[p]) || s[p] == '_')) p++;
                if (p == start) throw new FormatException("field name expected at " + p + " in filter");
                string name = s.Substring(start, p - start);
                if (bracket) Expect("]");
                return name;
            }

            /// <summary>A quoted value runs to its closing quote; a plain one to the next " And " / " Or " or the closing parenthesis of its group.</summary>
            private string ReadValue()
            {
                if (Peek("'"))
                    return ReadText();
                int start = p;
                while (p < s.Length && !Peek(" And ") && !Peek(" Or ") && s[p] != ')') p++;
                return s.Substring(start, p - start).Trim();
            }

            private List<string> ReadList()
            {
                var list = new List<string>();
                do
                {
                    SkipSpaces();
                    if (Peek("'")) { list.Add(ReadText()); SkipSpaces(); continue; }
                    int start = p;
                    while (p < s.Length && s[p] != ',' && s[p] != ')') p++;
                    list.Add(s.Substring(start, p - start).Trim());
                } while (Keyword(","));
                Expect(")");
                return list;
            }

            /// <summary>A quoted text: '...' with '' for a quote.</summary>
            private string ReadText()
            {
                Expect("'");
                var text = new System.Text.StringBuilder();
                while (true)
                {
                    if (p >= s.Length) throw new FormatException("unterminated text in filter");
                    if (s[p] == '\'')
                    {
                        if (p + 1 < s.Length && s[p + 1] == '\'') { text.Append('\''); p += 2; continue; }
                        p++;
                        return text.ToString();
                    }
                    text.Append(s[p++]);
                }
            }

            private bool Peek(string t) { return string.CompareOrdinal(s, p, t, 0, t.Length) == 0 && p + t.Length <= s.Length; }

            private bool Keyword(string t)
            {
                if (string.Compare(s, p, t, 0, t.Length, StringComparison.OrdinalIgnoreCase) == 0 && p + t.Length <= s.Length) { p += t.Length; return true; }
                return false;
            }

            private void Expect(string t)
            {
                if (!Peek(t)) throw new FormatException("'" + t + "' expected at " + p + " in filter");
                p += t.Length;
            }

            private void SkipSpaces() { while (p < s.Length && s[p] == ' ') p++; }
        }
    }
}
