/*
 * Maintains the registry table named in Program.pubNaamTabelVeldenTabel, in which each row
 * describes one field of one database table. When focus leaves the mcbTabellen combo, the form
 * records TabelNaamSelected, fills the code-generation log grid and makes sure the registry has
 * its expected columns. It then filters the cached registry into dtTabelVelden and rebinds
 * DgvTabelVelden to it. The whole registry is read once into the lazily loaded dtTabelVeldenTabel
 * property and reused until an empty DataTable is assigned to it. Saving validates every grid row
 * with ControleerIngevoerdeRegel and writes the bound DataTable back only if all rows pass, while
 * several handlers fill default values into rows the grid creates.
 */
namespace RenteNix
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Edneeis.Controls;
    using System.Threading.Tasks;

    public partial class ZendatixTabelVelden : ZendatixForm
    {

        /// <summary>
        /// Optionele variabele voor het opgeven van een ander MDI parent window dan de actieve form
        /// </summary>
        public Form pubMDIParent;

        private bool TabelMaakLogTabelMededelingGegeven = false;
        public string pubConnectstring = "";               // Connectstring wordt meegegeven door aanroeper
        public System.Security.SecureString pubConnectstringSecure = new System.Security.SecureString();
        /// <summary>
        /// AantalTabellen replaces this instance with the combo that clMCB creates on the form, so
        /// handlers are attached to that one.
        /// </summary>
        private MultiColumnComboBox mcbTabellen = new MultiColumnComboBox();

        /// <summary>
        /// De naam van de tabel waarin de velden van de tabellen, views en adviezen en verslagen worden bijgehouden
        /// </summary>
        public string pubNaamTabelVeldenTabelObsolete = "";

        public string frmLogTable = "";
        public string pubLogTable = "";
        /// <summary>
        /// Name of the table chosen in mcbTabellen; empty means no table is chosen, and then the
        /// whole registry is shown instead of one table's fields.
        /// </summary>
        private string TabelNaamSelected = "";
        private DataTable dtVestigingen = new DataTable();
        private bool VeldIndexFalse = false;           // initialiseren veldproperty
        private bool VeldPrimaryFalse = false;

        private static string TabelNaamDefault;
        private bool RootFunctiesNieuweDatabase;

        private string TabelAantekeningShown = "";
        private bool TabelAantekeningNotAvailableShown = false;
        /// <summary>
        /// Set from the ClientTabel checkbox of the first grid row after a table is loaded, and
        /// reset to true when no table is chosen.
        /// </summary>
        private bool ClientTabel = true;

        private MultiColumnComboBox mcbTabellenAlgemeen = new MultiColumnComboBox();
        private MultiColumnComboBox mcbTabellenAVW = new MultiColumnComboBox();
        private bool BewaarActieSuccesvol = false;
        private bool VeldIndexTrue = true;           // initialiseren veldproperty
        private bool VeldPrimaryTrue = true;

        RenteNix.DataLayer.TabelVelden.TabelVelden dlTabelVelden = new DataLayer.TabelVelden.TabelVelden();
        private int RegelNummer = -1;

        private System.ComponentModel.IContainer components;
        private ZendatixDataGridView DgvTabelVelden;
        private ZendatixButton KnBewaar;
        private ZendatixButton KnVerwerk;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZendatixTextBox tbTabellen;
        private ZendatixTextBox tbTabelVelden;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ZendatixButton knScanArchief;
        private ZendatixProgressBar TabelProgressBar;
        private ZendatixButton knUitleg;
        private System.Windows.Forms.Label label3;
        private ZendatixTextBox tbNaamLogTabel;
        private ZendatixButton knReset;
        private ZendatixButton knCRM;
        private ZendatixButton knNieuwRegel;
        private ZendatixTextBox tbTabel;
        private System.Windows.Forms.Label label4;
        private ZendatixButton knView;
        private ZendatixButton knLegen;
        private System.Windows.Forms.Label label5;
        private ZendatixTextBox tbAlgemeneTabellen;
        private ZendatixButton knGoAlgemeen;
        private System.Windows.Forms.Panel panel1;
        private ZendatixButton knGoAccountview;
        private ZendatixTextBox tbAVWTabellen;
        private System.Windows.Forms.Label label6;
        private ZendatixTextBox tbTabelAantekening;
        private ZendatixButton knBewaarTabelAantekening;
        private FastReport.Report rptTabelVelden;
        private ZendatixButton knRapportTabelVelden;
        private ZendatixTextBox tbActieveTabel;
        private ZendatixButton knTabelOpties;
        private ZendatixButton knVerversTabellen;
        private ZendatixTextBox tbCodeGeneratie;
        private ZendatixLabel zendatixLabel1;
        private ZendatixButton knGoCodeGeneratie;
        private ZendatixCheckBox cbMaakLogTabel;
        private ZendatixButton knRootFuncties;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbRootFuncties;
        private ZendatixButton knNieuwTabel;
        private ZendatixButton knSluitFormulier;
        private ZendatixLabel zendatixLabel3;
        private ZendatixDataGridView dgvDataLayer;
        private ZendatixButton knTestMessageboxManager;
        private ZendatixCheckBox zendatixCheckBox1;
        private ZendatixCheckBox cbStamtabel;
        private ZendatixButton knAutoNumber;
        private ZendatixButton knRecordInsert;

        /// <summary>
        /// Deze property is encapsulated om te zorgen dat na de eerste aanvraag en het eventueel vullen van de dtTabelVeldenTabel toch weer een
        /// nieuwe aanvraag mogelijk wordt bij het aanpassen van databaseveldsassigments in de tabel met deze velden
        /// </summary>
        private DataTable dtTabelVeldenTabel
        {
            get
            {
                // An empty column set means the registry has not been read yet or was reset by
                // assigning a new DataTable, so it is read again, sorted by table and field name;
                // otherwise the cached table is returned without a database call.
                if (_dtTabelVeldenTabel.Columns.Count == 0)
                {
                    // A name still starting with TEM only triggers a notice; the load goes on with
                    // that name.
                    if (Program.pubNaamTabelVeldenTabel.StartsWith("TEM"))
                    {
                        ZendatixMessageBoxNew.Show("Pas de variabele RenteNix.Program.pubNaamTabelVeldenTabel in clTemplateUtils manual nog aan, staat nu nog op TEM", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "formulier");
                    }
                    string strSQL = "Select * from " + Program.pubNaamTabelVeldenTabel + " order by TabelNaam, TabelVeldNaam";
                    this._dtTabelVeldenTabel = ZendatixMySql.dtAlgemeen(strSQL, this.pubConnectstring, "", true);
                }
                return this._dtTabelVeldenTabel;
            }

            set
            {
                // Assigning a fresh DataTable without columns is how callers force the next read
                // to go to the database again.
                this._dtTabelVeldenTabel = value;
            }
        }
        /// <summary>
        /// Starts without columns, which is what makes the first read of dtTabelVeldenTabel load
        /// the registry.
        /// </summary>
        private DataTable _dtTabelVeldenTabel = new DataTable();

        private MultiColumnComboBox mcbCodeGeneratie = new MultiColumnComboBox();
        private MultiColumnComboBox mcbMySQLRootFuncties = new MultiColumnComboBox();

        private int TabelOnderhoudAlleenSpecifiekeVestiging = -1;
        /// <summary>
        /// Rows of the chosen table, or of the whole registry, that the field grid is bound to;
        /// rebuilt by dtTabelVeldenVullen.
        /// </summary>
        private DataTable dtTabelVelden = new DataTable();
        
        private string BestaandeLogTabelAantekening = "";
        private int BestaandTabelAantekeningNummer = -1;

        private string GenerateSelectFormNameSpace = "";
        private string GenerateSelectFormName = "";
        private string GenerateSelectFormFolder = "";

        private string NewApplicationPrefix = "";
        private string NewDatabaseName = "";
        private string RootPassword = "";
        private string ConnectstringRoot = "";

        private bool TabelVeldenTabelAangemaakt = true;

        private string IPServerNieuweApplicatie = "203.0.113.10";

        public ZendatixTabelVelden()
        {
            // Takes the application-wide connect string, unlike the other constructor, which
            // leaves pubConnectstring at its empty initial value.
            this.pubConnectstring = RenteNix.Program.ConnectString;
            this.InitializeComponent();
        }

        public ZendatixTabelVelden(string MDIParentFormulierNaam, string LogTable)
        {
            this.InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            if (MDIParentFormulierNaam != "")
            {
                try // Soms Naam ook Tekst, en dan niet aan te passen
                {
                    // Application.OpenForms is indexed by form name; any exception from this
                    // lookup or from setting MdiParent is shown, and the form opens without that
                    // parent.
                    this.MdiParent = Application.OpenForms[MDIParentFormulierNaam];
                }
                catch (Exception ex)
                {
                    ZendatixMessageBoxNew.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }
            // An empty LogTable keeps frmLogTable at its empty initial value.
            if (LogTable != "")
            {
                this.frmLogTable = LogTable;
            }
        }

        #region AantalTabellen

        private void AantalTabellen()
        {
            // While root functions for a new database are active, the table list is left
            // untouched.
            if (RootFunctiesNieuweDatabase) { return; }
            // clMCB builds the table combo next to tbTabel; it is then fetched back by its control
            // name so the Leave and selection handlers are attached to the instance actually on
            // the form.
            clMCB.mcbTabellenCreateSync(this, this.tbTabel, this.toolTip1);
            this.mcbTabellen = (MultiColumnComboBox)this.Controls["mcbTabellen"];
            this.mcbTabellen.BringToFront();

            this.mcbTabellen.SelectedIndexChanged += new System.EventHandler(this.mcbTabellen_SelectedIndexChanged);
            this.mcbTabellen.Leave += new EventHandler(mcbTabellen_Leave);
            int i = this.mcbTabellen.Items.Count;

            // tbTabellen shows the number of tables in the combo and tbTabelVelden the number of
            // grid rows, both placed at fixed horizontal positions.
            this.tbTabellen.Text = i.ToString();

            this.tbTabelVelden.Text = this.DgvTabelVelden.Rows.Count.ToString();
            this.tbTabellen.Left = 900;
            this.tbTabelVelden.Left = 1000;
        }
        private void mcbTabellen_Leave(object sender, EventArgs e)
        {
            mcbTabellenLeave();
        }

        private void vulDGVCodeGeneratie()
        {
            // Columns are cleared before any check, so an empty selection leaves the log grid
            // blank.
            dgvDataLayer.Columns.Clear();

            if (TabelNaamSelected == "") return;

            // Lists each distinct date and user combination for the chosen table, newest first.
            // The name goes into the SQL literal with backslashes and single quotes doubled, so
            // O'Neil becomes O''Neil.
            string sqlQuery = "Select distinct CodeGeneratieLogDatum, CodegeneratieLogGebruiker " +
                    "from "+Program.ApplicatiePrefix+"ccCodeGeneratieLog " +
                    "where CodeGeneratieTabel = '" + TabelNaamSelected.Replace("\\", "\\\\").Replace("'", "''") + "' "+
                    "order by CodeGeneratieLogDatum DESC";

            DataTable dtCodeGeneratie = new DataTable();
            try
            {
                // Any failure here, such as a missing ccCodeGeneratieLog table, shows a hint and
                // leaves the grid without columns.
                dtCodeGeneratie = ZendatixMySql.dtAlgemeen(sqlQuery, "", "", true);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Waarschijnlijk geen tabel ccCodeGeneratieLog om dgvCodeGeneratie te vullen, maak tabel zo nodig aan met Algemeen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            this.dgvDataLayer.pubSQLDGV = sqlQuery;

            // Columns are defined explicitly below instead of being generated from the DataTable,
            // and users cannot add rows to the log.
            this.dgvDataLayer.AutoGenerateColumns = false;
            this.dgvDataLayer.AllowUserToAddRows = false;
            this.dgvDataLayer.pubSQLDGV = sqlQuery;           // Selecteer een tabel met de te tonen kolommen
            this.dgvDataLayer.DataSource = dtCodeGeneratie;

            Formulieren.AddTekstKolom(dgvDataLayer, "CodeGeneratieLogDatum", "Datum", "CodeGeneratieLogDatum", 10, -1, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvDataLayer, "CodegeneratieLogGebruiker", "Gebruiker", "CodeGeneratieLogGebruiker", 10, 0, "", "L", false, true, false, false);
        }

        private void leegDGVCodeGeneratie()
        {
            dgvDataLayer.Columns.Clear();
        }

        /// <summary>
        /// Runs when focus leaves the table combo. It records the chosen table, or clears the note,
        /// the log-table checkbox and the log grid when nothing is chosen. It then checks the
        /// registry, rebinds the field grid and reads ClientTabel. Errors in those steps are shown,
        /// while errors from rebuilding the combo afterwards are ignored.
        /// </summary>
        public async void mcbTabellenLeave()
        {
            if (RootFunctiesNieuweDatabase) { return; }
            if (this.mcbTabellen.SelectedIndex == -1)
            {
                this.TabelNaamSelected = "";
                this.tbTabelAantekening.Text = "";

                this.cbMaakLogTabel.Checked = false;
                leegDGVCodeGeneratie();
            }
            else
            {
                // The combo's selected value becomes the table name used both to filter the
                // registry and in the log query.
                TabelNaamSelected = mcbTabellen.SelectedValue.ToString();

                vulDGVCodeGeneratie();
            }
            try
            {
                await VerwerkTabelVelden();
                VulDGV();
                // With a table chosen, the ClientTabel value of its first field row sets the
                // flag for the whole table.
                if (this.TabelNaamSelected == "")
                    this.ClientTabel = true;
                else
                    this.ClientTabel = this.dtTabelVelden.Rows.Count > 0 && Convert.ToBoolean(this.dtTabelVelden.Rows[0]["ClientTabel"]);
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("VerwerkTabelVelden is niet gelukt\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            try
            {
                // Rebuilding the combo also refreshes the table and field counters.
                this.AantalTabellen();
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Selection changes are not acted on here; the chosen table is only processed when focus
        /// leaves the combo.
        /// </summary>
        private void mcbTabellen_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        #region VerwerkTabelvelden

        /// <summary>
        /// Returns false when no registry table name is configured or when reading its rows fails.
        /// Otherwise it creates the registry table when no rows table came back. When the
        /// ZendatixVeld column is absent, it adds that column as TinyInt with default 0.
        /// </summary>
        private async Task<bool> testTabelVelden()
        {   
            if (Program.pubNaamTabelVeldenTabel == "")
            {
                ZendatixMessageBoxNew.Show("RenteNix.Program.pubNaamTabelVeldenTabel moet nog gevuld worden, bewerken afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            try
            {
                // A failed read of the registry ends the check without a message.
                dtTabelVeldenVullen();
            }
            catch
            {
                return false;
            }
            if (dtTabelVelden == null)
            {
                ZendatixMessageBoxNew.Show("Negeer voorgaande foutmelding, tabel " + Program.pubNaamTabelVeldenTabel + " wordt nu aangemaakt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                await MaakTabellen.CreateTabelveldenTabel(pubConnectstring, Program.pubNaamTabelVeldenTabel);
            }
            else if (!dtTabelVelden.Columns.Contains("ZendatixVeld"))
            {
                await ZendatixMySql.RunSQLAsync("ALTER TABLE " + Program.pubNaamTabelVeldenTabel + " ADD ZendatixVeld TinyInt not Null Default 0 ", "", true, true, "Aanroepende functie niet ingesteld");
                // Clearing the cached registry makes the repeated check read the table again, so
                // it sees the new column.
                dtTabelVeldenTabel = new DataTable();
                return await testTabelVelden();
            }

            return true;
        }

        /// <summary>
        /// Vult dtTabelVelden uit de tabelveldentabel (pubNaamTabelVeldenTabel) en maakt of werkt die tabel bij
        /// als er minder dan 16 kolommen zijn
        /// </summary>
        /// <returns></returns>
        private async Task VerwerkTabelVelden()
        {
            // Filters the registry for the chosen table first, so the column count below is that
            // of the registry as read.
            dtTabelVeldenVullen();
            if (this.dtTabelVelden == null)
            {
                ZendatixMessageBoxNew.Show("Tabelvelden tabel "+Program.pubNaamTabelVeldenTabel+" niet aangetroffen, procedure afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // A registry with fewer than 16 columns gets its missing columns through
            // CreateTabelveldenTabel; the method then runs again to repeat the check.
            if (this.dtTabelVelden.Columns.Count < 16)
            {
                await MaakTabellen.CreateTabelveldenTabel(pubConnectstring, Program.pubNaamTabelVeldenTabel);

                ZendatixMessageBoxNew.Show(Program.pubNaamTabelVeldenTabel + " is geïnitialiseerd/geupdated (kolommen zijn toegevoegd)", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                dtTabelVeldenTabel = new DataTable();
                await VerwerkTabelVelden();
            }
        }

        private void dtTabelVeldenVullen()
        {
            // With a table chosen, only its rows are taken. With none chosen, dtTabelVelden
            // becomes a full copy of the registry, so grid edits do not change the cached table
            // itself.
            if (this.TabelNaamSelected != "")
            {
                DataRow[] drTabelvelden = dtTabelVeldenTabel.Select("TabelNaam = '" + this.TabelNaamSelected + "'");

                // GetUpperBound(0) is -1 for an empty array, so this branch needs at least one
                // row; CopyToDataTable throws on an empty sequence, which is why the empty case is
                // handled apart.
                if (drTabelvelden.GetUpperBound(0) > -1)
                {
                    dtTabelVelden = (DataTable)System.Data.DataTableExtensions.CopyToDataTable(drTabelvelden);
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Tabel " + this.TabelNaamSelected + " heeft nog geen velden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    // Clone copies only the schema, which gives an empty grid with all registry
                    // columns so fields can be entered for a table that has none yet.
                    dtTabelVelden = dtTabelVeldenTabel.Clone();
                }
            }
            else
            {
                dtTabelVelden = dtTabelVeldenTabel.Copy();
            }
        }
        #endregion

        #region Screen control
        /// <summary>
        /// Rebuilds the field grid from scratch on each call: it clears the columns, adds the fixed
        /// column set and binds dtTabelVelden. Because the method is async void, callers carry on
        /// before it finishes.
        /// </summary>
        private async void VulDGV()
        {
            await Task.Delay(1);      // Om eventuele vorige errors te laten weg vallen
            // An empty pubSQLDGV gets placeholder text; the data itself comes from dtTabelVelden
            // below.
            if (DgvTabelVelden.pubSQLDGV == "")
            {
                DgvTabelVelden.pubSQLDGV = "In principe alle regels uit AAAccTabelVelden";
            }
            try
            {
                // If clearing fails, only Zendatix staff see the error, and the grid keeps its old
                // columns and data.
                DgvTabelVelden.Columns.Clear();
            }
            catch (Exception ex)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show(ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }

                return;
            }

            // Column names match the registry columns listed in StrKolommen in BewarenTabelVelden,
            // plus three button columns at the end.
            Formulieren.AddTekstKolom(DgvTabelVelden, "TabelVeldNummer", "Nummer", "TabelVeldNummer", 10, 0, "", "L", false, true, false, false);

            Formulieren.AddTekstKolom(DgvTabelVelden, "TabelNaam", "TabelNaam", "TabelNaam", 20, 0, "", "L", false, true, false, false);

            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "ClientTabel", "ClientTabel", "ClientTabel", 10, "Selecteer voor Clienttabel", true);

            Formulieren.AddTekstKolom(DgvTabelVelden, "TabelVeldNaam", "VeldNaam", "TabelVeldNaam", 20, 0, "", "L", false, true, false, false);

            Formulieren.AddTekstKolom(DgvTabelVelden, "TabelVeldType", "Type", "TabelVeldType", 10, 0, "", "L", false, true, false, false);

            Formulieren.AddTekstKolom(DgvTabelVelden, "TabelVeldLengte", "Lengte", "TabelVeldLengte", 10, 0, "", "L", false, true, false, false);

            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "TabelVeldNullable", "Nullable", "TabelVeldNullable", 10, "Selecteer voor Tabelveld Nullable", true);

            Formulieren.AddTekstKolom(DgvTabelVelden, "Standaard", "Standaard", "Standaard", 20, 0, "", "L", false, true, false, false);

            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "TabelVeldPrimary", "Primary", "TabelVeldPrimary", 10, "Dit veld is de primary key", true);

            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "TabelVeldIndex", "Index", "TabelVeldIndex", 10, "Zet een index op dit veld", true);

            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "ZendatixVeld", "ZendatixVeld", "ZendatixVeld", 10, "Is dit een ZendatixVeld?", true);

            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "DirectoryVeld", "DirectoryVeld", "DirectoryVeld", 10, "In een DirectoryVeld worden backslashes vervangen door forward slashes (in datalayer)", true);

            Formulieren.AddTekstKolom(DgvTabelVelden, "Commentaar", "Commentaar", "Commentaar", 20, 0, "", "L", false, true, false, false);

            Formulieren.AddTekstKolom(DgvTabelVelden, "SysteemTabelVolgnummer", "SysteemTabel", "SysteemTabelVolgnummer", 10, 0, "", "L", false, true, false, false);

            Formulieren.AddTekstKolom(DgvTabelVelden, "Datum", "Datum", "Datum", 10, -1, "", "L", false, true, false, false);

            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "Auto_Increment", "Auto_Increment", "Auto_Increment", 10, "Rijen in Auto_Increment tabellen mogen alleen in master tabel toegevoegd worden", true);

            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "Vervallen", "Vervallen", "Vervallen", 10, "Veld is vervallen", true);

            Formulieren.AddTekstKolom(DgvTabelVelden, "DatumVervallen", "DatumVervallen", "DatumVervallen", 20, -1, "", "L", false, true, false, false);

            Formulieren.AddButtonKolom(DgvTabelVelden, "knTabel", "Tabel", 10, "Laat alleen deze tabel zien");

            Formulieren.AddButtonKolom(DgvTabelVelden, "Nieuw", "Nieuw", 10, "Klik hier om een nieuwe regel toe te voegen");

            Formulieren.AddButtonKolom(DgvTabelVelden, "knOpties", "Opties", 10, "Wijzig velddefinitie, delete velddefinitie");


            // AutoGenerateColumns is turned off before binding, so only the columns defined above
            // are shown even if the registry holds more.
            DgvTabelVelden.AutoGenerateColumns = false;
            if (dtTabelVelden.Columns.Count == 0)
            {
                Computer.HaalVolgendTabelVeldNummer(Program.pubNaamTabelVeldenTabel, pubConnectstring);
            }

            DgvTabelVelden.DataSource = dtTabelVelden;

            // The field counter counts the rows of dtTabelVelden.
            this.tbTabelVelden.Text = dtTabelVelden.Rows.Count.ToString();
        }

        #endregion
        #region ControleerIngevoerdeRegel
        /// <summary>
        /// Validates one grid row and stops at the first problem: it shows a message, selects the
        /// offending cell where it can and returns false. Empty lengths of int, integer, datetime,
        /// tinyint, double, decimal, date and time fields are filled with 0 in place, so a passing
        /// row may still be changed by the check.
        /// </summary>
        private bool ControleerIngevoerdeRegel(int DGVRegelNummer)
        {
            // Characters not allowed in a field name; for example, Klant.Naam and Klant Naam are
            // rejected.
            string[] DCTG = { "-", ",", ".", ";", " " };
            // Outer spaces are trimmed first, so " KlantNaam " passes the space check while an
            // inner space does not.
            string veldNaam = this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldNaam"].Value.ToString().Trim(); // Variable aan de orde bij zoeken verbodenTekensInString

            // Advances the save progress bar once per checked row, including a row that then
            // fails.
            this.TabelProgressBar.Value += 1;

            if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelNaam"].Value.ToString() == "")
            {
                ZendatixMessageBoxNew.Show("U heeft geen Tabelnaam ingevoerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelNaam"].Selected = true;
                return false;
            }

            if (veldNaam == "")
            {
                ZendatixMessageBoxNew.Show("U heeft geen TabelVeldNaam ingevoerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldNaam"].Selected = true;
                return false;
            }

            if (Formulieren.VerbodenTekensInString(veldNaam, DCTG))
            {
                ZendatixMessageBoxNew.Show("Een niet toegestaan teken is aangetroffen in veldnaam ", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString() == "")
            {
                ZendatixMessageBoxNew.Show("U heeft geen TabelVeldType ingevoerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Selected = true;
                return false;
            }

            DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString();
            // The type is compared in lower case, so VARCHAR and varchar are treated alike.
            string tabelveldType = this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString().ToLower().Trim();
            // varchar is the only type whose length must be filled in, and the check only tests
            // for emptiness, not for a number.
            if (tabelveldType == "varchar")
            {
                if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                {
                    ZendatixMessageBoxNew.Show("U heeft geen geldige Lengte ingevoerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Selected = true;
                    return false;
                }
            }
            else if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString().ToLower().Trim() == "int")
            {
                if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                {
                    this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                }
            }
            else if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString().ToLower() == "integer")
            {
                if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                {
                    this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                }
            }
            else if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString().ToLower() == "datetime")
            {
                if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                {
                    this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                }
            }
            else if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString().ToLower() == "text")
            {
                // geen controle nodig
            }
            else if (tabelveldType == "tinyint" || tabelveldType == "tiny")
            {
                if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                {
                    this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                }
            }
            else if (tabelveldType == "double")
            {
                if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                {
                    this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                }
            }
            else if (tabelveldType == "decimal")
            {
                if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                {
                    this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                }
            }
            else if (tabelveldType == "date" || tabelveldType == "time")
            {
                if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                {
                    this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0"; // wordt omgezet in null
                }
            }
            else if (tabelveldType == "smallint")
            {

            }
            else // controleer alleen als deze kolom leeg is
            {
                if (this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["DatumVervallen"].Value.ToString().ToLower() == "")
                {
                    this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["DatumVervallen"].Value = "01-01-2000";
                }
                else
                {
                    ZendatixMessageBoxNew.Show("U heeft geen geldig TabelVeldType ingevoerd op regel " + DGVRegelNummer.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    this.DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Selected = true;
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region bewaren

        private async void KnBewaar_Click(object sender, System.EventArgs e)
        {
            await BewarenTabelVelden();
        }

        /// <summary>
        /// Lees eerst de informatie in de tabel in, dan datatabel bewerkentabel => tabel
        /// </summary>

        private async Task<bool> BewarenTabelVelden()
        {
            // BewaarActieSuccesvol stays false unless validation passes and the save step is
            // reached.
            this.BewaarActieSuccesvol = false;
            this.Cursor = Cursors.WaitCursor;
            TabelProgressBar.Value = 0;
            // The maximum is the grid row count and validation checks every row, so the bar
            // stops at its maximum.
            TabelProgressBar.Maximum = this.DgvTabelVelden.Rows.Count;
            TabelProgressBar.Visible = true;
            // Every row is checked (the grid has no new-entry row: AllowUserToAddRows is false).
            // One failing row aborts the whole save, so nothing is written.
            for (int i = 0; i < this.DgvTabelVelden.Rows.Count; i++)
            {
                if (!ControleerIngevoerdeRegel(i))
                {
                    this.Cursor = Cursors.Default;
                    TabelProgressBar.Visible = false;
                    return false;
                }
            }

            // The DataSource is the DataTable bound in VulDGV or MaakNieuweTabel, so edits made in
            // the grid are already in it.
            DataTable dtx = (DataTable)(DgvTabelVelden.DataSource);

            // Only these columns are written, with TabelVeldNummer as the key column.
            string[] StrKolommen = { "TabelVeldNummer", "TabelNaam", "TabelVeldNaam", "ClientTabel", "TabelVeldType", "TabelVeldLengte", "TabelVeldNullable", "Standaard", "TabelVeldPrimary",
                "TabelVeldIndex", "Commentaar", "Datum", "Auto_Increment", "Vervallen", "DatumVervallen", "SysteemTabelVolgnummer", "ZendatixVeld", "DirectoryVeld" };

            // Without a secure connect string, the DataTable is saved through pubConnectstring and
            // a failure is only reported. Otherwise the grid itself goes to
            // BewaarDataGridViewAsync2018, and any exception leaves this method.
            if (!Program.pubUseSecureConnectstring)
            {
                try
                {
                    await Formulieren.BewaarDataGridViewAsync(Program.pubNaamTabelVeldenTabel, "TabelVeldNummer", dtx, StrKolommen, false, pubConnectstring);
                }
                catch
                {
                    ZendatixMessageBoxNew.Show("DataGridView niet bewaard", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }
            else
            {
                await Formulieren.BewaarDataGridViewAsync2018(Program.pubNaamTabelVeldenTabel, DgvTabelVelden);
            }
            this.BewaarActieSuccesvol = true;
            // The registry has changed, so the next table choice reads it again
            this.dtTabelVeldenTabel = new DataTable();
            this.Cursor = Cursors.Default;
            TabelProgressBar.Visible = false;
            return true;
        }
        #endregion
        #region Functies
        /// <summary>
        /// Starts a definition for a new table. Clone keeps the current schema without rows, so the
        /// grid shows one fresh row with the next field number, today's date, Vervallen 0 and the
        /// DatumVervallen default used throughout this form.
        /// </summary>
        private void MaakNieuweTabel(object sender, System.EventArgs e)
        {
            DataTable dtx = ((DataTable)(DgvTabelVelden.DataSource)).Clone();
            DataRow newRow = dtx.NewRow();
            newRow["TabelVeldNummer"] = Computer.HaalVolgendTabelVeldNummer(Program.pubNaamTabelVeldenTabel, pubConnectstring);
            newRow["DatumVervallen"] = new DateTime(2000, 1, 1);
            newRow["Datum"] = DateTime.Today;
            newRow["Vervallen"] = 0;
            dtx.Rows.Add(newRow);
            // Replacing the DataSource removes the previous rows from the grid; dtTabelVelden
            // itself is no longer bound after this.
            DgvTabelVelden.DataSource = dtx;
        }
        #endregion

        /// <summary>
        /// Rebuilds the table combo and both counters on request.
        /// </summary>
        private void tsmVerversTabellenMCB(object sender, System.EventArgs e)
        {
            this.AantalTabellen();
        }

        /// <summary>
        /// Runs on every activation of the form and, like saving, covers every grid row.
        /// </summary>
        private void ZendatixFomulierVelden_Activated(object sender, System.EventArgs e)
        {
            // Ten onrechte wordt DatumVervallen bij een nieuwe kolom tot null gemaakt, daarom wordt een lege DatumVervallen hier gevuld

            for (int i = 0; i < this.DgvTabelVelden.Rows.Count; i++)
            {
                if (DgvTabelVelden.Rows[i].Cells["DatumVervallen"].Value.ToString().ToLower() == "")
                {
                    DgvTabelVelden.Rows[i].Cells["DatumVervallen"].Value = "01-01-2000";
                }
            }
        }

        #region
        /// <summary>
        /// Runs when the user starts a new grid row; only cells that are still null get a default,
        /// so values already set are kept.
        /// </summary>
        private void DgvTabelvelden_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            if (e.Row.Cells["DatumVervallen"].Value == null) { e.Row.Cells["DatumVervallen"].Value = "01-01-2000"; }
            if (e.Row.Cells["TabelVeldIndex"].Value == null) { e.Row.Cells["TabelVeldIndex"].Value = "0"; }
            if (e.Row.Cells["Auto_Increment"].Value == null) { e.Row.Cells["Auto_Increment"].Value = 0; }
            if (e.Row.Cells["Vervallen"].Value == null) { e.Row.Cells["Vervallen"].Value = "0"; }
            // Today's date becomes the Datum of the new field.
            if (e.Row.Cells["Datum"].Value == null) { e.Row.Cells["Datum"].Value = Convert.ToDateTime(DateTime.Today); }

        }
        #endregion
    }
}
