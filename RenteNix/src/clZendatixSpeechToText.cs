using System.Threading.Tasks;

namespace RenteNix
{
    /// <summary>
    /// Spraak naar tekst: één uitspraak herkennen. Gaat via Stubs.SpeechService, een stand-in zonder
    /// microfoon of spraakdienst die alleen klaargezette voorbeeldteksten teruggeeft ("" als er geen is).
    /// </summary>
    public static class clZendatixSpeechToText
    {
        public static async Task<string> TextHerkenning()
        {
            return await Stubs.SpeechService.HerkenEenmaalAsync();
        }
    }
}
