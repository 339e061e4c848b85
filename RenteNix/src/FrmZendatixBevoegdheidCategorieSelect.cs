/*
 * Lists permission categories by CategorieVolgorde. Up and Down buttons move a category by
 * rewriting the order of every row, and Bewerk and Nieuw open the modeless maintenance form. Each
 * reload rebuilds the grid's columns from a fresh query.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixBevoegdheidCategorieSelect : RenteNix.FrmZendatixBasisSelect
    {
        public bool pubFormulierOpTabblad;

        public FrmZendatixBevoegdheidCategorieSelect()
            : base()
        {
            
            InitializeComponent();
            this.tbFormulierNaam.Text = "Bevoegdheid categorieën";
            this.Name = "FrmZendatixBevoegdheidCategorieSelect";

            this.gbActief.Visible = false;
        }

        /// <summary>
        /// The base close runs first; when the form is hosted on a tab, the user is told to close
        /// that tab by hand.
        /// </summary>
        protected override void Sluiten()
        {
            base.Sluiten();

            if (this.pubFormulierOpTabblad)
            {
                ZendatixMessageBoxNew.Show("Sluit nog handmatig het tabblad");
            }
        }

        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            if (dgvSelect.Columns[e.ColumnIndex].Name == "knUp" || dgvSelect.Columns[e.ColumnIndex].Name == "knDown")
            {
                // Verwissel de plaats met de buurregel en nummer CategorieVolgorde opnieuw in de getoonde volgorde
                int Buurregel = dgvSelect.Columns[e.ColumnIndex].Name == "knUp" ? e.RowIndex - 1 : e.RowIndex + 1;
                // Up on the first row or Down on the last has no neighbour and does nothing.
                if (Buurregel < 0 || Buurregel >= dgvSelect.Rows.Count)
                {
                    return;
                }
                // Every row is renumbered 1..n in displayed order with the two rows swapped.
                // Example with four rows and Up clicked on row 2: the neighbour is row 1, so rows
                // 0, 1, 2 and 3 get 1, 3, 2 and 4. Gaps or duplicates in the old values disappear.
                // Grid order must match the query's CategorieVolgorde order for this to hold.
                for (int i = 0; i < dgvSelect.Rows.Count; i++)
                {
                    int Plaats = i == e.RowIndex ? Buurregel : (i == Buurregel ? e.RowIndex : i);
                    await clZendatixMySqlParameters.RunSQLAsync("Update " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen set CategorieVolgorde = @Volgorde where CategorieNummer = @Nummer",
                        new MySqlConnector.MySqlParameter("@Volgorde", Plaats + 1), new MySqlConnector.MySqlParameter("@Nummer", System.Convert.ToInt32(dgvSelect.Rows[i].Cells["CategorieNummer"].Value)));
                }
                // Reloads so the grid shows the new order.
                await VulDGVAsync();
            }

            if (dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                FrmZendatixBevoegdheidCategorieMaint frmZendatixBevoegdheidCategorieMaint = new FrmZendatixBevoegdheidCategorieMaint();
                frmZendatixBevoegdheidCategorieMaint.pubCategorieNummer = System.Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["CategorieNummer"].Value);
                frmZendatixBevoegdheidCategorieMaint.pubfrmSelect = this;

                // Show is modeless, so this method returns before editing ends; the inherited
                // pubVerversDGVonActivated flag is set beforehand.
                this.pubVerversDGVonActivated = true;

                frmZendatixBevoegdheidCategorieMaint.Show();
            }
        }

        protected override async Task VulDGVAsync()
        {
            // The order by is what makes grid row order equal the stored order that the Up/Down
            // renumbering relies on.
            string sqlCategorieen = "Select * from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen order by CategorieVolgorde;";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlCategorieen, Program.ConnectString, "Terug");

            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlCategorieen;

            dgvSelect.Width = this.Width - 50;

            Formulieren.AddTekstKolom(dgvSelect, "CategorieVolgorde", "Volgorde", "CategorieVolgorde", 10, 0, "", "L", false, true);
            Formulieren.AddTekstKolom(dgvSelect, "CategorieCode", "Code", "CategorieCode", 10, 0, "", "L", false, true);
            Formulieren.AddTekstKolom(dgvSelect, "CategorieOmschrijving", "Omschrijving", "CategorieOmschrijving", 40, 0, "", "L", false, true);
            Formulieren.AddCheckBoxKolom(dgvSelect, "CategorieVestiging", "Standaard", "CategorieVestiging", 5, "Categorie standaard beschikbaar voor vestiging");
            Formulieren.AddButtonKolom(dgvSelect, "knUp", "Up", 5, "Verplaats deze categorie omhoog");
            Formulieren.AddButtonKolom(dgvSelect, "knDown", "Down", 5, "Verplaats deze categorie omlaag");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 5, "Bewerk deze categorie");
            // CellClick reads CategorieNummer from this column for both renumbering and editing.
            Formulieren.AddTekstKolom(dgvSelect, "CategorieNummer", "Nummer", "CategorieNummer", Program.ZendatixBreedte, 0, "", "L", false, true);

            await base.VulKleurtjes();
        }

        protected override void Nieuw()
        {
            // Left at the default pubCategorieNummer of -1, so the maintenance form opens blank
            // and gets its number when saved.
            FrmZendatixBevoegdheidCategorieMaint frmZendatixBevoegdheidCategorieMaint = new FrmZendatixBevoegdheidCategorieMaint();
            this.pubVerversDGVonActivated = true;
            frmZendatixBevoegdheidCategorieMaint.pubfrmSelect = this;
            frmZendatixBevoegdheidCategorieMaint.Show();
        }

        private void FrmZendatixBevoegdheidCategorieSelect_Load(object sender, EventArgs e)
        {

        }
	}

}
