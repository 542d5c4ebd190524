// Ping Monitor server stand-in (test/demo double, not the real server): evaluates the filter
// strings the web app sends ("State == 0", "Quality In (1,2)", "Uptime >= 99", "Label Is Null",
// "Contains([Address], 'x')", joined by And/Or, with Not and parentheses) against a data object,
// reading the named property or field.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace PingMonitorServer
{
	public static class Filter
	{
		/// <param name="only">When given, the terms that name another field hold for every object.</param>
		public static Func<object, bool> Parse(string text, string only = null)
		{
			var p = new Parser { tokens = Tokenize(text), only = only };
			var f = p.Or();
			if (p.pos != p.tokens.Count) throw new FormatException("Unexpected '" + p.tokens[p.pos] + "' in filter: " + text);
			return f;
		}

		static List<string> Tokenize(string text)
		{
			var list = new List<string>();
			foreach (Match m in Regex.Matches(text, @"\s*(\[[^\]]*\]|'(?:[^']|'')*'|""[^""]*""|==|<>|!=|>=|<=|>|<|=|\(|\)|,|-?\d+(?:\.\d+)?|[A-Za-z_][A-Za-z0-9_.]*)"))
				list.Add(m.Groups[1].Value);
			return list;
		}

		class Parser
		{
			public List<string> tokens; public int pos; public string only;
			string Peek => pos < tokens.Count ? tokens[pos] : null;
			bool Is(string t) { return Peek != null && string.Equals(Peek, t, StringComparison.OrdinalIgnoreCase); }
			string Next() { return tokens[pos++]; }
			void Expect(string t) { if (!Is(t)) throw new FormatException("Expected " + t); pos++; }

			public Func<object, bool> Or()
			{
				var left = And();
				while (Is("Or")) { pos++; var l = left; var r = And(); left = o => l(o) || r(o); }
				return left;
			}

			Func<object, bool> And()
			{
				var left = Unary();
				while (Is("And")) { pos++; var l = left; var r = Unary(); left = o => l(o) && r(o); }
				return left;
			}

			Func<object, bool> Unary()
			{
				if (Is("Not")) { pos++; var inner = Unary(); return o => !inner(o); }
				if (Is("(")) { pos++; var e = Or(); Expect(")"); return e; }
				if (Is("Contains") || Is("StartsWith") || Is("EndsWith"))
				{
					string fn = Next().ToLowerInvariant(); Expect("(");
					string field = Name(Next()); Expect(","); string value = Literal(Next()); Expect(")");
					return Term(field, o =>
					{
						string v = Convert.ToString(Value(o, field), CultureInfo.InvariantCulture) ?? "";
						return fn == "contains" ? v.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0
							: fn == "startswith" ? v.StartsWith(value, StringComparison.OrdinalIgnoreCase) : v.EndsWith(value, StringComparison.OrdinalIgnoreCase);
					});
				}
				string name = Name(Next());
				if (Is("Is"))
				{
					pos++; bool not = false; if (Is("Not")) { pos++; not = true; } Expect("Null");
					return Term(name, o => (Value(o, name) == null) != not);
				}
				bool negate = false;
				if (Is("Not")) { pos++; negate = true; }
				if (Is("In"))
				{
					pos++; Expect("("); var values = new List<string>();
					while (!Is(")")) { values.Add(Literal(Next())); if (Is(",")) pos++; }
					Expect(")");
					return Term(name, o => values.Any(v => Compare(Value(o, name), v) == 0) != negate);
				}
				string op = Next(); string lit = Literal(Next());
				return Term(name, o =>
				{
					int? c = Compare(Value(o, name), lit);
					switch (op)
					{
						case "==": case "=": return c == 0;
						case "<>": case "!=": return c != 0;
						case ">": return c > 0;
						case "<": return c < 0;
						case ">=": return c >= 0;
						case "<=": return c <= 0;
					}
					throw new FormatException("Unknown operator " + op);
				});
			}

			Func<object, bool> Term(string name, Func<object, bool> test)
			{
				return only == null || string.Equals(name, only, StringComparison.OrdinalIgnoreCase) ? test : (o => true);
			}

			static string Name(string t) { return t.StartsWith("[") ? t.Substring(1, t.Length - 2) : t; }
			static string Literal(string t)
			{
				if (t.StartsWith("'")) return t.Substring(1, t.Length - 2).Replace("''", "'");
				if (t.StartsWith("\"")) return t.Substring(1, t.Length - 2);
				return t;
			}
		}

		/// <summary>The named property or field of the object (a dotted path walks nested values).</summary>
		public static object Value(object o, string path)
		{
			foreach (string part in path.Split('.'))
			{
				if (o == null) return null;
				const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
				var t = o.GetType();
				var p = t.GetProperty(part, flags);
				if (p != null) { o = p.GetValue(o, null); continue; }
				var f = t.GetField(part, flags);
				if (f != null) { o = f.GetValue(o); continue; }
				o = Nested(o, part, flags);
				if (o == null) return null;
			}
			return o;
		}

		/// <summary>A name not on the object itself, read from one of its summaries (e.g. "Up" of a group's States).</summary>
		static object Nested(object o, string name, BindingFlags flags)
		{
			var t = o.GetType();
			foreach (var m in t.GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0).Select(p => p.GetValue(o, null)).Concat(t.GetFields(flags).Select(f => f.GetValue(o))))
			{
				if (m == null || m is string || m.GetType().IsPrimitive || m is Enum) continue;
				var mt = m.GetType();
				var p = mt.GetProperty(name, flags);
				if (p != null) return p.GetValue(m, null);
				var f = mt.GetField(name, flags);
				if (f != null) return f.GetValue(m);
			}
			return null;
		}

		/// <summary>Compares a value with a literal: enums and numbers numerically, time spans in seconds, else as text.</summary>
		public static int? Compare(object value, string literal)
		{
			if (value == null) return null;
			double d;
			bool num = double.TryParse(literal, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
			if (value is Enum) return num ? Convert.ToInt64(value).CompareTo((long)d) : string.Compare(value.ToString(), literal, StringComparison.OrdinalIgnoreCase);
			if (value is bool) return ((bool)value).CompareTo(string.Equals(literal, "true", StringComparison.OrdinalIgnoreCase) || literal == "1");
			if (value is TimeSpan && num) return ((TimeSpan)value).TotalSeconds.CompareTo(d);
			if (value is DateTime && num) return ((DateTime)value).Ticks.CompareTo((long)d);
			if (num && (value is IConvertible) && !(value is string))
			{
				try { return Convert.ToDouble(value, CultureInfo.InvariantCulture).CompareTo(d); } catch (Exception) { }
			}
			return string.Compare(Convert.ToString(value, CultureInfo.InvariantCulture), literal, StringComparison.OrdinalIgnoreCase);
		}
	}
}
