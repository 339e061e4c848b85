using Edneeis.Controls;

namespace RenteNix
{
    public partial class FrmZendatixTipSelect : RenteNix.FrmZendatixBasisSelect
    {
        public FrmZendatixTipSelect()
        {
            InitializeComponent();
        }
    }
}
