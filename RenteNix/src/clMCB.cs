/*
 * Builds combo boxes and one grid from MySQL queries for the Zendatix forms. Each combo method
 * loads its rows into a DataTable and passes it to Formulieren.MaakMcb, together with a column
 * layout (source column, header, width), a control name, a value column and a display column. The
 * table list comes in an async and a sync variant that share one query and one layout.
 * mcbVestigingenCreate can instead reload an existing combo. dgvTabellenCreate rebuilds a grid
 * showing the fields of one table.
 */
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Standaard multicolumncomboboxen (via Formulieren.MaakMcb) en grids van het Zendatix framework
    /// </summary>
    public static class clMCB
    {
        /// <summary>
        /// The layout is shared by both table-list variants, so the async and sync combos look the
        /// same.
        /// </summary>
        private static readonly string[,] KolommenTabellen = { { "TabelNaam", "Tabel", "200" } };

        /// <summary>
        /// The tabelveldentabel holds one row per field, keyed by TabelNaam and TabelVeldNummer, so
        /// distinct reduces it to one row per table.
        /// </summary>
        private static string SQLTabellen()
        {
            return "Select distinct TabelNaam from " + Program.pubNaamTabelVeldenTabel + " order by TabelNaam";
        }

        /// <summary>
        /// mcbTabellen met de tabellen uit de tabelveldentabel, op de plaats van tbVoorbeeld (value = TabelNaam)
        /// </summary>
        public static async Task mcbTabellenCreate(Form Formulier, ZendatixTextBox tbVoorbeeld, ToolTip ttHelpTekst)
        {
            DataTable dtTabellen = await ZendatixMySql.dtAlgemeenAsync(SQLTabellen(), "", "Terug", true);
            Formulieren.MaakMcb(Formulier, tbVoorbeeld, dtTabellen, "mcbTabellen", KolommenTabellen, "TabelNaam", "TabelNaam", ttHelpTekst);
        }

        /// <summary>
        /// Same query and layout as mcbTabellenCreate, for callers that cannot await.
        /// </summary>
        public static void mcbTabellenCreateSync(Form Formulier, ZendatixTextBox tbVoorbeeld, ToolTip ttHelpTekst)
        {
            DataTable dtTabellen = ZendatixMySql.dtAlgemeen(SQLTabellen(), "", "Terug", true);
            Formulieren.MaakMcb(Formulier, tbVoorbeeld, dtTabellen, "mcbTabellen", KolommenTabellen, "TabelNaam", "TabelNaam", ttHelpTekst);
        }

        /// <summary>
        /// mcbBevoegdheidCategorie met de categorieen uit ccBevoegdheidCategorieen (value = CategorieNummer)
        /// </summary>
        public static void mcbBevoegheidCategorieCreate(Form Formulier, ZendatixTextBox tbVoorbeeld, ToolTip ttHelpTekst)
        {
            DataTable dtCategorieen = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen order by CategorieVolgorde", "", "Terug", true);
            // CategorieNummer is listed with width 0 but is still the value column passed to
            // MaakMcb.
            string[,] Kolommen = { { "CategorieCode", "Code", "50" }, { "CategorieOmschrijving", "Categorie", "200" }, { "CategorieNummer", "Nummer", "0" } };
            Formulieren.MaakMcb(Formulier, tbVoorbeeld, dtCategorieen, "mcbBevoegdheidCategorie", Kolommen, "CategorieNummer", "CategorieOmschrijving", ttHelpTekst);
        }

        /// <summary>
        /// mcbVestigingen met de actieve vestigingen uit ccVestigingen (value = VestigingNummer).
        /// Create false: een bestaande mcbVestigingen krijgt alleen de gegevens opnieuw
        /// </summary>
        public static void mcbVestigingenCreate(Form Formulier, ZendatixTextBox tbVoorbeeld, ToolTip ttHelpTekst, bool Create)
        {
            DataTable dtVestigingen = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccVestigingen where VestigingActief = true order by VestigingNummer", "", "Terug", true);
            // The reload branch needs both Create false and an existing MultiColumnComboBox named
            // mcbVestigingen. With Create false and no such control, the code falls through and
            // creates one.
            if (!Create && Formulier.Controls["mcbVestigingen"] is Edneeis.Controls.MultiColumnComboBox mcbBestaand)
            {
                // Swapping the DataSource keeps the existing control and its position, and only
                // refreshes the list of active branches.
                mcbBestaand.DataSource = dtVestigingen;
                return;
            }
            string[,] Kolommen = { { "VestigingNummer", "Nummer", "50" }, { "VestigingNaam", "Vestiging", "200" } };
            Formulieren.MaakMcb(Formulier, tbVoorbeeld, dtVestigingen, "mcbVestigingen", Kolommen, "VestigingNummer", "VestigingNaam", ttHelpTekst);
        }

        /// <summary>
        /// Vult dgvTabelVelden met de velden van TabelNaam uit de tabelveldentabel
        /// </summary>
        public static async Task dgvTabellenCreate(string TabelNaam, ZendatixDataGridView dgvTabelVelden)
        {
            // Fields marked Vervallen are left out, and TabelVeldNummer keeps them in their
            // defined order.
            string sqlTabelVelden = "Select * from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = @TabelNaam and Vervallen = false order by TabelVeldNummer";
            DataTable dtTabelVelden = await clZendatixMySqlParameters.dtAlgemeenAsync(sqlTabelVelden, new MySqlParameter("@TabelNaam", TabelNaam));

            // Clearing the columns first lets repeated calls, for another table, rebuild the grid
            // instead of adding a second set of columns.
            dgvTabelVelden.Columns.Clear();
            dgvTabelVelden.AutoGenerateColumns = false;
            dgvTabelVelden.AllowUserToAddRows = false;
            dgvTabelVelden.pubSQLDGV = sqlTabelVelden;
            dgvTabelVelden.DataSource = dtTabelVelden;
            // The third string of each column names the TabelVeld column of dtTabelVelden it
            // displays.
            Formulieren.AddTekstKolom(dgvTabelVelden, "VeldNaam", "VeldNaam", "TabelVeldNaam", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvTabelVelden, "Type", "Type", "TabelVeldType", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvTabelVelden, "Lengte", "Lengte", "TabelVeldLengte", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddCheckBoxKolom(dgvTabelVelden, "cbPrimary", "PK", "TabelVeldPrimary", 5, "Primary key", false);
        }
    }
}
