/*
 * Tip maintenance form. Before the base save, it stamps the hidden creator fields on the first
 * save and turns an empty authorization category into "0".
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixTipMaint : RenteNix.FrmZendatixBasisMaint
    {
        public FrmZendatixTipMaint()
        {
            InitializeComponent();

            this.pubVestiging = -1;
        }

        protected async override Task Bewaar()
        {
            // The stamp is set only while the user box is empty, so later saves keep the first
            // user and time.
            if (tbTipCreateUser.Text == "")
            {
                tbTipCreateUser.Text = Program.Gebruiker;
                // The time is written as text in the current culture's format.
                tbTipCreateDatum.Text = DateTime.Now.ToString();
            }
            if (tbBevoegdheidCategorie.Text == "")
            {
                tbBevoegdheidCategorie.Text = "0";
            }

            await base.Bewaar();
        }

        private void zendatixLabel4_Click(object sender, EventArgs e)
        {

        }
    }
}
