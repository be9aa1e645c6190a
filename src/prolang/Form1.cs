/*
 * Implements the interpreter main window's handlers for the command entry box (textBox1), the rule
 * list (listBox1, drawn from FORM1_LIST_LINES) and the display log (listBox2). Menu and button
 * handlers edit the entry text, copy, cut and paste list lines through the clipboard, switch the
 * interface language and save the log or class settings to files. Edits that change the list set
 * Module1.SSN_COMMANDLIST_UPDATED_FLAG and then call Recog_Start_OR_Restart_IfChecked, so speech
 * recognition is restarted only after a change and only when enabled. Most shared state lives in
 * static Module1 fields such as the language number, the license code and the variable-name
 * counter.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Speech.Recognition;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using prolang;
using String = System.String;
using Microsoft.Win32;

using System.Collections.Generic;

using cliext;
using System.Runtime.InteropServices;

namespace prolang
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Once timer1 has stopped, this tick turns timer2 off, focuses the form and sets
		/// cForm3_STATUS to 1; the refresh flag is cleared on every tick, whether timer1 is running
		/// or not.
		/// </summary>
		private void timer2_Tick(System.Object sender, System.EventArgs e)
		{
			if (timer1.Enabled == false)
			{
				timer2.Enabled = false;
				this.Focus();
				Module1.cForm3_STATUS = 1;
			}
			Module1.QP_FORM3_EDAGARI_MUST_REFRESH_IS = false;
		}
		private void threadproc()
		{
			// Only counts how many times the thread procedure ran.
			Module1.threadproc_count++;
		}

		/// <summary>
		/// Cuts the text at the first half-width "///" and then at the first full-width "／／／"; for
		/// "a(x) /// note" the result is "a(x) ", with the trailing space kept because nothing is
		/// trimmed.
		/// </summary>
		public System.String Erase_Comment(System.String text)
		{
			int s1, s2;

			//  下記、２種類を削除
			//     ／／／コメント
			//     /// コメント
			s1 = text.IndexOf("///");
			if (s1 != -1)
			{
				text = text.Substring(0, s1);
			}
			s2 = text.IndexOf("／／／");
			if (s2 != -1)
			{
				text = text.Substring(0, s2);
			}

			return text;
		}

		/// <summary>
		/// Writes a separator line holding the current time, ending in "-------S" for a start or
		/// "-------E" for an end, then a blank line, and scrolls the log to its last item.
		/// </summary>
		public void startORend_one_line_deal([MarshalAs(UnmanagedType.U1)]Boolean IsStart )
		{
			System.String dd = "-------";
			dd = dd + System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
			if (IsStart == true) dd = dd + "-------S";
			else   dd = dd + "-------E";

			listBox2.Items.Add(dd);  listBox2.Items.Add("");
			listBox2.TopIndex = listBox2.Items.Count - 1;
		}
		/// <summary>
		/// Resets the input array to one empty string with the index at zero, then dumps it to the
		/// debug output.
		/// </summary>
		public void clear_SSN_INPUT_ARRAY()
		{
			SSN_INPUT_ARRAY = new string[] { "" };
			SSN_INPUT_ARRAY_INDEX = 0;
			debug_display_SSN_INPUT_ARRAY("clear_SSN_INPUT_ARRAY");
		}
		/// <summary>
		/// Maps the license code to a display label; any code not listed, like the ones in 12 to
		/// 18, yields the unauthenticated label.
		/// </summary>
		public System.String Get_version_name()
		{
			switch (Module1.SSN_NUM_LICENSE_AUTHENTICATED) //識別子
			{
				case 99: //オープンベータ
					return "オープンβ版";
				case 59: //playmode
					return "PLAYモード専用版";
				case 1: //永久無料
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
					return "永久無料版";
				case 9: //小学生
					return "小学生専用版";
				case 10: //中高生
					return "中高生専用版";
				case 11: //個人
					return "一般個人専用版";
				case 12: //試用
				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
				case 18: 
					return "未認証版";
				case 19: //法人・団体
				case 20:
				case 21:
				case 22:
				case 23:
				case 24:
					return "法人・団体版";
				case 79: //オープンベータ(ネット認証不要)
					return "オープンβ版(ネット認証不要)";
				case 89: //オープンベータ試用
					return "試用オープンβ版";

				case 8800://PersonalSpeaker
					return "パーソナルＡＩスピーカ試用版";
				default:
					return "未認証版";
			}
		}

		/// <summary>
		/// Writes a numbered header and then each array element with its index to the debug output,
		/// putting "*" before the element at SSN_INPUT_ARRAY_INDEX.
		/// </summary>
		private void debug_display_SSN_INPUT_ARRAY(System.String str)
		{
			int as3;
			Module1.debug_display_count++;
			as3 = 0;
			System.Diagnostics.Debug.WriteLine("(" + Module1.debug_display_count + ")---------------" + str + "/" + SSN_INPUT_ARRAY_INDEX);
			if (as3 < SSN_INPUT_ARRAY.Length)
			{
				do
				{
					if (as3 == SSN_INPUT_ARRAY_INDEX)   System.Diagnostics.Debug.Write("*");
					System.Diagnostics.Debug.WriteLine(as3 + " / " + SSN_INPUT_ARRAY[as3]);
					as3++;
				}
				while (as3 < SSN_INPUT_ARRAY.Length);
			}
		}
		private void OK_Click_send(System.Object sender, System.EventArgs e)
		{
			OK_Click_send_wrapped(textBox1.Text);
		}
		/// <summary>
		/// Walks the command history ring: FORM1_HISTORY_CMD_ADDPTR is the next free slot and
		/// FORM1_HISTORY_CMD_PTR the entry shown; nothing happens until at least one entry exists.
		/// </summary>
		private void cmd_history([MarshalAs(UnmanagedType.U1)]Boolean Is_back )
		{


			if (FORM1_HISTORY_CMD_ADDPTR != 0)
			{
				// Non-empty text that differs from the entry shown is saved as a new entry before
				// moving, so an edited recall is not lost.
				if (textBox1.Text != FORM1_HISTORY_CMD[FORM1_HISTORY_CMD_PTR] && textBox1.Text != "")
				{
					FORM1_HISTORY_CMD[FORM1_HISTORY_CMD_ADDPTR] = textBox1.Text;
					FORM1_HISTORY_CMD_ADDPTR = FORM1_HISTORY_CMD_ADDPTR + 1;
				}
				if (Is_back == true)
				{
					// Going back from slot 0 wraps to the newest entry: with entries 0 to 2
					// (ADDPTR 3) and PTR 0, PTR becomes 2.
					if (FORM1_HISTORY_CMD_PTR > 0) {
						FORM1_HISTORY_CMD_PTR--;
					} else {
						FORM1_HISTORY_CMD_PTR = FORM1_HISTORY_CMD_ADDPTR - 1;
					}
				}
				else
				{
					// Going forward stops at the first empty slot and wraps to slot 0; the 10000
					// bound keeps PTR + 1 inside the checked range.
					if (FORM1_HISTORY_CMD_PTR < 10000 && FORM1_HISTORY_CMD[FORM1_HISTORY_CMD_PTR + 1] != null)
					{
						FORM1_HISTORY_CMD_PTR = FORM1_HISTORY_CMD_PTR + 1;
					}
					else
					{
						FORM1_HISTORY_CMD_PTR = 0;
					}
				}

				Set_EntryField(FORM1_HISTORY_CMD[FORM1_HISTORY_CMD_PTR], false);
			}


		}


		/// <summary>
		/// Joins the selected log lines with CRLF between them and no trailing break, then puts the
		/// result on the clipboard, kept after exit.
		/// </summary>
		private void 表示ログコピーToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			System.String selstrs = null;

			if (listBox2.SelectedItem != null)
			{
				int ii = 0;
				foreach (String s in listBox2.SelectedItems)
				{
					if (ii < listBox2.SelectedItems.Count - 1)
					{
						selstrs = selstrs + s + "\r\n";
					}
					else
					{
						selstrs = selstrs + s;
					}
					ii++;
				}
				Clipboard.SetDataObject(selstrs, true);
			}
		}
		private void テンプレート学習ToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{

			// The dialog is modal, so the list is redisplayed only after it closes.
			cFormTemplateLearning1.ShowDialog();
			listbox1_my_refresh(1);
		}
		private void 終了ToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Opens the online manual when any network is available; offline it starts a path under
		/// the startup folder, adding the local HTML page only for language 1. Failures are
		/// reported in a message box.
		/// </summary>
		private void ヘルプの表示ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				String s;
				if (NetworkInterface.GetIsNetworkAvailable())
				{
					s = "https://vendor-site.example/jd_prolog/html/howto.html";
				}
				else {
					s =System.Windows.Forms.Application.StartupPath;
					if (Module1.SSN_LANGUAGE_NUM == 1)
					{
						s = s + "\\html\\howto.html";
					}
				}

				System.Diagnostics.Process.Start(s);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("ヘルプの表示ToolStripMenuItem_Click" + "\n" + ex.Message);
			}
			
		}
		private void バージョン情報ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// The version shown is the ProductVersion of the running assembly's file.
			System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
		if (Module1.SSN_LANGUAGE_NUM == 1)
		{

			System.Windows.Forms.MessageBox.Show("中学＄PROLOG ver " + fvi.ProductVersion + " " +
				"\r\n企画・開発・販売:　サンプルワークス株式会社\r\n\r\n下記ライブラリを使用しています。\r\n===========================================\r\n" +
				"== ReadJEnc C#(.NET)用ファイル文字コード種類自動判別ライブラリ\r\n" +
				"== Ver 1.2.1.1206 (2014 / 12 / 06)\r\n" +
				"== Copyright(C) 2014 hnx8(A.Sample)\r\n" +
				"== http://library-author.example/ \r\n" +
				"==\r\n" +
				"== Released under the MIT license\r\n" +
				"== http ://opensource.org/licenses/mit-license.php\r\n" +
				"===========================================\r\n",
				"中学＄PROLOG");
		}
		else
		{
			System.Windows.Forms.MessageBox.Show("Junior$Prolog ver " + fvi.ProductVersion + " \n(C)Sample Works,Inc. http://vendor-site.example/",
				"Junior$Prolog");
		}

		}
		/// <summary>
		/// Adds the folder path itself and then the files in that folder matching the pattern;
		/// subfolders are not searched.
		/// </summary>
		public void GetAllFiles(String folder, String searchPattern, System.Collections.ArrayList files)
		{
			files.Add(folder);
			files.AddRange(System.IO.Directory.GetFiles(folder, searchPattern));
		}

		private void ウインドウサイズリセットToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{

			// Restores fixed window and splitter sizes.
			System.Drawing.Size size = new System.Drawing.Size(800, 600);
			this.Size = size;
			this.splitContainer2.SplitterDistance = 478;
			this.splitContainer3.SplitterDistance = 320;
		}

		/// <summary>
		/// Toggles a query mark on the entry text: when either pattern pair matches, the matching
		/// part is removed and the text turns black; otherwise "?" is prefixed and the text turns
		/// blue.
		/// </summary>
		private void question_add(System.Object sender, System.EventArgs e)
		{
			if (han_hatena_reg.IsMatch(textBox1.Text) )
			{
				Set_EntryField(han_hatena_reg2.Replace(textBox1.Text, ""), false);
				textBox1.ForeColor = Color.Black;

			}
			else
				if (zen_hatena_reg.IsMatch(textBox1.Text))
			{
				Set_EntryField(zen_hatena_reg2.Replace(textBox1.Text, ""), false);
				textBox1.ForeColor = Color.Black;
			}
			else
			{
				Set_EntryField("?" + textBox1.Text, false);
				textBox1.ForeColor = Color.Blue;
			}
		}
		/// <summary>
		/// Appends the next of the 16 variable names $A to $P; the counter in Module1 is shared
		/// with arg_add_hear, so after $P both add nothing.
		/// </summary>
		private void arg_add_rear(System.Object sender, System.EventArgs e)
		{
			System.String argstr;

			System.String[] arr = {
					"$A","$B","$C","$D","$E","$F",
					"$G","$H","$I","$J","$K","$L","$M",
					"$N","$O","$P"
			};

			if (Module1.SSN_CUR_ADDVAR_NUM < arr.Length)
			{
				argstr = arr[Module1.SSN_CUR_ADDVAR_NUM];
				Module1.SSN_CUR_ADDVAR_NUM++;
				Set_EntryField(textBox1.Text + argstr, false);
			}
		}
		private void arg_add_hear(System.Object sender, System.EventArgs e)
		{
			System.String argstr;
			System.String[] arr = {
					"$A","$B","$C","$D","$E","$F",
					"$G","$H","$I","$J","$K","$L","$M",
					"$N","$O","$P"
			};

			// Inserts the next variable name at the caret only when nothing is selected, so
			// selected text is never replaced.
			if (textBox1.SelectedText.Length == 0) {
				if (Module1.SSN_CUR_ADDVAR_NUM < arr.Length) {
					argstr = arr[Module1.SSN_CUR_ADDVAR_NUM];
					Module1.SSN_CUR_ADDVAR_NUM++;
					textBox1.SelectedText = argstr;
				}
			}
			textBox1.Focus();
			textBox1.SelectionLength =0;
		}
		private void englishToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Module1.SSN_LANGUAGE_NUM = 2;
			langchange(2);
		}

		/// <summary>
		/// Stops with a message when the license check for this operation returns true; otherwise
		/// saves the choice and relabels the menus.
		/// </summary>
		private void langchange(int lang)
		{
			if (cForm1.check_LICENSE_AUTHENTICATED(2, Module1.SSN_NUM_LICENSE_AUTHENTICATED))
			{
				System.Windows.Forms.MessageBox.Show("直前の操作を中断しました。\nバージョン毎の認証、またはネット接続による機能制限です\n"
					+ "なお、認証及びネット接続されていない場合、「ほとんど」の機能が制限されます。\n");
				return;
			}
			RegistryKey rkey = Registry.CurrentUser.OpenSubKey("jd_prolog", false);
			// The language value is written only when the per-user "jd_prolog" key already exists;
			// no new key is made on first use.
			if (rkey != null)
			{
				RegistryKey key = Registry.CurrentUser.CreateSubKey("jd_prolog");
				key.SetValue("lang", lang);
				key.Close();
				rkey.Close();
			}

			// Only 1 (Japanese) and 2 (English) change labels; any other value leaves them as they
			// are.
			if (lang == 1)
			{
				ファイルToolStripMenuItem.Text = "ファイル(&F)";
				OK.Text = "送信(F5)";
				this.Text = "中学$Prolog";
				ヘルプToolStripMenuItem.Text = "ヘルプ(&H)";
				ヘルプの表示ToolStripMenuItem.Text = "マニュアルの表示(&D)";
				バージョン情報ToolStripMenuItem.Text = "バージョン情報(&V)";

				現在のリストをファイルに保存SToolStripMenuItem.Text = "現在のリストをファイルに保存(&S)";
				上書き保存ToolStripMenuItem.Text = "上書き保存(&S)";
				ファイル再読み込みLToolStripMenuItem.Text = "リスト再読み込み(&L)";
				リスト読み込みToolStripMenuItem.Text = "リスト読み込み(&R)";
				オンラインアクティベーションToolStripMenuItem.Text = "ライセンス認証(&L)";
				リストのクリアLToolStripMenuItem.Text = "リストのクリア(&S)";
				コンソールToolStripMenuItem.Text = "表示ログのクリア(&C)";
				ウインドウサイズリセットToolStripMenuItem.Text = "ウインドウサイズリセット(&W)";
				終了ToolStripMenuItem1.Text = "終了(&Q)";
				直前の質問の過程を表示TToolStripMenuItem.Text = "直前の質問の過程を表示(F9)";
				読み込まれているリストを表示listToolStripMenuItem.Text = "読み込まれているリストを表示(list)";
				表示ログコピーToolStripMenuItem.Text = "コピー";
				クリアToolStripMenuItem.Text = "表示ログのクリア";
			}
			else
			if (lang == 2)
			{
				ファイルToolStripMenuItem.Text = "Function(&F)";
				OK.Text = "Send(F5)";
				this.Text = "Junior Prolog";
				ヘルプToolStripMenuItem.Text = "Help(&H)";
				ヘルプの表示ToolStripMenuItem.Text = "Show Manual(&D)";
				バージョン情報ToolStripMenuItem.Text = "About(&V)";

				現在のリストをファイルに保存SToolStripMenuItem.Text = "Save As(&S)";
				上書き保存ToolStripMenuItem.Text = "Overwrite Save(&S)";
				ファイル再読み込みLToolStripMenuItem.Text = "Reload List(&L)";
				リスト読み込みToolStripMenuItem.Text = "Load List(&R)";
				オンラインアクティベーションToolStripMenuItem.Text = "Activation(&L)";
				リストのクリアLToolStripMenuItem.Text = "Clear List(&S)";
				コンソールToolStripMenuItem.Text = "Clear Console(&C)";
				ウインドウサイズリセットToolStripMenuItem.Text = "Window Size Reset(&W)";
				終了ToolStripMenuItem1.Text = "Quit(&Q)";
				直前の質問の過程を表示TToolStripMenuItem.Text = "Shows the steps in the previous question(F9)";
				読み込まれているリストを表示listToolStripMenuItem.Text = "Display the list that is loaded(list)";
				表示ログコピーToolStripMenuItem.Text = "Copy";
				クリアToolStripMenuItem.Text = "Clear";
			}
		}
		private void 日本語ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Module1.SSN_LANGUAGE_NUM = 1;
			langchange(1);
		}

		/// <summary>
		/// The default file name carries the current time to the minute, for example
		/// jpl2024-0131-1530.log.
		/// </summary>
		private void 表示ログをファイルに出力ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
			dialog.Filter = "ログファイル(*.log)|*.log";
			System.DateTime d = System.DateTime.Now;
			dialog.FileName = "jpl" + d.ToString("yyyy-MMdd-HHmm") + ".log";

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				set_display(dialog.FileName);
				listBox2.Items.Add(dialog.FileName + " に表示ログの内容を保存しました。");
			}
		}

		/// <summary>
		/// CheckOnClick is used as the stored state: each click flips it and sets Checked to the
		/// opposite of its old value.
		/// </summary>
		private void req有の場合全体リスト表示ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{

			if (req有の場合全体リスト表示ToolStripMenuItem.CheckOnClick == true)
			{
				req有の場合全体リスト表示ToolStripMenuItem.Checked = false;
				req有の場合全体リスト表示ToolStripMenuItem.CheckOnClick = false;
			}
			else
			{
				req有の場合全体リスト表示ToolStripMenuItem.Checked = true;
				req有の場合全体リスト表示ToolStripMenuItem.CheckOnClick = true;
			}

		}

		/// <summary>
		/// Puts each selected line into the entry as an "##edit " command, with ":■" turned into
		/// ":"; one line gets no line break, several lines each end in CRLF, and at most 100 are
		/// taken.
		/// </summary>
		private void 編集ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (listBox1.SelectedItems.Count > 0)
			{
				for (int ii = 0 ; ii < listBox1.SelectedItems.Count ; ii++)
				{
					if (ii >= 100)
					{
						listBox2.Items.Add("一度に指定できる行数は100行までです");
						break;
					}
					String strs;
					strs = listBox1.SelectedItems[ii].ToString().Trim();
					strs = "##edit " +strs.Replace(":■" , ":");
					if (ii == 0)
					{
						if (listBox1.SelectedItems.Count==1 ) textBox1.Text = strs;
						else textBox1.Text = strs+ "\r\n";
					}
					else
					{
						textBox1.Text = textBox1.Text+strs + "\r\n";
					}
					textBox1.SelectionStart = textBox1.Text.Length;
					textBox1.SelectionLength = 0;
					textBox1.Focus();
				}
			}
		}

		/// <summary>
		/// Copies the selected list lines exactly as displayed, numbers included, joined by CRLF.
		/// </summary>
		private void リストコピーToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{

			System.String selstrs = null;
			if (listBox1.SelectedItem != null)
			{
				int ii = 0;
				foreach (String s in listBox1.SelectedItems)
				{
					if (ii < listBox1.SelectedItems.Count - 1)
					{
						selstrs = selstrs + s + "\r\n";
					}
					else
					{
						selstrs = selstrs + s;
					}
					ii++;
				}
				Clipboard.SetDataObject(selstrs, true);
			}
		}

		private void カットToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			System.String selstrs = null;

			if (listBox1.SelectedItem != null)
			{
				int ii = 0;
				foreach (String s in listBox1.SelectedItems)
				{
					if (ii < listBox1.SelectedItems.Count - 1)
					{
						selstrs = selstrs + s + "\r\n";
					}
					else
					{
						selstrs = selstrs + s;
					}
					ii++;
				}
				Clipboard.SetDataObject(selstrs, true);
				// Removes lines from the highest index down so earlier removals do not shift the
				// indices still to check; listBox1 indices are used as FORM1_LIST_LINES indices.
				for (int jj = listBox1.Items.Count - 1; jj >= 0; jj--)
				{
					if (listBox1.GetSelected(jj)) FORM1_LIST_LINES.RemoveAt(jj);
				}
				listbox1_my_refresh(0);
				Module1.SSN_COMMANDLIST_UPDATED_FLAG = true;
				Recog_Start_OR_Restart_IfChecked();
			}
		}
		private void ペーストToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			System.String selstrs = null;

			if (listBox1.SelectedItem != null)
			{
				// The clipboard's lines go in before the first selected line. A line copied or cut
				// from the list loses its "n:■ " number.
				int ii = listBox1.SelectedIndex;
				selstrs = Clipboard.GetText();
				foreach (String s in selstrs.Replace("\r\n", "\n").Split('\n'))
				{
					String strs = (s.IndexOf(":■ ") >= 0) ? s.Substring(s.IndexOf(":■ ") + 3).Trim() : s.Trim();
					if (strs != "")
					{
						FORM1_LIST_LINES.Insert(ii, strs);
						ii++;
					}
				}
				listbox1_my_refresh(0);
				Module1.SSN_COMMANDLIST_UPDATED_FLAG = true;
				Recog_Start_OR_Restart_IfChecked();
			}
		}

		/// <summary>
		/// Copies selected lines into the entry without their numbers: "3:■ f(x)" becomes "3:f(x)"
		/// and then "f(x)". A line with no colon is kept whole because IndexOf gives -1 and the cut
		/// starts at 0.
		/// </summary>
		private void 入力欄へToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			String strs;

			if (listBox1.SelectedItems.Count > 0)
			{
				for (int ii = 0; ii < listBox1.SelectedItems.Count; ii++)
				{
					if (ii >= 100)
					{
						listBox2.Items.Add("一度に指定できる行数は100行までです");
						break;
					}
					strs = listBox1.SelectedItems[ii].ToString();
					strs = strs.Replace(":■ ", ":");
					strs = strs.Substring(strs.IndexOf(":")+1).Trim();
					if (ii == 0)
					{
						if (listBox1.SelectedItems.Count == 1) textBox1.Text = strs;
						else textBox1.Text = strs + "\r\n";
					}
					else
					{
						textBox1.Text = textBox1.Text + strs + "\r\n";
					}
				}
			}

		}

		/// <summary>
		/// Copies the selected lines to the clipboard with the number prefix stripped the same way
		/// as above, each trimmed and joined by CRLF.
		/// </summary>
		private void toolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			System.String selstrs = null ,strs ;

			if (listBox1.SelectedItem != null)
			{

				int ii = 0;
				foreach (String s in listBox1.SelectedItems)
				{
					strs = s.Replace(":■ ", ":");
					strs =strs.Substring(strs.IndexOf(":") + 1);
				if (ii < listBox1.SelectedItems.Count - 1)
				{
					selstrs = selstrs + strs.Trim() + "\r\n";
				}
				else
				{
					selstrs = selstrs + strs.Trim();
				}
				ii++;
				}
				Clipboard.SetDataObject(selstrs, true);
			}
		}
		/// <summary>
		/// Enables or disables every network-related button and menu item together.
		/// </summary>
		private void Set_NET_Flag([MarshalAs(UnmanagedType.U1)]Boolean flag)
		{
			
			this.button3.Enabled = flag;
			this.button4.Enabled = flag;
			this.ネット保存ToolStripMenuItem.Enabled = flag;
			this.ネット読込ToolStripMenuItem.Enabled = flag;
			this.ネットバックアップToolStripMenuItem.Enabled = flag;
			this.ネットクリアToolStripMenuItem.Enabled = flag;
			this.ネット過去分消去ToolStripMenuItem.Enabled = flag;
			this.ネット過去分参照ToolStripMenuItem.Enabled = flag;
			this.ひゅう機能ToolStripMenuItem.Enabled = flag;
		}

		private void Set_MAX_LINE()
		{
			Module1.SSN_TEMP_LIST_MAXLINE_NUM = 10000;
		}
		/// <summary>
		/// Writes each log item as one line to the given path; an open or write failure is reported
		/// in a message box.
		/// </summary>
		private void set_display(String fullpass)
		{
			int count;
			int ii;
			try
			{
				System.IO.StreamWriter sw = new System.IO.StreamWriter(fullpass);
				if (sw != null)
				{
					count = listBox2.Items.Count;
					ii = 0;
					while (ii < count)
					{
						sw.WriteLine(listBox2.Items[ii].ToString());
						ii++;
					}
				}
				sw.Close();
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show("fullpass\n" + e.Message);
			}
			return;
		}

		/// <summary>
		/// Enables or disables the editing and query controls as a group; a checked checkBox1 keeps
		/// its current enabled state.
		/// </summary>
		public void FORM1_menu_enabled_set([MarshalAs(UnmanagedType.U1)]Boolean setenable)
		{
			OK.Enabled = setenable;
			button1.Enabled = setenable;
			削除ToolStripMenuItem.Enabled = setenable;
			リスト読み込みToolStripMenuItem.Enabled = setenable;
			ファイル再読み込みLToolStripMenuItem.Enabled = setenable;
			追加読み込みToolStripMenuItem.Enabled = setenable;
			リストのクリアLToolStripMenuItem.Enabled = setenable;
			UndoToolStripMenuItem.Enabled= setenable;
			直前の質問の過程を表示TToolStripMenuItem.Enabled = setenable;
			リスト登録時の重複エラー判別ToolStripMenuItem.Enabled = setenable;
			リスト登録時の既存のルールのヘッドとボディが入れ替わったもののエラー判別ToolStripMenuItem.Enabled = setenable;
			ソート昇順ToolStripMenuItem.Enabled=setenable;
			ソート降順ToolStripMenuItem.Enabled=setenable;
			現在の内容をホームリストにするToolStripMenuItem.Enabled = setenable;
			高速化ToolStripMenuItem.Enabled = setenable;
			checkBox5.Enabled = setenable;
			playmodeToolStripMenuItem.Enabled = setenable;
			button1.Enabled = setenable;
			button10.Enabled = setenable;
			button11.Enabled = setenable;
			button14.Enabled = setenable;
			button15.Enabled = setenable;
			checkBox6.Enabled = setenable;
			listBox1.Enabled = setenable;
			根拠ツリーToolStripMenuItem.Enabled = setenable;
			音声認識ToolStripMenuItem.Enabled = setenable;
			checkBox2.Enabled = setenable;
			button2.Enabled = setenable;
			toolStripMenuItem3.Enabled = setenable;
			if (checkBox1.Checked == false) {
				checkBox1.Enabled = setenable;
			}
			ネット読込ToolStripMenuItem.Enabled = setenable;
			checkBox4.Enabled = setenable;
			button3.Enabled = setenable;
			変数と空文字のマッチToolStripMenuItem.Enabled = setenable;
			否定ToolStripMenuItem.Enabled = setenable;

			//音声認識リスタート
			if (setenable == true)
			{
				// Recognition paused during the disabled period is resumed when controls come back
				// on, with the pause flag cleared first.
				if (Module1.SSN_RECOGNIZE_PAUSE_FLAG == true)
				{
					Module1.SSN_RECOGNIZE_PAUSE_FLAG = false;
					Recog_Start_OR_Restart_IfChecked();
				}
			}

		}

		public void call_SSN_ALLQ()
		{
		}

		/// <summary>
		/// Both recognition controls are always enabled again, but recognition is restarted only
		/// when it is checked and the list changed since the last start; clearing the flag
		/// afterwards stops repeat restarts.
		/// </summary>
		public void Recog_Start_OR_Restart_IfChecked()
		{
			音声認識ToolStripMenuItem.Enabled = true;   //あくまで　現在の選択状態を反映させる
			checkBox2.Enabled = true;
			if (音声認識ToolStripMenuItem.Checked == true && Module1.SSN_COMMANDLIST_UPDATED_FLAG != false)//リストを変更したときだけ
			{
				FORM1_RECOG_ENABLE();	//チェックを入れたこと且つリスト更新でリスタート　OR　途中でチェック入れたスタート
				Module1.SSN_COMMANDLIST_UPDATED_FLAG = false;
				listBox2.Items.Add("音声認識の範囲を修正しました（スタート／リスタート）");
				listBox2.TopIndex = listBox2.Items.Count - 1;
			}
		}

		public void SpeechReject(System.Object sender, System.Speech.Recognition.SpeechRecognitionRejectedEventArgs e)
		{
			listBox2.Items.Add("え？なんですか？");
			listBox2.TopIndex = listBox2.Items.Count - 1;
		}

		/// <summary>
		/// Refresh paints the wait message at once, and timer3 is set to fire after 100 ms.
		/// </summary>
		public void system_speech(System.Object sender, System.EventArgs e)
		{
			listBox2.Items.Add("音声認識の準備中です。しばらくお待ちください。");
			listBox2.Refresh();
			timer3.Interval = 100;
		}

		public void call_system_speech()
		{
			if (Module1.SSN_SPEECH_RECOG_ON_IS == true) system_speech(null, null);
		}
		public void add_choice(System.String phrase)
		{
			chooices.Add(phrase);
		}

		/// <summary>
		/// When the queue holds items, marks speaking as active, hands a new vector built from
		/// voice_queue to the speech call, then erases the queue's elements from 0 to its size.
		/// </summary>
		public void Start_Voice_Queue_SPEAKING([MarshalAs(UnmanagedType.U1)]Boolean voice_queue_empty_flag)
		{
			if (voice_queue_empty_flag != true)
			{
				Module1.NOW_SPEAKING = true;

				Module1.call_voicespeech(new vector(voice_queue));
				voice_queue.erase_n(0, voice_queue._Mysize);
				
			}
		}

		/// <summary>
		/// Sets the entry text, optionally dropping all CR and LF, and leaves the caret at the end
		/// with nothing selected.
		/// </summary>
		public void Set_EntryField(System.String txt, [MarshalAs(UnmanagedType.U1)]Boolean replaceNRN)
		{
			if (replaceNRN == true)
			{
				txt = txt.Replace("\r", "");
				txt = txt.Replace("\n", "");
			}
			textBox1.Text = txt;
			textBox1.SelectionStart = textBox1.Text.Length;
			textBox1.SelectionLength = 0;
			textBox1.Focus();
		}

		/// <summary>
		/// Replaces the one character of CLASS_INI_AZ_LIST at the selected class index with the
		/// chosen value, then rewrites the ini file; for "AAAA", index 2 and "B" the list becomes
		/// "AABA".
		/// </summary>
		public void Save_CLASS_INI()
		{
			System.IO.StreamWriter sw;
			System.Int32 ii;
			ii = comboBox1.SelectedIndex;
			CLASS_INI_AZ_LIST = CLASS_INI_AZ_LIST.Substring(0, ii) + comboBox2.SelectedItem + CLASS_INI_AZ_LIST.Substring(ii + 1, CLASS_INI_AZ_LIST.Length - ii - 1);

			try
			{
				sw = new System.IO.StreamWriter(CLASS_INI_PATH);
				sw.WriteLine("CLASS_NOW = " + comboBox1.SelectedItem);
				sw.WriteLine("CLASS_AZ = " + CLASS_INI_AZ_LIST);
				sw.WriteLine("USER_PASS = " + textBox3.Text);
				sw.Close();
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show("(ファイル警告)iniファイルへのアクセスに失敗しました" + e.Message);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public Boolean Net_Licence_Check()
		{
			// Sets the license code to 99, which Get_version_name shows as the open beta label,
			// and reports success.
			Module1.SSN_NUM_LICENSE_AUTHENTICATED = 99;
			return true;
		}

		/// <summary>
		/// Adds a string to the forward-reasoning array only when it is not there yet, logging it
		/// with a "？: " prefix as it is added.
		/// </summary>
		public void SetFRA(System.String str)
		{
			cliext.impl.vector_impl fra = SSN_FORWARD_REASONING_ARRAY;
			for (int r = 0; r < fra._Mysize; r++)
			{
				if (fra[r] == str) return;
			}

			listBox2.Items.Add ( "？: " + str);
			fra.insert_n(fra._Mysize, 1, str);
		}
		
		/// <summary>
		/// Strips one leading "?" or "？"; otherwise strips a leading "!!!" or "!!", with half- and
		/// full-width marks mixed freely. "!!!p(x)" gives "p(x)", "!！p" gives "p", while "!p" and
		/// an empty string come back unchanged.
		/// </summary>
		public System.String substr_que_exc(System.String str_query)
		{
			int len;
			len = str_query.Length;
			if (len <= 0) return str_query;
			if (str_query[0] == '?' || str_query[0] == '？')
			{
				return str_query.Substring(1);
			}
			else
			{
				if (len >= 2)
				{
					if (str_query[0] == '!' || str_query[0] == '！')
					{
						if (str_query[1] == '!' || str_query[1] == '！')
						{
							if (len >= 3)
							{
								if (str_query[2] == '!' || str_query[2] == '！')
								{
									return str_query.Substring(3);
								}
							}
							return str_query.Substring(2);
						}
					}
				}
				return str_query;
			}
		}
	}
}
