/*
 * Shows the last 100 entries of the datatable log, newest first, in the shared selection grid. The
 * Bekijk button on a row renders that row's stored content from Markdown to HTML and opens it in a
 * preview window. The table name is built from the application prefix, the site string and a fixed
 * suffix.
 */
using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixLogDatatable : FrmZendatixBasisSelect
    {
        private int RegelNummer = -1;

        public FrmZendatixLogDatatable()
        {
            InitializeComponent();
        }

        protected override async System.Threading.Tasks.Task VulDGVAsync()
        {
            string sqlLogDatatable = "Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixLogDatatable ";
            // tot maximaal 100 regels
            sqlLogDatatable += " order by LogDatatableID DESC limit 0,100";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlLogDatatable);

            // The grid columns are cleared before rebinding, so each refresh starts from no
            // columns before the helper calls add their own.
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlLogDatatable;
            dgvSelect.DataSource = dt;

            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableDatum", "Datum", "LogDatatableDatum", 10, -3);
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableBron", "Bron", "LogDatatableBron", 20, 0);
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableOmschrijving", "Omschrijving", "LogDatatableOmschrijving", 20, 0);
            Formulieren.AddButtonKolom(dgvSelect, "knBekijk", "Bekijk", 5, "Bekijk de inhoud van deze datatable");
            
            // The content column stays in the grid because the Bekijk handler reads the Markdown
            // from this cell by its name.
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableInhoud", "inhoud", "LogDatatableInhoud", Program.ZendatixBreedte);

        }
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)

            {
                if (e.RowIndex == -1) return;
                if (e.ColumnIndex == -1) return;
                string Kolomnaam = dgvSelect.Columns[e.ColumnIndex].Name;
                RegelNummer = e.RowIndex;
                pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;
                // The previously marked row is unmarked before the clicked row is marked, so one
                // row at most is highlighted; -1 means no row is marked yet.
                if (RegelNummerGemarkeerd > -1)
                { Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false); }
                RegelNummerGemarkeerd = RegelNummer;
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);
                if (Kolomnaam == "knBekijk")
                {
                    string x = IxteRen.clIxteRen.MarkDownToHTML(dgvSelect.Rows[RegelNummer].Cells["LogDatatableInhoud"].Value.ToString());
                // Only the exact tag "<table>" is matched; it gets a border so the cell lines show
                // in the preview.
                x = x.Replace("<table>", "<table border=\"1\">");
                IxteRen.FrmMarkDownPreview Preview = new IxteRen.FrmMarkDownPreview();
                Preview.wbPreview.DocumentText = x;
                // Modal, so the preview is disposed only after the user has closed it.
                Preview.ShowDialog();
                Preview.Dispose();

            }

        }
    }
}
