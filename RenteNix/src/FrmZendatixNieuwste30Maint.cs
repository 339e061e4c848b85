/*
 * Edits one Nieuwste30 definition: a menu option name, the parent menu it hangs under, a tooltip,
 * an SQL text and a grid of column definitions stored in the prefixed ccNieuwste30Kolommen table.
 * Load uses pubieuwste30Nummer to fill the controls and the column grid, then builds a table
 * picker whose selection fills dgvTabelVelden. Saving inserts the base row first when no number is
 * shown yet, then hands all fields to Formulieren.SaveStamgegevens2014Async. Adding or editing a
 * column opens a modal dialog and rebuilds the grid afterwards. Running the SQL and the preview
 * both ask for a vestiging first and write it into the shared Program.Vestiging and
 * Program.VestigingString.
 */
using Edneeis.Controls;
using MySqlConnector;
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
	public partial class FrmZendatixNieuwste30Maint : ZendatixForm
	{
		#region form variables

		/// <summary>
		/// The caller sets this before showing the form; only values above 0 make Load read an
		/// existing record, so the default -1 opens an empty form.
		/// </summary>
		public int pubieuwste30Nummer = -1;

		/// <summary>
		/// Load replaces this instance with the control that clMCB.mcbTabellenCreate adds to
		/// Controls under the name "mcbTabellen".
		/// </summary>
		MultiColumnComboBox mcbTabellen = new MultiColumnComboBox();
		/// <summary>
		/// Index of the grid row currently marked, -1 when none, so the previous row can be
		/// unmarked before the next one is marked.
		/// </summary>
		int RegelNummerGemarkeerd = -1;

		public FrmZendatixNieuwste30Maint()
		{
			InitializeComponent();
		}


		#endregion

		private void knSluiten_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private async void knBewaar_Click(object sender, EventArgs e)
		{
			await BewaarAsync();
		}

		private async Task BewaarAsync()
		{
			// The name is checked before the parent menu, so only the first missing field is
			// reported and nothing is written.
			if (tbNieuwste30MenuoptieNaam.Text == "")
			{
				ZendatixMessageBoxNew.Show("Geef de naam van de menuoptie");
				return;
			}

			if (tbNieuwste30VerzamelMenuOptie.Text == "")
			{
				ZendatixMessageBoxNew.Show("geef de naam van de menuoptie waar deze menuoptie onder hoort te hangen");
				return;
			}

			if (tbNieuwste30Nummer.Text == "")
			{
				// Only runs for a new record: the insert stores active, name and parent, and the
				// text of RunSQLAsync's result becomes the record number, so the save below and
				// the column dialogs see a filled number.
				tbNieuwste30Nummer.Text = (await clZendatixMySqlParameters.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccNieuwste30 (Nieuwste30Actief, Nieuwste30MenuoptieNaam, Nieuwste30VerzamelMenuOptie) values (true, @Naam, @Verzamel)",
					new MySqlParameter("@Naam", tbNieuwste30MenuoptieNaam.Text), new MySqlParameter("@Verzamel", tbNieuwste30VerzamelMenuOptie.Text))).ToString();
				// Machine, date and user are set once, on the first save, and are not touched on
				// later saves.
				tbNieuwste30AanmaakComputer.Text = System.Environment.MachineName.ToString();
				tbNieuwste30AanmaakDatum.Text = DateTime.Today.ToShortDateString();
				tbNieuwste30AanmaakGebruiker.Text = Program.Gebruiker;
			}
			// Green marks the saved state; any change in the four text boxes wired to
			// tbNieuwste30MenuoptieNaam_TextChanged turns it yellow again.
			await Formulieren.SaveStamgegevens2014Async(this, "");

			//knBewaar kleuren standaardkleur
			knBewaar.BackColor = Color.Green;

		}


		private async void FrmZendatixNieuwste30Maint_Load(object sender, EventArgs e)
		{
			//pubieuwste30Nummer bij oproep wordt gevuld
			if (pubieuwste30Nummer > 0)
			{
				// The controls must be filled first, because VulDGVKolommen reads the number and
				// name from the text boxes.
				await Formulieren.LaadStamgegevensAsync(this, pubieuwste30Nummer, "", -1);
				VulDGVKolommen();
			}

			// The default selection is removed before the handler is attached, so clearing it does
			// not fill dgvTabelVelden on load.
			await clMCB.mcbTabellenCreate(this, tbTabel, ttZendatix);
			//definieer de mbc
			mcbTabellen = (MultiColumnComboBox)Controls["mcbTabellen"];
			// Remove default selection:
			mcbTabellen.SelectedIndex = -1;

			//maak de eventhandler
			mcbTabellen.SelectedIndexChanged += McbTabellen_SelectedIndexChanged;

		}

		private async void McbTabellen_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The selected value of the picker is passed as the table whose fields fill
			// dgvTabelVelden.
			await clMCB.dgvTabellenCreate(mcbTabellen.SelectedValue.ToString(), dgvTabelVelden);
		}

		private async void VulDGVKolommen()
		{
			// Columns are removed on every call, so each refresh rebuilds the grid and an early
			// return leaves it empty.
			dgvNieuwste30Kolommen.Columns.Clear();
			//tbNieuwste30Nummer leeg, niet beslissen wat we hier doen
			if(tbNieuwste30Nummer.Text == "")
			{
				return;
			}

			//tbNieuwste30MenuoptieNaam leeg, we kunnen geen kolommen vullen
			if (tbNieuwste30MenuoptieNaam.Text == "")
			{
				return;
			}

			// Only a numeric record number reaches the query; it is put into the SQL as quoted
			// text.
			if (!int.TryParse(tbNieuwste30Nummer.Text, out int menuOptieNummer))
			{
				return;
			}

			//ss opbouwen na invullen tbNieuwste30Nummer
			string sqlKolommen = "Select * from " + Program.ApplicatiePrefix + "ccNieuwste30Kolommen where Nieuwste30MenuOptieNummer = '" + menuOptieNummer.ToString() +
							   "' order by Nieuwste30KolomVolgorde";

			DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlKolommen, "", "Terug", false);
			// The data source is bound before the column definitions are added.
			dgvNieuwste30Kolommen.DataSource = dt;
			//SQL vul
			dgvNieuwste30Kolommen.pubSQLDGV = sqlKolommen;

			//onderdelen weergeven
			//set datagridkolommen vast
			Formulieren.AddTekstKolom(dgvNieuwste30Kolommen, "Nieuwste30KolomVolgorde", "Volgorde", "Nieuwste30KolomVolgorde", 10, 0, "", "L",false, true, false, false);
			Formulieren.AddTekstKolom(dgvNieuwste30Kolommen, "Nieuwste30KolomVeldnaam", "Veldnaam", "Nieuwste30KolomVeldnaam", 20, 0, "", "L",false, true, false, false);
			Formulieren.AddTekstKolom(dgvNieuwste30Kolommen, "Nieuwste30KolomVeldheader", "Header", "Nieuwste30KolomVeldheader", 20, 0, "", "L",false, true, false, false);
			Formulieren.AddTekstKolom(dgvNieuwste30Kolommen, "Nieuste30KolomVeldbreedte", "Breedte", "Nieuwste30KolomVeldbreedte", 10, 0, "", "L",false, true, false, false);
			Formulieren.AddCheckBoxKolom(dgvNieuwste30Kolommen, "Nieuwste30KolomDatumVeld", "Datum", "Nieuwste30KolomDatumVeld", 10, "Is deze kolom een datumveld? ", false);
			Formulieren.AddCheckBoxKolom(dgvNieuwste30Kolommen, "Nieuwste30KolomCheckBox", "Check", "Nieuwste30KolomCheckBox", 10, "Is dit een checkboxkolom? ", false);

			//knop bewerk
			Formulieren.AddTekstKolom(dgvNieuwste30Kolommen, "Nieuwste30KolomNummer", "Nummer", "Nieuwste30KolomNummer", 0, 0, "", "L",false, true, false, false);

			// The button column name knBewerk is the value the cell click handler checks for.
			Formulieren.AddButtonKolom(dgvNieuwste30Kolommen, "knBewerk", "Bewerk", 10, "Bewerk deze kolomdefinitie");

			//kleurtjes vullen, tooltips vullen
			await Formulieren.VulKleurtjesAlgemeen(dgvNieuwste30Kolommen);
		}

		private async void knNieuwKolom_Click(object sender, EventArgs e)
		{
			//hulpmiddel, kijken wat de hoogste kolomvolgorde is
			int VolgordeTemp = 1;

			// A new record is saved first; if that stops on a missing name or parent, the number
			// stays empty and the check below ends the click.
			if(tbNieuwste30Nummer.Text == "")
			{
				await BewaarAsync();
			}

			if(tbNieuwste30MenuoptieNaam.Text == "")
			{
				ZendatixMessageBoxNew.Show("De kolom wordt aan de menuoptie gekoppeld, een lege menuoptie is niet toegestaan");
				return;

			}
			if (tbNieuwste30Nummer.Text == "")
			{
				return;
			}
			for (int i = 0; i < dgvNieuwste30Kolommen.Rows.Count; i++)
			{
				int VolgordeTempOld = Convert.ToInt32(dgvNieuwste30Kolommen.Rows[i].Cells["Nieuwste30KolomVolgorde"].Value);
				if (VolgordeTempOld >= VolgordeTemp)
				{
					VolgordeTemp = VolgordeTempOld + 1;
				}
			}
			// ShowDialog blocks until the column dialog closes, so the refresh below sees its
			// changes.
			new FrmZendatixNieuwste30KolomMaint
			{
				pubMenuOptieNaam = tbNieuwste30MenuoptieNaam.Text,
				pubMenuOptieNummer = Convert.ToInt32(tbNieuwste30Nummer.Text),
				pubVolgorde = VolgordeTemp
			}.ShowDialog();

			VulDGVKolommen();
		}

		private async void dgvNieuwste30Kolommen_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			string ColNaam;
			int RijNummer = -1;

			//Er wordt geklikt op een scrollbar waarbij geen column of rijnummer bekend is
			if (e.RowIndex == -1 || e.ColumnIndex == -1)
			{
				return;
			}
			//kolomnaam vinden
			ColNaam = this.dgvNieuwste30Kolommen.Columns[e.ColumnIndex].Name;
			RijNummer = -1;
			RijNummer = e.RowIndex;

			//markeer de gemarkeerde regel

			if (RegelNummerGemarkeerd > -1)
			{
				Formulieren.DGVMarkeerRegel(this.dgvNieuwste30Kolommen, RegelNummerGemarkeerd, false);
			}

			RegelNummerGemarkeerd = RijNummer;

			Formulieren.DGVMarkeerRegel(this.dgvNieuwste30Kolommen, RegelNummerGemarkeerd, true);
			if (ColNaam == "knBewerk")
			{
				// Eerst de muisklik van de grid laten afronden: VulDGVKolommen wist de kolommen
				await Task.Yield();

				new FrmZendatixNieuwste30KolomMaint
				{
					// The key is read from the still-current grid before VulDGVKolommen clears and
					// rebuilds it.
					pubKolomNummer = Convert.ToInt32(dgvNieuwste30Kolommen.Rows[RijNummer].Cells["Nieuwste30KolomNummer"].Value)
				}.ShowDialog();
				VulDGVKolommen();
			}
		}

		private void knUitvoerenSQL_Click(object sender, EventArgs e)
		{
			//elke keer vraag naar vestiging
			FrmVestigingSelect vestigingSelection = new FrmVestigingSelect() { pubHeadingBewerkknop = "Kies" };
			vestigingSelection.ShowDialog();
			// -1 means no vestiging was chosen, so nothing is shown and the shared values stay
			// unchanged.
			if (vestigingSelection.pubVestiging == -1) return;
			Program.Vestiging = vestigingSelection.pubVestiging;
			// The number is zero-padded to AantalCijfersClientTabel digits, e.g. 7 with 3 digits
			// gives "007".
			Program.VestigingString = Program.Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');



			new FrmZendatixSQLResults() { pubSQLSelect = tbNieuwste30SQL.Text }.ShowDialog();
		}

		/// <summary>
		/// Shared by the name, parent, tooltip and SQL boxes to mark unsaved changes.
		/// </summary>
		private void tbNieuwste30MenuoptieNaam_TextChanged(object sender, EventArgs e)
		{
			knBewaar.BackColor = Color.Yellow;
		}

		private void knVoorbeeld_Click(object sender, EventArgs e)
		{
			if (tbNieuwste30MenuoptieNaam.Text == "")
			{
				ZendatixMessageBoxNew.Show("Geef nog een naam, tonen voorbeeld afgebroken");
				return;
			}
			if(tbNieuwste30Nummer.Text == "")
			{
				ZendatixMessageBoxNew.Show("Bewaar eerst de definitie, tonen voorbeeld afgebroken");
				return;
			}
			// The save handler is not awaited, so the dialogs below can open while the save is
			// still running.
			knBewaar_Click(sender, e);

			//elke keer vraag naar vestiging
			FrmVestigingSelect vestigingSelection = new FrmVestigingSelect() { pubHeadingBewerkknop = "Kies" };
			vestigingSelection.ShowDialog();
			if (vestigingSelection.pubVestiging == -1) return;
			Program.Vestiging = vestigingSelection.pubVestiging;
			Program.VestigingString = Program.Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');

			// The preview gets the record number and uses the menu option name as its header,
			// shown maximized.
			new FrmZendatixNieuwste30() { pubNieuwste30Nummer = Convert.ToInt32(tbNieuwste30Nummer.Text), pubFormHeader = tbNieuwste30MenuoptieNaam.Text, WindowState = FormWindowState.Maximized }.ShowDialog();
		}
	}
}
