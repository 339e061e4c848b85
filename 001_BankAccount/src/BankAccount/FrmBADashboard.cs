using RenteNix;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BankAccount
{
    public partial class FrmBADashboard : ZendatixForm
    {
        public FrmBADashboard()
        {
            InitializeComponent();
        }

        public async Task VulDashboard()
        {
            lblVestigingNaam.Text = "Nog invullen";
            await Task.Delay(1);
        }
    }
}
