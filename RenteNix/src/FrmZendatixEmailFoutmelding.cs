/*
 * Lets the user mail an error message together with their own explanation. The caller sets
 * pubFoutmelding before showing the form, and the Shown handler copies it into tbFoutmelding. The
 * send handler builds an EMailObject from program-wide user and application values and both text
 * boxes, then closes the form only if Verstuur reports success.
 */
using System;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Mailt een foutmelding, met een toelichting van de gebruiker, naar Zendatix Consultancy
    /// </summary>
    public partial class FrmZendatixEmailFoutmelding : Form
    {
        /// <summary>
        /// Read only once, in the Shown handler, so it must be set before the form is shown; later
        /// changes do not reach the text box.
        /// </summary>
        public string pubFoutmelding = "";

        public FrmZendatixEmailFoutmelding()
        {
            InitializeComponent();
        }

        private void FrmZendatixEmailFoutmelding_Shown(object sender, EventArgs e)
        {
            tbFoutmelding.Text = pubFoutmelding;
            tbToelichting.Select();
        }

        private async void knVerstuur_Click(object sender, EventArgs e)
        {
            EMailObject objMail = new EMailObject();
            objMail.Applicatie = Program.Applicatie;
            objMail.Gebruiker = Program.Gebruiker;
            objMail.pubAfzender = "afzender@mailhost.example";
            objMail.pubGeadresseerde = "foutmeldingen@support.example";
            objMail.pubOnderwerp = "Foutmelding in " + Program.Applicatie + ", " + Computer.VersieNummer() + " bij gebruiker: " + Program.Gebruiker +
                " op computer: " + System.Environment.MachineName;
            objMail.pubInhoud = "Toelichting gebruiker:\r\n" + tbToelichting.Text + "\r\n\r\nFoutmelding:\r\n" + tbFoutmelding.Text;

            // Disabled while the send is awaited so a second click cannot start another mail;
            // re-enabled on failure so the user can retry.
            knVerstuur.Enabled = false;
            if (await objMail.Verstuur())
            {
                ZendatixMessageBoxNew.Show("De foutmelding is verstuurd", false);
                this.Close();
            }
            else
            {
                knVerstuur.Enabled = true;
            }
        }

        private void knSluit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
