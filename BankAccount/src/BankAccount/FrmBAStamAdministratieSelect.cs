/*
 * Lists the administraties in a grid and opens FrmBAStamAdministratieMaint on a tab to edit one or
 * to create one. VulDGVAsync reloads the data and defines the columns by hand on each fill. A
 * click in the Bewerk button column passes that row's AdministratieID to BewerkAdministratie, and
 * Nieuw passes -1 instead.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;

namespace BankAccount
{
    /// <summary>
    /// Lijst van de administraties (bankrekeningen per jaar), nieuw en bewerken via FrmBAStamAdministratieMaint
    /// </summary>
    public class FrmBAStamAdministratieSelect : FrmBABasisSelect
    {
        public FrmBAStamAdministratieSelect()
        {
            Name = "FrmBAStamAdministratieSelect";
            Text = "Administraties";
            // The base form's gbActief group is hidden here, and activity shows per row in the
            // Actief column.
            gbActief.Visible = false;
            tbFormulierNaam.Text = "Administraties";
        }

        protected override async Task VulDGVAsync()
        {
            // The refresh argument is true on every fill, whereas Rekeningen.dtRekeningen defaults
            // it to false.
            DataTable dtAdministraties = await DataLayer.Administraties.Administraties.pubdtAdministraties(true);
            dgvSelect.AutoGenerateColumns = false;
            // Clearing the columns with auto-generation off keeps repeated fills from stacking
            // duplicate columns, and only the listed fields appear.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtAdministraties;
            Formulieren.AddTekstKolom(dgvSelect, "AdministratieID", "ID", "AdministratieID", 5, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "AdministratieCode", "Rekening", "AdministratieCode", 25, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "AdministratieJaar", "Jaar", "AdministratieJaar", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "AdministratieDatumStart", "Start", "AdministratieDatumStart", 10, -1, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "AdministratieDatumEinde", "Einde", "AdministratieDatumEinde", 10, -1, "", "L", false, true, false, false);
            Formulieren.AddCheckBoxKolom(dgvSelect, "AdministratieActief", "Actief", "AdministratieActief", 5, "Is de administratie actief?");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze administratie");
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The ID is read from the cell in the AdministratieID column, so that column name must
            // stay as VulDGVAsync adds it.
            if (dgvSelectControleer(sender, e) && dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                BewerkAdministratie(Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["AdministratieID"].Value));
            }
        }

        protected override void Nieuw()
        {
            // -1 stands for a new administratie with no record to load.
            BewerkAdministratie(-1);
        }

        private async void BewerkAdministratie(int AdministratieID)
        {
            // The flag is set before the maint tab opens, so it is already on while that tab is
            // shown.
            pubVerversDGVonActivated = true;
            await Formulieren.FormulierOpTabblad(new FrmBAStamAdministratieMaint() { pubAdministratieID = AdministratieID }, pubNaamTabblad);
        }
    }
}
