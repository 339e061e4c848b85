/*
 * Builds the application's main MenuStrip and wires each item to a static handler. MaakMenu
 * appends the top-level menus in a fixed order, so the menu bar reads Bestand, Bank, Import, Stam,
 * Beheer, Rapporten, Applicatie, Help. Bestand and Help are always added. The middle groups appear
 * when RenteNix.Program.ZendatixMedewerker is set or clBevoegdheden grants the matching category,
 * and Applicatie appears only for ZendatixMedewerker. Most handlers open their form on a named tab
 * through Formulieren.FormulierOpTabblad, while the log, MySQL, speech and Export Excel category
 * forms open as separate windows.
 */
using RenteNix;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace BankAccount
{
    public static partial class clTemplateMenu
    {
        /// <summary>
        /// Het containerformulier, variabele kan worden gevuld te paste code
        /// Zodra binnen Zendatix?F6?ZendatixMenu het containerformulier met Paste SCM wordt geopend wordt deze variabele gezet
        /// </summary>
        public static Form pubContainerFormulier;

        /// <summary>
        /// The permission checks are awaited one after another. Because || short-circuits, a
        /// ZendatixMedewerker user triggers no BevoegdheidCategorie calls at all, while any other
        /// user is checked once per category, in order. Example: a user granted only BANK and
        /// RAPPORT gets Bestand, Bank, Rapporten and Help.
        /// </summary>
        public async static Task<MenuStrip> MaakMenu()
        {
            MenuStrip msMain = new MenuStrip();

            // menu Bestand, Afsluiten, en Taakbalk is in de meeste applikaties gelijk en nodig
            MaakMenuBestand(msMain);

            // Aan elk if-test kan een bevoegdheid worden gekoppeld, hier is BANK bijv. gedefinieerd
            if (RenteNix.Program.ZendatixMedewerker || await clBevoegdheden.BevoegdheidCategorie("BANK", Program.Gebruiker))
            {
                MaakMenuBank(msMain);
            }

            if (RenteNix.Program.ZendatixMedewerker || await clBevoegdheden.BevoegdheidCategorie("CSV", Program.Gebruiker))
            {
                MaakMenuCSV(msMain);
            }

            if (RenteNix.Program.ZendatixMedewerker || await clBevoegdheden.BevoegdheidCategorie("STAM", Program.Gebruiker))
            {
                MaakMenuStam(msMain);
            }

            if (RenteNix.Program.ZendatixMedewerker || await clBevoegdheden.BevoegdheidCategorie("BEHEER", Program.Gebruiker))
            {
                MaakMenuBeheer(msMain);
            }

            if (RenteNix.Program.ZendatixMedewerker || await clBevoegdheden.BevoegdheidCategorie("RAPPORT", Program.Gebruiker))
            {
                MaakMenuRapporten(msMain);
            }

            // Applicatie is ongetwijfeld een categorie!
            if (RenteNix.Program.ZendatixMedewerker)
            {
                MaakMenuApplicatie(msMain);
            }

            // menu Help is in de meeste applikaties gelijk en nodig
            MaakMenuHelp(msMain);

            return msMain;
        }
        
        /// <summary>
        /// Application.Exit ends the Application.Run loop started in Program.Main and closes the
        /// container form along with every other open window.
        /// </summary>
        private static void TsmBestandAfsluiten_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #region Menuopbouw
        /// <summary>
        /// Always added first, which makes Bestand the leftmost menu; Afsluiten is its only item.
        /// </summary>
        private static void MaakMenuBestand(MenuStrip msMain)
        {
            // hoofdmenu groep incl tooltip
            ToolStripMenuItem tsmBestand = new ToolStripMenuItem("Bestand");
            msMain.Items.Add(tsmBestand);
            // submenu item (weer) incl tooltip
            ToolStripMenuItem tsmBestandAfsluiten = new ToolStripMenuItem("Afsluiten");
            tsmBestandAfsluiten.ToolTipText = "Afsluiten programma " + RenteNix.Program.Applicatie;
            tsmBestandAfsluiten.Click += new System.EventHandler(TsmBestandAfsluiten_Click);
            tsmBestand.DropDownItems.Add(tsmBestandAfsluiten);           
        }
        /// <summary>
        /// Bank holds a single item, Mutaties, which opens FrmBABankMutaties on a tab named
        /// Mutaties.
        /// </summary>
        private static void MaakMenuBank(MenuStrip msMain)
        {
            ToolStripMenuItem tsmBank = new ToolStripMenuItem("Bank");
            tsmBank.ToolTipText = "Coderen bankmutaties";
            msMain.Items.Add(tsmBank);
            ToolStripMenuItem tsmBankMutaties = new ToolStripMenuItem("Mutaties");
            tsmBankMutaties.ToolTipText = "Toevoegen van rubrieken aan bankmutaties";
            tsmBank.DropDownItems.Add(tsmBankMutaties);
            tsmBankMutaties.Click += new System.EventHandler(TsmBankMutaties_Click);
        }

        private static async void TsmBankMutaties_Click(object sender, EventArgs e)
        {
            await RenteNix.Formulieren.FormulierOpTabblad(new FrmBABankMutaties(), "Mutaties");
        }
        /// <summary>
        /// Import is a top-level item with no dropdown, so its Click handler fires directly from
        /// the menu bar.
        /// </summary>
        private static void MaakMenuCSV(MenuStrip msMain)
        {
            ToolStripMenuItem tsmCSV = new ToolStripMenuItem("Import");
            tsmCSV.ToolTipText = "Importeer een CSV bestand met bankmutaties";
            msMain.Items.Add(tsmCSV);

            tsmCSV.Click += new EventHandler(TsmCSVImport_Click);
        }
        /// <summary>
        /// The account table from dtRekeningen(false) is awaited first and then passed to
        /// vulMutatiesInlees; no tab form is opened here.
        /// </summary>
        private static async void TsmCSVImport_Click(object sender, EventArgs e)
        {
            DataLayer.Mutaties.Mutaties.vulMutatiesInlees(await DataLayer.Rekeningen.Rekeningen.dtRekeningen(false));
        }

        /// <summary>
        /// Beheer always gets both Gebruikers and Vestigingen once the BEHEER check in MaakMenu has
        /// passed.
        /// </summary>
        private static void MaakMenuBeheer(MenuStrip msMain)
        {
            ToolStripMenuItem tsmBeheer = new ToolStripMenuItem("Beheer");
            msMain.Items.Add(tsmBeheer);

            ToolStripMenuItem tsmBeheerGebruikers = new ToolStripMenuItem("Gebruikers");
            tsmBeheerGebruikers.ToolTipText = "Aanmaken en onderhouden gebruikers";
            tsmBeheer.DropDownItems.Add(tsmBeheerGebruikers);
            tsmBeheerGebruikers.Click += new EventHandler(TsmBeheerGebruikers_Click);

            ToolStripMenuItem tsmBeheerVestigingen = new ToolStripMenuItem("Vestigingen");
            tsmBeheerVestigingen.ToolTipText = "Aanmaken en onderhouden vestigingen";
            tsmBeheer.DropDownItems.Add(tsmBeheerVestigingen);
            tsmBeheerVestigingen.Click += new EventHandler(TsmVestigingen_Click);

        }
        private static async void TsmBeheerGebruikers_Click(object sender, EventArgs e)
        {
            await RenteNix.Formulieren.FormulierOpTabblad(new Template.FrmTemplateGebruikerSelect(), "Gebruiker");
        }
        /// <summary>
        /// The Stam menu is added before its items are decided. A user who has STAM but fails the
        /// STAMADMIN check and is not ZendatixMedewerker gets a Stam menu with no items. STAMADMIN
        /// is checked with BevoegdheidGebruiker, not with the BevoegdheidCategorie call used in
        /// MaakMenu.
        /// </summary>
        private static async void MaakMenuStam(MenuStrip msMain)
        {
            ToolStripMenuItem tsmStam = new ToolStripMenuItem("Stam");
            msMain.Items.Add(tsmStam);
            if (RenteNix.Program.ZendatixMedewerker || await clBevoegdheden.BevoegdheidGebruiker("STAMADMIN", Program.Gebruiker))
            {
                ToolStripMenuItem tsmStamAdministratie = new ToolStripMenuItem("Administratie");
                tsmStamAdministratie.ToolTipText = "Aanmaken en onderhouden administraties (bankrekeningen per jaar)";
                tsmStam.DropDownItems.Add(tsmStamAdministratie);
                tsmStamAdministratie.Click += new EventHandler(TsmStamAdmin_Click);
            }
            if (RenteNix.Program.ZendatixMedewerker)
            {
                ToolStripMenuItem tsmStamBanken = new ToolStripMenuItem("Banken");
                tsmStamBanken.ToolTipText = "Definieer banken en hun eigenschappen voor inlezen CSV";
                // Banken is shown only to ZendatixMedewerker users and is tinted with
                // ZendatixColor.
                tsmStamBanken.BackColor = RenteNix.Program.ZendatixColor;
                tsmStam.DropDownItems.Add(tsmStamBanken);
                tsmStamBanken.Click += new EventHandler(TsmStamBanken_Click);
            }
        }

        private static async void TsmStamBanken_Click(object sender, EventArgs e)
        {
            await RenteNix.Formulieren.FormulierOpTabblad(new FrmBAStamBankenSelect(), "BANK STAM");
        }

        private static async void TsmStamAdmin_Click(object sender, EventArgs e)
        {
            await RenteNix.Formulieren.FormulierOpTabblad(new FrmBAStamAdministratieSelect(), "Administratie");
        }

        /// <summary>
        /// Ververs stamtabellen sits directly under Help. Spraakherkenning is a sub-item of
        /// Systeeminformatie, not of Help itself.
        /// </summary>
        private static void MaakMenuHelp(MenuStrip msMain)
        {
            ToolStripMenuItem tsmHelp = new ToolStripMenuItem("Help");
            msMain.Items.Add(tsmHelp);
            ToolStripMenuItem tsmHelpVerversStamTabellen = new ToolStripMenuItem("Ververs stamtabellen");
            tsmHelpVerversStamTabellen.ToolTipText = "Laad de tabellen met vaste gegevens opnieuw (bijv. als op andere computer gewijzigd) ";
            tsmHelp.DropDownItems.Add(tsmHelpVerversStamTabellen);
            tsmHelpVerversStamTabellen.Click += new EventHandler(TsmHelpVerversStamTabellen_Click);

            ToolStripMenuItem tsmHelpSystemInfo = new ToolStripMenuItem("Systeeminformatie"); // FrmSystemInformation
            tsmHelpSystemInfo.ToolTipText = "Gegevens computer/verbinding etc";
            tsmHelp.DropDownItems.Add(tsmHelpSystemInfo);

            ToolStripMenuItem tsmHelpSystemInfoSpeakHerkennen = new ToolStripMenuItem("Spraakherkenning"); 
            tsmHelpSystemInfoSpeakHerkennen.ToolTipText = "Een demonstratie van de mogelijkheden van spraakherkenning";
            tsmHelpSystemInfo.DropDownItems.Add(tsmHelpSystemInfoSpeakHerkennen);
            tsmHelpSystemInfoSpeakHerkennen.Click += new EventHandler(TsmSpraakHerkenningDemo_Click);

        }

        /// <summary>
        /// Opened modally; the using block disposes the form once ShowDialog returns.
        /// </summary>
        private static void TsmSpraakHerkenningDemo_Click(object sender, EventArgs e)
        {
            using (FrmZendatixSpeechToText frm = new FrmZendatixSpeechToText())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The reload is awaited inside the handler, so the menu click returns before
        /// VerversStamTabellen finishes.
        /// </summary>
        private static async void TsmHelpVerversStamTabellen_Click(object sender, EventArgs e)
        {
            await clTemplateUtils.VerversStamTabellen();
        }
        /// <summary>
        /// Rapporten holds one item, which opens the Export Excel select form on its own tab.
        /// </summary>
        private static void MaakMenuRapporten(MenuStrip msMain)
        {
            ToolStripMenuItem tsmRapporten = new ToolStripMenuItem("Rapporten");
            msMain.Items.Add(tsmRapporten);

            ToolStripMenuItem tsmRapportExportExcel = new ToolStripMenuItem("Export Excel");
            tsmRapportExportExcel.ToolTipText = "Maatwerk queries, te exporteren als Excel bestanden";
            tsmRapporten.DropDownItems.Add(tsmRapportExportExcel);
            tsmRapportExportExcel.Click += new EventHandler(TsmRapportExportExcel_Click);
        }
        private static async void TsmRapportExportExcel_Click(object sender, EventArgs e)
        {
            await RenteNix.Formulieren.FormulierOpTabblad(new RenteNix.FrmCYRIVOExportExcelSelect(), "Export Excel");
        }
        /// <summary>
        /// AddZendatixMenuItems fills tsmAppl first, so its items come before Export Excel,
        /// CodeGeneratieLog and MySQL. Definitie reuses TsmRapportExportExcel_Click and so opens
        /// the same form as Rapporten &gt; Export Excel.
        /// </summary>
        private static void MaakMenuApplicatie(MenuStrip msMain)
        {
            ToolStripMenuItem tsmAppl = new ToolStripMenuItem("Applicatie");
            msMain.Items.Add(tsmAppl);

            // Menuitems Zendatix applicatie (greyed out als geen rechten)
            clZendatixMenuApplicatie.AddZendatixMenuItems(tsmAppl);

            ToolStripMenuItem tsmAppl2 = new ToolStripMenuItem("Export Excel");
            tsmAppl.DropDownItems.Add(tsmAppl2);

            ToolStripMenuItem tsmAppl22 = new ToolStripMenuItem("Categorieen");
            tsmAppl22.ToolTipText = "Onderhouden en bewerken Export Excel categorieen";
            tsmAppl2.DropDownItems.Add(tsmAppl22);
            tsmAppl22.Click += new EventHandler(TsmExportExcelCategorie_Click);

            ToolStripMenuItem tsmAppl21 = new ToolStripMenuItem("Definitie");
            tsmAppl21.ToolTipText = "Definieren Export Excel queries";
            tsmAppl2.DropDownItems.Add(tsmAppl21);
            tsmAppl21.Click += new EventHandler(TsmRapportExportExcel_Click);

            ToolStripMenuItem tsmAppl5 = new ToolStripMenuItem("CodeGeneratieLog");
            tsmAppl5.ToolTipText = "Een overzicht van de laatste CodeGeneratie (DataLayer) per tabel";
            tsmAppl.DropDownItems.Add(tsmAppl5);
            tsmAppl5.Click += new EventHandler(TsmCodeGeneratieLog_Click);

            ToolStripMenuItem tsmAppl6 = new ToolStripMenuItem("MySQL");
            tsmAppl6.ToolTipText = "MySQL utilities";
            tsmAppl.DropDownItems.Add(tsmAppl6);

            ToolStripMenuItem tsmAppl61 = new ToolStripMenuItem("MySQL Commandos");
            tsmAppl61.ToolTipText = "Geef instructies aan de MySQL database";
            tsmAppl6.DropDownItems.Add(tsmAppl61);
            tsmAppl61.Click += new EventHandler(TsmMySQLCommands_Click);

            ToolStripMenuItem tsmAppl62 = new ToolStripMenuItem("MySQL Connections");
            tsmAppl62.ToolTipText = "Overzicht van openstaande en andere connections";
            tsmAppl6.DropDownItems.Add(tsmAppl62);
            tsmAppl62.Click += new EventHandler(TsmMySQLConnections_Click);
        }

        /// <summary>
        /// Shown modeless, so this window stays open beside the container. The two MySQL forms
        /// below use ShowDialog instead and block the menu until they are closed.
        /// </summary>
        private static void TsmCodeGeneratieLog_Click(object sender, EventArgs e)
        {
            FrmZendatixCodeGeneratieLogSelect frm = new FrmZendatixCodeGeneratieLogSelect();
            frm.Show();
        }
        private static void TsmMySQLCommands_Click(object sender, EventArgs e)
        {
            FrmZendatixMySQL frm = new FrmZendatixMySQL();
            frm.ShowDialog();
        }
        private static void TsmMySQLConnections_Click(object sender, EventArgs e)
        {
            FrmZendatixMySQLConnections frm = new FrmZendatixMySQLConnections();
            frm.ShowDialog();
        }
        /// <summary>
        /// Any exception from constructing FrmTemplateVestigingSelect or from FormulierOpTabblad
        /// lands in the catch. The catch shows the same message whatever the actual cause was.
        /// </summary>
        private static async void TsmVestigingen_Click(object sender, EventArgs e)
        {
            try
            {
                // Classname = formulier  + "Select"
                await RenteNix.Formulieren.FormulierOpTabblad(new FrmTemplateVestigingSelect(), "Vestiging");
            }
            catch
            {
                // Kopieer formulieren FrmTemplateVestigingSelect en FrmTemplateVestigingMaint 
                RenteNix.ZendatixMessageBoxNew.Show("Formulier FrmTemplateVestigingSelect niet aangetroffen in deze applicatie, kopieer ook FrmTemplateVestigingMaint vanuit ZendatixTemplate (en denk aan namespaces!)", "");
            }
        }
        /// <summary>
        /// Unlike the other Export Excel entries, this form does not go through FormulierOpTabblad.
        /// It gets the container form and tab control names from RenteNix.Program and is then shown
        /// as a separate window.
        /// </summary>
        private static void TsmExportExcelCategorie_Click(object sender, EventArgs e)
        {
            RenteNix.FrmCYRIVOExportExcelCategorieSelect frm = new RenteNix.FrmCYRIVOExportExcelCategorieSelect();
            frm.pubNaamContainerFormulierMetTabbladen = RenteNix.Program.pubNaamContainerFormulierApplicatie;
            frm.pubNaamTabcontrolOpContainerForm = RenteNix.Program.pubNaamTabcontrolContainerformulier;
            frm.Show();
        }
        #endregion
    }
}
