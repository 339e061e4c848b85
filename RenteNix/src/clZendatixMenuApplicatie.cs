/*
 * Adds a Zendatix submenu under the given Applicatie menu item, with grouped submenus of framework
 * screens. Groep creates a submenu. Tabblad and Dialoog each add an item holding a factory, so
 * every click builds a fresh form. Tabblad items open the form on a tab through
 * Formulieren.FormulierOpTabblad, and Dialoog items open it modally. Every item is enabled only
 * when Program.ZendatixMedewerker was true at the moment the menu was built.
 */
using System;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Menuitems van de Zendatix schermen in het menu Applicatie van een applicatie (greyed out als geen rechten)
    /// </summary>
    public static class clZendatixMenuApplicatie
    {
        public static void AddZendatixMenuItems(ToolStripMenuItem tsmAppl)
        {
            ToolStripMenuItem tsmZendatix = new ToolStripMenuItem("Zendatix");
            tsmAppl.DropDownItems.Add(tsmZendatix);

            ToolStripMenuItem tsmTabellen = Groep(tsmZendatix, "Tabellen");
            Tabblad(tsmTabellen, "TabelVelden", () => new ZendatixTabelVelden());
            Dialoog(tsmTabellen, "Tabelonderhoud", () => new FrmZendatixTablesMaint());
            Tabblad(tsmTabellen, "FormulierVelden", () => new ZendatixFormulierVelden());
            // The analysis form gets both table names from Program instead of looking them up
            // itself.
            Tabblad(tsmTabellen, "FormulierVelden analyse", () => new ZendatixFormulierVeldenAnalyse { pubNaamTabelVeldenTabel = Program.pubNaamTabelVeldenTabel, pubNaamFormulierVeldenTabel = Program.pubNaamFormulierVeldenTabel });
            Dialoog(tsmTabellen, "Tabellen verwijderen", () => new FrmDropTables());
            Dialoog(tsmTabellen, "Logboektabellen", () => new FrmMaakLogboekTabellen(Program.ConnectString, Program.pubNaamTabelVeldenTabel, Program.ApplicatiePrefix, Program.AantalCijfersClientTabel, Program.ApplicatiePrefix + "ccLogboekTabellen"));
            Tabblad(tsmTabellen, "Documentatie tabellen", () => new FrmDocumentatieTabellen(Program.pubNaamTabelVeldenTabel, Program.ConnectString, Program.Applicatie, ""));
            Tabblad(tsmTabellen, "SafeNameSpace", () => new FrmZendatixSafeProjectName());
            Tabblad(tsmTabellen, "Views", () => new FrmZendatixViewSelect { ConnectString = Program.ConnectString, ViewTabelNaam = Program.ApplicatiePrefix + "ccViews", ApplicatieCode = Program.ApplicatiePrefix });

            ToolStripMenuItem tsmBevoegdheden = Groep(tsmZendatix, "Bevoegdheden");
            Tabblad(tsmBevoegdheden, "Categorieen", () => new FrmZendatixBevoegdheidCategorieSelect());
            Tabblad(tsmBevoegdheden, "Bevoegdheden", () => new FrmZendatixBevoegdhedenSelect());
            Tabblad(tsmBevoegdheden, "Categorie per vestiging", () => new FrmZendatixBevoegdheidCategorieVestiging());

            ToolStripMenuItem tsmSysteem = Groep(tsmZendatix, "Systeem");
            Tabblad(tsmSysteem, "SysteemTabel standaard", () => new FrmSysteemTabelStandaard(Program.ConnectString, Program.ApplicatiePrefix + "ccSysteemTabelStandaard", ""));
            Tabblad(tsmSysteem, "SysteemTabel waardes", () => new FrmSysteemTabelWaardes());
            Tabblad(tsmSysteem, "Gebruikersmeldingen", () => new FrmZendatixUserMessages());
            Tabblad(tsmSysteem, "Log SQL", () => new ZendatixLogSQL());
            Tabblad(tsmSysteem, "Log datatables", () => new FrmZendatixLogDatatable());
            Tabblad(tsmSysteem, "Log tabelonderhoud", () => new FrmScrrptaLogTableMaintenance());
            Dialoog(tsmSysteem, "Info", () => new FrmZendatixInfo());
            Dialoog(tsmSysteem, "Versie", () => new FrmZendatixVersie());

            ToolStripMenuItem tsmSQL = Groep(tsmZendatix, "SQL");
            Tabblad(tsmSQL, "SQL resultaten", () => new FrmZendatixSQLResults());
            Tabblad(tsmSQL, "Nieuwste 30", () => new FrmZendatixNieuwste30Select());

            ToolStripMenuItem tsmCSV = Groep(tsmZendatix, "CSV");
            Tabblad(tsmCSV, "Import CSV", () => new frmZendatixImportCSV2020());
            Tabblad(tsmCSV, "Import tabellen", () => new CSV2020.frmZendatixImportCSVTablesSelect());
            Dialoog(tsmCSV, "Inlezen CSV", () => new FrmZendatixInlezenCSV());
            Dialoog(tsmCSV, "CSV naar tabel", () => new FrmZendatixCSVImport());

            ToolStripMenuItem tsmTekst = Groep(tsmZendatix, "Teksten");
            Tabblad(tsmTekst, "Autotekst", () => new FrmZendatixAutoTekst());
            Dialoog(tsmTekst, "Snippets", () => new FrmZendatixAutotextSnippets());
            Tabblad(tsmTekst, "Tips", () => new FrmZendatixTipSelect());
            Tabblad(tsmTekst, "Functionaliteitswensen", () => new FrmZendatixFunctionaliteitsWensenSelect());
            Tabblad(tsmTekst, "Wensen", () => new FrmZendatixWensenSelect { frmConnectString = Program.ConnectString, frmVestiging = Program.Vestiging, frmApplicatieVoorvoegsel = Program.ApplicatiePrefix, frmGebruiker = Program.Gebruiker });

            ToolStripMenuItem tsmGrid = Groep(tsmZendatix, "Grids");
            Dialoog(tsmGrid, "Open formulier", () => new FrmZendatixOpenForm());
            Dialoog(tsmGrid, "Test DGV", () => new FrmZendatixTestDGV());

            ToolStripMenuItem tsmMail = Groep(tsmZendatix, "Mail");
            Tabblad(tsmMail, "Datatables mailen", () => new FrmZendatixMailDataTableToZendatix());
            Dialoog(tsmMail, "Email status", () => new FrmZendatixEmailStatus());
            Tabblad(tsmMail, "Tweety", () => new FrmZendatixTweetySelect { NaamTweetyTabel = Program.ApplicatiePrefix + "ccTweets", ConnectString = Program.ConnectString });
            Dialoog(tsmMail, "Tweet versturen", () => new FrmZendatixTweetyMail { NaamTweetyTabel = Program.ApplicatiePrefix + "ccTweets", ConnectString = Program.ConnectString });
            Dialoog(tsmMail, "Foutmelding", () => new FrmZendatixFoutmelding());

            ToolStripMenuItem tsmNetwerk = Groep(tsmZendatix, "Netwerk");
            Dialoog(tsmNetwerk, "Postcode", () => new FrmZendatixPostcodeAPI());
            Dialoog(tsmNetwerk, "Verbinding testen", () => new FrmZendatixConnectionTest());
            Tabblad(tsmNetwerk, "TraceRoute", () => new FrmZendatixTraceRouteResults());
            // This item runs an action instead of opening a form, so it is built by hand. It keeps
            // the same enabled rule.
            ToolStripMenuItem tsmTrace = new ToolStripMenuItem("TraceRoute uitvoeren") { Enabled = Program.ZendatixMedewerker };
            tsmTrace.Click += (sender, e) => TraceRoute.TraceRouteResult(InputBox.Show("Computer of IP-adres", "", "127.0.0.1").Text);
            tsmNetwerk.DropDownItems.Add(tsmTrace);
            Dialoog(tsmNetwerk, "Netwerkscans", () => new FrmZendatixNetwerkScans());
            // The factory runs on click, so the file name is asked first and stored in Tag before
            // the dialog opens.
            Dialoog(tsmNetwerk, "Afbeelding", () => new FrmBSToonAfbeelding { Tag = InputBox.Show("Bestandsnaam van de afbeelding", "", "").Text });

            ToolStripMenuItem tsmBeveiliging = Groep(tsmZendatix, "Beveiliging");
            // GeheimGebruiker runs inside the factory, so the secret is read from the database at
            // each click and not when the menu is built.
            Dialoog(tsmBeveiliging, "Two factor QR", () => new frmZendatixTwoFactorQR { pubSecret = GeheimGebruiker(), pubGebruikersNaam = Program.Gebruiker });
            Dialoog(tsmBeveiliging, "Webcam", () => new FrmZendatixWebcam());
            Dialoog(tsmBeveiliging, "Certificaten", () => new FrmZendatixSysteemCertificaatSelect());
        }

        /// <summary>
        /// Geheim voor tweestapsverificatie van de ingelogde gebruiker
        /// </summary>
        private static string GeheimGebruiker()
        {
            // Convert.ToString turns both a missing row (null) and a NULL column (DBNull) into an
            // empty string, so the caller never receives null.
            using (MySqlConnection Verbinding = new MySqlConnection(Program.ConnectString))
            using (MySqlCommand Opdracht = new MySqlCommand("Select `2FactorSecret` from " + Program.ApplicatiePrefix + "ccGebruikers where Gebruikersnaam = @Gebruiker", Verbinding))
            {
                Opdracht.Parameters.AddWithValue("@Gebruiker", Program.Gebruiker);
                Verbinding.Open();
                return Convert.ToString(Opdracht.ExecuteScalar());
            }
        }

        /// <summary>
        /// Returns the new submenu so that the callers can add their items to it.
        /// </summary>
        private static ToolStripMenuItem Groep(ToolStripMenuItem tsmParent, string Naam)
        {
            ToolStripMenuItem tsmGroep = new ToolStripMenuItem(Naam);
            tsmParent.DropDownItems.Add(tsmGroep);
            return tsmGroep;
        }

        /// <summary>
        /// Select- en onderhoudsformulieren op een tabblad van het containerformulier
        /// </summary>
        private static void Tabblad(ToolStripMenuItem tsmGroep, string Naam, Func<ZendatixForm> NieuwFormulier)
        {
            // Enabled is read once, when the menu is built, so a later change to
            // ZendatixMedewerker does not update the item.
            ToolStripMenuItem tsmItem = new ToolStripMenuItem(Naam) { Enabled = Program.ZendatixMedewerker };
            // NieuwFormulier() runs on each click, so closing a tab and clicking again creates a
            // new instance.
            tsmItem.Click += async (sender, e) => await Formulieren.FormulierOpTabblad(NieuwFormulier(), Naam);
            tsmGroep.DropDownItems.Add(tsmItem);
        }

        /// <summary>
        /// Overige formulieren als dialoog
        /// </summary>
        private static void Dialoog(ToolStripMenuItem tsmGroep, string Naam, Func<Form> NieuwFormulier)
        {
            ToolStripMenuItem tsmItem = new ToolStripMenuItem(Naam) { Enabled = Program.ZendatixMedewerker };
            // ShowDialog blocks until the new dialog closes, and each click builds a fresh
            // instance.
            tsmItem.Click += (sender, e) => NieuwFormulier().ShowDialog();
            tsmGroep.DropDownItems.Add(tsmItem);
        }
    }
}
