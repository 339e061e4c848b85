/*
 * Sends plain-text mail through System.Net.Mail and records every sent message in two MySQL tables
 * and in a delivery-status service. Each send path runs MaakSmtpClient, then MaakBericht, then
 * Verstuur. Verstuur sends first and logs afterwards, so a failed send leaves no rows.
 * MailToZendatixSync runs on the calling thread and ignores errors. VerstuurEmail and
 * EMailObject.Verstuur move the send and the logging onto a pool thread with Task.Run and report
 * failures: the first as an error report, the second as a message box unless m_DirectTransmit is
 * set.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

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
        /// <summary>
        /// Only the host can come from the caller; the port is always read from the SmtpPort
        /// setting, so a caller-supplied server still uses that port. An empty SmtpServer falls
        /// back to the SmtpServer setting. Credentials are set only when Gebruiker is non-empty;
        /// otherwise Wachtwoord is not used.
        /// </summary>
        internal static SmtpClient MaakSmtpClient(string SmtpServer = "", string Gebruiker = "", string Wachtwoord = "")
        {
            string server = SmtpServer != "" ? SmtpServer : (ConfigurationManager.AppSettings["SmtpServer"] ?? "127.0.0.1");
            int poort;
            // TryParse fails both on a missing setting (null) and on non-numeric text, and both
            // cases take the fallback port.
            if (!int.TryParse(ConfigurationManager.AppSettings["SmtpPort"], out poort)) { poort = 2525; }
            SmtpClient smtp = new SmtpClient(server, poort);
            if (Gebruiker != "")
            {
                smtp.Credentials = new NetworkCredential(Gebruiker, Wachtwoord);
            }
            return smtp;
        }

        /// <summary>
        /// MailAddress throws FormatException on a malformed sender. To.Add parses its argument as
        /// a comma-separated list, so Aan may hold several recipients, and Verstuur logs each of
        /// them separately.
        /// </summary>
        internal static MailMessage MaakBericht(string Van, string Aan, string Onderwerp, string Inhoud)
        {
            MailMessage bericht = new MailMessage();
            bericht.From = new MailAddress(Van);
            bericht.To.Add(Aan);
            bericht.Subject = Onderwerp;
            bericht.Body = Inhoud;
            return bericht;
        }

        /// <summary>
        /// Verstuurt het bericht, meldt het onder een id aan bij de afleverstatus-dienst (aangeboden en geaccepteerd)
        /// en bewaart het met dat id als EmailSMTPID in ZendatixEmailVerzonden en ZendatixEmailVerzondenAan (getoond door FrmZendatixEmailStatus)
        /// </summary>
        internal static void Verstuur(SmtpClient smtp, MailMessage bericht, string Gebruiker)
        {
            // Taken before Send, so the first status entry for every recipient carries the moment
            // the message was handed to the server rather than the moment logging began.
            DateTime aangeboden = DateTime.UtcNow;
            // Send comes before any logging; if it throws, the exception leaves Verstuur before
            // anything is written to the tables or to the status service.
            smtp.Send(bericht);
            // Format "N" gives 32 hex digits without hyphens. This one id links the message row,
            // every recipient row and all status entries.
            string EmailID = Guid.NewGuid().ToString("N");
            // The value RunSQL returns is stored as EmailNummerFKAan on each recipient row.
            // EmailDatum is local time, while the status entries use UtcNow. The table name is
            // built from Program.ApplicatiePrefix and Program.VestigingString, so each combination
            // of the two has its own tables.
            long EmailNummer = clZendatixMySqlParameters.RunSQL("Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixEmailVerzonden " +
                "(EmailBericht, Emailcomputer, EmailGebruiker, EmailDatum, EmailOnderwerp, EmailVan, EmailStatus, EmailSMTPID) " +
                "values (@Bericht, @Computer, @Gebruiker, @Datum, @Onderwerp, @Van, -1, @SMTPID)",
                new MySqlParameter("@Bericht", bericht.Body ?? ""),
                new MySqlParameter("@Computer", Environment.MachineName),
                new MySqlParameter("@Gebruiker", Gebruiker ?? ""),
                new MySqlParameter("@Datum", DateTime.Now),
                new MySqlParameter("@Onderwerp", bericht.Subject ?? ""),
                new MySqlParameter("@Van", bericht.From.Address),
                new MySqlParameter("@SMTPID", EmailID));
            // To addresses come first, then CC. Each carries its label ("To" or "CC") into
            // EmailAanType.
            foreach (var aan in bericht.To.Select(a => new { a.Address, Type = "To" }).Concat(bericht.CC.Select(a => new { a.Address, Type = "CC" })))
            {
                // Each address gets two entries: one at the offered time with a null reply, then
                // one at the current time with a 250 reply naming smtp.Host, written because Send
                // returned without an exception.
                Stubs.MailStatusService.Registreer(EmailID, aan.Address, aangeboden, null);
                Stubs.MailStatusService.Registreer(EmailID, aan.Address, DateTime.UtcNow, "250 accepted by " + smtp.Host);
                clZendatixMySqlParameters.RunSQL("Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixEmailVerzondenAan " +
                    "(EmailNummerFKAan, EmailAanAdres, EmailAanType, EmailAanSMTPID) values (@EmailNummer, @Adres, @Type, @SMTPID)",
                    new MySqlParameter("@EmailNummer", EmailNummer),
                    new MySqlParameter("@Adres", aan.Address),
                    new MySqlParameter("@Type", aan.Type),
                    new MySqlParameter("@SMTPID", EmailID));
            }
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
                // Runs on the caller's thread, so the caller waits until the send and all inserts
                // have finished.
                using (SmtpClient smtp = MaakSmtpClient())
                using (MailMessage bericht = MaakBericht(AfzenderZendatix, AdresZendatix, Onderwerp, Inhoud))
                {
                    Verstuur(smtp, bericht, Program.Gebruiker);
                }
            }
            catch { }
        }

        /// <summary>
        /// Gebruiker and Wachtwoord are the SMTP login passed to MaakSmtpClient; the user written
        /// to the log is Program.Gebruiker. Failures are not rethrown. The exception message and
        /// the recipient string go to Formulieren.ZendatixFoutmelding.
        /// </summary>
        public static async Task VerstuurEmail(string SmtpServer, string Van, string Aan, string Onderwerp, string Inhoud, string Gebruiker, string Wachtwoord)
        {
            try
            {
                using (SmtpClient smtp = MaakSmtpClient(SmtpServer, Gebruiker, Wachtwoord))
                using (MailMessage bericht = MaakBericht(Van, Aan, Onderwerp, Inhoud))
                {
                    // Awaiting inside the using blocks keeps smtp and bericht alive until the
                    // pool-thread work is done; they are disposed only after that.
                    await Task.Run(() => Verstuur(smtp, bericht, Program.Gebruiker));
                }
            }
            catch (Exception ex)
            {
                await Formulieren.ZendatixFoutmelding(ex.Message, "RenteNix.EMail.VerstuurEmail", "Email aan " + Aan + " niet verstuurd");
            }
        }
    }

    /// <summary>
    /// Mail job for callers that fill in the public fields and then call Verstuur. It uses the
    /// configured server without a login, and Gebruiker is only the user name written to the log.
    /// </summary>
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

        /// <summary>
        /// Returns true after sending and logging, and false on any exception; m_DirectTransmit
        /// only decides whether the user sees the error.
        /// </summary>
        public async Task<bool> Verstuur()
        {
            try
            {
                using (SmtpClient smtp = EMail.MaakSmtpClient())
                using (MailMessage bericht = EMail.MaakBericht(pubAfzender, pubGeadresseerde, pubOnderwerp, pubInhoud))
                {
                    // CC is added only when it is non-empty, because MailAddressCollection.Add
                    // throws on an empty string. Like To, it may hold a comma-separated list.
                    if (CC != "") { bericht.CC.Add(CC); }
                    await Task.Run(() => EMail.Verstuur(smtp, bericht, Gebruiker));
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
