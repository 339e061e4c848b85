using RenteNix;
using System;

namespace BankAccount
{
    /// <summary>
    /// Een bank en de eigenschappen van haar CSV-bestand (BAccBanken), laden en bewaren via de formuliervelden
    /// </summary>
    public partial class FrmBAStamBankenMaint : FrmBABasisMaint
    {
        public int pubBankID = -1;

        public FrmBAStamBankenMaint()
        {
            InitializeComponent();
            pubVestiging = -1;
        }

        private async void FrmBAStamBankenMaint_Load(object sender, EventArgs e)
        {
            if (pubBankID > -1)
            {
                await Formulieren.LaadStamgegevensAsync(this, pubBankID);
            }
        }
    }
}
