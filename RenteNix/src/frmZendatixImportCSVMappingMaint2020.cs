/*
 * Maintains one CSV import mapping: its header fields (name, description, target table, active and
 * client-table flags, ID, user, date, computer) and a grid of its field mappings. On load, a key
 * above -1 loads an existing record and locks the table settings; otherwise the field section is
 * disabled. Bewaar checks the required fields, stamps the audit fields for unsaved records and
 * hands over to the base save. Adding or editing a field opens frmZendatixImportCSV2020FieldDefine
 * with the imported CSV table, table name, mapping ID and detail data-layer object. The grid is
 * rebuilt from the database by vulDGVImportMappingFields after adding or on the refresh button.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class frmZendatixImportCSVMappingMaint2020 : FrmZendatixBasisMaint
    {
        /// <summary>
        /// Imported CSV data: if it has no columns, fields can't be added; otherwise it is handed
        /// to the field-definition dialog.
        /// </summary>
        public DataTable pubdtCSVImport;
        /// <summary>
        /// Load only warns when this or the detail object is null; the detail object is passed on
        /// to the field dialog.
        /// </summary>
        public object pubDataLayerObjectMapping;
        public object pubDataLayerObjectMappingDetail;
        /// <summary>
        /// Grid row currently highlighted, -1 when none, so the previous highlight can be removed
        /// before a new row is marked.
        /// </summary>
        int RegelNummerGemarkeerd = -1;
        /// <summary>
        /// Set before the add dialog opens and cleared by VisibleChanged.
        /// </summary>
        bool prvFefreshOnActivate;
        /// <summary>
        /// Updated on each valid cell click with the grid's first visible scrolling row.
        /// </summary>
        int pubFirstDisplayScrollingRowIndex = -1;

        public frmZendatixImportCSVMappingMaint2020()
        {
            InitializeComponent();
            pubVestiging = -1;
        }

        private async void frmZendatixImportCSVMappingMaint2020_Load(object sender, EventArgs e)
        {
            // Any language code other than "NL" gets the English captions.
            knZendatixSluit.Text = Program.pubTaalCode == "NL" ? "Sluiten" : "Close";
            knZendatixBewaar.Text = Program.pubTaalCode == "NL" ? "Bewaar" : "Save";

            // laad de bijbehorende gegevens
            if (pubKeyValueInt > -1)
            {
                // A key above -1 means an existing mapping: the record is loaded and the target
                // table and client-table flag are disabled for editing.
                ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings where ImportMappingID = " + pubKeyValueInt.ToString(), "", "", true);
                await Formulieren.LaadStamgegevens(this, pubKeyValueInt, "", -1);
                tbImportMappingTable.Enabled = false;
                cbImportMappingClientTable.Enabled = false;
            }
            else
            {
                // Without a key, the Add button and grid stay disabled; vulDGVImportMappingFields
                // also returns early while the ID box is empty.
                EnableFields(false);
            }

            if (pubDataLayerObjectMapping == null || pubDataLayerObjectMappingDetail == null)
            {
                // Shows a warning and carries on; the grid is still filled afterwards.
                ZendatixMessageBoxNew.Show("Waarschuw Zendatix Consultancy, datalayerobjectmappings niet gezet ", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            vulDGVImportMappingFields();
        }

        protected override System.Threading.Tasks.Task Bewaar()
        {
            // Checks name, description and table in that order; the first empty one gets a message
            // and focus, and the task completes without saving.
            if (tbImportMappingName.Text == "")
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Een naam is verplicht" : "A name for the importmapping is required", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                tbImportMappingName.Select();
                return System.Threading.Tasks.Task.CompletedTask;
            }
            if (tbImportMappingDescription.Text == "")
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Een omschrijving is verplicht" : "A description for the importmapping is required", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                tbImportMappingDescription.Select();
                return System.Threading.Tasks.Task.CompletedTask;
            }
            if (tbImportMappingTable.Text == "")
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Een tabelnaam is verplicht" : "The tablename to import to is required", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                tbImportMappingTable.Select();
                return System.Threading.Tasks.Task.CompletedTask;

            }
            // An empty ID marks a record not stored yet, and only then are user, machine name and
            // current timestamp filled in.
            if (tbImportMappingID.Text == "")
            {
                tbImportMappingUser.Text = Program.Gebruiker;
                tbImportMappingComputer.Text = Environment.MachineName;
                tbImportMappingDate.Text = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now);
            }
            // 03-06-2022 Toch nieuwe exit zodanig dat op de regel met de bewaar knop de velddefinities ook na bewerken worden ververst
            return base.Bewaar(true);
        }

        /// <summary>
        /// Toggles the label, Add button and grid together.
        /// </summary>
        private void EnableFields(bool EnableOrDisable)
        {
            lblFields.Enabled = EnableOrDisable;
            knAddField.Enabled = EnableOrDisable;
            dgvImportMappingFields.Enabled = EnableOrDisable;
        }

        private void knAddField_Click(object sender, EventArgs e)
        {
            // 28-04-2021 stel eerst vast of een csv bestand is geïmporteerd en ook de imporrtable bestaat
            if (pubdtCSVImport.Columns.Count == 0)
            {
                // No columns in the imported CSV means there is nothing to map from.
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Geen CSV bestand geïmporteerd" : "No CSV file imported", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // The name must be only letters, digits and underscores before it is put into the
            // query with the prefixes. For example "Klant_1" passes, while "Klant-1" or an empty
            // box fails and, through ||, never reaches the query. A result with no columns counts
            // as a missing table.
            if (!Regex.IsMatch(tbImportMappingTable.Text, "^[A-Za-z0-9_]+$") || ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + Program.VestigingString + tbImportMappingTable.Text, "", "", true).Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Import tabel " + tbImportMappingTable.Text + " bestaat niet, vraag Zendatix Consultancy deze te maken" : "Import table " + tbImportMappingTable.Text + " doesn't exist, please ask Zendatix Consultancy to create it", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            frmZendatixImportCSV2020FieldDefine frmDefine = new frmZendatixImportCSV2020FieldDefine();
            // om de refresh te realiseren bij VisibleChanged
            prvFefreshOnActivate = true;
            frmDefine.pubdtCSVImport = pubdtCSVImport;
            frmDefine.pubImportTableName = tbImportMappingTable.Text;
            frmDefine.pubImportMappingID = Convert.ToInt32(tbImportMappingID.Text);
            frmDefine.pubDataLayerObjectFields = pubDataLayerObjectMappingDetail;
            // ShowDialog blocks until the dialog closes, so the reload that follows sees fields
            // saved there.
            frmDefine.ShowDialog();
            // om de import te realiseren
            vulDGVImportMappingFields();
        }

        private void vulDGVImportMappingFields()
        {
            // refresh een datagridview
            int prvImportMappingID;
            // An empty or non-numeric ID such as "abc" leaves the grid as it is.
            if (tbImportMappingID.Text == "" || !int.TryParse(tbImportMappingID.Text, out prvImportMappingID))
            {
                return;
            }

            String prvSql = "Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields where ImportMappingID = " + prvImportMappingID.ToString();
            DataTable dtFields = ZendatixMySql.dtAlgemeen(prvSql, "", "", true);

            // Columns are cleared before rebinding so each refresh starts from an empty column set
            // and the added columns aren't stacked twice.
            dgvImportMappingFields.Columns.Clear();
            dgvImportMappingFields.pubSQLDGV = prvSql;
            dgvImportMappingFields.DataSource = dtFields;

            Formulieren.AddTekstKolom(dgvImportMappingFields, "ImportMappingFieldTable", "Table", "ImportMappingFieldTable", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvImportMappingFields, "ImportMappingFieldCSV", "CSV", "ImportMappingFieldCSV", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvImportMappingFields, "ImportMappingFieldConversion", "Conversion", "ImportMappingFieldConversion", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvImportMappingFields, "ImportMappingFieldDescription", "Description", "ImportMappingFieldDescription", 30, 0, "", "L", false, true, false, false);
            // The knBewerk column added next is the one CellClick checks by name to open the edit
            // dialog.
            Formulieren.AddButtonKolom(dgvImportMappingFields, "knOpties", "Opties", Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(dgvImportMappingFields, "knBewerk", "Bewerk", 10, "Bewerk deze mapping");
            Formulieren.AddTekstKolom(dgvImportMappingFields, "ImportMappingFieldID", "ID", "ImportMappingFieldID", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvImportMappingFields, "ImportMappingID", "ImportMappingID", "ImportMappingID", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
        }

        private void frmZendatixImportCSVMappingMaint2020_VisibleChanged(object sender, EventArgs e)
        {
            // Only clears the flag when the form becomes visible, so later visibility changes find
            // it false.
            if (this.Visible && prvFefreshOnActivate)
            {
                prvFefreshOnActivate = false;
            }
        }

        private void dgvImportMappingFields_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row and row-header clicks report -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            string strColumnName = this.dgvImportMappingFields.Columns[e.ColumnIndex].Name;
            int intSelectedRowID = -1;

            // 20-10-2020 markeer de geselecteerde regel
            intSelectedRowID = e.RowIndex;

            pubFirstDisplayScrollingRowIndex = dgvImportMappingFields.FirstDisplayedScrollingRowIndex;

            // alleen een check. Is de user iets aan het doen, en klikt hij op een regel.
            if (RegelNummerGemarkeerd > -1)
            {
                // Removes the old highlight first so only the clicked row stays marked.
                Formulieren.DGVMarkeerRegel(dgvImportMappingFields, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = intSelectedRowID;
            Formulieren.DGVMarkeerRegel(dgvImportMappingFields, RegelNummerGemarkeerd, true);

            // Other columns only mark the row; the edit button opens the dialog with the clicked
            // row's ImportMappingFieldID as key.
            if (strColumnName == "knBewerk")
            {
                frmZendatixImportCSV2020FieldDefine frmDefine = new frmZendatixImportCSV2020FieldDefine();
                frmDefine.pubKeyValueInt = Convert.ToInt32(dgvImportMappingFields.Rows[intSelectedRowID].Cells["ImportMappingFieldID"].Value);
                frmDefine.pubImportTableName = tbImportMappingTable.Text;
                frmDefine.pubImportMappingID = Convert.ToInt32(tbImportMappingID.Text);
                frmDefine.pubDataLayerObjectFields = pubDataLayerObjectMappingDetail;
                frmDefine.pubdtCSVImport = pubdtCSVImport;
                frmDefine.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// Reloads the grid from the database, which shows changes made in the field dialog opened
        /// from the grid.
        /// </summary>
        private void knVervers_Click(object sender, EventArgs e)
        {
            // om de import te realiseren
            vulDGVImportMappingFields();

        }
    }
}
