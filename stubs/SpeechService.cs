// Plain stand-in for the speech-recognition service (microphone + cloud speech-to-text) that
// RenteNix.clZendatixSpeechToText uses; neither is available here. It recognises nothing: it
// hands out the sample texts queued in Voorbeelden, one per call, and "" when none is queued.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Stubs
{
    public static class SpeechService
    {
        public static readonly Queue<string> Voorbeelden = new Queue<string>();

        public static Task<string> HerkenEenmaalAsync()
        {
            lock (Voorbeelden)
            {
                return Task.FromResult(Voorbeelden.Count > 0 ? Voorbeelden.Dequeue() : "");
            }
        }
    }
}
