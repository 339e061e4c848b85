/*
 * Form for entering a new functionality wish, built on FrmZendatixBasisMaint. When shown, it fills
 * the read-only branch, user, computer and date boxes from program and machine values, and Bewaar
 * refuses to save until a title is entered.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Invoer van een nieuwe functionaliteitswens in ccFunctionaliteitsWensen, via de formulierveldentabel
    /// </summary>
    public partial class FrmZendatixFunctionaliteitsWensenMaint : RenteNix.FrmZendatixBasisMaint
    {
        public FrmZendatixFunctionaliteitsWensenMaint()
            : base()
        {
            InitializeComponent();

            // Runs after the base constructor, so it overrides any branch value set there.
            this.pubVestiging = -1;
        }

        private void FrmZendatixFunctionaliteitsWensenMaint_Shown(object sender, EventArgs e)
        {
            Formulieren.ZendatixVelden(this, Program.ZendatixColor);
            tbWensVestiging.Text = Program.Vestiging.ToString();
            tbWensGebruiker.Text = Program.Gebruiker;
            tbWensComputer.Text = System.Environment.MachineName;
            tbWensDatum.Text = DateTime.Today.ToShortDateString();
            tbWensTitel.Select();
        }

        protected async override Task Bewaar()
        {
            // An empty title stops the save before base.Bewaar runs, so nothing is written; a
            // title of only spaces still passes.
            if (tbWensTitel.Text == "")
            {
                ZendatixMessageBoxNew.Show("Geef de wens nog een titel");
                tbWensTitel.Select();
                return;
            }

            await base.Bewaar();
        }
    }
}
