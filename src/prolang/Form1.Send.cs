using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace prolang
{
	public partial class Form1
	{
		// A rule used deeper than this fails that branch, so a recursive rule cannot hang the window.
		internal const int MAX_PROOF_DEPTH = 20;

		private int proof_scope = 0;

		/// <summary>
		/// The interpreter: each line of the input in turn is a list command, a question or a
		/// statement.
		/// </summary>
		public void OK_Click_send_wrapped(String text)
		{
			if (text.Trim() != "" && FORM1_HISTORY_CMD_ADDPTR < FORM1_HISTORY_CMD.Length - 2)
			{
				FORM1_HISTORY_CMD[FORM1_HISTORY_CMD_ADDPTR] = text;
				FORM1_HISTORY_CMD_ADDPTR++;
			}
			FORM1_HISTORY_CMD_PTR = FORM1_HISTORY_CMD_ADDPTR;
			Set_EntryField("", false);
			textBox1.ForeColor = System.Drawing.Color.Black;
			Module1.SSN_CUR_ADDVAR_NUM = 0;

			SSN_INPUT_ARRAY = text.Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');
			for (SSN_INPUT_ARRAY_INDEX = 0; SSN_INPUT_ARRAY_INDEX < SSN_INPUT_ARRAY.Length; SSN_INPUT_ARRAY_INDEX++)
			{
				String line = Erase_Comment(SSN_INPUT_ARRAY[SSN_INPUT_ARRAY_INDEX]).Trim();
				if (line == "") continue;
				listBox2.Items.Add(line);
				send_one_line(line);
				listBox2.TopIndex = listBox2.Items.Count - 1;
			}
			clear_SSN_INPUT_ARRAY();
		}

		private void send_one_line(String line)
		{
			if (line.StartsWith("##edit "))
			{
				edit_list_line(line.Substring(7));
			}
			else if (line == "list")
			{
				for (int i = 0; i < FORM1_LIST_LINES.Count; i++)
				{
					listBox2.Items.Add((i + 1) + ":■ " + FORM1_LIST_LINES[i]);
				}
			}
			else if (substr_que_exc(line) != line)
			{
				ask_question(substr_que_exc(line).Trim());
			}
			else
			{
				add_statement(line);
			}
		}

		/// <summary>
		/// Appends a statement (a fact or a rule) to the list.
		/// </summary>
		internal void add_statement(String line)
		{
			FORM1_LIST_LINES.Add(line);
			listbox1_my_refresh(1);
			Module1.SSN_COMMANDLIST_UPDATED_FLAG = true;
			Recog_Start_OR_Restart_IfChecked();
		}

		private void edit_list_line(String text)
		{
			int colon = text.IndexOf(':');
			int num;
			if (colon > 0 && int.TryParse(text.Substring(0, colon).Trim(), out num) && num >= 1 && num <= FORM1_LIST_LINES.Count && text.Substring(colon + 1).Trim() != "")
			{
				FORM1_LIST_LINES[num - 1] = text.Substring(colon + 1).Trim();
				listbox1_my_refresh(0);
				Module1.SSN_COMMANDLIST_UPDATED_FLAG = true;
				Recog_Start_OR_Restart_IfChecked();
			}
			else
			{
				listBox2.Items.Add(Module1.SSN_LANGUAGE_NUM == 2 ? "(edit) No such line number." : "(編集) その行番号はありません。");
			}
		}

		/// <summary>
		/// Proves the goals of a question against the list and logs each distinct answer. Returns the
		/// answer lines.
		/// </summary>
		internal unsafe List<String> ask_question(String question)
		{
			List<String> answers = new List<String>();
			startORend_one_line_deal(true);
			FORM1_menu_enabled_set(false);
			Recog_Pause();
			SSN_FORWARD_REASONING_ARRAY.erase_n(0, SSN_FORWARD_REASONING_ARRAY._Mysize);
			try
			{
				List<Term> goals = Term.ParseGoals(question, 0);
				bool has_variables = Term.HasVariables(goals);
				foreach (Dictionary<Var, object> solution in prove(goals, 0, new Dictionary<Var, object>(), 0))
				{
					String answer = has_variables
						? Module1.ReSetVariableForDisplay(Term.Render(Term.Parse(question, 0), solution))
						: (Module1.SSN_LANGUAGE_NUM == 2 ? "Yes" : "はい");
					if (!answers.Contains(answer))
					{
						answers.Add(answer);
						log_answer(answer);
					}
				}
				if (answers.Count == 0)
				{
					log_answer(Module1.SSN_LANGUAGE_NUM == 2 ? "No" : "いいえ");
					String hint = null;
					int best = 50;
					foreach (String listed in FORM1_LIST_LINES)
					{
						int percent = Module1.ComputeSimilarityPercent(null, question, listed);
						if (percent < best)
						{
							best = percent;
							hint = listed;
						}
					}
					if (hint != null) listBox2.Items.Add(hint);
				}
			}
			finally
			{
				FORM1_menu_enabled_set(true);
				startORend_one_line_deal(false);
			}
			if (Module1.SSN_SPEECH_RECOG_ON_IS)
			{
				Start_Voice_Queue_SPEAKING(voice_queue._Mysize == 0);
			}
			return answers;
		}

		/// <summary>
		/// An answer line goes to the log and, with speech on, into the voice queue.
		/// </summary>
		private void log_answer(String answer)
		{
			listBox2.Items.Add(answer);
			if (Module1.SSN_SPEECH_RECOG_ON_IS)
			{
				voice_queue.insert_n(voice_queue._Mysize, 1, answer);
			}
		}

		/// <summary>
		/// Proves goals[index..] in order, yielding every binding under which they all hold. A goal
		/// holds by a fact it matches, or by a rule whose head it matches and whose goals then hold.
		/// </summary>
		private IEnumerable<Dictionary<Var, object>> prove(List<Term> goals, int index, Dictionary<Var, object> env, int depth)
		{
			if (index >= goals.Count)
			{
				yield return env;
				yield break;
			}
			String[] lines = FORM1_LIST_LINES.ToArray();
			foreach (String listed in lines)
			{
				int scope = ++proof_scope;
				Term head;
				List<Term> body;
				Term.ParseClause(listed, scope, out head, out body);
				if (body != null && depth >= MAX_PROOF_DEPTH) continue;
				foreach (Dictionary<Var, object> matched in Term.Unify(goals[index].Items, 0, head.Items, 0, env))
				{
					if (body == null)
					{
						foreach (Dictionary<Var, object> rest in prove(goals, index + 1, matched, depth)) yield return rest;
						continue;
					}
					foreach (Dictionary<Var, object> proved in prove(body, 0, matched, depth + 1))
					{
						SetFRA(Module1.ReSetVariableForDisplay(Term.Render(head, proved)));
						foreach (Dictionary<Var, object> rest in prove(goals, index + 1, proved, depth)) yield return rest;
					}
				}
			}
		}

		/// <summary>
		/// Shows the list in listBox1 as "N:■ text" lines; mode 1 also scrolls to the last line.
		/// </summary>
		public void listbox1_my_refresh(int mode)
		{
			listBox1.BeginUpdate();
			listBox1.Items.Clear();
			for (int i = 0; i < FORM1_LIST_LINES.Count; i++)
			{
				listBox1.Items.Add((i + 1) + ":■ " + FORM1_LIST_LINES[i]);
			}
			listBox1.EndUpdate();
			if (mode == 1 && listBox1.Items.Count > 0)
			{
				listBox1.TopIndex = listBox1.Items.Count - 1;
			}
		}

		private void Form1_KeyDown(System.Object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				OK_Click_send(sender, e);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Up and Down in a one-line input step through the history; F2 checks the input's variables.
		/// </summary>
		private void textBox1_KeyDown(System.Object sender, KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && textBox1.Text.IndexOf('\n') < 0)
			{
				cmd_history(e.KeyCode == Keys.Up);
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.F2)
			{
				F2_check_variable();
				e.Handled = true;
			}
		}
	}
}
