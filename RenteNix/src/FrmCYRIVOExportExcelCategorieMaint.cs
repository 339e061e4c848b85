/*
 * Edits one Excel export category record. When the form is shown with a number already filled in,
 * the existing record is loaded into the controls. When a record is saved without a number, it
 * first gets one above the current highest. The generic save routine then writes all fields.
 * Saving also requires that this form is described in the application's form field table, which is
 * checked before anything is written.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Onderhoud van één categorie van de Excel exports ({P}{V}ExportExcelCategorie); tbNummer wordt door
    /// FrmCYRIVOExportExcelCategorieSelect gevuld bij een bestaande categorie
    /// </summary>
    public partial class FrmCYRIVOExportExcelCategorieMaint : Form
    {
        public FrmCYRIVOExportExcelCategorieMaint()
        {
            InitializeComponent();
        }

        private async void FrmCYRIVOExportExcelCategorieMaint_Shown(object sender, EventArgs e)
        {
            // An empty number means a new category, so nothing is loaded and the fields start
            // blank.
            if (tbNummer.Text != "")
            {  //Bestaand Record
                await Formulieren.LaadStamgegevens(this, Convert.ToInt32(tbNummer.Text), "", Program.Vestiging, Program.ApplicatiePrefix, Program.AantalCijfersClientTabel, this.Name, "", "", "", false);
            }
        }

        #region Buttons

        private async void knBewaar_Click(object sender, EventArgs e)
        {
            if (this.tbNummer.Text == "")
            {
                // Only the highest existing number is read. For example, if 12 is the highest, the
                // new category gets 13, and an empty table gives 1.
                DataTable dtNummer = ZendatixMySql.dtAlgemeen("Select ExportExcelCategorie from " + Program.ApplicatiePrefix + Program.VestigingString + "ExportExcelCategorie order by ExportExcelCategorie DESC Limit 1;", Program.ConnectString, "", true);
                if (dtNummer.Rows.Count == 0)
                { this.tbNummer.Text = "1"; }
                else { this.tbNummer.Text = (Convert.ToInt32(dtNummer.Rows[0]["ExportExcelCategorie"]) + 1).ToString(); }
            }

            DataTable dtControle = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccFormulierVelden where FormVeldFormulier  ='FrmCYRIVOExportExcelCategorieMaint'", Program.ConnectString, "", true);
            // The new number is already in tbNummer at this point, so if the save stops here, a
            // later save reuses that number instead of fetching another.
            if (dtControle.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Het formulier FrmCYRIVOExportExcelCategorieMaint is nog niet gedefinieerd in de formulierveldentabel van deze applicatie(" + Program.ApplicatiePrefix + "), bewerking afgebroken");
                return;
            }
            // The form closes only when the save reports success; otherwise it stays open with the
            // entered values.
            if (await Formulieren.SaveStamgegevens2014(this, Program.VestigingString, Program.ApplicatiePrefix, this.Name))
            {
                this.Close();
            }
        }

        private void knSluit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
