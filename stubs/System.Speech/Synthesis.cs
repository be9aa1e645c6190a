// Stand-in for System.Speech.Synthesis (the speech synthesizer, a device; not on Mono). Its
// "speaker" is standard output: each text spoken is written there as one line.
using System;

namespace System.Speech.Synthesis
{
	public class SpeechSynthesizer : IDisposable
	{
		public void Speak(string textToSpeak)
		{
			Console.Out.WriteLine(textToSpeak);
			Console.Out.Flush();
		}

		public void Dispose()
		{
		}
	}
}
