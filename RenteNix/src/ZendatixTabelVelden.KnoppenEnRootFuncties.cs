/*
 * Handles the buttons for root-level database setup and table maintenance on the table-fields
 * form. The root functions build a root connection string from the server address, the root
 * password and optionally the new database name, prompting for any of these that are still empty.
 * They then create the database, its tables, the MySQL users and the first application user. Other
 * handlers check the fields table, open a record-insert dialog, close the form and notify the tab
 * host, and move a table step by step to an autonumber ID key by renaming, redesigning and copying
 * per-vestiging tables. NewDatabaseName, RootPassword, NewApplicationPrefix and ConnectstringRoot
 * are shared between these methods, so the order of calls decides which connection is used.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Edneeis.Controls;
using RenteNix;


namespace RenteNix
{
   public partial class ZendatixTabelVelden : ZendatixForm
   {
        private void cbMaakLogTabel_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the notice only when the click leaves the box checked. The log table is created
        /// during processing, and the data layer must be regenerated afterwards so that changes are
        /// written into it.
        /// </summary>
        private void cbMaakLogTabel_Click(object sender, EventArgs e)
        {
            if (cbMaakLogTabel.Checked)
            {
                ZendatixMessageBoxNew.Show("LogTabel wordt aangemaakt bij verwerk, genereer daarna DataLayer (auto) opnieuw om mutaties in LogTabel te schrijven");
            }
        }
        /// <summary>
        /// Dispatches on the selected root function; each branch reaches the new database as root
        /// through SetMySQLRootVariables or through values already stored.
        /// </summary>
        private async void knRootFuncties_Click(object sender, EventArgs e)
        {
            if (mcbMySQLRootFuncties.SelectedIndex == -1)
            {
                MessageBox.Show("Selecteer een optie, druk daarna op Go");
                return;
            }
            string Functie = mcbMySQLRootFuncties.SelectedValue.ToString(); 
            if (Functie== "Bevoegdheden initialisatie")
            {
                // Starting number used when ccSysteemTabelStandaard has no rows yet.
                int SysteemTabelVolgnummer = 80;
                DataTable dtMaxVolgnummer = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccSysteemTabelStandaard order by VolgNummer DESC");
                if (dtMaxVolgnummer.Rows.Count > 0)
                {
                    // Rounds the highest VolgNummer down to a multiple of ten and moves to the
                    // next ten, so new entries start in a fresh block. For 87: 87/10 is 8 in
                    // integer division, plus 1 is 9, times 10 gives 90. For 90 the result is 100.
                    SysteemTabelVolgnummer = (Convert.ToInt32(dtMaxVolgnummer.Rows[0]["VolgNummer"])/10 + 1) * 10;
                }
                string[] SysteemTabelWaardes = new string[]{
                    "BevoegdheidCategorie", // ccBevoegdheidCategoriegen 
                    "BevoegdheidCategorieVestigingNummer", // ccBevoegdheidCategorieVestiging Combinatie categorie-vestiging
                    "BevoegdheidVestigingNummer", // ccBevoegdheidVestiging Telkens verwijzing naar bevoegdheidscombinatie gebruiker - vestiging
                    "BevoegdheidNummer", // ccBevoegdheden String met bevoegdheidsveld=Ja zodat bestaande velden in de verkeerde volgorde kunnen staan
                    "GebruikerBevoegdheidNummer" // ccGebruikerBevoegdheden Telkens verwijzing naar bevoegdheidscombinatie gebruiker - vestiging

            };
                for (Int32 i = 0; i <= SysteemTabelWaardes.GetUpperBound(0); i++)
                {
                    // An entry is inserted only when no row with the same Omschrijving exists, so
                    // running the initialisation again adds no duplicates.
                    if (ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccSysteemTabelStandaard where Omschrijving = '" + SysteemTabelWaardes[i] + "'").Rows.Count == 0)
                    {
                        // VolgNummer is post-incremented only for rows actually inserted, so
                        // skipped entries use no number. nWaarde is fixed by position, from 100
                        // for the first value up to 500 for the fifth, whether or not earlier
                        // entries were skipped.
                        await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccSysteemTabelStandaard (VolgNummer, sWaarde, Omschrijving, nWaarde) values ("
                            + SysteemTabelVolgnummer++.ToString() + ", '', '" + SysteemTabelWaardes[i]
                            + "', " + ((i + 1) * 100).ToString() + ")");
                    }
                    
                }
                // Once the system values exist, the three permission tables are analysed against
                // their maintenance forms one after another, since each call is awaited.
                await AnalyseerFormulier(Program.ApplicatiePrefix + "ccBevoegdheden", "FrmZendatixBevoegdhedenMaint");
                await AnalyseerFormulier(Program.ApplicatiePrefix + "ccBevoegdheidCategorieen", "FrmZendatixBevoegdheidCategorieMaint");
                await AnalyseerFormulier(Program.ApplicatiePrefix + "ccBevoegdheidCategorieVestiging", "FrmZendatixBevoegdheidCategorieVestiging");
                // Deze handelingen moeten na aanmaak van een nieuwe app door root worden gestart 
            }
            else if (Functie == "Create Database")
            {
                // The first connection string leaves out the database name, because the database
                // does not exist yet and a connection naming it could not open.
                SetMySQLRootVariables(false);
                // The flag stays false while the database and its tables are being built. It is
                // set true only after the fields table has been read back.
                TabelVeldenTabelAangemaakt = false; 
                // Aanmaak van database
                ZendatixMySql.RunSQL("Create database  IF NOT EXISTS "  + NewDatabaseName, ConnectstringRoot);
                // Nu kunnen we de TabelMaintenance benaderen 
                SetMySQLRootVariables(true);
                // The table maintenance class reads its connection and prefix from these static
                // fields, so both must be set before pubMaintenanceAllTables runs.
                clZendatixTablesMaint.pubTableMaintenanceConnectstring = ConnectstringRoot;
                clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix = NewApplicationPrefix;
                await clZendatixTablesMaint.pubMaintenanceAllTables();
                // Nu kunnen we de tabellen inlezen 
                DataTable dtVelden = ZendatixMySql.dtAlgemeen("Select * from " + NewApplicationPrefix + "ccTabelVelden", ConnectstringRoot);
                DgvTabelVelden.DataSource = dtVelden;
                // From here on, the form itself works through the root connection on the new
                // database.
                pubConnectstring = ConnectstringRoot; 
                TabelVeldenTabelAangemaakt = true;
                CreateMySQLUsers();
            }
            else if (Functie == "Verwerk tabel" )
            {
                if (mcbTabellenAlgemeen.SelectedIndex == -1)
                {
                    MessageBox.Show("Kies nog een tabel om aan te maken");
                    return;
                }
                // Points pubConnectstring at the root connection on the new database before
                // reusing knGoAlgemeen_Click. That handler is async void and is not awaited by
                // this call.
                SetMySQLRootVariables(true);
                pubConnectstring = ConnectstringRoot; 
                knGoAlgemeen_Click(new object(), new EventArgs());
            }
            else if (Functie == "Create MySQLUsers")
            {
                
                CreateMySQLUsers(); 
            }
            else
            {
                MessageBox.Show("Code voor functie: " + Functie + " nog te schrijven");
            }
        }

        /// <summary>
        /// Prompts for the database name and root password if they are still empty, then for the
        /// credentials of the general database user and the deployment user, and creates both users
        /// through the root connection. The general user gets all rights on the whole database; the
        /// deployment user gets rights only on the ccVestigingen and ccGebruikers tables of the new
        /// prefix. Finally it inserts a first application user in vestiging 0, storing the hash
        /// from PhpCompatible.Md5Hash instead of the typed password.
        /// </summary>
        private void CreateMySQLUsers()
        {
            if (NewDatabaseName == "")
            {
                NewDatabaseName = InputBox.Show("Wat is de naam van de database (inclusief admin_ prefix").Text;
            }
            if (RootPassword == "")
            {
                RootPassword = InputBox.Show("Wat is het wachtwoord van de MySQL root gebruiker?", "Wachtwoord Root User","",true).Text;
                // The root connection string is rebuilt right after the password is entered,
                // because the statements below run through ConnectstringRoot.
                SetMySQLRootVariables(true);
            }
            string DbUserName = InputBox.Show("Wat is de username voor de database beheerder/algemene toegang (zet ook in Keepass)").Text;
            string DbPassword = InputBox.Show("Wat is het password voor de databasebeheerder/algemene toegang (haal uit Keepass)", "Password","",true).Text;
            string DeploymentPassword = InputBox.Show("Wat is het password voor de deploymentuser (toegang tot Gebruikers en Vestigingen (haal uit Keepass)?", "deploymentuser","",true).Text;
            string Connectstring = "server = " + IPServerNieuweApplicatie + "; uid = " + DbUserName + "; pwd = " + DbPassword
            + "; database = " + NewDatabaseName + "; CharSet = utf8";
            string ConnXML = Encryptie.Encrypt(Connectstring, true);
            // The user name and passwords go through MySqlHelper.EscapeString, so quote characters
            // in them do not end the SQL string literal.
            ZendatixMySql.RunSQL("create user '" + MySqlHelper.EscapeString(DbUserName) + "' identified by '" + MySqlHelper.EscapeString(DbPassword) + "'", ConnectstringRoot);
            // The '%' host lets the user connect from any host.
            ZendatixMySql.RunSQL("grant all on " + NewDatabaseName + ".*  to  '" + MySqlHelper.EscapeString(DbUserName) + "'@'%'", ConnectstringRoot);
            ZendatixMySql.RunSQL("create user admin_deployment identified by '" + MySqlHelper.EscapeString(DeploymentPassword) + "'", ConnectstringRoot);
            ZendatixMySql.RunSQL("grant all on " + NewDatabaseName + "." + NewApplicationPrefix + "ccVestigingen to 'admin_deployment'@'%'", ConnectstringRoot);
            ZendatixMySql.RunSQL("grant all on " + NewDatabaseName + "." + NewApplicationPrefix + "ccGebruikers to 'admin_deployment'@'%'", ConnectstringRoot);

            string PassWoord = InputBox.Show("Password gebruiker JanVisser", "Password", "", true).Text;
            ZendatixMySql.RunSQL("Insert into " + NewApplicationPrefix + "ccGebruikers (Gebruikersnaam, Wachtwoord, Vestiging, GebruikerVolledigeNaam) values ('JanVisser', '" + 
                RenteNix.PhpCompatible.Md5Hash(PassWoord) + "', 0, 'Jan Visser'); ", ConnectstringRoot);
        }

        /// <summary>
        /// Performs the same read as the Create Database branch, refreshing the grid from the
        /// fields table of the new application.
        /// </summary>
        private void LeesTabelVeldenOpnieuwIn()
        {
            DataTable dtVelden = ZendatixMySql.dtAlgemeen("Select * from " + NewApplicationPrefix + "ccTabelVelden", ConnectstringRoot);
            DgvTabelVelden.DataSource = dtVelden;

        }

        /// <summary>
        /// Builds ConnectstringRoot for the root user on the new application's server, with or
        /// without the database name, after prompting for any missing values. When the database
        /// name is included, the string also becomes Program.ConnectString if that is still empty;
        /// an existing program connection is left untouched. RootFunctiesNieuweDatabase is set true
        /// in both cases.
        /// </summary>
        private void SetMySQLRootVariables(bool ConnectStringInclDatabaseName)
        {
            RootFunctiesTestVariabelen();
            if (!ConnectStringInclDatabaseName)
            {
                this.ConnectstringRoot = "server = " + IPServerNieuweApplicatie + "; uid = root; pwd = " + RootPassword
                + "; CharSet = utf8";
            }
            else
            {
                this.ConnectstringRoot = "server = " + IPServerNieuweApplicatie + "; uid = root; pwd = " + RootPassword
                + "; database = " + NewDatabaseName + "; CharSet = utf8";
                if (Program.ConnectString == "")
                {
                    Program.ConnectString = ConnectstringRoot; 
                }
                
                
                
            }
           
            RootFunctiesNieuweDatabase = true;
        }
            

        
        /// <summary>
        /// Prompts only for values that are still empty, so the database name, root password and
        /// prefix are each asked for at most once while the fields stay filled.
        /// </summary>
        private void RootFunctiesTestVariabelen()
        {
            if (NewDatabaseName == "")
            {
                NewDatabaseName = InputBox.Show("Naam nieuwe database (inclusief admin_ prefix)? ").Text;
            }
            if (RootPassword == "")
            {
                RootPassword = InputBox.Show("Hetzner 3 mysql password root (wordt gebruikt om database aan te maken, de algemene user en de eerste tabellen) ?", "Password","",true).Text;
            }
            if (NewApplicationPrefix == "")
            {
                NewApplicationPrefix = InputBox.Show("Prefix nieuwe applicatie?").Text;
            }

        }

        /// <summary>
        /// Only AVWAflettering has a generator here; any other selected table ends in a message.
        /// </summary>
        private void knGoAccountview_Click(object sender, EventArgs e)
        {
            if (mcbTabellenAVW.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Selecteer een tabel om te genereren, bewerking afgebroken");
                return;
            }
            string Tabelnaam = mcbTabellenAVW.SelectedValue.ToString();
            if (Tabelnaam == "AVWAflettering")
            {
                AddTabelAVWAfletter();
                return;
            }
            ZendatixMessageBoxNew.Show("Tabel " + Tabelnaam + " niet gedefinieerd, waarschuw Zendatix Consultancy ");
        }

        private void knNieuwTabel_Click(object sender, EventArgs e)
        {
            // A new table design requires the DirectoryVeld and ZendatixVeld columns in the loaded
            // fields table; without them the handler stops.
            if (!ControleerTabelVeldenTabel())
            {
                return; 
            }
            NieuweVelden(sender, e);
            BestaandTabelAantekeningNummer = -1;
        }

        /// <summary>
        /// Returns false at the first required column missing from dtTabelVelden, after naming it
        /// in a message. Returns true when both columns are present.
        /// </summary>
        private bool ControleerTabelVeldenTabel()
        {
            string[] MoetBestaanInTabelVelden = new string[]{"DirectoryVeld", "ZendatixVeld"}; 
            for (int i = 0; i <= MoetBestaanInTabelVelden.GetUpperBound(0); i++)
            {
                if (! dtTabelVelden.Columns.Contains(MoetBestaanInTabelVelden[i]))
                {
                    ZendatixMessageBoxNew.Show("Het veld " + MoetBestaanInTabelVelden[i] + " komt nog niet voor in de tabelvelden tabel, bewerking afgebroken");
                    return false; 
                }
            }
            return true; 
        }

        private async void knSluitFormulier_Click(object sender, EventArgs e)
        {
            // The form is closed first. The tab host is then told which tab the form was on, with
            // pubNaamTabblad taking precedence over ZendatixNaamTabblad; nothing is reported when
            // both are empty.
            this.Close();
            if (pubNaamTabblad != "")
            {
                await Formulieren.FormulierOpTabbladGesloten(this.Name, pubNaamTabblad);
            }
            else if (ZendatixNaamTabblad != "")
            {
                await Formulieren.FormulierOpTabbladGesloten(this.Name, ZendatixNaamTabblad);
            }
        }

        private void knTestMessageboxManager_Click(object sender, EventArgs e)
        {
            // Register and Unregister bracket this single MessageBox.Show, so the Retry caption is
            // replaced by Afdrukken around this one box.
            MessageBoxManager.Register();

            MessageBoxManager.Retry = "Afdrukken";

            MessageBox.Show("Knop Retry is hernoemd naar Afdrukken", "Oude facturen", MessageBoxButtons.RetryCancel);

            MessageBoxManager.Unregister();
        }

        private void DgvTabelVelden_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Offers a numbered menu for replacing the primary key of the selected table with an
        /// autonumber ID. Steps 1 to 4 each run one part, 10 runs all four in order, and 0 cancels.
        /// </summary>
        private void knAutoNumber_Click(object sender, EventArgs e)
        {
            if (TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel om te bewerken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                return;
            }
            string strStap = InputBox.Show("Vervang primary key in deze tabel door een autonumber ID veld"+
            "\r\nKies 0 om procedure af te breken"+
            "\r\nKies 10 om hele procedure uit te voeren\r\n" + 
            "\r\n1: Zorg dat niemand in de tabel kan, bijvoorbeeld door het wachtwoord van de database te wijzigen " +
            "\r\n2: Pas het tabelontwerp aan, wijzig de oude primary key in indexveld, en maak een nieuw autonumber primary key veld met de naam ID" +
            "\r\n3: Stap 1 is het hernoemen van de bestaande tabel(len) naar tabelnaam+auto" +
            "\r\n4: Stap 2 is het draaien van tabelontwerp volgens de nieuwe specificatie" +
            "\r\n5: Stap 3 is het kopieren van alle records uit tabelnaam+auto naar tabelnaam" +
            "\r\n6: Stap 4 is het verwijderen van de tabelnaam+auto tabel(len)" + 
            "\r\nGeef de gewenste stap in").Text;
            int Stap = 0;
            // Non-numeric input is caught and leaves Stap at 0, so after the message the Stap == 0
            // check below ends the procedure.
            try
            {
                Stap = Convert.ToInt32(strStap);

            }
            catch
            {
                ZendatixMessageBoxNew.Show("Geen geldig stapnummer ingegeven, procedure wordt afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
            }
            
            string NaamTabel = TabelNaamSelected;
            // This is always true here, so every step acts on the per-vestiging copies of the
            // table rather than on a single table.
            bool VestigingTabel = true;
            if (Stap == 0)
            {
                return;
            }
            else if (Stap == 1)
            {
                funAutoNumberTabelStap1(NaamTabel, VestigingTabel);
                return;
            }
            else if (Stap == 2)
            {
                funAutoNumberTabelStap2();
                return;
            }
            else if (Stap == 3)
            {
                funAutoNumberTabelStap3(NaamTabel, VestigingTabel);
               
                return;
            }
            else if (Stap == 4)
            {
                
                funAutoNumberTabelStap4(NaamTabel, VestigingTabel);
                return;
            }
            else if (Stap == 10)
            {
                // The full run renames the tables to their Auto names, rebuilds the design, copies
                // the rows back, and then runs the final step.
                funAutoNumberTabelStap1(NaamTabel, VestigingTabel);
                funAutoNumberTabelStap2();
                funAutoNumberTabelStap3(NaamTabel, VestigingTabel);
                funAutoNumberTabelStap4(NaamTabel, VestigingTabel);

            }
            else
            {
                ZendatixMessageBoxNew.Show("Geen geldig stapunummer ingegeven, procedure wordt afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
            }

        }
        /// <summary>
        /// Renames the table, or each per-vestiging copy, to its name plus Auto, so the redesign in
        /// the next step can create a fresh table under the old name. A per-vestiging name is the
        /// prefix, then the vestiging number padded with zeros to AantalCijfersClientTabel digits,
        /// then the table name: number 7 with 3 digits gives prefix + 007 + name.
        /// </summary>
        private bool funAutoNumberTabelStap1(string NaamTabel, bool VestigingTabel)
        {
            if (VestigingTabel == false)
            {
                ZendatixMySql.RunSQL("Rename table " + NaamTabel + " to " + NaamTabel + "Auto");

            }
            else
            {
                for (Int32 i = 0; i < dtVestigingen.Rows.Count; i++)
                {
                    string NaamVestigingTabel = Program.ApplicatiePrefix + dtVestigingen.Rows[i]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel,'0') + NaamTabel;
                    ZendatixMySql.RunSQL("Rename table " + NaamVestigingTabel + " to " + NaamVestigingTabel + "Auto");
                }
            }

            return true;
        }
        /// <summary>
        /// Reruns the processing of the current design through KnVerwerk_Click, which creates the
        /// tables under their original names.
        /// </summary>
        private bool funAutoNumberTabelStap2()
        {
            KnVerwerk_Click(new object(), new EventArgs());
            return true;
        }

        /// <summary>
        /// Copies rows from the Auto tables back into the redesigned tables. The column list always
        /// starts with ID and then appends every grid field except ID, compared case-insensitively,
        /// so fields A and B give ID, A, B.
        /// </summary>
        private bool funAutoNumberTabelStap3(string NaamTabel, bool VestigingTabel)
        {
            string StrVelden = "ID"; 
            for (Int32 i = 0; i < DgvTabelVelden.Rows.Count; i++)
            {
                string NaamVeld = DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString().Trim();
                if (NaamVeld.ToUpper() != "ID")
                {
                    StrVelden = StrVelden + ", " + NaamVeld; 
                }
            }
            if (VestigingTabel == false)
            {
                // Substring(4) removes the leading "ID, " from the list, and null is selected in
                // its place so MySQL assigns new autonumber values. For example: insert into T(ID,
                // A, B) Select null, A, B from TAuto.
                ZendatixMySql.RunSQL("insert into " + NaamTabel + "(" + StrVelden + ") Select null, " + StrVelden.Substring(4) + " from " + NaamTabel + "Auto");
            }
            else
            {
                for (Int32 i = 0; i < dtVestigingen.Rows.Count; i++)
                {
                    // Uses the same name construction as step 1, so each vestiging copies from its
                    // own Auto table.
                    string NaamVestigingTabel = Program.ApplicatiePrefix + dtVestigingen.Rows[i]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + NaamTabel;
                    
                    ZendatixMySql.RunSQL("insert into " + NaamVestigingTabel + "(" + StrVelden + ") Select null, " + StrVelden.Substring(4) + " from " + NaamVestigingTabel + "Auto");
                }
            }
            return true;
        }

        private bool funAutoNumberTabelStap4(string NaamTabel, bool VestigingTabel)
        {
            return true; 
        }
        private void knRecordInsert_Click(object sender, EventArgs e)
        {
            if (TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                return;
            }

            // The insert dialog receives the selected table name and is shown modally, so this
            // handler returns only after the dialog closes.
            FrmZendatixRecordInsert RecordInsert = new FrmZendatixRecordInsert();
            RecordInsert.TabelNaam = TabelNaamSelected;
            RecordInsert.ShowDialog();
            return;
        }

        #region BesturingscodeWindowsFormsDesigner

        /// Clean up any resources being used.
        /// true if managed resources should be disposed; otherwise, false.
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing is true, before the base form
            // disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }

}
