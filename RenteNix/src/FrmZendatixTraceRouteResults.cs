/*
 * Lists stored trace-route results in the inherited select grid, newest first. Clicking a result
 * cell opens its full text in a zoom dialog. VulDGVAsync loads the rows and defines the visible
 * columns. The click handler records the scroll position and highlighted row, and the next fill
 * uses that position to restore the view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Web;

namespace RenteNix
{
    public partial class FrmZendatixTraceRouteResults : FrmZendatixBasisSelect
    {
        public FrmZendatixTraceRouteResults()
        {
            InitializeComponent();
            // Makes the base form fill the grid through VulDGVAsync. The active-filter box and the
            // New button are hidden for this list.
            pubGebruikDGVAsync = true;
            tbFormulierNaam.Text = "TraceRouteResults";
            gbActief.Visible = false;
            knZendatixNieuw.Visible = false;
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or on the row-header column give index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }
            string name = dgvSelect.Columns[e.ColumnIndex].Name;
            int i = -1;
            i = e.RowIndex;
            // Saved so the next VulDGVAsync can scroll back to the same spot.
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;
            // The previous highlight is removed before the clicked row is marked, so only one row
            // stays highlighted.
            if (RegelNummerGemarkeerd > -1) { Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false); }
            RegelNummerGemarkeerd = i;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            if (name == "TraceRouteResult")
            {
                FrmZendatixZoom frmZendatixZoom = new FrmZendatixZoom();
                frmZendatixZoom.pubZoomTekst = dgvSelect.Rows[i].Cells["TraceRouteResult"].Value.ToString();
                frmZendatixZoom.ShowDialog();
                // The dialog is modal, so it is disposed right after the user closes it.
                frmZendatixZoom.Dispose();
            }
        }

        protected async override Task VulDGVAsync()
        {
            dgvSelect.Columns.Clear();
            // The table name is the application prefix plus the branch string plus
            // TraceRouteResults. Sorting by descending ID puts the newest run on top.
            String sqlTabel = "Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "TraceRouteResults as TraceRouteResults";
            sqlTabel += " order by TraceRouteID desc";

            DataTable dtTraceRouteResults = await ZendatixMySql.dtAlgemeenAsync(sqlTabel, "", "Terug");
            dgvSelect.pubSQLDGV = sqlTabel;
            //maak de kolommen
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtTraceRouteResults;
            // Columns are added after DataSource is set and bind to the result's field names.
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteComputer", "Computer", "TraceRouteComputer", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteUser", "User", "TraceRouteUser", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteDate", "Date", "TraceRouteDate", 10, -3, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteIP", "IP", "TraceRouteIP", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteNote", "Note", "TraceRouteNote", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteTotal", "Total", "TraceRouteTotal", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteResult", "Result", "TraceRouteResult", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteID", "ID", "TraceRouteID", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
            // The saved scroll index is used only if it still falls within the refilled rows; for
            // example, 40 with 25 rows is skipped.
            if ((pubFirstDisplayScrollingRowIndex > -1) && (pubFirstDisplayScrollingRowIndex < dgvSelect.Rows.Count))
            {
                dgvSelect.FirstDisplayedScrollingRowIndex = pubFirstDisplayScrollingRowIndex;
            }
            await base.VulDGVAsync();
            // Reset after each fill, so a later activation starts with these flags off.
            pubVulDGVonActivated = false;
            pubVerversDGVonActivated = false;
            pubRefreshDGVDataTable = false;
        }

        private void FrmZendatixTraceRouteResults_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }
    }
}
