/*
 * Calls public RenteNix functions without a screen and checks what comes back or what they write.
 * The areas covered are bank statement parsing, XML and base64, date arithmetic, address and phone
 * helpers, events and stored passwords in the test database, and file transfer over FTP, FTPS and
 * SFTP. Mail retrieval and printing to a PDF printer are also covered. The network tests expect
 * local servers on fixed ports, and the database tests call Omgeving.Start first. Printed output
 * is found as a new file in the PDF folder under HOME and read back with pdftotext.
 */
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Security;
using MimeKit;
using RenteNix;
using Tests.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Openbare aanroepen van RenteNix zonder scherm (groep C), aangeroepen zoals een aanroeper dat doet.
    /// </summary>
    public class BibliotheekTests
    {
        // De servers van scripts/servers-library.sh op deze machine
        private const string Gebruiker = "bibliotheek", Wachtwoord = "bibliotheek", Ftp = "127.0.0.1:2121", TlsHost = "localhost";
        /// <summary>
        /// Client certificate used for each FTPS call below.
        /// </summary>
        private const string ClientCertificaat = "/etc/bibliotheek-test/client.pfx";

        /// <summary>
        /// Writes the statement with CRLF line endings to a temporary file and parses it under the
        /// en-US culture. This keeps the result independent of the machine's culture. The culture
        /// is restored even if the reader throws.
        /// </summary>
        private static DataTable LeesMT940(Func<string, DataTable> lezer, string inhoud)
        {
            string bestand = Path.GetTempFileName();
            File.WriteAllText(bestand, inhoud.Replace("\n", "\r\n"));
            CultureInfo eerder = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try { return lezer(bestand); }
            finally { Thread.CurrentThread.CurrentCulture = eerder; }
        }

        [Fact]
        public void MT940Rabo_LeestElkeMutatie()
        {
            DataTable dt = LeesMT940(ZendatixMT940Class.dt940Rabo, ":940:\n:20:940S230102\n:25:NL12RABO0123456789EUR\n:28C:1\n:60F:C230101EUR000000001000,00\n"
                + ":61:230102D000000000012,50N102NONREF\nNL34INGB0001234567\n:86:Boodschappen\n"
                + ":61:230102C000000000100,5N541NONREF\nNL56ABNA0123456789\n:86:Salaris\njanuari\n:62F:C230102EUR000000001088,00\n");
            // A debit line becomes a negative amount and a credit line a positive one:
            // D000000000012,50 gives -12.5 and C000000000100,5 gives 100.5.
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(-12.5, dt.Rows[0]["Bedrag"]);
            Assert.Equal(100.5, dt.Rows[1]["Bedrag"]);
            // The second line of the second entry's :86: text ends up in Omschrijving2.
            Assert.Equal("januari", dt.Rows[1]["Omschrijving2"]);
            // The booking date comes from the first six digits of :61: in YYMMDD form, so 230102
            // gives 2 January 2023.
            Assert.Equal(new DateTime(2023, 1, 2), dt.Rows[1]["DatumMutatie"]);
        }

        [Fact]
        public void MT940Amro_LeestElkeMutatie()
        {
            DataTable dt = LeesMT940(ZendatixMT940Class.dt940Amro, "ABNANL2A\n940\nABNANL2A\n:20:ABN AMRO BANK NV\n:25:123456789\n:28:23001/1\n:60F:C230101EUR500,00\n"
                + ":61:2301030103D25,N192NONREF\n:86:GIRO 1234 KPN BETALINGSKENM. 000000042188659\n"
                + ":61:2301040104C1250,75N196NONREF\n:86:SEPA OVERBOEKING IBAN: NL91ABNA0417164300\nNAAM: J JANSEN\n:62F:C230104EUR1725,75\n-\n");
            Assert.Equal(2, dt.Rows.Count);
            // D25, has no decimals after the comma and still gives -25.0.
            Assert.Equal(-25.0, dt.Rows[0]["Bedrag"]);
            Assert.Equal(1250.75, dt.Rows[1]["Bedrag"]);
            // The account is the :25: value, copied onto each entry.
            Assert.Equal("123456789", dt.Rows[1]["Rekening"]);
        }

        /// <summary>
        /// Shared by the current and the old ING reader. Each :61: line is followed by a /TRCD/
        /// line before its :86: text.
        /// </summary>
        private const string ING = "0000 01INGBNL2AXXXX00001\n0000 01INGBNL2AXXXX00001\n940 00\n:20:INGEB\n:25:NL20INGB0001234567EUR\n:28C:1\n:60F:C230101EUR1000,00\n"
            + ":61:230105D42,10NTRFEREF//00000000001005\n/TRCD/00100/\n:86:/EREF/12345//CNTP/NL32INGB0000012345/INGBNL2A/J JANSEN///REMI/USTD//Huur/\n"
            + ":61:230106C7,50NTRFNONREF\n/TRCD/00108/\n:86:/CNTP/NL12RABO0123456789/RABONL2U/P PIET///REMI/USTD//Terug/\n"
            + ":62F:C230106EUR965,40\n:64:C230106EUR965,40\n:65:C230107EUR965,40\n-XXX\n";

        [Fact]
        public void MT940ING_LeestElkeMutatie()
        {
            DataTable dt = LeesMT940(ZendatixMT940Class.dt940ING, ING);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(-42.1, dt.Rows[0]["Bedrag"]);
            Assert.Equal(7.5, dt.Rows[1]["Bedrag"]);
            // Omschrijving1 holds the :86: text of the entry, starting at /CNTP/.
            Assert.StartsWith("/CNTP/NL12RABO", dt.Rows[1]["Omschrijving1"].ToString());
        }

        [Fact]
        public void MT940INGOud_LeestBedragenEnTegenRekening()
        {
            // The old reader uses the column names Amount and TegenRekening.
            DataTable dt = LeesMT940(ZendatixMT940Class.dt940INGOud, ING);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(-42.1, dt.Rows[0]["Amount"]);
            Assert.Equal(7.5, dt.Rows[1]["Amount"]);
            // For this input the old reader puts the /TRCD/ line that follows :61: into
            // TegenRekening.
            Assert.Equal("/TRCD/00108/", dt.Rows[1]["TegenRekening"]);
        }

        [Fact]
        public void WriteXMLfromDatatable_LaatTabelVanAanroeperStaan()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Klanten");
            dt.Columns.Add("Naam");
            dt.Rows.Add("Jan");
            string bestand = Path.GetTempFileName();
            Assert.True(XML.writeXMLfromDatatable(bestand, dt, "Klanten"));
            // The table belongs to the caller's DataSet, and writing must leave its name
            // unchanged.
            Assert.Equal("Klanten", dt.TableName);
            DataSet terug = new DataSet();
            terug.ReadXml(bestand);
            Assert.Equal("Jan", terug.Tables[0].Rows[0]["Naam"]);
            Assert.Equal("Klanten", terug.Tables[0].TableName);
        }

        [Fact]
        public void Base64Encode_GeeftUtf8Bytes()
        {
            // é is two bytes in UTF-8, which base64 writes as four characters ending in one
            // padding sign.
            Assert.Equal("w6k=", clXML.Base64Encode("é"));
        }

        [Fact]
        public void Datum_WeekNummerEnWerkdagen()
        {
            // The first of January 2021 is a Friday and belongs to week 53 of the year before.
            // Monday 29 December 2025 already falls in week 1.
            Assert.Equal(53, Datum.WeekNummer(new DateTime(2021, 1, 1)));
            Assert.Equal(1, Datum.WeekNummer(new DateTime(2025, 12, 29)));
            Assert.Equal(3, Datum.WeekNummer(new DateTime(2024, 1, 15)));
            // BepaalWeekData returns the Monday of the given week, matching WeekNummer: week 3 of
            // 2024 starts on 15 January.
            Assert.True(Datum.BepaalWeekData(2024, 3, out DateTime maandag));
            Assert.Equal(new DateTime(2024, 1, 15), maandag);
            // Adding one business day to Saturday 6 January, or to Friday 5 January, both give
            // Monday 8 January, since the weekend is skipped.
            Assert.Equal(new DateTime(2024, 1, 8), Datum.AddBusinessDays(new DateTime(2024, 1, 6), 1));
            Assert.Equal(new DateTime(2024, 1, 8), Datum.AddBusinessDays(new DateTime(2024, 1, 5), 1));
        }

        [Fact]
        public void StraatNaam_KnipVoorHetHuisnummer()
        {
            // The result keeps the space that separated the street from the house number.
            Assert.Equal("Dorpsweg ", Formulieren.StraatNaam("Dorpsweg 15"));
        }

        [Fact]
        public void CheckGSM_NeemtCijfersEnHerkentMobielNummer()
        {
            // Only digits are kept, so the plus sign, brackets, spaces and hyphen disappear. The
            // digits form the mobile number returned in the out parameter.
            Assert.True(ZendatixSMS.CheckGSM("+31 (6) 1234-5678", out string geldig));
            Assert.Equal("31612345678", geldig);
            // A number written in landline form is rejected.
            Assert.False(ZendatixSMS.CheckGSM("010-1234567", out geldig));
        }

        [Fact]
        public void SaveEvent_SchrijftRegel()
        {
            Omgeving.Start();
            // The description contains both kinds of quote and must be stored unchanged.
            Ui.Run(() => clZendatixEvents.SaveEvent("FrmTest", "CODE1234567890", "Klant \"Jan\" zegt 'ja'"));
            DataTable dt = Omgeving.Query("select * from BA001ZendatixEvents where EventsFormulier = 'FrmTest'");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("Klant \"Jan\" zegt 'ja'", dt.Rows[0]["EventsDescription"]);
            // The code is cut to its first ten characters.
            Assert.Equal("CODE123456", dt.Rows[0]["EventsCode"]);
            // The event records the user signed in by Omgeving.Start.
            Assert.Equal("beheer", dt.Rows[0]["EventsUser"]);
        }

        [Fact]
        public void CheckWachtWoord_OpgeslagenHashVanWindows()
        {
            Omgeving.Start();
            // MD5 van "Wélkom€1" in code page 1252, zoals het programma het onder Windows opsloeg
            Omgeving.Exec("replace into BAccGebruikers (Gebruikersnaam, Wachtwoord, Vestiging) values ('cafe', 'f6fba25ef9176f3acff5d6d4264bb2aa', 1)");
            Assert.True(PhpCompatible.CheckWachtWoord("BAccGebruikers", "cafe", "Wélkom€1", Omgeving.ConnectString, false));
        }

        private static string TijdelijkBestand(string inhoud)
        {
            string bestand = Path.GetTempFileName();
            File.WriteAllText(bestand, inhoud);
            return bestand;
        }

        [Fact]
        public void ZendatixFTP_UploadLijstEnDownload()
        {
            Omgeving.Start();
            // Eight hex characters of a new GUID give each run its own directory on the server.
            string map = "map_" + Guid.NewGuid().ToString("N").Substring(0, 8), basis = "ftp://" + Ftp + "/" + map + "/";
            string lokaal = TijdelijkBestand("regel 1\r\nregel 2\r\n"), terug = Path.GetTempFileName();
            Ui.Run(async () =>
            {
                Assert.True(ZendatixFTP.FTPCreateDirectory(Ftp, "", map, Gebruiker, Wachtwoord));
                // Creating a directory that already exists also returns true.
                Assert.True(ZendatixFTP.FTPCreateDirectory(Ftp, "", map, Gebruiker, Wachtwoord));
                Assert.True(ZendatixFTP.FTPUpload("a.txt", lokaal, Ftp, map, Gebruiker, Wachtwoord));
                Assert.True(ZendatixFTP.FTPControleerUpload(basis + "a.txt", lokaal, Gebruiker, Wachtwoord));
                // Two lines of seven characters, each with CR and LF, make 18 bytes.
                Assert.Equal(18, ZendatixFTP.FTPFileSize(basis + "a.txt", Gebruiker, Wachtwoord));
                Assert.False(ZendatixFTP.FTPFileExists(basis + "geen.txt", Gebruiker, Wachtwoord));
                ZendatixFTP.FTPUploadT(lokaal, Gebruiker, Wachtwoord, basis + "b.txt");
                // Polls up to 50 times 100 ms until the upload of b.txt checks out, rather than
                // assuming the file is there when FTPUploadT returns.
                for (int i = 0; i < 50 && !ZendatixFTP.FTPControleerUpload(basis + "b.txt", lokaal, Gebruiker, Wachtwoord); i++) await Ui.Wacht(100);
                DataTable lijst = ZendatixFTP.FTPDirectoryListing(basis, Gebruiker, Wachtwoord);
                // The listing order is not relied on, so the names are sorted before comparing.
                Assert.Equal(new[] { "a.txt", "b.txt" }, lijst.Rows.Cast<DataRow>().Select(r => r["BestandsNaam"].ToString()).OrderBy(n => n));
                // FTPDownload is given the directory with a trailing slash.
                Assert.True(ZendatixFTP.FTPDownload("b.txt", Ftp, map + "/", terug, Gebruiker, Wachtwoord));
            });
            Assert.Equal(File.ReadAllText(lokaal), File.ReadAllText(terug));
        }

        [Fact]
        public void FTPSecure_UploadLijstDownloadEnVerwijder()
        {
            // The TLS server is reached by host name on the same port as plain FTP.
            string map = "c14s_" + Guid.NewGuid().ToString("N").Substring(0, 8), server = TlsHost + ":2121";
            string lokaal = TijdelijkBestand("geheim"), terug = Path.GetTempFileName();
            Ui.Run(async () =>
            {
                await Ui.Wacht(1);
                // The directory is created over plain FTP, and the secure calls then work inside
                // it.
                Assert.True(ZendatixFTP.FTPCreateDirectory(Ftp, "", map, Gebruiker, Wachtwoord));
                Assert.True(FTPSecure.FTPsUpload("s.txt", lokaal, server, map, Gebruiker, Wachtwoord, ClientCertificaat, Wachtwoord));
                DataTable lijst = FTPSecure.FTPDirectoryListing(server, map, Gebruiker, Wachtwoord, ClientCertificaat, Wachtwoord);
                Assert.Equal("s.txt", Assert.Single(lijst.Rows.Cast<DataRow>())["BestandsNaam"]);
                Assert.True(FTPSecure.FTPDownload201006("s.txt", terug, server, map, Gebruiker, Wachtwoord, ClientCertificaat, Wachtwoord));
                Assert.True(FTPSecure.FTPDelete201006("s.txt", server, map, Gebruiker, Wachtwoord, ClientCertificaat, Wachtwoord));
                // After the delete, the listing of the directory is empty.
                Assert.Empty(FTPSecure.FTPDirectoryListing(server, map, Gebruiker, Wachtwoord, ClientCertificaat, Wachtwoord).Rows);
            });
            Assert.Equal("geheim", File.ReadAllText(terug));
        }

        /// <summary>Laat ConfigurationManager de appSettings uit een eigen bestand lezen, zoals het programma ze uit BankAccount.exe.config leest (Mono).</summary>
        private static object Instellingen(object configuratie)
        {
            // Reaches the private static configuration system of ConfigurationManager and swaps
            // its cfg field. RefreshSection makes the next appSettings read come from the new
            // configuration. The previous value is returned so the caller can put it back.
            object systeem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            FieldInfo veld = systeem.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance);
            object eerder = veld.GetValue(systeem);
            veld.SetValue(systeem, configuratie);
            ConfigurationManager.RefreshSection("appSettings");
            return eerder;
        }

        [Fact]
        public void ZendatixSFTP2019_MapUploadHernoemEnDownload()
        {
            string bestand = TijdelijkBestand("<?xml version=\"1.0\"?><configuration><appSettings><add key=\"SftpServer\" value=\"127.0.0.1\"/><add key=\"SftpPort\" value=\"2222\"/>"
                + "<add key=\"SftpUser\" value=\"" + Gebruiker + "\"/><add key=\"SftpPassword\" value=\"" + Wachtwoord + "\"/></appSettings></configuration>");
            // The SFTP functions take server, port and credentials from appSettings, so a mapped
            // configuration file supplies them for this test.
            object eerder = Instellingen(ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = bestand }, ConfigurationUserLevel.None));
            string map = "map_" + Guid.NewGuid().ToString("N").Substring(0, 8), lokaal = TijdelijkBestand("sftp"), terug = Path.GetTempFileName();
            // The finally below restores the earlier configuration even when an assert fails.
            try
            {
                Ui.Run(async () =>
                {
                    await Ui.Wacht(1);
                    // Returns true for a directory that this run has just named, and the upload
                    // into it then succeeds.
                    Assert.True(ZendatixSFTP2019.CheckDirectoryExists(map));
                    Assert.True(ZendatixSFTP2019.sFTPUpload(lokaal, map + "/a.txt"));
                    Assert.True(ZendatixSFTP2019.sFTPRename(map + "/a.txt", map + "/b.txt"));
                    Assert.True(ZendatixSFTP2019.sFTPDownload(terug, map + "/b.txt"));
                    ZendatixSFTP2019.sFTPClose();
                });
            }
            finally { Instellingen(eerder); }
            Assert.Equal("sftp", File.ReadAllText(terug));
        }

        /// <summary>Zet één bericht in de lege INBOX van de testgebruiker</summary>
        private static void NieuweMail(string onderwerp)
        {
            // Connects over IMAP with TLS from the start of the connection on port 1993. It
            // empties the inbox and adds one message, so each mail test sees exactly that message.
            using (ImapClient imap = new ImapClient())
            {
                imap.Connect(TlsHost, 1993, SecureSocketOptions.SslOnConnect);
                imap.Authenticate(Gebruiker, Wachtwoord);
                imap.Inbox.Open(FolderAccess.ReadWrite);
                // Marks all messages deleted and expunges them only when the inbox is not empty.
                if (imap.Inbox.Count > 0) { imap.Inbox.AddFlags(UniqueIdRange.All, MessageFlags.Deleted, true); imap.Inbox.Expunge(); }
                imap.Inbox.Append(new MimeMessage(new[] { new MailboxAddress("Jan", "jan@example.nl") }, new[] { new MailboxAddress("", "bibliotheek@localhost") },
                    onderwerp, new TextPart("plain") { Text = "Inhoud van " + onderwerp }));
                imap.Disconnect(true);
            }
        }

        [Fact]
        public void DtNewMail_LeestEnVerwijdertBerichten()
        {
            NieuweMail("Factuur 12");
            // Port 1110 is used for reading. The first call returns the one message with sender,
            // subject and body.
            DataTable dt = Ui.Run(async () => { await Ui.Wacht(1); return ZendatixMail.dtNewMail(TlsHost, Gebruiker, 1110, Wachtwoord); });
            DataRow rij = Assert.Single(dt.Rows.Cast<DataRow>());
            Assert.Equal("jan@example.nl", rij["From"]);
            Assert.Equal("Factuur 12", rij["Subject"]);
            Assert.Contains("Inhoud van Factuur 12", rij["Content"].ToString());
            // A second call finds nothing, so the first read removed the message.
            Assert.Empty(Ui.Run(async () => { await Ui.Wacht(1); return ZendatixMail.dtNewMail(TlsHost, Gebruiker, 1110, Wachtwoord); }).Rows);
        }

        [Fact]
        public void OphalenIMAP_SchrijftAntwoordenVanDeServer()
        {
            NieuweMail("Herinnering");
            // OphalenIMAP writes emailresponse.txt in the current directory. The test points that
            // directory at a fresh temporary folder and restores the old one in the finally.
            string map = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), eerder = Environment.CurrentDirectory;
            Directory.CreateDirectory(map);
            Ui.WisMeldingen();
            Environment.CurrentDirectory = map;
            try { Ui.Run(async () => { await Ui.Wacht(1); ZendatixImap2014.OphalenIMAP(TlsHost, 1993, Gebruiker, Wachtwoord); }); }
            finally { Environment.CurrentDirectory = eerder; }
            string antwoord = File.ReadAllText(Path.Combine(map, "emailresponse.txt"));
            // The response file holds the server's tagged OK answer and the message body, without
            // any NUL characters.
            Assert.Contains("1 OK", antwoord);
            Assert.Contains("Inhoud van Herinnering", antwoord);
            Assert.DoesNotContain("\0", antwoord);
        }

        /// <summary>
        /// Counts the PDFs in the PDF folder under HOME and runs the print action. It polls up to
        /// 100 times 200 ms for a new file, fails if none appears, and returns the newest file by
        /// write time.
        /// </summary>
        private static string NieuwePdf(Action afdrukken)
        {
            string map = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(map);
            int aantal = Directory.GetFiles(map, "*.pdf").Length;
            afdrukken();
            for (int i = 0; i < 100 && Directory.GetFiles(map, "*.pdf").Length == aantal; i++) Thread.Sleep(200);
            Assert.True(Directory.GetFiles(map, "*.pdf").Length > aantal, "geen nieuwe PDF in " + map);
            return Directory.GetFiles(map, "*.pdf").OrderBy(File.GetLastWriteTime).Last();
        }

        [Fact]
        public void PrintLabel_DruktAfOpDePdfPrinter()
        {
            DataTable regels = new DataTable();
            regels.Columns.Add("Alignment");
            regels.Columns.Add("RowText");
            regels.Columns.Add("X", typeof(int));
            regels.Columns.Add("Y", typeof(int));
            regels.Rows.Add("L", "J. Jansen", 10, 10);
            regels.Rows.Add("C", "Dorpsstraat 1", 100, 30);
            string pdf = NieuwePdf(() => Afdrukken.PrintLabel(regels, "PDF", "90"));
            // A /Font entry shows that the label's text made it into the PDF.
            Assert.Contains("/Font", File.ReadAllText(pdf));
        }

        [Fact]
        public void ZendatixReport_DruktKoppenEnWaardenAfOpPaginas()
        {
            ZendatixReport rapport = new ZendatixReport();
            rapport.Kolommen[0] = new ZendatixReport.Kolom { KolomHeader = "Naam", VeldNaam = "Naam", KolomBreedte = 250, KolomAlignment = "L" };
            rapport.Kolommen[1] = new ZendatixReport.Kolom { KolomHeader = "Bedrag", VeldNaam = "Bedrag", KolomBreedte = 150, AantalDecimalen = 2, KolomAlignment = "R" };
            rapport.dtReportLines.Columns.Add("Naam");
            rapport.dtReportLines.Columns.Add("Bedrag", typeof(double));
            rapport.dtReportLines.Rows.Add("Jansen", 12.5);
            rapport.dtReportLines.Rows.Add("Pietersen", 3.0);
            string tekst = PdfTekst(NieuwePdf(() => Assert.True(rapport.Afdrukken())));
            // Amounts are expected with two decimals in the current culture, as AantalDecimalen 2
            // asks.
            foreach (string verwacht in new[] { "Naam", "Bedrag", "Jansen", 12.5.ToString("F2"), "Pietersen", 3.0.ToString("F2") })
                Assert.Contains(verwacht, tekst);
            for (int i = 0; i < 120; i++) rapport.dtReportLines.Rows.Add("Regel " + i, i);
            // pdftotext ends each page with a form feed, so N pages split into N + 1 parts. More
            // than two parts therefore means at least two pages for 122 rows.
            Assert.True(PdfTekst(NieuwePdf(() => rapport.Afdrukken())).Split('\f').Length > 2, "één pagina");
        }

        private static string PdfTekst(string pdf)
        {
            // With "-" as the output name, pdftotext writes the text to standard output. That
            // output is read completely before WaitForExit, so a full pipe cannot block the
            // process.
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string tekst = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return tekst;
        }
    }
}
