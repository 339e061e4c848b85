/*
 * Shows the "Nieuwste 30" records in a selection grid and opens a maintenance dialog to edit one
 * or add a new one. VulDGVAsync builds a query on the ccNieuwste30 table, optionally limited to
 * active rows, binds the result and defines the visible columns. Both the edit-button click and
 * Nieuw open FrmZendatixNieuwste30Maint modally and reload the grid with VulDGVAsync once it
 * closes, so changes show up straight away. The highlighted row is kept in RegelNummerGemarkeerd
 * between clicks.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixNieuwste30Select : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components;

        public FrmZendatixNieuwste30Select()
        {
            this.InitializeComponent();
            tbFormulierNaam.Text = "Nieuwste 30";
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each call; the table name gets
        /// Program.ApplicatiePrefix in front, so a prefix "X" queries XccNieuwste30.
        /// </summary>
        protected async override Task VulDGVAsync()
        {
            dgvSelect.Columns.Clear();
            string sqlNieuwste30 = "Select * from " + Program.ApplicatiePrefix + "ccNieuwste30";
            // With the active radio button checked only rows with Nieuwste30Actief true are
            // fetched; either way rows come sorted by collecting menu option, then option name.
            if (this.rbActief.Checked)
            {
                sqlNieuwste30 += " where Nieuwste30Actief = true ";
            }
            sqlNieuwste30 += " order by Nieuwste30VerzamelMenuOptie, Nieuwste30MenuoptieNaam";
            DataTable dtNieuwste30 = await ZendatixMySql.dtAlgemeenAsync(sqlNieuwste30, Program.ConnectString, "Terug");
            // Cleared again right before binding, so the column definitions below start from an
            // empty grid after the await.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtNieuwste30;
            dgvSelect.pubSQLDGV = sqlNieuwste30;

            Formulieren.AddTekstKolom(dgvSelect, "Nieuwste30MenuoptieNaam", "Menuoptie", "Nieuwste30MenuoptieNaam",
                                     30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Nieuwste30VerzamelMenuOptie", "Verzamel", "Nieuwste30VerzamelMenuOptie",
                                     30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Nieuwste30AanmaakDatum", "Datum", "Nieuwste30AanmaakDatum", 10, -1, "", "L", false, true, false, false);
            // The Actief checkbox column is only added when all rows are shown, since with the
            // filter on every row would read true.
            if (this.rbActief.Checked == false)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "Nieuwste30Actief", "Actief", "Nieuwste30Actief", 5, "Nieuwste30Actief", false);
            }
            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze Nieuwste 30");

            // The edit click reads this column by name to tell the dialog which record to open, so
            // it must stay in the grid.
            Formulieren.AddTekstKolom(dgvSelect, "Nieuwste30Nummer", "Nieuwste30Nummer", "Nieuwste30Nummer",
                                    Program.ZendatixBreedte, 0, "", "L", false, true, false, false);


            Formulieren.AddTekstKolom(dgvSelect, "Nieuwste30AanmaakComputer", "Nieuwste30AanmaakComputer", "Nieuwste30AanmaakComputer",
                                     Program.ZendatixBreedte, 0, "", "L", false, true, false, false);

            Formulieren.AddTekstKolom(dgvSelect, "Nieuwste30AanmaakGebruiker", "Nieuwste30AanmaakGebruiker", "Nieuwste30AanmaakGebruiker",
                                    Program.ZendatixBreedte, 0, "", "L", false, true, false, false);

            // Called last, after all columns are defined.
            await base.VulDGVAsync();
        }

        protected async override void DgvSelect_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header was clicked, so there is no data row to act on.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            string naamkolom = dgvSelect.Columns[e.ColumnIndex].Name;
            int r = -1;
            r = e.RowIndex;
            // Unmarks the previously marked row before marking the clicked one, so at most one row
            // is highlighted.
            if (this.RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            this.RegelNummerGemarkeerd = r;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);
            if (naamkolom == "knBewerk")
            {
                // Eerst de muisklik van de grid laten afronden: het verversen na de dialoog wist de kolommen
                await Task.Yield();
                pubVerversDGVonActivated = true;
                // The record number comes from the Nieuwste30Nummer cell of the clicked row;
                // ShowDialog blocks until the dialog closes, after which the grid is reloaded.
                FrmZendatixNieuwste30Maint frmnieuwste30maint = new FrmZendatixNieuwste30Maint
                {
                    pubieuwste30Nummer = Convert.ToInt32(dgvSelect.Rows[r].Cells["Nieuwste30Nummer"].Value)
                };
                frmnieuwste30maint.ShowDialog();
                await VulDGVAsync();
            }
            
        }

        /// <summary>
        /// Opens the maintenance dialog without a record number, then reloads the grid after it
        /// closes so a new row appears.
        /// </summary>
        protected async override void Nieuw()
        {
            pubVerversDGVonActivated = true;
            FrmZendatixNieuwste30Maint frmnieuwste30maint = new FrmZendatixNieuwste30Maint();
            frmnieuwste30maint.ShowDialog();
            await VulDGVAsync();

        }

        /// <summary>
        /// Releases the designer container before the base class disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FrmZendatixNieuwste30Select";
        }
    }
}
