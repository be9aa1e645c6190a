using System;
using System.Windows.Forms;

namespace prolang
{
	public partial class Form1
	{
		// The path of the list the window holds.
		internal String FORM1_LIST_PATH = "";

		/// <summary>
		/// Replaces the list with the lines of a list file, read through SetRowData; its messages go
		/// to the log.
		/// </summary>
		internal void Load_List_File(String path)
		{
			String ret_mes = "";
			Boolean is_error_displayed = false;
			String[] lines = Module1.SetRowData(path, ref ret_mes, ref is_error_displayed);
			int max = Module1.mymin_SSN_TEMP_LIST_MAXLINE_NUM(Module1.SSN_TEMP_LIST_MAXLINE_NUM);
			FORM1_LIST_LINES.Clear();
			foreach (String line in lines)
			{
				if (FORM1_LIST_LINES.Count >= max) break;
				if (!Module1.IsNullAllBom(line)) FORM1_LIST_LINES.Add(line);
			}
			FORM1_LIST_PATH = path;
			listbox1_my_refresh(0);
			foreach (String message in ret_mes.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				listBox2.Items.Add(message);
			}
			Module1.SSN_COMMANDLIST_UPDATED_FLAG = true;
			Recog_Start_OR_Restart_IfChecked();
		}

		private void リスト読み込みToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "リストファイル(*.jpl)|*.jpl";
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				Load_List_File(dialog.FileName);
			}
		}
	}
}
