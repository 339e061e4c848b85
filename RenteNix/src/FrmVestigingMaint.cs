/*
 * Edits the name of one vestiging. On load, the row for pubVestigingNummer is read and shown.
 * Saving upserts the number and name into ccVestigingen and then closes the form. Bewaar, Sluiten
 * and Laad are virtual, so a derived form can replace any of these steps.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmVestigingMaint : ZendatixForm
    {
        public int pubVestigingNummer = -1; // indien > -1 dan om een bekend te wijzigen vestiging gaan
        public FrmVestigingMaint()
        {
            InitializeComponent();
        }

        private static string SqlTekst(string waarde)
        {
            return waarde.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void knBewaar_Click(object sender, EventArgs e)
        {
            Bewaar();
        }
        /// <summary>
        /// An empty name stops the save without writing anything. Otherwise an existing number only
        /// gets its name updated, and a new number is inserted.
        /// </summary>
        protected virtual async void Bewaar()
        {
            if (tbVestigingNaam.Text == "") {
                ZendatixMessageBoxNew.Show("Vul de vestigingnaam nog in, bewerking afgebroken", "", 
                    MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                return;
            }
            await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccVestigingen (VestigingNummer, VestigingNaam) " +
                "values ( " + this.pubVestigingNummer.ToString() + ", '" + SqlTekst(this.tbVestigingNaam.Text) + "') " +
                "on duplicate key update VestigingNaam = '" + SqlTekst(this.tbVestigingNaam.Text) + "'", "", true, true, "Aanroepende functie niet ingesteld");
            Sluiten();
        }
        /// <summary>
        /// After the form closes, the tab bookkeeping is told that this form on pubNaamTabblad has
        /// gone.
        /// </summary>
        protected virtual async void Sluiten()
        {
            this.Close();
            await Formulieren.FormulierOpTabbladGesloten(this.Name, this.pubNaamTabblad);

        }
        private void knSluiten_Click(object sender, EventArgs e)
        {
            Sluiten();
        }

        private async void FrmVestigingMaint_Load(object sender, EventArgs e)
        {
            await Laad();
        }
        protected virtual async Task Laad()
        {
            DataTable dtVesting = await ZendatixMySql.dtAlgemeenAsync("Select * from " +
                Program.ApplicatiePrefix + "ccVestigingen where VestigingNummer = " +
                pubVestigingNummer.ToString(), "", "Terug", false);
            // The number is shown even when no row exists for it; in that case the name field
            // keeps its current text.
            tbVestigingNummer.Text = pubVestigingNummer.ToString();
            if (dtVesting.Rows.Count > 0)
            {
                tbVestigingNaam.Text = dtVesting.Rows[0]["VestigingNaam"].ToString();
            }
        }
    }
}
