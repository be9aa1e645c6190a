/*
 * Tests voice recognition through the console. Standard input supplies two phrases, and standard
 * output, where the synthesizer writes each text it speaks, is captured. The first phrase is
 * asked, and its はい is both logged and spoken, while the second is expected to get the reply
 * え？なんですか？. A Windows Forms synchronization context is installed so work posted back runs on the
 * pumped test thread, and both console streams are restored in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using prolang;
using Xunit;

namespace prolang.Tests
{
	public class SpeechTests
	{
		[Fact]
		public void A_recognized_phrase_is_asked_and_its_answer_spoken_and_another_is_rejected()
		{
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			TextReader input = Console.In;
			TextWriter output = Console.Out;
			StringWriter speaker = new StringWriter();
			Console.SetIn(new StringReader("一郎は花子の父\nこんにちは\n"));
			Console.SetOut(speaker);
			try
			{
				Form1 form = SendTests.FamilyWindow();
				form.音声認識ToolStripMenuItem.PerformClick();
				Assert.True(form.checkBox2.Checked);
				Assert.True(Ui.PumpUntil(() => Ui.Log(form).Contains("え？なんですか？") && speaker.ToString().Contains("はい")));
				string[] log = Ui.Log(form);
				Assert.Contains("音声認識の準備中です。しばらくお待ちください。", log);
				Assert.Contains("?一郎は花子の父", log);
				Assert.Equal("はい", log[Array.IndexOf(log, "?一郎は花子の父") + 3]);
				Assert.Equal("はい", speaker.ToString().Trim());
				// Waits for speaking to end before recognition is turned off.
				Assert.True(Ui.PumpUntil(() => !Module1.NOW_SPEAKING));
				// Clearing the check box is expected to clear the menu check and the static
				// recognition flag too.
				form.checkBox2.Checked = false;
				Assert.False(form.音声認識ToolStripMenuItem.Checked);
				Assert.False(Module1.SSN_SPEECH_RECOG_ON_IS);
				form.Close();
			}
			finally
			{
				Console.SetIn(input);
				Console.SetOut(output);
			}
		}
	}
}
