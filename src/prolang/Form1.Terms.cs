using System;
using System.Collections.Generic;
using System.Text;

namespace prolang
{
	public partial class Form1
	{
		/// <summary>
		/// The head of a list line: the text before its ":-", or the whole line for a fact.
		/// </summary>
		internal static String list_line_head(String line)
		{
			Term head;
			List<Term> body;
			Term.ParseClause(line, 0, out head, out body);
			return body == null ? line : Term.Render(head, new Dictionary<Var, object>());
		}

		/// <summary>
		/// A variable of one clause: "$A" to "$Z" or 『name』. The same name in another use of a rule
		/// is another variable, told apart by its scope.
		/// </summary>
		internal sealed class Var
		{
			internal readonly String Name;
			internal readonly int Scope;

			internal Var(String name, int scope)
			{
				Name = name;
				Scope = scope;
			}

			public override bool Equals(object obj)
			{
				Var other = obj as Var;
				return other != null && other.Name == Name && other.Scope == Scope;
			}

			public override int GetHashCode()
			{
				return Name.GetHashCode() ^ Scope;
			}
		}

		/// <summary>
		/// A piece of text whose items are characters and variables. A variable stands for a
		/// non-empty piece of text, the same text wherever it appears in one clause.
		/// </summary>
		internal sealed class Term
		{
			internal readonly List<object> Items = new List<object>();

			internal static Term Parse(String text, int scope)
			{
				Term term = new Term();
				for (int i = 0; i < text.Length; i++)
				{
					int close = text.IndexOf('』', i + 1);
					if (text[i] == '$' && i + 1 < text.Length && text[i + 1] >= 'A' && text[i + 1] <= 'Z')
					{
						term.Items.Add(new Var(text.Substring(i, 2), scope));
						i++;
					}
					else if (text[i] == '『' && close > i + 1)
					{
						term.Items.Add(new Var(text.Substring(i, close - i + 1), scope));
						i = close;
					}
					else
					{
						term.Items.Add(text[i]);
					}
				}
				return term;
			}

			/// <summary>
			/// Goals are separated by ',' or '，'.
			/// </summary>
			internal static List<Term> ParseGoals(String text, int scope)
			{
				List<Term> goals = new List<Term>();
				foreach (String goal in text.Split(',', '，'))
				{
					if (goal.Trim() != "") goals.Add(Parse(goal.Trim(), scope));
				}
				return goals;
			}

			/// <summary>
			/// A fact, or a rule "head:-goal,goal": the first ':' or '：' for which Check_Separator
			/// gives 1 splits the head from the body. A fact has a null body.
			/// </summary>
			internal static void ParseClause(String line, int scope, out Term head, out List<Term> body)
			{
				for (int j = 0; j < line.Length; j++)
				{
					if ((line[j] == ':' || line[j] == '：') && Module1.Check_Separator(line, j, line.Length) == 1)
					{
						head = Parse(line.Substring(0, j).Trim(), scope);
						body = ParseGoals(line.Substring(j + 2), scope);
						return;
					}
				}
				head = Parse(line, scope);
				body = null;
			}

			internal static bool HasVariables(List<Term> terms)
			{
				foreach (Term term in terms)
				{
					foreach (object item in term.Items)
					{
						if (item is Var) return true;
					}
				}
				return false;
			}

			/// <summary>
			/// The items with each bound variable replaced by its text, or by the variable it was
			/// joined to.
			/// </summary>
			internal static List<object> Resolve(List<object> items, int start, Dictionary<Var, object> env)
			{
				List<object> resolved = new List<object>();
				for (int i = start; i < items.Count; i++)
				{
					object item = items[i];
					object value;
					while (item is Var && env.TryGetValue((Var)item, out value))
					{
						item = value;
					}
					if (item is String)
					{
						foreach (char c in (String)item) resolved.Add(c);
					}
					else
					{
						resolved.Add(item);
					}
				}
				return resolved;
			}

			internal static String Render(Term term, Dictionary<Var, object> env)
			{
				StringBuilder text = new StringBuilder();
				foreach (object item in Resolve(term.Items, 0, env))
				{
					text.Append(item is Var ? ((Var)item).Name : item.ToString());
				}
				return text.ToString();
			}

			private static Dictionary<Var, object> Bind(Dictionary<Var, object> env, Var variable, object value)
			{
				Dictionary<Var, object> bound = new Dictionary<Var, object>(env);
				bound[variable] = value;
				return bound;
			}

			/// <summary>
			/// Every binding that makes a[i..] and b[j..] the same text. A variable on either side
			/// takes a non-empty run of the other side's characters, or is joined to the variable
			/// it meets.
			/// </summary>
			internal static IEnumerable<Dictionary<Var, object>> Unify(List<object> a, int i, List<object> b, int j, Dictionary<Var, object> env)
			{
				a = Resolve(a, i, env);
				b = Resolve(b, j, env);
				if (a.Count == 0 || b.Count == 0)
				{
					if (a.Count == b.Count) yield return env;
					yield break;
				}
				if (a[0] is char && b[0] is char)
				{
					if ((char)a[0] != (char)b[0]) yield break;
					foreach (Dictionary<Var, object> e in Unify(a, 1, b, 1, env)) yield return e;
					yield break;
				}
				if (a[0] is Var && b[0] is Var)
				{
					Dictionary<Var, object> joined = a[0].Equals(b[0]) ? env : Bind(env, (Var)a[0], b[0]);
					foreach (Dictionary<Var, object> e in Unify(a, 1, b, 1, joined)) yield return e;
					yield break;
				}
				List<object> vars = a[0] is Var ? a : b;
				List<object> text = a[0] is Var ? b : a;
				StringBuilder taken = new StringBuilder();
				for (int n = 0; n < text.Count && text[n] is char; n++)
				{
					taken.Append((char)text[n]);
					foreach (Dictionary<Var, object> e in Unify(vars, 1, text, n + 1, Bind(env, (Var)vars[0], taken.ToString()))) yield return e;
				}
			}
		}
	}
}
