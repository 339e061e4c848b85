/*
 * Drives the BankAccount program through its own menus and screens and checks the results in the
 * database. Each fact prepares data with Omgeving, runs its UI steps inside Ui.Run, and opens
 * screens by walking the container's main menu by item texts. It then finds the opened form on a
 * tab page or as a separate form, types into fields and clicks buttons by control name. Assertions
 * afterwards query the stored rows or the messages gathered by Ui. The container is created once
 * and kept in a static field, so the facts of BankAccountTests share it and its open tabs, while
 * AfsluitenTests creates its own. Modal dialogs are answered through the Ui.BijDialoog callback,
 * which every fact that sets it clears again in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using BankAccount;
using RenteNix;
using Tests.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Het programma BankAccount: het containerformulier en de schermen die zijn menu opent
    /// </summary>
    public class BankAccountTests
    {
        /// <summary>
        /// Set on the first call to Container and never reset, so every later fact in the class
        /// reuses the same container together with any tab pages earlier facts left open.
        /// </summary>
        private static frmContainer container;

        /// <summary>Het containerformulier als eerste open formulier, zoals na het inloggen</summary>
        private static async Task<frmContainer> Container()
        {
            // Only the first call creates, shows and reorders the container and waits; later calls
            // return the existing instance at once.
            if (container == null)
            {
                container = new frmContainer();
                container.Show();
                // Application.OpenForms offers no way to reorder, so its private InnerList (from
                // ReadOnlyCollectionBase) is fetched by reflection and the container is moved to
                // index 0, making OpenForms[0] the container even when other forms were opened
                // before it.
                ArrayList open = (ArrayList)typeof(ReadOnlyCollectionBase).GetProperty("InnerList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Application.OpenForms);
                open.Remove(container);
                open.Insert(0, container);
                // Fixed pause after the first Show, giving the container time to finish loading
                // before a fact reads its menu or tabs.
                await Ui.Wacht(2000);
            }
            return container;
        }

        private static ZendatixTabControl Tabbladen()
        {
            // Requires Container to have run first; before that the static field is null and this
            // line throws NullReferenceException.
            return (ZendatixTabControl)container.Controls["tcContainer"];
        }

        /// <summary>
        /// Walks the menu level by level: each text is looked up among the ToolStripMenuItems of
        /// the current collection, and the next level is that item's DropDownItems. Only the last
        /// item is clicked, so Menu("Applicatie", "MySQL", "MySQL Commandos") clicks the third
        /// item. A missing text makes First throw InvalidOperationException, and an empty path
        /// leaves item null.
        /// </summary>
        private static async Task Menu(params string[] pad)
        {
            ToolStripItemCollection items = (await Container()).MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string tekst in pad)
            {
                // OfType skips separators and other non-menu items, and the match on Text is
                // exact, so a changed caption or an added ampersand breaks the lookup.
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == tekst);
                items = item.DropDownItems;
            }
            item.PerformClick();
            // Fixed pause after every click so the opened screen can load before the caller looks
            // it up.
            await Ui.Wacht(1500);
        }

        /// <summary>Het laatst geopende formulier van type T, op een tabblad of los</summary>
        private static T Open<T>() where T : Form
        {
            // Forms that are direct children of tab pages come first, followed by separately
            // opened forms, and LastOrDefault ignores disposed ones. A separate form of type T
            // therefore wins over an embedded one, and the result is null when no live form of
            // that type exists.
            return Tabbladen().TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<T>())
                .Concat(Application.OpenForms.OfType<T>()).LastOrDefault(f => !f.IsDisposed);
        }

        private static IEnumerable<Control> Alle(Control c)
        {
            // Depth-first and pre-order: each child is yielded before its own descendants, and c
            // itself is not included. It is used to find controls in a dialog whose controls have
            // no names that can be looked up.
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));
        }

        private static void KlikCel(Control frm, string kolom, string zoekKolom, object waarde)
        {
            DataGridView dgv = Formulier.Zoek<DataGridView>(frm, "dgvSelect");
            // Cell and search value are both compared as strings, so an id that Scalar returns as
            // a long still matches an int cell: 42L and 42 both become "42". First throws when no
            // row matches.
            DataGridViewRow rij = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[zoekKolom].Value) == Convert.ToString(waarde));
            // The protected OnCellClick is invoked by reflection with the index of column kolom
            // (for example the knBewerk button column) and the found row, raising CellClick
            // without a mouse or a visible grid.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns[kolom].Index, rij.Index) });
        }

        /// <summary>Het veld verlaten, zoals met Tab</summary>
        private static void Verlaat(Control frm, string naam)
        {
            // OnLeave only raises the Leave event; focus does not move, and no Validating or
            // Validated events follow, so only handlers attached to Leave run.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Formulier.Zoek<Control>(frm, naam), new object[] { EventArgs.Empty });
        }

        private static void Administratie(string Rekening, int Jaar, int Bank)
        {
            // Stores an administration covering one calendar year: the start is day 1 of Jaar
            // through MySQL's makedate, and the end is day 1 of the next year minus one day. For
            // 2024 that gives 2024-01-01 to 2024-12-31. @p1 is used three times; a Bank of 0 is
            // passed by facts that import nothing.
            Omgeving.Exec("Insert into BA001Administraties (AdministratieCode, AdministratieJaar, AdministratieDatumStart, AdministratieDatumEinde, AdministratieBankDefinitie) " +
                          "values (@p0, @p1, makedate(@p1, 1), makedate(@p1 + 1, 1) - interval 1 day, @p2)", Rekening, Jaar, Bank);
        }

        [Fact]
        public void Start_MenuVolgtBevoegdheden_DashboardToontVestiging()
        {
            Omgeving.Start(false);
            // A user with a single granted authority, number 1, so the menu built for it can be
            // compared with the full menu later in this fact.
            Omgeving.Exec("Insert into BAccGebruikers (Gebruikersnaam, GebruikerVolledigeNaam, Wachtwoord, Initialen, Vestiging, Actief) values ('alleenbank', 'Alleen Bank', '', 'AB', 1, 1)");
            Omgeving.Exec("Insert into BAccGebruikersBevoegdheden (GebruikerBevoegdheidNummer, Gebruikersnaam, BevoegdheidNummer, BevoegdheidGranted) values (100, 'alleenbank', 1, 1)");
            Ui.Run(async () =>
            {
                BankAccount.Program.Gebruiker = "alleenbank";
                try
                {
                    // Built while Program.Gebruiker is 'alleenbank'; with only authority 1 the top
                    // level must be exactly Bestand, Bank and Help.
                    MenuStrip menu = await clTemplateMenu.MaakMenu();
                    Assert.Equal(new[] { "Bestand", "Bank", "Help" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                }
                finally { BankAccount.Program.Gebruiker = "beheer"; }

                // Set before Container is awaited, so a container created in this fact builds its
                // menu with this flag already on.
                RenteNix.Program.ZendatixMedewerker = true;
                frmContainer frm = await Container();
                // OpenForms looks forms up by Name here, so the same instance must be registered
                // as frmContainer.
                Assert.Same(frm, Application.OpenForms["frmContainer"]);
                Assert.Equal(new[] { "Bestand", "Bank", "Import", "Stam", "Beheer", "Rapporten", "Applicatie", "Help" },
                    frm.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                // Single fails when the first tab page holds no dashboard or more than one.
                FrmBADashboard dashboard = Tabbladen().TabPages[0].Controls.OfType<FrmBADashboard>().Single();
                Assert.Equal("Hoofdvestiging", Formulier.Zoek<Label>(dashboard, "lblVestigingNaam").Text);
            });
        }

        [Fact]
        public void Import_BekendeRekeningenInMutatiesInlees_OnbekendeGemeld()
        {
            Omgeving.Start();
            // Columns are 1-based positions in each CSV line: date 1, counter party 2, account 3,
            // counter account 4, Af/Bij 5, amount 6, description 7. The amount uses ',' as decimal
            // sign, and the value 'Af' marks a debit.
            Omgeving.Exec("Insert into BAccBanken (BankID, BankNaam, BankSeparator, BankKopRegels, BankDatumFormaat, BankDecimaalTeken, BankKolomDatum, BankKolomBedrag, BankKolomDC, BankDebetWaarde, BankKolomRekening, BankKolomTegenRekening, BankKolomTegenPartij, BankKolomOmschrijving) " +
                          "values (30, 'Importbank', ';', 0, 'dd-MM-yyyy', ',', 1, 6, 5, 'Af', 3, 4, 2, 7)");
            Administratie("NL30IMPO0000000001", 2024, 30);
            string bestand = Path.Combine(Path.GetTempPath(), "bankaccount_import.csv");
            // Three rows are for the account that has a 2024 administration and one row is for an
            // account without one. The last row lacks the seventh column, so a line with fewer
            // fields must still be read.
            File.WriteAllLines(bestand, new[]
            {
                "Datum;Naam / Omschrijving;Rekening;Tegenrekening;Af Bij;Bedrag (EUR);Mededelingen",
                "02-01-2024;Albert Heijn;NL30IMPO0000000001;NL99SHOP0000000001;Af;12,50;Boodschappen",
                "15-01-2024;Werkgever BV;NL30IMPO0000000001;NL88WERK0000000002;Bij;1.234,56;Salaris januari",
                "05-01-2024;Onbekend;NL02FOUT9999999999;NL55XXXX0000000005;Bij;10,00;Verkeerde rekening",
                "20-01-2024;Bakker;NL30IMPO0000000001;NL77BAKK0000000003;Af;3,10",
            });
            // The handler returns false for any dialog that lacks both an Open button and an
            // editable ComboBox, so dialogs other than the file picker are left to Ui.
            // Replace("&", "") removes the mnemonic marker from the button caption.
            Ui.BijDialoog = f =>
            {
                // De bestandskeuze (OpenFileDialog van Datatables.BladerNaarBestaandBestand): naam typen, Open
                List<Control> alle = Alle(f).ToList();
                Button open = alle.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                ComboBox naam = alle.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (open == null || naam == null) return false;
                naam.Text = bestand;
                open.PerformClick();
                return true;
            };
            try
            {
                Ui.WisMeldingen();
                Ui.Run(async () =>
                {
                    await Menu("Help", "Ververs stamtabellen"); // de administratie staat buiten het programma om in de database
                    await Menu("Import");
                    // Polls at most 40 times 250 ms, about ten seconds, and stops as soon as the
                    // last message mentions that the file was read.
                    for (int i = 0; i < 40 && !Ui.LaatsteMelding().Contains("ingelezen"); i++) await Ui.Wacht(250);
                });
            }
            finally { Ui.BijDialoog = null; }
            // Only the three rows for the known account count; the unknown account must be named
            // in the same message.
            Assert.Contains("3 mutaties", Ui.LaatsteMelding());
            Assert.Contains("NL02FOUT9999999999", Ui.LaatsteMelding());
            // Ordered by date, the rows are the 2nd, 15th and 20th of January. Af rows are stored
            // negative and '1.234,56' becomes 1234.56, giving -12.50|1234.56|-3.10.
            // InvariantCulture keeps '.' as the decimal sign whatever the machine culture.
            Assert.Equal("-12.50|1234.56|-3.10", string.Join("|", Omgeving.Query("Select Bedrag from BA001MutatiesInlees where Rekening = 'NL30IMPO0000000001' order by DatumMutatie").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString(System.Globalization.CultureInfo.InvariantCulture))));
            // The row for the account without an administration must not be stored at all.
            Assert.Equal(0L, Convert.ToInt64(Omgeving.Scalar("Select count(*) from BA001MutatiesInlees where Rekening = 'NL02FOUT9999999999'")));
        }

        [Fact]
        public void Mutaties_ZonderAdministratieSluit_InlezenNaarJuisteAdministratie()
        {
            Omgeving.Start();
            // With every administration removed, opening Mutaties must be refused with a message.
            Omgeving.Exec("Delete from BA001Administraties");
            Ui.WisMeldingen();
            Ui.Run(async () =>
            {
                // The tab count is taken before the menu click; -1 stands in when tcContainer is
                // not a ZendatixTabControl, and then the later comparison cannot match.
                int tabs = (await Container()).Controls["tcContainer"] is ZendatixTabControl tc ? tc.TabPages.Count : -1;
                await Menu("Bank", "Mutaties");
                Assert.Contains("geen administraties", Ui.LaatsteMelding());
                // An unchanged tab count shows that no Mutaties tab was opened.
                Assert.Equal(tabs, Tabbladen().TabPages.Count);
            });

            // Two administrations for the same account, one per year, and one imported row dated
            // inside each year.
            Administratie("NL40MUTA0000000001", 2024, 0);
            Administratie("NL40MUTA0000000001", 2025, 0);
            Omgeving.Exec("Delete from BA001MutatiesInlees");
            Omgeving.Exec("Insert into BA001MutatiesInlees (DatumMutatie, Rekening, DC, Bedrag) values ('2024-03-01', 'NL40MUTA0000000001', 'D', -5), ('2025-03-01', 'NL40MUTA0000000001', 'C', 7)");
            Ui.Run(async () =>
            {
                await Menu("Bank", "Mutaties");
                FrmBABankMutaties mutaties = Open<FrmBABankMutaties>();
                Assert.True(Formulier.Zoek<Button>(mutaties, "knZendatixNieuw").Enabled);
                Formulier.Klik(mutaties, "knZendatixNieuw");
                await Ui.Wacht(2000);
                // IsNewRow excludes the grid's empty entry row, so exactly the two imported rows
                // must be shown.
                Assert.Equal(2, Formulier.Zoek<DataGridView>(mutaties, "dgvSelect").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            });
            // Each mutation must be linked to the administration whose year matches its date, 2024
            // first and 2025 second in date order.
            Assert.Equal("2024|2025", string.Join("|", Omgeving.Query("Select a.AdministratieJaar from BA001Mutaties m join BA001Administraties a using (AdministratieID) where m.Rekening = 'NL40MUTA0000000001' order by m.DatumMutatie").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            // The import table must be empty after the rows were moved.
            Assert.Equal(0L, Convert.ToInt64(Omgeving.Scalar("Select count(*) from BA001MutatiesInlees")));
        }

        [Fact]
        public void Administratie_NieuwEnBewerkt_Bewaard()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                await Menu("Stam", "Administratie");
                FrmBAStamAdministratieSelect lijst = Open<FrmBAStamAdministratieSelect>();
                Formulier.Klik(lijst, "knZendatixNieuw");
                await Ui.Wacht(1500);
                FrmBAStamAdministratieMaint maint = Open<FrmBAStamAdministratieMaint>();
                Formulier.Typ(maint, "tbAdministratieCode", "NL50ADMI0000000001");
                Formulier.Typ(maint, "tbAdministratieJaar", "2024");
                Formulier.Typ(maint, "tbAdministratieDatumStart", "01-01-2024");
                Formulier.Typ(maint, "tbAdministratieDatumEinde", "31-12-2024");
                Formulier.Typ(maint, "tbAdministratieBankDefinitie", "1");
                Formulier.Klik(maint, "knZendatixBewaar");
                await Ui.Wacht(2000);
                // The end date in the filter confirms that the typed 31-12-2024 was read
                // day-first; a month-first reading would not match.
                object id = Omgeving.Scalar("Select AdministratieID from BA001Administraties where AdministratieCode = 'NL50ADMI0000000001' and AdministratieJaar = 2024 and AdministratieDatumEinde = '2024-12-31'");
                Assert.NotNull(id);

                lijst = Open<FrmBAStamAdministratieSelect>();
                await Ui.Wacht(1000);
                // The id from Scalar is matched against the grid column by its string form, as in
                // KlikCel.
                KlikCel(lijst, "knBewerk", "AdministratieID", id);
                await Ui.Wacht(1500);
                maint = Open<FrmBAStamAdministratieMaint>();
                Assert.Equal("NL50ADMI0000000001", Formulier.Zoek<Control>(maint, "tbAdministratieCode").Text);
                Formulier.Typ(maint, "tbAdministratieCode", "NL50ADMI0000000002");
                Formulier.Klik(maint, "knZendatixBewaar");
                await Ui.Wacht(2000);
                Assert.Equal("NL50ADMI0000000002", Omgeving.Scalar("Select AdministratieCode from BA001Administraties where AdministratieID = @p0", id));
                // An id 1000 past the stored one is assumed to be absent, so LaadData must report
                // false for it.
                Assert.False(await new BankAccount.DataLayer.Administraties.Administraties { pubAdministratieID = Convert.ToInt32(id) + 1000 }.LaadData());

                lijst = Open<FrmBAStamAdministratieSelect>();
                Formulier.Klik(lijst, "knZendatixNieuw");
                await Ui.Wacht(1500);
                maint = Open<FrmBAStamAdministratieMaint>();
                Formulier.Typ(maint, "tbAdministratieCode", "NL50ADMI0000000003");
                // A non-numeric year must give the message and must not store any row with this
                // code.
                Formulier.Typ(maint, "tbAdministratieJaar", "abc");
                Formulier.Klik(maint, "knZendatixBewaar");
                await Ui.Wacht(2000);
                Assert.Contains("geen geldig getal", Ui.LaatsteMelding());
                Assert.Equal(0L, Convert.ToInt64(Omgeving.Scalar("Select count(*) from BA001Administraties where AdministratieCode = 'NL50ADMI0000000003'")));
            });
        }

        [Fact]
        public void Bank_MetCSVEigenschappen_NieuwEnBewerkt_Bewaard()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                await Menu("Stam", "Banken");
                FrmBAStamBankenSelect lijst = Open<FrmBAStamBankenSelect>();
                Formulier.Klik(lijst, "knZendatixNieuw");
                await Ui.Wacht(1500);
                FrmBAStamBankenMaint maint = Open<FrmBAStamBankenMaint>();
                Formulier.Typ(maint, "tbBankNaam", "Testbank");
                Formulier.Typ(maint, "tbBankSeparator", ";");
                Formulier.Typ(maint, "tbBankKopRegels", "0");
                Formulier.Typ(maint, "tbBankDatumFormaat", "yyyyMMdd");
                Formulier.Typ(maint, "tbBankDecimaalTeken", ",");
                Formulier.Typ(maint, "tbBankKolomDatum", "1");
                Formulier.Typ(maint, "tbBankKolomBedrag", "6");
                Formulier.Typ(maint, "tbBankKolomRekening", "3");
                Formulier.Klik(maint, "knZendatixBewaar");
                await Ui.Wacht(2000);
                // All filters together confirm that the date format and both column numbers were
                // stored as typed.
                object id = Omgeving.Scalar("Select BankID from BAccBanken where BankNaam = 'Testbank' and BankDatumFormaat = 'yyyyMMdd' and BankKolomBedrag = 6 and BankKolomRekening = 3");
                Assert.NotNull(id);

                lijst = Open<FrmBAStamBankenSelect>();
                await Ui.Wacht(1000);
                KlikCel(lijst, "knBewerk", "BankID", id);
                await Ui.Wacht(1500);
                maint = Open<FrmBAStamBankenMaint>();
                Assert.Equal("Testbank", Formulier.Zoek<Control>(maint, "tbBankNaam").Text);
                Formulier.Typ(maint, "tbBankKolomBedrag", "7");
                Formulier.Klik(maint, "knZendatixBewaar");
                await Ui.Wacht(2000);
                // Only the changed column is checked after the edit; Convert.ToInt32 accepts
                // whatever integer type the driver returns.
                Assert.Equal(7, Convert.ToInt32(Omgeving.Scalar("Select BankKolomBedrag from BAccBanken where BankID = @p0", id)));
            });
        }

        [Fact]
        public void NieuweGebruiker_WachtwoordMD5_KanInloggen()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                await Menu("Beheer", "Gebruikers");
                Formulier.Klik(Open<Template.FrmTemplateGebruikerSelect>(), "knZendatixNieuw");
                await Ui.Wacht(2000);
                Template.FrmTemplateGebruikerMaint maint = Open<Template.FrmTemplateGebruikerMaint>();
                Formulier.Typ(maint, "tbGebruikersnaam", "ab");
                // Leave handling on the user-name box must reject the two-character name with a
                // message.
                Verlaat(maint, "tbGebruikersnaam");
                Assert.Contains("minimaal 3 posities", Ui.LaatsteMelding());
                Formulier.Typ(maint, "tbGebruikersnaam", "nieuw");
                Verlaat(maint, "tbGebruikersnaam");
                Formulier.Typ(maint, "tbVolledigeNaam", "Nieuwe Gebruiker");
                Formulier.Typ(maint, "tbWachtwoordInvoer", "geheim1");
                Verlaat(maint, "tbWachtwoordInvoer");
                Formulier.Zoek<CheckBox>(maint, "cbActief").Checked = true;
                Formulier.Klik(maint, "knZendatixBewaar");
                // Polls at most 40 times 500 ms for the form to close after saving, rather than
                // using a fixed wait.
                for (int i = 0; i < 40 && !maint.IsDisposed; i++) await Ui.Wacht(500);
                // The name was typed in lower case but is expected in upper case, and the initials
                // equal that name. The password is compared with MySQL's md5 of the typed text, so
                // only the hash is stored.
                Assert.Equal(1L, Convert.ToInt64(Omgeving.Scalar("Select count(*) from BAccGebruikers where Gebruikersnaam = 'NIEUW' and Initialen = 'NIEUW' and Wachtwoord = md5('geheim1') and Actief = 1")));

                KlikCel(Open<Template.FrmTemplateGebruikerSelect>(), "knBewerk", "Gebruikersnaam", "NIEUW");
                await Ui.Wacht(2000);
                maint = Open<Template.FrmTemplateGebruikerMaint>();
                Assert.Equal("Nieuwe Gebruiker", Formulier.Zoek<Control>(maint, "tbVolledigeNaam").Text);
                // Opening the same menu item again must not add a second list: the tab page keyed
                // Gebruiker still holds exactly one select form.
                await Menu("Beheer", "Gebruikers");
                Assert.Equal(1, Tabbladen().TabPages["Gebruiker"].Controls.OfType<Template.FrmTemplateGebruikerSelect>().Count());
            });

            // The first login form receives the new credentials. The handler then replaces itself,
            // so any further login form is cancelled, and it returns true for every later form.
            Ui.BijDialoog = f =>
            {
                if (!(f is FrmWachtWoordInvoer)) return false;
                Formulier.Typ(f, "tbGebruiker", "nieuw");
                Formulier.Typ(f, "tbWachtwoord", "geheim1");
                Formulier.Klik(f, "knInloggen");
                Ui.BijDialoog = g => { if (g is FrmWachtWoordInvoer) Formulier.Klik(g, "knAnnuleer"); return true; };
                return true;
            };
            try
            {
                // Ui.Run returns the value of the lambda here, and the password form must report a
                // successful login.
                Assert.True(Ui.Run(async () => { await Ui.Wacht(1); return clWachtwoordGebruiker.ToonWachtwoordformulier(); }));
                // The program user must be the upper-case name, matching how it was stored; the
                // finally block restores beheer for later facts.
                Assert.Equal("NIEUW", RenteNix.Program.Gebruiker);
            }
            finally { Ui.BijDialoog = null; RenteNix.Program.Gebruiker = "beheer"; }
        }

        [Fact]
        public void ExportExcel_CategorieenEnDefinitiesNieuwEnBewerkt_Bewaard()
        {
            Omgeving.Start();
            Ui.WisMeldingen();
            Ui.Run(async () =>
            {
                // velden holds name, value pairs, so an odd count would index past the end. After
                // saving it polls at most 20 times 500 ms until the form closes.
                async Task Bewaar(Form maint, params string[] velden)
                {
                    for (int i = 0; i < velden.Length; i += 2) Formulier.Typ(maint, velden[i], velden[i + 1]);
                    Formulier.Klik(maint, "knBewaar");
                    for (int i = 0; i < 20 && !maint.IsDisposed; i++) await Ui.Wacht(500);
                }
                await Menu("Rapporten", "Export Excel");
                FrmCYRIVOExportExcelSelect lijst = Open<FrmCYRIVOExportExcelSelect>();
                // Enter in de lege lijst (geen CurrentCell)
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Formulier.Zoek<DataGridView>(lijst, "dgvSelect"), new object[] { new KeyEventArgs(Keys.Return) });
                // The Enter key press follows the key down; the final assertion on messages
                // requires that neither raises an error in the empty list.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Formulier.Zoek<DataGridView>(lijst, "dgvSelect"), new object[] { new KeyPressEventArgs('\r') });

                await Menu("Applicatie", "Export Excel", "Categorieen");
                FrmCYRIVOExportExcelCategorieSelect categorieen = Open<FrmCYRIVOExportExcelCategorieSelect>();
                foreach (string[] c in new[] { new[] { "ALG", "Algemeen" }, new[] { "BNK", "Bank" } })
                {
                    Formulier.Klik(categorieen, "knZendatixNieuw");
                    await Ui.Wacht(1000);
                    await Bewaar(Open<FrmCYRIVOExportExcelCategorieMaint>(), "tbExportExcelCategorieCode", c[0], "tbExportExcelCategorieOmschrijving", c[1]);
                }
                Formulier.Klik(categorieen, "knZendatixVervers");
                await Ui.Wacht(1000);
                // Categories are found by the Code column of the list, not by their id.
                KlikCel(categorieen, "knBewerk", "Code", "BNK");
                await Ui.Wacht(1000);
                FrmCYRIVOExportExcelCategorieMaint categorie = Open<FrmCYRIVOExportExcelCategorieMaint>();
                Assert.Equal("Bank", Formulier.Zoek<Control>(categorie, "tbExportExcelCategorieOmschrijving").Text);
                await Bewaar(categorie, "tbExportExcelCategorieOmschrijving", "Banken");

                await Menu("Applicatie", "Export Excel", "Definitie");
                foreach (string[] d in new[] { new[] { "Alle banken", "Select * from BAccBanken", "2" }, new[] { "Administraties", "Select * from BA001Administraties", "1" } })
                {
                    // lijst is the definitions list opened earlier from Rapporten; its Nieuw
                    // button is used after the Definitie menu item.
                    Formulier.Klik(lijst, "knZendatixNieuw");
                    await Ui.Wacht(1000);
                    await Bewaar(Open<FrmCYRIVOExportExcelMaint>(), "tbOmschrijving", d[0], "tbSQLText", d[1], "tbExportExcelCategorie", d[2]);
                }
                Formulier.Klik(lijst, "knZendatixVervers");
                await Ui.Wacht(1000);
                KlikCel(lijst, "knBewerk", "Omschrijving", "Administraties");
                await Ui.Wacht(1000);
                FrmCYRIVOExportExcelMaint definitie = Open<FrmCYRIVOExportExcelMaint>();
                Assert.Equal("Select * from BA001Administraties", Formulier.Zoek<Control>(definitie, "tbSQLText").Text);
                await Bewaar(definitie, "tbSQLText", "Select AdministratieCode from BA001Administraties");
            });
            // Ordered by the category number, the codes must come back with the edited description
            // for BNK.
            Assert.Equal("ALG=Algemeen|BNK=Banken", Omgeving.Scalar("Select group_concat(concat(ExportExcelCategorieCode, '=', ExportExcelCategorieOmschrijving) order by ExportExcelCategorie separator '|') from BA001ExportExcelCategorie"));
            // Each definition is stored with its category number and an Actief value of 1. Only
            // the SQL text of the second definition changes with the edit.
            Assert.Equal("Alle banken=Select * from BAccBanken=2=1|Administraties=Select AdministratieCode from BA001Administraties=1=1",
                Omgeving.Scalar("Select group_concat(concat(Omschrijving, '=', SQLText, '=', ExportExcelCategorie, '=', Actief) order by Volgnummer separator '|') from BA001ExportExcel"));
            // Messages containing these fragments would point to a failed SQL statement or an
            // unknown item during any of the steps above.
            Assert.DoesNotContain(Ui.Meldingen, m => m.Contains("exist") || m.Contains("Data too long") || m.Contains("gedefinieerd"));
        }

        [Fact]
        public void CodeGeneratieLog_LaatsteGeneratiePerTabel()
        {
            Omgeving.Start();
            // Two log rows for the same table with different dates; the list must show one row for
            // it.
            Omgeving.Exec("Insert into BAccCodeGeneratieLog (CodeGeneratieTabel, CodeGeneratieLogComputer, CodeGeneratieLogGebruiker, CodeGeneratieLogDatum) " +
                          "values ('BAccBanken', '', 'beheer', '2026-01-02'), ('BAccBanken', '', 'beheer', '2026-03-04')");
            Ui.Run(async () =>
            {
                await Menu("Applicatie", "CodeGeneratieLog");
                FrmZendatixCodeGeneratieLogSelect log = Open<FrmZendatixCodeGeneratieLogSelect>();
                DataGridViewRow rij = Formulier.Zoek<DataGridView>(log, "dgvSelect").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["CodeGeneratieTabel"].Value) == "BAccBanken");
                // Single requires exactly one BAccBanken row, and its date must be the later of
                // the two.
                Assert.Equal(new DateTime(2026, 3, 4), Convert.ToDateTime(rij.Cells["Datum"].Value));
                log.Close();
            });
        }

        [Fact]
        public void MySQL_CommandoUitgevoerd_ConnectionsGetoond()
        {
            Omgeving.Start();
            // The state shared with the dialog handler: whether the command was sent, the first
            // status list read, and the grid source seen before Flush.
            bool gestuurd = false;
            List<string> status = null;
            object voorFlush = null;
            Ui.BijDialoog = f =>
            {
                // The command form is filled and submitted only once; later appearances fall
                // through to the final branch and are closed.
                if (f is FrmZendatixMySQL && !gestuurd)
                {
                    gestuurd = true;
                    Formulier.Typ(f, "tbPassword", "bankaccount");
                    Formulier.Typ(f, "tbCommand", "Insert into BAccBanken (BankID, BankNaam) values (11, 'Via MySQL')");
                    Formulier.Klik(f, "knHetzner");
                }
                else if (f is FrmZendatixMySQLConnections && status == null)
                {
                    List<string> rijen = Formulier.Zoek<DataGridView>(f, "dgvSelect").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToList();
                    if (rijen.Count == 0) return true; // nog aan het laden
                    status = rijen;
                    // The DataSource is remembered so a later call can tell whether Flush has
                    // already replaced the list.
                    voorFlush = Formulier.Zoek<DataGridView>(f, "dgvSelect").DataSource;
                    Formulier.Klik(f, "knZendatixNieuw"); // Flush
                }
                else if (f is FrmZendatixMySQLConnections && Formulier.Zoek<DataGridView>(f, "dgvSelect").DataSource == voorFlush) return true; // Flush ververst de lijst
                else f.Close();
                return true;
            };
            try
            {
                Ui.WisMeldingen();
                Ui.Run(async () =>
                {
                    await Menu("Applicatie", "MySQL", "MySQL Commandos");
                    await Menu("Applicatie", "MySQL", "MySQL Connections");
                });
            }
            finally { Ui.BijDialoog = null; }
            // The insert sent through the command form must be visible in the database.
            Assert.Equal("Via MySQL", Omgeving.Scalar("Select BankNaam from BAccBanken where BankID = 11"));
            // The first non-empty connections list must include the Threads_connected status.
            Assert.Contains("Threads_connected", status);
            // Neither screen may produce any message.
            Assert.Empty(Ui.Meldingen);
        }

        [Fact]
        public void VerversStamtabellen_LaadtDeAdministratiesOpnieuw()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                // pubdtAdministraties(false) returns the table the program already loaded, so a
                // row added directly in the database is not counted until the refresh.
                int voor = (await BankAccount.DataLayer.Administraties.Administraties.pubdtAdministraties(false)).Rows.Count;
                Administratie("NL12VERV0000000001", 2026, 0);
                Assert.Equal(voor, (await BankAccount.DataLayer.Administraties.Administraties.pubdtAdministraties(false)).Rows.Count);
                await Menu("Help", "Ververs stamtabellen");
                // After Ververs stamtabellen the same call must include the added administration.
                Assert.Equal(voor + 1, (await BankAccount.DataLayer.Administraties.Administraties.pubdtAdministraties(false)).Rows.Count);
            });
        }

        [Fact]
        public void Spraakherkenning_TekstInHetVak()
        {
            Omgeving.Start();
            // The queued text is handed out once by SpeechService.HerkenEenmaalAsync; later calls
            // get an empty string.
            Stubs.SpeechService.Voorbeelden.Enqueue("Boodschappen bij de bakker");
            string tekst = null;
            Ui.BijDialoog = f =>
            {
                if (!(f is FrmZendatixSpeechToText)) return false;
                // On the first call tekst is null, so it is set to empty and the microphone button
                // is clicked. Later calls wait until tbInput is filled, then take its text and
                // close the form.
                if (tekst == null) { tekst = ""; Formulier.Klik(f, "knMicrofoon"); }
                else if (Formulier.Zoek<Control>(f, "tbInput").Text != "") { tekst = Formulier.Zoek<Control>(f, "tbInput").Text; f.Close(); }
                return true;
            };
            try { Ui.Run(() => Menu("Help", "Systeeminformatie", "Spraakherkenning")); }
            finally { Ui.BijDialoog = null; }
            Assert.Equal("Boodschappen bij de bakker", tekst);
        }

        [Fact]
        public void Vestiging_NieuwEnBewerkt_Bewaard()
        {
            Omgeving.Start();
            Ui.Run(async () =>
            {
                await Menu("Beheer", "Vestigingen");
                FrmTemplateVestigingSelect lijst = Open<FrmTemplateVestigingSelect>();
                Formulier.Klik(lijst, "knZendatixNieuw");
                await Ui.Wacht(2000);
                FrmVestigingMaint maint = Open<FrmVestigingMaint>();
                Formulier.Typ(maint, "tbVestigingNaam", "Filiaal Oost");
                Formulier.Klik(maint, "knBewaar");
                await Ui.Wacht(1500);
                // The new branch is expected to be stored under number 2.
                Assert.Equal("Filiaal Oost", Omgeving.Scalar("Select VestigingNaam from BAccVestigingen where VestigingNummer = 2"));

                lijst = Open<FrmTemplateVestigingSelect>();
                await Ui.Wacht(1000);
                KlikCel(lijst, "knBewerk", "VestigingNummer", 2);
                await Ui.Wacht(1500);
                // The edit screen is looked up as a different form type than the one opened by
                // Nieuw.
                maint = Open<FrmTemplateVestigingMaint>();
                Assert.Equal("Filiaal Oost", Formulier.Zoek<Control>(maint, "tbVestigingNaam").Text);
                Formulier.Typ(maint, "tbVestigingNaam", "Filiaal West");
                Formulier.Klik(maint, "knBewaar");
                await Ui.Wacht(1500);
            });
            Assert.Equal("Filiaal West", Omgeving.Scalar("Select VestigingNaam from BAccVestigingen where VestigingNummer = 2"));
        }

        [Fact]
        public void SysteemTabelStandaard_UitHetApplicatieMenu_ToontDeStandaardwaardes()
        {
            Omgeving.Start();
            // The extra row goes into BAccSysteemTabel, while the grid is compared with
            // BAccSysteemTabelStandaard only, so this row must not change what the screen shows.
            Omgeving.Exec("Insert into BAccSysteemTabel (VolgNummer, Omschrijving, sWaarde, nWaarde) values (91, 'Alleen een teller', '', 7)");
            Ui.Run(async () =>
            {
                await Menu("Applicatie", "Zendatix", "Systeem", "SysteemTabel standaard");
                DataGridView dgv = Formulier.Zoek<DataGridView>(Open<FrmSysteemTabelStandaard>(), "dgvSelect");
                // Descriptions must match in VolgNummer order and count, with the grid's new-row
                // entry excluded.
                Assert.Equal(Omgeving.Query("Select Omschrijving from BAccSysteemTabelStandaard order by VolgNummer").Rows.Cast<System.Data.DataRow>().Select(r => r[0]),
                    dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Omschrijving"].Value));
            });
        }
    }

    /// <summary>
    /// Bestand › Afsluiten, in een eigen klasse en dus een eigen proces: Application.Exit beeindigt de UI-thread
    /// </summary>
    public class AfsluitenTests
    {
        [Fact]
        public void Afsluiten_SluitHetProgramma()
        {
            Omgeving.Start();
            // Kept outside Ui.Run so the assertions can check the form after the UI has stopped.
            frmContainer container = null;
            Ui.Run(async () =>
            {
                // A fresh container, not the shared one of BankAccountTests, is created and shown
                // here.
                container = new frmContainer();
                container.Show();
                await Ui.Wacht(1000);
                ToolStripMenuItem bestand = container.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Bestand");
                bestand.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Afsluiten").PerformClick();
            });
            // Afsluiten must have disposed the container and removed every frmContainer from
            // OpenForms.
            Assert.True(container.IsDisposed);
            Assert.Empty(Application.OpenForms.OfType<frmContainer>());
        }
    }
}
