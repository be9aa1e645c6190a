/*
 * Provides the test helpers every test class uses. The assembly attribute runs the tests one at a
 * time because they share real windows and the static flags in Module1.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using prolang;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace prolang.Tests
{
	/// <summary>
	/// Drives the program's windows on the test thread: pumps their messages, closes the message
	/// boxes the program shows, and reaches their private handlers.
	/// </summary>
	internal static class Ui
	{
		internal static Form1 NewMainWindow()
		{
			// Resets static modes that an earlier test or Main may have left on, before the window
			// is built.
			Module1.SSN_SERVER_MODE_ON_IS = false;
			Module1.SSN_SPEECH_RECOG_ON_IS = false;
			Module1.SSN_LANGUAGE_NUM = 1;
			Form1 form = new Form1();
			form.Show();
			// Pumping lets the messages posted while the window is shown run before the test looks
			// at it.
			Pump(50);
			return form;
		}

		internal static void Pump(int ms)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			// The do-while pumps at least once, even when ms is 0.
			do
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
			while (DateTime.Now < end);
		}

		internal static bool PumpUntil(Func<bool> done, int ms = 5000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
			// Calls done once more after the deadline, so a condition that turns true on the last
			// pump still counts.
			return done();
		}

		internal static object Call(object target, string name, params object[] args)
		{
			// Finds a public or private instance method by name. For an unknown name GetMethod
			// gives null, and the call on it throws NullReferenceException.
			MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			return method.Invoke(target, args);
		}

		internal static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
		}

		/// <summary>
		/// Runs action while closing each message box it shows; gives the boxes' texts.
		/// </summary>
		internal static string WithMessageBoxesClosed(Action action)
		{
			string texts = "";
			// A Windows Forms timer ticks only while messages are pumped, so boxes are closed only
			// while action pumps, as a modal message box does.
			System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
			closer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					// Matches any open form whose type name contains MessageBox. The text comes
					// from each of its controls and from its msgbox_text field.
					if (open.GetType().Name.Contains("MessageBox"))
					{
						foreach (Control c in open.Controls) texts += c.Text + "\n";
						texts += Field<string>(open, "msgbox_text") + "\n";
						open.Close();
						// Closes one box per tick, and the break leaves the loop before OpenForms
						// can change under it.
						break;
					}
				}
			};
			closer.Start();
			try
			{
				action();
			}
			finally
			{
				closer.Stop();
				closer.Dispose();
			}
			return texts;
		}

		internal static string[] Log(Form1 form)
		{
			// Copies the log in listBox2 into a new array, so later sends do not change the
			// snapshot.
			string[] lines = new string[form.listBox2.Items.Count];
			form.listBox2.Items.CopyTo(lines, 0);
			return lines;
		}
	}
}
