/*
 * Lists the banks sorted by name and opens FrmBAStamBankenMaint on a tab to edit a bank or to add
 * one. The grid shows only the name, separator, date format and decimal sign, while the CSV column
 * numbers are edited on the maint form. A Bewerk click passes the row's BankID, and Nieuw passes
 * -1.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;

namespace BankAccount
{
    /// <summary>
    /// Lijst van de banken met hun CSV-eigenschappen, nieuw en bewerken via FrmBAStamBankenMaint
    /// </summary>
    public class FrmBAStamBankenSelect : FrmBABasisSelect
    {
        public FrmBAStamBankenSelect()
        {
            Name = "FrmBAStamBankenSelect";
            Text = "Banken";
            gbActief.Visible = false;
            tbFormulierNaam.Text = "Banken";
        }

        protected override async Task VulDGVAsync()
        {
            // This is the same banks table that vulMutatiesInlees reads when it matches a CSV
            // file, so changes here affect the next import.
            DataTable dtBanken = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccBanken order by BankNaam", "", "Terug", false);
            dgvSelect.AutoGenerateColumns = false;
            // Clearing the columns with auto-generation off keeps repeated fills from duplicating
            // columns.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtBanken;
            Formulieren.AddTekstKolom(dgvSelect, "BankID", "ID", "BankID", 5, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "BankNaam", "Bank", "BankNaam", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "BankSeparator", "Scheidingsteken", "BankSeparator", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "BankDatumFormaat", "Datumformaat", "BankDatumFormaat", 10, -2, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "BankDecimaalTeken", "Decimaalteken", "BankDecimaalTeken", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze bank");
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The ID comes from the cell in the BankID column added in VulDGVAsync, so that column
            // name must not change.
            if (dgvSelectControleer(sender, e) && dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                BewerkBank(Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["BankID"].Value));
            }
        }

        protected override void Nieuw()
        {
            // With -1, the maint form's Load skips loading, and the form starts from its designer
            // defaults: ";" as separator, 0 header lines, "dd-MM-yyyy" and ",".
            BewerkBank(-1);
        }

        private async void BewerkBank(int BankID)
        {
            // The flag is set before the maint tab opens, as in the administraties list.
            pubVerversDGVonActivated = true;
            await Formulieren.FormulierOpTabblad(new FrmBAStamBankenMaint() { pubBankID = BankID }, pubNaamTabblad);
        }
    }
}
