/*
 * Shows the branch's autotext table in an editable grid and saves one row at a time when its
 * Bewaar button cell is clicked. VulDGVAsync loads the rows, adding a hidden copy of each code.
 * The click handler checks the row, then uses that hidden copy to choose between insert and
 * update. New entries are typed into the grid's blank row.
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
    public class FrmZendatixAutoTekst : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Row index of the last clicked cell; it is set before the header check, so it can be -1.
        /// </summary>
        private int RegelNummer = -1;
        public FrmZendatixAutoTekst()
        {
            InitializeComponent();
        }

        private void FrmZendatixAutoTekst_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Onderhoud autoteksten";

            // Nieuw regel verwijderen, je kunt geen nieuw formulier aanmaken
            knZendatixNieuw.Visible = false;
        }

        protected override async Task VulDGVAsync()
        {
            // AutoCodeHidden keeps the stored code when the user edits AutoCode, so an update can
            // still find the row by its old key. Rows typed into the blank row have no such value.
            string sqlAutoTekst = "Select *, AutoCode as AutoCodeHidden from " + Program.ApplicatiePrefix + Program.VestigingString + "Autoteksten order by AutoCode;";
            DataTable dtAutoTekst = await ZendatixMySql.dtAlgemeenAsync(sqlAutoTekst, Program.ConnectString, "Terug", false);
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtAutoTekst;
            dgvSelect.pubSQLDGV = sqlAutoTekst;
            dgvSelect.pubColumnsReadOnly = false;

            Formulieren.AddTekstKolom(dgvSelect, "AutoCode", "Code", "AutoCode", 5, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "AutoCodeHidden", "Hidden", "AutoCodeHidden", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "AutoTekst", "Tekst", "AutoTekst", 20,0, "", "L", false, true, false, false);
            Formulieren.AddButtonKolom(dgvSelect, "knBewaar", "Bewaar", 5, "Bewaar gewijzigde tekst en/of code");

            // The blank row is the only way to add entries here, since the new button is hidden on
            // load.
            dgvSelect.AllowUserToAddRows = true;

        }
        protected async override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            RegelNummer = e.RowIndex;
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            if (dgvSelect.Columns[e.ColumnIndex].Name == "knBewaar")
            {
                // Only the code is lowercased before it is checked and saved; the text keeps its
                // case.
                string AutoCode = Convert.ToString(dgvSelect.Rows[RegelNummer].Cells["AutoCode"].Value).ToLower();
                string pAutoCode = Convert.ToString(dgvSelect.Rows[RegelNummer].Cells["AutoCodeHidden"].Value);
                string AutoTekst = Convert.ToString(dgvSelect.Rows[RegelNummer].Cells["AutoTekst"].Value);

                if (AutoTekst == "" || AutoCode == "")
                {
                    ZendatixMessageBoxNew.Show("Vul een Code en een Tekst in, bewaren afgebroken");
                    return;
                }
                // The empty-code check above keeps Substring from throwing. For example, ".adr"
                // and "[naam" pass, but "adr" is rejected.
                if (AutoCode.Substring(0, 1) != ".")
                {
                    if (AutoCode.Substring(0, 1) != "[")
                    {
                        ZendatixMessageBoxNew.Show("Een automatische code begint met een punt(.) of een rechte haak openen([), bewaren afgebroken");
                        return;
                    }
                }

                // An empty hidden code means the row is not in the table yet, so it is inserted.
                // Otherwise the update finds the row by its previous code, which allows the code
                // itself to be renamed.
                if (pAutoCode == "")
                {
                    await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "Autoteksten (AutoCode, AutoTekst) values ('" + Formulieren.EscapeQuotes(AutoCode) + "', '" + Formulieren.EscapeQuotes(AutoTekst) + "');", "", true, true, "RenteNix.FrmZendatixAutoTekst.dgvSelect_CellClick.knBewaar");
                    // Recording the saved code means a second save of this row becomes an update
                    // rather than a duplicate insert.
                    dgvSelect.Rows[RegelNummer].Cells["AutoCodeHidden"].Value = AutoCode;
                }
                else
                {
                    await ZendatixMySql.RunSQLAsync("Update " + Program.ApplicatiePrefix + Program.VestigingString + "Autoteksten set AutoCode = '" + Formulieren.EscapeQuotes(AutoCode) + "', AutoTekst = '" + Formulieren.EscapeQuotes(AutoTekst) + "' where AutoCode = '" + Formulieren.EscapeQuotes(pAutoCode) + "';", "", true, true, "RenteNix.FrmZendatixAutoTekst.dgvSelect_CellClick.knBewaar");
                    dgvSelect.Rows[RegelNummer].Cells["AutoCodeHidden"].Value = AutoCode;
                }
                // Runs after either statement, so the autotext data held by clAutotekst is reset
                // after every successful save.
                clAutotekst.ResetdtAutoTekst();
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
        /// Besides layout and tooltips, this hooks up the Load handler that sets the title and
        /// hides the new button.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.SuspendLayout();
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // FrmZendatixAutoTekst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Name = "FrmZendatixAutoTekst";
            this.Text = "FrmZendatixAutoTekst";
            this.Load += new System.EventHandler(this.FrmZendatixAutoTekst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
