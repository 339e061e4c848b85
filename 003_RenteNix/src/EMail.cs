using System;
using System.Configuration;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Verstuurt mail over SMTP. Server en poort komen uit de applicatie-instellingen
    /// (appSettings "SmtpServer" en "SmtpPort", standaard 127.0.0.1:2525); een smtp-server
    /// die de aanroeper meegeeft gaat voor.
    /// </summary>
    public static class EMail
    {
        public static DataTable dtMailDataTables = new DataTable();

        private const string AfzenderZendatix = "afzender@mailhost.example";
        private const string AdresZendatix = "foutmeldingen@support.example";

        #region SMTP
        internal static SmtpClient MaakSmtpClient(string SmtpServer = "", string Gebruiker = "", string Wachtwoord = "")
        {
            string server = SmtpServer != "" ? SmtpServer : (ConfigurationManager.AppSettings["SmtpServer"] ?? "127.0.0.1");
            int poort;
            if (!int.TryParse(ConfigurationManager.AppSettings["SmtpPort"], out poort)) { poort = 2525; }
            SmtpClient smtp = new SmtpClient(server, poort);
            if (Gebruiker != "")
            {
                smtp.Credentials = new NetworkCredential(Gebruiker, Wachtwoord);
            }
            return smtp;
        }

        internal static MailMessage MaakBericht(string Van, string Aan, string Onderwerp, string Inhoud)
        {
            MailMessage bericht = new MailMessage();
            bericht.From = new MailAddress(Van);
            bericht.To.Add(Aan);
            bericht.Subject = Onderwerp;
            bericht.Body = Inhoud;
            return bericht;
        }
        #endregion

        /// <summary>
        /// Mailt een (fout)melding naar Zendatix; een mislukte verzending wordt genegeerd,
        /// want de aanroepers zitten zelf al in een foutafhandeling.
        /// </summary>
        public static void MailToZendatixSync(string Onderwerp, string Inhoud)
        {
            try
            {
                using (SmtpClient smtp = MaakSmtpClient())
                using (MailMessage bericht = MaakBericht(AfzenderZendatix, AdresZendatix, Onderwerp, Inhoud))
                {
                    smtp.Send(bericht);
                }
            }
            catch { }
        }

        public static async Task VerstuurEmail(string SmtpServer, string Van, string Aan, string Onderwerp, string Inhoud, string Gebruiker, string Wachtwoord)
        {
            try
            {
                using (SmtpClient smtp = MaakSmtpClient(SmtpServer, Gebruiker, Wachtwoord))
                using (MailMessage bericht = MaakBericht(Van, Aan, Onderwerp, Inhoud))
                {
                    await smtp.SendMailAsync(bericht);
                }
            }
            catch (Exception ex)
            {
                await Formulieren.ZendatixFoutmelding(ex.Message, "RenteNix.EMail.VerstuurEmail", "Email aan " + Aan + " niet verstuurd");
            }
        }
    }

    public class EMailObject
    {
        public string Applicatie = "";
        public string CC = "";
        public string Gebruiker = "";
        public string pubAfzender = "";
        public string pubGeadresseerde = "";
        public string pubOnderwerp = "";
        public string pubInhoud = "";
        /// <summary>Direct versturen zonder de gebruiker erbij te betrekken: geen melding als het mislukt.</summary>
        public bool m_DirectTransmit = false;

        public async Task<bool> Verstuur()
        {
            try
            {
                using (SmtpClient smtp = EMail.MaakSmtpClient())
                using (MailMessage bericht = EMail.MaakBericht(pubAfzender, pubGeadresseerde, pubOnderwerp, pubInhoud))
                {
                    if (CC != "") { bericht.CC.Add(CC); }
                    await smtp.SendMailAsync(bericht);
                }
                return true;
            }
            catch (Exception ex)
            {
                if (!m_DirectTransmit)
                {
                    ZendatixMessageBoxNew.Show("Email niet verstuurd: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                return false;
            }
        }
    }
}
