/*
 * Shows rows from a SQL log table in the inherited grid, filtered by the date, branch, user,
 * computer and text boxes above it. VulDGVAsync overrides the base select form's loader: it fills
 * empty date boxes, builds one SELECT from every non-empty filter, binds the result and redefines
 * the columns. Both refresh buttons and the "Oud" button call it. Clicking a grid cell opens the
 * logged statement in a zoom window or a run window.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class ZendatixLogSQL : FrmZendatixBasisSelect
    {
        public ZendatixLogSQL() : base()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            // The grid moves down 50 pixels and loses 100 in height, which leaves room for the
            // filter boxes above it.
            dgvSelect.Top += 50;
            dgvSelect.Height -= 100;
            // "Zoekfunctie" acts as a placeholder that VulDGVAsync treats as no text filter.
            tbFormulierNaam.Text = "Zoekfunctie";
            // The branch filter is filled in from the start, so the first load shows only this
            // branch.
            tbVestiging.Text = Program.Vestiging.ToString();
            gbActief.Visible = false;
        } // Standard New

        /// <summary>
        /// Null becomes "" and backslashes and single quotes are doubled before the text goes
        /// between quotes, so O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlTekst(string tekst)
        {
            return (tekst ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        protected async override Task VulDGVAsync()
        {
            this.Refresh();

            String sqlTabel = "LogSQL";
            // For template applications the prefixed ccLogSQL table is read, unless the "Oud"
            // button's back colour is yellow.
            if (Program.pubApplicatieVanTemplate)
            {
                sqlTabel = Program.ApplicatiePrefix + "ccLogSQL";
                if (knOudLogSQL.BackColor == System.Drawing.Color.Yellow)
                {
                    sqlTabel = "LogSQL";
                }
            }

            // Empty dates default to the last 24 hours. The lower bound is exclusive and the upper
            // bound inclusive.
            if (tbDatumVanaf.Text == "")
            {
                tbDatumVanaf.Text = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now.AddDays(-1), false);
            }
            if (tbDatumTM.Text == "")
            {
                tbDatumTM.Text = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false);
            }

            string sql = "Select * from " + sqlTabel + " where uitvoerdatum > '" + SqlTekst(tbDatumVanaf.Text) + "'  and uitvoerdatum <= '" + SqlTekst(tbDatumTM.Text) + "'  ";
            if (tbGebruiker.Text != "")
            {
                sql += " and Gebruiker = '" + SqlTekst(tbGebruiker.Text) + "'";
            }

            if (tbComputer.Text != "")
            {
                sql += " and Computer = '" + SqlTekst(tbComputer.Text) + "'";
            }

            if (tbVestiging.Text != "")
            {
                sql += " and Vestiging = '" + SqlTekst(tbVestiging.Text) + "'";
            }

            // Any other non-empty text in the form name box becomes a substring match on the
            // logged SQL.
            if ((tbFormulierNaam.Text != "Zoekfunctie") && (tbFormulierNaam.Text != ""))
            {
                sql += " and sqlExecuted like '%" + SqlTekst(tbFormulierNaam.Text) + "%'";
            }
            sql += " order by Uitvoerdatum desc ";
            dgvSelect.pubSQLDGV = sql;

            DataTable dtDGV = await ZendatixMySql.dtAlgemeenAsync(sql, Program.ConnectString, "Terug", false);

            // Columns are cleared before rebinding so the AddTekstKolom calls below define the
            // columns from scratch.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtDGV;
            // "nvt" stays in the box when the query returns no table.
            tbAantal.Text = "nvt";
            if (dtDGV != null)
            {
                tbAantal.Text = dtDGV.Rows.Count.ToString();
            }

            // Nu de kolommen naar wens zetten
            Formulieren.AddTekstKolom(dgvSelect, "VolgNummer", "Volgnummer", "Volgnummer", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "UitvoerDatum", "Datum", "Uitvoerdatum", 10, -1, "Kolomnaam = UitvoerDatum, datasource = Uitvoerdatum", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "UitvoerTijd", "Tijd", "Uitvoerdatum", 10, -2, "Kolomnaam = UitvoerTijd, datasource = Uitvoerdatum", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Gebruiker", "Gebruiker", "Gebruiker", 7, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Computer", "Computer", "Computer", 7, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "VersieNummer", "Versie", "VersieNummer", 7, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Omgeving", "Omgeving", "Omgeving", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "sqlExecuted", "sql", "sqlExecuted", 60, 0, "", "L", false, true, false, false);
            Formulieren.AddButtonKolom(dgvSelect, "knSQL", "SQL", 5, "Voer SQL nog een keer uit");
            Formulieren.AddTekstKolom(dgvSelect, "Vestiging", "Vest", "Vestiging", 5, 0, "", "L", false, true, false, false);
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header row or row header have index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            String kolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;

            if (kolomNaam == "sqlExecuted")
            {
                FrmZendatixZoom ZoomFormulier = new FrmZendatixZoom();
                ZoomFormulier.pubZoomTekst = dgvSelect.Rows[e.RowIndex].Cells["sqlExecuted"].Value.ToString();
                ZoomFormulier.ShowDialog();
            }

            if (kolomNaam == "knSQL")
            {
                FrmZendatixRunSQL pubRunFormulier = new FrmZendatixRunSQL();
                // Backticks in the logged statement are turned into single quotes before it is
                // handed to the run window.
                pubRunFormulier.pubSQLToRun = dgvSelect.Rows[e.RowIndex].Cells["sqlExecuted"].Value.ToString().Replace("`", "'");
                pubRunFormulier.ShowDialog();
            }
        }

        private async void knVervers_Click_1(object sender, EventArgs e)
        {
            // Moves the end date to the current time before reloading, so newer log rows appear.
            // The start date stays as it is.
            tbDatumTM.Text = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false);
            await VulDGVAsync();
        }

        private void ZendatixLogSQL_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads with the dates as they are.
        /// </summary>
        private async void knVervers2_Click(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        private async void knOudLogSQL_Click(object sender, EventArgs e)
        {
            // Switches the form's background between yellow and white, then reloads.
            if (this.BackColor == System.Drawing.Color.Yellow)
            {
                this.BackColor = System.Drawing.Color.White;
            }
            else
            {
                this.BackColor = System.Drawing.Color.Yellow;
            }
            await VulDGVAsync();
        }
    }
}
