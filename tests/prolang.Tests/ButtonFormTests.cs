/*
 * Tests the button form that the main window opens from its menu. WindowWithButtonForm writes two
 * list files, loads one into a new main window, opens the button form and pumps messages. Each
 * test then drives the form's list, drop-down or buttons and checks the main window's list, log
 * and the Module1 status, and CloseBoth closes both windows at the end. The last test builds a
 * button form on its own to check how Comb_TexAdd fills the drop-down.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using prolang;
using Xunit;

namespace prolang.Tests
{
	public class ButtonFormTests
	{
		private static Form1 WindowWithButtonForm(out string other)
		{
			string folder = Path.Combine(Path.GetTempPath(), "prolang-buttons");
			Directory.CreateDirectory(folder);
			string family = Path.Combine(folder, "family.jpl");
			other = Path.Combine(folder, "other.jpl");
			// Both files are UTF-8 without a byte-order mark. The family file holds two facts and
			// two grandfather rules with the same head, and the first test expects them to show as
			// three items: the two facts, then that head once.
			File.WriteAllText(family, "太郎は一郎の父\n一郎は花子の父\n$Aは$Cの祖父:-$Aは$Bの父,$Bは$Cの父\n$Aは$Cの祖父:-$Aは$Bの母,$Bは$Cの父\n", new UTF8Encoding(false));
			File.WriteAllText(other, "りんごは果物\n", new UTF8Encoding(false));
			Form1 form = Ui.NewMainWindow();
			form.Load_List_File(family);
			form.ひゅう機能ToolStripMenuItem.PerformClick();
			Ui.Pump(100);
			return form;
		}

		private static void CloseBoth(Form1 form)
		{
			MyForm4 buttons = form.cForm4;
			form.Close();
			// Closing the main window is expected to close the button form too, so the test pumps
			// until that form is disposed.
			Assert.True(Ui.PumpUntil(() => buttons.IsDisposed));
		}

		private static ListBox List(MyForm4 buttons)
		{
			// Reaches the private designer field by name through reflection, so renaming the field
			// breaks these tests.
			return Ui.Field<ListBox>(buttons, "listBox1");
		}

		private static ComboBox DropDown(MyForm4 buttons)
		{
			return Ui.Field<ComboBox>(buttons, "comboBox1");
		}

		[Fact]
		public void Clicking_an_item_asks_it_in_the_main_window()
		{
			string other;
			Form1 form = WindowWithButtonForm(out other);
			MyForm4 buttons = form.cForm4;
			ListBox list = List(buttons);
			Assert.Equal(3, buttons.LB1_ItemCounts);
			Assert.Equal(new[] { "太郎は一郎の父", "一郎は花子の父", "$Aは$Cの祖父" }, list.Items.Cast<string>().Take(3));
			Assert.Equal(1, Module1.SSN_BUTTONFORM_STATUS);
			// The click point is 2 pixels inside item 1's rectangle, so the hit falls on the
			// second fact rather than on an item edge.
			Rectangle item = list.GetItemRectangle(1);
			Ui.Call(buttons, "listBox1_MouseUp", list, new MouseEventArgs(MouseButtons.Left, 1, item.X + 2, item.Y + 2, 0));
			string[] log = Ui.Log(form);
			// Clicking a fact asks it as a question. The log then holds the question, prefixed
			// with ?, six lines from the end, and the answer はい three lines from the end.
			Assert.Equal(new[] { "?一郎は花子の父", "はい" }, new[] { log[log.Length - 6], log[log.Length - 3] });
			// Waits for status 1 and an enabled drop-down, which the test takes as the form being
			// ready again after the question.
			Assert.True(Ui.PumpUntil(() => Module1.SSN_BUTTONFORM_STATUS == 1 && DropDown(buttons).Enabled));
			CloseBoth(form);
		}

		[Fact]
		public void The_drop_down_loads_the_chosen_file()
		{
			string other;
			Form1 form = WindowWithButtonForm(out other);
			ComboBox drop = DropDown(form.cForm4);
			// Items are matched as a suffix of the full path, so an item's text can be shorter
			// than the path it stands for.
			int index = drop.Items.Cast<string>().ToList().FindIndex(text => other.EndsWith(text));
			drop.SelectedIndex = index;
			// Setting SelectedIndex loads the file into the main window at once, before any
			// messages are pumped.
			Assert.Equal(other, form.FORM1_LIST_PATH);
			Assert.Equal(new[] { "りんごは果物" }, form.FORM1_LIST_LINES);
			// After pumping, the drop-down is expected to put the loaded file first and select it.
			Assert.True(Ui.PumpUntil(() => Module1.SSN_BUTTONFORM_STATUS == 1 && drop.SelectedIndex == 0 && other.EndsWith((string)drop.SelectedItem)));
			Assert.Equal(new[] { "りんごは果物" }, List(form.cForm4).Items.Cast<string>());
			CloseBoth(form);
		}

		[Fact]
		public void Codes_7_and_9_clear_the_log_and_load_the_home_list()
		{
			string other;
			Form1 form = WindowWithButtonForm(out other);
			MyForm4 buttons = form.cForm4;
			// button3 is expected to empty the log in listBox2 and put the status back to 1.
			Ui.Field<Button>(buttons, "button3").PerformClick();
			Assert.True(Ui.PumpUntil(() => form.listBox2.Items.Count == 0 && Module1.SSN_BUTTONFORM_STATUS == 1));
			Ui.Field<Button>(buttons, "button4").PerformClick();
			// The home list is empty, so the button form closes and the main window goes on.
			Assert.True(Ui.PumpUntil(() => buttons.IsDisposed));
			// The home list is default.jpl in the program's start-up folder.
			Assert.Equal(Path.Combine(Application.StartupPath, "default.jpl"), form.FORM1_LIST_PATH);
			Assert.Empty(form.FORM1_LIST_LINES);
			Assert.True(form.Visible);
			form.Close();
		}

		[Fact]
		public void An_empty_list_opens_no_button_form()
		{
			Form1 form = Ui.NewMainWindow();
			// With no list loaded, the click shows a message box, and the helper closes it so the
			// click can return.
			Ui.WithMessageBoxesClosed(() => { form.ひゅう機能ToolStripMenuItem.PerformClick(); Ui.Pump(100); });
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), open => open is MyForm4);
			Assert.True(form.Visible);
			form.Close();
		}

		[Fact]
		public void Comb_TexAdd_selects_the_held_path_past_an_empty_entry()
		{
			MyForm4 buttons = new MyForm4();
			ComboBox drop = DropDown(buttons);
			// The returned list is unchanged when it already holds the path. The empty entry
			// between a and b is left out of the items, and b is selected.
			Assert.Equal("a;;b;c", buttons.Comb_TexAdd("b", "a;;b;c"));
			Assert.Equal(new[] { "a", "b", "c" }, drop.Items.Cast<string>());
			Assert.Equal("b", drop.SelectedItem);
			// A path that is not in the list goes first in the returned list, so x with a gives
			// x;a.
			Assert.Equal("x;a", buttons.Comb_TexAdd("x", "a"));
			Assert.Equal("x", drop.SelectedItem);
			// An empty held path selects item 0, which ends with default.jpl.
			buttons.Comb_TexAdd("", "a;b");
			Assert.Equal(0, drop.SelectedIndex);
			Assert.EndsWith("\\default.jpl", (string)drop.SelectedItem);
			buttons.Dispose();
		}
	}
}
