/*
 * Shows the establishment's bank mutations in a grid and lets the user move imported mutations
 * from the MutatiesInlees staging table into the administration for their account and period. On
 * load the form closes if the establishment has no administrations. Each grid reload ends in
 * ControleerNieuweImport, which re-reads the staging table into dtMutatiesInlees and enables the
 * Inlezen button only when rows are waiting. Nieuw processes the staging rows and reloads the
 * grid, so any rows still in the staging table afterwards are reported as belonging to no
 * administration.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;

namespace BankAccount
{
    public class FrmBABankMutaties : FrmBABasisSelect
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The base select form's new-record button is reused as the Inlezen action; its label and
        /// tooltip are set after InitializeComponent so they replace the designer values.
        /// </summary>
        public FrmBABankMutaties()
        {
            InitializeComponent();
            knZendatixNieuw.Text = "Inlezen";
            ttZendatix.SetToolTip(knZendatixNieuw, "Inlezen eerder geïmporteerde mutaties");
            gbActief.Visible = false;
        }

        /// <summary>
        /// Holds the staging rows from the last ControleerNieuweImport; it starts empty, so its
        /// count is zero until the grid has been filled once.
        /// </summary>
        DataTable dtMutatiesInlees = new DataTable();
        private async void FrmBABankMutaties_Load(object sender, EventArgs e)
        {
            // Table names carry the padded establishment number, e.g. VestigingString "007" gives
            // BA007Administraties; the result is also stored in the shared
            // Program.dtAdministraties.
            Program.dtAdministraties = await ZendatixMySql.dtAlgemeenAsync("Select * from " + "BA" + Program.VestigingString + "Administraties");
            if (Program.dtAdministraties.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Er zijn nog geen administraties gedefinieerd, bewerking afgebroken");
                this.Sluiten();
                return;
            }
            DataTable dtBankNummers = await ZendatixMySql.dtAlgemeenAsync("Select * from " + "BA" + Program.VestigingString + "MutatiesInlees");
            for (int i = 0; i < dtBankNummers.Rows.Count; i++)
            {

            }
        }

        protected override async Task VulDGVAsync()
        {
            string sqlMutaties = "Select * from " + "BA" + Program.VestigingString + "Mutaties order by DatumMutatie, MutatieID";
            dtData = await ZendatixMySql.dtAlgemeenAsync(sqlMutaties, "", "Terug", false);
            // Only the columns added below are shown, and clearing first keeps repeated refreshes
            // from stacking duplicate columns.
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlMutaties;
            dgvSelect.DataSource = dtData;
            Formulieren.AddTekstKolom(dgvSelect, "DatumMutatie", "Datum", "DatumMutatie", 10, -1, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Rekening", "Rekening", "Rekening", 20, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "DC", "D/C", "DC", 5, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Bedrag", "Bedrag", "Bedrag", 10, 2, "", "R", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "TegenRekening", "Tegenrekening", "TegenRekening", 20, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "TegenPartij", "Tegenpartij", "TegenPartij", 25, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Omschrijving1", "Omschrijving", "Omschrijving1", 50, 0, "", "L", false, true, false, false);
            // Runs on every reload, so the Inlezen button state always follows the staging table
            // as it is after the refresh.
            await ControleerNieuweImport();
        }

        /// <summary>
        /// Inlezen: de ingelezen mutaties naar de administratie van hun rekening en periode
        /// </summary>
        protected override async void Nieuw()
        {
            // Order matters: processing first, then the reload refills dtMutatiesInlees, so the
            // count checked below is the rows left over after processing.
            await DataLayer.Mutaties.Mutaties.VerwerkMutatiesInlees();
            await VulDGVAsync();
            if (dtMutatiesInlees.Rows.Count > 0)
            {
                ZendatixMessageBoxNew.Show(dtMutatiesInlees.Rows.Count.ToString() + " ingelezen mutaties vallen in geen administratie (rekening en periode), voeg die administratie toe en lees opnieuw in");
            }
        }

        private async Task ControleerNieuweImport()
        {
            dtMutatiesInlees = await ZendatixMySql.dtAlgemeenAsync("Select * from " + "BA" + Program.VestigingString + "MutatiesInlees");
            // With an empty staging table, focus moves to the refresh button and Inlezen is
            // disabled and grayed; otherwise it is enabled, highlighted yellow and focused.
            if (dtMutatiesInlees.Rows.Count == 0)
            {
                knZendatixVervers.Select();
                knZendatixNieuw.Enabled = false;
                knZendatixNieuw.BackColor = Color.Gray;
            }
            else
            {
                knZendatixNieuw.Enabled = true;
                knZendatixNieuw.BackColor = Color.Yellow;
                knZendatixNieuw.Select();
            }

        }
        #region Component Designer generated code


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // ttZendatix
            // 
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            // 
            // FrmBABankMutaties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmBABankMutaties";
            this.Text = "FrmBABankMutaties";
            this.Load += new System.EventHandler(this.FrmBABankMutaties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
