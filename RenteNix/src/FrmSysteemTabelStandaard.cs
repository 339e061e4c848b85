/*
 * Maintains the standard system table (number, description, text value and numeric value) in an
 * editable grid and spreads description changes to the system table of each vestiging. The Bewaar
 * cell saves one row at a time: it upserts the row and then updates the description in every
 * vestiging table. The Bewaar button saves all rows at once. The Opties cell stores the clicked
 * number in SysteemTabelNummer, which the context menu handlers later use to list that value per
 * vestiging or to delete it. ControleerRegel guards both save paths, and each reload applies a
 * description filter taken from tbFormulierNaam.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmSysteemTabelStandaard : FrmZendatixBasisSelect
    {
        /// <summary>
        /// Name of the standard table. When it is empty at load time, VulDGVAsync fills in the
        /// application's ccSysteemTabel.
        /// </summary>
        public string PubNaamSysteemTabelStandaard = "";
        public string pubNaamVestigingTabel = Program.ApplicatiePrefix + "ccVestigingen";
        /// <summary>
        /// This field is static, so the connection string given to the parameter constructor is
        /// shared by all instances. Only the grid-wide save uses it.
        /// </summary>
        private static string connectstring = "";
        /// <summary>
        /// Set by the Opties cell before the context menu opens; it stays -1 until then.
        /// </summary>
        private int SysteemTabelNummer = -1;
        public FrmSysteemTabelStandaard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a single-quoted MySQL
        /// literal; for example, O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return waarde.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Prepares text for a DataTable.Select LIKE pattern. The wildcards * and % and the
        /// brackets are each wrapped in brackets so they match literally, and a quote is doubled;
        /// "50%" becomes "50[%]".
        /// </summary>
        private static string LikeTekst(string waarde)
        {
            return string.Concat(waarde.Select(c =>
                c == '*' || c == '%' || c == '[' || c == ']' ? "[" + c + "]" :
                c == '\'' ? "''" : c.ToString()));
        }

        /// <summary>
        /// Accepts only an optional sign, digits and a dot as decimal separator, in invariant
        /// culture. "-3.5" passes, while "3,5", "1e3", a value with a leading space, and null fail.
        /// </summary>
        private static bool IsGetal(object waarde)
        {
            decimal getal;
            return waarde != null && decimal.TryParse(waarde.ToString(),
                NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture, out getal);
        }

        /// <summary>
        /// The new-value form opens on the standard table because its pubVestiging stays -1. The
        /// grid is reloaded after that form closes so added rows appear.
        /// </summary>
        protected override async void Nieuw()
        {
            FrmSysteemTabelWaardes f = new FrmSysteemTabelWaardes();
            f.ShowDialog();
            await VulDGVAsync();
        }

        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string KolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;
            if (KolomNaam == "knBewaar")
            {
                // ControleerRegel may set an empty nWaarde to 0 when sWaarde is filled, so such a
                // row then passes the numeric check below.
                if(!ControleerRegel(e.RowIndex))return;
                if (!IsGetal(dgvSelect.Rows[e.RowIndex].Cells["Volgnummer"].Value) || !IsGetal(dgvSelect.Rows[e.RowIndex].Cells["nWaarde"].Value))
                {
                    ZendatixMessageBoxNew.Show("Vul een numeriek volgnummer en nWaarde in (regelnummer) " + e.RowIndex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return;
                }
                string Omschrijving = dgvSelect.Rows[e.RowIndex].Cells["Omschrijving"].Value.ToString();
                // Upsert on the table's unique key: a new Volgnummer is inserted, and an existing
                // one gets its nWaarde, sWaarde and Omschrijving overwritten. Volgnummer and
                // nWaarde go in unquoted, which is why they were checked as numbers first.
                await ZendatixMySql.RunSQLAsync("Insert into " + PubNaamSysteemTabelStandaard + 
                    "(Volgnummer, Omschrijving, nWaarde, sWaarde) values (" +
                    dgvSelect.Rows[e.RowIndex].Cells["Volgnummer"].Value.ToString() + ", '" + SqlTekst(Omschrijving) +"'," +
                    dgvSelect.Rows[e.RowIndex].Cells["nWaarde"].Value.ToString() + ", '" +
                    SqlTekst(dgvSelect.Rows[e.RowIndex].Cells["sWaarde"].Value.ToString()) + 
                    "') on duplicate key update " +
                    "nWaarde = " + dgvSelect.Rows[e.RowIndex].Cells["nWaarde"].Value.ToString() + ", " +
                    "sWaarde = '"+ SqlTekst(dgvSelect.Rows[e.RowIndex].Cells["sWaarde"].Value.ToString()) + "', " +
                    "Omschrijving = '" + SqlTekst(dgvSelect.Rows[e.RowIndex].Cells["Omschrijving"].Value.ToString()) + "'", "", true, true, "Aanroepende functie niet ingesteld");

                // Wijzig de bijbehorende omschrijving in alle onderliggende vestigingen
                
                string sqlVestigingen = "Select * from " + Program.ApplicatiePrefix + "ccVestigingen";
                DataTable dtVestigingen = ZendatixMySql.dtAlgemeen(sqlVestigingen, Program.ConnectString,"",true);

                string VolgNummerSysteemTabel = dgvSelect.Rows[e.RowIndex].Cells["Volgnummer"].Value.ToString();
                // An empty description or number skips the spread to the vestigingen, leaving
                // their descriptions unchanged.
                if (Omschrijving != "" && VolgNummerSysteemTabel != "")
                {
                    for (int i = 0; i < dtVestigingen.Rows.Count; i++)
                    {
                        string vesNummerString = dtVestigingen.Rows[i]["VestigingNummer"].ToString();
                        // Each vestiging table name is the prefix plus the number padded with
                        // zeros to AantalCijfersClientTabel digits; for example, 7 with 3 digits
                        // gives "007SysteemTabel". Only Omschrijving changes there, and the values
                        // of each vestiging stay as they are.
                        vesNummerString = vesNummerString.PadLeft(Program.AantalCijfersClientTabel, '0');
                        await ZendatixMySql.RunSQLAsync("update " + Program.ApplicatiePrefix + vesNummerString +
                            "SysteemTabel set Omschrijving = '" + SqlTekst(Omschrijving) + "' where Volgnummer = "
                            + VolgNummerSysteemTabel, "", true, true, "Aanroepende functie niet ingesteld");
                    }
                }

                // Geef bewaar knop groen teken bij de behandelde regel
                ZendatixDGVButtonCell knop = (ZendatixDGVButtonCell)dgvSelect.Rows[e.RowIndex].Cells["knBewaar"];
                knop.FlatStyle = FlatStyle.Popup;
                knop.Style.BackColor = Color.Green;
            }
            else
            {
                if (KolomNaam == "knOpties")
                {
                    // The number is kept in the field because the menu handlers run later and
                    // receive no row information.
                    SysteemTabelNummer = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["VolgNummer"].Value);
                    ContextMenuStrip cms = new ContextMenuStrip();
                    // Disposal is posted with BeginInvoke so the menu is released only after its
                    // Closed event has finished. A fresh menu is built on every click.
                    cms.Closed += (s, a) => BeginInvoke(new Action(cms.Dispose));
                    ToolStripMenuItem mi1 = new ToolStripMenuItem("Systeemtabelwaarde", null, SysteemTabelWaardes);
                    mi1.ToolTipText = "Laat de waarde van dit systeemteemtabelnummer van alle vestigingen zien";
                    cms.Items.Add(mi1);
                    ToolStripMenuItem mi2 = new ToolStripMenuItem("Verwijder", null, SysteemTabelVervallen);
                    mi2.ToolTipText = "Verwijder dit systeemtabelnummer";
                    cms.Items.Add(mi2);
                    // The menu appears at three quarters of the grid's width and level with the
                    // clicked row. For row 4 with 22-pixel rows, the top is the grid's top plus 50
                    // + 88.
                    int left = this.Controls["dgvSelect"].Left + (int)(0.75 * this.Controls["dgvSelect"].Width);
                    int top = this.Controls["dgvSelect"].Top + 50 + e.RowIndex * dgvSelect.Rows[0].Height;
                    cms.Show(left, top);
                }
            }

        }

        private async void SysteemTabelWaardes(object sender, EventArgs e)
        {
            if (pubNaamVestigingTabel =="")
            {
                ZendatixMessageBoxNew.Show("Stel de naam van de vestigingtabel nog in, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // Every vestiging in the configured vestiging table is visited.
            DataTable dtVestigingen = await ZendatixMySql.dtAlgemeenAsync("Select VestigingNummer from " +
                pubNaamVestigingTabel, Program.ConnectString, "Terug", false);
            string Mededeling = "De waarde van systeemtabelnummer " + SysteemTabelNummer.ToString() + " in de diverse vestigingen:";
            for(int i = 0; i < dtVestigingen.Rows.Count; i++)
            {
                // The number goes through Convert.ToInt32 before padding, so it is formatted the
                // same way as the vestiging table names built elsewhere.
                string VestigingNummer = Convert.ToInt32(dtVestigingen.Rows[i]["VestigingNummer"]).ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
                DataTable dtWaarde = await ZendatixMySql.dtAlgemeenAsync("Select nWaarde from " + Program.ApplicatiePrefix + VestigingNummer + "SysteemTabel where Volgnummer = " + SysteemTabelNummer.ToString(),
                    Program.ConnectString, "Terug", false);
                // A vestiging whose table has no row for this number is reported as not
                // initialised rather than skipped, so the message lists every vestiging.
                if (dtWaarde.Rows.Count == 0)
                {
                    Mededeling = Mededeling + "\r\n" + VestigingNummer + " waarde niet geïnitialiseerd";
                }
                else
                {
                    Mededeling = Mededeling + "\r\n" + VestigingNummer + " waarde " + dtWaarde.Rows[0]["nWaarde"].ToString();
                }
            }
            ZendatixMessageBoxNew.Show(Mededeling, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }
        private async void SysteemTabelVervallen(object sender, EventArgs e)
        {
            // Removes the number only from the standard table; the vestiging tables keep their
            // rows. The grid is refreshed afterwards.
            await ZendatixMySql.RunSQLAsync("Delete from " + PubNaamSysteemTabelStandaard + " where Volgnummer = " + SysteemTabelNummer.ToString(), "", true, true, "Aanroepende functie niet ingesteld");
            await VerversAsync();
        }

        /// <summary>
        /// Runs when the user starts a new grid row. The yellow save button marks unsaved input
        /// until knBewaar_Click turns it green.
        /// </summary>
        protected override void DefaultValuesNeeded(DataGridViewRowEventArgs e)
        {
            knBewaar.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Used when the caller supplies the table and connection. The form is attached to the
        /// named open form as MDI parent, and the new button is hidden so that rows are added in
        /// the grid itself.
        /// </summary>
        public FrmSysteemTabelStandaard(string ConnectString, string NaamSysteemTabelStandaard, string NaamMDIParentFormulier)
        {
            InitializeComponent();
            if (NaamMDIParentFormulier != "")
            {
                // Any failure to find or attach the parent is ignored, and the form then stays
                // stand-alone.
                try
                {
                    this.MdiParent = Application.OpenForms[NaamMDIParentFormulier];
                }
                catch { }
            }
            connectstring = ConnectString;
            PubNaamSysteemTabelStandaard = NaamSysteemTabelStandaard;
            this.Controls["knZendatixNieuw"].Visible = false;
        }

        protected override async Task VulDGVAsync()
        {
            DataTable dtSystTab = new DataTable();
            string sqlSysteemTabel = "sql nog te vullen";

            // With no configured table name, the default is written into the field, so later saves
            // and deletes use that same table.
            if (PubNaamSysteemTabelStandaard == "")
            {
                this.PubNaamSysteemTabelStandaard = Program.ApplicatiePrefix + "ccSysteemTabel";
                sqlSysteemTabel = "Select * from " + PubNaamSysteemTabelStandaard + " order by Volgnummer;";
                try
                {
                    dtSystTab = await ZendatixMySql.dtAlgemeenAsync(sqlSysteemTabel, Program.ConnectString, "Terug", false);
                }
                catch
                {
                    ZendatixMessageBoxNew.Show("Roep de constructor met parameters aan, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return;
                }
            }
            else
            {
                // The base fill runs first; its grid contents are then replaced by the rows read
                // below.
                await base.VulDGVAsync();
                sqlSysteemTabel = "Select * from " + PubNaamSysteemTabelStandaard + " order by Volgnummer;";
                dtSystTab = await ZendatixMySql.dtAlgemeenAsync(sqlSysteemTabel, Program.ConnectString, "Terug", false);
            }
            if (this.tbFormulierNaam.Text != "")
            {
                // Keeps only rows whose Omschrijving contains the search text anywhere; the stars
                // on both sides act as wildcards around the escaped text.
                DataRow[] gevonden = dtSystTab.Select("Omschrijving like '*" + LikeTekst(tbFormulierNaam.Text) + "*'");
                // CopyToDataTable throws on an empty set, so when nothing matches, an empty clone
                // keeps the columns for the grid.
                dtSystTab = gevonden.Length > 0 ? gevonden.CopyToDataTable() : dtSystTab.Clone();
            }

            dgvSelect.Columns.Clear();
            // The columns are built explicitly below rather than generated, so only these four
            // fields and two buttons are shown, in this order.
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = dtSystTab;
            dgvSelect.pubColumnsReadOnly = false;
            dgvSelect.AllowUserToAddRows = true;
            dgvSelect.pubSQLDGV = sqlSysteemTabel;

            Formulieren.AddTekstKolom(dgvSelect, "VolgNummer", "VolgNummer", "Volgnummer", 10, 0, "Geef een uniek nummer aan de systeemtabelwaarde", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Omschrijving", "Omschrijving", "Omschrijving", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "sWaarde", "sWaarde", "sWaarde", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "nWaarde", "nWaarde", "nWaarde", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", 5, "Opties met betrekking tot deze systeemtabelwaarde");
            Formulieren.AddButtonKolom(dgvSelect, "knBewaar", "Bewaar", 10, "Bewaar deze regel");

            // With more than 20 rows, the view scrolls to the last row, which is the new-row line.
            if (dgvSelect.Rows.Count > 20) dgvSelect.FirstDisplayedScrollingRowIndex = dgvSelect.Rows.Count - 1;

            // Erftovoren wordt uitgezet; er ontstaat anders een rare rand om de grid
            dgvSelect.Anchor = AnchorStyles.None;
            // The grid takes the form's height minus its own top and 105 pixels.
            dgvSelect.Height = this.Height - dgvSelect.Top - 105;
            dgvSelect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        private async void knBewaar_Click(object sender, EventArgs e)
        {
            // Rows.Count - 1 skips the trailing new-row placeholder that AllowUserToAddRows adds.
            // The first row that fails stops the whole save before anything is written.
            for(int i = 0;i < dgvSelect.Rows.Count - 1; i++)
            {
                if (!ControleerRegel(i)) return;
            }
            string[] lijst = { "Omschrijving", "sWaarde", "nWaarde" };
            // Writes every row of the bound table with VolgNummer as key, for the three listed
            // columns, using the connection string from the parameter constructor.
            await Formulieren.BewaarDataGridViewAsync(PubNaamSysteemTabelStandaard, "VolgNummer", (DataTable)dgvSelect.DataSource, lijst, false, connectstring);
            knBewaar.BackColor = Color.Green;
        }

        /// <summary>
        /// Checks in order that a number is present, that a description is present, and that at
        /// least one of the two values is present. A row with only sWaarde gets nWaarde 0. On the
        /// first failure it shows a message naming the row index and returns false.
        /// </summary>
        private bool ControleerRegel (int RegelNummer)
        {
            if (dgvSelect.Rows[RegelNummer].Cells["VolgNummer"].Value == null)
            {
                ZendatixMessageBoxNew.Show("Vul een volgnummer in (regelnummer) " + RegelNummer.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            if (dgvSelect.Rows[RegelNummer].Cells["Omschrijving"].Value == null)
            {
                ZendatixMessageBoxNew.Show("Vul een omschrijving in (regelnummer) " + RegelNummer.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            if (dgvSelect.Rows[RegelNummer].Cells["sWaarde"].Value == null && dgvSelect.Rows[RegelNummer].Cells["nWaarde"].Value == null)
            {
                ZendatixMessageBoxNew.Show("Vul een sWaarde of nWaarde in (regelnummer) " + RegelNummer.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            if (dgvSelect.Rows[RegelNummer].Cells["sWaarde"].Value != null && dgvSelect.Rows[RegelNummer].Cells["nWaarde"].Value == null)
            {
                dgvSelect.Rows[RegelNummer].Cells["nWaarde"].Value = 0;
            }
            return true;
        }

        private void FrmSysteemTabelStandaard_Load(object sender, EventArgs e)
        {
            // The filter starts empty, so the first load shows all rows.
            tbFormulierNaam.Text = "";

        }

        private async void knZoek_Click(object sender, EventArgs e)
        {
            // Reloads using the current text in tbFormulierNaam as the description filter.
            await this.VulDGVAsync();
        }
    }
}
