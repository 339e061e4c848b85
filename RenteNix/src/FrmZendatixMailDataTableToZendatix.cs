/*
 * Maintains the ccMailDataTableToZendatix table of mail table names, each with a MailTable flag,
 * shown in the shared selection grid sorted by name. A Toggle button on a row flips that row's
 * flag in the database and then reloads the grid. Nieuw adds a name entered in an input box.
 * According to the form's caption, the list names datatables that do not have to be mailed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace RenteNix
{
    public partial class FrmZendatixMailDataTableToZendatix : FrmZendatixBasisSelect
    {
        private int RegelNummer = -1;

        public FrmZendatixMailDataTableToZendatix()
        {
            InitializeComponent();
        }

        protected override async Task VulDGVAsync()
        {
            string sqlMailDataTableToZendatix = "Select * from " + Program.ApplicatiePrefix + "ccMailDataTableToZendatix order by MailTableName";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlMailDataTableToZendatix,Program.ConnectString);
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlMailDataTableToZendatix;
            Formulieren.AddTekstKolom(dgvSelect, "MailTableNummer", "Nummer", "MailTableNummer", 10);
            Formulieren.AddTekstKolom(dgvSelect, "MailTableName", "Naam", "MailTableName", 80);
            // The checkbox only shows the stored flag; the value is changed through the Toggle
            // button.
            Formulieren.AddCheckBoxKolom(dgvSelect, "MailTable", "Mailen", "MailTable", 10, "Deze MailHeader versturen? ", false);
            Formulieren.AddButtonKolom(dgvSelect, "knToggle", "Toggle", 10, "Toggle de waarde van deze MailHeader");

        }

        protected override async void DgvSelect_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            if (e.ColumnIndex == -1) return;
            string Kolomnaam = dgvSelect.Columns[e.ColumnIndex].Name;
            RegelNummer = e.RowIndex;

            if (RegelNummerGemarkeerd > -1)
            { Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false); }
            RegelNummerGemarkeerd = RegelNummer;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            if (Kolomnaam == "knToggle")
            {
                // NOT MailTable flips the flag in the database for the row's MailTableNummer, and
                // the reload that follows makes the checkbox show the new value.
                ZendatixMySql.RunSQL("Update " + Program.ApplicatiePrefix + "ccMailDataTableToZendatix set MailTable = NOT MailTable where MailTableNummer = " + dgvSelect.Rows[RegelNummer].Cells["MailTableNummer"].Value.ToString());
                await VulDGVAsync();
            }
        }

        protected override async void Nieuw()
        {
            // Names shorter than five characters are rejected with no insert: "Rent" is refused
            // and "Rente" is accepted, and an empty answer is refused too.
            string NaamMarkdown = InputBox.Show("Geef naam niet meer te versturen MailTable (zie onderwerp emailtje)", "", "").Text;
            if (NaamMarkdown.Length < 5) return;
            // Only MailTableName is supplied; the text is escaped and quoted.
            ZendatixMySql.RunSQL("Insert into " + Program.ApplicatiePrefix + "ccMailDataTableToZendatix (MailTableName) values ('" + MySqlConnector.MySqlHelper.EscapeString(NaamMarkdown) + "');");
            await VulDGVAsync();
            ZendatixMessageBoxNew.Show("Client computers die deze tabel al hebben verzonden moeten BeterSys opnieuw opstarten, of ververs stamgegevens uitvoeren");
        }

        private void FrmZendatixMailDataTableToZendatix_Load(object sender, EventArgs e)
        {
            // Reuses the base form's name box as an instruction line, widened to 200 pixels.
            tbFormulierNaam.Text = "Geef hier de datatables die niet gemaild hoeven te worden";
            tbFormulierNaam.Width = 200;
        }
    }
}
