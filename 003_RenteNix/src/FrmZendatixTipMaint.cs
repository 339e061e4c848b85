using System;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixTipMaint : RenteNix.FrmZendatixBasisMaint
    {
        public FrmZendatixTipMaint()
        {
            InitializeComponent();
        }

        private void zendatixLabel4_Click(object sender, EventArgs e)
        {

        }
    }
}
