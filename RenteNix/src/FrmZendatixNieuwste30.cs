/*
 * Shows 30 rows at a time from a query stored in the ccNieuwste30 table, chosen by
 * pubNieuwste30Nummer, with the grid columns laid out from the matching ccNieuwste30Kolommen rows.
 * VulDGVAsync reads the column definitions, loads the stored SQL, fills in the branch placeholder
 * and moves the page by rewriting "0,30" when UpperLimit is above 30. The +30 and -30 buttons
 * change UpperLimit in steps of 30 and reload the grid, and clicking a cell opens its value in a
 * zoom dialog. pubNieuwste30Nummer and pubFormHeader must be set before the form loads.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixNieuwste30 : FrmZendatixBasisSelect
    {
        public FrmZendatixNieuwste30()
        {
            InitializeComponent();
            pubShowActiveBox = false;
            gbActief.Visible = false;
        }

        /// <summary>
        /// With -1 no overview is chosen, so VulDGVAsync clears the columns and loads nothing.
        /// </summary>
        public int pubNieuwste30Nummer = -1;
        public string pubFormHeader = "FormHeader nog niet ingesteld";
       
        DataTable dtNieuwste30Data = new DataTable();
        
        /// <summary>
        /// Upper end of the shown row window: 30 is the first page, and each +30 click adds 30.
        /// </summary>
        int UpperLimit = 30;

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header or row header give index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            FrmZendatixZoom MijnForm = new FrmZendatixZoom();
            MijnForm.pubZoomTekst = dgvSelect.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            MijnForm.ShowDialog();
        }
        protected override async Task VulDGVAsync()
        {
            DataTable dtNieuwste30Kolommen;

            dgvSelect.Columns.Clear();
            if (pubNieuwste30Nummer == -1)
            {
                return;
            }
            // The column definitions are sorted by Nieuwste30KolomVolgorde, so the grid columns
            // are added in that order.
            dtNieuwste30Kolommen = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccNieuwste30Kolommen where Nieuwste30MenuoptieNummer = " + pubNieuwste30Nummer.ToString() + " order by Nieuwste30KolomVolgorde", Program.ConnectString, "Terug", false);
            if (dtNieuwste30Kolommen.Rows.Count == 0)
            {

                // This is only a warning, and the data below still loads without column
                // definitions.
                ZendatixMessageBoxNew.Show("Er zijn nog geen kolommen gedefinieerd voor dit overzicht, waarschuw Zendatix Consultancy");
            }
            // Rows[0] needs a ccNieuwste30 row with this number.
            string SQLString = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccNieuwste30 where Nieuwste30Nummer = " + pubNieuwste30Nummer.ToString(), Program.ConnectString, "", true).Rows[0]["Nieuwste30SQL"].ToString().Replace("%VestigingString%", Program.VestigingString);
            if (UpperLimit > 30)
            {
                // Example: when UpperLimit is 90, "0,30" becomes "60, 30", which is the third page
                // of 30 rows. The stored SQL must contain the exact text "0,30" for paging to take
                // effect.
                SQLString = SQLString.Replace("0,30", (UpperLimit - 30).ToString() + ", 30");
            }
            dtNieuwste30Data = ZendatixMySql.dtAlgemeen(SQLString, Program.ConnectString, "", true);
            dgvSelect.pubSQLDGV = SQLString;
            dgvSelect.DataSource = dtNieuwste30Data;
            for (int r = 0; r < dtNieuwste30Kolommen.Rows.Count; r++)
            {
                string tekstVeldnaam = dtNieuwste30Kolommen.Rows[r]["Nieuwste30KolomVeldnaam"].ToString();
                string tekstVeldHeader = dtNieuwste30Kolommen.Rows[r]["Nieuwste30KolomVeldHeader"].ToString();
                int Breedte = 10;
                // A missing or non-numeric width falls back to 10, and the message shows only for
                // ZendatixMedewerker.
                try
                {
                    Breedte = Convert.ToInt32(dtNieuwste30Kolommen.Rows[r]["Nieuwste30KolomVeldBreedte"]);

                }
                catch
                {
                    if (Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show("Kolombreedte niet gedefinieerd");
                    }

                    Breedte = 10;
                }

                // A date column passes -1 instead of 0 as the decimals argument to AddTekstKolom.
                int ValutaDecimalen = 0;
                if (Convert.ToBoolean(dtNieuwste30Kolommen.Rows[r]["Nieuwste30KolomDatumVeld"]))
                {
                    ValutaDecimalen = -1;
                }
                if (Convert.ToBoolean(dtNieuwste30Kolommen.Rows[r]["Nieuwste30KolomCheckBox"]))
                {
                    Formulieren.AddCheckBoxKolom(dgvSelect, tekstVeldnaam, tekstVeldHeader, tekstVeldnaam, Breedte, tekstVeldHeader, false);
                }
                else
                {
                    Formulieren.AddTekstKolom(dgvSelect, tekstVeldnaam, tekstVeldHeader, tekstVeldnaam, Breedte, ValutaDecimalen, "", "L", false, true, false, false);

                }

            }
        }

        private void FrmZendatixNieuwste30_Load(object sender, EventArgs e)
        {
            this.Text = pubFormHeader + " (FrmZendatixNieuwste30)";
            tbFormulierNaam.Text = "Laatste 30 " + pubFormHeader;

        }

        private void knVelden_Click(object sender, EventArgs e)
        {
            string tekst = "Velden datasource: ";
            // Lists the columns of the last loaded data, so the list is empty before the first
            // load.
            for (int r = 0; r < dtNieuwste30Data.Columns.Count; r++)
            {
                tekst = tekst + "\r\n" + dtNieuwste30Data.Columns[r].ColumnName;
            }
            ZendatixMessageBoxNew.Show(tekst, false);


        }

        private void FrmZendatixNieuwste30_Shown(object sender, EventArgs e)
        {
            dgvSelect.Width = this.Width - 100;
            knZendatixNieuw.Visible = false;
        }
        private async void knPlus30_Click(object sender, EventArgs e)
        {  
           
            UpperLimit = UpperLimit + 30;
            await VulDGVAsync();
        }

        private async void knMinus30_Click(object sender, EventArgs e)
        {
            // 30 is the lowest limit, so the first page cannot go back any further.
            if (UpperLimit>30)
            {
                UpperLimit = UpperLimit - 30;
                await VulDGVAsync();
            }
            else
            {
                ZendatixMessageBoxNew.Show("Dit is de weergave van de laatste 30 regels");
            }
        }
    }
}
