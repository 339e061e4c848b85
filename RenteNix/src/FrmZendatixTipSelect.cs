/*
 * Tip selection list. VulDGVAsync builds a query on the tips table, filtered to active tips when
 * rbActief is checked and sorted by TipNummer. It loads the rows asynchronously, binds them to the
 * grid and adds the visible columns. Nieuw opens a tip maintenance form that is linked back to
 * this list.
 */
using Edneeis.Controls;
using System.Data;
using System.Threading.Tasks;

namespace RenteNix
{
    public partial class FrmZendatixTipSelect : RenteNix.FrmZendatixBasisSelect
    {
        public FrmZendatixTipSelect()
        {
            InitializeComponent();
            this.Name = "FrmZendatixTipSelect";
        }

        protected async override Task VulDGVAsync()
        {
            // The table name is the application prefix followed by ccZendatixTips.
            string sqlTips = "Select * from " + Program.ApplicatiePrefix + "ccZendatixTips";
            if (rbActief.Checked)
            { sqlTips += " where TipActive = true"; }
            sqlTips += " order by TipNummer";
            DataTable dtTips = await ZendatixMySql.dtAlgemeenAsync(sqlTips, Program.ConnectString, "Terug", false);
            // The old columns are cleared before binding, so the columns added below do not pile
            // up on each refill.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtTips;
            // The grid keeps the exact query used for this fill.
            dgvSelect.pubSQLDGV = sqlTips;

            Formulieren.AddTekstKolom(dgvSelect, "TipNummer", "Nummer", "TipNummer", Program.ZendatixBreedte, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "TipHeading", "Titel", "TipHeading", 20, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "TipText", "Tip", "TipText", 50, 0, "", "L", false, true, false, false);
            Formulieren.AddCheckBoxKolom(dgvSelect, "TipActive", "Actief", "TipActive", 5, "");
            Formulieren.AddCheckBoxKolom(dgvSelect, "TipApproved", "Gepubliceerd", "TipApproved", 5, "");
            Formulieren.AddTekstKolom(dgvSelect, "TipCreateUser", "Gebruiker", "TipCreateUser", 10, 0, "", "L", false, true, false, false);

            // Colouring runs last, after all columns exist.
            await base.VulKleurtjes();
        }

        protected override void Nieuw()
        {
            FrmZendatixTipMaint frmZendatixTipMaint = new FrmZendatixTipMaint();
            // Show is not modal, so this list stays usable. The refresh flag and the back link are
            // set before the maintenance form opens.
            this.pubVerversDGVonActivated = true;
            frmZendatixTipMaint.pubfrmSelect = this;
            frmZendatixTipMaint.Show();
        }
    }
}
