/*
 * Generates C# source for a WinForms maintenance form from the field rows shown in DgvTabelVelden,
 * and records which form control belongs to which table field in a database table.
 * GenerateAutoForm walks the grid rows once and builds several strings in parallel: control
 * declarations, statements for InitializeComponent, extra handler methods, and a DataTable of
 * mapping rows. The Yes/No answer asked early decides whether the pieces go to the clipboard one
 * at a time or the designer text is wrapped with DesignerCodeInleiding. Both paths then hand the
 * mapping rows to AnalyseerFormulier, which numbers and inserts only the rows not yet stored for
 * that form. The two-argument AnalyseerFormulier builds the same kind of mapping table directly
 * from the grid's data, and SqlTekst escapes every text value placed inside the SQL literals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RenteNix;
using System.Threading.Tasks;

namespace RenteNix
{
	public partial class ZendatixTabelVelden : RenteNix.ZendatixForm
	{
		/// <summary>
		/// Requires a selected table and at least one grid row, because row 0 supplies the sample
		/// name for the prefix prompt. Layout uses two columns: ordinary fields stack down the left
		/// side via hPos, and hidden or key fields stack down the right side via TabIndex, which
		/// serves as a y coordinate there.
		/// </summary>
		private async void GenerateAutoForm()
		{

			// The result of this notice is not checked, so generation carries on once it is
			// closed.
			ZendatixMessageBoxNew.Show("Code niet meer gebruiken, is vervangen door GenerateMaintForm2022", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");

			if (TabelNaamSelected == "")
			{
				ZendatixMessageBoxNew.Show("Kies eerst een tabel");
				return;
			}
			string xMethodes = "";
			// Only the first field's name is used here, as the sample from which the user counts
			// the shared prefix to strip from label texts.
			string xVelden = DgvTabelVelden.Rows[0].Cells["TabelVeldNaam"].Value.ToString();
			string xVeldenwB = "";
			// Inserts a space after every fifth character so positions are easy to count; for
			// example "RenteBedrag" becomes "Rente Bedra g".
			for (int xi = 0; xi < xVelden.Length; xi++)
			{
				xVeldenwB += xVelden[xi];
				if ((xi + 1) % 5 == 0)
				{
					xVeldenwB += " ";
				}
			}

			// Asked before any other prompt: Yes keeps the generated designer text in memory, No
			// sends each piece to the clipboard in turn later on.
			var dR = ZendatixMessageBoxNew.Show("Bestanden wegschrijven (yes) of via Clipboard bestaand formulier plakken (No)", "Schrijven", MessageBoxButtons.YesNo, MessageBoxIcon.None, false, "", "formulier");
			// The count must parse and lie between 0 and the sample name's length; a non-number or
			// a cancelled prompt ends the method. With 5 and "RenteBedrag" the label text becomes
			// "Bedrag".
			if (!int.TryParse(InputBox.Show("Hoeveel posities van de veldnaam overslaan voor labeltext?\r\n" + xVeldenwB).Text, out int aantalSplitsn) || aantalSplitsn < 0 || aantalSplitsn > xVelden.Length)
			{
				return;
			}
			// Shows the chosen split so the user can confirm or correct it; only a negative value
			// is rejected here, because names shorter than the count keep their full text at the
			// label step below.
			if (!int.TryParse(InputBox.Show($"Controleer op juistheid splitsing\rn{xVeldenwB}\r\n{xVelden.Substring(0, aantalSplitsn)}\r\n{xVelden.Substring(aantalSplitsn)}", "Aantal", aantalSplitsn.ToString()).Text, out aantalSplitsn) || aantalSplitsn < 0)
			{
				return;
			}


			// hgFormFields collects field declarations, vgFormFields collects InitializeComponent
			// statements, and KeyControl holds the most recent textbox whose name contains "Code".
			string vgFormFields = "", hgFormFields = "", KeyControl = "";
			// x is the TabIndex written into the generated controls and grows by one per field;
			// hPos and TabIndex are the y positions of the left and right columns.
			int x = 0, hPos = 50, TabIndex = 0;

			// formveldentabel records klaarzetten voor toevoegen
			List<string[]> lstControles = new List<string[]>();
			// The column order matters: rows below are added as positional object arrays, and
			// AnalyseerFormulier reads these column names when inserting.
			DataTable dtFormulierVeldenNieuw = new DataTable();
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormVeldTabelVeld", typeof(string)));
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormVeldFormVeld", typeof(string)));
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormCheckbox", typeof(bool)));
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormDatumVeld", typeof(bool)));
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormDouble", typeof(bool)));
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormKeyVeld", typeof(bool)));
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormKeyVeldInt", typeof(bool)));
			// einde klarzetten

			for (int w = 0; w < DgvTabelVelden.Rows.Count; w++)
			{
				string xType = DgvTabelVelden.Rows[w].Cells["TabelVeldType"].Value.ToString();
				string xVeld = DgvTabelVelden.Rows[w].Cells["TabelVeldNaam"].Value.ToString();
				string xLabelTekst = xVeld;
				// Names no longer than the count keep their full text, so with a count of 5 a
				// field "Id" is labelled "Id".
				if (xLabelTekst.Length > aantalSplitsn)
				{
					xLabelTekst = xLabelTekst.Substring(aantalSplitsn);
				}

				// Type "tiny" becomes a checkbox in the left column, checked by default, with a
				// mapping row whose checkbox flag is true and whose key flags are false.
				if (xType.ToLower() == "tiny")
				{
					// The left column moves down 30 pixels before placing each control, so the
					// first one lands at y 80.
					hPos += 30;
					x++;
					string CBVeld = "cb" + xVeld;
					hgFormFields += "\t\tprivate RenteNix.ZendatixCheckBox " + CBVeld + ";\r\n";
					vgFormFields += "//\r\n// " + CBVeld + "\r\n//\r\nthis." + CBVeld + " = new RenteNix.ZendatixCheckBox();\r\n this." + CBVeld + ".AutoSize = true;\r\nthis." + CBVeld + ".Checked = true;\r\nthis." + CBVeld + ".CheckState = System.Windows.Forms.CheckState.Checked;\r\nthis." + CBVeld + ".Location = new System.Drawing.Point(50 , " + hPos.ToString() + ");\r\nthis." + CBVeld + ".Margin = new System.Windows.Forms.Padding(4);\r\nthis." + CBVeld + ".Name = \"" + CBVeld + "\";\r\nthis." + CBVeld + ".Size = new System.Drawing.Size(140, 25);\r\nthis." + CBVeld + ".TabIndex = " + x.ToString() + ";\r\nthis." + CBVeld + ".Text = \"" + xLabelTekst + "\";\r\nthis." + CBVeld + ".UseVisualStyleBackColor = true;\r\nthis.Controls.Add(" + CBVeld + ");\r\n";
					lstControles.Add(new string[] { xVeld, CBVeld });

					//formveldtentabel
					dtFormulierVeldenNieuw.Rows.Add(new object[] { xVeld, CBVeld, true, false, false, false, false });
				}
				else
				{
					// Every other type becomes a label plus textbox pair, both declared up front.
					hgFormFields += "\t\tprivate RenteNix.ZendatixLabel lbl" + xVeld + ";\r\n";
					hgFormFields += "\t\tprivate RenteNix.ZendatixTextBox tb" + xVeld + ";\r\n";
					bool xPrimary = false;
					// A value that cannot be converted leaves the flag false instead of stopping
					// generation.
					try { xPrimary = Convert.ToBoolean(DgvTabelVelden.Rows[w].Cells["TabelVeldPrimary"].Value); } catch { }
					bool xVeldKey = false;
					try { xVeldKey = Convert.ToBoolean(DgvTabelVelden.Rows[w].Cells["TabelVeldPrimary"].Value); } catch { }

					// Here the key counts as an integer key only when the type is exactly "int",
					// case-insensitively.
					bool xVeldKeyInt = (DgvTabelVelden.Rows[w].Cells["TabelVeldType"].Value.ToString().ToLower() == "int" ? xVeldKey : false);
					bool xKnopCreate = false;
					// Writes false back into a cell that cannot be converted, so the Convert call
					// that follows works on a usable value.
					try
					{
						Convert.ToBoolean(DgvTabelVelden.Rows[w].Cells["ZendatixVeld"].Value);
					}
					catch
					{
						DgvTabelVelden.Rows[w].Cells["ZendatixVeld"].Value = false;
					}

					// xPrimary now means the field goes to the right-hand column: set by the
					// primary flag, by the ZendatixVeld cell, or by the user confirming that a
					// field whose name contains "Log" (case-sensitive) is one.
					if (Convert.ToBoolean(DgvTabelVelden.Rows[w].Cells["ZendatixVeld"].Value))
					{
						xPrimary = true;
					}
					else
					{
						if (xVeld.IndexOf("Log") > -1)
						{
							if (ZendatixMessageBoxNew.Show("Is veld: " + xVeld + " een ZendatixVeld (niet zichtbaar voor gebruikers)?", "ZendatixVeld", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								xPrimary = true;
								ZendatixMessageBoxNew.Show("Geef in de definitie aan dat het een logveld is");
							}
						}
					}
					string xLabelVeld = "lbl" + xVeld;
					string xVeldVeld = "tb" + xVeld;
					x++;
					vgFormFields += "\r\n//\r\n// " + xLabelVeld + "\r\n// " +
												"\r\nthis." + xLabelVeld + " = new RenteNix.ZendatixLabel();" +
												"\r\nthis." + xLabelVeld + ".AutoSize = true;" +
												"\r\nthis." + xLabelVeld + ".ZendatixTextDUT = null;" +
												"\r\nthis." + xLabelVeld + ".ZendatixTextENG = null;" +
												"\r\nthis." + xLabelVeld + ".ContextHelpID = \"" + xLabelVeld + "\";" +
												"\r\nthis." + xLabelVeld + ".Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);" +
												"\r\nthis." + xLabelVeld + ".Name = \"" + xLabelVeld + "\";" +
												"\r\nthis." + xLabelVeld + ".ZendatixDatum = new System.DateTime(((long)(0)));\r\n";

					// Right-column labels sit at x 700 with TabIndex as y; left-column labels sit
					// at x 50 with hPos as y, each first raised by 30.
					if (xPrimary)
					{
						TabIndex += 30;
						vgFormFields += "this." + xLabelVeld + ".ZendatixVeld = true;" +
														"\r\nthis." + xLabelVeld + ".Location = new System.Drawing.Point(700, " + TabIndex.ToString() + ");" +
														"\r\nthis." + xLabelVeld + ".Size = new System.Drawing.Size(140, 25);\r\n";
					}
					else
					{
						hPos += 30;
						vgFormFields += "this." + xLabelVeld + ".ZendatixVeld = false;" +
														"\r\nthis." + xLabelVeld + ".Location = new System.Drawing.Point(50, " + hPos.ToString() + ");" +
														"\r\nthis." + xLabelVeld + ".Size = new System.Drawing.Size(140, 25);\r\n";
					}
					vgFormFields += "this." + xLabelVeld + ".TabIndex = " + x.ToString() + ";" +
													"\r\nthis." + xLabelVeld + ".Text = \"" + xLabelTekst + "\";" +
													"\r\nthis.Controls.Add(" + xLabelVeld + ");\r\n";

					vgFormFields += "\r\n//\r\n// " + xVeldVeld + "\r\n//" +
							   "\r\nthis." + xVeldVeld + " = new RenteNix.ZendatixTextBox();" +
								"\r\nthis." + xVeldVeld + ".ZendatixTextDUT = null;" +
								"\r\nthis." + xVeldVeld + ".ZendatixTextENG = null;" +
								"\r\nthis." + xVeldVeld + ".ContextHelpID = \"" + xVeldVeld + "\";" +
								"\r\nthis." + xVeldVeld + ".ZendatixDbType = null;" +
								"\r\nthis." + xVeldVeld + ".Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);" +
								"\r\nthis." + xVeldVeld + ".Name = \"" + xVeldVeld + "\";" +
								"\r\nthis." + xVeldVeld + ".ZendatixDoubleVeld = false;" +
								"\r\nthis." + xVeldVeld + ".ZendatixHelpNummer = 0;\r\n";

					if (xPrimary)
					{
						// A "LogAantekening" field gets a 400x125 multiline box, and TabIndex
						// jumps an extra 100 so the next right-column field clears it: from 30 the
						// next label lands at 160.
						if (xVeld.IndexOf("LogAantekening") > -1)
						{
							vgFormFields += "this." + xVeldVeld + ".ZendatixVeld = true;" +
																"\r\nthis." + xVeldVeld + ".Location = new System.Drawing.Point(800, " + TabIndex.ToString() + ");" +
																"\r\nthis." + xVeldVeld + ".Size = new System.Drawing.Size(400, 125);" +
																"\r\nthis." + xVeldVeld + ".Multiline = true;" +
																"\r\nthis." + xVeldVeld + ".TabStop = false;\r\n";
							TabIndex += 100;
						}
						else
						{
							vgFormFields += "this." + xVeldVeld + ".ZendatixVeld = true;" +
																"\r\nthis." + xVeldVeld + ".Location = new System.Drawing.Point(800, " + TabIndex.ToString() + ");" +
																"\r\nthis." + xVeldVeld + ".Size = new System.Drawing.Size(100, 25);" +
																"\r\nthis." + xVeldVeld + ".TabStop = false;\r\n";

						}
					}
					else
					{
						// omtrent breedte kan bepaald worden afhankelijk van soortveldtype;
						int xbreedte = 500;
						// Width is the field length times 10, clamped to 20..500; length 8 gives
						// 80 and length 100 gives 500. If the length cannot be converted, the
						// width stays 500 and the date check is skipped, since the exception jumps
						// past it.
						try
						{
							xbreedte = System.Math.Min(500, Convert.ToInt32(DgvTabelVelden.Rows[w].Cells["TabelVeldLengte"].Value) * 10);
							xbreedte = System.Math.Max(20, xbreedte);
							// Only the exact lowercase type "date" gets the narrow box and a
							// calendar button; the button's declaration and setup are added here,
							// and its click method is added further down once xKnopCreate is set.
							if (xType == "date")
							{
								xbreedte = 50;
								xKnopCreate = true;



								hgFormFields += "\t\tprivate RenteNix.ZendatixButton knKalender" + xVeldVeld + ";\r\n";
								vgFormFields +=
								 "\r\n//" + "\r\n// knKalender" + xVeldVeld + "\r\n// " +
								 "\r\nthis.knKalender" + xVeldVeld + " = new RenteNix.ZendatixButton();" +
								 "\r\nthis.knKalender" + xVeldVeld + ".ContextHelpID = \"FrmBSZendatixSelect.knKalender" + xVeldVeld + "\";" +
																				 "\r\nthis.knKalender" + xVeldVeld + ".Location = new System.Drawing.Point(682, 18);" +
																				 "\r\nthis.knKalender" + xVeldVeld + ".Name = \"knKalender" + xVeldVeld + "\";" +
																				 "\r\nthis.knKalender" + xVeldVeld + ".pubBijbehorendeTextBox = null;" +
																				 "\r\nthis.knKalender" + xVeldVeld + ".ZendatixVeld = false;" +
																				 "\r\nthis.knKalender" + xVeldVeld + ".Size = new System.Drawing.Size(23, 23);" +
																				 "\r\nthis.knKalender" + xVeldVeld + ".TabIndex = 14;" +
																				 "\r\nthis.knKalender" + xVeldVeld + ".Text = \"...\";" +
																				 "\r\nthis.ttZendatix.SetToolTip(this.knKalender" + xVeldVeld + ", \"Kies datum met een kalender\");" +
																				 "\r\nthis.knKalender" + xVeldVeld + ".UseVisualStyleBackColor = true;" +
																				 "\r\nthis.knKalender" + xVeldVeld + ".Click += new System.EventHandler(this.knKalender" + xVeldVeld + "_Click);" +
																				 "\r\nthis.Controls.Add(this.knKalender" + xVeldVeld + ");" + "\r\n";



							}
						}
						catch
						{
						}

						// The textbox sits at x 150 on the same row as its label.
						vgFormFields += "this." + xVeldVeld + ".ZendatixVeld = false;" +
														"\r\nthis." + xVeldVeld + ".Location = new System.Drawing.Point(150, " + hPos.ToString() + ");\r\n";
						// "text" fields get a 500x50 multiline box, and the left column is moved
						// down an extra 25 pixels to make room.
						if (xType.ToLower() == "text")
						{
							vgFormFields += "this." + xVeldVeld + ".Multiline = true;\r\n";
							vgFormFields += "this." + xVeldVeld + ".Size = new System.Drawing.Size(500, 50);\r\n";
							hPos += 25;
						}
						else if (xType.ToLower() == "int" || xType.ToLower() == "double")
						{
							// Numeric fields get a fixed width of 100, whatever their defined
							// length.
							vgFormFields += "this." + xVeldVeld + ".Size = new System.Drawing.Size(100, 25);\r\n";
						}
						else
						{
							// Remaining types use the clamped width; varchar additionally gets
							// MaxLength set to the defined field length.
							vgFormFields += "this." + xVeldVeld + ".Size = new System.Drawing.Size(" + Math.Max(20, xbreedte).ToString() + ", 25);\r\n";
							if (xType.ToLower() == "varchar" || xType.ToLower() == "text")
							{
								vgFormFields += "this." + xVeldVeld + ".MaxLength = " + Convert.ToInt32(DgvTabelVelden.Rows[w].Cells["TabelVeldLengte"].Value).ToString() + ";\r\n";
							}

						}

					}

					vgFormFields += "this." + xVeldVeld + ".TabIndex = " + x.ToString() + ";" +
													"\r\nthis." + xVeldVeld + ".TextOld = null;" +
													"\r\nthis.Controls.Add(" + xVeldVeld + ");\r\n";

					// Each textbox whose name contains "Code" is hooked to a Leave handler. When a
					// later Code field appears, the handler method for the previous one is
					// appended to xMethodes; the handler for the last one is built separately
					// after the loop, so each Code field ends up with one method.
					if (xVeldVeld.IndexOf("Code") > -1)
					{
						// hier onder gaat de methode voor het leave event ten behoeve van de codebox
						if (KeyControl != "")
						{
							xMethodes += "\r\n\r\nprivate void " + KeyControl + "_Leave(object sender, EventArgs e)\r\n{\r\n\tthis." + KeyControl + ".Text = this." + KeyControl + ".Text.ToUpper();\r\n}\r\n";
						}
						KeyControl = xVeldVeld;
						vgFormFields += "this." + xVeldVeld + ".Leave += new System.EventHandler(" + xVeldVeld + "_Leave);";
					}

					//vul toevoegcollectie voor formveldentabel
					lstControles.Add(new string[] { xVeld, "tb" + xVeld });
					// formveldentabel records klaarzetten voor toevoegen
					if (xType.ToLower() == "date" || xType.ToLower() == "datetime")
					{
						dtFormulierVeldenNieuw.Rows.Add(new object[] { xVeld, "tb" + xVeld, false, true, false, false, false });
					}
					else
					{
						dtFormulierVeldenNieuw.Rows.Add(new object[] { xVeld, "tb" + xVeld, false, false, false, xVeldKey, xVeldKeyInt });

					}
					// einde klarzetten

					if (xKnopCreate)
					{
						xMethodes += "\r\n\r\nprivate async void knKalender" + xVeldVeld + "_Click(object sender, EventArgs e)\r\n {\r\n\tRenteNix.clKalender kalender = new RenteNix.clKalender();\r\n\tkalender.pubTextboxReferentie = this." + xVeldVeld + ";\r\n\tkalender.Show();\r\n";

						if (TabelNaamSelected.IndexOf("Select") > -1)
						{
							xMethodes += "\tawait VulDGVAsync();\r\n";
						}
						xMethodes += "\t}\r\n";
					}
				}
			}
			// The suggested name is Frm + application prefix + table name + Maint, and the user
			// may change it; the same name is used in the Shown hookup and passed to
			// AnalyseerFormulier.
			string xFormNaam = "Frm" + Program.ApplicatiePrefix + TabelNaamSelected + "Maint";
			xFormNaam = InputBox.Show("Naam maintenance formulier, ten behoeve van automatische aanmaak formulierveldentabelrecords (geef cancel om geen velden te analyseren, bijvoorbeeld omdat het al gedaan is)", "Naam maintenance formulier", xFormNaam).Text;
			vgFormFields += "\r\n";
			// This hookup refers to the Shown method generated below in wFormClassFormFields.
			vgFormFields += "\r\nthis.Shown += new System.EventHandler(this." + xFormNaam + "_Shown);";
			vgFormFields += "\r\n";
			// The clipboard holds one piece at a time, so each copy is followed by a message box
			// that waits while the user pastes. A failed copy returns before any later pieces are
			// produced. Clipboard.SetText rejects empty text, so an empty piece also ends up in
			// the catch.
			if (dR == DialogResult.No)
			{
				try
				{
					Clipboard.SetText(hgFormFields);
				}
				catch
				{
					ZendatixMessageBoxNew.Show("De formfields konden niet naar het clipboard geschreven worden, probeer het nog een keer");
					return;
				}
				ZendatixMessageBoxNew.Show("De velden zijn naar het clipboard geschreven, voeg deze toe aan de designer van het maint formulier, deze velden komen bovenin de class");

				try
				{
					Clipboard.SetText(vgFormFields);
				}
				catch
				{
					ZendatixMessageBoxNew.Show("De AutoFormCode kon niet naar het clipboard geschreven worden, probeer het nog een keer");
					return;
				}
				ZendatixMessageBoxNew.Show("De autoformcode is naar het clipboard geschreven, plak deze in InitializeComponent van het maint formuler na de regel SuspendLayout");

			}
			// Generated class code: a data-layer object for the table and a Shown handler that
			// loads the record when pubKeyValueInt is above -1 and focuses the last Code textbox
			// if there is one.
			string wFormClassFormFields = "private " + ZoekLocatieDataLayer() + "." + TabelNaamSelected + "." + TabelNaamSelected + " " + TabelNaamSelected + "Dossier = new " + ZoekLocatieDataLayer() + "." + TabelNaamSelected + "." + TabelNaamSelected + "();";


			wFormClassFormFields += "\r\n\r\n";
			wFormClassFormFields += "private async void " + xFormNaam + "_Shown(object sender, EventArgs e)\r\n";
			wFormClassFormFields += " {\r\n";
			wFormClassFormFields += "\t//Verberg de ZendatixVelden, of kleur ze ZendatixColor\r\n";
			wFormClassFormFields += "\t RenteNix.Formulieren.ZendatixVelden(this, RenteNix.Program.ZendatixColor);\r\n";
			wFormClassFormFields += "\r\n\r\n";
			wFormClassFormFields += "\tif (pubKeyValueInt> -1)\r\n";
			wFormClassFormFields += "\t{\r\n";
			wFormClassFormFields += "\t\t    await " + TabelNaamSelected + "Dossier.LaadDataToForm(this, pubKeyValueInt);\r\n";
			wFormClassFormFields += "\t}\r\n";
			wFormClassFormFields += "\r\n\r\n";
			if (KeyControl != "")
			{
				wFormClassFormFields += "\t" + KeyControl + ".Select();\r\n";
			}
			wFormClassFormFields += "}";



			if (dR == DialogResult.No)
			{
				try
				{
					Clipboard.SetText(wFormClassFormFields);
					ZendatixMessageBoxNew.Show("De Frm_Shown code is naar het clipboard geschreven, plak inclusief method definitie\r\n\r\n" + wFormClassFormFields);
				}
				catch
				{
					ZendatixMessageBoxNew.Show("De Frm_Shown code kon niet naar het clipboard geschreven worden, probeer het opnieuw of plak handmatig\r\n\rn" + wFormClassFormFields);
				}
			}

			// Builds the Leave method for the last Code textbox, which turns its text into
			// uppercase.
			if (KeyControl != "")
			{
				string wLeaveEvent = "private void " + KeyControl + "_Leave(object sender, EventArgs e)";
				wLeaveEvent += "\r\n{";
				wLeaveEvent += "\r\n\t//Zorg dat de Code altijd in hoofdletters geschreven wordt";
				wLeaveEvent += "\r\n\tthis." + KeyControl + ".Text = this." + KeyControl + ".Text.ToUpper();";
				wLeaveEvent += "\r\n}\r\n\r\n";

				if (dR == DialogResult.No)
				{
					try
					{
						Clipboard.SetText(wLeaveEvent);
						ZendatixMessageBoxNew.Show("De code voor het leave event van het codeveld is naar het clipboard geschreven, plakken is inclusief method defnitie\r\n\r\n" + wLeaveEvent);
					}
					catch
					{
						ZendatixMessageBoxNew.Show("De code voor het leave event van de code textbox kon niet naar clipboard geschreven worden, probeer opnieuw of maak handmatig\r\n\r\n" + wLeaveEvent);
					}
				}
			}
			// Constructor lines setting Vestiging, pubSaveAsync and the form name.
			string cC = "base.Vestiging = Program.Vestiging;" +
							"\r\npubSaveAsync = true;" +
							"\r\nthis.Name = \"" + xFormNaam + "\";\r\n";
			if (dR == DialogResult.No)
			{
				try
				{
					Clipboard.SetText(cC);
					ZendatixMessageBoxNew.Show("Constructorcode is naar het clipboard geschreven, plak deze in de constructor");
				}
				catch
				{
					ZendatixMessageBoxNew.Show("Constructorcode kon niet naar clipboard geschreven worden, pas handmatig de constructor aan met\r\nbase.Vestiging = Program.Vestiging;\r\npubSaveAsync = true; ");
				}
			}
			// The collected handler methods are copied whenever there are any, whichever answer
			// was given at the start.
			if (xMethodes.Length > 0)
			{
				try
				{
					Clipboard.SetText(xMethodes);
					ZendatixMessageBoxNew.Show("De overige methods zijn naar clipboard geschreven, plak deze in de code van het formulier");
				}
				catch
				{
					ZendatixMessageBoxNew.Show("De formuliermethods konden niet naar clipboard geschreven worden\r\n\r\n" + xMethodes);
				}
			}
			// On Yes the InitializeComponent statements are wrapped into designer file text: the
			// opening from DesignerCodeInleiding, then the statements, then the field declarations
			// after the #endregion line.
			if (dR == DialogResult.Yes)
			{
				vgFormFields =
					 DesignerCodeInleiding(xFormNaam) + vgFormFields + "\r\n" +
					 "\t\t}\r\n\r\n" +
					 "\t\t#endregion\r\n\r\n" +
					 hgFormFields + "\r\n" +
					 "\t\tthis.Name = \"" + xFormNaam + "\";\r\n" +
					 "\t\tthis.Text = \"" + xFormNaam + "\";\r\n" +
					 "\t\tthis.ResumeLayout(false);\r\n" +
					 "\t\tthis.PerformLayout();\r\n" +
					 "\t}\r\n\r\n" +
					 "}\r\n\r\n";
			}

			// formveldentabel records klaarzetten

			await AnalyseerFormulier(dtFormulierVeldenNieuw, TabelNaamSelected, xFormNaam);
			// Save code for the form: Bewaar closes the form only when SaveDataFromForm returns
			// true, and SaveAndCloseAsync simply awaits Bewaar. It is copied on both paths.
			string xBewaarCode = "";
			// omdat deze code niet via een usercontrol op een param registerformtabel wordt aangeroepen, maar via een openform is pubSaveAsync = true, en ook pubKeyveld
			

			xBewaarCode = "\r\n\t\t//zorg dat pubSaveAsync = true";
			string DataLayer = ZoekLocatieDataLayer();
			xBewaarCode += "\r\n\t\tprivate " + DataLayer + "." + TabelNaamSelected + "." + TabelNaamSelected + " " + TabelNaamSelected + " = new " + DataLayer + "." + TabelNaamSelected + "." + TabelNaamSelected + "();";
			xBewaarCode += "\r\n\t";
			xBewaarCode += "\r\n\tprotected override async Task Bewaar() ";
			xBewaarCode += "\r\n\t{";
			xBewaarCode += "\r\n\t\tif (await " + TabelNaamSelected + ".SaveDataFromForm(this) == true)";
			xBewaarCode += "\r\n\t\t{";
			xBewaarCode += "\r\n\t\t\tthis.Close();";
			xBewaarCode += "\r\n\t\t}";
			xBewaarCode += "\r\n\t}";

			xBewaarCode += "\r\n\t" ;
			xBewaarCode += "\r\n\tprotected async override Task SaveAndCloseAsync()";
			xBewaarCode += "\r\n\t{";
			xBewaarCode += "\r\n\t\tawait Bewaar();";
			xBewaarCode += "\r\n\t}";
			xBewaarCode += "\r\n\t" ;

			try
			{
				Clipboard.SetText(xBewaarCode);
			}
			catch
			{
				ZendatixMessageBoxNew.Show("De BewaarCode kon niet naar het clipboard geschreven worden, probeer het nog een keer, of gebruik het immediate window");
				return;
			}
			ZendatixMessageBoxNew.Show("De Bewaar() method is naar het clipboard geschreven, plak deze in de class van het maint formulier");

		}

		/// <summary>
		/// code Inleiding
		/// </summary>
		/// <param name="NaamMaintForm">naam van het maint formulier</param>
		private string DesignerCodeInleiding(string NaamMaintForm)
		{
			// Returns the opening of a designer file, using Program.Applicatie as namespace, up to
			// and including the opening brace of InitializeComponent; the caller adds the body and
			// the closing text.
			return

				   "namespace " + Program.Applicatie + "\r\n" +
					"{\r\n\r\n" +
					"partial class " + NaamMaintForm + "\r\n" +
						"{\r\n" +
							"\t/// <summary>\r\n" +
							"\t/// Required designer variable. \r\n" +
							"\t/// </summary>\r\n" +
							"\tprivate System.ComponentModel.IContainer components = null;\r\n\r\n" +
							"\t/// <summary>\r\n" +
							"\t/// Clean up any resources being used.\r\n" +
							"\t/// </summary>\r\n" +
							"\t/// <param name=\"disposing\">true if managed resources should be disposed; otherwise, false.</param>\r\n" +
							"\tprotected override void Dispose(bool disposing)\r\n" +
							"\t{\r\n" +
							"\t\tif (disposing && (components != null))\r\n" +
							"\t\t{\r\n" +
							"\t\t\tcomponents.Dispose();\r\n" +
							"\t\t}\r\n" +
							"\t\tbase.Dispose(disposing);\r\n" +
							"\t\t}\r\n\r\n" +
							"\t\t#region Windows Form Designer generated code\r\n" +
							"\t\t/// <summary>\r\n" +
							"\t\t/// Required method for Designer support - do not modify\r\n" +
							"\t\t/// the contents of this method with the code editor.\r\n" +
							"\t\t/// </summary>\r\n" +
							"\t\tprivate void InitializeComponent()\r\n" +
							"\t\t\t{\r\n";

		}

		/// <summary>
		/// Stel de formulierveldenrecords samen uit de tabeldefinitie en analyseer het formulier
		/// </summary>
		/// <param name="TabelNaam">naam van de tabel</param>
		/// <param name="FormulierNaam" >laat leeg om consitentie met formnaam te garanderen, vul in voor afwijkende formnaam</param>
		private async Task AnalyseerFormulier(string TabelNaam, string FormulierNaam)
		{
			// Same columns as in GenerateAutoForm, because the rows are passed to the
			// three-argument overload.
			DataTable dtFormulierVeldenNieuw = new DataTable();
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormVeldTabelVeld", typeof(string)));
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormVeldFormVeld", typeof(string)));
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormCheckbox", typeof(bool)));
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormDatumVeld", typeof(bool)));
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormDouble", typeof(bool)));
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormKeyVeld", typeof(bool)));
			dtFormulierVeldenNieuw.Columns.Add(new DataColumn("FormKeyVeldInt", typeof(bool)));
			// Clears the table selection and moves focus to KnBewaar before reading the grid's
			// underlying DataTable.
			mcbTabellen.SelectedIndex = -1;
			KnBewaar.Select();
			DataRow[] dr = ((DataTable)DgvTabelVelden.DataSource).Select("TabelNaam = '" + TabelNaam + "'");

			// When no grid rows match the table name, nothing is analysed or inserted.
			if (dr.GetUpperBound(0) >= 0)
			{
				for (int qs = 0; qs <= dr.GetUpperBound(0); qs++)
				{
					bool qTinyInt = (dr[qs]["TabelVeldType"].ToString().ToLower() == "tiny" ? true : false);
					bool qDatum = ((dr[qs]["TabelVeldType"].ToString().ToLower() == "date" ||
								     dr[qs]["TabelVeldType"].ToString().ToLower() == "datetime" ? true : false));
					bool qDouble = (dr[qs]["TabelVeldType"].ToString().ToLower() == "double" ? true : false);
					bool qKey = Convert.ToBoolean(dr[qs]["TabelVeldPrimary"]);
					// Here any type starting with "int" counts as an integer key, for example
					// "integer" as well as "int".
					bool qKeyInt = (Convert.ToBoolean(dr[qs]["TabelVeldPrimary"]) && dr[qs]["TabelVeldType"].ToString().ToLower().Substring(0, 3) == "int" ? true : false);
					string FormVeldTabelVeld = dr[qs]["TabelVeldNaam"].ToString();
					string FormVeldFormVeld = FormVeldTabelVeld;
					if (qTinyInt)
					{
						FormVeldFormVeld = "cb" + FormVeldFormVeld;
					}
					else
					{
						FormVeldFormVeld = "tb" + FormVeldFormVeld;
					}
					// Unlike GenerateAutoForm, the double flag follows the field type, and tiny
					// rows also keep their key flags.
					dtFormulierVeldenNieuw.Rows.Add(new object[] { FormVeldTabelVeld, FormVeldFormVeld, qTinyInt, qDatum, qDouble, qKey, qKeyInt });

				}
				await AnalyseerFormulier(dtFormulierVeldenNieuw, TabelNaam, FormulierNaam);
			}

		}
		/// <summary>
		/// Analyseer Formulier. plus bewaar DT in formulierveldentabel
		/// </summary>
		/// <param name="dtFormulierVeldenNieuw">Veldnaamtabel Tabel, FormulierVeld, Checkbox?, Datumveld?, DoubleVeld?, VeldIsKey?, KeyIsInt?</param>
		/// <param name="TabelNaam">naam van de tabel, leeg voor de geselecteerde tabel</param>
		/// <param name="FormulierNaam">laat leeg om consitentie met formnaam te garanderen, vul in voor afwijkende formnaam</param>
		private async Task AnalyseerFormulier(DataTable dtFormulierVeldenNieuw, string TabelNaam = "", string FormulierNaam = "")
		{

			// Asked only while the static name is empty; the answer stays in Program for later
			// calls in the same run.
			if (Program.pubNaamFormulierVeldenTabel == "")
			{
				Program.pubNaamFormulierVeldenTabel = InputBox.Show("Program.NaamFormulierVeldenTabel niet gezet, geef de naam van de formulierveldentabel in deze applicatie, stel deze nog in bij SetProgramVariables ").Text;
			}
			if (TabelNaam == "")
			{
				TabelNaam = TabelNaamSelected;
			}
			// bij lege formuliernaam de formuliernaam samenstellen uit Frm, prefix, tabelnaam en Maint
			if (FormulierNaam == "")
			{
				// An empty answer stops here, so no mapping rows are written.
				string xFormNaam = "Frm" + Program.ApplicatiePrefix + TabelNaam + "Maint";
				xFormNaam = InputBox.Show("Naam maintenance formulier, ten behoeve van automatische aanmaak formulierveldentabelrecords (geef cancel om geen velden te analyseren, bijvoorbeeld omdat het al gedaan is)", "Naam maintenance formulier", xFormNaam).Text;
				if (xFormNaam.ToString() == "")
				{
					return;
				}
				FormulierNaam = xFormNaam;
			}

			// New numbers continue from the highest existing FormVeldNumber, or start at 1000 on
			// an empty table: a maximum of 1234 gives 1235.
			int FormVeldVolgendNummer = 1000;
			DataTable dt = await ZendatixMySql.dtAlgemeenAsync("Select FormVeldNummer from " + Program.pubNaamFormulierVeldenTabel + " Order by FormVeldNummer desc limit 0,1;", "", "Terug", false);
			if (dt.Rows.Count > 0)
			{
				FormVeldVolgendNummer = Convert.ToInt32(dt.Rows[0]["FormVeldNummer"]) + 1;
			}

			string xSql = ("Insert into " + Program.pubNaamFormulierVeldenTabel + "(FormVeldNummer, FormKeyVeld, FormKeyVeldInt, FormVeldFormulier, FormVeldTabel, FormVeldTabelVeld, FormVeldFormVeld, FormCheckBox, FormDatumVeld,  FormDouble)  values (");

			for (int xg = 0; xg < dtFormulierVeldenNieuw.Rows.Count; xg++)
			{
				// Each field is inserted only when no record exists yet for the same table field
				// and form name, so running again adds only new fields. The number advances only
				// on an actual insert.
				if ((ZendatixMySql.dtAlgemeen("Select * from " + Program.pubNaamFormulierVeldenTabel + " where FormVeldTabelVeld = '"
															+ SqlTekst(dtFormulierVeldenNieuw.Rows[xg]["FormVeldTabelVeld"]?.ToString())
															+ "' and FormVeldFormulier = '" + SqlTekst(FormulierNaam) + "'", "", "", true)).Rows.Count == 0)
				{
					// Values follow the column order of xSql, which differs from the DataTable
					// order. bool.ToString yields True or False, which MySQL reads as boolean
					// literals.
					ZendatixMySql.RunSQL(xSql + FormVeldVolgendNummer++ + ", "
													+ Convert.ToBoolean(dtFormulierVeldenNieuw.Rows[xg]["FormKeyVeld"]).ToString() + ", "
													+ Convert.ToBoolean(dtFormulierVeldenNieuw.Rows[xg]["FormKeyVeldInt"]).ToString() + ", '"
													+ SqlTekst(FormulierNaam) + "', '"
													+ SqlTekst(TabelNaam) + "', '"
													+ SqlTekst(dtFormulierVeldenNieuw.Rows[xg]["FormVeldTabelVeld"].ToString()) + "', '"
													+ SqlTekst(dtFormulierVeldenNieuw.Rows[xg]["FormVeldFormVeld"].ToString()) + "',"
													+ Convert.ToBoolean(dtFormulierVeldenNieuw.Rows[xg]["FormCheckBox"]).ToString() + ", "
													+ Convert.ToBoolean(dtFormulierVeldenNieuw.Rows[xg]["FormDatumVeld"]).ToString() + ", "
													+ Convert.ToBoolean(dtFormulierVeldenNieuw.Rows[xg]["FormDouble"]).ToString() + ")", "", true);
				}
			}
		}

		/// <summary>
		/// Maak een tekstwaarde veilig voor gebruik tussen enkele quotes in een MySQL statement
		/// </summary>
		private static string SqlTekst(string waarde)
		{
			// A null value becomes empty text. Backslashes are doubled and single quotes doubled,
			// so O'Brien\x becomes O''Brien\\x inside the quoted literal.
			return (waarde ?? "").Replace("\\", "\\\\").Replace("'", "''");
		}
	}

}
