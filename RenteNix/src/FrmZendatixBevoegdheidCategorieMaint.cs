/*
 * Edits one permission category. The caller sets pubCategorieNummer to load an existing record
 * when the form is shown; the default -1 opens it blank for a new record. Before the inherited
 * save, Bewaar assigns a number from the system table when none is present and uppercases the
 * code.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixBevoegdheidCategorieMaint : RenteNix.FrmZendatixBasisMaint
    {
        public int pubCategorieNummer = -1;

        public FrmZendatixBevoegdheidCategorieMaint()
            : base()
        {            
            InitializeComponent();

            this.pubVestiging = -1;
        }

        protected async override Task Bewaar()
        {
            // An empty number field means a new record. A number is obtained under the name
            // "BevoegdheidCategorie" before saving.
            if (tbCategorieNummer.Text == "")
            {
                tbCategorieNummer.Text = (await SysteemTabel.HaalSysteemTabelIntOpNaam(-1, "BevoegdheidCategorie", 1)).ToString();
            }

            // Also uppercased here, because a value typed without leaving the field never triggers
            // the Leave handler.
            tbCategorieCode.Text = tbCategorieCode.Text.ToUpper();

            await base.Bewaar();
        }

        private void zendatixLabel4_Click(object sender, EventArgs e)
        {

        }

        private async void FrmZendatixBevoegdheidCategorieMaint_Shown(object sender, EventArgs e)
        {
            // Only positive numbers are loaded, so the default -1 leaves the form empty for input.
            if (pubCategorieNummer > 0)
            {
                await Formulieren.LaadStamgegevensAsync(this, pubCategorieNummer, "", -1, Program.ApplicatiePrefix, Program.AantalCijfersClientTabel,  Program.ConnectString,  this.Name, Program.ConnectString, Program.ApplicatiePrefix);
            }
        }

        private void tbCategorieCode_Leave(object sender, EventArgs e)
        {
            tbCategorieCode.Text = tbCategorieCode.Text.ToUpper();
        }
	}
}
