/*
 * Lists the tables of the MySQL database named in the connection string with their row counts, and
 * gives each row a button that reads that table's columns and checks each one against a separate
 * field-registry table. The load handler sets DataBaseNaam from the connection string, and the
 * grid fill filters INFORMATION_SCHEMA on that name. The click handler reads the table name back
 * from the grid's "table_name" column. If the registry table name is empty on load, the form
 * closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
	public class ZendatixTabelVeldenAnalyse : FrmZendatixBasisSelect
	{//Class
		/// <summary>
		/// Left empty, the load handler replaces it with Program.ConnectString.
		/// </summary>
		public string pubConnectString = "";
		/// <summary>
		/// Registry table name, put unquoted into every registry query; it must be set before the
		/// form loads.
		/// </summary>
		public string pubNaamTabelVeldenTabel = "";
		string DataBaseNaam = "";

        public ZendatixTabelVeldenAnalyse()
        {
            InitializeComponent();
			pubGebruikDGVAsync = true;
			tbFormulierNaam.Text = "TabelVeldenAnalyse";
			gbActief.Visible = false;
			// Shrinks the grid by 50 pixels.
			dgvSelect.Height = dgvSelect.Height - 50;
		}


        private void ZendatixTabelVeldenAnalyse_Load(object sender, EventArgs e)
        {
			//Wat gebeurt er bij laden formulier
            if (pubConnectString == "")
            {
				pubConnectString = Program.ConnectString;
            }

			// The connection string must contain "database"; the 9 skipped characters cover
			// "database=". Example: "server=x;database=rente;uid=u" gives "database=rente;uid=u",
			// end position 14, and Substring(9, 5) yields "rente".
			DataBaseNaam = pubConnectString.Substring(pubConnectString.IndexOf("database", StringComparison.OrdinalIgnoreCase));
			int EindePositie = DataBaseNaam.IndexOf(";");
			// Without a later ";", the name runs to the end of the string.
			if (EindePositie < 0)
			{
				EindePositie = DataBaseNaam.Length;
			}
			DataBaseNaam = DataBaseNaam.Substring(9, EindePositie - 9);


            if (pubNaamTabelVeldenTabel == "")
			{
				ZendatixMessageBoxNew.Show("Naam tabelvelden tabel is niet ingevuld", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				Close();
			}
		}

		/// <summary>
		/// Doubles backslashes and single quotes so the value can sit inside a '...' MySQL string
		/// literal.
		/// </summary>
		private static string MaakSqlTekstVeilig(string Tekst)
		{
			return Tekst.Replace("\\", "\\\\").Replace("'", "''");
		}

		protected override async Task VulDGVAsync()
		{
			//Query maken
			DataTable dt = await ZendatixMySql.dtAlgemeenAsync("SELECT table_name, TABLE_ROWS FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = '" + MaakSqlTekstVeilig(DataBaseNaam) + "';", pubConnectString, "Terug", false);

			// Clearing first stops columns piling up on every refresh.
			dgvSelect.Columns.Clear();

			// Only the columns added below are shown.
			dgvSelect.AutoGenerateColumns = false;

			dgvSelect.DataSource = dt;

			// The column is named "table_name" because the click handler reads the cell by that
			// name.
			Formulieren.AddTekstKolom(dgvSelect, "table_name", "Naam", "table_name", 30, 0, "", "L", false, true, false, false);
			Formulieren.AddTekstKolom(dgvSelect, "TABLE_ROWS", "Rijen", "TABLE_ROWS", 10, 0, "", "L", false, true, false, false);

			Formulieren.AddButtonKolom(dgvSelect, "knAnalyseer", "Analyseer", 10, "Analyseer deze tabel");
		}

		protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			//Wat gebeurt er bij klikken op dgvSelect
			if (e.RowIndex == -1 || e.ColumnIndex == -1)
			{
				return;
			}

			string KolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;
			int RegelGekozen = -1;
			RegelGekozen = e.RowIndex;

			// Only one row is highlighted at a time, so the previous one is unmarked first.
			if (RegelNummerGemarkeerd > -1)
			{
				Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
			}

			RegelNummerGemarkeerd = RegelGekozen;
			Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

			// Clicks on other cells only move the highlight.
			if (KolomNaam == "knAnalyseer")
			{
				string TabelNaam = dgvSelect.Rows[e.RowIndex].Cells["table_name"].Value.ToString();
                // Backticks in the name are doubled to keep it inside the quoted identifier.
                DataTable dtVelden = await ZendatixMySql.dtAlgemeenAsync("Describe `" + TabelNaam.Replace("`", "``") + "`", pubConnectString, "Terug", false);
                bool ClientTabel = true;

                if (ZendatixMessageBoxNew.Show("Is dit een clienttabel? ", "Client", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") == DialogResult.No)
                {
                    ClientTabel = false;
                }

                // The registry's row count is the base for new field numbers.
                DataTable dtLaatsteRegelNummer = await ZendatixMySql.dtAlgemeenAsync("Select count(*) as Aantal from " + pubNaamTabelVeldenTabel, pubConnectString, "Terug", false);

				int AantalBestaandeRegels = Convert.ToInt32(dtLaatsteRegelNummer.Rows[0]["Aantal"]);
				string MySQLDatum = ZendatixMySql.MaakMySqlDatum(DateTime.Today, true);

                for (int i = 0; i < dtVelden.Rows.Count; i++)
                {//Begin for
                    string TabelVeldNaam = dtVelden.Rows[i]["Field"].ToString();
                    string TabelVeldType = "Varchar";
                    int TabelVeldLengte = 0;
                    bool TabelVeldPrimary = false;
                    bool TabelVeldIndex = false;

                    // Fields already recorded for this table are skipped, so rerunning the
                    // analysis adds nothing twice.
                    if ((await ZendatixMySql.dtAlgemeenAsync("Select * from " + pubNaamTabelVeldenTabel + " where TabelNaam = '" + MaakSqlTekstVeilig(TabelNaam) + "' and TabelVeldNaam = '" + MaakSqlTekstVeilig(TabelVeldNaam) + "'", pubConnectString, "Terug", false)).Rows.Count == 0)
                    {
                        // New fields are numbered after the existing rows. Example: with 12 rows
                        // and two new fields, they get 13 and 14.
                        AantalBestaandeRegels++;

                        string sqlInsert = "Insert into " + pubNaamTabelVeldenTabel + "(TabelVeldNummer, TabelNaam, TabelVeldNaam, ClientTabel, TabelVeldType, TabelVeldLengte, TabelVeldNullable, Standaard, TabelVeldPrimary, TabelVeldIndex, Datum ) values ( " + AantalBestaandeRegels.ToString() + ", '" + TabelNaam + "', '" + TabelVeldNaam + "', " + ClientTabel.ToString() + ", '" + TabelVeldType + "', " + TabelVeldLengte.ToString() + ", " + TabelVeldPrimary.ToString() + ", " + TabelVeldIndex.ToString() + ", " + MySQLDatum + ")";

						ZendatixMessageBoxNew.Show("Experimenteel stadium, wordt nog niet weggeschreven", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                    
                } //End for

            }

        }

		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
			this.gbActief.SuspendLayout();
			this.SuspendLayout();
			// 
			// ttZendatix
			// 
			this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
			this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
			// 
			// ZendatixTabelVeldenAnalyse
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1017, 489);
			this.Name = "ZendatixTabelVeldenAnalyse";
			this.Text = "ZendatixTabelVeldenAnalyse";
			this.Load += new System.EventHandler(this.ZendatixTabelVeldenAnalyse_Load);
			((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
			this.gbActief.ResumeLayout(false);
			this.gbActief.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        } //End procedure InitializeComponent


    } //End class ZendatixTabelVeldenAnalyse

} //End Namespace RenteNix
