// Stand-in for Limilabs Mail.dll (not served by any registry): Pop3 hands on to MailKit's Pop3Client and
// MailBuilder/IMail to MimeKit. From and To are given as text (the addresses, comma separated).
using System;
using System.Collections.Generic;
using System.IO;
using MailKit.Net.Pop3;
using MailKit.Security;
using MimeKit;

namespace Limilabs.Client.POP3
{
    public class Pop3 : IDisposable
    {
        private readonly Pop3Client client = new Pop3Client();
        private IList<string> uids;

        /// <summary>Verbindt op poort 110 (of de gegeven poort); STLS wordt gebruikt als de server het aanbiedt (zie StartTLS).</summary>
        public void Connect(string host)
        {
            Connect(host, 110);
        }

        public void Connect(string host, int port)
        {
            client.Connect(host, port, SecureSocketOptions.StartTlsWhenAvailable);
        }

        /// <summary>De versleuteling is al bij Connect opgezet; hier wordt alleen gecontroleerd dat die er is.</summary>
        public void StartTLS()
        {
            if (!client.IsSecure)
                throw new InvalidOperationException("De server ondersteunt geen STLS");
        }

        public void Login(string gebruiker, string wachtwoord)
        {
            client.Authenticate(gebruiker, wachtwoord);
        }

        public List<string> GetAll()
        {
            uids = client.GetMessageUids();
            return new List<string>(uids);
        }

        public byte[] GetMessageByUID(string uid)
        {
            using (Stream bericht = client.GetStream(Index(uid)))
            using (MemoryStream geheugen = new MemoryStream())
            {
                bericht.CopyTo(geheugen);
                return geheugen.ToArray();
            }
        }

        public void DeleteMessageByUID(string uid)
        {
            client.DeleteMessage(Index(uid));
        }

        /// <summary>Sluit de sessie met QUIT; de server verwijdert dan de gemarkeerde berichten.</summary>
        public void Close()
        {
            if (client.IsConnected)
                client.Disconnect(true);
        }

        public void Dispose()
        {
            client.Dispose();
        }

        private int Index(string uid)
        {
            int index = (uids ?? (uids = client.GetMessageUids())).IndexOf(uid);
            if (index < 0)
                throw new ArgumentException("Onbekende UID " + uid);
            return index;
        }
    }
}

namespace Limilabs.Mail
{
    public interface IMail
    {
        bool IsHtml { get; }
        string Html { get; }
        string Text { get; }
        string From { get; }
        string To { get; }
        string Subject { get; }
        DateTime? Date { get; }
    }

    public class MailBuilder
    {
        public IMail CreateFromEml(byte[] eml)
        {
            using (MemoryStream stroom = new MemoryStream(eml))
                return new Mail(MimeMessage.Load(stroom));
        }

        private class Mail : IMail
        {
            private readonly MimeMessage bericht;
            public Mail(MimeMessage bericht) { this.bericht = bericht; }

            public bool IsHtml => bericht.HtmlBody != null;
            public string Html => bericht.HtmlBody ?? "";
            public string Text => bericht.TextBody ?? "";
            public string From => Adressen(bericht.From);
            public string To => Adressen(bericht.To);
            public string Subject => bericht.Subject ?? "";
            public DateTime? Date => bericht.Date == DateTimeOffset.MinValue ? (DateTime?)null : bericht.Date.LocalDateTime;

            private static string Adressen(InternetAddressList lijst)
            {
                List<string> adressen = new List<string>();
                foreach (MailboxAddress adres in lijst.Mailboxes)
                    adressen.Add(adres.Address);
                return string.Join(", ", adressen);
            }
        }
    }
}
