using System;
using System.Collections.Generic;

namespace prolang
{
	public partial class Form1
	{
		/// <summary>
		/// Sends one line from the web server and gives the log lines it produced.
		/// </summary>
		internal String server_send(String line)
		{
			int first = listBox2.Items.Count;
			OK_Click_send_wrapped(line);
			List<String> produced = new List<String>();
			for (int i = first; i < listBox2.Items.Count; i++)
			{
				produced.Add(listBox2.Items[i].ToString());
			}
			return String.Join("\n", produced);
		}

		internal void log_lines(List<String> lines)
		{
			foreach (String line in lines)
			{
				listBox2.Items.Add(line);
			}
			listBox2.TopIndex = listBox2.Items.Count - 1;
		}

		/// <summary>
		/// F2 in the input: the variable check of the input line against the list.
		/// </summary>
		private void F2_check_variable()
		{
			String line = textBox1.Text.Trim();
			cliext.vector all = new cliext.vector();
			cliext.vector selected = new cliext.vector();
			foreach (Object item in listBox1.Items)
			{
				all.insert_n(all._Mysize, 1, item.ToString());
			}
			foreach (Object item in listBox1.SelectedItems)
			{
				selected.insert_n(selected._Mysize, 1, item.ToString());
			}
			Module1.call_F2_check_variable(line, "F2: " + line, all, selected, 0);
		}

		private void Form1_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			Module1.SSN_SERVER_MODE_ON_IS = false;
			if (cForm4 != null && !cForm4.IsDisposed)
			{
				cForm4.Timer41_Start(-1);
			}
		}
	}
}
