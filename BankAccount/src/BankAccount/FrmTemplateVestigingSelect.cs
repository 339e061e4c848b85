/*
 * Lists branches through the inherited FrmVestigingSelect. A click in the knBewerk column of a row
 * opens FrmTemplateVestigingMaint for that row's VestigingNummer, under the same tab name as this
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RenteNix;

namespace BankAccount
{
    /// <summary>
    /// Vestigingen van BankAccount (BAccVestigingen), bewerken via FrmTemplateVestigingMaint
    /// </summary>
    public class FrmTemplateVestigingSelect : FrmVestigingSelect
    {
        public FrmTemplateVestigingSelect()
        {
            Name = "FrmTemplateVestigingSelect";
            Text = "Vestiging Select";
        }

        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // dgvSelectControleer runs first, and because || short-circuits,
            // Columns[e.ColumnIndex] is read only after it accepts the click event.
            if (!dgvSelectControleer(sender, e) || dgvSelect.Columns[e.ColumnIndex].Name != "knBewerk")
            {
                return;
            }
            pubdtVestigingen = new DataTable();
            pubVerversDGVonActivated = true;
            await Formulieren.FormulierOpTabblad(new FrmTemplateVestigingMaint() { pubVestigingNummer = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["VestigingNummer"].Value) }, pubNaamTabblad);
        }
    }
}
