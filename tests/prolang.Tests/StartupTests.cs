/*
 * Tests the main window's start-up state: the first log line, the licence number, the titles and
 * button text, and the splitter reset. It also checks the language switch against the licence
 * number, the language read from the registry, and the class settings that are written on close
 * and read back by the next window.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using prolang;
using Xunit;

namespace prolang.Tests
{
	public class StartupTests
	{
		[Fact]
		public void The_first_log_line_names_the_version_and_licence()
		{
			Form1 form = Ui.NewMainWindow();
			Assert.Equal("オープンβ版(IDタイプD)", Ui.Log(form)[0]);
			Assert.Equal(99, Module1.SSN_NUM_LICENSE_AUTHENTICATED);
			Assert.Equal("中学$Prolog", form.Text);
			Assert.Equal("送信(F5)", form.OK.Text);
			form.ウインドウサイズリセットToolStripMenuItem.PerformClick();
			// The test accepts either 477 or 478 for this splitter.
			Assert.InRange(form.splitContainer2.SplitterDistance, 477, 478);
			Assert.Equal(320, form.splitContainer3.SplitterDistance);
			form.Close();
		}

		[Fact]
		public void An_unauthenticated_licence_stops_the_language_change()
		{
			Form1 form = Ui.NewMainWindow();
			// The licence number is static. With 12 the switch is stopped with a message, and with
			// 500 the text also stays Japanese; only 99 lets English load.
			Module1.SSN_NUM_LICENSE_AUTHENTICATED = 12;
			string shown = Ui.WithMessageBoxesClosed(() => form.englishToolStripMenuItem.PerformClick());
			Assert.Contains("直前の操作を中断しました", shown);
			Assert.Equal("送信(F5)", form.OK.Text);
			Module1.SSN_NUM_LICENSE_AUTHENTICATED = 500;
			Ui.WithMessageBoxesClosed(() => form.englishToolStripMenuItem.PerformClick());
			Assert.Equal("送信(F5)", form.OK.Text);
			Module1.SSN_NUM_LICENSE_AUTHENTICATED = 99;
			form.englishToolStripMenuItem.PerformClick();
			Assert.Equal("Send(F5)", form.OK.Text);
			Assert.Equal("Junior Prolog", form.Text);
			form.日本語ToolStripMenuItem.PerformClick();
			Assert.Equal("送信(F5)", form.OK.Text);
			form.Close();
		}

		[Fact]
		public void The_registry_language_2_starts_the_window_in_English()
		{
			// The program reads value lang under HKCU\jd_prolog, and 2 starts it in English.
			Registry.CurrentUser.CreateSubKey("jd_prolog").SetValue("lang", 2);
			try
			{
				Form1 form = Ui.NewMainWindow();
				Assert.Equal(2, Module1.SSN_LANGUAGE_NUM);
				Assert.Equal("Send(F5)", form.OK.Text);
				Assert.Empty(form.ask_question("ねこは動物"));
				Assert.Contains("No", Ui.Log(form));
				// Switching back and resetting the static SSN_LANGUAGE_NUM keeps later tests in
				// Japanese, because the value outlives the window.
				form.日本語ToolStripMenuItem.PerformClick();
				form.Close();
			}
			finally
			{
				Registry.CurrentUser.DeleteSubKeyTree("jd_prolog");
				Module1.SSN_LANGUAGE_NUM = 1;
			}
		}

		[Fact]
		public void Class_settings_are_read_back_by_a_new_main_window()
		{
			Form1 form = Ui.NewMainWindow();
			try
			{
				form.textBox3.Text = "abc123";
				// Index 2 is 3組. The letter box shows A for that class, and C is then stored for
				// it.
				form.comboBox1.SelectedIndex = 2;
				Assert.Equal("A", form.comboBox2.SelectedItem);
				form.comboBox2.SelectedItem = "C";
				form.Close();
				// The file holds the current class, one letter per class with the third set to C,
				// and the password.
				Assert.Equal("CLASS_NOW = 3組\nCLASS_AZ = AACAAAAAA\nUSER_PASS = abc123\n", File.ReadAllText(form.CLASS_INI_PATH).Replace("\r", ""));
				Form1 again = Ui.NewMainWindow();
				Assert.Equal("3組", again.comboBox1.SelectedItem);
				Assert.Equal("C", again.comboBox2.SelectedItem);
				Assert.Equal("abc123", again.textBox3.Text);
				// Choosing the first class shows its own stored letter A, so the letter follows
				// the class.
				again.comboBox1.SelectedIndex = 0;
				Assert.Equal("A", again.comboBox2.SelectedItem);
				again.Close();
			}
			finally
			{
				File.Delete(form.CLASS_INI_PATH);
			}
		}
	}
}
