/*
 * Edits a single authority record. On Shown, the form loads an existing record when
 * pubBevoegdheidNummer is positive; otherwise it only pre-fills the category from
 * pubBevoegdheidCategorie. It then builds the category multi-column combo and keeps
 * tbCategorieNummer in step with it. Bewaar checks the category and the code, draws a new number
 * when the number box is empty, uppercases the code and then hands over to the base save. Load
 * attaches the form to pubMdiParent when one is given.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Onderhoud van één bevoegdheid in ccBevoegdheden (formuliervelden: clZendatixTablesMaint.AddFormulierVeldenStandaard)
    /// </summary>
    public partial class FrmZendatixBevoegdhedenMaint : RenteNix.FrmZendatixBasisMaint
    {
        /// <summary>
        /// A value of 0 or below means a new record, because Shown only loads data when this is
        /// greater than 0.
        /// </summary>
        public int pubBevoegdheidNummer = -1;
        /// <summary>
        /// Only read when no record is loaded; a positive value is written into the category text
        /// box as the starting selection.
        /// </summary>
        public int pubBevoegdheidCategorie = -1;
        /// <summary>
        /// Optional; when null the form is not made an MDI child.
        /// </summary>
        public Form pubMdiParent;

        /// <summary>
        /// The combo actually used is looked up by name in Shown and assigned here; before Shown
        /// runs, no selection handler is attached.
        /// </summary>
        private Edneeis.Controls.MultiColumnComboBox mcbCategorie = new Edneeis.Controls.MultiColumnComboBox();

        public FrmZendatixBevoegdhedenMaint()
            : base()
        {
            InitializeComponent();

            this.pubVestiging = -1;
        }

        private void FrmZendatixBevoegdhedenMaint_Load(object sender, EventArgs e)
        {
            if (this.pubMdiParent != null)
            {
                this.MdiParent = this.pubMdiParent;
            }
        }

        private async void FrmZendatixBevoegdhedenMaint_Shown(object sender, EventArgs e)
        {
            if (pubBevoegdheidNummer > 0)
            {
                // Awaited before the combo is created, so whatever this puts into
                // tbCategorieNummer is there for the initial selection below.
                await Formulieren.LaadStamgegevensAsync(this, pubBevoegdheidNummer, "", -1, Program.ApplicatiePrefix, Program.AantalCijfersClientTabel, Program.ConnectString, this.Name, Program.ConnectString, Program.ApplicatiePrefix);
            }
            else if (pubBevoegdheidCategorie > 0)
            {
                tbCategorieNummer.Text = pubBevoegdheidCategorie.ToString();
            }

            clMCB.mcbBevoegheidCategorieCreate(this, tbCategorieNummer, ttZendatix);
            mcbCategorie = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbBevoegdheidCategorie"];
            if (tbCategorieNummer.Text != "")
            {
                // Throws if the text box holds something that is not an integer.
                mcbCategorie.SelectedValue = Convert.ToInt32(tbCategorieNummer.Text);
            }
            // Attached after the initial selection is set, so setting up the combo does not run
            // the handler.
            mcbCategorie.SelectedIndexChanged += this.mcbCategorie_SelectedIndexChanged;
        }

        private void mcbCategorie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection empties the text box, which Bewaar then rejects.
            tbCategorieNummer.Text = mcbCategorie.SelectedIndex == -1 ? "" : mcbCategorie.SelectedValue.ToString();
        }

        protected async override Task Bewaar()
        {
            // The checks run in order (category, code, number), and each failure stops the save
            // before base.Bewaar.
            if (tbCategorieNummer.Text == "")
            {
                ZendatixMessageBoxNew.Show("Kies de categorie van deze bevoegdheid");
                return;
            }
            if (tbBevoegdheidCode.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul de code van deze bevoegdheid in");
                tbBevoegdheidCode.Select();
                return;
            }
            if (tbBevoegdheidNummer.Text == "")
            {
                // Takes the next number from the system table; a result below 1 ends the save
                // silently and leaves the number box empty.
                int BevoegdheidNummer = await SysteemTabel.HaalSysteemTabelIntOpNaam(-1, "BevoegdheidNummer", 1);
                if (BevoegdheidNummer < 1)
                {
                    return;
                }
                tbBevoegdheidNummer.Text = BevoegdheidNummer.ToString();
            }

            // Uppercased here as well, so the saved code is uppercase even if the Leave handler
            // has not run since the last edit.
            tbBevoegdheidCode.Text = tbBevoegdheidCode.Text.ToUpper();

            await base.Bewaar();
        }

        private void tbBevoegdheidCode_Leave(object sender, EventArgs e)
        {
            tbBevoegdheidCode.Text = tbBevoegdheidCode.Text.ToUpper();
        }
    }
}
