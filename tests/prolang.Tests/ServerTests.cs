/*
 * Tests the HTTP server mode and the F2 match listing. The server test picks a free port and
 * starts a client thread that polls until Form1.Main listens on that port. The client then sends a
 * statement and a question as q parameters and closes the window through Invoke. Meanwhile Main
 * runs on the test thread until that close ends it.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using prolang;
using Xunit;

namespace prolang.Tests
{
	public class ServerTests
	{
		[Fact]
		public void A_question_over_HTTP_gets_its_answer_in_the_reply()
		{
			// Binding to port 0 lets the system pick a free port, and stopping the probe releases
			// it for the server.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			string port = ((IPEndPoint)probe.LocalEndpoint).Port.ToString();
			probe.Stop();
			string[] replies = new string[3];
			Form1 before = Form1.cForm1;
			Thread client = new Thread(() =>
			{
				WebClient web = new WebClient { Encoding = Encoding.UTF8 };
				string url = "http://127.0.0.1:" + port + "/";
				// Retries up to 100 times, 100 ms apart, until the server answers. A request
				// without q is expected to get an empty reply.
				for (int i = 0; i < 100 && replies[0] == null; i++)
				{
					try
					{
						replies[0] = web.DownloadString(url);
					}
					catch (WebException)
					{
						Thread.Sleep(100);
					}
				}
				replies[1] = web.DownloadString(url + "?q=" + Uri.EscapeDataString("太郎は一郎の父"));
				replies[2] = web.DownloadString(url + "?q=" + Uri.EscapeDataString("?$Xは一郎の父"));
				// The window belongs to the test thread, so the close is marshalled with Invoke,
				// and closing the window lets Main return.
				Form1.cForm1.Invoke(new Action(() => Form1.cForm1.Close()));
			});
			client.Start();
			Form1.Main(new[] { "-server", port });
			client.Join(10000);
			// Main is expected to build a new main window rather than reuse the earlier one, and
			// to turn server mode off when it ends.
			Assert.NotSame(before, Form1.cForm1);
			Assert.Equal("", replies[0]);
			Assert.Equal("太郎は一郎の父", replies[1]);
			string[] answer = replies[2].Split('\n');
			Assert.Equal(new[] { "?$Xは一郎の父", "", "太郎は一郎の父" }, new[] { answer[0], answer[2], answer[3] });
			Assert.False(Module1.SSN_SERVER_MODE_ON_IS);
		}

		[Fact]
		public void F2_shows_each_matching_line_with_its_variables()
		{
			Form1 form = SendTests.FamilyWindow();
			form.textBox1.Text = "$Aは$Bの父";
			Ui.Call(form, "textBox1_KeyDown", form.textBox1, new KeyEventArgs(Keys.F2));
			// The listing arrives while messages are pumped, so the test waits until the last log
			// line is no longer the rule sent last.
			Assert.True(Ui.PumpUntil(() => Ui.Log(form).Last() != "$Aは$Cの祖父:-$Aは$Bの父,$Bは$Cの父"));
			Assert.Equal(new[] { "F2: $Aは$Bの父", "1: $A=太郎 $B=一郎", "2: $A=一郎 $B=花子" }, Ui.Log(form).Skip(Ui.Log(form).Length - 3));
			// With the rule line selected, the same pattern is expected to match nothing and end
			// with いいえ.
			form.listBox1.SelectedIndex = 2;
			form.textBox1.Text = "$Aは$Bの父";
			Ui.Call(form, "textBox1_KeyDown", form.textBox1, new KeyEventArgs(Keys.F2));
			Assert.True(Ui.PumpUntil(() => Ui.Log(form).Last() == "いいえ"));
			form.Close();
		}
	}
}
