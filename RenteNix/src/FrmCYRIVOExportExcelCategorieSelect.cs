/*
 * Lists the export-excel categories in the inherited grid and opens the maintenance form for a new
 * or a chosen category. The Shown handler first copies the prefix, connection string and vestiging
 * settings from Program into this form's fields, then calls VulDGVAsync, which builds the table
 * name from them, loads every row, binds it and rebuilds the grid columns with an edit button.
 * Until those fields are set, VulDGVAsync returns at once. Clicking a row's edit button hands that
 * row's number to the maintenance form, and both ways of opening it pass on this form's Tag.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RenteNix;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Security.Cryptography;
using MySqlConnector;
using System.Security.Principal;

namespace RenteNix
{
    #region uCYRIVOExportExcelCategorieSelect

    public partial class FrmCYRIVOExportExcelCategorieSelect : RenteNix.FrmZendatixBasisSelect
    {
        #region Declaraties

        string strpApplicatiePrefix;
        int intpAantalCijfersClientTabel;
        string strpConnectString; // De te gebruiken Connectstring, geinitialiseerd in Program.cs
        int intpVestiging; // De te gebruiken vestiging, geinitialiseerd in Program.cs
        string strpVestigingString; // De te gebruiken vestiging, geinitialiseerd in Program.cs

        #endregion

        #region Initialisatie

        public FrmCYRIVOExportExcelCategorieSelect()
        {
            InitializeComponent();
        }
        #endregion
        #region Invullen DGV

        protected override async System.Threading.Tasks.Task VulDGVAsync()
        {
            // Any call made before the Shown handler has copied the settings returns here without
            // querying.
            if (strpVestigingString == null)
            {
                return;
            }
            await base.VulDGVAsync();
            string strSQLCategorieen;
            DataTable dtCategorieen;


            // The table name joins prefix, vestiging string and a fixed suffix, so a prefix "AB"
            // and vestiging "01" give "Select * from AB01ExportExcelCategorie as
            // ExportExcelCategorie".
            strSQLCategorieen = "Select * from " + strpApplicatiePrefix + strpVestigingString + "ExportExcelCategorie as ExportExcelCategorie";
            dtCategorieen = await ZendatixMySql.dtAlgemeenAsync(strSQLCategorieen, strpConnectString, "Terug", false);
            dgvSelect.DataSource = dtCategorieen;

            dgvSelect.pubSQLDGV = strSQLCategorieen;
            // Clears the columns present after binding, so only the columns added below remain.
            // The click handler depends on the names "Nummer" and "knBewerk" given here.
            dgvSelect.Columns.Clear();

            Formulieren.AddTekstKolom(this.dgvSelect, "Nummer", "Nr", "ExportExcelCategorie", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(this.dgvSelect, "Code", "Code", "ExportExcelCategorieCode", 15, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(this.dgvSelect, "Omschrijving", "Omschrijving", "ExportExcelCategorieOmschrijving", 60, 0, "", "L", false, true, false, false);
            Formulieren.AddButtonKolom(this.dgvSelect, "knBewerk", "Edit", 10, "Bewerk deze categorie");

            return;

        }
        protected override void Nieuw()
        {
            FrmCYRIVOExportExcelCategorieMaint frmMaint;
            frmMaint = new FrmCYRIVOExportExcelCategorieMaint();
            frmMaint.Tag = this.Tag;
            frmMaint.Show();

        }
        /// <summary>
        /// Clicks on the header row or header column arrive with a negative index and are ignored.
        /// </summary>
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            FrmCYRIVOExportExcelCategorieMaint frmMaint;

            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            if (dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                frmMaint = new FrmCYRIVOExportExcelCategorieMaint();
                frmMaint.Tag = this.Tag;
                // The row's "Nummer" value is written into the maintenance form's tbNummer control
                // before Show.
                frmMaint.Controls["tbNummer"].Text = this.dgvSelect.Rows[e.RowIndex].Cells["Nummer"].Value.ToString();
                frmMaint.Show();
            }
        }

        #endregion

        #region Eventhandlers
        /// <summary>
        /// The fields must be assigned before VulDGVAsync runs, otherwise its null check ends it
        /// without loading anything.
        /// </summary>
        private async void FrmCYRIVOExportExcelCategorieSelect_Shown(object sender, EventArgs e)
        {
            this.strpApplicatiePrefix = Program.ApplicatiePrefix;
            this.intpAantalCijfersClientTabel = Program.AantalCijfersClientTabel;
            this.strpConnectString = Program.ConnectString;
            this.intpVestiging = Program.Vestiging;
            this.strpVestigingString = Program.VestigingString;
            await this.VulDGVAsync();
        }
        #endregion

        /// <summary>
        /// Load runs before Shown, so the group box is already hidden and the title already set
        /// when the grid is filled.
        /// </summary>
        private void FrmCYRIVOExportExcelCategorieSelect_Load(object sender, EventArgs e)
        {
            gbActief.Visible = false;
            this.tbFormulierNaam.Text = "Categorieen Export Excel";
        }
    }
    #endregion
}
