/*
 * Lists the users of Program.Vestiging in the grid and sends clicks on a row's Bewerk button to
 * BewerkGebruiker. VulDGVAsync queries the user table, filters to active users when rbActief is
 * checked, sorts by name, logs the result and rebinds the grid with hand-added columns.
 * BewerkGebruiker here only shows a message asking a derived form to override it.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;

namespace RenteNix
{ 
    public partial class FrmZendatixGebruikerSelect : FrmZendatixBasisSelect
    {
        /// <summary>
        /// Row index of the last clicked cell; it stays -1 until the first click.
        /// </summary>
        protected int RegelNummer = -1;

        public FrmZendatixGebruikerSelect()
        {
            InitializeComponent();
        }
        protected override async Task VulDGVAsync()
        {
            string sqlGebruikers = "Select * from " + Program.ApplicatiePrefix + "ccGebruikers where Vestiging =  " + Program.Vestiging.ToString();
            if (rbActief.Checked)
            {
                sqlGebruikers += " and Actief = true";
            }
            sqlGebruikers += " order by Gebruikersnaam";
            System.Data.DataTable dtGebruikers = await ZendatixMySql.dtAlgemeenAsync(sqlGebruikers, "", "Terug", false);
            // The query and result are logged before the DesignMode check, so logging also happens
            // in design mode.
            await clZendatixLogDatatable.LogDatatable("FrmZendatixGebruikerSelect.VulDGVAsync", "Gebruikers", sqlGebruikers, dtGebruikers);
            if (this.DesignMode)
            {
                return;
            }
            // With auto-generation off and the columns cleared, each refill shows exactly the
            // columns added below, and repeated calls never duplicate them.
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlGebruikers;
            dgvSelect.DataSource = dtGebruikers;
            Formulieren.AddTekstKolom(dgvSelect, "Gebruikersnaam", "Gebruiker", "Gebruikersnaam", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "GebruikerVolledigeNaam", "Naam", "GebruikerVolledigeNaam", 50, 0, "", "L", false, true, false, false);
            // The Actief column is added only when inactive users can appear; with the filter on,
            // every row would be true.
            if (!rbActief.Checked)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "Actief", "Actief", "Actief", 10, "Is gebruiker actief? ");
            }
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze gebruiker");
            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", 10, "Opties zoals non-actief zetten van deze gebruiker");
        }
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or header column report index -1 and are ignored.
            if ((e.RowIndex == -1) | (e.ColumnIndex == -1))
            {
                return;
            }
            string cName = dgvSelect.Columns[e.ColumnIndex].Name;
            RegelNummer = e.RowIndex;
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;
            // The previously marked row is unmarked first, so at most one row is highlighted.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = RegelNummer;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);
            // Only the Bewerk column acts; clicks in any other column, Opties included, only mark
            // the row.
            if (cName == "knBewerk")
            {
                BewerkGebruiker(dgvSelect.Rows[RegelNummer].Cells["GebruikersNaam"].Value.ToString());
            }

        }

        protected virtual async void BewerkGebruiker(string GebruikersNaam)
        {
            // The delay gives the async method an await before the message.
            await Task.Delay(1);
            ZendatixMessageBoxNew.Show("Overschrijf functie BewerkGebruiker in afgeleide formulier", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "formulier");
        }



        /// <summary>
        /// Makes the count box and label visible and sets the header text shown for this list.
        /// </summary>
        private void FrmZendatixGebruikerSelect_Load(object sender, EventArgs e)
        {
            tbZendatixAantal.ZendatixVeld = false;
            lblZendatixAantal.ZendatixVeld = false;
            tbZendatixAantal.Visible = true;
            lblZendatixAantal.Visible = true;
            tbFormulierNaam.Text = "Gebruikers";
            this.Name = "FrmZendatixGebruikerSelect";
        }
    }
}
