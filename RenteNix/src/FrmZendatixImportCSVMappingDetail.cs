/*
 * Form for adding one mapping from a CSV column to a table column under an existing import
 * mapping. The caller sets the public fields before showing it, and Shown copies them into the
 * form. Bewaar checks the input, stamps the log fields and hands the actual save to the base form.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Nieuwe detailregel (CSV-kolom naar tabelkolom) bij de importmapping pubImportMappingID, bewaard via de formulierveldentabel
    /// </summary>
    public partial class FrmZendatixImportCSVMappingDetail : RenteNix.FrmZendatixBasisMaint
    {
        /// <summary>
        /// Stays -1 unless the caller sets it, and any value below 1 makes Bewaar refuse to save.
        /// </summary>
        public int pubImportMappingID = -1;
        public string pubCSVFileName = "";

        public FrmZendatixImportCSVMappingDetail()
            : base()
        {
            InitializeComponent();

            this.pubVestiging = -1;
        }

        private void FrmZendatixImportCSVMappingDetail_Shown(object sender, EventArgs e)
        {
            Formulieren.ZendatixVelden(this, Program.ZendatixColor);
            tbImportMappingID.Text = pubImportMappingID.ToString();
            tbCSVBestand.Text = pubCSVFileName;
            tbImportMappingCode.Select();
        }

        private void tbImportMappingCode_Leave(object sender, EventArgs e)
        {
            tbImportMappingCode.Text = tbImportMappingCode.Text.ToUpper();   //Conventie: Code altijd in Hoofdletters
        }

        protected async override Task Bewaar()
        {
            // The parent mapping must already be saved; with the default -1, this stops here.
            if (pubImportMappingID < 1)
            {
                ZendatixMessageBoxNew.Show("Bewaar eerst de importmapping, bewerking afgebroken");
                return;
            }
            // Only exactly empty text is rejected; whitespace-only input passes.
            if (tbImportMappingCSVColumnName.Text == "" || tbImportMappingTableColumnName.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul de CSV kolom en de tabelkolom in");
                return;
            }

            // The log fields are filled in before base.Bewaar runs, so the save sees the current
            // values.
            tbImportMappingLogComputer.Text = System.Environment.MachineName;
            tbImportMappingLogUser.Text = Program.Gebruiker;
            tbImportMappingLogProgramVersion.Text = Computer.VersieNummer();
            tbImportMappingLogDate.Text = DateTime.Now.ToString();
            tbImportMappingLastChangeDate.Text = DateTime.Now.ToString();

            await base.Bewaar();
        }
    }
}
