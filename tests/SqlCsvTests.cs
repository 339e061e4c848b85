/*
 * Tests the SQL results form, the Nieuwste 30 query builder, the 2020 CSV import with mappings,
 * the older CSV import screens and autotext, mostly by driving chains of modal dialogs. Dialogs
 * are answered by a Ui.BijDialoog handler that returns true when it handled a form. Longer answers
 * run as unawaited tasks so the handler returns at once, and a HashSet of forms ensures each
 * dialog is acted on only once. Tot polls a condition while the UI keeps running, and the main
 * body waits on flags or form visibility set by those tasks. Each handler is cleared in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using RenteNix;
using Tests.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// SQL resultaten, Nieuwste 30, CSV import 2020, oudere CSV schermen, autotekst
    /// </summary>
    public class SqlCsvTests
    {
        /// <summary>
        /// A fixed folder under the temp path for the CSV files; CreateDirectory returns the
        /// existing folder when it is already there, so reruns reuse it.
        /// </summary>
        private static readonly string Map = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "SqlCsvTests")).FullName;

        private static async Task<bool> Tot(Func<bool> klaar, int seconden = 20)
        {
            // Checks klaar before each Ui.Wacht(100), up to seconden*10 times, so the default of
            // 20 allows at most 200 waits; the final call returns the condition's state at the end
            // rather than a stored value.
            for (int i = 0; i < seconden * 10 && !klaar(); i++) await Ui.Wacht(100);
            return klaar();
        }

        /// <summary>Klik op een cel zoals de muis dat doet (CellClick)</summary>
        private static void Cel(DataGridView dgv, string kolom, int rij)
        {
            // OnCellClick is protected, so reflection raises CellClick with the index of column
            // kolom and row rij.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns[kolom].Index, rij) });
        }

        /// <summary>Kiest een optie van een contextmenu (de handler), na de huidige gebeurtenis</summary>
        private static void Roep(Form frm, string methode)
        {
            // BeginInvoke queues the call and returns at once, so a handler that opens a modal
            // dialog does not block the caller; a wrong method name gives a null GetMethod result
            // and fails inside the queued call.
            frm.BeginInvoke(new Action(() => frm.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty })));
        }

        /// <summary>Vult het bestandsdialoog van Mono (OpenFileDialog) met een pad en klikt Open</summary>
        private static bool KiesBestand(Form f, string pad)
        {
            // Only forms whose type name is DialogForm are handled; returning false lets the rest
            // of the handler look at the form.
            if (f.GetType().Name != "DialogForm") return false;
            List<Control> alle = new List<Control>();
            Action<Control> voeg = null;
            // voeg is declared as null first so the lambda can call itself and collect every
            // nested control, not just the direct children.
            voeg = c => { foreach (Control k in c.Controls) { alle.Add(k); voeg(k); } };
            voeg(f);
            // The exact ComboBox type and the DropDown style select the editable file name box;
            // First throws if there is none.
            alle.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = pad;
            // Ampersands are removed from button texts so that a mnemonic such as &Open still
            // matches.
            alle.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            return true;
        }

        [Fact]
        public void SQLResultaten_SelectNaarExcel_EnFouteSQLNietGroen()
        {
            Omgeving.Start();
            Ui.WisMeldingen();
            Ui.Run(async () =>
            {
                FrmZendatixSQLResults frm = new FrmZendatixSQLResults();
                frm.Show();
                Button knUitvoeren = Formulier.Zoek<Button>(frm, "knUitvoeren");
                Formulier.Typ(frm, "tbSQLText", "Select * from BestaatNiet");
                Formulier.Klik(frm, "knUitvoeren");
                // A failing statement must turn knUitvoeren red and show a message before the
                // valid query is tried.
                Assert.True(await Tot(() => knUitvoeren.BackColor == Color.Red));
                Assert.Contains("Uitvoeren SQL niet gelukt", Ui.LaatsteMelding());

                Formulier.Typ(frm, "tbSQLText", "Select VestigingNummer, VestigingNaam from BAccVestigingen");
                Formulier.Klik(frm, "knUitvoeren");
                Assert.True(await Tot(() => knUitvoeren.BackColor == Color.Green));
                // start lies one second before the click, so an export file stamped within that
                // second still counts as new.
                DateTime start = DateTime.Now.AddSeconds(-1);
                Formulier.Klik(frm, "knExcel2016");
                Func<string> bestand = () => Directory.GetFiles(Path.GetTempPath(), "Terug_*.xlsx").FirstOrDefault(b => File.GetLastWriteTime(b) >= start);
                Assert.True(await Tot(() => bestand() != null));
                await Ui.Wacht(500);
                using (SpreadsheetDocument xlsx = SpreadsheetDocument.Open(bestand(), false))
                {
                    // The first worksheet's text must include Hoofdvestiging, showing that the
                    // query rows reached the file.
                    Assert.Contains("Hoofdvestiging", xlsx.WorkbookPart.WorksheetParts.First().Worksheet.InnerText);
                }
                frm.Close();
            });
        }

        [Fact]
        public void Nieuwste30_OpgeslagenQueryBladertPer30Regels()
        {
            Omgeving.Start();
            // Inserts 75 rows, Kolom1 to Kolom75, with @p0 and @p1 bound from the trailing
            // arguments; 75 rows fill two pages of 30 and a third of 15.
            for (int i = 1; i <= 75; i++)
            {
                Omgeving.Exec("Insert into BA001KolomBreedtes (KolomBreedteGebruiker, KolomBreedteComputer, KolomBreedteFormulier, KolomBreedteDataGridView, KolomBreedteKolomNaam, KolomBreedteBreedte) values ('t', 't', 'Nieuwste30Test', 'dgv', @p0, @p1)", "Kolom" + i, i);
            }
            List<int> paginas = new List<int>();
            HashSet<Form> gedaan = new HashSet<Form>();
            bool klaar = false;
            Ui.BijDialoog = f =>
            {
                // HashSet.Add returns false for a form already seen, so a dialog offered again
                // counts as handled without being filled twice.
                if (!gedaan.Add(f)) return true;
                // The discard starts Maint without awaiting it, so the handler returns while the
                // later dialogs are still being answered.
                if (f is FrmZendatixNieuwste30Maint) { _ = Maint(f); return true; }
                if (f is FrmZendatixNieuwste30KolomMaint)
                {
                    Formulier.Typ(f, "tbNieuwste30KolomVeldNaam", "KolomBreedteKolomNaam");
                    Formulier.Typ(f, "tbNieuwste30KolomVeldHeader", "Kolom");
                    Formulier.Typ(f, "tbNieuwste30KolomVeldBreedte", "20");
                    Formulier.Klik(f, "knZendatixBewaar");
                    return true;
                }
                if (f is FrmVestigingSelect) { _ = Vestiging(f); return true; }
                if (f is FrmZendatixNieuwste30) { _ = Bladeren(f); return true; }
                // Forms this handler does not know are removed from the set again, and false is
                // returned.
                gedaan.Remove(f);
                return false;
            };
            async Task Maint(Form f)
            {
                Formulier.Typ(f, "tbNieuwste30MenuoptieNaam", "Kolombreedtes");
                Formulier.Typ(f, "tbNieuwste30VerzamelMenuOptie", "Test");
                // The query keeps %VestigingString% in the table name and takes 30 rows from
                // offset 0, the window knPlus30 is expected to move.
                Formulier.Typ(f, "tbNieuwste30SQL", "Select KolomBreedteNummer, KolomBreedteKolomNaam from BA%VestigingString%KolomBreedtes where KolomBreedteFormulier = 'Nieuwste30Test' order by KolomBreedteNummer limit 0,30");
                Formulier.Klik(f, "knNieuwKolom");
                // Waits until the column dialog answered above is no longer visible.
                await Tot(() => gedaan.OfType<FrmZendatixNieuwste30KolomMaint>().Any(k => !k.Visible));
                Formulier.Klik(f, "knVoorbeeld");
                // The preview may first ask for a vestiging, which Vestiging answers; this waits
                // up to 30 seconds for the preview form to be hidden.
                await Tot(() => gedaan.OfType<FrmZendatixNieuwste30>().Any(k => !k.Visible), 30);
                f.Close();
                // klaar is the flag the main body polls, and it is set only after the maintenance
                // form is closed.
                klaar = true;
            }
            async Task Vestiging(Form f)
            {
                DataGridView dgv = Formulier.Zoek<DataGridView>(f, "dgvSelect");
                // Waits for rows and the knBewerk column before clicking row 0; the final
                // assertion expects Program.Vestiging to be 1 afterwards.
                await Tot(() => dgv.Rows.Count > 0 && dgv.Columns.Contains("knBewerk"));
                Cel(dgv, "knBewerk", 0);
            }
            async Task Bladeren(Form f)
            {
                DataGridView dgv = Formulier.Zoek<DataGridView>(f, "dgvSelect");
                await Tot(() => dgv.Rows.Count > 0);
                // Records the first page, then knPlus30 must move the window so that row 0 reads
                // Kolom31 and 30 rows show again.
                paginas.Add(dgv.Rows.Count);
                Formulier.Klik(f, "knPlus30");
                await Tot(() => Convert.ToString(dgv.Rows[0].Cells["KolomBreedteKolomNaam"].Value) == "Kolom31");
                paginas.Add(dgv.Rows.Count);
                f.Close();
            }
            try
            {
                Ui.Run(async () =>
                {
                    FrmZendatixNieuwste30Select frm = new FrmZendatixNieuwste30Select();
                    frm.Show();
                    await Ui.Wacht(300);
                    Formulier.Klik(frm, "knZendatixNieuw");
                    // Allows up to 50 seconds, which is 500 polls, for the whole dialog chain.
                    Assert.True(await Tot(() => klaar, 50));
                    frm.Close();
                }, 90);
            }
            finally { Ui.BijDialoog = null; }
            // Two pages of 30 rows each must have been seen.
            Assert.Equal(new[] { 30, 30 }, paginas);
            Assert.Equal(1, RenteNix.Program.Vestiging);
            Assert.Equal("Kolombreedtes", Omgeving.Scalar("Select Nieuwste30MenuoptieNaam from BAccNieuwste30 where Nieuwste30VerzamelMenuOptie = 'Test'"));
            Assert.Equal("Kolom", Omgeving.Scalar("Select Nieuwste30KolomVeldHeader from BAccNieuwste30Kolommen where Nieuwste30KolomVeldNaam = 'KolomBreedteKolomNaam'"));
        }

        [Fact]
        public void ImportCSV2020_BestandMetMappingNaarMutatiesInlees()
        {
            Omgeving.Start();
            Ui.WisMeldingen();
            string csv = Path.Combine(Map, "mutaties.csv");
            // Semicolon-separated with day-month-year dates and decimal commas; the assertions
            // expect 31-01-2024 as 31 January 2024 and 12,50 as 12.50.
            File.WriteAllText(csv, "Datum;Rekening;Bedrag;Omschrijving\r\n31-01-2024;NL01TEST0123456789;12,50;Koffie\r\n01-02-2024;NL01TEST0123456789;-3,25;Thee\r\n");
            // Each row maps a CSV column to a MutatiesInlees column and gives the text typed into
            // tbConversionMethod; Velden uses the rows in order.
            string[,] velden = { { "Datum", "DatumMutatie", "10" }, { "Rekening", "Rekening", "0" }, { "Bedrag", "Bedrag", "20" }, { "Omschrijving", "Omschrijving1", "0" } };
            HashSet<Form> gedaan = new HashSet<Form>();
            int mappingKeer = 0;
            Ui.BijDialoog = f =>
            {
                // The file dialog is answered before the gedaan check, so it is never added to the
                // set.
                if (KiesBestand(f, csv)) return true;
                if (!gedaan.Add(f)) return true;
                // mappingKeer++ compares the old value, so the first mapping dialog gets
                // NieuweMapping and every later one gets VeldenToevoegen.
                if (f is frmZendatixImportCSVMappingMaint2020) { _ = mappingKeer++ == 0 ? NieuweMapping(f) : VeldenToevoegen(f); return true; }
                if (f is frmZendatixImportCSV2020FieldDefine) { _ = Velden(f); return true; }
                gedaan.Remove(f);
                return false;
            };
            async Task NieuweMapping(Form f)
            {
                // The first save has no name yet and must raise the naam is verplicht message
                // before the fields are filled.
                Formulier.Klik(f, "knZendatixBewaar");
                await Tot(() => Ui.LaatsteMelding().Contains("naam is verplicht"));
                await Ui.Wacht(500);
                Formulier.Typ(f, "tbImportMappingName", "Bankmutaties");
                Formulier.Typ(f, "tbImportMappingDescription", "Mutaties van de bank");
                // AppendText adds to whatever the table box already holds instead of replacing it.
                Formulier.Zoek<TextBox>(f, "tbImportMappingTable").AppendText("MutatiesInlees");
                Formulier.Klik(f, "knZendatixBewaar");
            }
            async Task VeldenToevoegen(Form f)
            {
                await Ui.Wacht(300);
                Formulier.Klik(f, "knAddField");
                await Tot(() => gedaan.OfType<frmZendatixImportCSV2020FieldDefine>().Any(k => !k.Visible), 30);
                f.Close();
            }
            async Task Velden(Form f)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Each round waits for mcbApplicationColumns to exist before both combo boxes
                    // are set by SelectedValue.
                    await Tot(() => f.Controls["mcbApplicationColumns"] != null);
                    ((ComboBox)f.Controls["mcbImportColumns"]).SelectedValue = velden[i, 0];
                    ((ComboBox)f.Controls["mcbApplicationColumns"]).SelectedValue = velden[i, 1];
                    Formulier.Typ(f, "tbConversionMethod", velden[i, 2]);
                    // knBewaarPlus is used for the first three fields so the form stays open for
                    // the next one; the fourth uses knZendatixBewaar.
                    Formulier.Klik(f, i < 3 ? "knBewaarPlus" : "knZendatixBewaar");
                    // The next field starts once the import combo box is reset to no selection or
                    // the form is disposed.
                    await Tot(() => ((ComboBox)f.Controls["mcbImportColumns"]).SelectedIndex == -1 || f.IsDisposed);
                }
            }
            try
            {
                Ui.Run(async () =>
                {
                    frmZendatixImportCSV2020 frm = new frmZendatixImportCSV2020();
                    frm.Show();
                    await Ui.Wacht(300);
                    Formulier.Klik(frm, "knZendatixNieuw");
                    DataGridView dgv = Formulier.Zoek<DataGridView>(frm, "dgvSelect");
                    // Two grid rows match the two data lines of the CSV.
                    Assert.True(await Tot(() => dgv.Rows.Count == 2));
                    // Roep queues the private menu handler, so this body keeps running while the
                    // modal mapping dialog is open.
                    Roep(frm, "optieNewMapping");
                    // gedaan.First is the first mapping dialog, and it must be hidden again after
                    // its second save.
                    Assert.True(await Tot(() => mappingKeer == 1 && !gedaan.First().Visible));
                    await Ui.Wacht(300);
                    ((ComboBox)frm.Controls["mcbImportMappings"]).SelectedIndex = 0;
                    Roep(frm, "optieEditMapping");
                    // The edit round ends when mappingKeer is 2 and no mapping dialog is visible
                    // any more.
                    Assert.True(await Tot(() => mappingKeer == 2 && gedaan.OfType<frmZendatixImportCSVMappingMaint2020>().All(k => !k.Visible), 40));
                    Formulier.Klik(frm, "knInleesLog");
                    await Ui.Wacht(500);
                    // de keuzelijst wordt na het bewerken van de mapping opnieuw opgebouwd: pas nu kiezen
                    ((ComboBox)frm.Controls["mcbImportMappings"]).SelectedIndex = 0;
                    Formulier.Klik(frm, "knZendatixVervers");
                    // The import counts as done once an import action row exists for this file
                    // path.
                    Assert.True(await Tot(() => Omgeving.Scalar("Select ImportActionNumberRecords from BAccZendatixCSVImportActions where ImportActionFile = @p0", csv) != null));
                    frm.Close();
                }, 120);
            }
            finally { Ui.BijDialoog = null; }
            DataTable dt = Omgeving.Query("Select DatumMutatie, Rekening, Bedrag, Omschrijving1 from BA001MutatiesInlees order by DatumMutatie");
            Assert.Equal(2, dt.Rows.Count);
            // Ordered by date, row 0 is the 31 January line with 12,50 and row 1 is the Thee line
            // of 1 February.
            Assert.Equal(new DateTime(2024, 1, 31), Convert.ToDateTime(dt.Rows[0]["DatumMutatie"]));
            Assert.Equal(12.50m, Convert.ToDecimal(dt.Rows[0]["Bedrag"]));
            Assert.Equal("Thee", dt.Rows[1]["Omschrijving1"]);
            // Four mapping fields are expected, one per row of velden.
            Assert.Equal(4L, Convert.ToInt64(Omgeving.Scalar("Select count(*) from BAccZendatixCSVImportMappingFields")));
        }

        [Fact]
        public void OudeCSV_BestandNaarGridEnGetypeerdeTabel()
        {
            Omgeving.Start();
            Ui.WisMeldingen();
            // Naam and Bedrag are NOT NULL, and Column_3 receives the fourth value that only the
            // first data line has.
            Omgeving.Exec("Create table if not exists BA001TestInlezen (Naam varchar(50) NOT NULL, Bedrag decimal(8,2) NOT NULL, Datum date NULL, Column_3 varchar(20) NULL)");
            string csv = Path.Combine(Map, "inlezen.csv");
            // Quoted comma-separated fields; the first data line has one field more than the
            // header, and O'Brien puts a single quote inside a value.
            File.WriteAllText(csv, "\"Naam\",\"Bedrag\",\"Datum\"\r\n\"Jansen\",\"12.50\",\"2024-01-31\",\"extra\"\r\n\"O'Brien\",\"7\",\"2024-02-01\"\r\n");
            // The last line of grid.csv has no Plaats value.
            File.WriteAllText(Path.Combine(Map, "grid.csv"), "Naam;Plaats\r\nJansen;Ede\r\nPietersen\r\n");
            Omgeving.Exec("Create table if not exists BA001TestPuntKomma (Naam varchar(50) NULL, Plaats varchar(50) NULL)");
            // The quoted first field contains the separator itself and must stay a single value.
            File.WriteAllText(Path.Combine(Map, "puntkomma.csv"), "Naam;Plaats\r\n\"Jansen; Zn\";Ede\r\n");
            Ui.Run(async () =>
            {
                FrmZendatixCSVImport grid = new FrmZendatixCSVImport();
                grid.Show();
                Formulier.Typ(grid, "tbFileName", Path.Combine(Map, "grid.csv"));
                Formulier.Klik(grid, "knLoadData");
                DataGridView dgv = Formulier.Zoek<DataGridView>(grid, "dgvImport");
                // The grid must get a Plaats column with Ede in row 0, and the short Pietersen
                // line must still become a row.
                Assert.True(await Tot(() => dgv.Columns.Contains("Plaats") && Convert.ToString(dgv.Rows[0].Cells["Plaats"].Value) == "Ede"));
                Assert.Equal("Pietersen", dgv.Rows[1].Cells["Naam"].Value);
                grid.Close();

                FrmZendatixInlezenCSV frm = new FrmZendatixInlezenCSV();
                frm.Show();
                Formulier.Typ(frm, "tbCSVBestand", csv);
                Formulier.Typ(frm, "tbTabelNaam", "BA001TestInlezen");
                Formulier.Klik(frm, "knInlezen");
                Assert.True(await Tot(() => Ui.LaatsteMelding().StartsWith("Gegevens ingelezen")));
                // Messages are cleared so that the second wait sees only the message from the
                // second import.
                Ui.WisMeldingen();
                Formulier.Typ(frm, "tbCSVBestand", Path.Combine(Map, "puntkomma.csv"));
                Formulier.Typ(frm, "tbTabelNaam", "BA001TestPuntKomma");
                Formulier.Typ(frm, "tbSeparator", ";");
                Formulier.Klik(frm, "knInlezen");
                Assert.True(await Tot(() => Ui.LaatsteMelding().StartsWith("Gegevens ingelezen")));
                frm.Close();
            });
            // Joined with spaces, the result must read Jansen; Zn|Ede, so there is exactly one row
            // and the quoted separator did not split the field.
            Assert.Equal("Jansen; Zn|Ede", string.Join(" ", Omgeving.Query("Select concat(Naam, '|', Plaats) from BA001TestPuntKomma").Rows.Cast<DataRow>().Select(r => r[0])));
            // No message may mention SplitChar or Kolomnaam.
            Assert.DoesNotContain(Ui.Meldingen, m => m.Contains("SplitChar") || m.Contains("Kolomnaam"));
            DataTable dt = Omgeving.Query("Select * from BA001TestInlezen order by Bedrag desc");
            Assert.Equal(2, dt.Rows.Count);
            // Ordered by Bedrag descending, Jansen with 12.50 comes first and O'Brien with 7
            // second.
            Assert.Equal(12.50m, dt.Rows[0]["Bedrag"]);
            Assert.Equal(new DateTime(2024, 1, 31), dt.Rows[0]["Datum"]);
            Assert.Equal("extra", dt.Rows[0]["Column_3"]);
            Assert.Equal("O'Brien", dt.Rows[1]["Naam"]);
        }

        [Fact]
        public void AutoTekst_CodeUitFormulierWordtUitgevouwen_EnSnippetBewaard()
        {
            Omgeving.Start();
            Ui.BijDialoog = f =>
            {
                // Handles only forms that have a TextBox among their direct controls and an empty
                // caption; it types Nieuwe tekst and presses the AcceptButton.
                TextBox tb = f.Controls.OfType<TextBox>().FirstOrDefault();
                if (tb == null || f.Text != "") return false;
                tb.Text = "Nieuwe tekst";
                f.AcceptButton.PerformClick();
                return true;
            };
            try
            {
                Ui.Run(async () =>
                {
                    FrmZendatixAutoTekst frm = new FrmZendatixAutoTekst();
                    frm.Show();
                    DataGridView dgv = Formulier.Zoek<DataGridView>(frm, "dgvSelect");
                    Assert.True(await Tot(() => dgv.Columns.Contains("knBewaar")));
                    await Ui.Wacht(500);
                    // Typing starts on the last grid row.
                    int rij = dgv.Rows.Count - 1;
                    foreach (string[] waarde in new[] { new[] { "AutoCode", ".adr" }, new[] { "AutoTekst", "Hoofdstraat 1" } })
                    {
                        dgv.CurrentCell = dgv.Rows[rij].Cells[waarde[0]];
                        dgv.BeginEdit(true);
                        dgv.EditingControl.Text = waarde[1];
                        dgv.EndEdit();
                        // After each value the row holding .adr is looked up again, because its
                        // index can change once the row is committed.
                        rij = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["AutoCode"].Value) == ".adr").Index;
                    }
                    Cel(dgv, "knBewaar", rij);
                    Assert.True(await Tot(() => Omgeving.Scalar("Select AutoTekst from BA001Autoteksten where AutoCode = '.adr'") != null));
                    frm.Close();

                    FrmZendatixAutotextSnippets snippets = new FrmZendatixAutotextSnippets();
                    snippets.Show();
                    TextBox tbExpansion = Formulier.Zoek<TextBox>(snippets, "tbSnippetExpansion");
                    tbExpansion.Text = "..adr ";
                    // Typing ..adr followed by a space must expand to the stored text for code
                    // .adr and keep the space.
                    Assert.True(await Tot(() => tbExpansion.Text == "Hoofdstraat 1 "));
                    tbExpansion.Text = "..nieuw tekst";
                    // An unknown code brings up the text dialog answered by the handler above; the
                    // answer replaces ..nieuw and is stored under .nieuw, as the final assertion
                    // checks.
                    Assert.True(await Tot(() => tbExpansion.Text == "Nieuwe tekst tekst"));
                    Assert.False(Formulier.Zoek<TextBox>(snippets, "tbSnippetCode").ReadOnly);
                    Formulier.Typ(snippets, "tbSnippetCode", "grt");
                    Formulier.Typ(snippets, "tbSnippetExpansion", "Met vriendelijke groet");
                    Formulier.Klik(snippets, "knBewaar");
                    // Saving must close or hide the snippet form.
                    Assert.True(await Tot(() => snippets.IsDisposed || !snippets.Visible));
                });
            }
            finally { Ui.BijDialoog = null; }
            Assert.Equal("Nieuwe tekst", Omgeving.Scalar("Select AutoTekst from BA001Autoteksten where AutoCode = '.nieuw'"));
            Assert.Equal("Met vriendelijke groet", Omgeving.Scalar("Select SnippetExpansion from BA001SCRSnippets where SnippetCode = 'grt'"));
        }
    }
}
