/*
 * Tests sending text from the main window. Statements join the list, and lines that start with ?
 * are questions answered from it. Edit, paste, the history keys, the template dialog and the
 * matcher are checked through FORM1_LIST_LINES, the list box and the log. FamilyWindow builds a
 * list of two facts and a grandfather rule by sending them, while WindowWith sets the lines
 * directly; other test classes use both.
 */
using System.Linq;
using System.Windows.Forms;
using prolang;
using Xunit;

namespace prolang.Tests
{
	public class SendTests
	{
		internal static Form1 FamilyWindow()
		{
			Form1 form = Ui.NewMainWindow();
			// Clears whatever the new window loaded at start-up, so each test sees only its own
			// lines.
			form.FORM1_LIST_LINES.Clear();
			// One send with a CRLF between two statements adds them as two separate list lines.
			form.OK_Click_send_wrapped("太郎は一郎の父\r\n一郎は花子の父");
			form.OK_Click_send_wrapped("$Aは$Cの祖父:-$Aは$Bの父,$Bは$Cの父");
			return form;
		}

		internal static Form1 WindowWith(params string[] lines)
		{
			Form1 form = Ui.NewMainWindow();
			form.FORM1_LIST_LINES.Clear();
			form.FORM1_LIST_LINES.AddRange(lines);
			return form;
		}

		[Fact]
		public void A_statement_joins_the_list_and_a_question_is_answered_from_it()
		{
			Form1 form = FamilyWindow();
			// List box items are numbered from 1 and marked with ■, while FORM1_LIST_LINES keeps
			// the bare text.
			Assert.Equal(new[] { "1:■ 太郎は一郎の父", "2:■ 一郎は花子の父", "3:■ $Aは$Cの祖父:-$Aは$Bの父,$Bは$Cの父" }, form.listBox1.Items.Cast<string>());
			form.textBox1.Text = "?$Xは$Yの父";
			form.OK.PerformClick();
			string[] log = Ui.Log(form);
			// The question is seven lines from the end of the log, and its two answers are four
			// and three lines from the end.
			Assert.Equal("?$Xは$Yの父", log[log.Length - 7]);
			Assert.Equal(new[] { "太郎は一郎の父", "一郎は花子の父" }, log.Skip(log.Length - 4).Take(2));
			// A send empties the input box.
			Assert.Equal("", form.textBox1.Text);
			form.Close();
		}

		[Fact]
		public void A_rule_answers_with_its_conclusion_yes_and_no()
		{
			Form1 form = FamilyWindow();
			// A question with a variable returns the rule's conclusion with $X bound. A question
			// without variables returns はい, and one that cannot be proved returns nothing and logs
			// いいえ.
			Assert.Equal(new[] { "太郎は花子の祖父" }, form.ask_question("$Xは花子の祖父"));
			Assert.Contains("？: 太郎は花子の祖父", Ui.Log(form));
			Assert.Equal(new[] { "はい" }, form.ask_question("太郎は花子の祖父"));
			Assert.Empty(form.ask_question("花子は太郎の祖父"));
			Assert.Contains("いいえ", Ui.Log(form));
			form.Close();
		}

		[Fact]
		public void Edit_replaces_a_list_line()
		{
			Form1 form = FamilyWindow();
			form.listBox1.SelectedIndex = 0;
			Ui.Call(form, "編集ToolStripMenuItem_Click", null, null);
			// Edit fills the input with a ##edit command that carries the 1-based line number and
			// the line's text.
			Assert.Equal("##edit 1: 太郎は一郎の父", form.textBox1.Text);
			form.OK_Click_send_wrapped("##edit 1: 次郎は一郎の父");
			Assert.Equal(new[] { "次郎は花子の祖父" }, form.ask_question("$Xは花子の祖父"));
			form.OK_Click_send_wrapped("##edit 9: 次郎");
			Assert.Equal(3, form.FORM1_LIST_LINES.Count);
			form.Close();
		}

		[Fact]
		public void Paste_puts_the_clipboard_lines_before_the_selected_line_and_keeps_the_clipboard()
		{
			Form1 form = FamilyWindow();
			// The first clipboard line keeps its list-box prefix. Paste is expected to strip the
			// number and marker and insert both lines before index 1, which gives five lines. The
			// second argument true keeps the data on the clipboard after the program exits.
			Clipboard.SetDataObject("2:■ 一郎は花子の父\r\nみかんは果物", true);
			form.listBox1.SelectedIndex = 1;
			Ui.Call(form, "ペーストToolStripMenuItem_Click", null, null);
			Assert.Equal(new[] { "太郎は一郎の父", "一郎は花子の父", "みかんは果物", "一郎は花子の父", "$Aは$Cの祖父:-$Aは$Bの父,$Bは$Cの父" }, form.FORM1_LIST_LINES);
			Assert.Equal("5:■ $Aは$Cの祖父:-$Aは$Bの父,$Bは$Cの父", form.listBox1.Items[4]);
			Assert.Contains("みかんは果物", Clipboard.GetText());
			form.Close();
		}

