/*
 * Loads a semicolon-separated CSV file into an in-memory table shown in the grid, lets the user
 * pick an import mapping from a multi-column combo box, and on Import writes each CSV row as one
 * INSERT into the mapped import table. Nieuw loads the file and sets CSVFileImported, and the
 * combo's selection handler (or Nieuw itself) enables the Import button only once both a file and
 * a mapping are present. Ververs checks every row against the target column definitions first,
 * converts each field by the mapping's conversion code, and then records the run in the import
 * actions table. The mapping maintenance form receives dtImportCSV for its field names, and the
 * combo is rebuilt after it closes. The Log button swaps the grid to earlier import actions, but
 * dtImportCSV keeps the loaded rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using static RenteNix.CSV2020.clConversions;

using DataTable = System.Data.DataTable;

namespace RenteNix
{
    public partial class frmZendatixImportCSV2020 : FrmZendatixBasisSelect
    {
        /// <summary>
        /// Starts as a detached combo with no selection; CreateMCBImportMappings replaces it with
        /// the control that Formulieren.MaakMcb places on the form, so selection checks are only
        /// meaningful after Load.
        /// </summary>
        Edneeis.Controls.MultiColumnComboBox mcbImportMappings = new Edneeis.Controls.MultiColumnComboBox();
        /// <summary>
        /// Passed unchanged to the mapping maintenance form; Load creates default data-layer
        /// instances when either one is still null, so a caller can supply its own before the form
        /// loads.
        /// </summary>
        public object pubDataLayerObjectMapping ;
        public object pubDataLayerObjectMappingDetail ;

        /// <summary>
        /// Filled by reference in Nieuw; Ververs may write shortened values back into it. With no
        /// rows Ververs refuses to run, and with no columns the mapping New/Edit options refuse to
        /// open.
        /// </summary>
        System.Data.DataTable dtImportCSV = new System.Data.DataTable();
        /// <summary>
        /// Set to true only after a successful CSV load and never reset here; the Import button
        /// needs it together with a selected mapping.
        /// </summary>
        bool CSVFileImported;
        string CSVFileToImport = "";
        /// <summary>
        /// Static, so the setting applies to every instance of this form; when false, the New/Edit
        /// menu options appear only for users flagged as ZendatixMedewerker.
        /// </summary>
        public static bool pubAllUsersNewMapping;
        public static bool pubAllUsersEditMapping;

        public frmZendatixImportCSV2020()
        {
            InitializeComponent();

            
        }

        /// <summary>
        /// Import in two passes per CSV row: first every mapped field is checked against the target
        /// table's column definitions, then, if the row passed, one INSERT is built and awaited.
        /// Rows that fail are counted, not inserted, and the whole run is logged at the end.
        /// </summary>
        protected override async void Ververs()
        {
            if (dtImportCSV.Rows.Count == 0)
            {
                MessageBox.Show("Laad eerst een CSV bestand met de knop CSV");

                return;
            }
            // A loaded CSV is not enough; the mapping ID is needed for all queries below.
            if (mcbImportMappings.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies eerst een importspecificatie", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                mcbImportMappings.Select();
                return ;
            }

            Cursor = Cursors.WaitCursor;

         
            // Row 0 is used below to get the target table name, so the selected mapping ID must
            // exist in the mapping table.
            System.Data.DataTable dtImportMapping
                = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix
                    + "ccZendatixCSVImportMappings where ImportMappingID = " + mcbImportMappings.SelectedValue.ToString()
                    , "", "", true);

            string sqlMappingFields = "Select * from " + Program.ApplicatiePrefix
                    + "ccZendatixCSVImportMappingFields where ImportMappingID = " + mcbImportMappings.SelectedValue.ToString();
            System.Data.DataTable dtMappingFields 
                = ZendatixMySql.dtAlgemeen(sqlMappingFields
                    , "", "", true);

            System.Data.DataTable dtImportRows
                = dtImportCSV;

            // Target table name is prefix, branch string and the mapping's table name joined with
            // no separator; for example prefix "rn_", branch "01" and table "Loans" give
            // "rn_01Loans". The mapping tables themselves use only the prefix.
            string ImportTable = Program.ApplicatiePrefix + Program.VestigingString + dtImportMapping.Rows[0]["ImportMappingTable"].ToString();
            System.Data.DataTable dtCountTable
                = await ZendatixMySql.dtAlgemeenAsync("select count(*) as AantalRegels from " + ImportTable
                    , ""
                    , "Terug"
                    , false);
            // Rows left in the import table from an earlier run block a new import until the user
            // either discards them (truncate) or cancels; cancelling restores the cursor before
            // returning.
            if (System.Convert.ToInt32(dtCountTable.Rows[0]["AantalRegels"]) > 0)
            {
                
                if (ZendatixMessageBoxNew.Show("Er zijn nog " + dtCountTable.Rows[0]["AantalRegels"].ToString() + " regels niet ingelezen, deze regels weggooien ?", "Niet ingelezen regels", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", this.Name ) == DialogResult.Yes)
                {
                    await ZendatixMySql.RunSQLAsync("Truncate table " + ImportTable, "", true, true, "Aanroepende functie niet ingesteld");
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Lees deze regels eerst in, nieuwe import afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");

                    Cursor = Cursors.Default;
                    return;


                }
            }
            // MySQL DESCRIBE returns one row per column with Field and Type columns, which the
            // check below searches by target field name.
            System.Data.DataTable dtImportTableDescription
                = ZendatixMySql.dtAlgemeen("Describe " + ImportTable
                    , "" 
                    , "", true);

            // Counts rows skipped because a value stayed too long or a target field was missing.
            int NumberErrors = 0;

            // Validation pass; ImportOk starts true for each row and any failing field clears it,
            // but the remaining fields are still checked, so one row can raise several prompts.
            for (int iregelCSV = 0; iregelCSV < dtImportRows.Rows.Count; iregelCSV++)
            {
                bool ImportOk = true;
                for (int imapping = 0; imapping < dtMappingFields.Rows.Count; imapping++)
                {
                    string TargetField = dtMappingFields.Rows[imapping]["ImportMappingFieldTable"].ToString();
                    // The Select filter returns the matching column rows; GetUpperBound(0) is -1
                    // for an empty array, so the test means at least one match.
                    System.Data.DataRow[] TargetFieldInfo = dtImportTableDescription.Select("Field = '" + TargetField + "'");
                    if (TargetFieldInfo.GetUpperBound(0) > -1)
                    {
                        string TargetFieldType = TargetFieldInfo[0]["Type"].ToString();
                        int TargetFieldLength = -1;

                        // Only columns whose type contains varchar get a length check; other types
                        // pass without validation.
                        if (TargetFieldType.IndexOf("varchar") > -1)
                        {
                            // "varchar(" is eight characters, so for "varchar(50)" the closing
                            // parenthesis is at index 10 and Substring(8, 2) yields "50".
                            TargetFieldLength = Convert.ToInt32(TargetFieldType.Substring(8, TargetFieldType.IndexOf(")") - 8));

                            string SourceField = dtMappingFields.Rows[imapping]["ImportMappingFieldCSV"].ToString();
                            // \p{C} removes Unicode control, format and other non-printing
                            // characters before measuring, so the same cleaning is applied again
                            // when the INSERT is built.
                            string CSVfieldContent = Regex.Replace(dtImportCSV.Rows[iregelCSV][SourceField].ToString(), @"\p{C}+", string.Empty);
                            if (CSVfieldContent.Length > TargetFieldLength)
                            {
                                // Give a chance to change the length of the field
                                CSVfieldContent = InputBox.Show("Veld " + SourceField + " in regel " + iregelCSV.ToString() + " is ingevuld als "
                                    + CSVfieldContent + ", dat is langer dan de maximale veldlengte van " + TargetFieldLength.ToString()
                                    + "\r\nPas dit aan of geef enter om over te slaan bij de import", "Te lange waarde", CSVfieldContent, false, true).Text;
                                // If the edited value still exceeds the limit the row is skipped;
                                // otherwise it is written back into dtImportCSV, which is the same
                                // table object as dtImportRows, so the insert pass uses the edited
                                // value.
                                if (CSVfieldContent.Length > TargetFieldLength)
                                {
                                    

                                    ImportOk = false;
                                }
                                else
                                {
                                    dtImportCSV.Rows[iregelCSV][SourceField] = CSVfieldContent;
                                }

                            }
                        }
                    }
                    else
                    {
                        // Shown once for each row, because the lookup runs inside the row loop;
                        // the row is then skipped.
                        ZendatixMessageBoxNew.Show("Velddefinitie " + TargetField + " niet gevonden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                        ImportOk = false;
                    }

                }
                // no varchar length needs adjusting in the entire record we should proceed with the import

                if (ImportOk == true)
                {

                    // Column list and value list are built in parallel, one mapping field at a
                    // time, each followed by ", ".
                    string SQLInsert = "Insert into " + ImportTable + "(";
                    string SQLValues = ") values (";
                    for (int imapping = 0; imapping < dtMappingFields.Rows.Count; imapping++)
                    {
                        // Conversion codes: 0 inserts the text as a quoted string, 10 uses
                        // ConvertToDateEU, 20 a decimal literal; any other code shows a message
                        // and appends no value text.
                        int Conversion = Convert.ToInt32(dtMappingFields.Rows[imapping]["ImportMappingFieldConversion"]);

                        SQLInsert += dtMappingFields.Rows[imapping]["ImportMappingFieldTable"].ToString() + ", ";

                        string SourceField = dtMappingFields.Rows[imapping]["ImportMappingFieldCSV"].ToString();
                        string CSVfieldContent = Regex.Replace(dtImportRows.Rows[iregelCSV][SourceField].ToString(), @"\p{C}+", string.Empty);

                        switch (Conversion)
                        {
                            case 0:
                                SQLValues += SqlStringLiteral(CSVfieldContent) + ", ";
                                break;
                            case 10:
                                SQLValues += ConvertToDateEU(CSVfieldContent) + ", ";
                                break;
                            case 20:
                                // Decimal conversion
                                SQLValues += SqlDecimalLiteral(CSVfieldContent) + ", ";
                                break;
                            default:
                                ZendatixMessageBoxNew.Show("Conversion not defined", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                                break;
                        }
                    }
                    // Trims the trailing ", " from both lists; with fields A and B this gives
                    // Insert into T(A, B) values ("x", 1.5).
                    SQLValues = SQLValues.Substring(0, SQLValues.Length - 2) + @")";
                    SQLInsert = SQLInsert.Substring(0, SQLInsert.Length - 2) + SQLValues;

                    // Each row is inserted by its own awaited statement, in CSV order.
                    await ZendatixMySql.RunSQLAsync(SQLInsert, "", true, true, "Aanroepende functie niet ingesteld");
                }

                else
                {
                    // A skipped row still counts toward the record total written to the log below,
                    // which uses the full CSV row count.
                    NumberErrors++;
                }


            }

            // Registratie in de loggings table
            string SQLInsertLoggings
                = "Insert into " + Program.ApplicatiePrefix
                    + "ccZendatixCSVImportActions (ImportActionTable, ImportActionMappingID" +
                     ", ImportActionNumberRecords, ImportActionNumberErrors" +
                     ", ImportActionDate, ImportActionUser, ImportActionComputer, ImportActionVestiging, ImportActionFile" +
                     " ) values ('"
                    + ImportTable + "', " + mcbImportMappings.SelectedValue.ToString()
                    +", " + dtImportRows.Rows.Count.ToString()
                    +", " + NumberErrors.ToString()
                    +", " + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now,true)
                    +", '" + ("" + Program.Gebruiker).Replace("'", "''") + @"', '"
                    + Environment.MachineName + @"', "
                    + Program.Vestiging.ToString() 
                    + @", """ + this.CSVFileToImport.Replace('\\','/') + @""")";

            // Logs the table, mapping, row and error counts, time, user (single quotes doubled),
            // machine, branch and file path; backslashes in the path are turned into forward
            // slashes so MySQL does not read them as escapes inside the string literal.
            await ZendatixMySql.RunSQLAsync(SQLInsertLoggings, "", true, true, "Aanroepende functie niet ingesteld");

            Cursor = Cursors.Default;
            // Green marks a finished import; the button stays enabled, so pressing it again starts
            // with the check for rows left in the import table.
            knZendatixVervers.BackColor = Color.LightGreen;

         }

        /// <summary>
        /// Escapes the value with MySqlConnector's helper and wraps it in double quotes, which
        /// MySQL accepts as a string literal delimiter in its default SQL mode.
        /// </summary>
        private static string SqlStringLiteral(string value)
        {
            return "\"" + MySqlConnector.MySqlHelper.EscapeString(value) + "\"";
        }

        /// <summary>
        /// Turns decimal commas into points and parses with the invariant culture; "1234,56"
        /// becomes the unquoted literal 1234.56. Text that still fails, such as "1.234,56" becoming
        /// "1.234.56", is inserted as a quoted string instead.
        /// </summary>
        private static string SqlDecimalLiteral(string value)
        {
            string normalized = value.Replace(',', '.');
            if (decimal.TryParse(normalized, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return SqlStringLiteral(normalized);
        }

        /// <summary>
        /// Reuses the base form's buttons: New becomes "CSV" (browse for a file) and Refresh
        /// becomes "Import", disabled until both a file and a mapping are chosen. Tooltips follow
        /// Program.pubTaalCode, Dutch for "NL" and English otherwise.
        /// </summary>
        private void frmZendatixImportCSVTable2020_Load(object sender, EventArgs e)
        {

            this.gbActief.Visible = false;

            this.knZendatixNieuw.Text = "CSV";
            this.knZendatixVervers.Text = "Import";
            knZendatixVervers.Enabled = false;

            ttZendatix.SetToolTip(this.knZendatixVervers, Program.pubTaalCode == "NL" ?
                "Importeer het CSV bestand met de geselecteerde mapping"
                : "Import the CSV file using the selected mapping");

            ttZendatix.SetToolTip(this.knZendatixNieuw, Program.pubTaalCode == "NL" ?
                "Blader naar het te importeren CSV bestand"
                : "Browse to the CSV file to import");


            CreateMCBImportMappings();

            if (pubDataLayerObjectMapping == null || pubDataLayerObjectMappingDetail == null)
            {
                pubDataLayerObjectMapping = new RenteNix.DataLayer.ZendatixCSVImportMappings.ZendatixCSVImportMappings();
                pubDataLayerObjectMappingDetail
                    = new RenteNix.DataLayer.ZendatixCSVImportMappingFields.ZendatixCSVImportMappingFields();
            }


           
        }

        /// <summary>
        /// Reads all mappings ordered by name and lets Formulieren.MaakMcb build the combo; each
        /// KolomDef row gives field, header and width, and width "0" keeps the ID column hidden
        /// while it serves as the value member. Called again after mapping maintenance to show
        /// changes.
        /// </summary>
        private void CreateMCBImportMappings()
        {
            System.Data.DataTable dtImportMappingDefinition
                = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix
                    + "ccZendatixCSVImportMappings order by ImportMappingName"
                    , "", "", true);

            string[,] KolomDef = { { "ImportMappingID", "ID", "0" }, { "ImportMappingName", "Mapping", "100" }
                            , { "ImportMappingDescription", "Description", "400" }, { "ImportMappingTable", "Tabel", "200" } };

            Formulieren.MaakMcb(this, tbFormulierNaam, dtImportMappingDefinition
                    , "mcbImportMappings", KolomDef
                    , "ImportMappingID", "ImportMappingName", ttZendatix);
            // Depends on MaakMcb having added a control named "mcbImportMappings" to this form's
            // Controls; the field is repointed to it and the enabling handler attached.
            mcbImportMappings = (Edneeis.Controls.MultiColumnComboBox)(this.Controls[((System.String)("mcbImportMappings"))]);
            mcbImportMappings.SelectedIndexChanged += McbImportMappings_SelectedIndexChanged;
        }

        /// <summary>
        /// Gray and disabled means the Import button is not ready; yellow and enabled means a CSV
        /// is loaded and a mapping is selected.
        /// </summary>
        private void McbImportMappings_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CSVFileImported == false || mcbImportMappings.SelectedIndex == -1)
            {
                knZendatixVervers.BackColor = Color.Gray;
                knZendatixVervers.Enabled = false;
                        return;                
            }
            knZendatixVervers.BackColor = System.Drawing.Color.Yellow;
            knZendatixVervers.Enabled = true;

        }

        /// <summary>
        /// Shows earlier import runs for the current branch, newest first; the inner join leaves
        /// out actions whose mapping no longer exists. Columns are added explicitly with
        /// AutoGenerateColumns off, so only the listed fields appear.
        /// </summary>
        protected override async System.Threading.Tasks.Task VulDGVAsync()
        {
            string sqlCSVImportActions = @"Select * from " + Program.ApplicatiePrefix
                + "ccZendatixCSVImportActions as ImportActions inner join " + Program.ApplicatiePrefix
                + "ccZendatixCSVImportMappings as ImportMappings on ImportActions.ImportActionMappingID = ImportMappings.ImportMappingID " +
                " where ImportActionVestiging = " + Program.Vestiging.ToString() + " order by ImportActionID DESC";
            System.Data.DataTable dtCSVImportActions = await ZendatixMySql.dtAlgemeenAsync(sqlCSVImportActions, "", "Terug", false);
            dgvSelect.pubSQLDGV = sqlCSVImportActions;
            dgvSelect.Columns.Clear();

            dgvSelect.AutoGenerateColumns = false;

            dgvSelect.DataSource = dtCSVImportActions;
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionDate", "Date", "ImportActionDate", 10, -3, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionTable", "Table", "ImportActionTable", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionNumberRecords", "Rec#", "ImportActionNumberRecords", 10, 0
                , "Number of records in CSV file", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingName", "Mapping", "ImportMappingName", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionFile", "Bestand", "ImportActionFile", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionUser", "Gebruiker", "ImportActionUser", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionComputer", "Computer", "ImportActionComputer", 10, 0, "", "L", false, true, false, false);


        }

       

        protected override void Nieuw()
        {

            OpenFileDialog OpenCSVFileDialog = new OpenFileDialog();
            OpenCSVFileDialog.Filter = "CSV files (*.csv)|*.csv";
            OpenCSVFileDialog.Multiselect = false;
            OpenCSVFileDialog.ShowDialog();
            if (OpenCSVFileDialog.FileName != "")
            {
                CSVFileToImport = OpenCSVFileDialog.FileName;

                // Separator is a semicolon; the loaded rows replace dtImportCSV through the ref
                // parameter.
                if (Excel.ImportCSVtoDt(CSVFileToImport, ref dtImportCSV, ';', true, true))
                {
                    dgvSelect.Columns.Clear();
                    dgvSelect.AutoGenerateColumns = true;
                    dgvSelect.pubSQLDGV = "Imported CSV file: " + CSVFileToImport;
                    dgvSelect.DataSource = dtImportCSV;
                    tbZendatixAantal.Text = dtImportCSV.Rows.Count.ToString();
                    this.CSVFileImported = true;
                    // Needed because choosing the mapping before loading the file leaves the
                    // button disabled and no selection change fires afterwards.
                    if (mcbImportMappings.SelectedIndex > -1)
                    {
                        knZendatixVervers.BackColor = System.Drawing.Color.Yellow;
                        knZendatixVervers.Enabled = true;

                    }
                }
                else
                {
                   ZendatixMessageBoxNew.Show("Niet gelukt CSV bestand te importeren", "",  MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                }
            }
            else
            {
                ZendatixMessageBoxNew.Show("Geen CSV bestand gekozen", false);
            }
        }

        /// <summary>
        /// Builds a context menu each time: New and Edit are shown to everyone when their static
        /// flag is set, else only to ZendatixMedewerker users and then tinted with ZendatixColor;
        /// All is always shown. The menu opens 25 pixels up and left of the cursor.
        /// </summary>
        private void knMappingOptions_Click(object sender, EventArgs e)
        {
            ContextMenuStrip msMapping = new ContextMenuStrip();
           ToolStripMenuItem optionNewMapping = new ToolStripMenuItem(Program.pubTaalCode == "NL" ? "Nieuw":"New", null, new EventHandler(optieNewMapping));
            optionNewMapping.ToolTipText = Program.pubTaalCode == "NL" ? "Maak een nieuwe import mapping" : "Create a new import mapping";
            if (pubAllUsersNewMapping)
            {
                msMapping.Items.Add(optionNewMapping);
            }
            else if (Program.ZendatixMedewerker)
            {
                optionNewMapping.BackColor = Program.ZendatixColor;
                msMapping.Items.Add(optionNewMapping);
            }

            ToolStripMenuItem optionEditMapping = new ToolStripMenuItem(Program.pubTaalCode == "NL" ? "Wijzig" : "Edit", null, new EventHandler(optieEditMapping));
            optionEditMapping.ToolTipText = Program.pubTaalCode == "NL" ? "Wijzig de geselecteerde mapping" : "Edit the selected import mapping";
            if (pubAllUsersEditMapping)
            {
                msMapping.Items.Add(optionEditMapping);
            }
            else if (Program.ZendatixMedewerker)
            {
                optionEditMapping.BackColor = Program.ZendatixColor;
                msMapping.Items.Add(optionEditMapping);
            }

            ToolStripMenuItem optionAllMappings = new ToolStripMenuItem(Program.pubTaalCode == "NL" ? "Alles" : "All", null, new EventHandler(optieAllMappings));
            optionAllMappings.ToolTipText = Program.pubTaalCode == "NL" ? "Toon alle import mappings" : "Show all importmappings";
            msMapping.Items.Add(optionAllMappings);
           
            // BeginInvoke postpones Dispose until the Closed event has finished, so the menu is
            // not disposed while still raising its own event.
            msMapping.Closed += (s, a) => BeginInvoke(new Action(msMapping.Dispose));
            msMapping.Show(System.Windows.Forms.Cursor.Position.X - 25, System.Windows.Forms.Cursor.Position.Y - 25);
        }

        /// <summary>
        /// Opens the maintenance form on the selected mapping's ID, passing the CSV table so its
        /// column names can be mapped; after the modal form closes the combo is rebuilt to pick up
        /// changes.
        /// </summary>
        private void optieEditMapping(object sender, EventArgs e)
        {
            if (mcbImportMappings.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ?  "Selecteer een mapping om te wijzigen" : "Please select an import mapping to edit", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                return;

            }
            if (dtImportCSV.Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Selecteer eerst het CSV file, dit is nodig voor de veldnamen" : "Please select the CSV file first, it is used to name the fields", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                return;

            }
            frmZendatixImportCSVMappingMaint2020 frmMaintMapping = new frmZendatixImportCSVMappingMaint2020();
            frmMaintMapping.pubKeyValueInt = Convert.ToInt32( mcbImportMappings.SelectedValue);
            frmMaintMapping.pubdtCSVImport = dtImportCSV;
            frmMaintMapping.pubDataLayerObjectMapping = this.pubDataLayerObjectMapping;
            frmMaintMapping.pubDataLayerObjectMappingDetail = this.pubDataLayerObjectMappingDetail;

            frmMaintMapping.ShowDialog();
            frmMaintMapping.Dispose();
            CreateMCBImportMappings();
        }

        private void optieAllMappings(object sender, EventArgs e)
        {

            ZendatixMessageBoxNew.Show("Zendatix Consultancy 2017", "",
                MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

        }


        protected override async System.Threading.Tasks.Task VerversAsync()
        {
            string ImportTable
                = Program.ApplicatiePrefix + Program.VestigingString
                + this.mcbImportMappings.GetSelectedColumn("ImportMappingTable").ToString();
            string TruncateTable = "Truncate Table " + ImportTable;


            System.Data.DataTable dtImportMappingFields 
                = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix 
                + Program.VestigingString + "ccZendatixCSVImportMappingFields where ImportMappingID = " + mcbImportMappings.SelectedValue.ToString()
                    , "", "Terug", false);

            System.Data.DataTable dtImportRows 
                = (System.Data.DataTable)dgvSelect.DataSource;
            for (int i = 0; i < dtImportRows.Rows.Count; i++)
            {
                string SQLInsert = "Insert into " + ImportTable + "(";
                string SQLValues = ") values (";
                for (int j = 0; j < dtImportMappingFields.Rows.Count; j++)
                {
                    SQLInsert += dtImportMappingFields.Rows[j]["ImportMappingFieldTable"].ToString() + ",";
                    string sourcefield = @"""" + dtImportMappingFields.Rows[j]["ImportMappingFieldCSV"].ToString() + @"""";
                    SQLValues = SQLValues + dtImportRows.Rows[i][sourcefield].ToString() + ", ";
                }
            }

         
        }
        /// <summary>
        /// Same as editing but without a key, so the maintenance form starts with no existing
        /// mapping; only the CSV columns are required.
        /// </summary>
        private void optieNewMapping(object sender, EventArgs e)
        {
            if (dtImportCSV.Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Selecteer eerst het CSV file, dat wordt gebruikt voor de veldnamen" : "Please select the CSV file first, it is used to name the fields", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                return;
            }
            frmZendatixImportCSVMappingMaint2020 frmMaintMapping = new frmZendatixImportCSVMappingMaint2020();
            frmMaintMapping.pubDataLayerObjectMapping = this.pubDataLayerObjectMapping;
            frmMaintMapping.pubDataLayerObjectMappingDetail = this.pubDataLayerObjectMappingDetail;
            frmMaintMapping.pubdtCSVImport = dtImportCSV;

            frmMaintMapping.ShowDialog();
            frmMaintMapping.Dispose();

            CreateMCBImportMappings();
        }

        /// <summary>
        /// Replaces the grid with the import log; the CSV rows stay in dtImportCSV, which Ververs
        /// reads instead of the grid, so Import still works afterwards.
        /// </summary>
        private async void knInleesLog_Click(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }
    }
}
