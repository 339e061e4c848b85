/*
 * Generates C# and SQL source text from the field rows of the selected table in DgvTabelVelden and
 * from answers typed into InputBox and message-box prompts. GenerateVulDGV builds a complete
 * VulDGVAsync override and returns it, and also places it on the clipboard unless told not to.
 * GenerateVervangVelden and GenerateInsertSQL put their snippets on the clipboard one after
 * another, and each write replaces the previous one. The Zoek helpers choose a data-layer
 * location, a base maintenance form or a root directory from Program.ApplicatiePrefix, and ask the
 * user when the prefix is not recognised. SchrijfLogTabelCodeGeneratie records each generation in
 * a prefix-named log table, using EscapeSqlWaarde for the text values.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
		/// <summary>
		/// Map met de broncode van de applicaties (appSettings SVNCSharpMap), standaard SVNCSharp in de tijdelijke map van de gebruiker
		/// </summary>
		private static string SVNCSharpMap => System.Configuration.ConfigurationManager.AppSettings["SVNCSharpMap"] ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SVNCSharp");

		/// <summary>
		/// Builds the method text in two buffers: Sqldgv gets the data query and the ordinary
		/// columns, and SearchIndexFields gets the key, Zendatix and log columns, which are
		/// appended after the two button columns. With PlaatsOpClipboard false, the text is only
		/// returned, with no clipboard write and no message.
		/// </summary>
		private string GenerateVulDGV(bool PlaatsOpClipboard = true)
		{
			if (TabelNaamSelected == "")
			{
				ZendatixMessageBoxNew.Show("Kies eerst een tabel");
				return "";
			}

			// The client-table flag and the table name are read from the first grid row only.
			bool IsClientTabel = Convert.ToBoolean(DgvTabelVelden.Rows[0].Cells["ClientTabel"].Value);
			// The embedded quotes splice a run-time expression into the generated literal. With
			// prefix BS and table Klant, the text becomes BS" + RenteNix.Program.VestigingString +
			// "Klant, so the generated SQL picks up the branch number when it runs.
			string DbTabel = Program.ApplicatiePrefix + "\" + RenteNix.Program.VestigingString + \"" +
					   DgvTabelVelden.Rows[0].Cells["TabelNaam"].Value.ToString();
			if (!IsClientTabel)
			{
				// A non-client table uses the bare table name, without the prefix or the branch
				// string.
				DbTabel = DgvTabelVelden.Rows[0].Cells["TabelNaam"].Value.ToString();
			}
			string DbVeldNaam = DgvTabelVelden.Rows[0].Cells["TabelVeldNaam"].Value.ToString();
			string VeldTabulate = "";
			// Adds a space after every fifth character so the user can count positions. For
			// example, KlantNaamCode is shown as "Klant NaamC ode".
			for (int i = 0; i < DbVeldNaam.Length; i++)
			{
				VeldTabulate += DbVeldNaam[i];
				if ((i + 1) % 5 == 0)
				{
					VeldTabulate += " ";
				}
			}
			int StartBeginTekens = 0;
			
			try
			{
				// A non-numeric answer makes Convert.ToInt32 throw, and the catch stops generation
				// with an empty result.
				StartBeginTekens = Convert.ToInt32(InputBox.Show("Hoeveel tekens van de veldnaam overslaan voor de columnheader? \r\n" + VeldTabulate).Text);

			}
			catch
			{
				ZendatixMessageBoxNew.Show("Ongeldig aantal tekens, bewerking afgebroken");
				return "";
			}

			
			try
			{
				// The confirmation prompt shows the name split at the chosen position. A count
				// below zero or beyond the name length makes Substring throw inside this try,
				// which also stops generation.
				StartBeginTekens = Convert.ToInt32(InputBox.Show("Hoeveel tekens van de veldnaam overslaan voor de columnheader (Controle op juistheid ingegeven aantal van " +  StartBeginTekens.ToString() + ")? \r\n" + VeldTabulate + "\r\n" + DbVeldNaam.Substring(0, StartBeginTekens) + "\r\n" + DbVeldNaam.Substring(StartBeginTekens), "Aantal tekens", StartBeginTekens.ToString()).Text);
			}
			catch
			{
				ZendatixMessageBoxNew.Show("Ongeldig aantal tekens, bewerking afgebroken");
				return "";
			}

            string VeldNaamVoorColumnHeader = "";

			string ActiefVeld ="";
			string CodeVeld = "";

			string AddButtonSpecialField = "";
			string Sqldgv = "protected async override Task VulDGVAsync()\r\n"; 
			Sqldgv += "{\r\n";
			Sqldgv += "////this.tbMomentGeduld.Visible = true;\r\n";
			Sqldgv += "this.dgvSelect.Columns.Clear();\r\n\r\n";

			// No emits a raw SQL query with placeholders. Yes reads the table through the
			// data-layer class path that ZoekLocatieDataLayer returns.
			if (System.Windows.Forms.MessageBox.Show("DataLayer gebruiken ?", "DataLayer", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
			{

				Sqldgv += "//Vul de order by clausule nog in\r\n";
				// ReplaceWithActiveField and ReplaceWithCodeField are placeholders. They are
				// replaced only after the field loop, because the active and code fields are found
				// later than these lines are emitted.
				Sqldgv += "string sqlTabel = \"Select * from " + DbTabel + " as " + this.TabelNaamSelected + "\";\r\n";
				Sqldgv += "//bool WhereString = false;//Wordt alleen gebruikt bij meerdere mogelijke where instructies\r\n";
				Sqldgv += "if(this.rbActief.Checked == true)\r\n";
				Sqldgv += "{\r\n";
				Sqldgv += "\tsqlTabel += \" where ReplaceWithActiveField = true \";\r\n";
				Sqldgv += "\tWhereString = true;\r\n";
				Sqldgv += " }\r\n";
				Sqldgv += "//Uncomment dit stukje om meerdere where statements toe te voegen\r\n";
				Sqldgv += "//if (pubSubNr != \"\")\r\n";
				Sqldgv += "//{\r\n";
				Sqldgv += "\t//if (WhereString == true) { sqlTabel += \" and \"; }\r\n";
				Sqldgv += "\t//else { sqlTabel += \" where \"; }\r\n";
				Sqldgv += "//}\r\n\r\n";
				
				Sqldgv += "\r\n//Expres foutmelding op order by clausule omdat anders fout at runtime optreed!\r\n";
				// The line has no closing semicolon on purpose. The replacement at the end
				// supplies it only when a code field was found; otherwise the generated code does
				// not compile until the order by is written by hand.
				Sqldgv += "\tsqlTabel += \" order by ReplaceWithCodeField\"\r\n\r\n";//<--Expres foutmelding omdat anders fout at runtime optreed!
				Sqldgv += "\t\t\tDataTable dtTabel = await RenteNix.ZendatixMySql.dtAlgemeenAsync(sqlTabel);\r\n\r\n";
				Sqldgv += "\t\t\tthis.dgvSelect.pubSQLDGV =  sqlTabel ;\r\n";
			}
			else
			{
				string DataLayer = ZoekLocatieDataLayer();
				// Example: with DataLayer and table Klant the call becomes
				// DataLayer.Klant.Klant.pubdtKlant().
				Sqldgv += "\t\t\tDataTable dtTabel = await " + DataLayer + "." + TabelNaamSelected + "." + TabelNaamSelected + ".pubdt" + TabelNaamSelected + "();\r\n\r\n";
				Sqldgv += "\t\t\tif (this.rbActief.Checked == true)\r\n";
				Sqldgv += "\t\t\t{\r\n";
				Sqldgv += "\t\t\t    //Hier kunnen ook aanvullende condities in gezet worden\r\n";
				Sqldgv += "\t\t\t try\r\n";
				Sqldgv += "\t\t\t{\r\n";
				// CopyToDataTable throws when no row matches, and the generated catch then keeps
				// the full table.
				Sqldgv += "\t\t\t\t dtTabel = dtTabel.Select(\" replaceWithActiveField  = true\").CopyToDataTable();\r\n";
				Sqldgv += "\t\t\t}\r\n";
				Sqldgv += "\t\t\t catch\r\n";
				Sqldgv += "\t\t\t{\r\n";
				Sqldgv += "\t\t\t   //De complete tabel wordt getoond\r\n";
				Sqldgv += "\t\t\t }\r\n";
				Sqldgv += "\r\n";
				Sqldgv += "\t\t\t}\r\n";
				// With a data layer there is no SQL text, so the literal DataLayer is stored in
				// pubSQLDGV instead.
				Sqldgv += "\t\t\tthis.dgvSelect.pubSQLDGV =  \"DataLayer\";\r\n";
			}
			Sqldgv += "\t\t\tthis.dgvSelect.Columns.Clear();\r\n";
			Sqldgv += "\t\t\tthis.dgvSelect.DataSource = dtTabel;\r\n";
			Sqldgv += "\t\t\tthis.tbZendatixAantal.Text = dtTabel.Rows.Count.ToString();\r\n";
			Sqldgv += "\t\t\tthis.tbZendatixAantal.Visible = true;\r\n";
			Sqldgv += "\t\t\tthis.lblZendatixAantal.Visible = true;\r\n";
			string SearchIndexFields = "";
			// Each field row becomes one column line, chosen by its TabelVeldType; any type not
			// handled below is treated as text.
			for (int i = 0; i < this.DgvTabelVelden.Rows.Count; i++)
			{
				string VeldSoort = DgvTabelVelden.Rows[i].Cells["TabelVeldType"].Value.ToString();
				string TabelVeldNaam = DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString();

				bool ZendatixVeld = false;
				try
				{
					// When the ZendatixVeld cell cannot be converted, the field counts as
					// non-Zendatix.
					ZendatixVeld = Convert.ToBoolean(DgvTabelVelden.Rows[i].Cells["ZendatixVeld"].Value);
				}
				catch
				{

				}

				VeldNaamVoorColumnHeader = TabelVeldNaam;
				// The skip count applies only when the name is longer than it. With 5, KlantNaam
				// gets the header Naam, while Code (4 characters) keeps its full name.
				if (TabelVeldNaam.Length > StartBeginTekens)
				{
					VeldNaamVoorColumnHeader = TabelVeldNaam.Substring(StartBeginTekens);
				}

                if (VeldSoort.ToLower() == "int")
                {

                    // Key and Zendatix int columns go to SearchIndexFields with the
                    // ZendatixBreedte width; other int columns get width 10.
                    if (Convert.ToBoolean(DgvTabelVelden.Rows[i].Cells["TabelVeldPrimary"].Value) || ZendatixVeld ==true)
                    {
                        SearchIndexFields += "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + TabelVeldNaam + "\", \"" + VeldNaamVoorColumnHeader + "\", \"" + TabelVeldNaam + "\", RenteNix.Program.ZendatixBreedte);\r\n";
						
					}
					else
					{
						Sqldgv += "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + TabelVeldNaam + "\", \"" + VeldNaamVoorColumnHeader + "\", \"" + TabelVeldNaam + "\", 10);\r\n";						
					}
				}
				else if (VeldSoort.ToLower() == "tiny")
				{
					// Only the last tiny field whose name contains Actief or Active is kept. Its
					// checkbox goes into the block emitted later that runs only when rbActief is
					// unchecked, so the column is hidden while the grid is filtered to active
					// rows.
					if (TabelVeldNaam.IndexOf("Actief") > -1 || TabelVeldNaam.IndexOf("Active") > -1)
					{
						ActiefVeld = TabelVeldNaam;
						AddButtonSpecialField = "RenteNix.Formulieren.AddCheckBoxKolom(this.dgvSelect, \"" + TabelVeldNaam + "\", \"" + VeldNaamVoorColumnHeader + "\", \"" + TabelVeldNaam + "\", 5, \"" + TabelVeldNaam + "\");\r\n";
					}
					else
					{
						Sqldgv += "RenteNix.Formulieren.AddCheckBoxKolom(this.dgvSelect, \"" + TabelVeldNaam + "\", \"" + VeldNaamVoorColumnHeader + "\", \"" + TabelVeldNaam + "\", 5, \"" + TabelVeldNaam + "\");\r\n";												
					}
				}
				else if (VeldSoort.ToLower() == "datetime" || VeldSoort.ToLower() == "date")
				{
					string columnWidth = "10";
					// Log dates and Zendatix dates go to SearchIndexFields with the
					// ZendatixBreedte width; other dates get width 10. Both pass -1 as an extra
					// argument.
					if (TabelVeldNaam.IndexOf("LogDatum") > -1 || TabelVeldNaam.IndexOf("LogDate") > -1 || ZendatixVeld == true)
					{
						columnWidth = "RenteNix.Program.ZendatixBreedte";
						SearchIndexFields += "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + TabelVeldNaam + "\", \"" + VeldNaamVoorColumnHeader + "\", \"" + TabelVeldNaam + "\", " + columnWidth + ", -1);\r\n";
					}
					else
					{
						Sqldgv += "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + TabelVeldNaam + "\", \"" + VeldNaamVoorColumnHeader + "\", \"" + TabelVeldNaam + "\", " + columnWidth + ", -1);\r\n";
					}


				}
				else if (VeldSoort.ToLower() == "double")
				{
					// Shows this notice once for every double field, then emits a width-10 column
					// with the extra argument 2.
					ZendatixMessageBoxNew.Show("Toevoegen van double kolommen nog controleren");
                    Sqldgv += "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + TabelVeldNaam + "\", \"" + VeldNaamVoorColumnHeader + "\", \"" + TabelVeldNaam + "\", 10, 2);\r\n";
                }
				else
				{
					//Veld met alleen tekst
					string columnWidth = "30";
					// The last text field containing Code becomes the order-by field and gets
					// width 10.
					if (TabelVeldNaam.IndexOf("Code") > -1)
					{
						CodeVeld = TabelVeldNaam;
						columnWidth = "10";
					}
					// IndexOf > 2 needs at least three characters before the marker. For example,
					// KlantLogGebruiker qualifies, but a name starting with LogGebruiker (index 0)
					// does not.
					if (TabelVeldNaam.IndexOf("LogGebruiker") > 2 || TabelVeldNaam.IndexOf("LogComputer") > 2 || TabelVeldNaam == "LogAantekening" || TabelVeldNaam == "LogNote" || TabelVeldNaam == "LogUser"  || ZendatixVeld == true)
					{
						columnWidth = "RenteNix.Program.ZendatixBreedte";
					}

					//Gebruik breedte wanneer die ingevuld is, maar overschrijf markering voor breedte
					int Breedte = 10;
					try
					{
						// A filled Breedte is capped at 30, so 50 becomes 30. It replaces the
						// width only when the field is not marked for ZendatixBreedte. An
						// unconvertible cell throws, and the catch keeps the width chosen above.
						Breedte = Math.Min(30, Convert.ToInt32(DgvTabelVelden.Rows[i].Cells["Breedte"].Value));
						if (columnWidth != "RenteNix.Program.ZendatixBreedte")
						{
							columnWidth = Breedte.ToString();
						}
					}
					catch
					{

					}

					if (columnWidth == "RenteNix.Program.ZendatixBreedte")
					{
						SearchIndexFields += "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + TabelVeldNaam + "\", \"" + VeldNaamVoorColumnHeader + "\", \"" + TabelVeldNaam + "\", " + columnWidth + ");\r\n";
					}
					else
					{
						Sqldgv += "RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + TabelVeldNaam + "\", \"" + VeldNaamVoorColumnHeader + "\", \"" + TabelVeldNaam + "\", " + columnWidth + ");\r\n";
					}
				}
			}
			Sqldgv += "if (this.rbActief.Checked == false)\r\n";
			Sqldgv += "{\r\n";
			// Stays an empty block when no active field was found.
			Sqldgv += "\t" + AddButtonSpecialField;
			Sqldgv += "}\r\n";
			Sqldgv += "RenteNix.Formulieren.AddButtonKolom(this.dgvSelect, \"knOpties\", \"Opties\", RenteNix.Program.ZendatixBreedte, \"Er zijn nog geen opties gedefinieerd\");\r\n";
			Sqldgv += "RenteNix.Formulieren.AddButtonKolom(this.dgvSelect, \"knBewerk\", \"Bewerk\", 10, \"Bewerk deze \");\r\n";

			// The key and Zendatix columns come after Opties and Bewerk, so they appear at the
			// right of the grid.
			Sqldgv += SearchIndexFields + "\r\n\r\n";
			Sqldgv += "if (pubFirstDisplayScrollingRowIndex > -1)\r\n";
			Sqldgv += "{\r\n";
			// The generated code restores the scroll position only when the saved row index still
			// exists in the refilled grid.
			Sqldgv += "\tif (pubFirstDisplayScrollingRowIndex < this.dgvSelect.Rows.Count)\r\n";
			Sqldgv += "\t{\r\n";
			Sqldgv += "\t\tthis.dgvSelect.FirstDisplayedScrollingRowIndex = pubFirstDisplayScrollingRowIndex;\r\n";
			Sqldgv += "\t}\r\n";
			Sqldgv += "}\r\n";

			Sqldgv += "//Laat de base staan voor de VulKleurtjes\r\n";
			Sqldgv += "await base.VulDGVAsync();\r\n";
			Sqldgv += "\r\n";
			Sqldgv += "pubVulDGVonActivated = false;\r\n";
			Sqldgv += "pubVerversDGVonActivated = false;\r\n";
			Sqldgv += "pubRefreshDGVDataTable = false;\r\n";

			Sqldgv += "\r\n";
			Sqldgv += "//////this.tbMomentGeduld.Visible = false;\r\n";

			Sqldgv += "}\r\n";

			// An empty ActiefVeld leaves the where condition without a field name.
			Sqldgv = Sqldgv.Replace("ReplaceWithActiveField", ActiefVeld);
			if (CodeVeld == "")
			{
				Sqldgv = Sqldgv.Replace("ReplaceWithCodeField", CodeVeld);
			}
			else
			{
				// The closing quote is part of the search text, so the SQL and the statement both
				// end properly. With KlantCode the line becomes sqlTabel += " order by
				// KlantCode;";. The warning comment is removed next.
				Sqldgv = Sqldgv.Replace("ReplaceWithCodeField\"", CodeVeld + ";\";");
				Sqldgv = Sqldgv.Replace("//Expres foutmelding op order by clausule omdat anders fout at runtime optreed!", "");
			}
			if (PlaatsOpClipboard)
			{
				try
				{
					Clipboard.SetText(Sqldgv);
				}
				catch
				{
					ZendatixMessageBoxNew.Show("Klembordbewerking is mislukt, zet op break en kopieer vanuit immediate window");
				}
				// This reminder is shown even when the clipboard write failed, and it carries the
				// full text so it can still be copied by hand.
				ZendatixMessageBoxNew.Show("Vergeet niet bij het laden de eigenschap pubGebruikDGVAsync op true te zetten!\r\n\r\nDe volgende tekst is naar het clipboard geschreven\r\n" + Sqldgv + "\r\nPlak deze code om VulDGVAsync te maken. Vergeet niet in de Initialize form " +
					"  pubGebruikDGVAsync = true op te nemen, en this.Name = in te vullen! ");
			}
			return Sqldgv;
		}

		/// <summary>
		/// Produces four snippets in a fixed order, each followed by a modal message that gives the
		/// developer time to paste before the next clipboard write replaces it.
		/// </summary>
		private void GenerateVervangVelden()
		{
			if (TabelNaamSelected == "")
			{
				ZendatixMessageBoxNew.Show("Kies nog een tabel, bewerking afgebroken");
				return;
			}

			DataTable dtAlgemeenVelden = (DataTable)DgvTabelVelden.DataSource;
			string PrimaryVeld = "";
			// Uses the first row flagged as primary. With none, PrimaryVeld stays empty and the
			// generated names reduce to pub and = -1.
			DataRow[] rowsAlgemeenVelden = dtAlgemeenVelden.Select("TabelVeldPrimary = true");
			if (rowsAlgemeenVelden.GetUpperBound(0) > -1)
			{
				PrimaryVeld = rowsAlgemeenVelden[0]["TabelVeldNaam"].ToString();
			}
			Clipboard.SetText("public int pub" + PrimaryVeld + " = -1;");
			ZendatixMessageBoxNew.Show("Definitie indexwaarde " + PrimaryVeld + " naar clipboard geschreven, plak bovenaan in de class");

			// The generated property loads the row only on first use, detected by a table that has
			// no columns yet. It builds the table name from the literal BS, the branch string and
			// the table name, and blocks on .Result.
			Clipboard.SetText("\tprivate DataTable _dt" + this.TabelNaamSelected + " = new DataTable();\r\n\tprivate DataTable dt" + this.TabelNaamSelected + "\r\n\t{\r\n\t\tget\r\n\t\t{\r\n" +
				"\t\t\t if (_dt" + TabelNaamSelected + ".Columns.Count == 0)\r\n\t\t\t{\r\n" + "\t\t\t\tstring sql" + this.TabelNaamSelected + " = \"Select * from BS\" + RenteNix.Program.VestigingString + \"" + TabelNaamSelected + " where " + PrimaryVeld + " = \" + " +
				"pub" + PrimaryVeld + ";\r\n" +
				"\t\t\t\t_dt" + TabelNaamSelected + " = CyraRaUtil.DataTabellen.dtAlgemeenAsync(sql" + this.TabelNaamSelected + ").Result;\r\n\t\t\t}\r\n\r\n" +
	$"\t\t\treturn _dt{this.TabelNaamSelected};\t\t}}\r\n\t}}\r\n");

            ZendatixMessageBoxNew.Show("Datatabellen code is naar clipboard geschreven, plak in class");

			//De testwaarde gebruikt het hoogste nummer van het primaire veld als testwaarde
			Clipboard.SetText(
				"\t\tstring sql" + this.TabelNaamSelected + " = \"Select " + PrimaryVeld + " from BS\" + RenteNix.Program.VestigingString + \"" + TabelNaamSelected + " order by " + PrimaryVeld + " DESC limit 0, 1\";\r\n" +
				"\t\tDataTable dt" + TabelNaamSelected + " = CyraRaUtil.DataTabellen.dtAlgemeenAsync(sql" + TabelNaamSelected + ").Result;\r\n" +
				"\t\tpub" + PrimaryVeld + " = Convert.ToInt32(dt" + TabelNaamSelected + ".Rows[0][\"" + PrimaryVeld + "\"]);"

				);

            ZendatixMessageBoxNew.Show("Code voor testwaarde is naar clipboard geschreven, plak in functie VulTestwaardes");

            // The generated block runs only for a key above 0. It filters dtVervangVelden to rows
            // whose VeldTabel equals this table before passing them to VervangVeldenDelegate.
            Clipboard.SetText(
				"\t\tif (pub" + PrimaryVeld + " > 0)\r\n\t\t{\r\n" +
				$"\t\t\tDataTable dtVervangVelden{this.TabelNaamSelected} = dtVervangVelden.Select(\"VeldTabel = '{TabelNaamSelected}' \").CopyToDataTable();\r\n" +
				$"\t\t\tNieuweTekst = VervangVeldenDelegate(NieuweTekst, dt{this.TabelNaamSelected}, dtVervangVelden{this.TabelNaamSelected});\r\n" +
				"\t\t}\r\n"

				);
            ZendatixMessageBoxNew.Show("Code vervangvelden naar clipboard geschreven, plak dit in functie pubVervangVelden");

            ZendatixMessageBoxNew.Show("Definieer nu de te vervangen velden voor " + this.TabelNaamSelected);
        }

		/// <summary>
		/// Builds three texts in parallel: the column list in firstLine, the values list, and the
		/// on duplicate key update assignments. At the end they are joined into one sqlInsert
		/// statement.
		/// </summary>
		private void GenerateInsertSQL()
		{
			string firstLine = "string sqlInsert = \"Insert into " + $"{Program.ApplicatiePrefix}" + "\" + RenteNix.Program.VestigingString + \"" +
				   DgvTabelVelden.Rows[0].Cells["TabelNaam"].Value.ToString() + " ( \"\r\n ";
			string values = " ) values (\"\r\n ";

			string onduplicate = "+ \" on duplicate key update \"\r\n";
			bool IgnorePrimaryKey = false;
			for (int i = 0; i < this.DgvTabelVelden.Rows.Count; i++)
			{
				string VeldSoort = DgvTabelVelden.Rows[i].Cells["TabelVeldType"].Value.ToString();
				string TabelVeldNaam = DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString();
				// At this point IgnorePrimaryKey still describes the previous row. The update list
				// gets no separator after a key row, because a key adds no assignment to it.
				if (i > 0)
				{
					firstLine += ",\"\r\n ";
					values += ",\"\r\n ";
					if (IgnorePrimaryKey == false)
					{
						onduplicate += ",\"\r\n ";
					}
				}
				// A field counts as key only when the cell text is exactly 1.
				if (DgvTabelVelden.Rows[i].Cells["TabelVeldPrimary"].Value.ToString() == "1")
				{
					IgnorePrimaryKey = true;
				}
				else
				{
					IgnorePrimaryKey = false;
				}
				if (IgnorePrimaryKey == true)
				{
					// Prepending keeps the key lookup in front of the sqlInsert declaration, so
					// the generated code fetches the next number with increment 1 before the
					// statement uses it.
					firstLine = "int " + TabelVeldNaam + " = await RenteNix.SysteemTabel.HaalSysteemTabelIntOpNaam(RenteNix.Program.Vestiging, \"" + TabelVeldNaam + "\", 1);\r\n " + firstLine;
				}
				firstLine += "+ \"" + TabelVeldNaam;


				// Numbers go in unquoted from their textbox, and the key from the fetched
				// variable. Every other kind is wrapped in single quotes.
				if (VeldSoort.ToLower() == "int" || VeldSoort.ToLower() == "double")
				{
					if (IgnorePrimaryKey == false)
					{
						values += "+ tb" + TabelVeldNaam + ".Text + \"";
						onduplicate += "+ \"" + TabelVeldNaam + " = \" +  tb" + TabelVeldNaam + ".Text + \"";
					}
					else
					{
						values += "+ " + TabelVeldNaam + " + \"";
						
					}
				}
				else if ((TabelVeldNaam.IndexOf("Computer") > -1))
				{
					//Log velden hebben source code
					values += "+ \"'\" + Environment.MachineName + \"'";
					// The name checks run in order Computer, Gebruiker, Datum. A name containing
					// more than one of these gets the value of the first match, whatever its type.
					onduplicate += "+ \"" + TabelVeldNaam + " = '\" + Environment.MachineName + \"'";
				}
				else if (TabelVeldNaam.IndexOf("Gebruiker") > -1)
				{
					//Log velden hebben source code
					values += "+ \"'\" + RenteNix.Program.Gebruiker  + \"'";
					onduplicate += "+ \"" + TabelVeldNaam + " = '\" + RenteNix.Program.Gebruiker + \"'";
				}
				else if (TabelVeldNaam.IndexOf("Datum") > -1)
				{
					values += "+ \"'\" + RenteNix.ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false) + \"'";
					onduplicate += "+ \"" + TabelVeldNaam + " = '\" + RenteNix.ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false) + \"'";
				}
				else
				{
					values += "+ \"'\" + tb" + TabelVeldNaam + ".Text + \"'";
					onduplicate += "+ \"" + TabelVeldNaam + " =  '\" + tb" + TabelVeldNaam + ".Text + \"'";
				}
			}
			// Joins the parts: column list, values, closing bracket, update clause and the final
			// quote and semicolon.
			firstLine += values + ")\"\r\n" + onduplicate + "\";";
			firstLine += "\r\n\r\nRenteNix.clAsync.FireAndForget(RenteNix.ZendatixMySql.RunSQLAsync(sqlInsert));";
			Clipboard.SetText(firstLine);

            ZendatixMessageBoxNew.Show("De volgende tekst is naar het clipboard geschreven:\r\n" + firstLine);
		}
        /// <summary>
        /// BS maps to CyraRaDataLayer, while VCE, MA and DP keep DataLayer. Any other prefix keeps
        /// DataLayer for template applications and otherwise asks the user.
        /// </summary>
        private string ZoekLocatieDataLayer()
        {
			string DataLayer = "DataLayer";
			if (Program.ApplicatiePrefix == "BS")
			{
				DataLayer = "CyraRaDataLayer";
			}
			else if (!(Program.ApplicatiePrefix == "VCE" || Program.ApplicatiePrefix == "MA" || Program.ApplicatiePrefix == "DP"))
			{
				if (Program.pubApplicatieVanTemplate)
				{
					DataLayer = "DataLayer";
				}
				else
				{
					DataLayer = InputBox.Show("Locatie DataLayer classes: ", "Locatie", DataLayer).Text;
                    ZendatixMessageBoxNew.Show("Pas dit aan in functie ZoekLocatieDataLayer van formulier ZendatixTabelVelden");

				}
			}
            return DataLayer;
        }

        /// <summary>
        /// The root-directory check comes before any prefix check, so the RenteNix root gives
        /// FrmZendatixMaint even when a prefix matches. SB and DG give FrmTemplateBasisMaint, and
        /// unknown prefixes ask the user.
        /// </summary>
        private string ZoekBasisMaintFormulierApplicatie(string rootCodeBestanden)
        {
			string basisMaintScherm = "FrmZendatixMaint";
			if (rootCodeBestanden == System.IO.Path.Combine(SVNCSharpMap, "RenteNix"))
			{
				basisMaintScherm = "FrmZendatixMaint";
			}
			else if (Program.ApplicatiePrefix == "MA")
			{
				basisMaintScherm = "FrmBelvoBexBasisMaint";
			}
			else if (Program.ApplicatiePrefix == "SB" || Program.ApplicatiePrefix == "DG")
			{
				basisMaintScherm = "FrmTemplateBasisMaint";
			}
			else if (Program.ApplicatiePrefix == "DG")
			{
				basisMaintScherm = "FrmGiroBasisMaint";
			}
			else
			{
				basisMaintScherm = InputBox.Show("Geef de naam van het basisformulier voor deze applicatie").Text;
			}
			return basisMaintScherm;
        }

		/// <summary>
		/// MA gets a fixed path below SVNCSharpMap. Every other prefix is asked, with the RenteNix
		/// folder as the default.
		/// </summary>
		private string ZoekRootDirectoryApplicatie()
        {
			string rootCodeBestanden = System.IO.Path.Combine(SVNCSharpMap, "RenteNix");
			if (Program.ApplicatiePrefix == "MA")
			{
				rootCodeBestanden = System.IO.Path.Combine(SVNCSharpMap, "BelvoBex", "BelvoBex");
			}
			else
			{
				rootCodeBestanden = InputBox.Show("Wat is de rootdirectory van deze applicatie? ", "RootDirectory", rootCodeBestanden).Text;
			}
			return rootCodeBestanden;
        }
        private void SchrijfLogTabelCodeGeneratie()
        {
			string creatieTabel = "Maak een algemene tabel CodeGeneratieLog aan met de functie Nieuw, " +
				"maak veld CodeGeneratieID een autonumber, en CodeGeneratieTabel een varchar 100, let op: haal log weg bij de prefix voor de tabelvelden, gebruik taalcode NL, aanmaken logvelden, geen codeveld";
			// The table name is the prefix plus ccCodeGeneratieLog. The text values go through
			// EscapeSqlWaarde, while the date text comes from MaakMySqlDatumTijd as it is.
			string insertCodeGeneratieLog = "Insert into " + $"{Program.ApplicatiePrefix}" + "ccCodeGeneratieLog (CodeGeneratieLogGebruiker, CodeGeneratieLogComputer, CodeGeneratieLogDatum, CodeGeneratieTabel) " +
				"values ('" + EscapeSqlWaarde(Program.Gebruiker) + "', '" + EscapeSqlWaarde(System.Environment.MachineName) + "', " + ZendatixMySql.MaakMySqlDatumTijd(System.DateTime.Now, true) + ", '" + EscapeSqlWaarde(TabelNaamSelected) + "')";
			try
			{
				// A false result and an exception both show the instructions for creating the log
				// table, so generation goes on without the log row.
				if (!ZendatixMySql.RunSQL(insertCodeGeneratieLog, "", true))
				{
					System.Windows.Forms.MessageBox.Show(creatieTabel);
				}
			}
			catch
			{
                System.Windows.Forms.MessageBox.Show(creatieTabel);
            }

        }

        /// <summary>
        /// A null input is treated as empty. Backslashes are doubled and single quotes are doubled,
        /// so O'Brien\x becomes O''Brien\\x for a MySQL string literal.
        /// </summary>
        private static string EscapeSqlWaarde(string waarde)
        {
			return (waarde ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
