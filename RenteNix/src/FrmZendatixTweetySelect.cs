/*
 * Lists the stored messages from the table named by NaamTweetyTabel in the inherited select grid,
 * newest date first, with three fixed columns. The caller sets the table name and connection
 * string before the grid fills.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Web;

namespace RenteNix
{
    public partial class FrmZendatixTweetySelect : FrmZendatixBasisSelect
    {
        public String NaamTweetyTabel;
        public String ConnectString;

        public FrmZendatixTweetySelect()
        {
            InitializeComponent();
            // Haal knZendatixNieuw uit de Controls verzameling
            this.Controls["knZendatixNieuw"].Visible = false;
            this.tbFormulierNaam.Visible = false;
        }

        protected async override Task VulDGVAsync()
        {
            String sqlTweets = "Select * from " + NaamTweetyTabel + " order by TweetDatum DESC;";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlTweets, ConnectString, "Terug");

            //Definieer in eerste instantie eigen kolommen
            dgvSelect.AutoGenerateColumns = false;
            // With auto-generation off, only the three columns added below appear, and TweetNummer
            // gets width 0.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlTweets; //wordt gebruikt bij DVE datagridview
            Formulieren.AddTekstKolom(dgvSelect, "TweetNummer", "Nummer", "TweetNummer", 0, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "TweetDatum", "Datum", "TweetDatum", 10, -1, "Datum aanmaken tweet", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "TweetInhoud", "Tweet", "TweetInhoud", 90, 0, "", "L", false, true, false, false);
        }
    }
}
