// Stands in for the SMTP2GO delivery-status web service (its email-events search) that
// RenteNix.clSMTP2GO.RetourStatus asks. It keeps, for this process, each mail that
// RenteNix.EMail.Verstuur registers after the SMTP server accepted it (when offered, when accepted), and answers from those.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Stubs
{
    public static class MailStatusService
    {
        public class Gebeurtenis
        {
            public string EmailId;
            public string Aan;
            public DateTime Datum;
            public string SmtpResponse;
        }

        private static readonly List<Gebeurtenis> Gebeurtenissen = new List<Gebeurtenis>();

        public static void Registreer(string EmailId, string Aan, DateTime Datum, string SmtpResponse)
        {
            lock (Gebeurtenissen)
            {
                Gebeurtenissen.Add(new Gebeurtenis { EmailId = EmailId, Aan = Aan, Datum = Datum, SmtpResponse = SmtpResponse });
            }
        }

        /// <summary>Gebeurtenissen voor een adres vanaf een datum, nieuwste eerst.</summary>
        public static List<Gebeurtenis> Zoek(string Aan, DateTime Vanaf)
        {
            lock (Gebeurtenissen)
            {
                return Gebeurtenissen.Where(g => string.Equals(g.Aan, Aan, StringComparison.OrdinalIgnoreCase) && g.Datum >= Vanaf)
                    .OrderByDescending(g => g.Datum).ToList();
            }
        }
    }
}
