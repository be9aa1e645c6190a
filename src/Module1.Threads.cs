using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Speech.Synthesis;
using System.Text;
using System.Threading;
using prolang;

/// <summary>
/// Speaks each string of the queue, then clears Module1.NOW_SPEAKING.
/// </summary>
internal class ThreadV
{
	private readonly cliext.vector queue;

	internal ThreadV(cliext.vector queue)
	{
		this.queue = queue;
	}

	internal void ThreadEntryPoint()
	{
		try
		{
			using (SpeechSynthesizer synthesizer = new SpeechSynthesizer())
			{
				for (int i = 0; i < queue._Mysize; i++)
				{
					synthesizer.Speak(queue[i]);
				}
			}
		}
		finally
		{
			queue.Dispose();
			Module1.NOW_SPEAKING = false;
		}
	}
}

/// <summary>
/// The F2 variable check: matches the input against each line of the selected lines, or of all
/// lines when none is selected, and shows each match's line number and variable values in the log.
/// </summary>
internal class ThreadX
{
	private readonly string input;
	private readonly string title;
	private readonly cliext.vector all_lines;
	private readonly cliext.vector selected_lines;

	internal ThreadX(string input, string title, cliext.vector all_lines, cliext.vector selected_lines, int server_id)
	{
		this.input = input;
		this.title = title;
		this.all_lines = all_lines;
		this.selected_lines = selected_lines;
	}

	internal void ThreadEntryPoint()
	{
		List<string> log = new List<string>();
		log.Add(title);
		cliext.vector lines = selected_lines._Mysize > 0 ? selected_lines : all_lines;
		Form1.Term pattern = Form1.Term.Parse(input, 0);
		List<Form1.Var> variables = new List<Form1.Var>();
		foreach (object item in pattern.Items)
		{
			if (item is Form1.Var && !variables.Contains((Form1.Var)item)) variables.Add((Form1.Var)item);
		}
		for (int i = 0; i < lines._Mysize; i++)
		{
			// Each line is shown as "N:■ text".
			string line = lines[i];
			int mark = line.IndexOf(":■");
			string number = mark < 0 ? (i + 1).ToString() : line.Substring(0, mark);
			Form1.Term fact = Form1.Term.Parse(mark < 0 ? line : line.Substring(mark + 2).Trim(), 1);
			foreach (Dictionary<Form1.Var, object> env in Form1.Term.Unify(pattern.Items, 0, fact.Items, 0, new Dictionary<Form1.Var, object>()))
			{
				StringBuilder shown = new StringBuilder(number + ":");
				foreach (Form1.Var variable in variables)
				{
					shown.Append(" " + variable.Name + "=" + Form1.Term.Render(Form1.Term.Parse(variable.Name, 0), env));
				}
				log.Add(shown.ToString());
				break;
			}
		}
		if (log.Count == 1)
		{
			log.Add(Module1.SSN_LANGUAGE_NUM == 2 ? "No" : "いいえ");
		}
		all_lines.Dispose();
		selected_lines.Dispose();
		Form1.cForm1.BeginInvoke(new Action(() => Form1.cForm1.log_lines(log)));
	}
}

/// <summary>
/// The web server of server mode: each request's query parameter q is one input line, handled on
/// the window's thread by the same send as the input box; the reply is the log lines it produced.
/// </summary>
internal class ThreadZ
{
	private readonly HttpListener listener = new HttpListener();

	internal ThreadZ(string port, int server_id)
	{
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
	}

	internal void ThreadEntryPoint()
	{
		try
		{
			listener.Start();
			while (Module1.SSN_SERVER_MODE_ON_IS)
			{
				HttpListenerContext context = listener.GetContext();
				string q = context.Request.QueryString["q"];
				string reply = "";
				if (q != null)
				{
					reply = (string)Form1.cForm1.Invoke(new Func<string>(() => Form1.cForm1.server_send(q)));
				}
				byte[] bytes = Encoding.UTF8.GetBytes(reply);
				context.Response.ContentType = "text/plain; charset=utf-8";
				context.Response.ContentLength64 = bytes.Length;
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
		}
		catch (HttpListenerException)
		{
		}
		catch (ObjectDisposedException)
		{
		}
		catch (InvalidOperationException)
		{
		}
	}

	/// <summary>
	/// Stops the listener once server mode is turned off (when the main window closes).
	/// </summary>
	internal void server_stop()
	{
		while (Module1.SSN_SERVER_MODE_ON_IS)
		{
			Thread.Sleep(100);
		}
		listener.Close();
	}
}
