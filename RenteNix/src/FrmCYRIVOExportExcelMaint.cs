/*
 * Edits one export definition record and saves it. On Shown, the category combo box is filled; if
 * tbVolgnummer already holds a number, the record is loaded and its category is selected. Only
 * after that is ShownEventExecuted set, so selections made during set-up do not write back into
 * tbExportExcelCategorie. Saving assigns the highest Volgnummer + 1 to a new record, checks that
 * this form has rows in ccFormulierVelden, saves and closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RenteNix;
using System.Net.Mime;

namespace RenteNix
{
    public partial class FrmCYRIVOExportExcelMaint : Form
    {
        /// <summary>
        /// Stays false until the Shown handler finishes, and mcbCategorie_SelectedIndexChanged
        /// ignores the event while it is false.
        /// </summary>
        private bool ShownEventExecuted; // Disable mcb SelectedIndexChanged event
        public FrmCYRIVOExportExcelMaint()
        {
            InitializeComponent();
            // If no open form has that name, the lookup gives null and this form opens without an
            // MDI parent.
            this.MdiParent = Application.OpenForms["BSBeheerStart"];
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }
        private async void FrmCYRIVOExportExcelMaint_Shown(object sender, EventArgs e)
        {
            // Vullen combobox categorieen
            VulMcbCategorieen();
            // An empty number means a new record, so nothing is loaded.
            if (tbVolgnummer.Text != "")
            {  //Bestaand Record
                await Formulieren.LaadStamgegevens(this, Convert.ToInt32(tbVolgnummer.Text), "", Program.Vestiging, Program.ApplicatiePrefix, Program.AantalCijfersClientTabel, this.Name, "", "", "", false);
                // Both "0" and "" mean that no category is set, so the combo box keeps index -1.
                if (tbExportExcelCategorie.Text != "0" && tbExportExcelCategorie.Text != "")
                {
                    this.mcbCategorie.SelectedValue = tbExportExcelCategorie.Text;
                }

            }

            ShownEventExecuted = true;
        }
        #region Mcb'es
        private void VulMcbCategorieen()
        {

            string[,] arrVelden = { { "ExportExcelCategorie", "Cat", "0" }, { "ExportExcelCategorieCode", "Code", "50" }, { "ExportExcelCategorieOmschrijving", "Omschrijving", "200" } };
            DataTable dtCategorie = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "ExportExcelCategorie order by ExportExcelCategorieCode", Program.ConnectString, "", true);
            Formulieren.MaakMcb(this, this.tbExportExcelCategorie, dtCategorie, "mcbCategorie", arrVelden, "ExportExcelCategorie", "ExportExcelCategorieCode", toolTip1);
            // The field is pointed at the control found under that name in Controls, so later
            // reads and the event handler use the combo box shown on the form.
            mcbCategorie = ((Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbCategorie"]);
            this.mcbCategorie.SelectedIndex = -1;
            // The handler is attached after the index reset, so the reset does not raise it.
            mcbCategorie.SelectedIndexChanged += new EventHandler(mcbCategorie_SelectedIndexChanged);
        }
        #endregion
  
        #region Buttons

        private async void knBewaar_Click(object sender, EventArgs e)
        {
            if (this.tbVolgnummer.Text == "")
            {
                // The number is taken from the highest existing Volgnummer: if the highest is 41,
                // the new record gets 42, and an empty table gives 1.
                DataTable dtVolgnummer1 = ZendatixMySql.dtAlgemeen("Select VolgNummer from " + Program.ApplicatiePrefix + Program.VestigingString + "ExportExcel order by Volgnummer DESC Limit 1;", Program.ConnectString, "", true);
                if (dtVolgnummer1.Rows.Count == 0)
                { this.tbVolgnummer.Text = "1"; }
                else { this.tbVolgnummer.Text = (Convert.ToInt32(dtVolgnummer1.Rows[0]["Volgnummer"]) + 1).ToString(); }
            }


            DataTable dtControle = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccFormulierVelden where FormVeldFormulier  ='FrmCYRIVOExportExcelMaint'", Program.ConnectString, "", true);
            // With no field definitions the save is cancelled. tbVolgnummer keeps any number
            // assigned above.
            if (dtControle.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Het formulier FrmCYRIVOExportExcelMaint is nog niet gedefinieerd in de formulierveldentabel van deze applicatie(" + Program.ApplicatiePrefix + "), bewerking afgebroken");
                return;
            }
            await Formulieren.SaveStamgegevens2014(this, Program.VestigingString, Program.ApplicatiePrefix, this.Name);
            this.knSluit_Click(sender, e);
        }
        private void knSluit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        private void mcbCategorie_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Ignores selections made while Shown is still setting up the form.
            if (!ShownEventExecuted) { return; }

            // tbExportExcelCategorie is read-only, so this copy of the selected value is the only
            // way the category changes on this form.
            tbExportExcelCategorie.Text = this.mcbCategorie.SelectedValue.ToString();
        }
    }
}
