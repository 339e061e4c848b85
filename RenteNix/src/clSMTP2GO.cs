/*
 * Sends one plain mail through the SMTP client that EMail.MaakSmtpClient builds, and separately
 * lists delivery events for an address. A caller fills the pub fields, calls VerstuurEmail, and
 * may then call RapportFoutmelding, which shows the error kept from that send. RetourStatus is
 * static and shares no state with sending.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Mail via de SMTP-server uit de instellingen (zie EMail); elke geaccepteerde mail wordt
    /// met een id en tijdstip aangemeld bij de afleverstatus-dienst, die RetourStatus bevraagt.
    /// </summary>
    public class clSMTP2GO
    {
        public string pubEmailFrom = "";
        public List<string> pubEmailTo = new List<string>();
        public string pubEmailSubject = "";
        public string pubEmailBody = "";

        /// <summary>
        /// Holds the message of the last failed VerstuurEmail and is cleared by a successful one,
        /// so RapportFoutmelding shows nothing after a success.
        /// </summary>
        private string prvFoutmelding = "";

        #region Retourstatus
        public class Data
        {
            public int total_events;
            public List<Event> events = new List<Event>();
        }

        public class Event
        {
            public string email_id;
            public DateTime date;
            public object smtp_response;
        }

        /// <summary>
        /// Copies each found event into an Event. total_events is set from the list after the loop,
        /// so it always equals events.Count, and it is 0 when nothing matches.
        /// </summary>
        public static Data RetourStatus(string EmailAdres, DateTime Vanaf)
        {
            Data retour = new Data();
            foreach (Stubs.MailStatusService.Gebeurtenis g in Stubs.MailStatusService.Zoek(EmailAdres, Vanaf))
            {
                retour.events.Add(new Event { email_id = g.EmailId, date = g.Datum, smtp_response = g.SmtpResponse });
            }
            retour.total_events = retour.events.Count;
            return retour;
        }
        #endregion

        public bool VerstuurEmail()
        {
            // Any exception turns into false, for example a malformed pubEmailFrom, which
            // MailAddress rejects before anything is sent.
            try
            {
                using (SmtpClient smtp = EMail.MaakSmtpClient())
                using (MailMessage bericht = new MailMessage())
                {
                    bericht.From = new MailAddress(pubEmailFrom);
                    // Each address is added on its own, so one invalid entry aborts the whole
                    // send.
                    foreach (string aan in pubEmailTo) { bericht.To.Add(aan); }
                    bericht.Subject = pubEmailSubject;
                    bericht.Body = pubEmailBody;
                    EMail.Verstuur(smtp, bericht, Program.Gebruiker);
                }
                prvFoutmelding = "";
                return true;
            }
            catch (Exception ex)
            {
                prvFoutmelding = ex.Message;
                return false;
            }
        }

        public void RapportFoutmelding(bool Tonen)
        {
            // Passing false suppresses the message while prvFoutmelding is kept.
            if (Tonen && prvFoutmelding != "")
            {
                ZendatixMessageBoxNew.Show("Email \"" + pubEmailSubject + "\" niet verstuurd:\r\n" + prvFoutmelding, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
        }
    }
}
