/*
 * Lists export definitions joined to their categories in a grid, filtered by an active-only radio
 * button and an optional category. When the form is shown, it loads the categories into a
 * multi-column combo box built by Formulieren.MaakMcb. It then wires that combo so every selection
 * change refills the grid. VulDGVAsync builds the query from Program's prefix and vestiging
 * strings, loads it through ZendatixMySql and rebuilds the grid columns. Nieuw and the grid's edit
 * clicks open FrmCYRIVOExportExcelMaint with this form's Tag, and edit clicks also fill in the
 * row's Volgnummer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmCYRIVOExportExcelSelect : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components = null;
        private ZendatixTextBox tbVestiging;
        private Label label1;
        /// <summary>
        /// Starts as a detached instance so VulDGVAsync has an object to read before the Shown
        /// handler replaces it with the combo that MaakMcb places on the form.
        /// </summary>
        Edneeis.Controls.MultiColumnComboBox mcbCategorie = new Edneeis.Controls.MultiColumnComboBox();

        public FrmCYRIVOExportExcelSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Table names are prefix + vestiging + base name, so an empty part stops the fill before
        /// any query runs. For example, with active-only checked and category 3 selected, the
        /// filter reads "where ExportExcel.Actief = true and  ExportExcel.ExportExcelCategorie = 3"
        /// before the order by.
        /// </summary>
        protected override async Task VulDGVAsync()
        {
            if (Program.ApplicatiePrefix == "")
            {
                ZendatixMessageBoxNew.Show("de variabele program.ApplicatiePrefix is niet gezet, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            if (Program.VestigingString == "")
            {
                ZendatixMessageBoxNew.Show("De variabele vestigingstring is niet gezet, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            await base.VulDGVAsync();
            string[] values = (string[])Tag;
            string sqlSelect = "Select ExportExcel.*, ExportExcelCategorie.* from " + Program.ApplicatiePrefix + Program.VestigingString
                + "ExportExcel as ExportExcel left outer join " + Program.ApplicatiePrefix + Program.VestigingString
                + "ExportExcelCategorie as ExportExcelCategorie on ExportExcel.ExportExcelCategorie = ExportExcelCategorie.ExportExcelCategorie";

            // Records whether a where clause exists, so the category filter is joined with "and"
            // instead of a second "where".
            bool sqladded = false;
            if (rbActief.Checked)
            {
                sqladded = true;
                sqlSelect += " where ExportExcel.Actief = true";
            }

            if (mcbCategorie.SelectedIndex != -1)
            {
                sqlSelect += (sqladded == true ? " and " : " where ");
                sqlSelect += " ExportExcel.ExportExcelCategorie = " + mcbCategorie.SelectedValue.ToString();
            }
            sqlSelect += " order by ExportExcelCategorieCode, Omschrijving;";

            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlSelect, Program.ConnectString, "Terug", false);

            // The query is kept on the grid, and the columns are cleared and re-added on every
            // fill, so the column set follows the current radio button state.
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlSelect;
            dgvSelect.Columns.Clear();
            int autoBreedte = 0;
            // The Nr column gets width 5 for Zendatix staff and 0 for everyone else.
            if (Program.ZendatixMedewerker == true) { autoBreedte = 5; }
            Formulieren.AddTekstKolom(dgvSelect, "Volgnummer", "Nr", "Volgnummer", autoBreedte, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Code", "Code", "ExportExcelCategorieCode", 20, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Omschrijving", "Omschrijving", "Omschrijving", 120, 0, "", "L", false, true, false, false);

            // The Actief checkbox column is only useful when inactive rows can appear, so it is
            // added only then.
            if (rbActief.Checked == false)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "cbActief", "Actief", "Actief", 5, "Export actief", false);
            }
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Edit", 10, "Bewerk deze export");
        }

        /// <summary>
        /// Opens the maintenance form without a Volgnummer, passing this form's Tag along.
        /// </summary>
        protected override void Nieuw()
        {
            FrmCYRIVOExportExcelMaint frm = new FrmCYRIVOExportExcelMaint();
            frm.Tag = this.Tag;
            frm.Show();
        }


        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header row or header column clicks have index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            string sKolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;
            int regelnummer = -1;
            regelnummer = e.RowIndex;

            // The scroll position is saved, the previously highlighted row is unmarked and the
            // clicked row becomes the single marked row.
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;

            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = regelnummer;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            if ((dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk") || sKolomNaam == "Omschrijving")
            {
                FrmCYRIVOExportExcelMaint frm = new FrmCYRIVOExportExcelMaint();
                frm.Tag = this.Tag;
                // The maintenance form's text box is found by name and given the clicked row's
                // Volgnummer before the form is shown.
                frm.Controls["tbVolgnummer"].Text = dgvSelect.Rows[e.RowIndex].Cells["Volgnummer"].Value.ToString();
                frm.Show();
                return;
            }
        }

        private void FrmCYRIVOExportExcelSelect_Shown(object sender, EventArgs e)
        {

            // Categories are loaded synchronously, ordered by code, for the combo box.
            DataTable dt = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + Program.VestigingString
                + "ExportExcelCategorie order by ExportExcelCategorieCode;", Program.ConnectString, "", true);
            WindowState = FormWindowState.Maximized;

            string[,] kolommenCijfers = {
                    { "ExportExcelCategorie", "Categorie", "0" },
                    { "ExportExcelCategorieCode", "Code", "30" },
                    { "ExportExcelCategorieOmschrijving" , "Omschrijving", "150" },
                    };


            Formulieren.MaakMcb(this, tbFormulierNaam, dt, "mcbExportExcelCategorie", kolommenCijfers, "ExportExcelCategorie", "ExportExcelCategorieCode", ttZendatix);
            mcbCategorie = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbExportExcelCategorie"];
            // The selection is cleared before the handler is attached, so this reset does not
            // trigger a grid reload.
            mcbCategorie.SelectedIndex = -1;
            mcbCategorie.SelectedIndexChanged += new System.EventHandler(this.mcbCategorie_SelectedIndexChanged);
            tbVestiging.Text = Program.VestigingString;

        }

        /// <summary>
        /// Each category change reruns the full query and column rebuild.
        /// </summary>
        private async void mcbCategorie_SelectedIndexChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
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
        /// Adds the vestiging label and text box to the inherited controls, brings them to the
        /// front and hooks the Shown handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbVestiging = new RenteNix.ZendatixTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ttZendatix
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // tbVestiging
            // 
            this.tbVestiging.Location = new System.Drawing.Point(764, 22);
            this.tbVestiging.Name = "tbVestiging";
            this.tbVestiging.Size = new System.Drawing.Size(57, 20);
            this.tbVestiging.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(693, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Vestiging";
            // 
            // FrmCYRIVOExportExcelSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbVestiging);
            this.Name = "FrmCYRIVOExportExcelSelect";
            this.Text = "FrmCYRIVOExportExcelSelect";
            this.Shown += new System.EventHandler(this.FrmCYRIVOExportExcelSelect_Shown);
            this.Controls.SetChildIndex(this.tbVestiging, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }



}
