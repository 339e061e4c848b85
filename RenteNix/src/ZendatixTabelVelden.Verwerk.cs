/*
 * Turns the field definitions in the grid into MySQL tables. Form load maximises the window, loads
 * the branch list into dtVestigingen and builds the multi-column combo boxes for code generation
 * and root functions. KnVerwerk_Click validates the grid rows, saves the note and the definitions,
 * and can narrow dtVestigingen to one branch. It then passes the grid's DataTable and the branches
 * to the static VerwerkTabelVelden, which checks each table for duplicate field names and hands it
 * to MaakTabellen. AddVestigingenTabel adds a branch-table definition and, for a new database,
 * sample branches before running the same processing.
 */
using Edneeis.Controls;
using Microsoft.VisualBasic;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        /// <summary>
        /// Builds the list of general tables as an in-memory DataTable of fixed text. Each
        /// MemberDef row gives column name, header and width for one visible column.
        /// Formulieren.MaakMcb receives tbAlgemeneTabellen and creates the combo box under the name
        /// mcbTabellenAlgemeen; the field is then fetched back from Controls by that name, so the
        /// two names have to match.
        /// </summary>
        private void CreateMCBMaakTabellen()
        { 
            DataTable dtMaakTabellen = new DataTable();

            dtMaakTabellen.Columns.Add(new DataColumn("TabelNaam", typeof(string)));
            dtMaakTabellen.Columns.Add(new DataColumn("Toelichting", typeof(string)));

            dtMaakTabellen.Rows.Add("Bevoegdheden", "Voeg de tabel ccBevoegdheden met de algemene bevoegdheden toe  --> verhuisd naar ZendatixTabellen");
            dtMaakTabellen.Rows.Add("BevoegdheidCategorieen", "Definieer de tabel voor de categorieën in bevoegdheden --> verhuisd naar ZendatixTabellen");
            dtMaakTabellen.Rows.Add("BevoegdheidCategorieVestiging", "Tabel die vastlegt welke categorieën aan bevoegdheden in een vestiging bestaan --> verhuisd naar ZendatixTabellen");
            dtMaakTabellen.Rows.Add("BevoegdhedenVestigingen", "Tabel die vastlegt welke individuele bevoegdheden binnen een vestiging kunnen bestaan  --> verhuisd naar ZendatixTabellen");
            dtMaakTabellen.Rows.Add("BIFAdministraties", "Tabel scans van meerdere administraties te kunnen sorteren");
            dtMaakTabellen.Rows.Add("BIFFacturen", "Tabel om gescande inkoopfacturen te koppelen aan AccountView");
            dtMaakTabellen.Rows.Add("CodeGeneratieLog", "Log van generen DataLayer op een tabel");
            dtMaakTabellen.Rows.Add("CSVImportMappings", "Mappings voor importeren CSV tabellen ");
            dtMaakTabellen.Rows.Add("CSVImportMappingsDetails", "Mappings voor importeren individuele velden uit CSV tabellen ");
            dtMaakTabellen.Rows.Add("Export", "Voeg de nnExportExcel tabellen toe");
            dtMaakTabellen.Rows.Add("FormulierVelden", "Formuliervelden wordt gemaakt met maint ZendatixTabellen  --> verhuisd naar ZendatixTabellen");
            dtMaakTabellen.Rows.Add("Foutmeldingen", "Foutmeldingen wordt gemaakt met maint ZendatixTabellen");
            dtMaakTabellen.Rows.Add("Gebruikers", "Gebruikers wordt gemaakt met maint ZendatixTabellen");
            dtMaakTabellen.Rows.Add("GebruikersBevoegdheden", "Definieer de tabel waarin de gebruikerbevoegdheden bewaard kunnen worden");
            dtMaakTabellen.Rows.Add("HelpTeksten", "Definieer de algemene tabel voor de helpteksten");
            dtMaakTabellen.Rows.Add("KolomBreedtes", "KolomBreedtes -> Vervallen, zit in Zendatix Tabelonderhoud");
            dtMaakTabellen.Rows.Add("LogSQL", "Voeg de tabel LogSQL toe --> Vervallen, zit in Zendatix Tabelonderhoud");
            dtMaakTabellen.Rows.Add("LogMislukteInlog", "Tabel LogMislukteInlog slaat mislukte inlogpogingen op");
            dtMaakTabellen.Rows.Add("Nieuwste30", "Tabel specificaties nieuwste 30");
            dtMaakTabellen.Rows.Add("Nieuwste30Kolommen", "Kolommendefinitie nieuwste 30 formulieren");
            dtMaakTabellen.Rows.Add("MailDataTableToZendatix", "SQL instructies en hun resultaat worden niet gemaild naar Zendatix als MailHeader voorkomt in deze tabel");
            dtMaakTabellen.Rows.Add("SysteemTabel", "Voeg de ccSysteemTabel en nnSysteemTabel toe");
            dtMaakTabellen.Rows.Add("TabelAantekeningen", "--> Vervallen zit in Zendatix Tabelonderhoud");
            dtMaakTabellen.Rows.Add("Wensen", "Voeg de tabel ccFunctionaliteitswensen toe");

            string[,] MemberDef = {
			{ "TabelNaam", "Tabel","100" },
			{"Toelichting", "Toelichting","250"}
		    };

            Formulieren.MaakMcb(this, tbAlgemeneTabellen, dtMaakTabellen, "mcbTabellenAlgemeen", MemberDef, "TabelNaam", "TabelNaam", toolTip1);

            mcbTabellenAlgemeen = (MultiColumnComboBox)Controls["mcbTabellenAlgemeen"];
            // SelectedIndex -1 leaves the box empty, so nothing appears chosen until the user
            // picks an entry.
            mcbTabellenAlgemeen.SelectedIndex = -1;
        }
        /// <summary>
        /// Both branches of the first test maximise the window. LaadDtVestigingen fills
        /// dtVestigingen before the other steps run. Without an MDI parent the grid is made 50
        /// pixels narrower than the form; otherwise the form is attached to pubMDIParent.
        /// </summary>
        private async void ZendatixTabelVelden_Load(object sender, EventArgs e)
        {
            if (Program.pubNaamTabcontrolContainerformulier != "")
            {
                WindowState = FormWindowState.Maximized;
            }
            else
                WindowState = FormWindowState.Maximized;

            int AantalRijen = await LaadDtVestigingen();
            // dtTabelVelden has to be set before Load runs, because its row count is read here.
            int AantalKolommen = dtTabelVelden.Rows.Count;

            if (pubMDIParent == null)
            {
                DgvTabelVelden.Width = Width - 50;
            }
            else
                this.MdiParent = pubMDIParent;

            CreateCodeGeneratieMCB();
            CreateMySQLRootFunctiesMCB();
        }

        /// <summary>
        /// Follows the same pattern as CreateMCBMaakTabellen: a fixed option list becomes
        /// mcbCodeGeneratie in tbCodeGeneratie and is fetched back by name. It is left unselected
        /// and brought to the front so other controls do not cover it.
        /// </summary>
        private void CreateCodeGeneratieMCB()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add(new DataColumn("Optie", typeof(string)));
            dt.Columns.Add(new DataColumn("Toelichting", typeof(string)));
            dt.Rows.Add("AutoForm", "Designer code voor een maint formulier (obsolete --> gebruik Maint Form 2022)");
            dt.Rows.Add("DataLayer", "Zowel auto als manual class in DataLayer");
            dt.Rows.Add("DGV", "Code voor Asynchrone VulDGV method");
            dt.Rows.Add("Insert", "SQL instructie voor een Insert (gebruik liever de datalayer)");
            dt.Rows.Add("Load", "Overschrijf bestande form_load method");
            dt.Rows.Add("MaintForm2022", "Schrijf de .cs en .Designer.cs files voor een maint form");
            dt.Rows.Add("SelectForm2023", "Schrijf de .cs en .Desigener files voor een select form op de gekozen tabel");
            dt.Rows.Add("MCBCreate", "Maak de definitie voor het creëren van een mcb");
            dt.Rows.Add("MCBForm", "Genereer de code om een MCB op een formulier te zetten");
            dt.Rows.Add("Menu", "Geraamte menu containerformulier");
            dt.Rows.Add("Save", "Maak een saveAsync method voor een maint formulier (zonder datalayer)");
            dt.Rows.Add("SaveDataLayer", "Maak een saveAsync method voor een maint formulier (gebruik datalayer)");
            dt.Rows.Add("SetProgramVariables", "Program Variables en de functie om die in te stellen");
            dt.Rows.Add("Vervangvelden", "Genereer de code voor vervangvelden2017");

            string[,] MemberDef = {
			{ "Optie", "Optie","100" },
			{"Toelichting", "Toelichting","500"}
		    };

            Formulieren.MaakMcb(this, tbCodeGeneratie, dt, "mcbCodeGeneratie", MemberDef, "Optie", "Optie", toolTip1);

            mcbCodeGeneratie = (MultiColumnComboBox)Controls["mcbCodeGeneratie"];
            mcbCodeGeneratie.SelectedIndex = -1;
            mcbCodeGeneratie.BringToFront();
        }
        /// <summary>
        /// Builds the root-function options in the same way, as mcbMySQLRootFuncties in
        /// tbRootFuncties, unselected and brought to the front.
        /// </summary>
        private void CreateMySQLRootFunctiesMCB()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add(new DataColumn("Optie", typeof(string)));
            dt.Columns.Add(new DataColumn("Toelichting", typeof(string)));
            dt.Rows.Add("Bevoegdheden initialisatie", "Maak de systeemtabelwaardes voor bevoegdheden, en analyseer Zendatix formulieren bevoegdheden");
            dt.Rows.Add("Create Database", "Maak een nieuwe database");
            dt.Rows.Add("Create MySQLUsers", "Maak MySQL database gebruikers (functie zit ook in Create Database");
            dt.Rows.Add("Verwerk tabel", "Klik eerst op tabelgeneratie");
            dt.Rows.Add("Create TestVestiging", "Zorg dat tabel ccVestigingen bestaat");
            dt.Rows.Add("Create MySQL user vestiging", "Maak een MySQL user voor 1 vestiging, en zet die in ccVestigingen");

            string[,] MemberDef = {
			{ "Optie", "Optie","100" },
			{"Toelichting", "Toelichting","500"}
		    };

            Formulieren.MaakMcb(this, tbRootFuncties, dt, "mcbMySQLRootFuncties", MemberDef, "Optie", "Optie", toolTip1);

            mcbMySQLRootFuncties = (MultiColumnComboBox)Controls["mcbMySQLRootFuncties"];
            mcbMySQLRootFuncties.SelectedIndex = -1;
            mcbMySQLRootFuncties.BringToFront();
        }


        /// <summary>
        /// Outside new-database mode the note is saved first; then every row is validated, the
        /// definitions are stored and tables are created per branch. Any rejected row stops the run
        /// with a message before any table is created. After success the button turns green and the
        /// table counts are refreshed. When a table is selected in mcbTabellen, its resulting
        /// structure is then shown with DESCRIBE.
        /// </summary>
        private async void KnVerwerk_Click(object sender, EventArgs e)
        {
            if (!RootFunctiesNieuweDatabase)
            {
                try
                {
                    knBewaarTabelAantekening_Click(sender, e);
                }
                catch (Exception msgerr)
                {
                    MessageBox.Show("Bewaren tabelaantekening niet gelukt, foutmelding\r\n" + msgerr.Message);
                }
            }

            for (int i = 0; i < DgvTabelVelden.Rows.Count; i++)
            {
                // A non-nullable date column is refused outright. The type test ignores case, and
                // nullability is tested against the cell text "0".
                if (
                    (DgvTabelVelden.Rows[i].Cells["TabelVeldType"].Value.ToString().ToLower() == "date") &&
                    (DgvTabelVelden.Rows[i].Cells["TabelVeldNullable"].Value.ToString() == "0")
                    )
                {
                    ZendatixMessageBoxNew.Show("Field " + DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString() + " in table " + DgvTabelVelden.Rows[i].Cells["TabelNaam"].Value.ToString() + " is a date field and not set to nullable \r\n As we use these tables in C# the consequenses are horrible, so this will not happen");
                    return;
                }

                // Names are lower-cased and trimmed before the comparison, so " Default " is
                // refused as well.
                if (DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString().ToLower().Trim() == "default")
                {
                    ZendatixMessageBoxNew.Show("Default is een sleutelwoord in MySql en daarom niet toegestaan als veldnaam, procedure afgebroken");
                    return;
                }
            }



            // Definitions are written back only when TabelVeldenTabelAangemaakt is set.
            // BewaarActieSuccesvol then decides whether to go on, except in new-database mode,
            // where a failed or skipped save does not stop the run.
            if (TabelVeldenTabelAangemaakt)
            {
                await BewarenTabelVelden();

            }

            if (!BewaarActieSuccesvol)
            {
                if (!RootFunctiesNieuweDatabase)
                {
                    Cursor = Cursors.Default;
                    return;
                }
            }

            Cursor = Cursors.WaitCursor;

            // Standaardwaarde bij andere tabel velden dan varchar en int niet toegestaan
            List<string> details = new List<string>();
            // Accepts only the listed type names, compared after lower-casing and trimming; any
            // other type, for example blob or json, aborts the run. varchar and text also need a
            // length that Convert.ToInt32 accepts, so an empty or DBNull length aborts as well.
            for (int i = 0; i < DgvTabelVelden.Rows.Count; i++)
            {
                switch (DgvTabelVelden.Rows[i].Cells["TabelVeldType"].Value.ToString().ToLower().Trim())
                {
                    case ("int"):
                    case ("integer"):
                    case ("smallint"):
                    case ("datetime"):
                    case ("time"):
                    case ("tiny"):
                    case ("date"):
                    case ("double"):
                    case ("decimal"):
                    case ("tinyint"):
                        break;
                    case ("varchar"):
                    case ("text"):
                        int lengte;
                        try
                        {
                            lengte = Convert.ToInt32(DgvTabelVelden.Rows[i].Cells["TabelVeldLengte"].Value);
                        }
                        catch
                        {
                            Cursor = Cursors.Default;
                            ZendatixMessageBoxNew.Show(DgvTabelVelden.Rows[i].Cells["TabelVeldnaam"].Value.ToString() + " is een varchar zonder geldige lengte, bewerking afgebroken ");
                            return;
                        }
                        break;
                    default:
                        Cursor = Cursors.Default;
                        ZendatixMessageBoxNew.Show("Veldtype " + DgvTabelVelden.Rows[i].Cells["TabelVeldType"].Value.ToString().ToLower().Trim() + " is niet gevonden, bewerking afgebroken");
                        return;
                }

                // text columns with a non-empty default are only collected here. The message below
                // says those defaults are left empty when the table is made, and processing
                // continues.
                if (DgvTabelVelden.Rows[i].Cells["TabelVeldType"].Value.ToString().ToLower().Trim() == "text" || DgvTabelVelden.Rows[i].Cells["TabelVeldType"].Value.ToString().ToLower().Trim() == "blob")
                {
                    if (DgvTabelVelden.Rows[i].Cells["Standaard"].Value.ToString() != "")
                    {
                        details.Add(DgvTabelVelden.Rows[i].Cells["TabelNaam"].Value.ToString() + ", " + DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString() + ", " + DgvTabelVelden.Rows[i].Cells["Standaard"].Value.ToString());
                    }
                }
            }

            if (details.Count > 0)
            {
                string stringDetails = "De volgende text/blob/json velden hebben een default value, dit is voor deze types niet toegestaan\r\n";
                for (int i = 0; i < details.Count; i++)
                {
                    stringDetails += details[i].ToString() + "\r\n";
                }
                stringDetails += "\r\nBij aanmaken tabel worden deze default values leeg gehouden";
                ZendatixMessageBoxNew.Show(stringDetails);
            }



            // Vind aantal vestigingen
            if (!RootFunctiesNieuweDatabase)
            {

                int AantalClientRijen = await BerekenVestigingen();
            }

            // Vind tabelvelden
            DataTable dtVelden = new DataTable();
            // CommitEdit pushes a cell that is still being edited into the bound DataTable, so
            // that edit is included when DataSource is read next.
            DgvTabelVelden.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dtVelden = (DataTable)DgvTabelVelden.DataSource;

            // When no table is picked in mcbTabellen and the first row is a client table, the user
            // chooses -1 for all branches or one branch number. Cancel or empty input stops the
            // run, and non-numeric input is rejected.
            if (mcbTabellen.SelectedIndex == -1 && dtVelden.Rows[0]["ClientTabel"].ToString() == "1")
            {
                var dummy = InputBox.Show("Alle vestigingen (-1) of alleen specifieke vestiging verwerken\r\nCancel om (nu) niet te verwerken ", "Vestiging", "-1");
                string NummerVestiging = dummy.Text;
                if (NummerVestiging == null || NummerVestiging.Length == 0)
                {
                    Cursor = Cursors.Default;
                    return;
                }
                int GekozenVestiging;
                if (!int.TryParse(NummerVestiging, out GekozenVestiging))
                {
                    Cursor = Cursors.Default;
                    ZendatixMessageBoxNew.Show("Ongeldig vestigingnummer, bewerking afgebroken");
                    return;
                }
                // The choice is stored in a form field, so it also applies to later runs in this
                // form.
                TabelOnderhoudAlleenSpecifiekeVestiging = GekozenVestiging;
            }
            // For a specific branch, dtVestigingen is replaced by that branch's row alone. Until
            // it is reloaded, the delete and truncate actions also see only that branch.
            if (TabelOnderhoudAlleenSpecifiekeVestiging > -1)
            {
                string SQLClientTabel = "Select * from " + Program.ApplicatiePrefix + "ccVestigingen where VestigingNummer = " + TabelOnderhoudAlleenSpecifiekeVestiging.ToString();
                dtVestigingen = ZendatixMySql.dtAlgemeen(SQLClientTabel, "", "", true);
            }


            // The grid's whole DataTable goes to the static method, which creates every table it
            // contains, not only the selected one.
            if (VerwerkTabelVelden(dtVelden, dtVestigingen, false, "", TabelOnderhoudAlleenSpecifiekeVestiging))
            {
                KnVerwerk.BackColor = Color.Green;
            }
            Cursor = Cursors.Default;

            // Controleer of er een specifieke log tabel is voor de tabel
            if (frmLogTable != null && frmLogTable != "")
            {
                ZendatixMessageBoxNew.Show("LogTabel onderhoud wordt gedaan in FrmLogTables");
            }
            AantalTabellen();

            ZendatixMessageBoxNew.Show("Vergeet niet de datalayer(auto) opnieuw te genereren, doe dit voor de zekerheid pas als dit formulier gesloten en opnieuw geopend is");

            // Beteken de tabel
            if (mcbTabellen.SelectedIndex != -1)
            {
                // For a client table, DESCRIBE targets the copy of the first branch in
                // dtVestigingen, named prefix + padded number + table; with prefix BS and three
                // digits, branch 0 of Klant gives BS000Klant.
                FrmZendatixToonTabel frmToonTabel = new FrmZendatixToonTabel();
                string stringSQLdtTabelTeTonen = "Describe " + DgvTabelVelden.Rows[0].Cells["TabelNaam"].Value.ToString();
                if (Convert.ToBoolean(DgvTabelVelden.Rows[0].Cells["ClientTabel"].Value) == true)
                {
                    stringSQLdtTabelTeTonen = "Describe " + Program.ApplicatiePrefix + dtVestigingen.Rows[0]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + DgvTabelVelden.Rows[0].Cells["TabelNaam"].Value.ToString();
                }
                DataTable dt = ZendatixMySql.dtAlgemeen(stringSQLdtTabelTeTonen, "", "", true);
                frmToonTabel.pubdtTabelTeTonen = dt;
                frmToonTabel.pubSQL = stringSQLdtTabelTeTonen;
                frmToonTabel.ShowDialog();
            }
        }

        /// <summary>
        /// Splits dtVelden per distinct TabelNaam, rejects a table whose trimmed field names
        /// repeat, and lets MaakTabellen build each MySQL table for the branches in dtVestigingen.
        /// On the first problem it shows a message and returns false; tables handled in earlier
        /// passes have already been created by then. With MaakLogTabel true, each pass also builds
        /// a log-table definition from the full dtVelden rather than from the single table. Fields
        /// Naam, Adres and "Naam " collide after trimming, but the comparison is case-sensitive, so
        /// naam and Naam do not.
        /// </summary>
        public static bool VerwerkTabelVelden(DataTable dtVelden, DataTable dtVestigingen, bool MaakLogTabel = false, string TabelNaamSelected = "",
            int AlleenSpecifiekeVestiging = -1)
        {
            // 2022-06-20: Controle op dubbele veldnaam binnen TabelNaam
            DataTable dtDistictTabelnamen = new DataTable();
            DataRow[] drTabelnaam;

            // ToTable(true, "TabelNaam") keeps one row per distinct table name.
            dtDistictTabelnamen = dtVelden.DefaultView.ToTable(true, "TabelNaam");
            for (int i = 0; i < dtDistictTabelnamen.Rows.Count; i++)
            {
                // The selected rows cannot be empty, because every distinct name comes from at
                // least one row, so CopyToDataTable has rows to copy.
                drTabelnaam = dtVelden.Select("TabelNaam = '" + dtDistictTabelnamen.Rows[i]["TabelNaam"].ToString() + "'");
                DataTable dt1Tabel = drTabelnaam.CopyToDataTable();
                for (int j = 0; j < dt1Tabel.Rows.Count - 1; j++)
                {
                    string VeldnaamX = dt1Tabel.Rows[j]["TabelVeldNaam"].ToString().Trim();
                    for (int k = j + 1; k < dt1Tabel.Rows.Count; k++)
                    {
                        if (dt1Tabel.Rows[k]["TabelVeldNaam"].ToString().Trim() == VeldnaamX)
                        {
                            ZendatixMessageBoxNew.Show("Veldnaam " + dt1Tabel.Rows[k]["TabelVeldNaam"].ToString().Trim() + " is dubbel gedefinieerd in tabel " + dtDistictTabelnamen.Rows[i]["TabelNaam"].ToString());
                            return (false);
                        }
                    }
                }

                // This column test does not depend on the table. It therefore stops everything on
                // the first pass, before any table is created. Only the field-definition table
                // itself, when named in TabelNaamSelected, is exempt.
                if (!dtVelden.Columns.Contains("ZendatixVeld") && TabelNaamSelected != Program.ApplicatiePrefix + "ccTabelVelden")
                {
                    ZendatixMessageBoxNew.Show("Veld ZendatixVeld ontbreekt, draai eerst tabelonderhoud op TabelVelden");
                    return false;
                }

                // Both MaakTabellen calls get -1 as their last arguments. Narrowing to one branch
                // therefore works only through the rows of dtVestigingen passed in.
                MaakTabellen.MaakTabelMySQL(MaakTabellen.LeesTabelDefinitie(dt1Tabel, dtVestigingen, false, -1), -1);
                if (MaakLogTabel)
                {
                    dt1Tabel = dtVelden;
                    MaakTabellen.MaakTabelMySQL(MaakTabellen.LeesTabelDefinitie(dt1Tabel, dtVestigingen, true, -1), -1);
                }
            }
            return (true);
        }

        /// <summary>
        /// Returns the number of loaded branches, or 0 when dtVestigingen is null or empty; callers
        /// use 0 to skip all per-branch work. The delay gives the method a real await.
        /// </summary>
        private async Task<int> BerekenVestigingen()
        {
            await Task.Delay(1);
            if (dtVestigingen == null)
            {
                return 0;
            }
            if (dtVestigingen.Rows.Count > 0)
            {
                return dtVestigingen.Rows.Count;
            }
            else
                return 0;
        }
        /// <summary>
        /// Fills dtVestigingen for the current application and returns its row count, or 0 when
        /// nothing could be loaded. The Deployment application lists its applications instead,
        /// aliasing ApplicatieID as VestigingNummer so the per-branch naming works unchanged.
        /// PostcodeBeheer returns 0 and leaves dtVestigingen as it was. Any exception, including a
        /// null result from the Deployment query, ends in a return of 0.
        /// </summary>
        private async Task<int> LaadDtVestigingen()
        {
            try
            {
                if (Program.Applicatie == "Deployment")
                {
                    dtVestigingen = await ZendatixMySql.dtAlgemeenAsync("Select ApplicatieID as VestigingNummer from DPccApplicatie where ZendatixHelpAanwezig = true",
                        Program.ConnectString, "Terug", false);
                    return (dtVestigingen.Rows.Count);
                }
                if (Program.Applicatie == "PostcodeBeheer")
                {
                    return 0;
                }
                dtVestigingen = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccVestigingen", pubConnectstring, "Terug", false);
                if (dtVestigingen == null)
                {
                    return (0);
                }
                return (dtVestigingen.Rows.Count);
            }
            catch
            {
                return (0);
            }
        }


        /// <summary>
        /// Only shows a message pointing elsewhere; no tables are created.
        /// </summary>
        private async Task KnSysteemTabel_Click(object sender, EventArgs e)
        {

            await Task.Delay(1);
            
           ZendatixMessageBoxNew.Show("2023-06-18: Aanmaken systeemtabellen verhuisd naar ZendatixTabelMaintenance", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
        }

        /// <summary>
        /// Returns the highest TabelVeldNummer in the field-definition table, or 0 when the query
        /// fails or finds no row. It also sets DgvTabelVelden.pubSQLDGV to this query and replaces
        /// dtTabelVelden with the one-row result.
        /// </summary>
        private async Task<int> ZoekHoogsteTabelVeldNummer()
        {
            string Query = "select * from " + Program.pubNaamTabelVeldenTabel;
            Query += " order by TabelVeldNummer DESC limit 0,1 ";
            DgvTabelVelden.pubSQLDGV = Query;
            try
            {
                dtTabelVelden = await ZendatixMySql.dtAlgemeenAsync(Query, pubConnectstring, "Terug", false);
            }
            catch
            {
                return 0;
            }
            if (dtTabelVelden == null)
            {
                return 0;
            }
            if (dtTabelVelden.Rows.Count == 0)
            {
                return 0;
            }
            return Convert.ToInt32(dtTabelVelden.Rows[0]["TabelVeldNummer"]);
        }




        private async void KnVestiging_Click(object sender, EventArgs e)
        {
            await Task.Delay(1);
            AddVestigingenTabel();
        }

        /// <summary>
        /// Appends six definition rows for the branch table prefix + ccVestigingen to the grid's
        /// DataTable. VestigingNummer is a non-null int primary key, VestigingNaam a non-null
        /// varchar(250), and four nullable varchar(250) fields hold connection and FTP data. The
        /// prefix used is NewApplicationPrefix, not Program.ApplicatiePrefix.
        /// </summary>
        private void AddVestigingenTabel()
        {
            DataTable dt = (DataTable)DgvTabelVelden.DataSource;
            DataRow drCopy = dt.NewRow();
            DataRow dr = dt.NewRow();

            int NieuwNummer = 0;
            // Numbering continues after the highest existing TabelVeldNummer: the grid is sorted
            // descending and stays sorted that way, and its top value plus one starts the run. A
            // highest value of 57 gives 58 to 63 for the six rows; with an empty grid the
            // numbering starts at 0.
            if (DgvTabelVelden.Rows.Count > 0)
            {
                DgvTabelVelden.Sort(DgvTabelVelden.Columns["TabelVeldNummer"], ListSortDirection.Descending);
                NieuwNummer = Convert.ToInt32(DgvTabelVelden.Rows[0].Cells["TabelVeldNummer"].Value) + 1;
            }

            string TabelNaam = NewApplicationPrefix + "ccVestigingen";

            // NieuwNummer++ assigns the current number and then advances it for the next row.
            drCopy["TabelVeldNummer"] = NieuwNummer++;
            drCopy["TabelNaam"] = TabelNaam;
            drCopy["TabelVeldNaam"] = "VestigingNummer";
            drCopy["ClientTabel"] = 0;
            drCopy["TabelVeldType"] = "int";
            drCopy["TabelVeldLengte"] = 0;
            drCopy["TabelVeldNullable"] = 0;
            drCopy["Standaard"] = "";
            drCopy["TabelVeldPrimary"] = 1;
            drCopy["TabelVeldIndex"] = 0;
            drCopy["Commentaar"] = "";
            drCopy["Datum"] = Convert.ToDateTime(DateTime.Today);
            drCopy["Auto_Increment"] = 0;
            // 2017-07-30: Toegevoegd Vervallen en DatumVervallen
            drCopy["Vervallen"] = 0;
            drCopy["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(drCopy);

            dr["TabelVeldNummer"] = NieuwNummer++;
            dr["TabelNaam"] = TabelNaam;
            dr["TabelVeldNaam"] = "VestigingNaam";
            dr["ClientTabel"] = 0;
            dr["TabelVeldType"] = "Varchar";
            dr["TabelVeldLengte"] = 250;
            dr["TabelVeldNullable"] = 0;
            dr["Standaard"] = "";
            dr["TabelVeldPrimary"] = 0;
            dr["TabelVeldIndex"] = 0;
            dr["Commentaar"] = "";
            dr["Datum"] = Convert.ToDateTime(DateTime.Today);
            dr["Auto_Increment"] = 0;
            // 2017-07-30: Toegevoegd Vervallen en DatumVervallen
            dr["Vervallen"] = 0;
            dr["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(dr);

            DataRow drConnect = dt.NewRow();
            drConnect["TabelVeldNummer"] = NieuwNummer++;
            drConnect["TabelNaam"] = TabelNaam;
            drConnect["TabelVeldNaam"] = "VestigingConnectString";
            drConnect["ClientTabel"] = 0;
            drConnect["TabelVeldType"] = "Varchar";
            drConnect["TabelVeldLengte"] = 250;
            drConnect["TabelVeldNullable"] = 1;
            drConnect["Standaard"] = "";
            drConnect["TabelVeldPrimary"] = 0;
            drConnect["TabelVeldIndex"] = 0;
            drConnect["Commentaar"] = "";
            drConnect["Datum"] = Convert.ToDateTime(DateTime.Today);
            drConnect["Auto_Increment"] = 0;
            drConnect["Vervallen"] = 0;
            drConnect["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(drConnect);

            DataRow drFTPUser = dt.NewRow();
            drFTPUser["TabelVeldNummer"] = NieuwNummer++;
            drFTPUser["TabelNaam"] = TabelNaam;
            drFTPUser["TabelVeldNaam"] = "VestigingFTPUser";
            drFTPUser["ClientTabel"] = 0;
            drFTPUser["TabelVeldType"] = "Varchar";
            drFTPUser["TabelVeldLengte"] = 250;
            drFTPUser["TabelVeldNullable"] = 1;
            drFTPUser["Standaard"] = "";
            drFTPUser["TabelVeldPrimary"] = 0;
            drFTPUser["TabelVeldIndex"] = 0;
            drFTPUser["Commentaar"] = "";
            drFTPUser["Datum"] = Convert.ToDateTime(DateTime.Today);
            drFTPUser["Auto_Increment"] = 0;
            drFTPUser["Vervallen"] = 0;
            drFTPUser["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(drFTPUser);

            DataRow drFTPPass = dt.NewRow();
            drFTPPass["TabelVeldNummer"] = NieuwNummer++;
            drFTPPass["TabelNaam"] = TabelNaam;
            drFTPPass["TabelVeldNaam"] = "VestigingFTPPassword";
            drFTPPass["ClientTabel"] = 0;
            drFTPPass["TabelVeldType"] = "Varchar";
            drFTPPass["TabelVeldLengte"] = 250;
            drFTPPass["TabelVeldNullable"] = 1;
            drFTPPass["Standaard"] = "";
            drFTPPass["TabelVeldPrimary"] = 0;
            drFTPPass["TabelVeldIndex"] = 0;
            drFTPPass["Commentaar"] = "";
            drFTPPass["Datum"] = Convert.ToDateTime(DateTime.Today);
            drFTPPass["Auto_Increment"] = 0;
            drFTPPass["Vervallen"] = 0;
            drFTPPass["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(drFTPPass);

            DataRow drSecure = dt.NewRow();
            drSecure["TabelVeldNummer"] = NieuwNummer++;
            drSecure["TabelNaam"] = TabelNaam;
            drSecure["TabelVeldNaam"] = "ConnectStringEncrypted";
            drSecure["ClientTabel"] = 0;
            drSecure["TabelVeldType"] = "Varchar";
            drSecure["TabelVeldLengte"] = 250;
            drSecure["TabelVeldNullable"] = 1;
            drSecure["Standaard"] = "";
            drSecure["TabelVeldPrimary"] = 0;
            drSecure["TabelVeldIndex"] = 0;
            drSecure["Commentaar"] = "Veld toegevoegd 2017-12-01 tbv SecureConnectString functionaliteit";
            drSecure["Datum"] = Convert.ToDateTime(DateTime.Today);
            drSecure["Auto_Increment"] = 0;
            drSecure["Vervallen"] = 0;
            drSecure["DatumVervallen"] = "01/01/2000";
            dt.Rows.Add(drSecure);

            // Rebinding to the same table refreshes the grid with the new rows.
            DgvTabelVelden.DataSource = dt;

            // For a new database, dtVestigingen gets VestigingNummer and VestigingNaam columns if
            // it has none, and the rows 0 Ontwikkeling, 1 Test and 2 Demo if it is empty, so table
            // creation has branches to work with. dtVestigingen must not be null here.
            if (RootFunctiesNieuweDatabase)
            {
                if (dtVestigingen.Columns.Count == 0)
                {
                    dtVestigingen.Columns.Add(new DataColumn("VestigingNummer", typeof(int)));
                    dtVestigingen.Columns.Add(new DataColumn("VestigingNaam", typeof(string)));
                }
                if (dtVestigingen.Rows.Count == 0)
                {
                    dtVestigingen.Rows.Add(0, "Ontwikkeling");
                    dtVestigingen.Rows.Add(1, "Test");
                    dtVestigingen.Rows.Add(2, "Demo");
                }

                // Called directly with RootFunctiesNieuweDatabase set, KnVerwerk_Click skips the
                // note save and the branch count and goes on even if saving the definitions did
                // not succeed.
                KnVerwerk_Click(new object(), new EventArgs());

            }

        }
    }
}
