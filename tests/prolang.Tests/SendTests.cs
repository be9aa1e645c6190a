using System.Linq;
using prolang;
using Xunit;

namespace prolang.Tests
{
	public class SendTests
	{
		internal static Form1 FamilyWindow()
		{
			Form1 form = Ui.NewMainWindow();
			form.FORM1_LIST_LINES.Clear();
			form.OK_Click_send_wrapped("太郎は一郎の父");
			form.OK_Click_send_wrapped("一郎は花子の父");
			form.OK_Click_send_wrapped("$Aは$Cの祖父:-$Aは$Bの父,$Bは$Cの父");
			return form;
		}

		[Fact]
		public void Statements_and_questions_give_the_example_answers()
		{
			Form1 form = FamilyWindow();
			Assert.Equal(new[] { "1:■ 太郎は一郎の父", "2:■ 一郎は花子の父", "3:■ $Aは$Cの祖父:-$Aは$Bの父,$Bは$Cの父" }, form.listBox1.Items.Cast<string>());
			Assert.Equal(new[] { "太郎は花子の祖父" }, form.ask_question("$Xは花子の祖父"));
			Assert.Equal(new[] { "はい" }, form.ask_question("太郎は花子の祖父"));
			Assert.Equal(new[] { "太郎は一郎の父", "一郎は花子の父" }, form.ask_question("$Xは$Yの父"));
			Assert.Empty(form.ask_question("花子は太郎の祖父"));
			form.OK_Click_send_wrapped("##edit 1: 次郎は一郎の父");
			Assert.Equal(new[] { "次郎は花子の祖父" }, form.ask_question("$Xは花子の祖父"));
			string[] log = Ui.Log(form);
			Assert.Contains("いいえ", log);
			Assert.Contains("？: 太郎は花子の祖父", log);
			form.Close();
		}
	}
}
