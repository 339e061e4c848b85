/*
 * Lets a user look up a postcode and compare two results. knVraagPostcode_Click reads the postcode
 * and fills the read-only existing boxes. knVerversPostcode_Click then reads it again through
 * LeesPostcodeForceerPostcodeAPI and fills the new boxes. Bewaar clears everything for the next
 * postcode. Results come from static fields of PostcodeAPI.PostCodeFuncties, read right after each
 * awaited call.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixPostcodeAPI : FrmZendatixBasisMaint
    {
        public FrmZendatixPostcodeAPI()
        {
            InitializeComponent();
            // The inherited save button is relabelled Nieuw, and the Bewaar override below resets
            // the form instead of saving.
            knZendatixBewaar.Text = "Nieuw";
            this.ttZendatix.SetToolTip(knZendatixBewaar, "Vraag van een volgende postcode de gegevens bij externe server op");
        }

        protected async override Task Bewaar()
        {
            await Task.Delay(1);
            //Onderstaand is compleet overruled omdat dit scherm uitsluitend gaat vragen van een NT-er
            //de bijbehorende straat en plaats namen.
            knVraagPostcode.Enabled = true;  
            // Returns to the entry step: the postcode box and Vraag op are usable, Ververs is
            // disabled and gray, and all four result boxes are empty.
            tbPostcode.Text = "";
            tbPostcode.Enabled = true;
            tbPostcode.Select();
            knVerversPostcode.Enabled = false;
            tbPlaatsBestaand.Text = "";
            tbStraatBestaand.Text = "";
            tbPlaatsNieuw.Text = "";
            tbStraatNieuw.Text = "";
            knVerversPostcode.BackColor = Color.Gray;
            ttZendatix.SetToolTip(knVerversPostcode, "Haal nieuwe waardes voor straat en plaats op");
        }

        private async void knVerversPostcode_Click(object sender, EventArgs e)
        {
            //Lees de postcode middels de unlimited user
            if (!await PostcodeAPI.PostCodeFuncties.LeesPostcodeForceerPostcodeAPI(tbPostcode.Text, 0, "", 0))
            {
                // On failure the latest entry of pubFoutMeldingen is shown, and the new boxes keep
                // their previous text.
                ZendatixMessageBoxNew.Show(PostcodeAPI.PostCodeFuncties.pubFoutMeldingen.LastOrDefault());
                return;
            }
            tbPlaatsNieuw.Text = PostcodeAPI.PostCodeFuncties.pubPlaatsaam;
            tbStraatNieuw.Text = PostcodeAPI.PostCodeFuncties.pubStraatnaam;
            knVerversPostcode.BackColor = Color.Green;
            ttZendatix.SetToolTip(knVerversPostcode, "Nieuw opgehaalde waardes zijn bewaard en kunnen weer opgevraagd worden");

        }

        private async void knVraagPostcode_Click(object sender, EventArgs e)
        {
            tbPostcode.Text = PostcodeAPI.PostCodeFuncties.TestPostcode(tbPostcode.Text);
            // Text that is not six characters long after TestPostcode ends here without a message,
            // and the returned text stays in the box.
            if (tbPostcode.Text.Length != 6)
            {
                return;
            }
            await PostcodeAPI.PostCodeFuncties.LeesPostCodeAPI(tbPostcode.Text, 0, "", 0);
            tbPlaatsBestaand.Text = PostcodeAPI.PostCodeFuncties.pubPlaatsaam;
            tbStraatBestaand.Text = PostcodeAPI.PostCodeFuncties.pubStraatnaam;
            // Ververs opens only after a lookup, and the postcode box is locked so both lookups
            // use the same value.
            knVerversPostcode.Enabled = true;
            knVerversPostcode.Select();
            knVraagPostcode.Enabled = false;
            tbPostcode.Enabled = false;
        }
    }
}
