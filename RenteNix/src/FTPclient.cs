using System;
using System.IO;
using System.Net;

namespace RenteNix
{
    /// <summary>
    /// Eenvoudige FTP client (FtpWebRequest) met vaste server en inloggegevens.
    /// </summary>
    public class FTPclient
    {
        private readonly string prvHost;
        private readonly string prvGebruiker;
        private readonly string prvWachtwoord;

        public FTPclient(string Host, string Gebruiker, string Wachtwoord)
        {
            prvHost = Host;
            prvGebruiker = Gebruiker;
            prvWachtwoord = Wachtwoord;
        }

        /// <summary>
        /// Haalt een bestand op; een volledige ftp:// uri wordt zo gebruikt, anders is het een pad op de host.
        /// Zonder Overschrijven blijft een bestaand lokaal bestand staan en wordt false teruggegeven.
        /// </summary>
        public bool Download(string RemoteBestand, string LokaalBestand, bool Overschrijven)
        {
            if (!Overschrijven && File.Exists(LokaalBestand)) { return false; }
            string uri = RemoteBestand.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase) ? RemoteBestand : "ftp://" + prvHost + "/" + RemoteBestand.TrimStart('/');
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.Credentials = new NetworkCredential(prvGebruiker, prvWachtwoord);
            request.UseBinary = true;
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            using (Stream bron = response.GetResponseStream())
            using (FileStream doel = new FileStream(LokaalBestand, FileMode.Create, FileAccess.Write))
            {
                bron.CopyTo(doel);
            }
            return true;
        }
    }
}
