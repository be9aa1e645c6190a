using System;
using System.Speech.Recognition;

namespace prolang
{
	public partial class Form1
	{
		private SpeechRecognitionEngine recognizer;

		/// <summary>
		/// (Re)starts recognition with a grammar of the list's heads.
		/// </summary>
		public void FORM1_RECOG_ENABLE()
		{
			Recog_Stop();
			chooices = new Choices();
			foreach (String line in FORM1_LIST_LINES)
			{
				add_choice(list_line_head(line));
			}
			recognizer = new SpeechRecognitionEngine();
			recognizer.LoadGrammar(new Grammar(new GrammarBuilder(chooices)));
			recognizer.SpeechRecognized += new EventHandler<SpeechRecognizedEventArgs>(SpeechRecognized);
			recognizer.SpeechRecognitionRejected += new EventHandler<SpeechRecognitionRejectedEventArgs>(SpeechReject);
			recognizer.SetInputToDefaultAudioDevice();
			recognizer.RecognizeAsync(RecognizeMode.Multiple);
		}

		private void Recog_Stop()
		{
			if (recognizer != null)
			{
				recognizer.RecognizeAsyncCancel();
				recognizer.UnloadAllGrammars();
				recognizer.Dispose();
				recognizer = null;
			}
		}

		private void SpeechRecognized(System.Object sender, SpeechRecognizedEventArgs e)
		{
			Set_EntryField(e.Result.Text, true);
			OK_Click_send_wrapped("?" + e.Result.Text);
		}

		/// <summary>
		/// A question pauses recognition; FORM1_menu_enabled_set(true) resumes it.
		/// </summary>
		private void Recog_Pause()
		{
			if (recognizer != null && 音声認識ToolStripMenuItem.Checked)
			{
				Recog_Stop();
				Module1.SSN_RECOGNIZE_PAUSE_FLAG = true;
				Module1.SSN_COMMANDLIST_UPDATED_FLAG = true;
			}
		}

		private void speech_check_changed(Boolean on)
		{
			音声認識ToolStripMenuItem.Checked = on;
			checkBox2.Checked = on;
			if (Module1.SSN_SPEECH_RECOG_ON_IS == on) return;
			Module1.SSN_SPEECH_RECOG_ON_IS = on;
			if (on)
			{
				call_system_speech();
				timer3.Enabled = true;
			}
			else
			{
				Recog_Stop();
			}
		}

		private void 音声認識ToolStripMenuItem_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			speech_check_changed(音声認識ToolStripMenuItem.Checked);
		}

		private void checkBox2_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			speech_check_changed(checkBox2.Checked);
		}

		private void timer3_Tick(System.Object sender, System.EventArgs e)
		{
			timer3.Enabled = false;
			Module1.SSN_COMMANDLIST_UPDATED_FLAG = true;
			Recog_Start_OR_Restart_IfChecked();
		}
	}
}
