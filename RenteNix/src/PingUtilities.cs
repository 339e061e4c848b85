using System.Net.NetworkInformation;

namespace RenteNix
{
    public static class PingUtilities
    {
        /// <summary>
        /// Rondreistijd in milliseconden als tekst, "-1" als het adres niet bereikbaar is
        /// </summary>
        public static string PingAdress(string Adres)
        {
            try
            {
                using (Ping Pinger = new Ping())
                {
                    PingReply Antwoord = Pinger.Send(Adres);
                    return Antwoord.Status == IPStatus.Success ? Antwoord.RoundtripTime.ToString() : "-1";
                }
            }
            catch (System.Exception)
            {
                return "-1";
            }
        }
    }
}
