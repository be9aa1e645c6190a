/*
 * Checks how the main window loads a list file. Raw bytes are written to a temp folder and loaded
 * with Load_List_File, and then the list box, FORM1_LIST_LINES and the log in listBox2 are
 * checked. The cases cover five encodings, an empty file, a file that starts with an error marker,
 * and blank lines together with the line cap.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using prolang;
using Xunit;

namespace prolang.Tests
{
	public class ListFileTests
	{
		private const string Family = "太郎は一郎の父\r\n一郎は花子の父\r\n$Aは$Cの祖父:-$Aは$Bの父,$Bは$Cの父\r\n";

		private static string TempFile(string name, byte[] bytes)
		{
			string folder = Path.Combine(Path.GetTempPath(), "prolang-tests");
			Directory.CreateDirectory(folder);
			string path = Path.Combine(folder, name);
			File.WriteAllBytes(path, bytes);
			return path;
		}

		[Fact]
		public void The_same_list_loads_alike_from_each_encoding()
		{
			Form1 form = Ui.NewMainWindow();
			Encoding[] encodings = { new UTF8Encoding(false), new UTF8Encoding(true), Encoding.Unicode, Encoding.GetEncoding("shift_jis"), Encoding.GetEncoding("euc-jp") };
			foreach (Encoding encoding in encodings)
			{
				// GetPreamble adds the byte-order mark when the encoding has one, so UTF-8 is
				// tried both with and without it. Shift_JIS and EUC-JP give no mark, so the loader
				// has only the bytes to go by.
				byte[] bytes = encoding.GetPreamble().Concat(encoding.GetBytes(Family)).ToArray();
				// Every pass reuses the same path and expects exactly three numbered items, so
				// each load must replace the list rather than add to it.
				form.Load_List_File(TempFile("family.jpl", bytes));
				Assert.Equal(new[] { "1:■ 太郎は一郎の父", "2:■ 一郎は花子の父", "3:■ $Aは$Cの祖父:-$Aは$Bの父,$Bは$Cの父" }, form.listBox1.Items.Cast<string>());
			}
			Assert.Equal(new[] { "太郎は花子の祖父" }, form.ask_question("$Xは花子の祖父"));
			form.Close();
		}

		[Fact]
		public void An_empty_file_is_error_22105_but_an_empty_default_list_is_not()
		{
			Form1 form = Ui.NewMainWindow();
			// A new window must not log code 22105 for its own empty default list.
			Assert.DoesNotContain(Ui.Log(form), line => line.Contains("22105"));
			form.Load_List_File(TempFile("empty.jpl", new byte[0]));
			// Each log line starts with the full path. GetFileName keeps the text after the last
			// separator, so the expected line starts at the file name.
			Assert.Contains("empty.jpl : (ファイルエラー) このファイルには何も書かれていないため読み込まれませんでした（リスト読み込み時，エラーコード:22105）", Ui.Log(form).Select(l => Path.GetFileName(l)));
			form.Close();
		}

		[Fact]
		public void An_error_file_is_removed_and_its_text_shown()
		{
			Form1 form = Ui.NewMainWindow();
			// A file whose text starts with (error) is expected to be deleted, shown in a message
			// box and logged, and to leave the list empty.
			string path = TempFile("broken.jpl", Encoding.UTF8.GetBytes("(error) 壊れたリスト"));
			string shown = Ui.WithMessageBoxesClosed(() => form.Load_List_File(path));
			Assert.False(File.Exists(path));
			Assert.Contains("(error) 壊れたリスト", shown);
			Assert.Contains("(error) 壊れたリスト", Ui.Log(form));
			Assert.Empty(form.FORM1_LIST_LINES);
			form.Close();
		}

		[Fact]
		public void Blank_lines_are_skipped_and_the_list_stops_at_the_maximum()
		{
			Form1 form = Ui.NewMainWindow();
			// The second line holds only a byte-order mark character and counts as blank. With the
			// cap at 2, a and b are kept and c is dropped.
			string path = TempFile("long.jpl", Encoding.UTF8.GetBytes("a\n\ufeff\nb\nc\n"));
			Module1.SSN_TEMP_LIST_MAXLINE_NUM = 2;
			form.Load_List_File(path);
			// The cap is static, so it is restored straight after the load to keep it out of other
			// tests.
			Module1.SSN_TEMP_LIST_MAXLINE_NUM = 10000;
			Assert.Equal(new[] { "a", "b" }, form.FORM1_LIST_LINES);
			form.Close();
		}
	}
}
