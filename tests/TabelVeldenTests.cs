/*
 * Runs xUnit tests that drive the Zendatix table-definition, table-maintenance and form-field
 * WinForms screens end to end against a database, then check the outcome with SQL. Each test calls
 * Omgeving.Start, prepares tables or definition rows with Omgeving.Exec, and drives the forms
 * inside Ui.Run by showing them, waiting, and clicking or typing into controls found by name.
 * Dialogs that open during a run are answered through the Ui.BijDialoog callback installed by
 * Dialogen, or through Ui.Antwoord, and a finally block clears these afterwards. Protected or
 * private members such as OnCellClick, OnLeave and DeleteEenTabel are reached by reflection to
 * mimic user actions.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenteNix;
using Tests.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Applicatie › Zendatix › Tabellen: TabelVelden, Tabelonderhoud, FormulierVelden
    /// </summary>
    public class TabelVeldenTests
    {
        /// <summary>Beantwoordt de InputBoxen op titel en handelt elke andere dialoog eenmaal af</summary>
        private static void Dialogen(Dictionary<string, string> antwoorden, Dictionary<string, System.Action<Form>> formulieren)
        {
            // Tracks the dialog instances already handled; the set is captured by the callback, so
            // it lives as long as the callback stays installed.
            HashSet<Form> gedaan = new HashSet<Form>();
            Ui.BijDialoog = f =>
            {
                // HashSet.Add returns false for a form seen before, so a repeated call for the
                // same instance does nothing and reports it handled; each dialog is acted on at
                // most once.
                if (!gedaan.Add(f)) return true;
                // Matching by type name comes first, so a form listed in formulieren is never
                // treated as an input box, even if its title also matches.
                if (formulieren.TryGetValue(f.GetType().Name, out System.Action<Form> actie)) { actie(f); return true; }
                // Forms whose title is not in antwoorden return false and are not handled here;
                // the key "" matches a dialog with an empty title.
                if (!antwoorden.TryGetValue(f.Text, out string antwoord)) return false;
                // First throws if the dialog has no TextBox; the answer goes into the first one
                // found.
                f.Controls.OfType<TextBox>().First().Text = antwoord;
                f.AcceptButton.PerformClick();
                return true;
            };
        }

        /// <summary>
        /// Expects the generated table to be named BA001TestKlant and each field name to get the
        /// TestKlant prefix, so the answers must match the prompt titles exactly.
        /// </summary>
        [Fact]
        public void NieuweClienttabel_VerwerkMaaktTabelPerVestiging()
        {
            Omgeving.Start();
            Omgeving.Exec("Drop table if exists BA001TestKlant");
            Dialogen(new Dictionary<string, string>
            {
                { "Tabelnaam", "TestKlant" }, { "ClientTabel", "true" }, { "Taalcode", "NL" }, { "TabelVeldenPrefix", "TestKlant" },
                { "Logvelden", "false" }, { "Codeveld", "false" }, { "Vestiging", "-1" }, { "", "Testtabel" },
            }, new Dictionary<string, System.Action<Form>>
            {
                { "ZendatixTabelVeldenDefinitie", f =>
                    {
                        // Saving before typing anything accepts the proposed key field; the
                        // asserts below expect it to become TestKlantID.
                        Formulier.Zoek<Button>(f, "knBewaar").PerformClick();   // voorgesteld: ID, int, primary, auto_increment
                        Formulier.Typ(f, "tbVeldNaam", "Naam");
                        Formulier.Typ(f, "tbVeldType", "varchar");
                        Formulier.Typ(f, "tbTabelVeldLengte", "40");
                        Formulier.Zoek<CheckBox>(f, "cbIndex").Checked = true;
                        Formulier.Zoek<Button>(f, "knBewaar").PerformClick();
                        Formulier.Zoek<Button>(f, "knEinde").PerformClick();
                    } },
                { "FrmZendatixToonTabel", f => f.Close() },
            });
            // Resetting BijDialoog in finally stops this test's callback and its answers from
            // handling dialogs in later tests, even when the run fails.
            try
            {
                Ui.Run(async () =>
                {
                    ZendatixTabelVelden frm = new ZendatixTabelVelden();
                    frm.Show();
                    // The wait lets the form's startup work finish before the button is clicked.
                    await Ui.Wacht(2000);
                    Formulier.Klik(frm, "knNieuwTabel");
                    await Ui.Wacht(5000);
                    frm.Close();
                }, 90);
            }
            finally { Ui.BijDialoog = null; }

            // In information_schema, COLUMN_KEY 'PRI' marks a primary key column and 'MUL' the
            // first column of a non-unique index, which is what the cbIndex tick should produce.
            DataTable kolommen = Omgeving.Query("Select COLUMN_NAME, COLUMN_TYPE, COLUMN_KEY, EXTRA from information_schema.COLUMNS where TABLE_SCHEMA = database() and TABLE_NAME = 'BA001TestKlant'");
            DataRow id = kolommen.Select("COLUMN_NAME = 'TestKlantID'").Single();
            Assert.Equal("PRI", id["COLUMN_KEY"]);
            Assert.Contains("auto_increment", id["EXTRA"].ToString());
            DataRow naam = kolommen.Select("COLUMN_NAME = 'TestKlantNaam'").Single();
            Assert.Equal("varchar(40)", naam["COLUMN_TYPE"]);
            Assert.Equal("MUL", naam["COLUMN_KEY"]);
            // The expected value is a long literal because COUNT(*) comes back as a boxed Int64; a
            // boxed int 2 would not equal it.
            Assert.Equal(2L, Omgeving.Scalar("Select count(*) from BAccTabelVelden where TabelNaam = 'TestKlant' and ClientTabel = 1 and TabelVeldNaam in ('TestKlantID', 'TestKlantNaam')"));
        }

        /// <summary>Klik op een cel van de grid zoals de gebruiker dat doet (CellClick)</summary>
        private static void KlikCel(DataGridView dgv, string kolom, System.Func<DataGridViewRow, bool> rij)
        {
            // OnCellClick is protected, so it is invoked by reflection to raise CellClick exactly
            // as a mouse click would; First throws if no row matches the predicate.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns[kolom].Index, dgv.Rows.Cast<DataGridViewRow>().First(rij).Index) });
        }

        /// <summary>
        /// The index must exist before the test starts, because the drop has no IF EXISTS; the test
        /// then expects the create button to rebuild it without losing OpenID's auto_increment.
        /// </summary>
        [Fact]
        public void CreateKnop_HoudtAutoIncrementEnMaaktIndex()
        {
            Omgeving.Start();
            Omgeving.Exec("Drop index idxOpenVestiging on BAccZendatixGeopendeFormulieren");
            Ui.Run(async () =>
            {
                FrmZendatixTablesMaint frm = new FrmZendatixTablesMaint();
                frm.Show();
                await Ui.Wacht();
                // The row is picked by its MethodName cell, so the test does not depend on the row
                // order in the grid.
                KlikCel(Formulier.Zoek<DataGridView>(frm, "dgvSelect"), "knCreate", r => r.Cells["MethodName"].Value.ToString() == "CreateGeopendeFormulieren");
                await Ui.Wacht(2000);
                frm.Close();
            });
            // Both checks read information_schema after the form has closed, so they see the
            // committed table definition.
            Assert.Contains("auto_increment", Omgeving.Scalar("Select EXTRA from information_schema.COLUMNS where TABLE_SCHEMA = database() and TABLE_NAME = 'BAccZendatixGeopendeFormulieren' and COLUMN_NAME = 'OpenID'").ToString());
            Assert.Equal(1L, Omgeving.Scalar("Select count(*) from information_schema.STATISTICS where TABLE_SCHEMA = database() and TABLE_NAME = 'BAccZendatixGeopendeFormulieren' and INDEX_NAME = 'idxOpenVestiging'"));
        }

        [Fact]
        public void StandaardVelden_KomenInDeJuisteKolommenMetEncrypted()
        {
            Omgeving.Start();
            // The empty-title prompt receives the table name and the cancel prompt receives the
            // form name; no form is handled by type.
            Dialogen(new Dictionary<string, string> { { "", "TestKlant" }, { "Cancel om procedure af te breken", "FrmBATestKlantMaint" } },
                new Dictionary<string, System.Action<Form>>());
            try
            {
                Ui.Run(async () =>
                {
                    ZendatixFormulierVelden frm = new ZendatixFormulierVelden();
                    frm.Show();
                    await Ui.Wacht(1500);
                    Formulier.Klik(frm, "knZendatixMaintFields");
                    await Ui.Wacht(1500);
                    DataGridView dgv = Formulier.Zoek<DataGridView>(frm, "DgvFormulierVelden");
                    // Only tb1 is marked encrypted before saving, so the second assertion checks
                    // that this one edit is stored.
                    dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["FormVeldFormVeld"].Value.ToString() == "tb1").Cells["FrmEncrypted"].Value = true;
                    Formulier.Klik(frm, "KnBewaar");
                    await Ui.Wacht(3000);
                });
            }
            finally { Ui.BijDialoog = null; }

            DataTable sleutel = Omgeving.Query("Select * from BAccFormulierVelden where FormVeldFormulier = 'FrmBATestKlantMaint' and FormVeldFormVeld = 'tbZendatixKeyValue'");
            // Joining the four flags into one string lets a single assertion show all of them, for
            // example "1 1 0 0" for key and integer key set, no combo and no double.
            Assert.Equal("1 1 0 0", string.Join(" ", new[] { "FormKeyVeld", "FormKeyVeldInt", "FrmMcb", "FormDouble" }.Select(k => sleutel.Rows[0][k].ToString())));
            Assert.Equal("1", Omgeving.Scalar("Select FrmEncrypted from BAccFormulierVelden where FormVeldFormulier = 'FrmBATestKlantMaint' and FormVeldFormVeld = 'tb1'").ToString());
        }

        /// <summary>Kies een tabel in TabelVelden en verlaat de keuzelijst, zoals de gebruiker dat doet</summary>
        private static void KiesTabel(Form frm, string tabel)
        {
            // The indexer on Controls searches only direct children of the form, so mcbTabellen
            // must sit directly on it.
            Control mcb = frm.Controls["mcbTabellen"];
            ((ComboBox)mcb).SelectedValue = tabel;
            // Setting SelectedValue does not raise Leave; calling the protected OnLeave fires it
            // as if focus had moved away, which is how the chosen table gets loaded.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mcb, new object[] { System.EventArgs.Empty });
        }

        [Fact]
        public void RecordInsert_VoegtTweeRecordsInInClienttabel()
        {
            Omgeving.Start();
            // The table is created without IF NOT EXISTS, so it must not exist yet; the definition
            // rows use the name Proefje with ClientTabel 1, while the data lands in BA001Proefje.
            Omgeving.Exec("Create table BA001Proefje (ProefjeID int not null auto_increment primary key, ProefjeNaam varchar(40) not null, ProefjeActief tinyint not null default 0)");
            Omgeving.Exec("Insert into BAccTabelVelden (TabelNaam, TabelVeldNaam, ClientTabel, TabelVeldType, TabelVeldLengte, TabelVeldNullable, TabelVeldPrimary, TabelVeldIndex, Auto_Increment) values " +
                          "('Proefje', 'ProefjeID', 1, 'int', 0, 0, 1, 0, 1), ('Proefje', 'ProefjeNaam', 1, 'varchar', 40, 0, 0, 0, 0), ('Proefje', 'ProefjeActief', 1, 'tinyint', 0, 0, 0, 0, 0)");
            Dialogen(new Dictionary<string, string>(), new Dictionary<string, System.Action<Form>>
            {
                { "FrmZendatixRecordInsert", f =>
                    {
                        // The first record leaves cbProefjeActief untouched, so the column keeps
                        // its default 0; the second ticks it, giving the expected "Eerste 0,
                        // Tweede 1".
                        Formulier.Typ(f, "tbProefjeNaam", "Eerste");
                        Formulier.Zoek<Button>(f, "knInvoegen").PerformClick();
                        Formulier.Typ(f, "tbProefjeNaam", "Tweede");
                        Formulier.Zoek<CheckBox>(f, "cbProefjeActief").Checked = true;
                        Formulier.Zoek<Button>(f, "knInvoegen").PerformClick();
                        f.Close();
                    } },
            });
            try
            {
                Ui.Run(async () =>
                {
                    ZendatixTabelVelden frm = new ZendatixTabelVelden();
                    frm.Show();
                    await Ui.Wacht(2000);
                    KiesTabel(frm, "Proefje");
                    await Ui.Wacht(1500);
                    Formulier.Klik(frm, "knRecordInsert");
                    await Ui.Wacht(3000);
                    frm.Close();
                });
            }
            finally { Ui.BijDialoog = null; }

            // Ordering by name makes the joined result independent of insert order.
            DataTable rijen = Omgeving.Query("Select ProefjeNaam, ProefjeActief from BA001Proefje order by ProefjeNaam");
            Assert.Equal("Eerste 0, Tweede 1", string.Join(", ", rijen.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));
        }

        [Fact]
        public void StandaardTabel_DefaultUitDeDefinitie_OokMetVijfWaardenPerVeld()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                ZendatixTabelVelden frm = new ZendatixTabelVelden();
                frm.Show();
                await Ui.Wacht(2000);
                DataGridView dgv = Formulier.Zoek<DataGridView>(frm, "DgvTabelVelden");
                Formulier.Zoek<ComboBox>(frm, "mcbTabellenAlgemeen").SelectedValue = "Nieuwste30";
                Formulier.Klik(frm, "knGoAlgemeen");
                await Ui.Wacht(2000);
                // The null-conditional guards against rows with an empty cell, such as the grid's
                // new-row placeholder; the assertion runs inside the UI run.
                Assert.Equal("1", dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["TabelVeldNaam"].Value?.ToString() == "Nieuwste30Actief").Cells["Standaard"].Value.ToString());
                Formulier.Zoek<ComboBox>(frm, "mcbTabellenAVW").SelectedValue = "AVWAflettering";
                Formulier.Klik(frm, "knGoAccountview");
                await Ui.Wacht(2000);
                Assert.Contains(dgv.Rows.Cast<DataGridViewRow>(), r => r.Cells["TabelVeldNaam"].Value?.ToString() == "AVWOmschrijving");
                frm.Close();
            });
        }

        [Fact]
        public void Bewaar_WeigertNieuweRegelZonderVeldnaam()
        {
            Omgeving.Start();
            // The count stays a boxed long and is compared as an object with the count after the
            // save, so any added row makes the test fail.
            object voor = Omgeving.Scalar("Select count(*) from BAccTabelVelden");
            Ui.WisMeldingen();
            Ui.Run(async () =>
            {
                ZendatixTabelVelden frm = new ZendatixTabelVelden();
                frm.Show();
                await Ui.Wacht(2000);
                KiesTabel(frm, "BAccTabelVelden");
                await Ui.Wacht(1500);
                Formulier.Zoek<Button>(frm, "knNieuwRegel").PerformClick();
                DataGridView dgv = Formulier.Zoek<DataGridView>(frm, "DgvTabelVelden");
                // Only TabelNaam is filled on the new row, leaving TabelVeldNaam empty so the save
                // should be refused with the expected message.
                dgv.Rows[dgv.Rows.Count - 1].Cells["TabelNaam"].Value = "BAccTabelVelden";
                Formulier.Klik(frm, "KnBewaar");
                await Ui.Wacht(2000);
                frm.Close();
            });
            Assert.Contains("U heeft geen TabelVeldNaam ingevoerd", Ui.Meldingen);
            Assert.Equal(voor, Omgeving.Scalar("Select count(*) from BAccTabelVelden"));
        }

        [Fact]
        public void CRMVelden_AantekeningenKrijgtEenSleutel()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                ZendatixTabelVelden frm = new ZendatixTabelVelden();
                frm.Show();
                await Ui.Wacht(2000);
                Formulier.Klik(frm, "knCRM");
                // Polls at most 60 times until 12 CRMTraject rows exist, stopping early as soon as
                // the count is reached, so the CRM tables are generated before the form closes.
                for (int i = 0; i < 60 && (long)Omgeving.Scalar("Select count(*) from BAccTabelVelden where TabelNaam = 'CRMTraject'") < 12; i++) await Ui.Wacht(500);
                frm.Close();
            });
            // Joining every primary field name means a missing or second primary key yields a
            // different string and fails the check.
            Assert.Equal("AantekeningNummer", string.Join(", ", Omgeving.Query("Select TabelVeldNaam from BAccTabelVelden where TabelNaam = 'CRMAantekeningen' and TabelVeldPrimary = 1").Rows.Cast<DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void AlgemeneTabelVerwijderen_AlleenNaBevestiging()
        {
            Omgeving.Start();
            Omgeving.Exec("Create table if not exists BAccBlijft (BlijftID int)");
            // ClientTabel 0 makes BAccBlijft a general table, so the definition name and the real
            // table name are the same.
            Omgeving.Exec("Insert into BAccTabelVelden (TabelNaam, TabelVeldNaam, ClientTabel, TabelVeldType, TabelVeldLengte, TabelVeldNullable, TabelVeldPrimary, TabelVeldIndex, Auto_Increment) values ('BAccBlijft', 'BlijftID', 0, 'int', 0, 1, 0, 0, 0)");
            System.Func<long> bestaat = () => (long)Omgeving.Scalar("Select count(*) from information_schema.TABLES where TABLE_SCHEMA = database() and TABLE_NAME = 'BAccBlijft'");
            // The forced "No" answers the confirmation, so the first delete must leave the table
            // in place.
            Ui.Antwoord = "No";
            try
            {
                Ui.Run(async () =>
                {
                    ZendatixTabelVelden frm = new ZendatixTabelVelden();
                    frm.Show();
                    await Ui.Wacht(2000);
                    KiesTabel(frm, "BAccBlijft");
                    await Ui.Wacht(1500);
                    // The private handler is posted with BeginInvoke, so verwijder returns at once
                    // and the following wait lets the delete and its confirmation run on the UI
                    // thread.
                    System.Action verwijder = () => frm.BeginInvoke(new System.Action(() => typeof(ZendatixTabelVelden).GetMethod("DeleteEenTabel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, System.EventArgs.Empty })));
                    verwijder();
                    await Ui.Wacht(1500);
                    Assert.Equal(1L, bestaat());
                    // With no forced answer, the second delete is expected to remove the table, as
                    // the next assertion checks.
                    Ui.Antwoord = null;
                    verwijder();
                    await Ui.Wacht(1500);
                    Assert.Equal(0L, bestaat());
                    frm.Close();
                });
            }
            finally { Ui.Antwoord = null; }
        }
    }
}
