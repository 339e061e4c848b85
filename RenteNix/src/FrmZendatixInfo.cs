/*
 * Shows the version number, and optionally an application name and a block of user text, in a
 * small info window. The constructor fills the version at once, while the name and user text are
 * read from the two public fields in the Shown handler, so a caller must set them after
 * construction and before showing the form. An empty field hides its control instead of showing
 * blank text.
 */
using System;
using System.Windows.Forms;


namespace RenteNix
{
    public partial class FrmZendatixInfo : ZendatixForm
    {
        public string pubApplicationName = "";
        public string pubUserInfo = "";

        public FrmZendatixInfo()
        {
            InitializeComponent();
            tbVersie.Text = VersieNummer();

        }

        /// <summary>
        /// Static, so other code can get the version string without creating the form. If reading
        /// the deployment version throws for any reason, the catch hands back whatever
        /// Computer.VersieNummer() returns.
        /// </summary>
        public static string VersieNummer()
        {
            try
            { return new Func<string>(() => System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString())(); } // via een delegate: zonder ApplicationDeployment (Mono) faalt het binnen de try
            catch
            { return Computer.VersieNummer(); }
        }

        private void FrmZendatixInfo_Load(object sender, EventArgs e)
        {
               
        }

        private void FrmZendatixInfo_Shown(object sender, EventArgs e)
        {
            // Each field is handled on its own, so a name with empty user text shows the label and
            // hides the text box.
            if (pubApplicationName == "")
            {
                lblApplicationName.Visible = false;
            }
            else {
                lblApplicationName.Text = pubApplicationName;
            }
            if (pubUserInfo == "")
            {
                tbUserInfo.Visible = false;
            }
            else
            {
                tbUserInfo.Text = pubUserInfo;
            }
        }
    }
}
