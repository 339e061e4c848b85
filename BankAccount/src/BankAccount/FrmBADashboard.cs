/*
 * Fills the dashboard heading with the VestigingNaam value from the first row of
 * Program.dtVestiging when VulDashboard is called.
 */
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
            // With no rows the designer's default text stays.
            if (Program.dtVestiging.Rows.Count > 0)
            {
                lblVestigingNaam.Text = Program.dtVestiging.Rows[0]["VestigingNaam"].ToString();
            }
            await Task.Delay(1);
        }
    }
}
