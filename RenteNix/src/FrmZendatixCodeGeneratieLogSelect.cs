/*
 * Lists each table in the code generation log with its most recent log date, using a grid from the
 * shared select form. VulDGVAsync queries the log, binds the result and then restores the scroll
 * position. dgvSelect_CellClick saves that position on each click, so the view stays in place when
 * the grid is refilled.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

//q043 start form
namespace RenteNix
{
    public class FrmZendatixCodeGeneratieLogSelect : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components;
        public FrmZendatixCodeGeneratieLogSelect()
        {
            InitializeComponent();
            this.gbActief.Visible = false;
        }
        protected async override Task VulDGVAsync()
        {
            // Grouping by CodeGeneratieTabel gives one row per table, and Max picks that table's
            // latest CodeGeneratieLogDatum as Datum.
            string s = "Select distinct CodeGeneratieTabel, Max(CodeGeneratieLogDatum) as Datum from " + Program.ApplicatiePrefix + "ccCodeGeneratieLog group  by CodeGeneratieTabel";
            System.Data.DataTable dt = ZendatixMySql.dtAlgemeen(s);
            // Columns from an earlier fill are cleared before the new data is bound and the
            // columns below are added.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = s;

            Formulieren.AddTekstKolom(dgvSelect, "CodeGeneratieTabel", "Tabel", "CodeGeneratieTabel", 30, 0);
            Formulieren.AddTekstKolom(dgvSelect, "Datum", "LogDatum", "Datum", 10, -1);
            if (!rbActief.Checked)
                Formulieren.AddCheckBoxKolom(dgvSelect, "CodeGeneratieActief", "Actief", "CodeGeneratieActief", 5, "CodeGeneratieActief");

            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(dgvSelect, "knDetails", "Details", 10, "Laat alle regels inclusief details van deze tabel zien");

            // The saved index is applied only when it is a valid row of the new data, since the
            // refilled grid may have fewer rows.
            if (pubFirstDisplayScrollingRowIndex > -1 && pubFirstDisplayScrollingRowIndex < dgvSelect.Rows.Count)
                dgvSelect.FirstDisplayedScrollingRowIndex = pubFirstDisplayScrollingRowIndex;
            await Formulieren.VulKleurtjesAlgemeen(this.dgvSelect);
            await base.VulDGVAsync();
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            string naam = dgvSelect.Columns[e.ColumnIndex].Name;

            int RegelNummer = -1;
            RegelNummer = e.RowIndex;

            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;

            // RegelNummerGemarkeerd holds the highlighted row, or -1 when none is highlighted. The
            // previous row is unmarked before the clicked row is marked, so only one row stays
            // highlighted.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, Markeer: false);
            }
            RegelNummerGemarkeerd = RegelNummer;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, Markeer: true);

            if (naam == "knDetails")
            {
                ZendatixMessageBoxNew.Show("Formulier voor weergeven details nog te maken");
                return;
            }
        }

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
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "FrmZendatixCodeGeneratieLogSelect";
        }
    }
}
