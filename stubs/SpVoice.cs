// Stand-in for SAPI's COM voice (SpeechLib.SpVoice), which does not exist under Mono.
// It speaks nothing: each text it is asked to speak is written whole to standard output.
using System;

namespace SpeechLib
{
	public enum SpeechVoiceSpeakFlags
	{
		SVSFDefault = 0,
		SVSFIsXML = 8
	}

	public class SpVoice
	{
		public int Rate { get; set; }
		public int Volume { get; set; }

		public int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault)
		{
			Console.WriteLine("SPEAK: " + Text);
			return 0;
		}

		public bool WaitUntilDone(int msTimeout)
		{
			return true;
		}
	}
}
