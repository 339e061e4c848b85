/*
 * End-to-end tests that open the application's forms on the shared UI thread from Ui, fill and
 * click their controls by name through Formulier, and check the outcome in the test database, the
 * mail spool or the forms' grid tables. Every test first calls Omgeving.Start so connection
 * strings and program variables are set before any form opens. Clicks are posted with BeginInvoke
 * and run only after the current step, so results are awaited by polling with WachtOp rather than
 * read at once. Tests that answer their own modal dialogs set Ui.BijDialoog and clear it in
 * finally so later tests are unaffected.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;
using Tests.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Applicatie › Zendatix › Mail / Netwerk / Beveiliging. Gaat ervan uit dat scripts/servers.sh
    /// gedraaid heeft: smtp 127.0.0.1:2525 met de spool /home/bankaccount/Maildir en de postcodedienst op 127.0.0.1:8086.
    /// </summary>
    public class CommunicatieTests
    {
        /// <summary>
        /// Root of the local mail spool; the tweet test reads every file below it recursively and
        /// expects exactly one to hold its unique marker.
        /// </summary>
        private const string Spool = "/home/bankaccount/Maildir";

        /// <summary>
        /// Checks Klaar, then awaits 100 ms so posted clicks and handlers can run, for at most ms /
        /// 100 rounds (150 with the default), and finally evaluates Klaar once more so a state
        /// reached during the last delay still counts.
        /// </summary>
        private static async Task<bool> WachtOp(Func<bool> Klaar, int ms = 15000)
        {
            for (int i = 0; i < ms / 100 && !Klaar(); i++) await Ui.Wacht(100);
            return Klaar();
        }

        /// <summary>
        /// Callers use ?. on the result because the grid has no DataSource until the form has
        /// loaded its data.
        /// </summary>
        private static DataTable Lijst(Control frm)
        {
            return (DataTable)Formulier.Zoek<DataGridView>(frm, "dgvSelect").DataSource;
        }

        /// <summary>
        /// Called from Ui's timer while a dialog is open; the click is posted so it runs after the
        /// handler returns, and First throws if the form has no button captioned OK.
        /// </summary>
        private static void KlikOK(Form f)
        {
            Button knop = f.Controls.OfType<Button>().First(b => b.Text == "OK");
            knop.BeginInvoke(new Action(knop.PerformClick));
        }

        [Fact]
        public void Tweet_GaatNaarDeSmtpServerEnStaatInDeLijst()
        {
            Omgeving.Start();
            // The "N" format gives 32 hex digits without dashes, a marker no earlier run can share
            // and that holds no quote for the Select filters below.
            string kenmerk = Guid.NewGuid().ToString("N");
            string tweet = "Tweet " + kenmerk + " via de lokale smtp-server";
            Ui.Run(async () =>
            {
                FrmZendatixTweetyMail frm = new FrmZendatixTweetyMail { NaamTweetyTabel = Program.ApplicatiePrefix + "ccTweets", ConnectString = Program.ConnectString };
                frm.Show();
                Formulier.Typ(frm, "tbTweet", tweet);
                Formulier.Klik(frm, "knVerstuur");
                // The form disposing itself counts as a successful send; on timeout the last
                // recorded message box text explains why.
                Assert.True(await WachtOp(() => frm.IsDisposed), Ui.LaatsteMelding());

                FrmZendatixTweetySelect lijst = new FrmZendatixTweetySelect { NaamTweetyTabel = Program.ApplicatiePrefix + "ccTweets", ConnectString = Program.ConnectString };
                lijst.Show();
                // Length == 1 demands exactly one row with this text, so a duplicate insert also
                // fails.
                Assert.True(await WachtOp(() => Lijst(lijst)?.Select("TweetInhoud = '" + tweet + "'").Length == 1));
                lijst.Close();
            });
            // Runs after Ui.Run has returned; Single throws when no mail or more than one mail
            // contains the marker.
            string mail = Directory.GetFiles(Spool, "*", SearchOption.AllDirectories).Select(File.ReadAllText).Single(t => t.Contains(kenmerk));
            Assert.Contains("From: afzender@mailhost.example", mail);
            Assert.Contains("via de lokale smtp-server", mail);
        }

        /// <summary>
        /// Handed to the form as pubObjectEmail; the test waits for Bewaard, so clicking knBewaar
        /// must reach SaveDataFromForm.
        /// </summary>
        public class EmailObject
        {
            public bool Bewaard, OpenTijdensBewaren;

            public async Task<bool> SaveDataFromForm(ZendatixForm frm)
            {
                // The delay makes a form that closes without awaiting the save already disposed
                // when IsDisposed is read, which turns OpenTijdensBewaren false.
                await Task.Delay(500);
                OpenTijdensBewaren = !frm.IsDisposed;
                Bewaard = true;
                return true;
            }
        }

        [Fact]
        public void EmailStandaard_ZonderCategorieen_HtmlBlijftEnBewarenVoorSluiten()
        {
            Omgeving.Start();
            DataTable templates = new DataTable();
            // Columns.Add with only a name creates string columns, so every cell is text.
            foreach (string kolom in new[] { "TemplateNummer", "TemplateCode", "TemplateNaam", "TemplateInhoud" }) templates.Columns.Add(kolom);
            templates.Rows.Add("1", "STD", "Standaard", "<p>Beste klant</p>");
            EmailObject email = new EmailObject();
            Ui.Run(async () =>
            {
                FrmZendatixEmailDefaultMaint2018 frm = new FrmZendatixEmailDefaultMaint2018 { pubdtEmailTemplates = templates, pubdtCategorieen = new DataTable(), pubObjectEmail = email };
                frm.Show();
                await Ui.Wacht();
                TabControl tcEmail = Formulier.Zoek<TabControl>(frm, "tcEmail");
                // The second tab must hold a control keyed frmWYSIWYG even without categories; the
                // Controls indexer gives null when it is absent.
                Assert.NotNull(tcEmail.TabPages[1].Controls["frmWYSIWYG"]);

                Formulier.Typ(frm, "tbEmailTemplateInhoud", "<b>Hallo</b>");
                // Switching to the editor tab and back must keep the typed HTML in the text box
                // unchanged.
                tcEmail.SelectedIndex = 1;
                tcEmail.SelectedIndex = 0;
                Assert.Contains("<b>Hallo</b>", Formulier.Zoek<TextBox>(frm, "tbEmailTemplateInhoud").Text);

                Formulier.Typ(frm, "tbEmailOmschrijving", "Welkom");
                Formulier.Typ(frm, "tbEmailOnderwerp", "Welkom bij ons");
                Formulier.Klik(frm, "knBewaar");
                Assert.True(await WachtOp(() => email.Bewaard && frm.IsDisposed));
            });
            Assert.True(email.OpenTijdensBewaren);
        }

        /// <summary>
        /// Shows the form only when hidden, so the same instance can serve a second lookup; the
        /// click is posted, so callers must wait for the answer.
        /// </summary>
        private static FrmZendatixPostcodeAPI VraagPostcode(FrmZendatixPostcodeAPI frm, string Postcode)
        {
            if (!frm.Visible) frm.Show();
            Formulier.Typ(frm, "tbPostcode", Postcode);
            Formulier.Klik(frm, "knVraagPostcode");
            return frm;
        }

        [Fact]
        public void Postcode_UitDeTabelEnVanDeDienst()
        {
            Omgeving.Start();
            // Seeds street and place for a code the postcode service is not asked about, so the
            // first lookup must come from these tables.
            Omgeving.Exec("Insert into pcstraten (pccompleet, pcstraatnaam) values (@p0, @p1)", "1111AA", "Tabelstraat");
            Omgeving.Exec("Insert into pcplaatsen (pccijfers, pcplaatsnaam) values (@p0, @p1)", "1111", "Tabeldorp");
            Ui.Run(async () =>
            {
                // The input has a space and lower case letters, yet must match the stored code
                // 1111AA.
                FrmZendatixPostcodeAPI frm = VraagPostcode(new FrmZendatixPostcodeAPI(), "1111 aa");
                Assert.True(await WachtOp(() => Formulier.Zoek<TextBox>(frm, "tbStraatBestaand").Text == "Tabelstraat"));
                Assert.Equal("Tabeldorp", Formulier.Zoek<TextBox>(frm, "tbPlaatsBestaand").Text);

                Formulier.Klik(frm, "knZendatixBewaar"); // "Nieuw"
                // Gives the posted knZendatixBewaar click time to run before the second lookup is
                // typed.
                await Ui.Wacht();
                VraagPostcode(frm, "1234AB");
                // 1234AB is not seeded, so street and place here come from the postcode service.
                Assert.True(await WachtOp(() => Formulier.Zoek<TextBox>(frm, "tbStraatBestaand").Text == "Dorpsstraat"));
                Assert.Equal("Ergenshuizen", Formulier.Zoek<TextBox>(frm, "tbPlaatsBestaand").Text);
                frm.Close();
            });
            // The service answer must be stored: the street under the full code with postcodeapi =
            // 1, the place under its four digits.
            Assert.Equal("Dorpsstraat", Omgeving.Scalar("Select pcstraatnaam from pcstraten where pccompleet = @p0 and postcodeapi = 1", "1234AB"));
            Assert.Equal("Ergenshuizen", Omgeving.Scalar("Select pcplaatsnaam from pcplaatsen where pccijfers = @p0", "1234"));
        }

        [Fact]
        public void OnbekendBijDeDienst_GeeftMeldingEnWordtNietGroen()
        {
            Omgeving.Start();
            // Cleared so LaatsteMelding can only match a message box raised by this test.
            Ui.WisMeldingen();
            Ui.Run(async () =>
            {
                FrmZendatixPostcodeAPI frm = VraagPostcode(new FrmZendatixPostcodeAPI(), "9999ZZ");
                Button ververs = Formulier.Zoek<Button>(frm, "knVerversPostcode");
                // The refresh button becomes usable only once the first lookup has finished.
                Assert.True(await WachtOp(() => ververs.Enabled));
                Formulier.Klik(frm, "knVerversPostcode");
                Assert.True(await WachtOp(() => Ui.LaatsteMelding().Contains("niet gevonden")));
                Assert.NotEqual(System.Drawing.Color.Green, ververs.BackColor);
                // The result is ignored; it only delays Close until no modal form is open.
                await WachtOp(() => !Application.OpenForms.Cast<Form>().Any(f => f.Modal)); // ook een melding van het bewaren ervan
                frm.Close();
            });
        }

        [Fact]
        public void TraceRoute_NaarLoopback_BewaardEnGetoond()
        {
            Omgeving.Start();
            string notitie = "trace " + Guid.NewGuid().ToString("N");
            // Acts only on modal dialogs with a text box: types the note and clicks OK; other
            // dialogs return false and stay open. Ui calls it only while no message box is open.
            Ui.BijDialoog = f =>
            {
                TextBox invoer = f.Controls.OfType<TextBox>().FirstOrDefault();
                if (invoer == null) return false;
                invoer.Text = notitie;
                KlikOK(f);
                return true;
            };
            try
            {
                Ui.Run(async () =>
                {
                    TraceRoute.TraceRouteResult("127.0.0.1");
                    // Scalar returns an object, hence the string compare; exactly one stored
                    // result must carry this note.
                    Assert.True(await WachtOp(() => Omgeving.Scalar("Select count(*) from BA001TraceRouteResults where TraceRouteNote = @p0", notitie).ToString() == "1"));

                    FrmZendatixTraceRouteResults lijst = new FrmZendatixTraceRouteResults();
                    lijst.Show();
                    Assert.True(await WachtOp(() => Lijst(lijst)?.Select("TraceRouteNote = '" + notitie + "'").Length == 1));
                    // The stored result text must begin with "Tracing route" and contain "Trace
                    // complete".
                    Assert.Contains("Trace complete", Lijst(lijst).Select("TraceRouteNote = '" + notitie + "'")[0]["TraceRouteResult"].ToString());
                    Assert.StartsWith("Tracing route", Lijst(lijst).Select("TraceRouteNote = '" + notitie + "'")[0]["TraceRouteResult"].ToString());
                    lijst.Close();
                });
            }
            finally { Ui.BijDialoog = null; }
        }

        [Fact]
        public void TwoFactorQR_VanDeIngelogdeGebruiker_UitHetMenu()
        {
            Omgeving.Start();
            // The column name starts with a digit, so MySQL needs it in backticks; the account is
            // the one Omgeving.Start logs in with.
            Omgeving.Exec("Update BAccGebruikers set `2FactorSecret` = @p0 where Gebruikersnaam = 'beheer'", "GeheimVoorDeTest");
            string sleutel = null;
            bool qr = false;
            // Records the key text and whether the QR picture was filled, then closes the dialog
            // so the posted click can finish.
            Ui.BijDialoog = f =>
            {
                if (!(f is frmZendatixTwoFactorQR)) return false;
                sleutel = Formulier.Zoek<TextBox>(f, "tbSleutel").Text;
                qr = Formulier.Zoek<PictureBox>(f, "pbQR").Image != null;
                f.Close();
                return true;
            };
            try
            {
                Ui.Run(async () =>
                {
                    ToolStripMenuItem tsmAppl = new ToolStripMenuItem("Applicatie");
                    clZendatixMenuApplicatie.AddZendatixMenuItems(tsmAppl);
                    // Single throws unless the first submenu of Applicatie has exactly one item
                    // captioned Beveiliging.
                    ToolStripMenuItem beveiliging = ((ToolStripMenuItem)tsmAppl.DropDownItems[0]).DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Beveiliging");
                    ToolStripItem twoFactor = beveiliging.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Two factor QR");
                    // Posted through the owning strip so the modal dialog opens after this step
                    // and is handled by BijDialoog from Ui's timer.
                    twoFactor.Owner.BeginInvoke(new Action(twoFactor.PerformClick));
                    Assert.True(await WachtOp(() => sleutel != null));
                });
                Assert.Equal("I5SWQZLJNVLG633SIRSV", sleutel);
                Assert.True(qr);
            }
            finally
            {
                Ui.BijDialoog = null;
                // Runs even when an assertion fails, so other tests start without a two-factor
                // secret.
                Omgeving.Exec("Update BAccGebruikers set `2FactorSecret` = null where Gebruikersnaam = 'beheer'");
            }
        }

        [Fact]
        public void Aantekening_KomtVoorDeOudeTekstVanHetRecord()
        {
            Omgeving.Start();
            Omgeving.Exec("Insert into BA001Administraties (AdministratieCode, AdministratieLogAantekening) values (@p0, @p1)", "NL99AANT", "oude notitie");
            // Convert.ToInt32 turns the object from Scalar into the key the form expects.
            int id = Convert.ToInt32(Omgeving.Scalar("Select AdministratieID from BA001Administraties where AdministratieCode = @p0", "NL99AANT"));
            Ui.Run(async () =>
            {
                FrmZendatixAantekening frm = new FrmZendatixAantekening { pubTabelNaam = "Administraties", pubTabelVeldAantekening = "AdministratieLogAantekening", pubKeyValuenaam = "AdministratieID", pubKeyValueInt = id };
                frm.Show();
                Assert.True(await WachtOp(() => Formulier.Zoek<TextBox>(frm, "tbBestaandeAantekening").Text == "oude notitie"));
                Formulier.Typ(frm, "tbAantekening", "nieuwe notitie");
                Formulier.Typ(frm, "tbInitials", "BH");
                Formulier.Klik(frm, "knBewaar");
                Assert.True(await WachtOp(() => frm.IsDisposed));
            });
            string tekst = Omgeving.Scalar("Select AdministratieLogAantekening from BA001Administraties where AdministratieID = @p0", id).ToString();
            // The new note comes first, followed by the initials and more text in parentheses,
            // then " |" and the old text, e.g. "nieuwe notitie (BH …) |oude notitie".
            Assert.StartsWith("nieuwe notitie (BH ", tekst);
            Assert.Contains(") |oude notitie", tekst);
        }

        [Fact]
        public void TweetEnFoutmelding_StaanMetHunStatusInEmailStatus()
        {
            Omgeving.Start();
            string kenmerk = Guid.NewGuid().ToString("N");
            Ui.Run(async () =>
            {
                FrmZendatixTweetyMail tweet = new FrmZendatixTweetyMail { NaamTweetyTabel = Program.ApplicatiePrefix + "ccTweets", ConnectString = Program.ConnectString };
                tweet.Show();
                Formulier.Typ(tweet, "tbTweet", "Tweet " + kenmerk + " voor de status");
                Formulier.Klik(tweet, "knVerstuur");
                Assert.True(await WachtOp(() => tweet.IsDisposed), "tweet " + Ui.LaatsteMelding());
                FrmZendatixEmailFoutmelding fout = new FrmZendatixEmailFoutmelding();
                fout.Show();
                Formulier.Typ(fout, "tbToelichting", kenmerk);
                Formulier.Klik(fout, "knVerstuur");
                Assert.True(await WachtOp(() => fout.IsDisposed), "fout " + Ui.LaatsteMelding());

                FrmZendatixEmailStatus status = new FrmZendatixEmailStatus();
                status.Show();
                // Each address is a separate filter on the status list; both the tweet and the
                // error report must be found.
                foreach (string adres in new[] { "tweet@tweetymail.com", "foutmeldingen@support.example" })
                {
                    Formulier.Typ(status, "tbEmailAdres", adres);
                    Formulier.Klik(status, "knVervers");
                    DataRow[] mail = null;
                    // The lambda keeps the rows from its last poll in mail, so the checks below
                    // read the same rows the wait accepted.
                    Assert.True(await WachtOp(() => (mail = Lijst(status)?.Select("EmailOnderwerp like '%" + kenmerk + "%' or EmailBericht like '%" + kenmerk + "%'"))?.Length == 1), adres);
                    // An SMTP reply starting with 250 means the server accepted the message.
                    Assert.StartsWith("250 ", mail[0]["SMTPStatus"].ToString());
                    Assert.False(mail[0].IsNull("Verzonden") || mail[0].IsNull("Ontvangst"));
                }
                status.Close();
            });
        }
    }
}
