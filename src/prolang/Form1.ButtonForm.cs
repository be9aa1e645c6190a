using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace prolang
{
	public partial class Form1
	{
		internal MyForm4 cForm4;

		private void ひゅう機能ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (cForm4 != null && !cForm4.IsDisposed && cForm4.Visible)
			{
				cForm4.Activate();
				return;
			}
			// The button form needs at least one item.
			if (FORM1_LIST_LINES.Count == 0) return;
			cForm4 = new MyForm4();
			ButtonForm_SetItems();
			ArrayList files = new ArrayList();
			String folder = Path.GetDirectoryName(FORM1_LIST_PATH.Replace('\\', Path.DirectorySeparatorChar));
			GetAllFiles(folder, "*.jpl", files);
			files.RemoveAt(0);
			String text0 = String.Join(";", (String[])files.ToArray(typeof(String)));
			cForm4.Set_FilePaths(FORM1_LIST_PATH, text0);
			cForm4.Comb_TexAdd(FORM1_LIST_PATH, text0);
			cForm4.Show();
			timer4.Enabled = true;
		}

		// Hands the button form the heads of the list's lines, each once.
		private void ButtonForm_SetItems()
		{
			List<String> heads = new List<String>();
			foreach (String line in FORM1_LIST_LINES)
			{
				String head = list_line_head(line);
				if (!heads.Contains(head)) heads.Add(head);
			}
			cForm4.Set_ListItems(heads.ToArray());
		}

		/// <summary>
		/// An item clicked in the button form is asked as a question.
		/// </summary>
		internal void ButtonForm_Ask(String item)
		{
			OK_Click_send_wrapped("?" + item);
			cForm4.Timer41_Start(11);
		}

		/// <summary>
		/// A file the button form asks for (its drop-down, or HM for the home list) is loaded as with
		/// Load List, and the button form shows its lines; a list with no lines closes the button form.
		/// </summary>
		internal void ButtonForm_Load(String path)
		{
			Load_List_File(path);
			ButtonForm_SetItems();
			cForm4.Timer41_Start(FORM1_LIST_LINES.Count > 0 ? 11 : -1);
		}

		// Acts on the codes the button form posts: 7 clears the log, 9 loads the home list.
		private void timer4_Tick(System.Object sender, System.EventArgs e)
		{
			if (cForm4 == null || cForm4.IsDisposed)
			{
				timer4.Enabled = false;
			}
			else if (Module1.SSN_BUTTONFORM_STATUS == 7)
			{
				listBox2.Items.Clear();
				cForm4.Timer41_Start(11);
			}
			else if (Module1.SSN_BUTTONFORM_STATUS == 9)
			{
				ButtonForm_Load(Path.Combine(Application.StartupPath, "default.jpl"));
			}
		}
	}
}
