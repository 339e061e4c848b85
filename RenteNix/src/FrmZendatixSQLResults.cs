/*
 * A Windows Forms screen for typing, running, saving and exporting ad-hoc SQL queries against the
 * database, with a table picker that lists the chosen table's fields. Run, Top 50 and Describe all
 * put text in tbSQLText or pubSQLSelect and then go through VulDGVAsync. VulDGVAsync builds the
 * dgvSelect columns and stores the result table in dtSQLResults. The Excel, CSV and Save buttons
 * then work from dtSQLResults and tbAantalRegels. The colour of the Run button works as shared
 * state: green after a run that produced a new table, yellow after any edit, red otherwise. Save
 * only works when it is green.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;
using Edneeis.Controls;
using System.Drawing.Drawing2D;

namespace RenteNix
{
    public class FrmZendatixSQLResults : FrmZendatixBasisSelect
    {
        /// <summary>
        /// Replaced in the Load handler by the combo that clMCB creates and adds to Controls, so
        /// this first instance is never shown.
        /// </summary>
        private MultiColumnComboBox mcbTabellen = new MultiColumnComboBox();
        /// <summary>
        /// The query that VulDGVAsync runs. Callers set it before calling, and VulDGVAsync
        /// overwrites it with the placeholder-substituted text.
        /// </summary>
        public string pubSQLSelect = "";
        /// <summary>
        /// Starts as an empty table, so the export buttons report "no results" before any run. Each
        /// successful query assigns a new table, and knUitvoeren_Click compares this reference
        /// before and after a run to tell whether the run succeeded.
        /// </summary>
        DataTable dtSQLResults = new DataTable();
        /// <summary>
        /// Cache for the branch string used in table prefixes and export paths. It stays empty
        /// until ZoekLocalVestigingNummer fills it, and is then reused for the lifetime of the
        /// form.
        /// </summary>
        private string LocalVestigingNummer = "";
        /// <summary>
        /// Name of the first primary-key field of the selected table, or empty. It is filled on
        /// table selection and used by Top 50 ordering and the Update template.
        /// </summary>
        private string prvPrimaryKey = "";

        private System.ComponentModel.IContainer components;
        private ZendatixTextBox tbSQLText;
        private ZendatixButton knUitvoeren;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbAantalRegels;
        private ZendatixTextBox tbTabelNaam;
        private ZendatixLabel zendatixLabel2;
        private ZendatixDataGridView dgvTabelVelden;
        private ZendatixLabel zendatixLabel3;
        private ZendatixButton knTop50;
        private ZendatixButton knUpdate;
        private ZendatixButton knExcel2016;
        private ZendatixButton knExportCSV;
        private ZendatixButton knSaveSQL;
        private ZendatixButton knDescribe;
        private ZendatixButton knLoadSQL;
        public FrmZendatixSQLResults()
        {
            InitializeComponent();
            // The inherited New and Refresh buttons have no meaning on this form.
            knZendatixNieuw.Visible = false;
            knZendatixVervers.Visible = false;
        }

        /// <summary>
        /// Validates and runs pubSQLSelect, rebuilds the grid columns from the result's column
        /// types, binds the result and shows the row count. It returns early without changing
        /// dtSQLResults on empty SQL, a disallowed first word or a null result.
        /// </summary>
        protected override async Task VulDGVAsync()
        {

            if (pubSQLSelect == "") return;
            // The textbox gets the text before placeholder substitution, so the user keeps seeing
            // and saving the %Vestiging% form.
            tbSQLText.Text = pubSQLSelect;

            // The text must start exactly with the keyword after lowercasing. For example, "
            // select 1" with a leading space fails because IndexOf returns 1, not 0.
            if (pubSQLSelect.ToLower().IndexOf("select") != 0 &&
                pubSQLSelect.ToLower().IndexOf("describe") != 0 &&
                pubSQLSelect.ToLower().IndexOf("(select") != 0)
            {
                ZendatixMessageBoxNew.Show("SQL moet met Select beginnen (of describe)", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            // "%Vestiging%" does not match inside "%VestigingString%", because the character after
            // "Vestiging" is "S", not "%". The three replacements therefore do not interfere with
            // one another.
            pubSQLSelect = pubSQLSelect.Replace("%Vestiging%", Program.VestigingString);
            pubSQLSelect = pubSQLSelect.Replace("%VestigingString%", Program.VestigingString);
            pubSQLSelect = pubSQLSelect.Replace("%Program.VestigingString%", Program.VestigingString);

            // Columns are cleared before the query, so a failed query leaves an empty grid instead
            // of the previous columns.
            dgvSelect.Columns.Clear();

            // ZendatixMySql toont de fout en geeft dan null
            DataTable dtResultaat = await ZendatixMySql.dtAlgemeenAsync(pubSQLSelect, "", "Terug", true);
            if (dtResultaat == null) return;
            // Only reached on success, which changes the reference that knUitvoeren_Click checks.
            dtSQLResults = dtResultaat;

            // Apparently the dgv will run the SQL multiple times
            // SO only do this to pass the sql or columns to the DGV
            dgvSelect.pubSQLDGV = pubSQLSelect;

            dgvSelect.AutoGenerateColumns = false;


            // Add columns to the DGV and format numbers nicely
            // If you don't add a month to a date, 03-06-2005 00:00:00 will be shown as 03-06-2005 00:00:00.0000000
            // Another date format can be applied here by addind a month numeric (-2), date time (-1)  or 2 decimals (2)
            // Numbers remain right aligned
            // Do not use the double format, as it will round 0.15 to 0.1
            for (int i = 0; i < dtSQLResults.Columns.Count; i++)
            {
                string FieldName = dtSQLResults.Columns[i].ColumnName.ToString();
                // DataType.ToString gives the full type name, such as "System.DateTime", so the
                // lowercased substring checks below match "datetime".
                string FieldType = dtSQLResults.Columns[i].DataType.ToString().ToLower();
                // StringFormat stays 0 for plain text. It is -1 for date or time types, -2 for
                // those whose column name contains "Tijd" or "Time" (case-sensitive), and 2 for
                // double or decimal. For example, a DateTime column "StartTijd" yields -2.
                int StringFormat = 0;
                if (FieldType.IndexOf("datetime") > -1 || FieldType.IndexOf("timespan") > -1)
                {
                    StringFormat = -1;
                    if (FieldName.IndexOf("Tijd") > -1 || FieldName.IndexOf("Time") > -1)
                    {
                        StringFormat = -2;
                    }
                }
                if (FieldType.IndexOf("double") > -1 || FieldType.IndexOf("decimal") > -1)
                {
                    StringFormat = 2;
                }
                Formulieren.AddTekstKolom(dgvSelect, FieldName, FieldName, FieldName, 10, StringFormat, "", "L", false, true, false, true);
            }


            // For some reason the datasource already gets set in the dgv.AddTekstKolom section, so check if we already did that
            if (dtSQLResults == null) return;
            // It also does the SQL again!
            dgvSelect.DataSource = dtSQLResults;

            // Not so sure why again but just in case
            dgvSelect.pubSQLDGV = pubSQLSelect;


            // Make column a bit larger
            // Otherwise it looks like the table only has one column and never mind trying to right click
            if (pubSQLSelect.ToLower().IndexOf("describe") == 0)
            {
                // A DESCRIBE result starts with the field-name column.
                dgvSelect.Columns[0].Width = dgvSelect.Columns[0].Width * 2;
            }

            // Save later reads the row count back from this box.
            tbAantalRegels.Text = dtSQLResults.Rows.Count.ToString();
        }



        /// <summary>
        /// Prompts for a query and runs it through the same path as the Run button.
        /// </summary>
        protected override async void Nieuw()
        {
            pubSQLSelect = InputBox.Show("Geef de uit te voeren SQL", "").Text;
            await VulDGVAsync();
        }


        private void FrmZendatixSQLResults_Load(object sender, System.EventArgs e)
        {
            // Moves the results grid down to make room for the SQL box and buttons above it.
            dgvSelect.Top += 130;
            tbFormulierNaam.Visible = false;
            gbActief.Visible = false;

            // The helper builds the table combo next to tbTabelNaam. It is fetched back by its
            // control name so the selection handler can be attached.
            clMCB.mcbTabellenCreateSync(this, tbTabelNaam, ttZendatix);
            mcbTabellen = (MultiColumnComboBox)Controls["mcbTabellen"];
            mcbTabellen.SelectedIndexChanged += McbTabellen_SelectedIndexChanged;

        }

        private void McbTabellen_SelectedIndexChanged(object sender, EventArgs e)
        {

            dgvTabelVelden.Columns.Clear();
            dgvTabelVelden.AutoGenerateColumns = false;



            // Reached after the grid has been cleared, so deselecting a table leaves an empty
            // field list.
            if (mcbTabellen.SelectedIndex == -1) return;

            // The table name is placed inside a quoted literal, with backslashes doubled and
            // single quotes doubled first. Only fields not marked Vervallen are listed.
            string sqlGetTabelVelden = "Select * from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + mcbTabellen.SelectedValue.ToString().Replace("\\", "\\\\").Replace("'", "''") + "' and Vervallen = false";
            DataTable dt = ZendatixMySql.dtAlgemeen(sqlGetTabelVelden, "", "", true);

            prvPrimaryKey = "";
            // With a composite key, only the first matching row's field becomes prvPrimaryKey.
            // With no key row, prvPrimaryKey stays empty.
            DataRow[] foundrows = dt.Select("TabelVeldPrimary = true");
            // GetUpperBound(0) is -1 for an empty array, so this is true when at least one row
            // matched.
            if (foundrows.GetUpperBound(0) > -1)
            {
                prvPrimaryKey = foundrows[0]["TabelVeldNaam"].ToString();
            }

            dgvTabelVelden.pubSQLDGV = sqlGetTabelVelden;

            dgvTabelVelden.DataSource = dt;
            Formulieren.AddTekstKolom(dgvTabelVelden, "VeldNaam", "VeldNaam", "TabelVeldNaam", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvTabelVelden, "Type", "Type", "TabelVeldType", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddCheckBoxKolom(dgvTabelVelden, "cbPrimary", "PK", "TabelVeldPrimary", 5, "Primary key", false);
            Formulieren.AddButtonKolom(dgvTabelVelden, "knPaste", "Paste", 5, "Plak de veldnaam in SQL");


        }

        /// <summary>
        /// Runs the text in tbSQLText and colours the button green when dtSQLResults was replaced.
        /// It turns red when VulDGVAsync returned early or threw, since the catch swallows the
        /// exception.
        /// </summary>
        private async void knUitvoeren_Click(object sender, EventArgs e)
        {
            pubSQLSelect = tbSQLText.Text;
            // Kept to compare by reference after the run, because a successful run always assigns
            // a new DataTable.
            DataTable dtVorige = dtSQLResults;
            try
            {
                await VulDGVAsync();
            }
            catch
            {
            }
            knUitvoeren.BackColor = dtSQLResults != dtVorige ? Color.Green : Color.Red;
        }

        private void FrmZendatixSQLResults_Shown(object sender, System.EventArgs e)
        {
            // Done in Shown rather than Load so the final form size is used: the grid fills the
            // rest of the form with a 50-pixel margin.
            dgvSelect.Height = this.Height - dgvSelect.Top - 50;
            dgvSelect.Width = this.Width - 50;
            dgvSelect.ScrollBars = ScrollBars.Both;
        }

        private void tbSQLText_TextChanged(object sender, EventArgs e)
        {
            // Yellow marks edited-but-not-run text. Resetting the Save colour means a later Save
            // needs a fresh green run.
            knUitvoeren.BackColor = Color.Yellow;
            knSaveSQL.BackColor = SystemColors.Control;
        }

        private void dgvTabelVelden_Enter(object sender, EventArgs e)
        {
            // The field list grows while it has focus and shrinks back on Leave.
            dgvTabelVelden.Height = 450;
        }

        private void dgvTabelVelden_Leave(object sender, EventArgs e)
        {
            dgvTabelVelden.Height = 150;
        }

        private void dgvTabelVelden_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header row and row-header clicks give index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string ColumnName = dgvTabelVelden.Columns[e.ColumnIndex].Name;

            //Welke rij?
            int ClickedRowNumber = -1;
            ClickedRowNumber = e.RowIndex;
            // RegelNummerGemarkeerd and pubFirstDisplayScrollingRowIndex are inherited. The
            // previously marked row is unmarked before the clicked row is marked, so only one row
            // stays highlighted.
            pubFirstDisplayScrollingRowIndex = dgvTabelVelden.FirstDisplayedScrollingRowIndex;

            if (RegelNummerGemarkeerd > -1) Formulieren.DGVMarkeerRegel(dgvTabelVelden, RegelNummerGemarkeerd, false);
            RegelNummerGemarkeerd = ClickedRowNumber;
            Formulieren.DGVMarkeerRegel(dgvTabelVelden, RegelNummerGemarkeerd, true);

            if (ColumnName == "knPaste")
            {
                // Appends the field name directly with no separator. For example, "select " plus
                // "Naam" gives "select Naam".
                tbSQLText.Text = tbSQLText.Text + dgvTabelVelden.Rows[ClickedRowNumber].Cells["VeldNaam"].Value.ToString();
            }

        }



        /// <summary>
        /// Builds a query for the selected table and runs it through the Run handler.
        /// </summary>
        private void knTop50_Click(object sender, EventArgs e)
        {
            if (mcbTabellen.SelectedIndex == -1)
            {
                MessageBox.Show("Kies nog een tabel");
                return;
            }

            string TableName = mcbTabellen.SelectedValue.ToString();

            // Prefix with system-wide or vestigingsspecifieke table prefix
            if (TableName.IndexOf(Program.ApplicatiePrefix) != 0)
            {
                ZoekLocalVestigingNummer();
                TableName = Program.ApplicatiePrefix + LocalVestigingNummer + TableName;
            }

            // MySQL LIMIT 0, 50 returns at most 50 rows. With a known primary key they come
            // highest-key first, and without one the order is unspecified.
            string sSQL = "Select * from " + TableName + (prvPrimaryKey == "" ? "" : " order by " + prvPrimaryKey + " DESC") + " limit 0, 50";
            tbSQLText.Text = sSQL;
            // The handler is async void, so this call returns at its first await, before the query
            // has finished.
            knUitvoeren_Click(sender, e);
        }



        /// <summary>
        /// Fills LocalVestigingNummer once, from Program.VestigingString, or from the user when
        /// that is "-1". It asks again by recursion until the input has exactly
        /// AantalCijfersClientTabel characters or the prompt stops throwing.
        /// </summary>
        private void ZoekLocalVestigingNummer()
        {
            if (LocalVestigingNummer == "")
            {
                LocalVestigingNummer = Program.VestigingString;
                if (LocalVestigingNummer == "-1") //als programma systeementiteitnummer niet is ingesteld, vraag dan om invoer
                {
                    try
                    {
                        LocalVestigingNummer = InputBox.Show("Wat is de vestigingstring (inclusief voorloopnullen, totaal " + Program.AantalCijfersClientTabel.ToString() + " tekens)", "").Text;

                        // For example, with AantalCijfersClientTabel 3, the input "12" is rejected
                        // and the prompt repeats, while "012" is accepted.
                        if (LocalVestigingNummer.Length != Program.AantalCijfersClientTabel)
                        {
                            ZendatixMessageBoxNew.Show("Ongeldige invoer", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                            LocalVestigingNummer = "";
                            ZoekLocalVestigingNummer();
                        }
                    }
                    catch
                    {
                        ZoekLocalVestigingNummer();
                    }

                }
            }
        }

        /// <summary>
        /// Opens a Run SQL tab with an UPDATE template for the selected table, using the same
        /// prefix rule as Top 50. Here the branch comes from Program.Vestiging, or from a prompt
        /// when it is not set.
        /// </summary>
        private async void knUpdate_Click(object sender, EventArgs e)
        {
            if (mcbTabellen.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Please select a table", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            string Soort = mcbTabellen.SelectedValue.ToString();
            if (Soort.IndexOf(Program.ApplicatiePrefix) == 0)
            {
                Soort = "Update " + Soort;
            }
            else
            {
                if (Program.Vestiging > -1)
                {
                    Soort = "Update " + Program.ApplicatiePrefix + Program.VestigingString + Soort;
                }
                else
                {
                    // The answer goes into a local variable with the same name, so the
                    // LocalVestigingNummer field is not filled here.
                    string LocalVestigingNummer = InputBox.Show("Wat is de vestigingstring (inclusief voorloopnullen)", "").Text;
                    Soort = "Update " + Program.ApplicatiePrefix + LocalVestigingNummer + Soort;
                }
            }


            // The "--" starts a MySQL comment, so the text is a template to finish rather than a
            // statement to run as is. For example: "Update <table> set -- where KlantId".
            Soort = Soort + " set -- where " + prvPrimaryKey;

            FrmZendatixRunSQL frmRunSQL = new FrmZendatixRunSQL();
            frmRunSQL.pubSQLToRun = Soort;

            if (mcbTabellen.SelectedIndex > -1) frmRunSQL.pubSQLTable = mcbTabellen.SelectedValue.ToString();
            // FrmZendatixRunSQL sluit met zijn knop het geselecteerde tabblad
            await Formulieren.FormulierOpTabblad(frmRunSQL, "Run SQL");

        }

        private void knExcel2016_Click(object sender, EventArgs e)
        {
            // Also covers the state before any query, since dtSQLResults starts as an empty table.
            if (dtSQLResults.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen resultaten om te exporteren", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            ExcelXLSXDataWriter det = new ExcelXLSXDataWriter();
            det.ExcelWrite(dtSQLResults, "", true, true);
        }

        private void knExportCSV_Click(object sender, EventArgs e)
        {
            if (dtSQLResults.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen resultaten om te exporteren", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            // The branch string becomes part of the export folder, so it must be known first.
            ZoekLocalVestigingNummer();


            // The table name goes into the default file name, with "GeenTabelGekozen" used when no
            // table is selected.
            if (tbTabelNaam.Text == "" || tbTabelNaam.Text == "GeenTabelGekozen")
            {
                if ((mcbTabellen.SelectedIndex > -1))
                {
                    tbTabelNaam.Text = mcbTabellen.SelectedValue.ToString();
                }
                else
                {
                    tbTabelNaam.Text = "GeenTabelGekozen";
                }
            }

            // Exportmap uit de instelling CSVExportMap (appSettings), standaard de tijdelijke map
            string ExportMap = Directory.CreateDirectory(Path.Combine(ConfigurationManager.AppSettings["CSVExportMap"] ?? Path.GetTempPath(), Program.ApplicatiePrefix, LocalVestigingNummer)).FullName;
            // Directory.CreateDirectory creates any missing folders and returns the path whether
            // or not it already existed. The suggested file name is "yyyyMMdd, <table>.csv" in
            // that folder, and the user can edit it in the prompt.
            Excel.ExportdtNaarCSV(InputBox.Show("Bestandsnaam", "Default", Path.Combine(ExportMap, System.DateTime.Today.ToString("yyyyMMdd") + ", " + tbTabelNaam.Text + ".csv")).Text, dtSQLResults, true);
        }

        private void knSaveSQL_Click(object sender, EventArgs e)
        {
            // Green is only set by a run that produced a result and is cleared by any edit, so the
            // text saved is text that has run.
            if (knUitvoeren.BackColor != Color.Green)
            {
                ZendatixMessageBoxNew.Show("Please execute the SQL first", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            if (mcbTabellen.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Please select a table to categorise this SQL", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // When the row-count box cannot be parsed, the count is logged as 0 after the warning.
            int AantalRegels = 0;
            try
            {
                AantalRegels = Convert.ToInt32(tbAantalRegels.Text);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Couldn't convert number of rows to integer, 0 rows saved", "", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            // The selected table name is stored with the SQL so that it can be categorised.
            clZendatixSQLLog.pubCreateZendatixLogSQL(tbSQLText.Text, mcbTabellen.SelectedValue.ToString(), "S", AantalRegels);
            knSaveSQL.BackColor = Color.Green;
        }

        /// <summary>
        /// Runs MySQL DESCRIBE on the selected table, using the same prefix rule as Top 50, and
        /// then sorts the result alphabetically by its Field column.
        /// </summary>
        private async void knDescribe_Click(object sender, EventArgs e)
        {
            if (mcbTabellen.SelectedIndex == -1)
            {
                MessageBox.Show("Kies nog een tabel");
                return;
            }

            string TableName = mcbTabellen.SelectedValue.ToString();

            // Prefix with system-wide or vestigingsspecifieke table prefix
            if (TableName.IndexOf(Program.ApplicatiePrefix) != 0)
            {
                ZoekLocalVestigingNummer();
                TableName = Program.ApplicatiePrefix + LocalVestigingNummer + TableName;
            }


            string sSQL = "Describe " + TableName;
            tbSQLText.Text = sSQL;
            pubSQLSelect = tbSQLText.Text;
            await VulDGVAsync();

            // The Field column is absent when the query failed and the columns were cleared.
            if (dgvSelect.Columns["Field"] != null)
                dgvSelect.Sort(dgvSelect.Columns["Field"], System.ComponentModel.ListSortDirection.Ascending);
        }

        private void knLoadSQL_Click(object sender, EventArgs e)
        {
            // Modal dialog: the text is read back only after it closes and replaces whatever was
            // in the SQL box.
            FrmZendatixSQLExecuted frmZendatixSQLExecuted = new FrmZendatixSQLExecuted();
            frmZendatixSQLExecuted.ShowDialog();
            tbSQLText.Text = frmZendatixSQLExecuted.pubSQLExecuted;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. Those are disposed here before the
            // base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixSQLResults));
            this.tbSQLText = new RenteNix.ZendatixTextBox();
            this.knUitvoeren = new RenteNix.ZendatixButton();
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbAantalRegels = new RenteNix.ZendatixTextBox();
            this.tbTabelNaam = new RenteNix.ZendatixTextBox();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.dgvTabelVelden = new RenteNix.ZendatixDataGridView();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.knTop50 = new RenteNix.ZendatixButton();
            this.knUpdate = new RenteNix.ZendatixButton();
            this.knExcel2016 = new RenteNix.ZendatixButton();
            this.knExportCSV = new RenteNix.ZendatixButton();
            this.knSaveSQL = new RenteNix.ZendatixButton();
            this.knDescribe = new RenteNix.ZendatixButton();
            this.knLoadSQL = new RenteNix.ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTabelVelden)).BeginInit();
            this.SuspendLayout();
            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.Location = new System.Drawing.Point(300, 16);
            this.tbFormulierNaam.Margin = new System.Windows.Forms.Padding(2);
            this.tbFormulierNaam.Size = new System.Drawing.Size(151, 20);
            // 
            // knZendatixVervers
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knZendatixNieuw
            // 
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // rbAlles
            // 
            this.ttZendatix.SetToolTip(this.rbAlles, "Laat ook de niet actieve items zien");
            // 
            // rbActief
            // 
            this.ttZendatix.SetToolTip(this.rbActief, "Alleen actieve items");
            // 
            // tbZendatixAantal
            // 
            this.tbZendatixAantal.Margin = new System.Windows.Forms.Padding(3);
            this.tbZendatixAantal.TabStop = false;
            // 
            // knZendatixToon
            // 
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            // 
            // tbSQLText
            // 
            this.tbSQLText.ContextHelpID = "zendatixTextBox1";
            this.tbSQLText.Location = new System.Drawing.Point(59, 67);
            this.tbSQLText.Margin = new System.Windows.Forms.Padding(2);
            this.tbSQLText.Multiline = true;
            this.tbSQLText.Name = "tbSQLText";
            this.tbSQLText.ZendatixAnalyeseerVeld = true;
            this.tbSQLText.ZendatixAutoTextVeld = true;
            this.tbSQLText.ZendatixDatumTijdVeld = false;
            this.tbSQLText.ZendatixDatumVeld = false;
            this.tbSQLText.ZendatixDbType = null;
            this.tbSQLText.ZendatixDoubleVeld = false;
            this.tbSQLText.ZendatixHelpNummer = 0;
            this.tbSQLText.ZendatixTextDUT = null;
            this.tbSQLText.ZendatixTextENG = null;
            this.tbSQLText.ZendatixTextGER = null;
            this.tbSQLText.ZendatixTijdVeld = false;
            this.tbSQLText.ZendatixToolTipENG = null;
            this.tbSQLText.ZendatixVeld = false;
            this.tbSQLText.Size = new System.Drawing.Size(620, 90);
            this.tbSQLText.TabIndex = 7;
            this.tbSQLText.TextOld = null;
            this.tbSQLText.TextChanged += new System.EventHandler(this.tbSQLText_TextChanged);
            // 
            // knUitvoeren
            // 
            this.knUitvoeren.ContextHelpID = "FrmZendatixSelect.knUitvoeren";
            this.knUitvoeren.Location = new System.Drawing.Point(109, 11);
            this.knUitvoeren.Margin = new System.Windows.Forms.Padding(2);
            this.knUitvoeren.Name = "knUitvoeren";
            this.knUitvoeren.pubBijbehorendeTextBox = null;
            this.knUitvoeren.ZendatixTextDUT = null;
            this.knUitvoeren.ZendatixTextENG = null;
            this.knUitvoeren.ZendatixTextGER = null;
            this.knUitvoeren.ZendatixToolTipENG = null;
            this.knUitvoeren.ZendatixVeld = false;
            this.knUitvoeren.Size = new System.Drawing.Size(64, 24);
            this.knUitvoeren.TabIndex = 8;
            this.knUitvoeren.Text = "&Uitvoeren";
            this.ttZendatix.SetToolTip(this.knUitvoeren, "Voer de (gewijzigde) sql uit die in tbSQLText staat");
            this.knUitvoeren.UseVisualStyleBackColor = true;
            this.knUitvoeren.Click += new System.EventHandler(this.knUitvoeren_Click);
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(431, 1);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(37, 13);
            this.zendatixLabel1.TabIndex = 9;
            this.zendatixLabel1.Text = "Aantal";
            // 
            // tbAantalRegels
            // 
            this.tbAantalRegels.ContextHelpID = "tbAantalRegels";
            this.tbAantalRegels.Location = new System.Drawing.Point(404, 14);
            this.tbAantalRegels.Name = "tbAantalRegels";
            this.tbAantalRegels.ZendatixAnalyeseerVeld = true;
            this.tbAantalRegels.ZendatixAutoTextVeld = true;
            this.tbAantalRegels.ZendatixDatumTijdVeld = false;
            this.tbAantalRegels.ZendatixDatumVeld = false;
            this.tbAantalRegels.ZendatixDbType = null;
            this.tbAantalRegels.ZendatixDoubleVeld = false;
            this.tbAantalRegels.ZendatixHelpNummer = 0;
            this.tbAantalRegels.ZendatixTextDUT = null;
            this.tbAantalRegels.ZendatixTextENG = null;
            this.tbAantalRegels.ZendatixTextGER = null;
            this.tbAantalRegels.ZendatixTijdVeld = false;
            this.tbAantalRegels.ZendatixToolTipENG = null;
            this.tbAantalRegels.ZendatixVeld = false;
            this.tbAantalRegels.Size = new System.Drawing.Size(65, 20);
            this.tbAantalRegels.TabIndex = 10;
            this.tbAantalRegels.TextAlign = HorizontalAlignment.Right;
            this.tbAantalRegels.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbAantalRegels, "Aantal regels na uitvoeren SQL");
            // 
            // tbTabelNaam
            // 
            this.tbTabelNaam.ContextHelpID = "tbAantalRegels";
            this.tbTabelNaam.Location = new System.Drawing.Point(489, 14);
            this.tbTabelNaam.Name = "tbTabelNaam";
            this.tbTabelNaam.ZendatixAnalyeseerVeld = true;
            this.tbTabelNaam.ZendatixAutoTextVeld = true;
            this.tbTabelNaam.ZendatixDatumTijdVeld = false;
            this.tbTabelNaam.ZendatixDatumVeld = false;
            this.tbTabelNaam.ZendatixDbType = null;
            this.tbTabelNaam.ZendatixDoubleVeld = false;
            this.tbTabelNaam.ZendatixHelpNummer = 0;
            this.tbTabelNaam.ZendatixTextDUT = null;
            this.tbTabelNaam.ZendatixTextENG = null;
            this.tbTabelNaam.ZendatixTextGER = null;
            this.tbTabelNaam.ZendatixTijdVeld = false;
            this.tbTabelNaam.ZendatixToolTipENG = "Kies een tabel";
            this.tbTabelNaam.ZendatixVeld = false;
            this.tbTabelNaam.Size = new System.Drawing.Size(190, 20);
            this.tbTabelNaam.TabIndex = 12;
            this.tbTabelNaam.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbTabelNaam, "Kies een tabel");
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel2.Location = new System.Drawing.Point(642, 1);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(34, 13);
            this.zendatixLabel2.TabIndex = 11;
            this.zendatixLabel2.Text = "Tabel";
            // 
            // dgvTabelVelden
            // 
            this.dgvTabelVelden.AllowUserToAddRows = false;
            this.dgvTabelVelden.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTabelVelden.ContextHelpID = "dgvTabelVelden";
            this.dgvTabelVelden.Location = new System.Drawing.Point(696, 10);
            this.dgvTabelVelden.Name = "dgvTabelVelden";
            this.dgvTabelVelden.RowHeadersWidth = 51;
            this.dgvTabelVelden.ZendatixVeld = false;
            this.dgvTabelVelden.Size = new System.Drawing.Size(761, 150);
            this.dgvTabelVelden.TabIndex = 13;
            this.dgvTabelVelden.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTabelVelden_CellContentClick);
            this.dgvTabelVelden.Enter += new System.EventHandler(this.dgvTabelVelden_Enter);
            this.dgvTabelVelden.Leave += new System.EventHandler(this.dgvTabelVelden_Leave);
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel3.Location = new System.Drawing.Point(190, 44);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(293, 13);
            this.zendatixLabel3.TabIndex = 14;
            this.zendatixLabel3.Text = "Gebruik %Vestiging(String)% voor vestigingspecifieke queries";
            // 
            // knTop50
            // 
            this.knTop50.ContextHelpID = "FrmZendatixSelect.knTop50";
            this.knTop50.Location = new System.Drawing.Point(614, 34);
            this.knTop50.Name = "knTop50";
            this.knTop50.pubBijbehorendeTextBox = null;
            this.knTop50.ZendatixTextDUT = null;
            this.knTop50.ZendatixTextENG = null;
            this.knTop50.ZendatixTextGER = null;
            this.knTop50.ZendatixToolTipENG = null;
            this.knTop50.ZendatixVeld = false;
            this.knTop50.Size = new System.Drawing.Size(62, 23);
            this.knTop50.TabIndex = 15;
            this.knTop50.Text = "&Top 50";
            this.ttZendatix.SetToolTip(this.knTop50, "Laat de nieuwste 50 records van deze tabel zien");
            this.knTop50.UseVisualStyleBackColor = true;
            this.knTop50.Click += new System.EventHandler(this.knTop50_Click);
            // 
            // knUpdate
            // 
            this.knUpdate.ContextHelpID = "FrmZendatixSelect.knUpdate";
            this.knUpdate.Location = new System.Drawing.Point(489, 34);
            this.knUpdate.Name = "knUpdate";
            this.knUpdate.pubBijbehorendeTextBox = null;
            this.knUpdate.ZendatixTextDUT = null;
            this.knUpdate.ZendatixTextENG = null;
            this.knUpdate.ZendatixTextGER = null;
            this.knUpdate.ZendatixToolTipENG = null;
            this.knUpdate.ZendatixVeld = false;
            this.knUpdate.Size = new System.Drawing.Size(62, 23);
            this.knUpdate.TabIndex = 16;
            this.knUpdate.Text = "U&pdate";
            this.ttZendatix.SetToolTip(this.knUpdate, "Creae an update query on selected table");
            this.knUpdate.UseVisualStyleBackColor = true;
            this.knUpdate.Click += new System.EventHandler(this.knUpdate_Click);
            // 
            // knExcel2016
            // 
            this.knExcel2016.ContextHelpID = "FrmZendatixSelect.knExcel2016";
            this.knExcel2016.Location = new System.Drawing.Point(30, 40);
            this.knExcel2016.Name = "knExcel2016";
            this.knExcel2016.pubBijbehorendeTextBox = null;
            this.knExcel2016.ZendatixTextDUT = null;
            this.knExcel2016.ZendatixTextENG = null;
            this.knExcel2016.ZendatixTextGER = null;
            this.knExcel2016.ZendatixToolTipENG = null;
            this.knExcel2016.ZendatixVeld = false;
            this.knExcel2016.Size = new System.Drawing.Size(75, 23);
            this.knExcel2016.TabIndex = 17;
            this.knExcel2016.Text = "Excel 2016";
            this.ttZendatix.SetToolTip(this.knExcel2016, "Schrijf de resultaten van de SQL naar een nieuw Excel werkblad");
            this.knExcel2016.UseVisualStyleBackColor = true;
            this.knExcel2016.Click += new System.EventHandler(this.knExcel2016_Click);
            // 
            // knExportCSV
            // 
            this.knExportCSV.ContextHelpID = "FrmZendatixSelect.knExportCSV";
            this.knExportCSV.Location = new System.Drawing.Point(109, 41);
            this.knExportCSV.Name = "knExportCSV";
            this.knExportCSV.pubBijbehorendeTextBox = null;
            this.knExportCSV.ZendatixTextDUT = null;
            this.knExportCSV.ZendatixTextENG = null;
            this.knExportCSV.ZendatixTextGER = null;
            this.knExportCSV.ZendatixToolTipENG = null;
            this.knExportCSV.ZendatixVeld = false;
            this.knExportCSV.Size = new System.Drawing.Size(75, 23);
            this.knExportCSV.TabIndex = 18;
            this.knExportCSV.Text = "CSV";
            this.ttZendatix.SetToolTip(this.knExportCSV, "Exporteer datatable naar CSV");
            this.knExportCSV.UseVisualStyleBackColor = true;
            this.knExportCSV.Click += new System.EventHandler(this.knExportCSV_Click);
            // 
            // knSaveSQL
            // 
            this.knSaveSQL.ContextHelpID = "FrmZendatixSelect.knSaveSQL";
            this.knSaveSQL.Location = new System.Drawing.Point(188, 11);
            this.knSaveSQL.Margin = new System.Windows.Forms.Padding(2);
            this.knSaveSQL.Name = "knSaveSQL";
            this.knSaveSQL.pubBijbehorendeTextBox = null;
            this.knSaveSQL.ZendatixTextDUT = null;
            this.knSaveSQL.ZendatixTextENG = null;
            this.knSaveSQL.ZendatixTextGER = null;
            this.knSaveSQL.ZendatixToolTipENG = null;
            this.knSaveSQL.ZendatixVeld = false;
            this.knSaveSQL.Size = new System.Drawing.Size(75, 23);
            this.knSaveSQL.TabIndex = 19;
            this.knSaveSQL.Text = "Save";
            this.ttZendatix.SetToolTip(this.knSaveSQL, "Save executed SQL");
            this.knSaveSQL.UseVisualStyleBackColor = true;
            this.knSaveSQL.Click += new System.EventHandler(this.knSaveSQL_Click);
            // 
            // knDescribe
            // 
            this.knDescribe.ContextHelpID = "FrmZendatixSelect.knDescribe";
            this.knDescribe.Location = new System.Drawing.Point(556, 37);
            this.knDescribe.Margin = new System.Windows.Forms.Padding(2);
            this.knDescribe.Name = "knDescribe";
            this.knDescribe.pubBijbehorendeTextBox = null;
            this.knDescribe.ZendatixTextDUT = null;
            this.knDescribe.ZendatixTextENG = null;
            this.knDescribe.ZendatixTextGER = null;
            this.knDescribe.ZendatixToolTipENG = null;
            this.knDescribe.ZendatixVeld = false;
            this.knDescribe.Size = new System.Drawing.Size(56, 19);
            this.knDescribe.TabIndex = 20;
            this.knDescribe.Text = "Describe";
            this.ttZendatix.SetToolTip(this.knDescribe, "Describe tabel voor de huidige vestiging");
            this.knDescribe.UseVisualStyleBackColor = true;
            this.knDescribe.Click += new System.EventHandler(this.knDescribe_Click);
            // 
            // knLoadSQL
            // 
            this.knLoadSQL.ContextHelpID = "FrmZendatixSelect.knLoadSQL";
            this.knLoadSQL.Location = new System.Drawing.Point(269, 12);
            this.knLoadSQL.Name = "knLoadSQL";
            this.knLoadSQL.pubBijbehorendeTextBox = null;
            this.knLoadSQL.ZendatixTextDUT = null;
            this.knLoadSQL.ZendatixTextENG = null;
            this.knLoadSQL.ZendatixTextGER = null;
            this.knLoadSQL.ZendatixToolTipENG = null;
            this.knLoadSQL.ZendatixVeld = false;
            this.knLoadSQL.Size = new System.Drawing.Size(75, 23);
            this.knLoadSQL.TabIndex = 21;
            this.knLoadSQL.Text = "Load";
            this.ttZendatix.SetToolTip(this.knLoadSQL, "Load a previously saved SQL");
            this.knLoadSQL.UseVisualStyleBackColor = true;
            this.knLoadSQL.Click += new System.EventHandler(this.knLoadSQL_Click);
            // 
            // FrmZendatixSQLResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 489);
            this.Controls.Add(this.knLoadSQL);
            this.Controls.Add(this.knDescribe);
            this.Controls.Add(this.knSaveSQL);
            this.Controls.Add(this.knExportCSV);
            this.Controls.Add(this.knExcel2016);
            this.Controls.Add(this.knUpdate);
            this.Controls.Add(this.knTop50);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.dgvTabelVelden);
            this.Controls.Add(this.tbTabelNaam);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbAantalRegels);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.knUitvoeren);
            this.Controls.Add(this.tbSQLText);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmZendatixSQLResults";
            this.Text = "FrmZendatixSQLResults";
            this.Load += new System.EventHandler(this.FrmZendatixSQLResults_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixSQLResults_Shown);
            this.Controls.SetChildIndex(this.lblZendatixAantal, 0);
            this.Controls.SetChildIndex(this.tbZendatixAantal, 0);
            this.Controls.SetChildIndex(this.knZendatixToon, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.tbSQLText, 0);
            this.Controls.SetChildIndex(this.knUitvoeren, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbAantalRegels, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.tbTabelNaam, 0);
            this.Controls.SetChildIndex(this.dgvTabelVelden, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.knTop50, 0);
            this.Controls.SetChildIndex(this.knUpdate, 0);
            this.Controls.SetChildIndex(this.knExcel2016, 0);
            this.Controls.SetChildIndex(this.knExportCSV, 0);
            this.Controls.SetChildIndex(this.knSaveSQL, 0);
            this.Controls.SetChildIndex(this.knDescribe, 0);
            this.Controls.SetChildIndex(this.knLoadSQL, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTabelVelden)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }




}
