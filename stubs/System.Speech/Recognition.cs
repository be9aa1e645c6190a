// Stand-in for System.Speech.Recognition (the speech recognizer, a device; not on Mono). Its
// "microphone" is standard input: each line read is one utterance. One that equals a loaded choice
// raises SpeechRecognized, any other SpeechRecognitionRejected, on the thread that started recognition.
using System;
using System.Collections.Generic;
using System.Threading;

namespace System.Speech.Recognition
{
	public enum RecognizeMode
	{
		Single,
		Multiple
	}

	public class Choices
	{
		internal readonly List<string> Phrases = new List<string>();

		public void Add(params string[] phrases)
		{
			Phrases.AddRange(phrases);
		}
	}

	public class GrammarBuilder
	{
		internal readonly Choices Choices;

		public GrammarBuilder(Choices alternateChoices)
		{
			Choices = alternateChoices;
		}
	}

	public class Grammar
	{
		internal readonly GrammarBuilder Builder;

		public Grammar(GrammarBuilder builder)
		{
			Builder = builder;
		}
	}

	public class RecognitionResult
	{
		public string Text { get; }

		internal RecognitionResult(string text)
		{
			Text = text;
		}
	}

	public class SpeechRecognizedEventArgs : EventArgs
	{
		public RecognitionResult Result { get; }

		internal SpeechRecognizedEventArgs(string text)
		{
			Result = new RecognitionResult(text);
		}
	}

	public class SpeechRecognitionRejectedEventArgs : EventArgs
	{
	}

	public class SpeechRecognitionEngine : IDisposable
	{
		private static readonly object sync = new object();
		private static SpeechRecognitionEngine listening;
		private static Thread microphone;

		private readonly List<Grammar> grammars = new List<Grammar>();
		private SynchronizationContext context;
		private bool hasInput;

		public event EventHandler<SpeechRecognizedEventArgs> SpeechRecognized;
		public event EventHandler<SpeechRecognitionRejectedEventArgs> SpeechRecognitionRejected;

		public void LoadGrammar(Grammar grammar)
		{
			lock (sync)
			{
				grammars.Add(grammar);
			}
		}

		public void UnloadAllGrammars()
		{
			lock (sync)
			{
				grammars.Clear();
			}
		}

		public void SetInputToDefaultAudioDevice()
		{
			hasInput = true;
		}

		public void RecognizeAsync(RecognizeMode mode)
		{
			if (!hasInput)
			{
				throw new InvalidOperationException("No audio input is set.");
			}
			lock (sync)
			{
				context = SynchronizationContext.Current ?? new SynchronizationContext();
				listening = this;
				if (microphone == null)
				{
					microphone = new Thread(Listen) { IsBackground = true, Name = "microphone" };
					microphone.Start(Console.In);
				}
			}
		}

		public void RecognizeAsyncCancel()
		{
			lock (sync)
			{
				if (listening == this)
				{
					listening = null;
				}
			}
		}

		public void Dispose()
		{
			RecognizeAsyncCancel();
		}

		private static void Listen(object input)
		{
			System.IO.TextReader reader = (System.IO.TextReader)input;
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				lock (sync)
				{
					if (listening != null)
					{
						listening.Hear(line.Trim());
					}
				}
			}
			lock (sync)
			{
				microphone = null;
			}
		}

		private void Hear(string utterance)
		{
			bool known = false;
			foreach (Grammar grammar in grammars)
			{
				known |= grammar.Builder.Choices.Phrases.Contains(utterance);
			}
			if (known)
			{
				context.Post(_ => SpeechRecognized?.Invoke(this, new SpeechRecognizedEventArgs(utterance)), null);
			}
			else
			{
				context.Post(_ => SpeechRecognitionRejected?.Invoke(this, new SpeechRecognitionRejectedEventArgs()), null);
			}
		}
	}
}
