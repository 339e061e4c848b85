/*
 * Lets the user mark which tables get a log table. The list comes from the distinct table names in
 * the table-fields table. For each table the log settings table is read, and a CreateLogTable
 * value of 1 checks the editable box. Bewaar writes each row's checkbox back, updating existing
 * settings rows and inserting missing ones with their ClientTabel flag, and then reloads the list.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix {
    public partial class FrmMaakLogboekTabellen : Form {
        public string Connectstring;
        public string NaamTabelVeldenTabel;
        public string ClientTabelPrefix;
        public int AantalCijfersClientTabel;
        public string LogTabel;

        public FrmMaakLogboekTabellen(string Cstring, string naamTabelVeldenTabel, string ClienttabelPrefix, int AantalcijfersClientTabel, string LogTabel) {
            InitializeComponent();
            Connectstring = Cstring;
            NaamTabelVeldenTabel = naamTabelVeldenTabel;
            AantalCijfersClientTabel = AantalcijfersClientTabel;
            ClientTabelPrefix = ClienttabelPrefix;
            WindowState = FormWindowState.Normal;
            this.LogTabel = LogTabel;
        }


        private void knSluiten_Click(object sender, EventArgs e) {
            Close();
        }

        private void FrmMaakLogboekTabellen_Load(object sender, EventArgs e) {
            ToonTabellen();
        }

        /// <summary>
        /// Runs from Load. A null result from the table query closes the form before anything is
        /// bound, and only the cbMaakLog column stays editable.
        /// </summary>
        private async void ToonTabellen() {
            string sqlTabelVelden = "select  distinct TabelNaam, ClientTabel from " + NaamTabelVeldenTabel + " order by TabelNaam";
            DataTable dtTabelVelden = await ZendatixMySql.dtAlgemeenAsync(sqlTabelVelden, Connectstring, "Terug");
            if (dtTabelVelden == null) {
                Close();
                return;
            }
            DgvTabelvelden.DataSource = dtTabelVelden;
            DgvTabelvelden.pubSQLDGV = sqlTabelVelden;
            DgvTabelvelden.Columns.Clear();
            Formulieren.AddTekstKolom(DgvTabelvelden, "TabelNaam", "TabelNaam", "TabelNaam", 30, 0, "", "L", false, true);
            Formulieren.AddCheckBoxKolom(DgvTabelvelden, "ClientTabel", "ClientTabel", "ClientTabel", 15, "");
            Formulieren.AddCheckBoxKolom(DgvTabelvelden, "cbMaakLog", "LogTabel", "cbMaakLog", 15, "", true);
            DgvTabelvelden.Columns["TabelNaam"].ReadOnly = true;
            DgvTabelvelden.Columns["ClientTabel"].ReadOnly = true;
            // Runs one lookup per row; a table with no settings row shows as unchecked.
            foreach (DataGridViewRow dgvr in DgvTabelvelden.Rows) {
                DataTable dtLog = await ZendatixMySql.dtAlgemeenAsync("select * from " + LogTabel +
                                " where TabelNaam='" + MySqlConnector.MySqlHelper.EscapeString(Convert.ToString(dgvr.Cells["TabelNaam"].Value)) + "'", Connectstring,
                            "Terug");
                if (dtLog.Rows.Count > 0) {
                    if (Convert.ToInt32(dtLog.Rows[0]["CreateLogTable"]) == 1) {
                        ((DataGridViewCheckBoxCell)dgvr.Cells["cbMaakLog"]).Value = true;
                    } else {
                        ((DataGridViewCheckBoxCell)dgvr.Cells["cbMaakLog"]).Value = false;
                    }
                } else {
                    ((DataGridViewCheckBoxCell)dgvr.Cells["cbMaakLog"]).Value = false;
                }
            }
        }

        /// <summary>
        /// Reloading after the save rereads the stored flags, so the checkboxes show what the
        /// settings table now holds.
        /// </summary>
        private async void knBewaar_Click(object sender, EventArgs e) {
            await SaveChanges(DgvTabelvelden);
            ToonTabellen();
        }
        /// <summary>
        /// Handles rows one at a time, each with its own lookup and statement. Checkbox values are
        /// joined into the SQL as text, so a checked cell holding true is written as True, which
        /// MySQL reads as 1.
        /// </summary>
        private async Task SaveChanges(DataGridView dataGridView) {
            foreach (DataGridViewRow dgvr in dataGridView.Rows) {
                string upORInsert = "";
                string tabelNaam = MySqlConnector.MySqlHelper.EscapeString(Convert.ToString(dgvr.Cells["TabelNaam"].Value));
                if ((await ZendatixMySql.dtAlgemeenAsync("select * from " + LogTabel + " where TabelNaam='" + tabelNaam + "'", Connectstring, "Terug")).Rows.Count > 0) {
                    // Updates only CreateLogTable; the ClientTabel flag is written on insert only.
                    upORInsert = "update " + LogTabel + " set CreateLogTable=" + dgvr.Cells["cbMaakLog"].Value + " where TabelNaam='" + tabelNaam + "'";
                } else {
                    upORInsert = "insert into " + LogTabel + " (TabelNaam, ClientTabel, CreateLogTable) values ('" + tabelNaam + "'," + dgvr.Cells["ClientTabel"].Value + " , " + dgvr.Cells["cbMaakLog"].Value + ");";
                }
                await ZendatixMySql.RunSQLAsync(upORInsert, Connectstring, true, true);

            }
        }
    }
}