		[Fact]
		public void Up_and_Down_step_through_the_sent_lines()
		{
			Form1 form = FamilyWindow();
			// Up recalls the last line sent, and Down then shows the other one, the two-statement
			// send kept whole with its CRLF.
			Ui.Call(form, "textBox1_KeyDown", form.textBox1, new KeyEventArgs(Keys.Up));
			Assert.Equal("$Aは$Cの祖父:-$Aは$Bの父,$Bは$Cの父", form.textBox1.Text);
			Ui.Call(form, "textBox1_KeyDown", form.textBox1, new KeyEventArgs(Keys.Down));
			Assert.Equal("太郎は一郎の父\r\n一郎は花子の父", form.textBox1.Text);
			form.Close();
		}

		[Fact]
		public void The_template_dialog_registers_each_line_on_OK_and_nothing_on_Cancel()
		{
			Form1 form = WindowWith();
			FormTemplateLearning1 dialog = form.cFormTemplateLearning1;
			// The blank middle line is skipped, so OK adds two lines and Cancel adds none.
			dialog.textBox1.Text = "太郎は学生\r\n\r\n花子は学生";
			dialog.Cancel.PerformClick();
			Assert.Empty(form.FORM1_LIST_LINES);
			Ui.Call(dialog, "OK_Click", null, null);
			Assert.Equal(new[] { "太郎は学生", "花子は学生" }, form.FORM1_LIST_LINES);
			form.Close();
		}

		[Fact]
		public void The_matcher_binds_variables_on_both_sides_and_bounds_recursion()
		{
			// The last rule calls itself, which lets the test reach the depth bound.
			Form1 form = WindowWith("太郎は太郎の父", "一郎は花子の父", "$Aは人間:-$Aは学生", "太郎は学生",
				"太郎は$Bが好き:-$Bは果物", "りんごは果物", "$Aはループ:-$Aはループ");
			// A repeated variable stands for the same text.
			Assert.Equal(new[] { "太郎は太郎の父" }, form.ask_question("$Xは$Xの父"));
			// A head variable takes the goal's text; a goal variable takes the head's.
			Assert.Equal(new[] { "はい" }, form.ask_question("太郎は人間"));
			// The head 太郎は$Bが好き takes $Y, and its body binds $B to りんご from the fact りんごは果物.
			Assert.Equal(new[] { "太郎はりんごが好き" }, form.ask_question("$Xは$Yが好き"));
			// Goals separated by a full-width comma all hold.
			Assert.Equal(new[] { "太郎は学生，太郎は人間" }, form.ask_question("$Xは学生，$Xは人間"));
			// A recursive rule fails past the depth bound.
			Assert.Empty(form.ask_question("太郎はループ"));
			form.Close();
		}

		[Fact]
		public unsafe void No_answer_gives_the_most_similar_line_as_a_hint_and_list_shows_the_list()
		{
			// Two empty texts score 0.
			Assert.Equal(0, Module1.ComputeSimilarityPercent(null, "", ""));
			Form1 form = WindowWith("太郎は一郎の父", "りんごは果物");
			Assert.Empty(form.ask_question("太郎は次郎の父"));
			string[] log = Ui.Log(form);
			// When no answer is found, the log shows いいえ followed by the list line most like the
			// question, given as a hint.
			Assert.Equal(new[] { "いいえ", "太郎は一郎の父" }, log.Skip(log.Length - 4).Take(2));
			Assert.Empty(form.ask_question("ねこは動物"));
			log = Ui.Log(form);
			Assert.Equal("いいえ", log[log.Length - 3]);
			// The ！！ prefix is stripped, the /// comment is cut and the statement is answered はい.
			// The list command on the next line then logs a dashed line, an empty line, the word
			// list and the numbered list.
			form.OK_Click_send_wrapped("！！りんごは果物 /// コメント\nlist");
			log = Ui.Log(form);
			Assert.Equal(new[] { "はい", "-", "", "list", "1:■ 太郎は一郎の父", "2:■ りんごは果物" }, log.Skip(log.Length - 6).Select(l => l.StartsWith("-------") ? "-" : l));
			form.Close();
		}
	}
}
