using RenteNix;
using System.Windows.Forms;

namespace BankAccount
{
    public partial class FrmBAStamAdministratieMaint : FrmBABasisMaint
    {
        public int pubAdministratieID = -1;

        public FrmBAStamAdministratieMaint()
        {
            InitializeComponent();
        }
    }
}
