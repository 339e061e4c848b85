/*
 * Shows in a grid either the system table of one vestiging or, when pubVestiging is -1, the
 * standard table. Only the standard table can get new rows and be saved row by row through the
 * Bewaar cell. A vestiging table is shown without a new-row line or a save column. Clicking any
 * cell moves the single row highlight and records the scroll position.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmSysteemTabelWaardes : FrmZendatixBasisSelect
    {
        /// <summary>
        /// -1 selects the standard ("cc") table; any other value selects that vestiging's table.
        /// </summary>
        public int pubVestiging = -1;
        public FrmSysteemTabelWaardes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the text fits inside a single-quoted MySQL
        /// literal.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return waarde.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Accepts only an optional sign, digits and a dot, in invariant culture, so "3,5" fails.
        /// </summary>
        private static bool IsGetal(object waarde)
        {
            decimal getal;
            return waarde != null && decimal.TryParse(waarde.ToString(),
                NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture, out getal);
        }

        protected override async Task VulDGVAsync()
        {
            string vesnum = "cc";
            if (pubVestiging > -1)
            {
                // For example, vestiging 12 with 4 digits gives "0012", so the table is the prefix
                // plus "0012SysteemTabel".
                vesnum = pubVestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
            }
            string sqlSysteemtabel = "Select * from " + Program.ApplicatiePrefix + vesnum + "SysteemTabel order by VolgNummer";

            DataTable dtWaarden = await ZendatixMySql.dtAlgemeenAsync(sqlSysteemtabel, "", "Terug", false);

            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = dtWaarden;
            dgvSelect.pubColumnsReadOnly = false;
            if (pubVestiging == -1)
            {
                dgvSelect.AllowUserToAddRows = true;
            }
            else
            {
                dgvSelect.AllowUserToAddRows = false;
            }
            this.dgvSelect.pubSQLDGV = sqlSysteemtabel;

            Formulieren.AddTekstKolom(dgvSelect, "VolgNummer", "VolgNummer", "Volgnummer", 10, 0, "Geef een uniek nummer aan de systeemtabelwaarde", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Omschrijving", "Omschrijving", "Omschrijving", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "sWaarde", "sWaarde", "sWaarde", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "nWaarde", "nWaarde", "nWaarde", 10, 0, "", "L", false, true, false, false);
            if (pubVestiging == -1)
            {
                Formulieren.AddButtonKolom(dgvSelect, "knBewaar", "Bewaar", 10, "Bewaar regel");
            }

        }
        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string KolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;

            int RegelNummer = -1;
            RegelNummer = e.RowIndex;

            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;
            // The previous highlight is cleared before the clicked row is marked, so
            // RegelNummerGemarkeerd always points at the only highlighted row.
            if (RegelNummerGemarkeerd > -1)
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);

            RegelNummerGemarkeerd = RegelNummer;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            if (KolomNaam == "knBewaar")
            {
                if (pubVestiging == -1)
                {
                    // Both the key and nWaarde must be numbers because they are placed unquoted in
                    // the SQL.
                    if (!IsGetal(dgvSelect.Rows[e.RowIndex].Cells["VolgNummer"].Value) || !IsGetal(dgvSelect.Rows[e.RowIndex].Cells["nWaarde"].Value))
                    {
                        ZendatixMessageBoxNew.Show("Vul een numeriek volgnummer en nWaarde in (regelnummer) " + e.RowIndex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        return;
                    }

                    // Uses values() so that an existing VolgNummer takes over the description,
                    // text and number of the inserted row, while a new number is simply inserted.
                    await ZendatixMySql.RunSQLAsync(
                        "Insert into " + Program.ApplicatiePrefix + "ccSysteemTabel(VolgNummer, Omschrijving, sWaarde, nWaarde) values (" +
                        dgvSelect.Rows[e.RowIndex].Cells["VolgNummer"].Value.ToString() + ", " +
                        "'" + SqlTekst(dgvSelect.Rows[e.RowIndex].Cells["Omschrijving"].Value.ToString()) + "', " +
                        "'" + SqlTekst(dgvSelect.Rows[e.RowIndex].Cells["sWaarde"].Value.ToString()) + "', " +
                        dgvSelect.Rows[e.RowIndex].Cells["nWaarde"].Value.ToString() + ") " +
                        "on duplicate key update Omschrijving = values(Omschrijving), sWaarde = values(sWaarde), nWaarde = values(nWaarde)", "", true, true, "Aanroepende functie niet ingesteld");
                }
                else
                {
                    // Vestiging tables are not written from this form; the row stays unsaved.
                    ZendatixMessageBoxNew.Show("Gebruik FrmSysteemTabelStandaard voor overige vestigingen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }
        }
        private void FrmSysteemTabelWaardes_Load(object sender, EventArgs e)
        {
            // For the standard table this shows "Vestiging: -1".
            this.tbFormulierNaam.Text = "Vestiging: " + pubVestiging.ToString();
        }
    }
}
