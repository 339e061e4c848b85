/*
 * Dialog that collects names for generating a select form. The caller sets pubTabelnaam before
 * showing it; Load derives default names from it, Generate copies the edited values back to public
 * fields and Program, and Cancel clears pubNaamSelectForm.
 */
using System;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixGenerateSelectForm : ZendatixForm
    {
        public string pubTabelnaam = "";
        public string pubHeader = "";
        public string pubNaamMaintForm = "";
        public string pubNaamFolder = "";
        public string pubNaamKeyKolom = "";
        public string pubNaamSelectForm = "";
        public FrmZendatixGenerateSelectForm()
        {
            InitializeComponent();
        }

        private void knCancel_Click(object sender, EventArgs e)
        {
            // Clearing pubNaamSelectForm marks the dialog as cancelled for whoever reads it after
            // Close.
            pubNaamSelectForm = "";
            Close();
        }

        private void FrmZendatixGenerateSelectForm_Load(object sender, EventArgs e)
        {
            // With no base select form name in Program, the box is enabled and the hint shown so
            // it can be entered here.
            if (Program.pubNaamBasisSelectFormulier == "")
            {
                tbNaamBasisSelectFormulier.Enabled = true;
                lblBasisSelectFormulierToelichting.Visible = true;
            }
            else
            {
                tbNaamBasisSelectFormulier.Text = Program.pubNaamBasisSelectFormulier;
            }
            if (pubTabelnaam.IndexOf(Program.ApplicatiePrefix + "cc") > -1)
            {
                // Drops prefix length plus two characters from the start, e.g. prefix "Ab" turns
                // "Abccklant" into "klant".
                pubTabelnaam = pubTabelnaam.Substring(Program.ApplicatiePrefix.Length + 2);
            }
            tbTabelnaam.Text = pubTabelnaam;
            tbHeader.Text = pubTabelnaam;
            tbNaamSelectForm.Text = "Frm" + Program.ApplicatiePrefix + pubTabelnaam + "Select";
            tbNaamMaintForm.Text = "Frm" + Program.ApplicatiePrefix + pubTabelnaam + "Maint";
            tbNaamTabblad.Text = pubTabelnaam;
        }

        private void knGenerate_Click(object sender, EventArgs e)
        {
            pubNaamSelectForm = tbNaamSelectForm.Text;
            pubHeader = tbHeader.Text;
            pubNaamMaintForm = tbNaamMaintForm.Text;
            // Written to Program, so the entered base name outlives this dialog.
            Program.pubNaamBasisSelectFormulier = tbNaamBasisSelectFormulier.Text;
            pubNaamFolder = tbNaamFolder.Text;
            pubNaamTabblad = tbNaamTabblad.Text;

            Close();

        }
    }
}
