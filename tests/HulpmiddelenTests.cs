/*
 * Drives the RenteNix tool forms for tips, wishes, version, table dropping, views, log tables,
 * opening a form by name and grid column widths the way a user would, then checks the results on
 * screen or in the database. Each test calls Omgeving.Start first and runs its UI steps inside
 * Ui.Run as an async lambda, awaiting Ui.Wacht between actions. Controls are reached by name
 * through Formulier.Zoek, Typ and Klik. Protected or private handlers of DataGridView and
 * ZendatixDataGridView are called by reflection in place of mouse clicks and context-menu choices.
 * Most database assertions run after Ui.Run has returned.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;
using RenteNix;
using Tests.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Applicatie › Zendatix › Teksten / Systeem / Tabellen / Grids: tips en wensen, versie,
    /// tabelhulpmiddelen, formulier op naam en kolombreedtes; formulieren gemaakt zoals het menu ze maakt
    /// </summary>
    public class HulpmiddelenTests
    {
        /// <summary>
        /// Returns the last matching entry in Application.OpenForms, which is how a form opened by
        /// a button is picked up; Last throws InvalidOperationException when no form of type T is
        /// open, so a form that never appeared fails the test here.
        /// </summary>
        private static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Looks up the list grid by the control name dgvSelect, which every select form tested in
        /// this class is expected to have.
        /// </summary>
        private static DataGridView Grid(Form frm)
        {
            return Formulier.Zoek<DataGridView>(frm, "dgvSelect");
        }

        /// <summary>
        /// True when the cell in column kolom of any row converts to exactly tekst;
        /// Convert.ToString turns a null cell into an empty string, and an unknown column name
        /// makes Cells throw instead of returning false.
        /// </summary>
        private static bool GridToont(Form frm, string kolom, string tekst)
        {
            return Grid(frm).Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[kolom].Value) == tekst);
        }

        [Fact]
        public void TipBewaardEnGetoond()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                FrmZendatixTipSelect tips = new FrmZendatixTipSelect();
                tips.Show();
                await Ui.Wacht();
                // knZendatixNieuw opens the maintenance form, which Open then finds as the newest
                // FrmZendatixTipMaint.
                Formulier.Klik(tips, "knZendatixNieuw");
                await Ui.Wacht();
                FrmZendatixTipMaint tip = Open<FrmZendatixTipMaint>();
                Formulier.Typ(tip, "zendatixTextBox1", "Sneltoets");
                Formulier.Typ(tip, "tbTipText", "F5 ververst de lijst");
                Formulier.Klik(tip, "knZendatixBewaar");
                await Ui.Wacht(1500);
                // The new tip must show up in the select grid that is still open, so saving has to
                // refresh the list that opened the maintenance form.
                Assert.True(GridToont(tips, "TipText", "F5 ververst de lijst"));
                tips.Close();
            });
            // Runs after Ui.Run returns; Rows[0] throws if no tip with this heading was stored.
            DataRow rij = Omgeving.Query("select * from BAccZendatixTips where TipHeading = 'Sneltoets'").Rows[0];
            // The stored row must carry the logged-in user beheer and an active flag of 1.
            Assert.Equal("beheer", rij["TipCreateUser"]);
            Assert.Equal(1, Convert.ToInt32(rij["TipActive"]));
        }

        [Fact]
        public void WensBewaardGetoondEnGeopend()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                // The connection string, vestiging, prefix and user are copied from
                // RenteNix.Program into the form's properties before Show.
                FrmZendatixWensenSelect wensen = new FrmZendatixWensenSelect { frmConnectString = RenteNix.Program.ConnectString, frmVestiging = RenteNix.Program.Vestiging, frmApplicatieVoorvoegsel = RenteNix.Program.ApplicatiePrefix, frmGebruiker = RenteNix.Program.Gebruiker };
                wensen.Show();
                await Ui.Wacht();
                Formulier.Klik(wensen, "knZendatixNieuw");
                await Ui.Wacht();
                FrmZendatixFunctionaliteitsWensenMaint wens = Open<FrmZendatixFunctionaliteitsWensenMaint>();
                Formulier.Typ(wens, "tbWensTitel", "Export naar PDF");
                Formulier.Klik(wens, "knZendatixBewaar");
                await Ui.Wacht(1500);
                Assert.True(GridToont(wensen, "WensNaam", "Export naar PDF"));

                // Toon opent de bewaarde wens
                DataGridViewRow rij = Grid(wensen).Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["WensNaam"].Value) == "Export naar PDF");
                // OnCellClick is protected, so it is called by reflection to raise CellClick on
                // the knToon column of the saved row, as a mouse click would.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Grid(wensen), new object[] { new DataGridViewCellEventArgs(Grid(wensen).Columns["knToon"].Index, rij.Index) });
                await Ui.Wacht(1500);
                // Open is called again so that the form opened by knToon, the newest one, is
                // checked instead of the earlier one.
                wens = Open<FrmZendatixFunctionaliteitsWensenMaint>();
                Assert.Equal("Export naar PDF", Formulier.Zoek<Control>(wens, "tbWensTitel").Text);
                // The form must show the wish number from the grid, which proves the right record
                // was loaded.
                Assert.Equal(Convert.ToString(rij.Cells["WensNummer"].Value), Formulier.Zoek<Control>(wens, "tbWensID").Text);
                wens.Close();

                FrmZendatixFunctionaliteitsWensenSelect functionaliteitswensen = new FrmZendatixFunctionaliteitsWensenSelect();
                functionaliteitswensen.Show();
                await Ui.Wacht();
                // Only the first row is compared, so the new wish must come first in this list.
                Assert.Equal(Convert.ToString(rij.Cells["WensNummer"].Value), Convert.ToString(Grid(functionaliteitswensen).Rows[0].Cells["WensID"].Value));
                functionaliteitswensen.Close();
                wensen.Close();
            });
            // Exactly one row must exist, so opening the wish through knToon must not have stored
            // a second copy.
            Assert.Equal(1L, Convert.ToInt64(Omgeving.Scalar("select count(*) from BAccFunctionaliteitsWensen where WensTitel = 'Export naar PDF' and WensGebruiker = 'beheer'")));
        }

        [Fact]
        public void VersieZonderMeldingEnSluiten()
        {
            Omgeving.Start();
            // Messages are cleared so that the Assert.Empty at the end sees only messages raised
            // during this test.
            Ui.WisMeldingen();
            Ui.Run(async () =>
            {
                FrmZendatixVersie versie = new FrmZendatixVersie();
                versie.Show();
                await Ui.Wacht();
                // The expected version comes from the entry assembly or, when GetEntryAssembly
                // returns null, from the assembly that defines Computer.
                Assert.Equal((Assembly.GetEntryAssembly() ?? typeof(Computer).Assembly).GetName().Version.ToString(), Formulier.Zoek<Control>(versie, "tbVersie").Text);
                Formulier.Klik(versie, "knSluiten");
                await Ui.Wacht();
                // knSluiten must close the form; a modeless form shown with Show is disposed on
                // Close, so IsDisposed proves it closed.
                Assert.True(versie.IsDisposed);
                // FrmZendatixInfo is only constructed and never shown, so this check holds only if
                // tbVersie is filled before the form is shown.
                Assert.Equal(Computer.VersieNummer(), Formulier.Zoek<Control>(new FrmZendatixInfo(), "tbVersie").Text);
            });
            Assert.Empty(Ui.Meldingen);
        }

        [Fact]
        public void GevondenTabellenVerwijderd()
        {
            Omgeving.Start();
            // Two tables match the pattern used below and one does not, so the result shows both
            // that matches are dropped and that other tables stay.
            foreach (string tabel in new[] { "BAXweg1", "BAXweg2", "BAXblijft" })
                Omgeving.Exec("create table " + tabel + " (id int)");
            // The server, user, password and database typed into the form are taken from the test
            // connection string.
            MySqlConnectionStringBuilder cs = new MySqlConnectionStringBuilder(Omgeving.ConnectString);
            Ui.Run(async () =>
            {
                FrmDropTables drop = new FrmDropTables();
                drop.Show();
                Formulier.Typ(drop, "tbServer", cs.Server);
                Formulier.Typ(drop, "tbGebruiker", cs.UserID);
                Formulier.Typ(drop, "tbWachtwoord", cs.Password);
                Formulier.Typ(drop, "tbDatabase", cs.Database);
                // The * wildcard should match BAXweg1 and BAXweg2 but not BAXblijft.
                Formulier.Typ(drop, "tbPatroon", "BAXweg*");
                Formulier.Klik(drop, "knPatroon");
                await Ui.Wacht(1500);
                drop.Close();
            });
            // BAXblijft must be the only table left among the BAX tables.
            Assert.Equal(new[] { "BAXblijft" }, Omgeving.Query("show tables like 'BAX%'").Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray());
        }

        [Fact]
        public void ViewVerwerkenBewaart()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                FrmZendatixViewSelect views = new FrmZendatixViewSelect { ConnectString = RenteNix.Program.ConnectString, ViewTabelNaam = RenteNix.Program.ApplicatiePrefix + "ccViews", ApplicatieCode = RenteNix.Program.ApplicatiePrefix };
                views.Show();
                await Ui.Wacht();
                ((DataTable)Grid(views).DataSource).Rows.Add(7, "");
                // de gebruiker typt de viewtekst
                Grid(views).CurrentCell = Grid(views).Rows[0].Cells["ViewTekst"];
                // BeginEdit returns false for a read-only cell, so asserting true shows the user
                // could type here; the text then goes through the editing control and EndEdit, as
                // typed input would.
                Assert.True(Grid(views).BeginEdit(true));
                // The %nn% marker must come back from the database unchanged, as the final
                // assertion checks.
                Grid(views).EditingControl.Text = "select * from BA%nn%Administraties";
                Grid(views).EndEdit();
                // knZendatixVervers must store the edited grid rows, as the later check on
                // ViewNummer 7 shows.
                Formulier.Klik(views, "knZendatixVervers");
                await Ui.Wacht(1500);
                views.Close();
            });
            // ViewNummer 7 is the value put in the first column of the added row.
            Assert.Equal("select * from BA%nn%Administraties", Omgeving.Scalar("select ViewTekst from BAccViews where ViewNummer = 7"));
        }

        [Fact]
        public void LogboektabelAangevinktEnBewaard()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                // This form takes the connection string, field table name, prefix, digit count and
                // log table name through its constructor instead of through properties.
                FrmMaakLogboekTabellen logboek = new FrmMaakLogboekTabellen(RenteNix.Program.ConnectString, RenteNix.Program.pubNaamTabelVeldenTabel, RenteNix.Program.ApplicatiePrefix, RenteNix.Program.AantalCijfersClientTabel, RenteNix.Program.ApplicatiePrefix + "ccLogboekTabellen");
                logboek.Show();
                await Ui.Wacht(1500);
                DataGridView dgv = Formulier.Zoek<DataGridView>(logboek, "DgvTabelvelden");
                // The row is found by TabelNaam, so the test does not depend on the grid's row
                // order; First throws if BAccVestigingen is not listed.
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["TabelNaam"].Value) == "BAccVestigingen").Cells["cbMaakLog"];
                Assert.True(dgv.BeginEdit(true)); // de gebruiker kan het vinkje zetten
                dgv.EndEdit();
                // The value is set directly on the cell after EndEdit, so the stored flag does not
                // depend on how the check box editing control toggles.
                dgv.CurrentCell.Value = true;
                Formulier.Klik(logboek, "knBewaar");
                await Ui.Wacht(3000);
                logboek.Close();
            });
            // A stored CreateLogTable of 1 shows that the tick was written.
            Assert.Equal(1, Convert.ToInt32(Omgeving.Scalar("select CreateLogTable from BAccLogboekTabellen where TabelNaam = 'BAccVestigingen'")));
        }

        [Fact]
        public void FormulierOpNaamGeopend()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                FrmZendatixOpenForm openForm = new FrmZendatixOpenForm();
                openForm.Show();
                Formulier.Typ(openForm, "tbNamespace", "RenteNix");
                Formulier.Typ(openForm, "tbFormuliernaam", "FrmZendatixTestDGV");
                // Clicking knProperties must open FrmZendatixTestDGV from the typed namespace and
                // name; Open throws if it did not, and that is this test's only check.
                Formulier.Klik(openForm, "knProperties");
                await Ui.Wacht();
                Open<FrmZendatixTestDGV>().Close();
                openForm.Close();
            });
        }

        [Fact]
        public void VerborgenKolommenTonenVerbergtDeZendatixKolom()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                FrmZendatixTipSelect tips = new FrmZendatixTipSelect();
                tips.Show();
                await Ui.Wacht();
                // TipNummer starts out visible, so the effect of the menu handler can be seen.
                Assert.True(Grid(tips).Columns["TipNummer"].Visible);
                // Rechtermuisknop › Toon/verberg verborgen kolommen
                typeof(ZendatixDataGridView).GetMethod("OptieToonVerborgenKolommen", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid(tips), new object[] { null, EventArgs.Empty });
                // The private handler was called with a null sender and EventArgs.Empty;
                // afterwards TipNummer must be hidden.
                Assert.False(Grid(tips).Columns["TipNummer"].Visible);
                tips.Close();
            });
        }

        [Fact]
        public void KolombreedtesPerGridBewaardEnAangepast()
        {
            Omgeving.Start();
            string tabel = RenteNix.Program.ApplicatiePrefix + "ccDGVKolomBreedte";
            Ui.Run(async () =>
            {
                FrmZendatixTipSelect tips = new FrmZendatixTipSelect();
                tips.Show();
                await Ui.Wacht();
                Grid(tips).Columns["TipText"].FillWeight = 12.5f; // na verslepen door de gebruiker
                // CustomColumnWidths gets the form, its grid, the table name and the connection
                // string, and stores the current widths that the dialog below shows.
                FrmKolombreedte.CustomColumnWidths(tips, (DataGridView)Grid(tips), tabel, RenteNix.Program.ConnectString);
                await Ui.Wacht(1500);
                tips.Close();

                // The dialog reads the widths from the table named above.
                FrmKolombreedte kolombreedte = new FrmKolombreedte(false, tabel, RenteNix.Program.ConnectString);
                kolombreedte.Show();
                await Ui.Wacht();
                DataTable dt = (DataTable)Formulier.Zoek<DataGridView>(kolombreedte, "DGVsDataGridView").DataSource;
                // A FillWeight of 12.5 must come back as 13; Convert.ToInt32 on 12.5 itself would
                // give 12 because it rounds half to even, so the value must already be a whole 13
                // when read.
                Assert.Equal(13, Convert.ToInt32(dt.Select("ColumnName = 'TipText'")[0]["ColumnWidth"]));
                // The change is made in the DataTable behind the grid rather than through a cell
                // edit, and knBewaar must still write it.
                dt.Select("ColumnName = 'TipText'")[0]["ColumnWidth"] = 40;
                Formulier.Klik(kolombreedte, "knBewaar");
                await Ui.Wacht(1500);
            });
            // The database must then hold 40, the edited value.
            Assert.Equal(40, Convert.ToInt32(Omgeving.Scalar("select ColumnWidth from BAccDGVKolomBreedte where ColumnName = 'TipText'")));
        }

        [Fact]
        public void KolombreedteBewaardEnTeruggelezenZonderVestiging()
        {
            Omgeving.Start();
            // Creates BAccKolomBreedtes with the structure of BA001KolomBreedtes if it does not
            // exist yet.
            Omgeving.Exec("create table if not exists BAccKolomBreedtes like BA001KolomBreedtes");
            string vestigingString = RenteNix.Program.VestigingString;
            // VestigingString is set to "cc" for this test, and the finally block restores the old
            // value even when an assertion fails, so later tests see the original.
            RenteNix.Program.VestigingString = "cc";
            try
            {
                Ui.Run(async () =>
                {
                    FrmZendatixTipSelect tips = new FrmZendatixTipSelect();
                    tips.Show();
                    await Ui.Wacht();
                    Grid(tips).Columns["TipText"].Width = 300;
                    // Rechtermuisknop › Kolombreedte instellen
                    typeof(ZendatixDataGridView).GetMethod("OptieKolomBreedte", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid(tips), new object[] { null, EventArgs.Empty });
                    await Ui.Wacht();
                    tips.Close();

                    // The width stored for user beheer is read back; the reopened grid must show
                    // this same number.
                    int bewaard = Convert.ToInt32(Omgeving.Scalar("select KolomBreedteBreedte from BAccKolomBreedtes where KolomBreedteKolomNaam = 'TipText' and KolomBreedteGebruiker = 'beheer'"));
                    tips = new FrmZendatixTipSelect();
                    tips.Show();
                    await Ui.Wacht();
                    // On reopening, the stored number comes back as the column's FillWeight, not
                    // its Width, and the cast to int drops any fraction.
                    Assert.Equal(bewaard, (int)Grid(tips).Columns["TipText"].FillWeight);
                    tips.Close();
                });
            }
            finally { RenteNix.Program.VestigingString = vestigingString; }
        }
    }
}
