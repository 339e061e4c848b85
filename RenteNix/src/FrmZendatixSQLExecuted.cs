/*
 * Shows the rows of the prefixed ccZendatixSQLLog table in dgvSelect, ordered by SQLid from
 * highest to lowest, and lets the user pick one. The Load handler switches the base form to
 * asynchronous grid filling. The VulDGVAsync override loads the data, adds the columns and hands
 * over to the base implementation. A click on a row marks it, and a click on its Kies button
 * copies that row's SQL text into pubSQLExecuted and closes the form, so a caller reads the choice
 * after the form has closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixSQLExecuted : RenteNix.FrmZendatixBasisSelect
    {
        /// <summary>
        /// Stays an empty string unless a row's Kies button is clicked, so an empty value after
        /// closing means nothing was picked.
        /// </summary>
        public string pubSQLExecuted = "";

        public FrmZendatixSQLExecuted()
        {
            InitializeComponent();
        }

        private void FrmZendatixSQLExecuted_Load(object sender, EventArgs e)
        {
            pubGebruikDGVAsync = true;
            tbFormulierNaam.Text = "Saved SQL strings";
        }

        protected async override Task VulDGVAsync()
        {
            dgvSelect.Columns.Clear();
            string sqlTabel = "Select * from " + Program.ApplicatiePrefix + "ccZendatixSQLLog as ZendatixSQLLog";
            // The highest SQLid comes first, so with increasing ids the latest log entry is on the
            // top row.
            sqlTabel = sqlTabel + " order by SQLid DESC";

            DataTable datatable = await ZendatixMySql.dtAlgemeenAsync(sqlTabel, "", "Terug", false);
            dgvSelect.pubSQLDGV = sqlTabel;
            // Cleared again after the await so that the binding and the AddTekstKolom calls below
            // start from an empty column set.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = datatable;
            tbZendatixAantal.Text = datatable.Rows.Count.ToString();
            tbZendatixAantal.Visible = true;
            lblZendatixAantal.Visible = true;

            Formulieren.AddTekstKolom(dgvSelect, "SQLtable", "table", "SQLtable", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "SQLDescription", "Description", "SQLDescription", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "SQLresult", "result", "SQLresult", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "sqlString", "String", "sqlString", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "SQLdate", "date", "SQLdate", 10, -1, "", "L", false, true, false, false);
            // dgvSelect_CellClick finds this button column by the name "knKies", so renaming it
            // here stops the selection from working.
            Formulieren.AddButtonKolom(dgvSelect, "knKies", "Kies", 10, "Kies deze SQL");
            Formulieren.AddTekstKolom(dgvSelect, "SQLid", "id", "SQLid", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "SQLUser", "User", "SQLUser", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "SQLcomputer", "computer", "SQLcomputer", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "SQLaction", "action", "SQLaction", 4, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "SQLclient", "client", "SQLclient", 4, 0, "", "L", false, true, false, false);

            // Restores the scroll position saved by the last cell click, but only if it is still
            // inside the grid. For example, a saved index of 50 with 40 rows is skipped.
            if (pubFirstDisplayScrollingRowIndex > -1 && pubFirstDisplayScrollingRowIndex < dgvSelect.Rows.Count)
            {
                dgvSelect.FirstDisplayedScrollingRowIndex = pubFirstDisplayScrollingRowIndex;
            }
            await base.VulDGVAsync();

            pubVulDGVonActivated = false;
            pubVerversDGVonActivated = false;
            pubRefreshDGVDataTable = false;
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // A click on a column header gives RowIndex -1, and a click on a row header gives
            // ColumnIndex -1. Neither selects anything.
            if (e.RowIndex == -1 | e.ColumnIndex == -1)
            {
                return;
            }

            string colnaam = dgvSelect.Columns[e.ColumnIndex].Name;
            int nZendatixCurrentRow = -1;

            nZendatixCurrentRow = e.RowIndex;
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;
            // Unmarks the previously marked row first, so only one row stays marked.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = nZendatixCurrentRow;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            if (colnaam == "knKies")
            {
               
                // Reads the sqlString column of the clicked row, which is the value the caller
                // gets through pubSQLExecuted.
                pubSQLExecuted = dgvSelect.Rows[nZendatixCurrentRow].Cells["sqlString"].Value.ToString();
                base.Close();
            }

        }

    }
}
