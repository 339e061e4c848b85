/*
 * Maintains one user record. It covers adding a new user or editing an existing one, together with
 * that user's permission tabs in tcBevoegdheden. Load builds the permission tabs through
 * clBevoegdheden. When pubGebruikersnaam is set, Load also loads the stored data and locks the
 * user name box. For a new name, leaving the box checks it and locks it. Leaving the password
 * entry box stores the Md5Hash of the entry in the read-only tbWachtwoord. Bewaar saves the
 * permissions first and the base data after that, then closes the form.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using static RenteNix.PhpCompatible;

namespace RenteNix
{
    public partial class FrmZendatixGebruikerMaint : FrmZendatixBasisMaint
    {
        /// <summary>
        /// The caller sets this before showing the form. Empty means a new user; otherwise it is
        /// the key used to load that user's data and permissions.
        /// </summary>
        public string pubGebruikersnaam = "";
        /// <summary>
        /// Set once the name is accepted or loaded, after which tbGebruikersnaam_Leave skips all
        /// its checks.
        /// </summary>
        private bool tbGebruikersnaam_verlaten;

        public FrmZendatixGebruikerMaint()
        {
            InitializeComponent();
        }

        private void tbGebruikersnaam_TextChanged(object sender, EventArgs e)
        {
        }

        private async void FrmZendatixGebruikerMaint_Load(object sender, EventArgs e)
        {
            tbVestiging.Text = Program.Vestiging.ToString();
            pubVestiging = -1;
            try
            {
                // Any exception here is swallowed, so the form still opens. It is reported only
                // when Program.ZendatixMedewerker is true.
                clBevoegdheden.BevoegdhedenLaadTabcontrol(tcBevoegdheden, pubGebruikersnaam, ZendatixToolTip, true);
            }
            catch (Exception ex)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("BevoegdhedenLaadTabcontrol is misgegaan, mededeling" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }

            if (pubGebruikersnaam != "")
            {
                // Loads with integer key 0 and the name as string key. The flag is then set so the
                // Leave handler does not reject this existing name as a duplicate. The name box is
                // disabled so the key cannot change.
                await Formulieren.LaadStamgegevensAsync(this, SleutelInt: 0, SleutelString: pubGebruikersnaam);
                tbGebruikersnaam_verlaten = true;
                tbVolledigeNaam.Select();
                tbGebruikersnaam.Enabled = false;
            }
        }

        protected override async Task Bewaar()
        {
            FrmZendatixTimer frmZendatixTimer = new FrmZendatixTimer();
            frmZendatixTimer.pubMededeling = "Het aanmaken/bijwerken van bevoegdheden kan tot 30 seconden duren, even geduld aub";
            // ShowDialog blocks, so nothing is hidden or saved until the wait dialog closes.
            frmZendatixTimer.ShowDialog();
            this.Visible = false;
            string Gebruikersnaam = tbGebruikersnaam.Text;
            TabControl tc = tcBevoegdheden;
            // Permissions are saved before base.Bewaar, and Close runs only after both awaits
            // finish.
            await clBevoegdheden.SaveBevoegdheden(Gebruikersnaam, tc);
            await base.Bewaar();
            Close();
        }

        private async void tbGebruikersnaam_Leave(object sender, EventArgs e)
        {
            // Stops here when the name was already accepted or loaded, or when the box is empty.
            if (tbGebruikersnaam_verlaten) { return; }
            if (tbGebruikersnaam.Text == "") { return; }
            tbGebruikersnaam.Text = tbGebruikersnaam.Text.ToUpper();
            // Example: "ab" becomes "AB", which has length 2, so the message is shown and focus
            // returns to the box.
            if (tbGebruikersnaam.Text.Length < 3)
            {
                ZendatixMessageBoxNew.Show("Geef een gebruikersnaam van minimaal 3 posities", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                tbGebruikersnaam.Select();
                return;
            }

            // The name is passed through MySqlHelper.EscapeString before it goes into the query.
            // Any returned row means the name is taken.
            System.Data.DataTable dtGebruiker = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccGebruikers where Gebruikersnaam = '" + MySqlConnector.MySqlHelper.EscapeString(tbGebruikersnaam.Text) + "';", "", "Terug", false);
            if (dtGebruiker.Rows.Count > 0)
            {
                ZendatixMessageBoxNew.Show("Gebruikersnaam bestaat al, kies een andere", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                tbGebruikersnaam.Select();
                return;
            }
            tbGebruikersnaam_verlaten = true;
            tbGebruikersnaam.ReadOnly = true;

            // Initials default to the upper-cased name only when nothing was typed there yet.
            if (tbInitialen.Text == "")
            {
                tbInitialen.Text = tbGebruikersnaam.Text;
            }
            tbWachtwoordInvoer.Select();
        }

        /// <summary>
        /// Checks only the length. For example, "abc1234" (7 characters) passes, while "abc123"
        /// fails and puts focus back on the entry box.
        /// </summary>
        private bool WachtwoordControle()
        {
            // Controle lengte
            if (tbWachtwoordInvoer.Text.Length < 7)
            {
                tbWachtwoordInvoer.Select();
                return false;
            }
            return true;
        }

        private void tbWachtwoordInvoer_Leave(object sender, EventArgs e)
        {
            // Leaving an empty entry box changes nothing, so any loaded hash stays.
            if (tbWachtwoordInvoer.Text == "") { return; }
            if (tbGebruikersnaam.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul eerst een gebruikersnaam in, ingevoerd wachtwoord gewist", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "frmZendatixGebruikerMaint");
                tbWachtwoordInvoer.Text = "";
                tbGebruikersnaam.Select();
            }

            if (!WachtwoordControle())
            {
                ZendatixMessageBoxNew.Show("Geef een wachtwoord in van minimaal 7 tekens, minmaal 1 cijfer", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                tbWachtwoordInvoer.Select();
                return;
            }

            // A hash already exists, either loaded or from an earlier entry. Any answer but Yes
            // keeps it.
            if (tbWachtwoord.Text != "")
            {
                if (ZendatixMessageBoxNew.Show("Er bestaat reeds een wachtwoord voor deze gebruiker " + tbGebruikersnaam.Text + ", wilt u dit overschrijven? ", "Wachtwoord overschrijven", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "frmZendatixGebruikerMaint") != DialogResult.Yes)
                {
                    return;
                }

            }

            tbWachtwoord.Text = Md5Hash(tbWachtwoordInvoer.Text);

        }
    }
}
