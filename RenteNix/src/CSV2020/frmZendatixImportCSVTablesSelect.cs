/*
 * Lists the rows of BAccZendatixCSVImportTables, sorted by ImportTableName, in the grid inherited
 * from FrmZendatixBasisSelect. It opens frmZendatixImportCSVTablesMaint on a tab to add or edit
 * one of them. VulDGVAsync queries and binds the rows, adds text and button columns, shows the row
 * count and restores the saved scroll position before calling the base load. A cell click saves
 * that scroll position and moves the row highlight. On the Bewerk button it also passes the row's
 * ImportTableID to the maintenance form and sets pubVerversDGVonActivated.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace RenteNix.CSV2020
{
    public class frmZendatixImportCSVTablesSelect : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components;

        public frmZendatixImportCSVTablesSelect()
        {
            InitializeComponent();
            this.Name = "frmZendatixImportCSVTablesSelect";
            tbFormulierNaam.Text = "Import tabellen";
            gbActief.Visible = false;
        }

        // Load Formulier
        protected override async Task VulDGVAsync()
        {
            // Clearing before the query is awaited removes the columns added by a previous load,
            // so a reload does not duplicate them.
            dgvSelect.Columns.Clear();

            string sqlTabel = "Select * from BAccZendatixCSVImportTables" + " as BAccZendatixCSVImportTables";
            sqlTabel += " order by ImportTableName";
            DataTable dtTabel = await ZendatixMySql.dtAlgemeenAsync(sqlTabel, "", "Terug", false);
            dgvSelect.pubSQLDGV = sqlTabel;
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtTabel;
            
            tbZendatixAantal.Text = dtTabel.Rows.Count.ToString();
            tbZendatixAantal.Visible = true;
            lblZendatixAantal.Visible = true;
            // The click handler depends on these names: knBewerk marks the edit button, and
            // ImportTableID is the cell it reads the key from.
            Formulieren.AddTekstKolom(dgvSelect, "ImportTableName", "Name", "ImportTableName", 30, 0, "", "L", false, true);
            Formulieren.AddTekstKolom(dgvSelect, "ImportTableDescription", "Description", "ImportTableDescription", 30, 0, "", "L", false, true);
            Formulieren.AddTekstKolom(dgvSelect, "ImportTableClientTable", "ClientTable", "ImportTableClientTable", 30, 0, "", "L", false, true);
            // The click handler acts only on knBewerk, so clicking knOpties just moves the
            // highlight.
            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties",Program.ZendatixBreedte,"Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze ");

            Formulieren.AddTekstKolom(dgvSelect, "ImportTableID", "ID", "ImportTableID", Program.ZendatixBreedte, 0, "", "L", false, true);
            // Restores the position saved by the last cell click. The upper bound check skips it
            // when the reload has fewer rows: a saved index 12 with 10 rows keeps the default
            // position.
            if (pubFirstDisplayScrollingRowIndex > -1)
            {
                if (pubFirstDisplayScrollingRowIndex < dgvSelect.Rows.Count)
                {
                    dgvSelect.FirstDisplayedScrollingRowIndex = pubFirstDisplayScrollingRowIndex;
                }
            }
            // The three flags are reset after the base load returns, so any value set during that
            // call ends as false.
            await base.VulDGVAsync();
            pubVulDGVonActivated = false;
            pubVerversDGVonActivated = false;
            pubRefreshDGVDataTable = false;
        }

        protected override async void Nieuw()
        {
            // Formulier als tab tonen
            await Formulieren.FormulierOpTabblad(new frmZendatixImportCSVTablesMaint(), "CSV ImportTables");
        }

        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored, which also keeps the Rows and Columns
            // lookups below in range.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            string KolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;
            int intSelectRow = -1;
            intSelectRow = e.RowIndex;
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;

            // RegelNummerGemarkeerd is -1 while no row is marked. Otherwise the earlier row is
            // unmarked before the clicked one is marked, so this handler leaves one highlighted
            // row.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = intSelectRow;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            // Formulier als tab tonen
            if (KolomNaam == "knBewerk")
            {
                frmZendatixImportCSVTablesMaint frmEdit = new frmZendatixImportCSVTablesMaint();
                // The maintenance form gets the record key through pubKeyValueInt before it is
                // shown on its tab.
                frmEdit.pubKeyValueInt = System.Convert.ToInt32(dgvSelect.Rows[intSelectRow].Cells["ImportTableID"].Value);
                await Formulieren.FormulierOpTabblad(frmEdit, "CSV ImportTables");
                pubVerversDGVonActivated = true;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "frmZendatixCSVImportTablesSelect";

        }

        #endregion
    }

}
