/*
 * Edits one administration record: on load the data-layer object fills the form for
 * pubAdministratieID, and saving writes the form back and closes it only if the save succeeds.
 */
using RenteNix;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BankAccount
{
    public partial class FrmBAStamAdministratieMaint : FrmBABasisMaint
    {
        /// <summary>
        /// -1 means a new record; set this before the form loads.
        /// </summary>
        public int pubAdministratieID = -1;
        private DataLayer.Administraties.Administraties Administratie = new DataLayer.Administraties.Administraties();

        public FrmBAStamAdministratieMaint()
        {
            InitializeComponent();
        }

        private async void FrmBAStamAdministratieMaint_Load(object sender, EventArgs e)
        {
            Administratie.pubNewAdministraties = pubAdministratieID == -1;
            await Administratie.LaadDataToForm(this, pubAdministratieID);
        }

        protected override async Task Bewaar()
        {
            if (await Administratie.SaveDataFromForm(this))
            {
                frmSluiten();
            }
        }
    }
}
