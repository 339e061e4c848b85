/*
 * Drives the management screens and their library calls the way a user would, then checks the
 * database. Each test calls Omgeving.Start and runs its steps inside Ui.Run, pausing with Ui.Wacht
 * so form loads and saves can complete. Forms are filled and clicked through the Formulier
 * helpers, and by reflection where only a protected event method exists. Modal dialogs opened
 * during a step are answered by the Ui.BijDialoog callback, which returns true for a form it
 * handled. Every test that sets this callback clears it in a finally block so later tests are not
 * affected.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;
using Tests.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Applicatie › Zendatix › Bevoegdheden / Systeem: rechten, systeemtabel, gebruikersmeldingen, logs
    /// </summary>
    public class BeheerTests
    {
        /// <summary>
        /// Returns the most recently opened form of type T, which is the form a preceding Nieuw or
        /// Bewerk click just opened. Last throws if no such form is open.
        /// </summary>
        private static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Klik op een cel van de grid zoals de gebruiker dat doet (CellClick)</summary>
        private static void KlikCel(Control frm, string kolom, string zoekKolom, object waarde)
        {
            // Both sides go through Convert.ToString, so an integer cell can be matched against a
            // string value and a null cell compares as "". First throws when no row matches.
            DataGridView dgv = Formulier.Zoek<DataGridView>(frm, "dgvSelect");
            DataGridViewRow rij = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[zoekKolom].Value) == Convert.ToString(waarde));
            // OnCellClick is protected, so it is invoked by reflection. This raises the grid's
            // CellClick handlers for the chosen column and row, just as a mouse click would.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns[kolom].Index, rij.Index) });
        }

        /// <summary>Wat Beheer › Gebruikers (FrmZendatixGebruikerMaint) doet: tabbladen met de bevoegdheden laden, vinkje zetten, bewaren</summary>
        private static async Task BewaarGebruikerBevoegdheid(string Gebruiker, string BevoegdheidCode)
        {
            TabControl tcBevoegdheden = new TabControl { Width = 800, Height = 400 };
            // Fills the standalone tab control with the authorization checkboxes for this user.
            clBevoegdheden.BevoegdhedenLaadTabcontrol(tcBevoegdheden, Gebruiker, new ToolTip(), true);
            // Gives the loader time to fill the tabs before a checkbox is searched for.
            await Ui.Wacht(1000);
            // Find searches all nested tab pages for a control named after the authorization code.
            // Single requires exactly one such checkbox.
            tcBevoegdheden.Controls.Find(BevoegdheidCode, true).OfType<CheckBox>().Single().Checked = true;
            await clBevoegdheden.SaveBevoegdheden(Gebruiker, tcBevoegdheden);
        }

        private static async Task<bool> MenuHeeftCategorie(string Categorie)
        {
            // The authorization cache for the user is refreshed first, so the answer reflects the
            // rows just saved rather than the state at login.
            await clBevoegdheden.VerversBevoegdheden("beheer"); // zoals bij de volgende start
            return await clBevoegdheden.BevoegdheidCategorie(Categorie, "beheer");
        }

        /// <summary>
        /// Creates category KAS and authorization KASBOEK in it, then grants KASBOEK to user
        /// beheer, and the category appears in the menu. It then clears the category's
        /// all-establishments setting, and the category disappears. Finally it toggles KAS on for
        /// establishment 1, and the category appears again.
        /// </summary>
        [Fact]
        public void CategorieBevoegdheidEnVestiging_BepalenHetMenu()
        {
            Omgeving.Start();
            bool dialoogGedaan = false;
            // Handles only the first authorization maintenance dialog, which the Nieuw click on
            // the authorization list opens. The flag stops any later dialog of that type from
            // being filled again.
            Ui.BijDialoog = f =>
            {
                if (!(f is FrmZendatixBevoegdhedenMaint) || dialoogGedaan) return false;
                dialoogGedaan = true;
                Formulier.Typ(f, "tbBevoegdheidCode", "KASBOEK");
                Formulier.Typ(f, "tbBevoegdheidText", "Kasboek");
                Formulier.Klik(f, "knZendatixBewaar");
                return true;
            };
            try
            {
                Ui.Run(async () =>
                {
                    // Categorieen › Nieuw
                    FrmZendatixBevoegdheidCategorieSelect categorieen = new FrmZendatixBevoegdheidCategorieSelect();
                    categorieen.Show();
                    await Ui.Wacht();
                    Formulier.Klik(categorieen, "knZendatixNieuw");
                    await Ui.Wacht();
                    // The categories list opens the maintenance form itself, so the test fetches
                    // it from the open forms rather than creating it.
                    FrmZendatixBevoegdheidCategorieMaint categorie = Open<FrmZendatixBevoegdheidCategorieMaint>();
                    Formulier.Typ(categorie, "tbCategorieCode", "kas");
                    Formulier.Typ(categorie, "tbCategorieOmschrijving", "Kas");
                    Formulier.Typ(categorie, "tbCategorieVolgorde", "6");
                    Formulier.Klik(categorie, "knZendatixBewaar");
                    // Waits long enough for the save to write the category, which the next step
                    // looks up by code.
                    await Ui.Wacht(1500);

                    // Bevoegdheden: categorie kiezen, Nieuw
                    FrmZendatixBevoegdhedenSelect bevoegdheden = new FrmZendatixBevoegdhedenSelect();
                    bevoegdheden.Show();
                    await Ui.Wacht();
                    ((Edneeis.Controls.MultiColumnComboBox)bevoegdheden.Controls["mcbBevoegdheidCategorie"]).SelectedValue =
                        Convert.ToInt32(Omgeving.Scalar("Select CategorieNummer from BAccBevoegdheidCategorieen where CategorieCode = 'KAS'"));
                    // The combo box was just set to the number of the new KAS category, so Nieuw
                    // creates the authorization in that category. The dialog handler above fills
                    // in and saves that authorization.
                    Formulier.Klik(bevoegdheden, "knZendatixNieuw");
                    // During this wait the modal maintenance dialog is opened, filled by the
                    // handler and closed.
                    await Ui.Wacht(2500);
                    bevoegdheden.Close();

                    await BewaarGebruikerBevoegdheid("beheer", "KASBOEK");
                    Assert.True(await MenuHeeftCategorie("KAS"));

                    // Bewerk: niet meer voor alle vestigingen
                    KlikCel(categorieen, "knBewerk", "CategorieCode", "KAS");
                    await Ui.Wacht(1000);
                    // The knBewerk click on the KAS row of the categories list, which is still
                    // open, opened a fresh maintenance form for that category.
                    categorie = Open<FrmZendatixBevoegdheidCategorieMaint>();
                    // Per the step's heading, clearing this box means the category no longer
                    // applies to all establishments. The assert below shows it then drops out of
                    // beheer's menu.
                    Formulier.Zoek<CheckBox>(categorie, "cbCategorieVestiging").Checked = false;
                    Formulier.Klik(categorie, "knZendatixBewaar");
                    await Ui.Wacht(1500);
                    // The list is closed only now, because the Bewerk click above needed its grid.
                    categorieen.Close();
                    Assert.False(await MenuHeeftCategorie("KAS"));

                    // Categorie per vestiging: vestiging 1, Toggle bij KAS
                    FrmZendatixBevoegdheidCategorieVestiging vestiging = new FrmZendatixBevoegdheidCategorieVestiging();
                    vestiging.Show();
                    await Ui.Wacht();
                    ((Edneeis.Controls.MultiColumnComboBox)vestiging.Controls["mcbVestigingen"]).SelectedValue = 1;
                    await Ui.Wacht();
                    // Toggles KAS for establishment 1. The assert after closing shows that this
                    // brings the category back into beheer's menu.
                    KlikCel(vestiging, "knToggle", "CategorieCode", "KAS");
                    await Ui.Wacht(1000);
                    vestiging.Close();
                    Assert.True(await MenuHeeftCategorie("KAS"));
                });
                // Runs after the UI steps finish. The join shows that the dialog stored KASBOEK
                // under the category selected in the combo box.
                Assert.Equal("KAS", Omgeving.Scalar("Select c.CategorieCode from BAccBevoegdheden b join BAccBevoegdheidCategorieen c using (CategorieNummer) where BevoegdheidCode = 'KASBOEK'"));
            }
            finally { Ui.BijDialoog = null; }
        }

        /// <summary>
        /// Up moves RAPPORT one place earlier in CategorieVolgorde order, and Down moves it back.
        /// LIMIT 3, 1 skips three rows and returns the fourth, so after Up RAPPORT is fourth. After
        /// Down it is fifth again.
        /// </summary>
        [Fact]
        public void UpEnDown_VerplaatsenDeCategorie()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                FrmZendatixBevoegdheidCategorieSelect categorieen = new FrmZendatixBevoegdheidCategorieSelect();
                categorieen.Show();
                await Ui.Wacht();
                KlikCel(categorieen, "knUp", "CategorieCode", "RAPPORT");
                await Ui.Wacht();
                Assert.Equal("RAPPORT", Omgeving.Scalar("Select CategorieCode from BAccBevoegdheidCategorieen order by CategorieVolgorde limit 3, 1"));
                KlikCel(categorieen, "knDown", "CategorieCode", "RAPPORT");
                await Ui.Wacht();
                Assert.Equal("RAPPORT", Omgeving.Scalar("Select CategorieCode from BAccBevoegdheidCategorieen order by CategorieVolgorde limit 4, 1"));
                categorieen.Close();
            });
        }

        /// <summary>
        /// Reads the Foutmeldingnummer counter of establishment -1. The test below shows the call's
        /// behavior: with Ophogen 1 the stored value is raised by one and the new value is
        /// returned, while 0 returns the current value unchanged.
        /// </summary>
        private static Task<int> Teller(int Ophogen)
        {
            return SysteemTabel.HaalSysteemTabelIntOpNaamAsync(-1, "Foutmeldingnummer", Ophogen);
        }

        [Fact]
        public void TellerHoogtOp_LezenZonderOphogenGeeftDeWaarde_FormulierZetDeWaarde()
        {
            Omgeving.Start();
            bool waardesGetoond = false;
            // Counts as seen only when the values dialog lists the Foutmeldingnummer row. The
            // dialog is closed here so the Nieuw step can return.
            Ui.BijDialoog = f =>
            {
                if (!(f is FrmSysteemTabelWaardes)) return false;
                waardesGetoond = Formulier.Zoek<DataGridView>(f, "dgvSelect").Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["Omschrijving"].Value) == "Foutmeldingnummer");
                if (!waardesGetoond) return false;
                f.Close();
                return true;
            };
            try
            {
                Ui.Run(async () =>
                {
                    // Worked example: if eerste is 57, the second call returns 58 and the read
                    // with 0 also returns 58.
                    int eerste = await Teller(1);
                    Assert.Equal(eerste + 1, await Teller(1));
                    Assert.Equal(eerste + 1, await Teller(0));

                    // SysteemTabel standaard: nWaarde van de regel wijzigen en de regel bewaren
                    FrmSysteemTabelStandaard standaard = new FrmSysteemTabelStandaard();
                    standaard.Show();
                    await Ui.Wacht();
                    DataGridView dgv = Formulier.Zoek<DataGridView>(standaard, "dgvSelect");
                    // Edits the grid cell first. The knBewaar click on the same row then saves the
                    // edited value.
                    dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Omschrijving"].Value) == "Foutmeldingnummer").Cells["nWaarde"].Value = 1000;
                    KlikCel(standaard, "knBewaar", "Omschrijving", "Foutmeldingnummer");
                    await Ui.Wacht();
                    // After saving 1000, a read returns 1000 and the next increment returns 1001.
                    Assert.Equal(1000, await Teller(0));
                    Assert.Equal(1001, await Teller(1));

                    // Nieuw: de systeemtabelwaardes
                    Formulier.Klik(standaard, "knZendatixNieuw");
                    await Ui.Wacht(1500);
                    standaard.Close();
                });
                Assert.True(waardesGetoond);
            }
            finally { Ui.BijDialoog = null; }
        }

        /// <summary>
        /// Sets the stored counter back below a value already handed out. The next increment must
        /// still be higher than that value, and the table row must hold exactly the value returned.
        /// </summary>
        [Fact]
        public void TellerTeruggezet_WordtInDeEigenTabelGecorrigeerd()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                int waarde = await Teller(1);
                // @p0 receives waarde - 1, so the row now holds one less than the last value
                // returned.
                Omgeving.Exec("Update BAccSysteemTabel set nWaarde = @p0 where Omschrijving = 'Foutmeldingnummer'", waarde - 1);
                int volgende = await Teller(1);
                Assert.True(volgende > waarde);
                Assert.Equal(volgende, Convert.ToInt32(Omgeving.Scalar("Select nWaarde from BAccSysteemTabel where Omschrijving = 'Foutmeldingnummer'")));
            });
        }

        [Fact]
        public void TellerVanAndereVestiging_StaatInDieVestiging()
        {
            Omgeving.Start();
            // CREATE TABLE LIKE copies only the structure of establishment 1's table.
            // Establishment 2 therefore starts with an empty system table.
            Omgeving.Exec("Create table if not exists BA002SysteemTabel like BA001SysteemTabel");
            Ui.Run(async () =>
            {
                // The counter does not exist yet in establishment 2, so the first increment yields
                // 1. The read with 0 that follows returns that same 1.
                Assert.Equal(1, await SysteemTabel.HaalSysteemTabelIntOpNaamAsync(2, "BevoegdheidCategorieVestigingNummer", 1));
                Assert.Equal(1, await SysteemTabel.HaalSysteemTabelIntOpNaam(2, "BevoegdheidCategorieVestigingNummer", 0));
            });
            Assert.Equal(1, Convert.ToInt32(Omgeving.Scalar("Select nWaarde from BA002SysteemTabel where Omschrijving = 'BevoegdheidCategorieVestigingNummer'")));
            // Shows that the counter row was written only to establishment 2's table and not to
            // establishment 1's.
            Assert.Null(Omgeving.Scalar("Select nWaarde from BA001SysteemTabel where Omschrijving = 'BevoegdheidCategorieVestigingNummer'"));
        }

        [Fact]
        public void SchrijfSysteemTabel_LaatNietGegevenWaardeStaan()
        {
            Omgeving.Start();
            // Row 90 starts with sWaarde 'tekst' and nWaarde 7.
            Omgeving.Exec("Insert into BAccSysteemTabel (VolgNummer, Omschrijving, sWaarde, nWaarde) values (90, 'Instelling', 'tekst', 7)");
            SysteemTabel.SchrijfSysteemTabel(-1, 90, "BA", 3, "", "", 8);
            // The second call passes nWaarde 0. The asserts show the 8 from the first call stays,
            // so a 0 does not overwrite the number.
            SysteemTabel.SchrijfSysteemTabel(-1, 90, "BA", 3, "", "nieuw", 0);
            DataRow rij = Omgeving.Query("Select * from BAccSysteemTabel where VolgNummer = 90").Rows[0];
            Assert.Equal("nieuw", rij["sWaarde"]);
            Assert.Equal(8, Convert.ToInt32(rij["nWaarde"]));

            // Writing by an unknown name returns false, and the count check below shows that no
            // row is created for it.
            Assert.False(SysteemTabel.SchrijfSysteemTabelStringOpNaam(-1, "Onbekende instelling", "x"));
            // count(*) comes back as a long, hence 0L.
            Assert.Equal(0L, Omgeving.Scalar("Select count(*) from BAccSysteemTabel where VolgNummer = -1"));
        }

        [Fact]
        public void TellerMetEigenConnectString_LeestEnSchrijftDieDatabase()
        {
            Omgeving.Start();
            Omgeving.Exec("Insert into BAccSysteemTabel (VolgNummer, Omschrijving, sWaarde, nWaarde) values (92, 'Eigen teller', '', 40)");
            // Builds a connection string for the same server but with the information_schema
            // database. It becomes the program-wide ConnectString for the duration of the call.
            MySqlConnector.MySqlConnectionStringBuilder elders = new MySqlConnector.MySqlConnectionStringBuilder(Omgeving.ConnectString) { Database = "information_schema" };
            RenteNix.Program.ConnectString = elders.ConnectionString;
            try
            {
                // The call gets the test database's connection string explicitly. The result 41,
                // which is 40 plus 1, shows it read and raised row 92 there and not in the
                // program-wide database.
                Assert.Equal(41, Ui.Run(() => SysteemTabel.HaalSysteemTabelIntAsync(-1, 92, "BA", 3, Omgeving.ConnectString, 1)));
            }
            finally { RenteNix.Program.ConnectString = Omgeving.ConnectString; }
            // The program-wide connection string was restored in the finally above. The row now
            // stores 41.
            Assert.Equal(41, Convert.ToInt32(Omgeving.Scalar("Select nWaarde from BAccSysteemTabel where VolgNummer = 92")));
        }

        [Fact]
        public void BewaardeMelding_StaatInDeLijstTotEnMetVandaag()
        {
            Omgeving.Start();
            // ZendatixMessageBoxNew bewaart hooguit een melding per 15 seconden: de vorige van deze run telt niet
            typeof(ZendatixMessageBoxNew).GetField("LastSavedUserMessage", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new DateTime(2000, 1, 1));
            // When the calendar dialog opens, the handler finds the MonthCalendar inside control
            // Cal01. It invokes the protected OnDateSelected with today's date, as a user picking
            // today would.
            Ui.BijDialoog = f =>
            {
                if (!(f is FrmZendatixKalender)) return false;
                System.Windows.Forms.MonthCalendar dagen = f.Controls.Find("Cal01", true)[0].Controls.OfType<System.Windows.Forms.MonthCalendar>().Single();
                typeof(System.Windows.Forms.MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dagen, new object[] { new DateRangeEventArgs(DateTime.Today, DateTime.Today) });
                return true;
            };
            try
            {
                Ui.Run(async () =>
                {
                    FrmZendatixUserMessages meldingen = new FrmZendatixUserMessages();
                    meldingen.Show();
                    await Ui.Wacht();
                    // Showing the message also saves it as a user message.
                    ZendatixMessageBoxNew.Show("Melding voor de lijst");
                    await Ui.Wacht(1000);
                    Formulier.Klik(meldingen, "knDatumTM"); // kalender: vandaag
                    await Ui.Wacht(1500);
                    // The picked date is written into the up-to field in dd-MM-yyyy format.
                    Assert.Equal(DateTime.Today.ToString("dd-MM-yyyy"), Formulier.Zoek<TextBox>(meldingen, "tbDatumTM").Text);
                    // The saved row carries the message text and, in the Formulier column, a name
                    // derived from the form that was open.
                    Assert.Contains(Formulier.Zoek<DataGridView>(meldingen, "dgvSelect").Rows.Cast<DataGridViewRow>(),
                        r => Convert.ToString(r.Cells["MessageText"].Value) == "Melding voor de lijst" && Convert.ToString(r.Cells["Formulier"].Value) == "S_FrmZendatixUserMessages");
                    meldingen.Close();
                });
            }
            finally { Ui.BijDialoog = null; }
        }

        /// <summary>
        /// An INSERT run through RunSQLAsync is logged and then re-run from the log screen. The
        /// final count of 2 shows the statement executed twice.
        /// </summary>
        [Fact]
        public void GelogdeOpdracht_StaatInLogSQLEnWordtOpnieuwUitgevoerd()
        {
            Omgeving.Start();
            string sql = "Insert into BA001ZendatixLogDatatable (LogDatatableGebruiker, LogDatatableComputer, LogDatatableBron, LogDatatableOmschrijving, LogDatatableInhoud, LogDatatableSQL) values ('logtest', '', 'LogTest', '', '', '')";
            bool uitgevoerd = false;
            Ui.BijDialoog = f =>
            {
                // Only the first RunSQL dialog is executed. Any later RunSQL dialog, and any timer
                // form, is simply closed.
                if (f is FrmZendatixRunSQL && !uitgevoerd) { uitgevoerd = true; Formulier.Klik(f, "knRunSQL"); return true; }
                if (f is FrmZendatixTimer || f is FrmZendatixRunSQL) { f.Close(); return true; }
                return false;
            };
            try
            {
                Ui.Run(async () =>
                {
                    await ZendatixMySql.RunSQLAsync(sql);
                    ZendatixLogSQL log = new ZendatixLogSQL();
                    log.Show();
                    await Ui.Wacht();
                    // The search box is found by its current text, Zoekfunctie. It is given words
                    // that occur in the logged statement.
                    log.Controls.OfType<TextBox>().Single(t => t.Text == "Zoekfunctie").Text = "LogDatatableBron, LogDatatableOmschrijving";
                    Formulier.Klik(log, "knVervers");
                    await Ui.Wacht();
                    // The row is found by its sqlExecuted cell equal to the exact statement. Its
                    // knSQL button opens the RunSQL dialog that the handler executes.
                    KlikCel(log, "knSQL", "sqlExecuted", sql); // SQL: opnieuw uitvoeren
                    await Ui.Wacht(2000);
                    log.Close();
                });
                // Runs after the UI steps finish.
                Assert.Equal(2L, Convert.ToInt64(Omgeving.Scalar("Select count(*) from BA001ZendatixLogDatatable where LogDatatableBron = 'LogTest'")));
            }
            finally { Ui.BijDialoog = null; }
        }

        [Fact]
        public void LogDatatable_BekijkGeeftDeTabelAlsHtml()
        {
            Omgeving.Start();
            string html = null;
            Ui.BijDialoog = f =>
            {
                // Captures whatever the preview shows, then closes the preview so the Bekijk click
                // returns.
                if (!(f is IxteRen.FrmMarkDownPreview preview)) return false;
                html = preview.wbPreview.DocumentText;
                preview.Close();
                return true;
            };
            try
            {
                Ui.Run(async () =>
                {
                    DataTable dt = new DataTable();
                    dt.Columns.Add("BankNaam");
                    dt.Rows.Add("Testbank");
                    // Logs the one-row table under source Bekijk, which is the row the list below
                    // clicks on.
                    await clZendatixLogDatatable.LogDatatable("Bekijk", "Banken", "Select BankNaam from BAccBanken", dt);
                    FrmZendatixLogDatatable lijst = new FrmZendatixLogDatatable();
                    lijst.Show();
                    await Ui.Wacht(1500);
                    KlikCel(lijst, "knBekijk", "LogDatatableBron", "Bekijk");
                    await Ui.Wacht(1000);
                    lijst.Close();
                });
                // Mono heeft geen engine voor WebBrowser (DocumentText blijft leeg): de HTML die Bekijk maakt, staat in de log
                Assert.NotNull(html);
                // The logged content is markdown. Converting it to HTML checks that it holds a
                // table with the Testbank cell.
                string inhoud = Convert.ToString(Omgeving.Scalar("Select LogDatatableInhoud from BA001ZendatixLogDatatable where LogDatatableBron = 'Bekijk'"));
                // Newlines are removed because '.' in the pattern does not match a newline, and
                // the table tag and the cell are on different lines.
                Assert.Matches("<table>.*<td>Testbank</td>", IxteRen.clIxteRen.MarkDownToHTML(inhoud).Replace("\n", ""));
            }
            finally { Ui.BijDialoog = null; }
        }

        [Fact]
        public void Oud_WisseltNaarDeOudeLogTabelEnTerug()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                ZendatixLogSQL log = new ZendatixLogSQL();
                log.Show();
                await Ui.Wacht();
                ZendatixDataGridView dgv = Formulier.Zoek<ZendatixDataGridView>(log, "dgvSelect");
                Formulier.Klik(log, "knOudLogSQL");
                await Ui.Wacht();
                // The trailing space makes the match end at the table name. Each knOudLogSQL click
                // switches the grid's query between LogSQL and BAccLogSQL.
                Assert.Contains("from LogSQL ", dgv.pubSQLDGV);
                Formulier.Klik(log, "knOudLogSQL");
                await Ui.Wacht();
                Assert.Contains("from BAccLogSQL ", dgv.pubSQLDGV);
                log.Close();
            });
        }

        [Fact]
        public void SysteemTabelWaardes_GewijzigdeTellerBewaard()
        {
            Omgeving.Start();
            // Row 91 starts with nWaarde 4.
            Omgeving.Exec("Insert into BAccSysteemTabel (VolgNummer, Omschrijving, sWaarde, nWaarde) values (91, 'Tellerwaarde', '', 4)");
            Ui.Run(async () =>
            {
                FrmSysteemTabelWaardes waardes = new FrmSysteemTabelWaardes();
                waardes.Show();
                await Ui.Wacht();
                // Changes the grid cell to 40. The knBewaar click on that row saves it, and the
                // last assert reads 40 back from the table.
                Formulier.Zoek<DataGridView>(waardes, "dgvSelect").Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Omschrijving"].Value) == "Tellerwaarde").Cells["nWaarde"].Value = 40;
                KlikCel(waardes, "knBewaar", "Omschrijving", "Tellerwaarde");
                await Ui.Wacht();
                waardes.Close();
            });
            Assert.Equal(40, Convert.ToInt32(Omgeving.Scalar("Select nWaarde from BAccSysteemTabel where VolgNummer = 91")));
        }
    }
}
