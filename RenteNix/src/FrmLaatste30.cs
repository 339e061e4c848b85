/*
 * Shows the 30 newest rows of a configurable table in the inherited selection grid. The table name
 * is optionally expanded for a client table, and the sort column is taken from the table field
 * metadata. The grid is then rebuilt with automatically generated columns, and the colours are
 * applied last.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Toont de laatste 30 records van pubTabelNaam, aflopend gesorteerd op de primary key uit de tabelveldentabel
    /// </summary>
    public partial class FrmLaatste30 : RenteNix.FrmZendatixBasisSelect
    {
        /// <summary>
        /// When true, pubTabelNaam is expanded with the application prefix and vestiging string.
        /// For example, prefix "rn", vestiging "001" and "Klant" give "rn001Klant".
        /// </summary>
        public bool pubClientTabel = false;
        public string pubNaamTabelVeldenTabel = "";
        public string pubTabelNaam = "";

        public FrmLaatste30()
            : base()
        {
            InitializeComponent();
            this.Name = "FrmLaatste30";

            // Both the active filter and the new button are hidden because this form only displays
            // rows.
            this.gbActief.Visible = false;
            this.knZendatixNieuw.Visible = false;
        }

        protected override async Task VulDGVAsync()
        {
            string TabelNaam = pubClientTabel ? Program.ApplicatiePrefix + Program.VestigingString + pubTabelNaam : pubTabelNaam;
            this.tbFormulierNaam.Text = "Laatste 30: " + TabelNaam;

            // The metadata is looked up by the unprefixed table name. If several primary columns
            // exist, only the one with the lowest TabelVeldNummer is used for sorting.
            DataTable dtSleutel = await clZendatixMySqlParameters.dtAlgemeenAsync("Select TabelVeldNaam from " + pubNaamTabelVeldenTabel + " where TabelNaam = @TabelNaam and TabelVeldPrimary = 1 order by TabelVeldNummer",
                new MySqlParameter("@TabelNaam", pubTabelNaam));
            if (dtSleutel.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen primary key gevonden voor " + pubTabelNaam + " in " + pubNaamTabelVeldenTabel);
                return;
            }

            string sqlLaatste30 = "Select * from " + TabelNaam + " order by " + dtSleutel.Rows[0]["TabelVeldNaam"].ToString() + " desc limit 30";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlLaatste30, Program.ConnectString, "Terug");

            // Clearing first removes columns generated for a previously shown table before the new
            // DataTable generates its own.
            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = true;
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlLaatste30;

            await base.VulKleurtjes();
        }
    }
}
