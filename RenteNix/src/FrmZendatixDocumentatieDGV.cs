/*
 * Shows a prepared table that describes grid columns. The caller fills pubdtKolommenDGV, and
 * VulDGVAsync binds it with five fixed text columns.
 */
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixDocumentatieDGV : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components;
        public DataTable pubdtKolommenDGV = new DataTable();
        public FrmZendatixDocumentatieDGV()
        {
            InitializeComponent();
        }
        protected async override Task VulDGVAsync()
        {
            // The delay only gives the async override something to await.
            await Task.Delay(1);
            dgvSelect.Columns.Clear();
            // The display columns bind by name, so pubdtKolommenDGV needs the columns Kolom, Naam,
            // Breedte, Data and Type for them to show values.
            dgvSelect.DataSource = pubdtKolommenDGV;
            dgvSelect.pubSQLDGV = " Dit formulier wordt aangoepen vanuit functie RenteNix.Formulieren.DocumentatieDGV";
            Formulieren.AddTekstKolom(dgvSelect, "Kolom", "Kolom", "Kolom", 5, 0);
            Formulieren.AddTekstKolom(dgvSelect, "Naam", "Naam", "Naam", 10, 0);
            Formulieren.AddTekstKolom(dgvSelect, "Breedte", "Breedte", "Breedte", 5, 0);
            Formulieren.AddTekstKolom(dgvSelect, "Data", "Data", "Data", 10, 0);
            Formulieren.AddTekstKolom(dgvSelect, "Type", "Type", "Type", 20, 0);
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
            this.Text = "FrmZendatixDocumentatieDGV";
        }
    }
}
