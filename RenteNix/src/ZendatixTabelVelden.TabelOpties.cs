/*
 * Handles the per-table options of the table-definition form. It produces C# snippets as text for
 * a data-loading method and for a maintenance form's Load event. It keeps a free-text note per
 * table in the prefix + ccTabelAantekeningen table, and offers a context menu of table actions
 * such as sample data, PDF documentation, truncating and dropping tables. Entering a grid row
 * loads that table's note into tbTabelAantekening, cbMaakLogTabel and the fields
 * BestaandeLogTabelAantekening and BestaandTabelAantekeningNummer; the save button reads those
 * fields back to choose between a plain insert and an upsert. Client tables exist once per branch
 * and are addressed as application prefix + zero-padded VestigingNummer + table name, taken from
 * the form's dtVestigingen.
 */
using System;
using System.IO.Ports;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using RenteNix;
using System.Threading.Tasks;

namespace RenteNix
{
	public partial class ZendatixTabelVelden : ZendatixForm
	{

		/// <summary>
		/// Returns a short note, starting with a space and wrapped in parentheses, that says where
		/// VerversStamtabellen lives for the running application. The note is chosen by comparing
		/// Program.ApplicatiePrefix case-sensitively against fixed codes, and SB, DG and BA share
		/// one text. Any other prefix shows a reminder message and returns a fallback sentence
		/// instead, so the caller always gets a non-null string.
		/// </summary>
		private string ZoekLocatieVerversStamtabellen()
		{
			if (Program.ApplicatiePrefix == "BS") { return " (in BeterSysDataLayer.BeterSysData)"; };
			if (Program.ApplicatiePrefix == "MA") { return " (in  clMisaData.VerversStamtabellen)"; };
			if (Program.ApplicatiePrefix == "SUL") { return " (in clSULUtils.SULData.VerversStamtabellen)"; };
			if (Program.ApplicatiePrefix == "VCE") { return " (in clVCEDataUtil.VerversStamtabellen)"; };
			if (Program.ApplicatiePrefix == "DP") { return " (in DataLayer.DeploymentData)"; };
			if (Program.ApplicatiePrefix == "BA") { return " (in clTemplateUtils.VerversStamtabellen) "; };

			if (Program.ApplicatiePrefix == "SB" || Program.ApplicatiePrefix == "DG")
			{
				return " (in clTemplateUtils.VerversStamtabellen) ";
			};


			ZendatixMessageBoxNew.Show("Programmeer voor deze applicatie nog in ZendatixTabelVelden.GenerateDataLayer nog de toelichting waar VerversStamtabellen te vinden is ");
			return "Locatie functie stamtabellen verversen onbekend";
		}
		/// <summary>
		/// Tries to put the text on the Windows clipboard and returns true on success.
		/// Clipboard.SetText throws when the clipboard cannot be opened, for example while another
		/// process holds it; the user is then told and asked whether to retry. Yes calls this
		/// method again, one level of recursion per attempt, until a copy succeeds or the user
		/// answers No, which returns false.
		/// </summary>
		bool CopyToClipboard(string strDataLayer)
		{
			try
			{
				Clipboard.SetText(strDataLayer);
				return true;
			}
			catch
			{
				ZendatixMessageBoxNew.Show("de code voor de datalayer kon niet naar het clipboard geschreven worden, probeer het nog een keer");

				if (MessageBox.Show("Code kon niet naar clipboard geschreven worden, nog een keer proberen? ", "Nomgaals", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					return CopyToClipboard(strDataLayer);
				}
				else
				{
					return (false);
				};

			}

		}
		/// <summary>
		/// Builds one string of C# source text for the body of a generated data-loading method. The
		/// emitted code first returns false when the key field pub&lt;key&gt; still holds its empty
		/// value. It then loads the data either with a SQL select for ordinary tables or, when
		/// StamTabel is true, by filtering an already-loaded DataTable, and finally returns false
		/// when nothing matched. pubKeyValueInt is the key column name, and pubKeyValueInteger
		/// chooses numeric or quoted comparison everywhere. Every emitted line starts with CRLF and
		/// tabs, so the result begins with a line break.
		/// </summary>
		string GenerateDataOphalen(bool AsynchroneVariant, bool pubKeyValueInteger, bool StamTabel, string TabelNaamGebruiken, string pubKeyValueInt)
		{
			string strMethodeDataOphalen = "";

			strMethodeDataOphalen += "\r\n//Als pubKeyValueInteger = true primarykey vergelijken met -1, anders is het een lege string";
			// The emitted guard compares against -1 for integer keys and against "" for string
			// keys; for an integer key KlantID it becomes "if (pubKlantID == -1)".
			string PlaceHolder = pubKeyValueInteger ? "-1" : "\"\"";

			strMethodeDataOphalen += "\r\n\t\tif (" + "pub" + pubKeyValueInt + " == " + PlaceHolder + ")";
			strMethodeDataOphalen += "\r\n\t\t{";

			// In the generated code the warning appears only for staff users (ZendatixMedewerker)
			// and not while pubNew<table> is true, so a new record with an unset key returns false
			// without a message.
			strMethodeDataOphalen += "\r\n\t\tif (RenteNix.Program.ZendatixMedewerker == true && pubNew" + TabelNaamGebruiken + " == false)";
			strMethodeDataOphalen += "\r\n\t\t{";
			strMethodeDataOphalen += "\r\n\t\t\tRenteNix.ZendatixMessageBoxNew.Show(" + "\"pub" + pubKeyValueInt + " is niet gezet, data niet geladen\");";
			strMethodeDataOphalen += "\r\n\t\t}";

			strMethodeDataOphalen += "\r\n\t\treturn false;";
			strMethodeDataOphalen += "\r\n\t}";
			if (!StamTabel)
			{
				// The form's ClientTabel field decides how the generated SQL names the table:
				// client tables get the prefix and VestigingString added when the generated code
				// runs, so one snippet serves every branch.
				if (ClientTabel)
				{
					strMethodeDataOphalen += "\r\n\tstring sqlLoadData = " + "\"Select * from \"" + " + RenteNix.Program.ApplicatiePrefix + RenteNix.Program.VestigingString + \"" + TabelNaamGebruiken + "\"";
				}
				else
				{
					// For ordinary tables the table name comes from the form field
					// TabelNaamSelected, not from the TabelNaamGebruiken parameter.
					strMethodeDataOphalen += "\r\n\tstring sqlLoadData = \"Select * from " + TabelNaamSelected + "\"";
				};
				// The where clause continues the previous emitted statement with a leading +.
				// Integer keys are appended bare and string keys are wrapped in single quotes,
				// giving for a key Code: + " where Code =  '" + pubCode+ "'";
				if (pubKeyValueInteger)
				{
					strMethodeDataOphalen += "\r\n\t" + "+ \" where " + pubKeyValueInt + " = \"" + " + pub" + pubKeyValueInt + ";";
				}
				else
				{
					strMethodeDataOphalen += "\r\n\t" + "+ \" where " + pubKeyValueInt + " =  '\"" + " + pub" + pubKeyValueInt + "+ \"'\";";
				};
				// The generated code awaits ZendatixMySql.dtAlgemeenAsync, so the method it is
				// pasted into has to be async.
				strMethodeDataOphalen += "\r\n\tpubdt" + TabelNaamGebruiken + "  = await RenteNix.ZendatixMySql.dtAlgemeenAsync(sqlLoadData);";

			}
			else
			{
				// For lookup tables the same key condition becomes a DataTable.Select filter
				// expression instead of SQL, e.g. string SelectString = "KlantID = " + pubKlantID;
				if (pubKeyValueInteger)
				{
					strMethodeDataOphalen += "\r\n\tstring SelectString = " + "\"" + pubKeyValueInt + " = \"" + " + pub" + pubKeyValueInt + ";";
				}
				else
				{
					strMethodeDataOphalen += "\r\n\tstring SelectString = " + "\"" + pubKeyValueInt + " = '\"" + " + pub" + pubKeyValueInt + "+ \"'\";";
				};

				// Here the generated code awaits pubdt<table>() as a method that returns the
				// DataTable, whereas the non-lookup branch assigns pubdt<table> as a field.
				strMethodeDataOphalen += "\r\n\tDataRow[] drStamSelect = (await pubdt" + TabelNaamGebruiken + "()).Select(SelectString);";
				strMethodeDataOphalen += "\r\n\tDataTable dtStamgegeven = new DataTable();";
				// GetUpperBound(0) is -1 for an empty array. In that case dtStamgegeven stays the
				// new empty table, and the count check emitted below makes the generated method
				// return false. The whole-table fallback is emitted only as a commented-out line.
				strMethodeDataOphalen += "\r\n\tif(drStamSelect.GetUpperBound(0) == -1)";
				strMethodeDataOphalen += "\r\n\t{";
				strMethodeDataOphalen += "\r\n\t\t//De hele datatable";
				strMethodeDataOphalen += "\r\n\t\t//pubdt" + TabelNaamGebruiken + " = (await dt" + TabelNaamGebruiken + "());";
				strMethodeDataOphalen += "\r\n\t}";
				strMethodeDataOphalen += "\r\n\telse";
				strMethodeDataOphalen += "\r\n\t{";
				// CopyToDataTable throws on an empty row sequence, which is why it is emitted only
				// in the else branch.
				strMethodeDataOphalen += "\r\n\t\tdtStamgegeven = drStamSelect.CopyToDataTable();";
				strMethodeDataOphalen += "\r\n\t}";

			};
			strMethodeDataOphalen += "\r\n";

			strMethodeDataOphalen += "\r\n\t//Bepaal hoe TabelNaamGebruiken wordt aangeroepen";
			// The not-found test reads whichever table the branch above filled: dtStamgegeven for
			// lookup tables, pubdt<table> otherwise.
			if (StamTabel)
			{
				strMethodeDataOphalen += "\r\n\tif (dtStamgegeven.Rows.Count == 0)";
			}
			else
			{
				strMethodeDataOphalen += "\r\n\tif (" + "pubdt" + TabelNaamGebruiken + ".Rows.Count == 0)";
			};
			strMethodeDataOphalen += "\r\n\t\t{";
			strMethodeDataOphalen += "\r\n\t\t\tif (RenteNix.Program.ZendatixMedewerker == true)";
			strMethodeDataOphalen += "\r\n\t\t\t{";
			// The generated message shows the key name and its value, to staff users only, before
			// the method returns false.
			strMethodeDataOphalen += "\r\n\t\t\tRenteNix.ZendatixMessageBoxNew.Show(" + "\"Geen gegevens aangetroffen voor " + pubKeyValueInt + " \"" + " + pub" + pubKeyValueInt + ");";
			strMethodeDataOphalen += "\r\n\t\t}";
			strMethodeDataOphalen += "\r\n\t\treturn false;";
			strMethodeDataOphalen += "\r\n";
			strMethodeDataOphalen += "\r\n\t}";
			strMethodeDataOphalen += "\r\n";
			return (strMethodeDataOphalen);

		}

		/// <summary>
		/// Loads the stored note for the table of the entered grid row. The lookup runs only when
		/// that table differs from TabelAantekeningShown and while
		/// TabelAantekeningNotAvailableShown is false. Once a lookup fails through the outer catch,
		/// that flag stays set and later row changes skip the query.
		/// </summary>
		private async void DgvTabelvelden_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// This event occurs whether the enter is mouse caused or caused by a keyboard input
			if (DgvTabelVelden.Columns.Count == 1) { return; };
			string TabelnaamSelected = "";
			try
			{
				// A missing cell or a null value throws here; TabelnaamSelected then stays empty
				// and the lookup below runs with an empty name.
				TabelnaamSelected = DgvTabelVelden.Rows[e.RowIndex].Cells["TabelNaam"].Value.ToString();
			}
			catch
			{
				//Foutmelding komt elders
			}
			//Toon de definitie voor tabel
			if (TabelnaamSelected != TabelAantekeningShown && TabelAantekeningNotAvailableShown == false)
			{
				// The note table is named application prefix + ccTabelAantekeningen, and the row
				// is matched on TabelNaam.
				string sql = "Select * from " + Program.ApplicatiePrefix + "ccTabelAantekeningen where  TabelNaam = '" + TabelnaamSelected + "'";
				tbActieveTabel.Text = TabelnaamSelected;
				try
				{
					// A null result means the note table could not be read. The user is sent to
					// table maintenance, and the not-available flag is left unset, so the next row
					// change tries again.
					DataTable dtTabelNaam = await ZendatixMySql.dtAlgemeenAsync(sql, "", "Terug", false);
					if (dtTabelNaam == null)
					{
						ZendatixMessageBoxNew.Show("Draai eerst Zendatix Tabel onderhoud, open dit formulier daarna opnieuw", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
						return;
					}
					// Columns["TabelAantekeningNummer"] returns null when that column is missing,
					// so reading AutoIncrement throws and lands in the outer catch, which marks
					// the note table as unavailable.
					bool AS1 = dtTabelNaam.Columns["TabelAantekeningNummer"].AutoIncrement;
					bool AS2 = dtTabelNaam.Columns[0].AutoIncrement;

					// TabelMaakLogTabelMededelingGegeven limits this warning to one showing while
					// the flag stays set.
					if (!dtTabelNaam.Columns.Contains("TabelMaakLogTabel") && TabelMaakLogTabelMededelingGegeven == false)
					{
						ZendatixMessageBoxNew.Show("Veld TabelMaakLogTabel ontbreekt aan tabel TabelAantekeningen (TabelEigenschappen), draai onderhoud op deze tabel");
						TabelMaakLogTabelMededelingGegeven = true;
					};


					// With no stored note the controls are cleared, and the number is set to -1,
					// the value knBewaarTabelAantekening_Click treats as "insert a new row".
					if (dtTabelNaam.Rows.Count == 0)
					{
						tbTabelAantekening.Text = "";
						BestaandeLogTabelAantekening = "";
						BestaandTabelAantekeningNummer = -1;
						cbMaakLogTabel.Checked = false;
						return;
					}
					// Only the first matching row is used when several rows share the table name.
					tbTabelAantekening.Text = dtTabelNaam.Rows[0]["TabelAantekening"].ToString();
					BestaandeLogTabelAantekening = dtTabelNaam.Rows[0]["LogTabelAantekening"].ToString();
					BestaandTabelAantekeningNummer = Convert.ToInt32(dtTabelNaam.Rows[0]["TabelAantekeningNummer"]);
					try
					{
						// Convert.ToBoolean throws on DBNull or on text it cannot convert, and the
						// lookup throws when the column is absent; in those cases the checkbox
						// keeps its previous state.
						cbMaakLogTabel.Checked = Convert.ToBoolean(dtTabelNaam.Rows[0]["TabelMaakLogTabel"]);
					}
					catch
					{
						ZendatixMessageBoxNew.Show("Waarschijnlijk veld TabelMaakLogTabel niet aanwezig in tabel TabelAantekeningen");
						return;
					};
					return;
				}
				catch
				{
					// Any other failure, for example a missing note table, is reported once,
					// because the flag set here stops all later lookups from RowEnter.
					ZendatixMessageBoxNew.Show("Tabel met TabelAantekeningen bestaat niet, maar deze nog aan (linksonder kiezen voor TabelAantekeningen + knop Go");
					TabelAantekeningNotAvailableShown = true;
					return;

				}
			}




		}

		/// <summary>
		/// Saves the note for TabelNaamSelected together with the log-table checkbox and an audit
		/// trail, then turns the save button light green. With BestaandTabelAantekeningNummer at -1
		/// (no row loaded) it inserts a new row. Otherwise it inserts with that key and lets ON
		/// DUPLICATE KEY UPDATE overwrite the existing row, so the statement works whether or not
		/// that row still exists.
		/// </summary>
		private async void knBewaarTabelAantekening_Click(object sender, EventArgs e)
		{
			// The audit entry puts "[user,  machine, timestamp, note length]" in front of the
			// previous log text, so the newest change comes first; a 42-character note gives
			// "[<user>,  <machine>, <timestamp>, 42]" followed by the older entries. strNow goes
			// into both SQL statements below without added quotes.
			string strNow = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true);

			//Onderstaande wordt aan de logtabelAantekening gehangen
			string LogstaandeTabelAantekening = "[" +
				Program.Gebruiker + ",  " +
				Environment.MachineName.ToString() + ", " +
				strNow + ", " + tbTabelAantekening.Text.Length.ToString()
				+ "]" + BestaandeLogTabelAantekening;

			// An empty note makes the user fill it in once through InputBox before saving;
			// whatever comes back, even empty text, is saved.
			if (tbTabelAantekening.Text == "")
			{
				tbTabelAantekening.Text = InputBox.Show("Wat is de aantekening bij deze tabel", "", "", typePassword: false).Text;
			}
			// -1 means RowEnter found no row, so this insert leaves TabelAantekeningNummer out.
			// The note text is escaped with MySqlHelper.EscapeString, and bool.ToString() yields
			// True or False, which MySQL accepts as boolean literals.
			if (BestaandTabelAantekeningNummer == -1)
			{
				//Aantekeningenvelden kennen nog geen rij, maak deze aan.  
				await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccTabelAantekeningen " +
					"(" +
					" TabelAantekening, TabelNaam, TabelMaakLogTabel, LogTabelAantekening, " +
					"TabelAantekeningGebruiker, TabelAantekeningComputer, TabelAantekeningDatum" +
					") " +
					" values (\"" + MySqlConnector.MySqlHelper.EscapeString(tbTabelAantekening.Text) +
					"\",'" + TabelNaamSelected +
					"', " + cbMaakLogTabel.Checked.ToString() +
					",  \"" + LogstaandeTabelAantekening +
					"\", '" + Program.Gebruiker +
					"', '" + Environment.MachineName +
					"', " + strNow + ") ",
					pubConnectstring, true, true);
			}
			else
			{
				// ON DUPLICATE KEY UPDATE makes MySQL update the row that already has this
				// TabelAantekeningNummer, rewriting text, log, user, computer, date and checkbox;
				// without such a row it inserts one.
				await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccTabelAantekeningen " +
					"(TabelAantekeningNummer, TabelAantekening, TabelNaam, LogTabelAantekening, TabelAantekeningGebruiker, TabelAantekeningComputer, TabelAantekeningDatum, TabelMaakLogTabel) " +
					" values (" + BestaandTabelAantekeningNummer.ToString() +
					", \"" + MySqlConnector.MySqlHelper.EscapeString(tbTabelAantekening.Text) +
					"\",'" + TabelNaamSelected +
					"',  \"" + LogstaandeTabelAantekening +
					"\", '" + Program.Gebruiker +
					"', '" + Environment.MachineName.ToString() +
					"', " + strNow +
					", " + cbMaakLogTabel.Checked.ToString() +
					")" +
					" on duplicate key update " +
					" TabelAantekening = \"" + MySqlConnector.MySqlHelper.EscapeString(tbTabelAantekening.Text) +
					"\", LogTabelAantekening = \"" + LogstaandeTabelAantekening +
					"\" , " +
					"TabelAantekeningGebruiker = '" + Program.Gebruiker +
					"', TabelAantekeningComputer = '" + Environment.MachineName.ToString() +
					"', TabelAantekeningDatum = " + strNow +
					", TabelMaakLogTabel = " + cbMaakLogTabel.Checked.ToString()
					, pubConnectstring, true, true);
			};
			// Light green marks a completed save; tbTabelAantekening_TextChanged turns the button
			// yellow again on the next edit.
			knBewaarTabelAantekening.BackColor = Color.LightGreen;
		}

		/// <summary>
		/// Opens the table documentation form modally, passing an empty string to its constructor.
		/// </summary>
		private void knRapportTabelVelden_Click(object sender, EventArgs e)
		{
			FrmDocumentatieTabellen frmDocumentatieTabellen = new FrmDocumentatieTabellen("");
			frmDocumentatieTabellen.ShowDialog();
		}

		/// <summary>
		/// Uses the save button's colour as an unsaved-changes sign: grey for an empty note and
		/// yellow for text not yet saved, while the save handler sets light green afterwards.
		/// </summary>
		private void tbTabelAantekening_TextChanged(object sender, EventArgs e)
		{
			if (tbTabelAantekening.Text == "")
			{
				knBewaarTabelAantekening.BackColor = Color.LightGray;
			}
			else
			{
				knBewaarTabelAantekening.BackColor = Color.Yellow;
			};
		}
		/// <summary>
		/// Opens FrmLaatste30 for TabelNaamSelected only if at least one grid row marks a primary
		/// key, because that form sorts on it. The client-table flag comes from the first grid row;
		/// if it cannot be converted, the user is asked instead.
		/// </summary>
		void ToonVoorbeeldData(object sender, System.EventArgs e)
		{
			if (TabelNaamSelected == "")
			{
				ZendatixMessageBoxNew.Show("Kies eerst een tabel");
				return;
			}
			//Controleer ob de datatable wel een primarykey heeft
			bool PrimaryKeyAanwezig = false;

			for (int i = 0; i < DgvTabelVelden.Rows.Count; i++)
			{
				// A row counts as primary when its TabelVeldPrimary cell text is exactly "1", and
				// the scan stops at the first such row.
				if (DgvTabelVelden.Rows[i].Cells["TabelVeldPrimary"].Value.ToString() == "1")
				{
					PrimaryKeyAanwezig = true;
					break;
				};
			};
			if (!PrimaryKeyAanwezig)
			{
				ZendatixMessageBoxNew.Show("Tabel heeft geen primary key waar FrmLaatste30 op gesorteerd kan worden, bewerking afgebroken");
				return;
			};
			FrmLaatste30 frmLaatste30 = new FrmLaatste30() { pubNaamTabelVeldenTabel = Program.pubNaamTabelVeldenTabel, pubTabelNaam = TabelNaamSelected };
			try
			{
				// Convert.ToBoolean accepts numbers (0 is false) and "True"/"False" text; DBNull
				// or other text throws and leads to the Yes/No question below.
				frmLaatste30.pubClientTabel = Convert.ToBoolean(DgvTabelVelden.Rows[0].Cells["ClientTabel"].Value);
			}
			catch
			{
				if (ZendatixMessageBoxNew.Show("Is dit een client tabel?", "Clienttabel", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					frmLaatste30.pubClientTabel = true;
				}
				else
				{
					frmLaatste30.pubClientTabel = false;
				};
			};
			frmLaatste30.ShowDialog();
		}

		/// <summary>
		/// Builds a fresh context menu of table actions on every click and shows it 25 pixels up
		/// and left of the mouse pointer. Each item is bound to a handler in this form; those
		/// handlers either act on TabelNaamSelected or ask for a table name themselves.
		/// </summary>
		private void knTabelOpties_Click(object sender, System.EventArgs e)
		{
			ContextMenuStrip cmsTableOptions = new ContextMenuStrip();
			// Dispose is posted with BeginInvoke so it runs after the Closed event has finished
			// rather than while the strip is still raising it; this also keeps the per-click menus
			// from piling up.
			cmsTableOptions.Closed += (s, a) => BeginInvoke(new Action(cmsTableOptions.Dispose));
			ToolStripMenuItem tsmVoorbeelData = new ToolStripMenuItem("Voorbeeld data", null, new EventHandler(ToonVoorbeeldData));
			tsmVoorbeelData.ToolTipText = "Laat de laatste 30 records van deze tabel zien";
			cmsTableOptions.Items.Add(tsmVoorbeelData);

			ToolStripMenuItem tsmNewTable = new ToolStripMenuItem("Nieuw", null, new EventHandler(MaakNieuweTabel));
			tsmNewTable.ToolTipText = "Maak een nieuwe tabel";
			cmsTableOptions.Items.Add(tsmNewTable);

			ToolStripMenuItem tsmVerversTabellenMCB = new ToolStripMenuItem("Ververs", null, new EventHandler(this.tsmVerversTabellenMCB));
			tsmVerversTabellenMCB.ToolTipText = "Ververs de tabellen MCB";
			cmsTableOptions.Items.Add(tsmVerversTabellenMCB);

			ToolStripMenuItem tsmLeegClientTabellen = new ToolStripMenuItem("Leegmaken", null, new EventHandler(LeegClientTabellen));
			tsmLeegClientTabellen.ToolTipText = "Leeg deze tabel in alle clienttabellen";
			cmsTableOptions.Items.Add(tsmLeegClientTabellen);

			ToolStripMenuItem tsmPrintTabelDocumentatie = new ToolStripMenuItem("PDF tabeldocumentatie (geselecteerde tabel)", null, new EventHandler(PDFRapportTabel));
			tsmPrintTabelDocumentatie.ToolTipText = "Plaats een PDF van deze tabel in directory PDFDocumentatie";
			cmsTableOptions.Items.Add(tsmPrintTabelDocumentatie);

			ToolStripMenuItem tsmPrintTabelDocumentatieAllen = new ToolStripMenuItem("PDF tabeldocumentatie (alle tabellen)", null, new EventHandler(PDFRapportTabelAllen));
			tsmPrintTabelDocumentatieAllen.ToolTipText = "Plaats een PDF van alle tabellen in directory PDFDocumentatie";
			cmsTableOptions.Items.Add(tsmPrintTabelDocumentatieAllen);

			ToolStripMenuItem tsmDeleteClientTabel = new ToolStripMenuItem("Delete een client tabel bij alle clienten (er bestaat geen tabeldefinitie)", null, new EventHandler(DeleteClientTable));
			tsmDeleteClientTabel.ToolTipText = "Clienttabellen die niet (meer) voorkomen in de tabeldefinitie kunnen op in te geven naam verwijderd worden ";
			cmsTableOptions.Items.Add(tsmDeleteClientTabel);

			ToolStripMenuItem tsmDeleteClientTabelSelected = new ToolStripMenuItem("Delete geselecteerde tabel", null, new EventHandler(DeleteSelectedTable));
			tsmDeleteClientTabelSelected.ToolTipText = "Verwijder de geselecteerd client tabel bij alle clienten";
			cmsTableOptions.Items.Add(tsmDeleteClientTabelSelected);

			ToolStripMenuItem tsmEenTabelVerwijderen = new ToolStripMenuItem("Delete een algemene tabel", null, new EventHandler(DeleteEenTabel));
			tsmEenTabelVerwijderen.ToolTipText = "Verwijder een algemene tabel die voorkomt in de tabeldefinitie";
			cmsTableOptions.Items.Add(tsmEenTabelVerwijderen);

			ToolStripMenuItem tsmEenTabelVerwijderenOpNaam = new ToolStripMenuItem("Delete een tabel op naam", null, new EventHandler(DeleteEenTabelOpNaam));
			tsmEenTabelVerwijderenOpNaam.ToolTipText = "Geef de naam in van een te verwijderen tabel die niet voorkomt in de tabeldefinitie (kan ook in PHPMyAdmin met drop tablename";
			cmsTableOptions.Items.Add(tsmEenTabelVerwijderenOpNaam);

			ToolStripMenuItem tsmAnalyseExistingTable = new ToolStripMenuItem("Analyseer een bestaande tabel", null, new EventHandler(this.ZendatixTabelVeldenAnalyse));
			tsmAnalyseExistingTable.ToolTipText = "Analyseer een bestaande maar nog niet beschreven tabel in deze database";
			cmsTableOptions.Items.Add(tsmAnalyseExistingTable);

			ToolStripMenuItem tsmGenerateInsertSQLForm = new ToolStripMenuItem("Genereer insert SQL (Formulier)", null, new EventHandler(GenerateInsertSQLForm));
			tsmGenerateInsertSQLForm.ToolTipText = "Gebruik een formulier voor het genereren van een insert SQL, gebruik anders CodeGeneratie";
			cmsTableOptions.Items.Add(tsmGenerateInsertSQLForm);

			cmsTableOptions.Show(Cursor.Position.X - 25, Cursor.Position.Y - 25);
		}
		/// <summary>
		/// Shows the analysis form modally with this form's connection string and the field-table
		/// name. After it closes, VulDGV reloads the grid so definitions added there become
		/// visible.
		/// </summary>
		void ZendatixTabelVeldenAnalyse(object sender, EventArgs e)
		{
			ZendatixTabelVeldenAnalyse sta = new ZendatixTabelVeldenAnalyse();
			sta.pubConnectString = this.pubConnectstring;
			sta.pubNaamTabelVeldenTabel = Program.pubNaamTabelVeldenTabel;
			sta.ShowDialog();
			this.VulDGV();
		}
		void GenerateInsertSQLForm(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// Drops the typed table name exactly as entered, with no prefix added and no confirmation
		/// question. An empty answer aborts, and IF EXISTS turns an unknown name into a no-op.
		/// </summary>
		private async void DeleteEenTabelOpNaam(object sender, System.EventArgs e)
		{
			string TabelNaamTeVerwijderen = InputBox.Show("Geef de naam van de te verwijderen tabel", "", "", typePassword: false).Text;
			if (TabelNaamTeVerwijderen == "") { return; };

			await ZendatixMySql.RunSQLAsync("Drop table if exists " + TabelNaamTeVerwijderen, "", true, true, "RenteNix.ZendatixTabelVelden.DeleteEenTabelOpNaam");

		}
		/// <summary>
		/// Drops TabelNaamSelected after one confirmation, then asks separately whether to delete
		/// its rows in the field-definition table; answering No keeps the definition rows.
		/// </summary>
		private async void DeleteEenTabel(object sender, System.EventArgs e)
		{
			string TabelNaamTeVerwijderen = TabelNaamSelected;
			if (TabelNaamTeVerwijderen == "")
			{
				ZendatixMessageBoxNew.Show("Nog geen tabel gekozen");
				return;
			}
			if (ZendatixMessageBoxNew.Show("Verwijderen van een tabel is onomkeerbaar. Doorgaan met verwijderen van " + TabelNaamTeVerwijderen + "?", "Verwijderen", MessageBoxButtons.YesNo) != DialogResult.Yes) { return; };
			await ZendatixMySql.RunSQLAsync("Drop table if exists " + TabelNaamTeVerwijderen, "", true, true, "RenteNix.ZendatixTabelVelden.DeleteEenTabel");
			if (ZendatixMessageBoxNew.Show("Definitie tabel ook verwijderen?", "Definitie", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				await ZendatixMySql.RunSQLAsync("Delete from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + TabelNaamSelected + "'", "", true, true);
			};
		}
		/// <summary>
		/// Reads the definition rows of TabelNaamSelected and writes one PDF, ending with a
		/// confirmation message.
		/// </summary>
		private async void PDFRapportTabel(object sender, System.EventArgs e)
		{
			DataTable dtTabelVelden = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + TabelNaamSelected + "'", "", "Terug", false); ;
			this.PrintTabelDocumentatie(dtTabelVelden, TabelNaamSelected);
		}
		/// <summary>
		/// Writes one PDF per distinct TabelNaam in the field-definition table. Passing false
		/// suppresses the per-table message, so a single summary appears at the end. Each query is
		/// awaited in turn, so the tables are exported one after another.
		/// </summary>
		private async void PDFRapportTabelAllen(object sender, System.EventArgs e)
		{
			DataTable dtTableNames = await ZendatixMySql.dtAlgemeenAsync("Select distinct TabelNaam from " + Program.pubNaamTabelVeldenTabel, "", "Terug", false); ;

			for (int i = 0; i < dtTableNames.Rows.Count; i++)
			{
				string TabelNaamRegel = dtTableNames.Rows[i]["TabelNaam"].ToString();
				DataTable dtTabelVelden = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + TabelNaamRegel + "'", "", "Terug", false);
				this.PrintTabelDocumentatie(dtTabelVelden, TabelNaamRegel,false);
			};
			MessageBox.Show("Documentatie voor alle tabellen weggeschreven");
		}
		/// <summary>
		/// Feeds the definition rows to the FastReport report rptTabelVelden and exports it as
		/// &lt;table&gt;.pdf under SVNCSharpMap\&lt;Applicatie&gt;\Documentatie. The report layout
		/// must contain a data band named Data1, which is bound here to the data registered as
		/// TabelVelden. Because the same report object is reused for every table, each call
		/// registers and binds again before Prepare.
		/// </summary>
		private void PrintTabelDocumentatie(DataTable dtTabelVelden, string TabelNaamAfdrukken, bool ToonBevestigingWeggeschreven = true)
		{
			rptTabelVelden.RegisterData(dtTabelVelden, "TabelVelden");
			FastReport.DataBand db = (FastReport.DataBand)(rptTabelVelden.FindObject("Data1"));
			db.DataSource = rptTabelVelden.GetDataSource("TabelVelden");

			rptTabelVelden.SetParameterValue("Applicatie", Program.Applicatie);
			clFastReport.ZendatixPageFooter(rptTabelVelden, Program.Applicatie);
			string Titleheader = "Overzicht TabelVelden " + TabelNaamAfdrukken;
			clFastReport.ZendatixPageHeader(rptTabelVelden, Titleheader);


			string locatieNaTabelDatums = System.IO.Path.Combine(SVNCSharpMap, Program.Applicatie, "Documentatie");
			// When BestaatMyFiles returns false, the method returns without exporting and without
			// any message of its own.
			if (RenteNix.Computer.BestaatMyFiles(locatieNaTabelDatums, "Maak directory documentatie") == false) { return; }
			string WegTeSchrijvenBestandWeg = System.IO.Path.Combine(locatieNaTabelDatums, TabelNaamAfdrukken + ".pdf");

			rptTabelVelden.Prepare();
			FastReport.Export.Pdf.PDFExport EksporteerPDF = new FastReport.Export.Pdf.PDFExport();

			try
			{
				rptTabelVelden.Export(EksporteerPDF, WegTeSchrijvenBestandWeg);
			}
			catch (Exception e)
			{
				// Export failures, such as the PDF being open in a viewer, are shown but not
				// rethrown, so the all-tables loop goes on with the next table.
				ZendatixMessageBoxNew.Show("Documentatie voor " + TabelNaamAfdrukken + " kon niet geschreven worden, waarschijnlijk staat bestand open\r\n" + "\r\n" + e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
			}
			if (ToonBevestigingWeggeschreven)
			{
				ZendatixMessageBoxNew.Show("Rapport " + WegTeSchrijvenBestandWeg + " weggeschreven");
			}
		}
		/// <summary>
		/// Truncates TabelNaamSelected in every branch copy listed in dtVestigingen, one TRUNCATE
		/// per branch. Each name is prefix + VestigingNummer padded with zeros to
		/// AantalCijfersClientTabel + table name; prefix BS, branch 7, 3 digits and table Klant
		/// give BS007Klant. When no branches are loaded, nothing happens.
		/// </summary>
		private async void LeegClientTabellen(object sender, System.EventArgs e)
		{
			//Bereken aantal vestigingen
			int NumberOfVestigingen = await this.BerekenVestigingen();

			if (NumberOfVestigingen > 0)
			{
				for (int xx = 0; xx < dtVestigingen.Rows.Count; xx++)
				{
					string NaamTabelInVestiging = Program.ApplicatiePrefix + dtVestigingen.Rows[xx]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + TabelNaamSelected;
					await ZendatixMySql.RunSQLAsync("Truncate " + NaamTabelInVestiging, "", true, true);

				};
			};
		}
		/// <summary>
		/// Asks for a bare client table name and drops that table in every branch through
		/// DeleteClientTables. The closing message says "if present" because DROP TABLE IF EXISTS
		/// skips branches that lack the table.
		/// </summary>
		private async void DeleteClientTable(object sender, System.EventArgs e)
		{
			string NaamClientTabel = InputBox.Show("Wat is de naam van de clienttabel die gewist moet worden bij alle vestigingen (dus zonder applicatieprefix en vestigingnummer)?", "", "", typePassword: false).Text;
			if (NaamClientTabel == "")
			{
				ZendatixMessageBoxNew.Show("Lege tabelnaam wordt overgeslagen");
				return;
			};

			await DeleteClientTables(NaamClientTabel);


			ZendatixMessageBoxNew.Show("Clienttabellen " + NaamClientTabel + " verwijderd (indien aanwezig)");
		}
		/// <summary>
		/// Drops every branch copy of TabelNaamSelected after confirmation, then optionally deletes
		/// its definition rows. The unprefixed table of that name is not dropped here.
		/// </summary>
		private async void DeleteSelectedTable(object sender, System.EventArgs e)
		{
			if (TabelNaamSelected == "")
			{
				ZendatixMessageBoxNew.Show("Nog geen tabel gekozen");
				return;
			}
			if (ZendatixMessageBoxNew.Show("Deleten van tabellen kan alleen met client tabellen, en is onomkeerbaar. Doorgaan met verwijderen van " + TabelNaamSelected + "?", "Verwijderen", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				await DeleteClientTables(TabelNaamSelected);
				if (ZendatixMessageBoxNew.Show("Definitie tabel ook verwijderen?", "Definitie", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					await ZendatixMySql.RunSQLAsync("Delete from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + TabelNaamSelected + "'", "", true, true);
				};

			};


		}
		/// <summary>
		/// Shared by both delete handlers: runs DROP TABLE IF EXISTS on prefix + padded
		/// VestigingNummer + name for each row of dtVestigingen, awaiting each statement before the
		/// next. If dtVestigingen is null or empty, BerekenVestigingen returns 0 and nothing is
		/// dropped. If KnVerwerk_Click has narrowed dtVestigingen to one branch, only that branch
		/// is affected.
		/// </summary>
		private async Task DeleteClientTables(string NaamClientTabelTeWissen)
		{
			//Bereken aantal vestigingen
			int NumberOfVestigingen = await this.BerekenVestigingen();

			if (NumberOfVestigingen > 0)
			{
				for (int xx = 0; xx < dtVestigingen.Rows.Count; xx++)
				{
					string NaamTabelInVestiging = Program.ApplicatiePrefix + dtVestigingen.Rows[xx]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0') + NaamClientTabelTeWissen;
					await ZendatixMySql.RunSQLAsync("Drop table if exists " + NaamTabelInVestiging, "", true, true);

				};
			};

		}
		/// <summary>
		/// Recounts the tables with AantalTabellen. On Yes it discards dtTabelVeldenTabel, rebuilds
		/// it through the parameterless VerwerkTabelVelden and refills the grid. The
		/// one-millisecond delay gives the method an await before the synchronous work starts.
		/// </summary>
		private async void knVerversTabellen_Click(object sender, System.EventArgs e)
		{
			await Task.Delay(1);
			this.AantalTabellen();
			if (ZendatixMessageBoxNew.Show("Ook veldgegevens verversen?", "Verversen", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				this.dtTabelVeldenTabel = new DataTable();
				await this.VerwerkTabelVelden();
				this.VulDGV();
			};
		}
		/// <summary>
		/// Generates a public key field and a Load handler for a maintenance form of
		/// TabelNaamSelected and copies them to the clipboard. The key is the first grid row whose
		/// TabelVeldPrimary converts to true. For key KlantID, prefix BS and table Klant this gives
		/// "public int pubKlantID = -1;" and FrmBSKlantMaint_Load, which calls
		/// LaadStamgegevensAsync only when pubKlantID is above -1. Without a primary key the field
		/// name is just "pub".
		/// </summary>
		private void GenerateLoad()
		{
			if (TabelNaamSelected == "")
			{
				ZendatixMessageBoxNew.Show("Kies eerst een tabel");
				return;
			}
			string MainTabelPrimaryKeyNaam = "";
			for (int i = 0; i < DgvTabelVelden.Rows.Count; i++)
			{
				if (Convert.ToBoolean(DgvTabelVelden.Rows[i].Cells["TabelVeldPrimary"].Value) == true)
				{
					MainTabelPrimaryKeyNaam = DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString();
					break;
				};
			};

			string strDataLayer = "public int pub" + MainTabelPrimaryKeyNaam + " = -1;" + "\r\n\r\n";
			strDataLayer += "private async void Frm" + Program.ApplicatiePrefix + TabelNaamSelected + "Maint_Load(object sender, EventArgs e)\r\n";
			strDataLayer += "{\r\n\r\n";
			strDataLayer += "\tif (this.pub" + MainTabelPrimaryKeyNaam + " > -1)\r\n";
			strDataLayer += "\t{";
			strDataLayer += "\t\t await BeterSysUtil.Formulieren.LaadStamgegevensAsync(this, this.pub" + MainTabelPrimaryKeyNaam + ");\r\n";
			strDataLayer += "\t }\r\n";
			strDataLayer += "}\r\n";

			// Unlike CopyToClipboard, a failed copy here is not retried; the user is only told to
			// try again.
			try
			{
				Clipboard.SetText(strDataLayer);
				ZendatixMessageBoxNew.Show("De onderstaande tekst is naar het clipboard geschreven, genereer in het maint formulier een Load event, en overschrijf de code hiermee\r\n\r\n" + strDataLayer);

			}
			catch
			{

				ZendatixMessageBoxNew.Show("Code niet naar clipboard kunnen schrijven, probeer het nog een keer of gebruik het imediate window");
			}
		}
	}
}
