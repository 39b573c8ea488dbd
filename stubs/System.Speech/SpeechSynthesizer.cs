// Stand-in for System.Speech.Synthesis.SpeechSynthesizer (Mono has no System.Speech, and this
// machine has no audio device): only the members the form's sound() calls. Speak writes the
// text it would have spoken to standard output.
using System;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        public void SetOutputToDefaultAudioDevice()
        {
        }

        public void Speak(string textToSpeak)
        {
            Console.WriteLine("speech: " + textToSpeak);
        }

        public void Dispose()
        {
        }
    }
}

