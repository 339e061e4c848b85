/*
 * Shows a QR code and the matching manual-entry details so a user can register pubSecret in an
 * authenticator app. Set pubSecret and pubGebruikersNaam before showing the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class frmZendatixTwoFactorQR : ZendatixForm
    {
        public String pubSecret = "";
        public String pubGebruikersNaam = "";
        
        public frmZendatixTwoFactorQR()
        {
            InitializeComponent();
        }

        private void frmZendatixTwoFactorQR_Load(object sender, EventArgs e)
        {
            if (this.pubSecret.Length > 10) //moet langer zijn dan 10 posities
            {
                // Uses the smaller side of the picture box so the QR image is square.
                Int32 posxy = Math.Min(this.pbQR.Height, this.pbQR.Width);
                this.pbQR.Image = clTwoFactor.QRCode(this.pubSecret, posxy, posxy, this.pubGebruikersNaam);
                this.tbApplicatie.Text = Program.Applicatie; 
                Base32Encoder b32 = new Base32Encoder();
                // The manual key is the Base32 text of the secret's ASCII bytes, upper-cased, cut
                // to 20 characters and stripped of trailing '='.
                this.tbSleutel.Text = b32.Encode(System.Text.Encoding.ASCII.GetBytes(this.pubSecret)).ToUpper();
                this.tbSleutel.Text = this.tbSleutel.Text.Substring(0, 20);
                this.tbSleutel.Text = this.tbSleutel.Text.TrimEnd('='); //er is verschil of de sleutel wel/niet met '=' wordt beeindigd
                // Without a control box, the form is closed through Sluiten.
                this.ControlBox = false;
            }
            else { ZendatixMessageBoxNew.Show("De geheime string moet langer dan 10 tekens zijn, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }
        }

        private void knSluiten_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
