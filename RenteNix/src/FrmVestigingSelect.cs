/*
 * Shows the vestigingen from a database table in a selection grid and lets a caller choose one by
 * number, or open a form to add a new one. The grid is filled by VulDGVAsync, which queries the
 * table only when pubdtVestigingen has no columns, so that table works as a cache that Nieuw
 * clears to force a reload. A click on the edit button column stores the chosen VestigingNummer in
 * pubVestiging and closes the form, but only when the button heading has been changed from its
 * default. Callers set the public fields before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Edneeis.Controls;
using System.Linq;
using System.Threading.Tasks;

namespace RenteNix
{
    public class FrmVestigingSelect : FrmZendatixBasisSelect
    {
        /// <summary>
        /// Stays null with the parameterless constructor; VulDGVAsync then falls back to
        /// Program.ConnectString.
        /// </summary>
        string psConnectString;

        string psNaamVestigingenTabel;
        string psParentForm;
        string psMaintForm;
        public bool pubToonAlleenActief;
        public string pubMaintForm
        {
            get { return psMaintForm; }
            set { psMaintForm = value; }
        }

        /// <summary>
        /// Stays -1 until a row is chosen, so -1 means nothing was selected.
        /// </summary>
        public int pubVestiging = -1;
        // terug te geven values, hier de gekozen vestiging
        public DataTable pubdtVestigingen = new DataTable();
        public string pubHeadingBewerkknop = "Bewerk";

        public bool pubToonNieuwKnop = true;

        public FrmVestigingSelect(string ConnectString, string NaamVestigingenTabel, string ParentForm, string MaintForm)
        {
            // Returns before InitializeComponent so the designer does not run the runtime setup.
            if (this.DesignMode) return; // EXIT POINT
            InitializeComponent();

            // Add any initialization after the InitForm call
            psConnectString = ConnectString;
            psNaamVestigingenTabel = NaamVestigingenTabel;
            psParentForm = ParentForm;
            psMaintForm = MaintForm;

            pubGebruikDGVAsync = true;

            // Application.OpenForms looks the parent up by form name; when no open form has that
            // name the indexer returns null and the form gets no MDI parent.
            if (ParentForm != "")
                this.MdiParent = Application.OpenForms[ParentForm];
        }
        public FrmVestigingSelect()
        {
            InitializeComponent();

            pubGebruikDGVAsync = true;

            // Table name is the application prefix followed by "ccVestigingen".
            psNaamVestigingenTabel = Program.ApplicatiePrefix + "ccVestigingen";
            psMaintForm = "";
        }


        private void FrmVestigingSelect_Load(System.Object sender, System.EventArgs e)
        {
            tbFormulierNaam.Text = "Vestigingen " + Program.Applicatie;

            if (!pubToonNieuwKnop)
            {
                this.knZendatixNieuw.Visible = false;
            }
        }

        // ********************************************************************************************
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is a header row or header column, which hold no data.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return; // EXIT POINT

            if (this.dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                // With the default heading the click only shows a message, so a derived form or
                // caller must set another heading for selection to work.
                if (pubHeadingBewerkknop == "Bewerk")
                {
                    ZendatixMessageBoxNew.Show("Overschrijf de functie dgvSelect_CellClick nog in het afgeleide formulier");
                    return; // EXIT POINT
                }
                pubVestiging = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["VestigingNummer"].Value);
                Close();
            }
        }

        protected override async void Nieuw() // vestiging toevoegen
        {
            ZendatixMessageBoxNew.Show("Draai na het aanmaken van een nieuwe vestiging gelijk Zendatix Tabelonderhoud en Tabelonderhoud Klassiek om de tabellen voor die vestiging aan te maken");

            DataTable vestigingen = (DataTable)dgvSelect.DataSource;
            // Sorting descending and copying the view puts the highest number in row 0; numbers 1,
            // 2 and 5 give a new number of 6.
            vestigingen.DefaultView.Sort = "VestigingNummer DESC";
            vestigingen = vestigingen.DefaultView.ToTable();

            int nieuweVestiging = 0;
            try
            {
                nieuweVestiging = Convert.ToInt32(vestigingen.Rows[0]["VestigingNummer"]) + 1;
            }
            catch { }
            await Formulieren.FormulierOpTabblad(new FrmVestigingMaint() { pubVestigingNummer=nieuweVestiging }, "Vestiging");

            // An empty DataTable has no columns, which makes the next VulDGVAsync query the
            // database again.
            pubdtVestigingen = new DataTable();
            pubVerversDGVonActivated = true;
        }

        // ********************************************************************************************
        protected override async Task VulDGVAsync()
        {
            // vul de datagridview met alle vestigingen
            string sqlVestigingen = "Tabel niet opnieuw opgehaald";

            // A table with columns counts as already loaded; the SQL text then records that no
            // query was made.
            if (pubdtVestigingen.Columns.Count == 0)
            {
                sqlVestigingen = "Select * from " + psNaamVestigingenTabel;

                if (pubToonAlleenActief)
                {
                    // With the filter the query becomes "Select * from T where VestigingActief =
                    // true  order by VestigingNummer;".
                    sqlVestigingen += " where VestigingActief = true ";
                }
                sqlVestigingen += " order by VestigingNummer;";

                if (psConnectString == null) { psConnectString = Program.ConnectString; }

                pubdtVestigingen = await ZendatixMySql.dtAlgemeenAsync(sqlVestigingen, psConnectString, "Terug");

                dgvSelect.pubSQLDGV = sqlVestigingen;
            }

            // Columns are cleared and rebuilt on every fill, and without auto-generation only
            // these three columns are shown.
            dgvSelect.AutoGenerateColumns = false;

            dgvSelect.Columns.Clear();

            dgvSelect.DataSource = pubdtVestigingen;
            dgvSelect.pubSQLDGV = sqlVestigingen;

            Formulieren.AddTekstKolom(dgvSelect, "VestigingNummer", "Nummer", "VestigingNummer", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "VestigingNaam", "Naam", "VestigingNaam", 50, 0, "", "L", false, true, false, false);
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", pubHeadingBewerkknop, 5, pubHeadingBewerkknop + " deze vestiging");

            if (pubdtVestigingen.Rows.Count > 0)
            {
                dgvSelect.Select();
                // Puts the focus on the edit button of the first row so Enter or a click acts on
                // it.
                this.dgvSelect.CurrentCell = dgvSelect.Rows[0].Cells["knBewerk"];
            }
        }

        protected override void rbActief_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // The filter is on when rbActief is not checked; it only takes effect when the table
            // is queried again.
            pubToonAlleenActief = !rbActief.Checked;
            base.rbActief_CheckedChanged(sender, e);
        }

        #region " Windows Form Designer generated code "
        //Form overrides dispose to clean up the component list.



        protected override void Dispose(bool disposing)
        {

            // Disposes the designer component container only on explicit disposal, not from the
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.

        public void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)this.dtData).BeginInit();
            this.SuspendLayout();
            //
            //FrmVestigingSelect
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Name = "FrmVestigingSelect";
            this.Text = "FrmVestigingSelect";
            this.Load += new System.EventHandler(this.FrmVestigingSelect_Load);
            ((System.ComponentModel.ISupportInitialize)this.dtData).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion
    }
}
