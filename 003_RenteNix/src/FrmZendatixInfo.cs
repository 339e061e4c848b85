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

        public static string VersieNummer()
        {
            try
            { return System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString(); }
            catch
            { return "Ontwikkel"; }
        }

        private void FrmZendatixInfo_Load(object sender, EventArgs e)
        {
               
        }

        private void FrmZendatixInfo_Shown(object sender, EventArgs e)
        {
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
