/*
 * A form that defines one field mapping inside a CSV import mapping: it pairs a column of a CSV
 * table with a column of an application table. When the form is shown, it reads the CSV file if
 * one is named and fills two multi-column combo boxes, one with the CSV column names and one with
 * the target table's column names. If pubKeyValueInt points at an existing record, that record is
 * loaded and both combos are set to its values. Saving checks the selections, copies them into the
 * text boxes and rejects a new record whose table column is already mapped. It then stamps the log
 * fields and hands the form to the data layer object by reflection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace RenteNix
{
    public class frmZendatixImportCSV2020FieldDefine : FrmZendatixBasisMaint
    {
        /// <summary>
        /// Set by the caller. Its type must have a method SaveDataFromForm that takes this form and
        /// returns Task&lt;bool&gt;. If the method is missing, GetMethod returns null and the save
        /// throws.
        /// </summary>
        public object pubDataLayerObjectFields;
        public string pubNaamInhoudProperty;
        /// <summary>
        /// Shown in tbImportMappingID and used as the parent key in the duplicate check when
        /// saving.
        /// </summary>
        public int pubImportMappingID;
        /// <summary>
        /// Either supplied by the parent form or filled from pubCSVFileName. Only its column names
        /// are read here.
        /// </summary>
        public System.Data.DataTable pubdtCSVImport;
        /// <summary>
        /// Appended to the application prefix and VestigingString to name the table whose columns
        /// can be mapped to.
        /// </summary>
        public string pubImportTableName;

        public string pubTableToImport = "";
        /// <summary>
        /// An empty string means no file is read, so pubdtCSVImport must already be set.
        /// </summary>
        public string pubCSVFileName = "";

        /// <summary>
        /// Placeholders only. CreateMCBdtImportColumns replaces both with the combos that
        /// MaakMcbAsync adds to Controls.
        /// </summary>
        Edneeis.Controls.MultiColumnComboBox mcbCSVColumn = new Edneeis.Controls.MultiColumnComboBox();
        Edneeis.Controls.MultiColumnComboBox mcbTableColumn = new Edneeis.Controls.MultiColumnComboBox();
        /// <summary>
        /// Holds only the result of the duplicate check in BewaarForm.
        /// </summary>
        System.Data.DataTable dtFieldDefinitions = new System.Data.DataTable();




        private ZendatixLabel lblImportMappingDetailID;
        private ZendatixTextBox tbImportMappingDetailID;
        private ZendatixLabel lblImportMappingLogDate;
        private ZendatixTextBox tbImportMappingLogDate;
        private ZendatixLabel lblImportMappingLogComputer;
        private ZendatixTextBox tbImportMappingLogComputer;
        private ZendatixLabel lblImportMappingLogUser;
        private ZendatixTextBox tbImportMappingLogUser;
        private ZendatixLabel lblImportMappingLogNote;
        private ZendatixTextBox tbImportMappingLogNote;
        private ZendatixLabel lblImportMappingLogProgramVersion;
        private ZendatixTextBox tbImportMappingLogProgramVersion;
        private ZendatixLabel lblImportMappingCode;
        private ZendatixTextBox tbImportMappingCode;
        private ZendatixCheckBox cbImportMappingActive;
        private ZendatixLabel lblImportMappingLastChangeDate;
        private ZendatixTextBox tbImportMappingLastChangeDate;
        private ZendatixLabel lblImportMappingID;
        private ZendatixTextBox tbImportMappingID;
        private ZendatixLabel lblImportMappingCSVColumnName;
        private ZendatixTextBox tbImportMappingCSVColumnName;
        private ZendatixLabel lblImportMappingTableColumnName;
        private ZendatixTextBox tbImportMappingTableColumnName;
        private ZendatixLabel lblImportMappingDescription;
        private ZendatixTextBox tbImportMappingDescription;
        private ZendatixCheckBox cbImportMappingIndexColumn;
        private System.ComponentModel.IContainer components;
        private ZendatixLabel zendatixLabel1;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbConversionMethod;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbImportMappingTable;
        private ZendatixButton knBewaarPlus;
        private ZendatixLabel zendatixLabel4;

        public frmZendatixImportCSV2020FieldDefine()
        {
            InitializeComponent();
            pubSaveAsync = true;
            this.Name = "frmZendatixImportCSV2020FieldDefine";
        }

        private async void frmZendatixImportCSV2020FieldDefine_Shown(object sender, EventArgs e)
        {
            Formulieren.ZendatixVelden(this, Program.ZendatixColor);
            // Yields, so the loading below runs in a later turn of the message loop instead of
            // inside the Shown call.
            await System.Threading.Tasks.Task.Delay(1);

            tbImportMappingID.Text = pubImportMappingID.ToString();
            tbImportMappingTable.Text = pubImportTableName;

            if (pubCSVFileName != "")
            {
                // Reads the file with ';' as separator into pubdtCSVImport, passed by ref, so a
                // table handed in by the parent is replaced.
                Excel.ImportCSVtoDt(pubCSVFileName, ref pubdtCSVImport, ';', true, true);
            }
            if (pubdtCSVImport == null)
            {
                ZendatixMessageBoxNew.Show("Either a CSV filename or an imported table has to be provided, please contact Zendatix Consultancy");
                return;
            }
            // dtCSVImport provided by parent form or read from pubCSVFileName
            await CreateMCBdtImportColumns();

            // A value above -1 means an existing mapping field is edited. Otherwise the form
            // starts as a new record.
            if (pubKeyValueInt > -1)
            {
                ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields where ImportMappingFieldID = " + pubKeyValueInt.ToString(), "", "", true);
                await Formulieren.LaadStamgegevens(this, pubKeyValueInt, "", -1);
                // Niet bij Laadstamgegevens want de MCB ComboBoxvelden zijn geintializeerd in de Class hierboven.
                mcbCSVColumn.SelectedValue = tbImportMappingCSVColumnName.Text;
                mcbTableColumn.SelectedValue = tbImportMappingTableColumnName.Text;
            }
            tbImportMappingCode.Select();  // Laatste control;

        }

        /// <summary>
        /// Turns the column lists of both tables into one-column tables and builds a combo from
        /// each. For example, a CSV with columns Naam and Bedrag gives a combo with two rows, Naam
        /// and Bedrag.
        /// </summary>
        private async System.Threading.Tasks.Task CreateMCBdtImportColumns()
        {
            System.Data.DataTable dtCSVColumnNames = new System.Data.DataTable();

            dtCSVColumnNames.Columns.Add("ColumnName", typeof(string));
            for (int i = 0; i < pubdtCSVImport.Columns.Count; i++)
            {
                dtCSVColumnNames.Rows.Add(pubdtCSVImport.Columns[i].ColumnName);
            }

            // One display column with key "ColumnName", header "Kolom" and width 250. Both combos
            // share it.
            string[,] Kolommen = new string[,] { { "ColumnName", "Kolom", "250" } };

            await Formulieren.MaakMcbAsync(this, tbImportMappingCSVColumnName, dtCSVColumnNames, "mcbImportColumns", Kolommen, "ColumnName", "ColumnName", ttZendatix);
            // Looked up by the name given to MaakMcbAsync. If no control has that name, the field
            // becomes null and later uses fail.
            mcbCSVColumn = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbImportColumns"];

            // Table
            System.Data.DataTable dtApplicationTableNames = new System.Data.DataTable();
            dtApplicationTableNames.Columns.Add("ColumnName", typeof(string));
            // Only the Columns of the result are read, so the rows this query returns play no
            // part.
            System.Data.DataTable dtApplicationTableColumns = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + Program.VestigingString + pubImportTableName, "", "", true);
            for (int i = 0; i < dtApplicationTableColumns.Columns.Count; i++)
            {
                dtApplicationTableNames.Rows.Add(dtApplicationTableColumns.Columns[i].ColumnName);
            }

            await Formulieren.MaakMcbAsync(this, tbImportMappingTableColumnName, dtApplicationTableNames, "mcbApplicationColumns", Kolommen, "ColumnName", "ColumnName", ttZendatix);
            mcbTableColumn = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbApplicationColumns"];
        }

        private void tbImportMappingCode_Leave(object sender, EventArgs e)
        {
            // The code is stored in upper case. The box allows at most 10 characters.
            tbImportMappingCode.Text = tbImportMappingCode.Text.ToUpper();
        }

        /// <summary>
        /// Closes the form only when BewaarForm reports success. On a failed check or save the form
        /// stays open with its input.
        /// </summary>
        protected override async Task Bewaar()
        {
            if (await BewaarForm())
            {
                Close();
            }
        }

        /// <summary>
        /// Returns false if either combo has no selection or if the table column is already mapped
        /// for a new record. Otherwise it returns whatever SaveDataFromForm returns.
        /// </summary>
        private async Task<bool> BewaarForm()
        {
            // Controle Tabel

            if (mcbCSVColumn.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies nog een veldnaam om te mappen");
                mcbCSVColumn.Select();
                return false;
            }
            if (mcbTableColumn.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies nog een veldnaam onm naar te mappen");
                mcbTableColumn.Select();
                return false;
            }
            // The chosen values are written into the text boxes so they are in the form before it
            // is passed to SaveDataFromForm.
            tbImportMappingCSVColumnName.Text = mcbCSVColumn.SelectedValue.ToString();
            tbImportMappingTableColumnName.Text = mcbTableColumn.SelectedValue.ToString();

            // "-1" marks a new record. Only then is the duplicate check run, so editing a record
            // does not collide with itself.
            if (tbImportMappingDetailID.Text == "-1")
            {
                // Escapes the name for a MySQL string literal. For example, O'Brien becomes
                // O''Brien and a\b becomes a\\b.
                string tableColumnName = tbImportMappingTableColumnName.Text.Replace("\\", "\\\\").Replace("'", "''");
                dtFieldDefinitions = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields where ImportMappingID = " + pubImportMappingID.ToString() + " and ImportMappingFieldTable = '" + tableColumnName + "'", "", "Terug", false);
                // Any row with the same mapping ID and table column stops the save. A table column
                // can be mapped only once per mapping.
                if (dtFieldDefinitions.Rows.Count > 0)
                {
                    ZendatixMessageBoxNew.Show("TabelVeld " + tbImportMappingTableColumnName.Text + " is reeds gedefinieerd, bewerking afgebroken");
                    return false;
                }
            }

            // The log fields are stamped on every successful check, before the data layer runs.
            tbImportMappingLogComputer.Text = System.Environment.MachineName;
            tbImportMappingLogDate.Text = ZendatixMySql.MaakMySqlDatumTijd(System.DateTime.Now, false);
            tbImportMappingLogUser.Text = Program.Gebruiker;
            tbImportMappingLastChangeDate.Text = ZendatixMySql.MaakMySqlDatumTijd(System.DateTime.Now, false);
            tbImportMappingLogProgramVersion.Text = Computer.VersieNummer();

            await System.Threading.Tasks.Task.Delay(1);
            Type objectType = pubDataLayerObjectFields.GetType();
            object[] parametersArray = new object[] { this };
            // The invoked method must return Task<bool>, or the cast throws InvalidCastException.
            return await (Task<bool>)objectType.GetMethod("SaveDataFromForm").Invoke(pubDataLayerObjectFields, parametersArray);


        }

        /// <summary>
        /// Saves, then clears the entry fields for the next mapping. The mapping ID and the table
        /// name stay in place.
        /// </summary>
        private async void knBewaarPlus_Click(object sender, EventArgs e)
        {
            if (await BewaarForm())
            {
                mcbCSVColumn.SelectedIndex = -1;
                mcbTableColumn.SelectedIndex = -1;
                mcbCSVColumn.SelectedIndex = -1;
                mcbTableColumn.SelectedIndex = -1;
                // Resets to "-1" so the next save is an insert and the duplicate check runs again.
                tbImportMappingDetailID.Text = "-1";
                // Returns the conversion field to 0, the value that the field's tooltip gives for
                // no conversion.
                tbConversionMethod.Text = "0";
                tbImportMappingCode.Text = "";
                tbImportMappingDescription.Text = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls. The log and ID boxes sit on the right with TabStop off.
        /// tbImportMappingDetailID starts at "-1" so a fresh form saves as a new record, and Active
        /// starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblImportMappingDetailID = new RenteNix.ZendatixLabel();
            this.tbImportMappingDetailID = new RenteNix.ZendatixTextBox();
            this.lblImportMappingLogDate = new RenteNix.ZendatixLabel();
            this.tbImportMappingLogDate = new RenteNix.ZendatixTextBox();
            this.lblImportMappingLogComputer = new RenteNix.ZendatixLabel();
            this.tbImportMappingLogComputer = new RenteNix.ZendatixTextBox();
            this.lblImportMappingLogUser = new RenteNix.ZendatixLabel();
            this.tbImportMappingLogUser = new RenteNix.ZendatixTextBox();
            this.lblImportMappingLogNote = new RenteNix.ZendatixLabel();
            this.tbImportMappingLogNote = new RenteNix.ZendatixTextBox();
            this.lblImportMappingLogProgramVersion = new RenteNix.ZendatixLabel();
            this.tbImportMappingLogProgramVersion = new RenteNix.ZendatixTextBox();
            this.lblImportMappingCode = new RenteNix.ZendatixLabel();
            this.tbImportMappingCode = new RenteNix.ZendatixTextBox();
            this.cbImportMappingActive = new RenteNix.ZendatixCheckBox();
            this.lblImportMappingLastChangeDate = new RenteNix.ZendatixLabel();
            this.tbImportMappingLastChangeDate = new RenteNix.ZendatixTextBox();
            this.lblImportMappingID = new RenteNix.ZendatixLabel();
            this.tbImportMappingID = new RenteNix.ZendatixTextBox();
            this.lblImportMappingCSVColumnName = new RenteNix.ZendatixLabel();
            this.tbImportMappingCSVColumnName = new RenteNix.ZendatixTextBox();
            this.lblImportMappingTableColumnName = new RenteNix.ZendatixLabel();
            this.tbImportMappingTableColumnName = new RenteNix.ZendatixTextBox();
            this.lblImportMappingDescription = new RenteNix.ZendatixLabel();
            this.tbImportMappingDescription = new RenteNix.ZendatixTextBox();
            this.cbImportMappingIndexColumn = new RenteNix.ZendatixCheckBox();
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.tbConversionMethod = new RenteNix.ZendatixTextBox();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.tbImportMappingTable = new RenteNix.ZendatixTextBox();
            this.knBewaarPlus = new RenteNix.ZendatixButton();
            this.zendatixLabel4 = new RenteNix.ZendatixLabel();
            this.SuspendLayout();
            // 
            // knZendatixBewaar
            // 
            this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            // 
            // lblImportMappingDetailID
            // 
            this.lblImportMappingDetailID.AutoSize = true;
            this.lblImportMappingDetailID.ContextHelpID = "lblImportMappingDetailID";
            this.lblImportMappingDetailID.Location = new System.Drawing.Point(700, 30);
            this.lblImportMappingDetailID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingDetailID.Name = "lblImportMappingDetailID";
            this.lblImportMappingDetailID.ZendatixDatum = new System.DateTime(0L);
            this.lblImportMappingDetailID.ZendatixTextDUT = null;
            this.lblImportMappingDetailID.ZendatixTextENG = null;
            this.lblImportMappingDetailID.ZendatixTextGER = null;
            this.lblImportMappingDetailID.ZendatixToolTipENG = null;
            this.lblImportMappingDetailID.ZendatixVeld = true;
            this.lblImportMappingDetailID.Size = new System.Drawing.Size(45, 13);
            this.lblImportMappingDetailID.TabIndex = 1;
            this.lblImportMappingDetailID.Text = "DetailID";
            // 
            // tbImportMappingDetailID
            // 
            this.tbImportMappingDetailID.ContextHelpID = "tbImportMappingDetailID";
            this.tbImportMappingDetailID.Location = new System.Drawing.Point(800, 30);
            this.tbImportMappingDetailID.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingDetailID.Name = "tbImportMappingDetailID";
            this.tbImportMappingDetailID.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingDetailID.ZendatixAutoTextVeld = true;
            this.tbImportMappingDetailID.ZendatixDatumVeld = false;
            this.tbImportMappingDetailID.ZendatixDbType = null;
            this.tbImportMappingDetailID.ZendatixDoubleVeld = false;
            this.tbImportMappingDetailID.ZendatixHelpNummer = 0;
            this.tbImportMappingDetailID.ZendatixTextDUT = null;
            this.tbImportMappingDetailID.ZendatixTextENG = null;
            this.tbImportMappingDetailID.ZendatixTextGER = null;
            this.tbImportMappingDetailID.ZendatixToolTipENG = null;
            this.tbImportMappingDetailID.ZendatixVeld = true;
            this.tbImportMappingDetailID.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingDetailID.TabIndex = 1;
            this.tbImportMappingDetailID.TabStop = false;
            this.tbImportMappingDetailID.Text = "-1";
            this.tbImportMappingDetailID.TextOld = null;
            // 
            // lblImportMappingLogDate
            // 
            this.lblImportMappingLogDate.AutoSize = true;
            this.lblImportMappingLogDate.ContextHelpID = "lblImportMappingLogDate";
            this.lblImportMappingLogDate.Location = new System.Drawing.Point(700, 60);
            this.lblImportMappingLogDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingLogDate.Name = "lblImportMappingLogDate";
            this.lblImportMappingLogDate.ZendatixDatum = new System.DateTime(0L);
            this.lblImportMappingLogDate.ZendatixTextDUT = null;
            this.lblImportMappingLogDate.ZendatixTextENG = null;
            this.lblImportMappingLogDate.ZendatixTextGER = null;
            this.lblImportMappingLogDate.ZendatixToolTipENG = null;
            this.lblImportMappingLogDate.ZendatixVeld = true;
            this.lblImportMappingLogDate.Size = new System.Drawing.Size(48, 13);
            this.lblImportMappingLogDate.TabIndex = 2;
            this.lblImportMappingLogDate.Text = "LogDate";
            // 
            // tbImportMappingLogDate
            // 
            this.tbImportMappingLogDate.ContextHelpID = "tbImportMappingLogDate";
            this.tbImportMappingLogDate.Location = new System.Drawing.Point(800, 60);
            this.tbImportMappingLogDate.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingLogDate.Name = "tbImportMappingLogDate";
            this.tbImportMappingLogDate.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingLogDate.ZendatixAutoTextVeld = true;
            this.tbImportMappingLogDate.ZendatixDatumVeld = false;
            this.tbImportMappingLogDate.ZendatixDbType = null;
            this.tbImportMappingLogDate.ZendatixDoubleVeld = false;
            this.tbImportMappingLogDate.ZendatixHelpNummer = 0;
            this.tbImportMappingLogDate.ZendatixTextDUT = null;
            this.tbImportMappingLogDate.ZendatixTextENG = null;
            this.tbImportMappingLogDate.ZendatixTextGER = null;
            this.tbImportMappingLogDate.ZendatixToolTipENG = null;
            this.tbImportMappingLogDate.ZendatixVeld = true;
            this.tbImportMappingLogDate.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingLogDate.TabIndex = 2;
            this.tbImportMappingLogDate.TabStop = false;
            this.tbImportMappingLogDate.TextOld = null;
            // 
            // lblImportMappingLogComputer
            // 
            this.lblImportMappingLogComputer.AutoSize = true;
            this.lblImportMappingLogComputer.ContextHelpID = "lblImportMappingLogComputer";
            this.lblImportMappingLogComputer.Location = new System.Drawing.Point(700, 90);
            this.lblImportMappingLogComputer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingLogComputer.Name = "lblImportMappingLogComputer";
            this.lblImportMappingLogComputer.ZendatixDatum = new System.DateTime(0L);
            this.lblImportMappingLogComputer.ZendatixTextDUT = null;
            this.lblImportMappingLogComputer.ZendatixTextENG = null;
            this.lblImportMappingLogComputer.ZendatixTextGER = null;
            this.lblImportMappingLogComputer.ZendatixToolTipENG = null;
            this.lblImportMappingLogComputer.ZendatixVeld = true;
            this.lblImportMappingLogComputer.Size = new System.Drawing.Size(70, 13);
            this.lblImportMappingLogComputer.TabIndex = 3;
            this.lblImportMappingLogComputer.Text = "LogComputer";
            // 
            // tbImportMappingLogComputer
            // 
            this.tbImportMappingLogComputer.ContextHelpID = "tbImportMappingLogComputer";
            this.tbImportMappingLogComputer.Location = new System.Drawing.Point(800, 90);
            this.tbImportMappingLogComputer.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingLogComputer.Name = "tbImportMappingLogComputer";
            this.tbImportMappingLogComputer.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingLogComputer.ZendatixAutoTextVeld = true;
            this.tbImportMappingLogComputer.ZendatixDatumVeld = false;
            this.tbImportMappingLogComputer.ZendatixDbType = null;
            this.tbImportMappingLogComputer.ZendatixDoubleVeld = false;
            this.tbImportMappingLogComputer.ZendatixHelpNummer = 0;
            this.tbImportMappingLogComputer.ZendatixTextDUT = null;
            this.tbImportMappingLogComputer.ZendatixTextENG = null;
            this.tbImportMappingLogComputer.ZendatixTextGER = null;
            this.tbImportMappingLogComputer.ZendatixToolTipENG = null;
            this.tbImportMappingLogComputer.ZendatixVeld = true;
            this.tbImportMappingLogComputer.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingLogComputer.TabIndex = 3;
            this.tbImportMappingLogComputer.TabStop = false;
            this.tbImportMappingLogComputer.TextOld = null;
            // 
            // lblImportMappingLogUser
            // 
            this.lblImportMappingLogUser.AutoSize = true;
            this.lblImportMappingLogUser.ContextHelpID = "lblImportMappingLogUser";
            this.lblImportMappingLogUser.Location = new System.Drawing.Point(700, 120);
            this.lblImportMappingLogUser.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingLogUser.Name = "lblImportMappingLogUser";
            this.lblImportMappingLogUser.ZendatixDatum = new System.DateTime(0L);
            this.lblImportMappingLogUser.ZendatixTextDUT = null;
            this.lblImportMappingLogUser.ZendatixTextENG = null;
            this.lblImportMappingLogUser.ZendatixTextGER = null;
            this.lblImportMappingLogUser.ZendatixToolTipENG = null;
            this.lblImportMappingLogUser.ZendatixVeld = true;
            this.lblImportMappingLogUser.Size = new System.Drawing.Size(47, 13);
            this.lblImportMappingLogUser.TabIndex = 4;
            this.lblImportMappingLogUser.Text = "LogUser";
            // 
            // tbImportMappingLogUser
            // 
            this.tbImportMappingLogUser.ContextHelpID = "tbImportMappingLogUser";
            this.tbImportMappingLogUser.Location = new System.Drawing.Point(800, 120);
            this.tbImportMappingLogUser.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingLogUser.Name = "tbImportMappingLogUser";
            this.tbImportMappingLogUser.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingLogUser.ZendatixAutoTextVeld = true;
            this.tbImportMappingLogUser.ZendatixDatumVeld = false;
            this.tbImportMappingLogUser.ZendatixDbType = null;
            this.tbImportMappingLogUser.ZendatixDoubleVeld = false;
            this.tbImportMappingLogUser.ZendatixHelpNummer = 0;
            this.tbImportMappingLogUser.ZendatixTextDUT = null;
            this.tbImportMappingLogUser.ZendatixTextENG = null;
            this.tbImportMappingLogUser.ZendatixTextGER = null;
            this.tbImportMappingLogUser.ZendatixToolTipENG = null;
            this.tbImportMappingLogUser.ZendatixVeld = true;
            this.tbImportMappingLogUser.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingLogUser.TabIndex = 4;
            this.tbImportMappingLogUser.TabStop = false;
            this.tbImportMappingLogUser.TextOld = null;
            // 
            // lblImportMappingLogNote
            // 
            this.lblImportMappingLogNote.AutoSize = true;
            this.lblImportMappingLogNote.ContextHelpID = "lblImportMappingLogNote";
            this.lblImportMappingLogNote.Location = new System.Drawing.Point(700, 150);
            this.lblImportMappingLogNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingLogNote.Name = "lblImportMappingLogNote";
            this.lblImportMappingLogNote.ZendatixDatum = new System.DateTime(0L);
            this.lblImportMappingLogNote.ZendatixTextDUT = null;
            this.lblImportMappingLogNote.ZendatixTextENG = null;
            this.lblImportMappingLogNote.ZendatixTextGER = null;
            this.lblImportMappingLogNote.ZendatixToolTipENG = null;
            this.lblImportMappingLogNote.ZendatixVeld = true;
            this.lblImportMappingLogNote.Size = new System.Drawing.Size(48, 13);
            this.lblImportMappingLogNote.TabIndex = 5;
            this.lblImportMappingLogNote.Text = "LogNote";
            // 
            // tbImportMappingLogNote
            // 
            this.tbImportMappingLogNote.ContextHelpID = "tbImportMappingLogNote";
            this.tbImportMappingLogNote.Location = new System.Drawing.Point(800, 150);
            this.tbImportMappingLogNote.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingLogNote.Name = "tbImportMappingLogNote";
            this.tbImportMappingLogNote.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingLogNote.ZendatixAutoTextVeld = true;
            this.tbImportMappingLogNote.ZendatixDatumVeld = false;
            this.tbImportMappingLogNote.ZendatixDbType = null;
            this.tbImportMappingLogNote.ZendatixDoubleVeld = false;
            this.tbImportMappingLogNote.ZendatixHelpNummer = 0;
            this.tbImportMappingLogNote.ZendatixTextDUT = null;
            this.tbImportMappingLogNote.ZendatixTextENG = null;
            this.tbImportMappingLogNote.ZendatixTextGER = null;
            this.tbImportMappingLogNote.ZendatixToolTipENG = null;
            this.tbImportMappingLogNote.ZendatixVeld = true;
            this.tbImportMappingLogNote.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingLogNote.TabIndex = 5;
            this.tbImportMappingLogNote.TabStop = false;
            this.tbImportMappingLogNote.TextOld = null;
            // 
            // lblImportMappingLogProgramVersion
            // 
            this.lblImportMappingLogProgramVersion.AutoSize = true;
            this.lblImportMappingLogProgramVersion.ContextHelpID = "lblImportMappingLogProgramVersion";
            this.lblImportMappingLogProgramVersion.Location = new System.Drawing.Point(700, 180);
            this.lblImportMappingLogProgramVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingLogProgramVersion.Name = "lblImportMappingLogProgramVersion";
            this.lblImportMappingLogProgramVersion.ZendatixDatum = new System.DateTime(0L);
            this.lblImportMappingLogProgramVersion.ZendatixTextDUT = null;
            this.lblImportMappingLogProgramVersion.ZendatixTextENG = null;
            this.lblImportMappingLogProgramVersion.ZendatixTextGER = null;
            this.lblImportMappingLogProgramVersion.ZendatixToolTipENG = null;
            this.lblImportMappingLogProgramVersion.ZendatixVeld = true;
            this.lblImportMappingLogProgramVersion.Size = new System.Drawing.Size(99, 13);
            this.lblImportMappingLogProgramVersion.TabIndex = 6;
            this.lblImportMappingLogProgramVersion.Text = "LogProgramVersion";
            // 
            // tbImportMappingLogProgramVersion
            // 
            this.tbImportMappingLogProgramVersion.ContextHelpID = "tbImportMappingLogProgramVersion";
            this.tbImportMappingLogProgramVersion.Location = new System.Drawing.Point(800, 180);
            this.tbImportMappingLogProgramVersion.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingLogProgramVersion.Name = "tbImportMappingLogProgramVersion";
            this.tbImportMappingLogProgramVersion.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingLogProgramVersion.ZendatixAutoTextVeld = true;
            this.tbImportMappingLogProgramVersion.ZendatixDatumVeld = false;
            this.tbImportMappingLogProgramVersion.ZendatixDbType = null;
            this.tbImportMappingLogProgramVersion.ZendatixDoubleVeld = false;
            this.tbImportMappingLogProgramVersion.ZendatixHelpNummer = 0;
            this.tbImportMappingLogProgramVersion.ZendatixTextDUT = null;
            this.tbImportMappingLogProgramVersion.ZendatixTextENG = null;
            this.tbImportMappingLogProgramVersion.ZendatixTextGER = null;
            this.tbImportMappingLogProgramVersion.ZendatixToolTipENG = null;
            this.tbImportMappingLogProgramVersion.ZendatixVeld = true;
            this.tbImportMappingLogProgramVersion.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingLogProgramVersion.TabIndex = 6;
            this.tbImportMappingLogProgramVersion.TabStop = false;
            this.tbImportMappingLogProgramVersion.TextOld = null;
            // 
            // lblImportMappingCode
            // 
            this.lblImportMappingCode.AutoSize = true;
            this.lblImportMappingCode.ContextHelpID = "lblImportMappingCode";
            this.lblImportMappingCode.Location = new System.Drawing.Point(50, 80);
            this.lblImportMappingCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingCode.Name = "lblImportMappingCode";
            this.lblImportMappingCode.ZendatixDatum = new System.DateTime(0L);
            this.lblImportMappingCode.ZendatixTextDUT = null;
            this.lblImportMappingCode.ZendatixTextENG = null;
            this.lblImportMappingCode.ZendatixTextGER = null;
            this.lblImportMappingCode.ZendatixToolTipENG = null;
            this.lblImportMappingCode.ZendatixVeld = false;
            this.lblImportMappingCode.Size = new System.Drawing.Size(32, 13);
            this.lblImportMappingCode.TabIndex = 7;
            this.lblImportMappingCode.Text = "Code";
            // 
            // tbImportMappingCode
            // 
            this.tbImportMappingCode.ContextHelpID = "tbImportMappingCode";
            this.tbImportMappingCode.Location = new System.Drawing.Point(150, 80);
            this.tbImportMappingCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingCode.MaxLength = 10;
            this.tbImportMappingCode.Name = "tbImportMappingCode";
            this.tbImportMappingCode.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingCode.ZendatixAutoTextVeld = true;
            this.tbImportMappingCode.ZendatixDatumVeld = false;
            this.tbImportMappingCode.ZendatixDbType = null;
            this.tbImportMappingCode.ZendatixDoubleVeld = false;
            this.tbImportMappingCode.ZendatixHelpNummer = 0;
            this.tbImportMappingCode.ZendatixTextDUT = null;
            this.tbImportMappingCode.ZendatixTextENG = null;
            this.tbImportMappingCode.ZendatixTextGER = null;
            this.tbImportMappingCode.ZendatixToolTipENG = null;
            this.tbImportMappingCode.ZendatixVeld = false;
            this.tbImportMappingCode.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingCode.TabIndex = 7;
            this.tbImportMappingCode.TextOld = null;
            this.tbImportMappingCode.Leave += new System.EventHandler(this.tbImportMappingCode_Leave);
            // 
            // cbImportMappingActive
            // 
            this.cbImportMappingActive.Adjustable = false;
            this.cbImportMappingActive.AutoSize = true;
            this.cbImportMappingActive.Checked = true;
            this.cbImportMappingActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImportMappingActive.ContextHelpID = "cbImportMappingActive";
            this.cbImportMappingActive.Location = new System.Drawing.Point(50, 110);
            this.cbImportMappingActive.Margin = new System.Windows.Forms.Padding(4);
            this.cbImportMappingActive.Name = "cbImportMappingActive";
            this.cbImportMappingActive.ZendatixBevoegdheidNummer = 0;
            this.cbImportMappingActive.ZendatixIDInt = 0;
            this.cbImportMappingActive.ZendatixTextDUT = null;
            this.cbImportMappingActive.ZendatixTextENG = null;
            this.cbImportMappingActive.ZendatixTextGER = null;
            this.cbImportMappingActive.ZendatixToolTipENG = null;
            this.cbImportMappingActive.ZendatixVeld = false;
            this.cbImportMappingActive.Size = new System.Drawing.Size(56, 17);
            this.cbImportMappingActive.TabIndex = 8;
            this.cbImportMappingActive.Text = "Active";
            this.cbImportMappingActive.UseVisualStyleBackColor = true;
            // 
            // lblImportMappingLastChangeDate
            // 
            this.lblImportMappingLastChangeDate.AutoSize = true;
            this.lblImportMappingLastChangeDate.ContextHelpID = "lblImportMappingLastChangeDate";
            this.lblImportMappingLastChangeDate.Location = new System.Drawing.Point(700, 210);
            this.lblImportMappingLastChangeDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingLastChangeDate.Name = "lblImportMappingLastChangeDate";
            this.lblImportMappingLastChangeDate.ZendatixDatum = new System.DateTime(0L);
            this.lblImportMappingLastChangeDate.ZendatixTextDUT = null;
            this.lblImportMappingLastChangeDate.ZendatixTextENG = null;
            this.lblImportMappingLastChangeDate.ZendatixTextGER = null;
            this.lblImportMappingLastChangeDate.ZendatixToolTipENG = null;
            this.lblImportMappingLastChangeDate.ZendatixVeld = true;
            this.lblImportMappingLastChangeDate.Size = new System.Drawing.Size(87, 13);
            this.lblImportMappingLastChangeDate.TabIndex = 9;
            this.lblImportMappingLastChangeDate.Text = "LastChangeDate";
            // 
            // tbImportMappingLastChangeDate
            // 
            this.tbImportMappingLastChangeDate.ContextHelpID = "tbImportMappingLastChangeDate";
            this.tbImportMappingLastChangeDate.Location = new System.Drawing.Point(800, 210);
            this.tbImportMappingLastChangeDate.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingLastChangeDate.Name = "tbImportMappingLastChangeDate";
            this.tbImportMappingLastChangeDate.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingLastChangeDate.ZendatixAutoTextVeld = true;
            this.tbImportMappingLastChangeDate.ZendatixDatumVeld = false;
            this.tbImportMappingLastChangeDate.ZendatixDbType = null;
            this.tbImportMappingLastChangeDate.ZendatixDoubleVeld = false;
            this.tbImportMappingLastChangeDate.ZendatixHelpNummer = 0;
            this.tbImportMappingLastChangeDate.ZendatixTextDUT = null;
            this.tbImportMappingLastChangeDate.ZendatixTextENG = null;
            this.tbImportMappingLastChangeDate.ZendatixTextGER = null;
            this.tbImportMappingLastChangeDate.ZendatixToolTipENG = null;
            this.tbImportMappingLastChangeDate.ZendatixVeld = true;
            this.tbImportMappingLastChangeDate.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingLastChangeDate.TabIndex = 9;
            this.tbImportMappingLastChangeDate.TabStop = false;
            this.tbImportMappingLastChangeDate.TextOld = null;
            // 
            // lblImportMappingID
            // 
            this.lblImportMappingID.AutoSize = true;
            this.lblImportMappingID.ContextHelpID = "lblImportMappingID";
            this.lblImportMappingID.Location = new System.Drawing.Point(700, 238);
            this.lblImportMappingID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingID.Name = "lblImportMappingID";
            this.lblImportMappingID.ZendatixDatum = new System.DateTime(0L);
            this.lblImportMappingID.ZendatixTextDUT = null;
            this.lblImportMappingID.ZendatixTextENG = null;
            this.lblImportMappingID.ZendatixTextGER = null;
            this.lblImportMappingID.ZendatixToolTipENG = null;
            this.lblImportMappingID.ZendatixVeld = true;
            this.lblImportMappingID.Size = new System.Drawing.Size(59, 13);
            this.lblImportMappingID.TabIndex = 10;
            this.lblImportMappingID.Text = "MappingID";
            // 
            // tbImportMappingID
            // 
            this.tbImportMappingID.ContextHelpID = "tbImportMappingID";
            this.tbImportMappingID.Location = new System.Drawing.Point(800, 238);
            this.tbImportMappingID.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingID.Name = "tbImportMappingID";
            this.tbImportMappingID.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingID.ZendatixAutoTextVeld = true;
            this.tbImportMappingID.ZendatixDatumVeld = false;
            this.tbImportMappingID.ZendatixDbType = null;
            this.tbImportMappingID.ZendatixDoubleVeld = false;
            this.tbImportMappingID.ZendatixHelpNummer = 0;
            this.tbImportMappingID.ZendatixTextDUT = null;
            this.tbImportMappingID.ZendatixTextENG = null;
            this.tbImportMappingID.ZendatixTextGER = null;
            this.tbImportMappingID.ZendatixToolTipENG = null;
            this.tbImportMappingID.ZendatixVeld = true;
            this.tbImportMappingID.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingID.TabIndex = 10;
            this.tbImportMappingID.TextOld = null;
            // 
            // lblImportMappingCSVColumnName
            // 
            this.lblImportMappingCSVColumnName.AutoSize = true;
            this.lblImportMappingCSVColumnName.ContextHelpID = "lblImportMappingCSVColumnName";
            this.lblImportMappingCSVColumnName.Location = new System.Drawing.Point(50, 170);
            this.lblImportMappingCSVColumnName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingCSVColumnName.Name = "lblImportMappingCSVColumnName";
            this.lblImportMappingCSVColumnName.ZendatixDatum = new System.DateTime(0L);
            this.lblImportMappingCSVColumnName.ZendatixTextDUT = null;
            this.lblImportMappingCSVColumnName.ZendatixTextENG = null;
            this.lblImportMappingCSVColumnName.ZendatixTextGER = null;
            this.lblImportMappingCSVColumnName.ZendatixToolTipENG = null;
            this.lblImportMappingCSVColumnName.ZendatixVeld = false;
            this.lblImportMappingCSVColumnName.Size = new System.Drawing.Size(91, 13);
            this.lblImportMappingCSVColumnName.TabIndex = 11;
            this.lblImportMappingCSVColumnName.Text = "CSVColumnName";
            // 
            // tbImportMappingCSVColumnName
            // 
            this.tbImportMappingCSVColumnName.ContextHelpID = "tbImportMappingCSVColumnName";
            this.tbImportMappingCSVColumnName.Location = new System.Drawing.Point(150, 170);
            this.tbImportMappingCSVColumnName.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingCSVColumnName.MaxLength = 50;
            this.tbImportMappingCSVColumnName.Name = "tbImportMappingCSVColumnName";
            this.tbImportMappingCSVColumnName.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingCSVColumnName.ZendatixAutoTextVeld = true;
            this.tbImportMappingCSVColumnName.ZendatixDatumVeld = false;
            this.tbImportMappingCSVColumnName.ZendatixDbType = null;
            this.tbImportMappingCSVColumnName.ZendatixDoubleVeld = false;
            this.tbImportMappingCSVColumnName.ZendatixHelpNummer = 0;
            this.tbImportMappingCSVColumnName.ZendatixTextDUT = null;
            this.tbImportMappingCSVColumnName.ZendatixTextENG = null;
            this.tbImportMappingCSVColumnName.ZendatixTextGER = null;
            this.tbImportMappingCSVColumnName.ZendatixToolTipENG = null;
            this.tbImportMappingCSVColumnName.ZendatixVeld = false;
            this.tbImportMappingCSVColumnName.Size = new System.Drawing.Size(500, 20);
            this.tbImportMappingCSVColumnName.TabIndex = 11;
            this.tbImportMappingCSVColumnName.TextOld = null;
            // 
            // lblImportMappingTableColumnName
            // 
            this.lblImportMappingTableColumnName.AutoSize = true;
            this.lblImportMappingTableColumnName.ContextHelpID = "lblImportMappingTableColumnName";
            this.lblImportMappingTableColumnName.Location = new System.Drawing.Point(50, 200);
            this.lblImportMappingTableColumnName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingTableColumnName.Name = "lblImportMappingTableColumnName";
            this.lblImportMappingTableColumnName.ZendatixDatum = new System.DateTime(0L);
            this.lblImportMappingTableColumnName.ZendatixTextDUT = null;
            this.lblImportMappingTableColumnName.ZendatixTextENG = null;
            this.lblImportMappingTableColumnName.ZendatixTextGER = null;
            this.lblImportMappingTableColumnName.ZendatixToolTipENG = null;
            this.lblImportMappingTableColumnName.ZendatixVeld = false;
            this.lblImportMappingTableColumnName.Size = new System.Drawing.Size(97, 13);
            this.lblImportMappingTableColumnName.TabIndex = 12;
            this.lblImportMappingTableColumnName.Text = "TableColumnName";
            // 
            // tbImportMappingTableColumnName
            // 
            this.tbImportMappingTableColumnName.ContextHelpID = "tbImportMappingTableColumnName";
            this.tbImportMappingTableColumnName.Location = new System.Drawing.Point(150, 200);
            this.tbImportMappingTableColumnName.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingTableColumnName.MaxLength = 50;
            this.tbImportMappingTableColumnName.Name = "tbImportMappingTableColumnName";
            this.tbImportMappingTableColumnName.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingTableColumnName.ZendatixAutoTextVeld = true;
            this.tbImportMappingTableColumnName.ZendatixDatumVeld = false;
            this.tbImportMappingTableColumnName.ZendatixDbType = null;
            this.tbImportMappingTableColumnName.ZendatixDoubleVeld = false;
            this.tbImportMappingTableColumnName.ZendatixHelpNummer = 0;
            this.tbImportMappingTableColumnName.ZendatixTextDUT = null;
            this.tbImportMappingTableColumnName.ZendatixTextENG = null;
            this.tbImportMappingTableColumnName.ZendatixTextGER = null;
            this.tbImportMappingTableColumnName.ZendatixToolTipENG = null;
            this.tbImportMappingTableColumnName.ZendatixVeld = false;
            this.tbImportMappingTableColumnName.Size = new System.Drawing.Size(500, 20);
            this.tbImportMappingTableColumnName.TabIndex = 12;
            this.tbImportMappingTableColumnName.TextOld = null;
            // 
            // lblImportMappingDescription
            // 
            this.lblImportMappingDescription.AutoSize = true;
            this.lblImportMappingDescription.ContextHelpID = "lblImportMappingDescription";
            this.lblImportMappingDescription.Location = new System.Drawing.Point(50, 264);
            this.lblImportMappingDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingDescription.Name = "lblImportMappingDescription";
            this.lblImportMappingDescription.ZendatixDatum = new System.DateTime(0L);
            this.lblImportMappingDescription.ZendatixTextDUT = null;
            this.lblImportMappingDescription.ZendatixTextENG = null;
            this.lblImportMappingDescription.ZendatixTextGER = null;
            this.lblImportMappingDescription.ZendatixToolTipENG = null;
            this.lblImportMappingDescription.ZendatixVeld = false;
            this.lblImportMappingDescription.Size = new System.Drawing.Size(60, 13);
            this.lblImportMappingDescription.TabIndex = 13;
            this.lblImportMappingDescription.Text = "Description";
            // 
            // tbImportMappingDescription
            // 
            this.tbImportMappingDescription.ContextHelpID = "tbImportMappingDescription";
            this.tbImportMappingDescription.Location = new System.Drawing.Point(150, 264);
            this.tbImportMappingDescription.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingDescription.MaxLength = 250;
            this.tbImportMappingDescription.Name = "tbImportMappingDescription";
            this.tbImportMappingDescription.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingDescription.ZendatixAutoTextVeld = true;
            this.tbImportMappingDescription.ZendatixDatumVeld = false;
            this.tbImportMappingDescription.ZendatixDbType = null;
            this.tbImportMappingDescription.ZendatixDoubleVeld = false;
            this.tbImportMappingDescription.ZendatixHelpNummer = 0;
            this.tbImportMappingDescription.ZendatixTextDUT = null;
            this.tbImportMappingDescription.ZendatixTextENG = null;
            this.tbImportMappingDescription.ZendatixTextGER = null;
            this.tbImportMappingDescription.ZendatixToolTipENG = null;
            this.tbImportMappingDescription.ZendatixVeld = false;
            this.tbImportMappingDescription.Size = new System.Drawing.Size(500, 20);
            this.tbImportMappingDescription.TabIndex = 13;
            this.tbImportMappingDescription.TextOld = null;
            // 
            // cbImportMappingIndexColumn
            // 
            this.cbImportMappingIndexColumn.Adjustable = false;
            this.cbImportMappingIndexColumn.AutoSize = true;
            this.cbImportMappingIndexColumn.ContextHelpID = "cbImportMappingIndexColumn";
            this.cbImportMappingIndexColumn.Location = new System.Drawing.Point(50, 294);
            this.cbImportMappingIndexColumn.Margin = new System.Windows.Forms.Padding(4);
            this.cbImportMappingIndexColumn.Name = "cbImportMappingIndexColumn";
            this.cbImportMappingIndexColumn.ZendatixBevoegdheidNummer = 0;
            this.cbImportMappingIndexColumn.ZendatixIDInt = 0;
            this.cbImportMappingIndexColumn.ZendatixTextDUT = null;
            this.cbImportMappingIndexColumn.ZendatixTextENG = null;
            this.cbImportMappingIndexColumn.ZendatixTextGER = null;
            this.cbImportMappingIndexColumn.ZendatixToolTipENG = null;
            this.cbImportMappingIndexColumn.ZendatixVeld = false;
            this.cbImportMappingIndexColumn.Size = new System.Drawing.Size(87, 17);
            this.cbImportMappingIndexColumn.TabIndex = 14;
            this.cbImportMappingIndexColumn.Text = "IndexColumn";
            this.ttZendatix.SetToolTip(this.cbImportMappingIndexColumn, "Zet dit aan als kolom in zoekopdracht meedoet bij update");
            this.cbImportMappingIndexColumn.UseVisualStyleBackColor = true;
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(272, 82);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(83, 13);
            this.zendatixLabel1.TabIndex = 15;
            this.zendatixLabel1.Text = "Importveld code";
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(54, 232);
            this.zendatixLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(60, 13);
            this.zendatixLabel2.TabIndex = 16;
            this.zendatixLabel2.Text = "Conversion";
            // 
            // tbConversionMethod
            // 
            this.tbConversionMethod.ContextHelpID = "tbConversionMethod";
            this.tbConversionMethod.Location = new System.Drawing.Point(150, 232);
            this.tbConversionMethod.Margin = new System.Windows.Forms.Padding(2);
            this.tbConversionMethod.Name = "tbConversionMethod";
            this.tbConversionMethod.ZendatixAnalyeseerVeld = true;
            this.tbConversionMethod.ZendatixAutoTextVeld = true;
            this.tbConversionMethod.ZendatixDatumVeld = false;
            this.tbConversionMethod.ZendatixDbType = null;
            this.tbConversionMethod.ZendatixDoubleVeld = false;
            this.tbConversionMethod.ZendatixHelpNummer = 0;
            this.tbConversionMethod.ZendatixTextDUT = null;
            this.tbConversionMethod.ZendatixTextENG = null;
            this.tbConversionMethod.ZendatixTextGER = null;
            this.tbConversionMethod.ZendatixToolTipENG = null;
            this.tbConversionMethod.ZendatixVeld = false;
            this.tbConversionMethod.Size = new System.Drawing.Size(100, 20);
            this.tbConversionMethod.TabIndex = 17;
            this.tbConversionMethod.Text = "0";
            this.tbConversionMethod.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbConversionMethod, "0 = geen conversie, 10 = Europese datum, 20 = Europese Decimaal");
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "lblImportMappingCode";
            this.zendatixLabel3.Location = new System.Drawing.Point(50, 142);
            this.zendatixLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(34, 13);
            this.zendatixLabel3.TabIndex = 18;
            this.zendatixLabel3.Text = "Tabel";
            // 
            // tbImportMappingTable
            // 
            this.tbImportMappingTable.ContextHelpID = "tbImportMappingCode";
            this.tbImportMappingTable.Enabled = false;
            this.tbImportMappingTable.Location = new System.Drawing.Point(150, 142);
            this.tbImportMappingTable.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingTable.MaxLength = 10;
            this.tbImportMappingTable.Name = "tbImportMappingTable";
            this.tbImportMappingTable.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingTable.ZendatixAutoTextVeld = true;
            this.tbImportMappingTable.ZendatixDatumVeld = false;
            this.tbImportMappingTable.ZendatixDbType = null;
            this.tbImportMappingTable.ZendatixDoubleVeld = false;
            this.tbImportMappingTable.ZendatixHelpNummer = 0;
            this.tbImportMappingTable.ZendatixTextDUT = null;
            this.tbImportMappingTable.ZendatixTextENG = null;
            this.tbImportMappingTable.ZendatixTextGER = null;
            this.tbImportMappingTable.ZendatixToolTipENG = null;
            this.tbImportMappingTable.ZendatixVeld = false;
            this.tbImportMappingTable.Size = new System.Drawing.Size(205, 20);
            this.tbImportMappingTable.TabIndex = 19;
            this.tbImportMappingTable.TextOld = null;
            // 
            // knBewaarPlus
            // 
            this.knBewaarPlus.ContextHelpID = "FrmZendatixMaint.knBewaarPlus";
            this.knBewaarPlus.Location = new System.Drawing.Point(188, 11);
            this.knBewaarPlus.Name = "knBewaarPlus";
            this.knBewaarPlus.pubBijbehorendeTextBox = null;
            this.knBewaarPlus.ZendatixTextDUT = null;
            this.knBewaarPlus.ZendatixTextENG = null;
            this.knBewaarPlus.ZendatixTextGER = null;
            this.knBewaarPlus.ZendatixToolTipENG = null;
            this.knBewaarPlus.ZendatixVeld = false;
            this.knBewaarPlus.Size = new System.Drawing.Size(101, 23);
            this.knBewaarPlus.TabIndex = 20;
            this.knBewaarPlus.Text = "Bewaar + ";
            this.ttZendatix.SetToolTip(this.knBewaarPlus, "Bewaar en maak formulier leeg voor volgende");
            this.knBewaarPlus.UseVisualStyleBackColor = true;
            this.knBewaarPlus.Click += new System.EventHandler(this.knBewaarPlus_Click);
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel4";
            this.zendatixLabel4.Location = new System.Drawing.Point(272, 235);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(329, 13);
            this.zendatixLabel4.TabIndex = 21;
            this.zendatixLabel4.Text = "0 = Geen conversie, 10 = Europese datum, 20 = Europese Decimaal";
            // 
            // frmZendatixImportCSV2020FieldDefine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 450);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.knBewaarPlus);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbImportMappingTable);
            this.Controls.Add(this.tbConversionMethod);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.lblImportMappingDetailID);
            this.Controls.Add(this.tbImportMappingDetailID);
            this.Controls.Add(this.lblImportMappingLogDate);
            this.Controls.Add(this.tbImportMappingLogDate);
            this.Controls.Add(this.lblImportMappingLogComputer);
            this.Controls.Add(this.tbImportMappingLogComputer);
            this.Controls.Add(this.lblImportMappingLogUser);
            this.Controls.Add(this.tbImportMappingLogUser);
            this.Controls.Add(this.lblImportMappingLogNote);
            this.Controls.Add(this.tbImportMappingLogNote);
            this.Controls.Add(this.lblImportMappingLogProgramVersion);
            this.Controls.Add(this.tbImportMappingLogProgramVersion);
            this.Controls.Add(this.lblImportMappingCode);
            this.Controls.Add(this.tbImportMappingCode);
            this.Controls.Add(this.cbImportMappingActive);
            this.Controls.Add(this.lblImportMappingLastChangeDate);
            this.Controls.Add(this.tbImportMappingLastChangeDate);
            this.Controls.Add(this.lblImportMappingID);
            this.Controls.Add(this.tbImportMappingID);
            this.Controls.Add(this.lblImportMappingCSVColumnName);
            this.Controls.Add(this.tbImportMappingCSVColumnName);
            this.Controls.Add(this.lblImportMappingTableColumnName);
            this.Controls.Add(this.tbImportMappingTableColumnName);
            this.Controls.Add(this.lblImportMappingDescription);
            this.Controls.Add(this.tbImportMappingDescription);
            this.Controls.Add(this.cbImportMappingIndexColumn);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmZendatixImportCSV2020FieldDefine";
            this.Text = "frmZendatixImportCSV2020FieldDefine";
            this.Shown += new System.EventHandler(this.frmZendatixImportCSV2020FieldDefine_Shown);
            this.Controls.SetChildIndex(this.cbImportMappingIndexColumn, 0);
            this.Controls.SetChildIndex(this.tbImportMappingDescription, 0);
            this.Controls.SetChildIndex(this.lblImportMappingDescription, 0);
            this.Controls.SetChildIndex(this.tbImportMappingTableColumnName, 0);
            this.Controls.SetChildIndex(this.lblImportMappingTableColumnName, 0);
            this.Controls.SetChildIndex(this.tbImportMappingCSVColumnName, 0);
            this.Controls.SetChildIndex(this.lblImportMappingCSVColumnName, 0);
            this.Controls.SetChildIndex(this.tbImportMappingID, 0);
            this.Controls.SetChildIndex(this.lblImportMappingID, 0);
            this.Controls.SetChildIndex(this.tbImportMappingLastChangeDate, 0);
            this.Controls.SetChildIndex(this.lblImportMappingLastChangeDate, 0);
            this.Controls.SetChildIndex(this.cbImportMappingActive, 0);
            this.Controls.SetChildIndex(this.tbImportMappingCode, 0);
            this.Controls.SetChildIndex(this.lblImportMappingCode, 0);
            this.Controls.SetChildIndex(this.tbImportMappingLogProgramVersion, 0);
            this.Controls.SetChildIndex(this.lblImportMappingLogProgramVersion, 0);
            this.Controls.SetChildIndex(this.tbImportMappingLogNote, 0);
            this.Controls.SetChildIndex(this.lblImportMappingLogNote, 0);
            this.Controls.SetChildIndex(this.tbImportMappingLogUser, 0);
            this.Controls.SetChildIndex(this.lblImportMappingLogUser, 0);
            this.Controls.SetChildIndex(this.tbImportMappingLogComputer, 0);
            this.Controls.SetChildIndex(this.lblImportMappingLogComputer, 0);
            this.Controls.SetChildIndex(this.tbImportMappingLogDate, 0);
            this.Controls.SetChildIndex(this.lblImportMappingLogDate, 0);
            this.Controls.SetChildIndex(this.tbImportMappingDetailID, 0);
            this.Controls.SetChildIndex(this.lblImportMappingDetailID, 0);
            this.Controls.SetChildIndex(this.knZendatixSluit, 0);
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.tbConversionMethod, 0);
            this.Controls.SetChildIndex(this.tbImportMappingTable, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.knBewaarPlus, 0);
            this.Controls.SetChildIndex(this.zendatixLabel4, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
