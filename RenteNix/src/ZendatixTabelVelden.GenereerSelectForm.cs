/*
 * Builds C# source text from the field list of the selected table in DgvTabelVelden and from
 * answers typed into InputBox prompts. Each generator creates its snippets one after another, and
 * every Clipboard.SetText replaces the previous snippet, so the modal ZendatixMessageBoxNew shown
 * after each write is the pause in which the developer must paste. The table-based generators
 * share one scan pattern: they walk every grid row, read the TabelVeldNaam, TabelVeldPrimary,
 * TabelVeldType, TabelVeldLengte and ZendatixVeld cells, and keep the last matching field for each
 * role. The select-form generator works differently: its code part shows a dialog and stores the
 * form name and namespace in shared fields, and the designer part reads those fields afterwards,
 * so the code part must run first.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Diagnostics;

namespace RenteNix
{
    /// <summary>
    /// Deze class bevat code om statements tijdens ontwikkelen te kunnen genereren
    /// </summary>
    public partial class ZendatixTabelVelden
    {

        /// <summary>
        /// Produces four snippets in a fixed order: the Program fields, the Program.Main lines,
        /// SetProgramVariables and an empty SetProgramVariablesManual. A failed clipboard write in
        /// any of the first three returns at once, so the later snippets are never shown. The last
        /// catch has no return because nothing follows it.
        /// </summary>
        private void GenerateSetProgramVariables()
        {
            // The prefix is inserted verbatim into generated string literals and into the paste
            // targets in the messages. For example, BS makes the SetProgramVariables message point
            // to BS.BSUtils.
            string ApplicatiePrefix = InputBox.Show("Wat is de applicatie prefix van het programma? ").Text;

            // A non-numeric answer makes Convert.ToInt32 throw a FormatException here, before any
            // snippet is generated.
            int AantalCijfersClientTabel = Convert.ToInt32(InputBox.Show("Hoeveel cijfers heeft de clienttabel?").Text);

            //Programmavariabelen voor de Program class van de applicatie
            string ProgramVariabelenString = "//==============================================================";
            ProgramVariabelenString += "\r\n//Start automatische programmavariabelen, wijzig niets handmatig!";
            ProgramVariabelenString += "\r\n//==============================================================";
            ProgramVariabelenString += "\r\n\t       public static int Vestiging;";
            ProgramVariabelenString += "\r\n\t       public static string VestigingString;";
            ProgramVariabelenString += "\r\n\tpublic static bool ZendatixMedewerker = false;";
            ProgramVariabelenString += "\r\n\tpublic static System.Drawing.Color ZendatixColor = System.Drawing.Color.MistyRose;";
            ProgramVariabelenString += "\r\n\tpublic static string Gebruiker;";
            // The answer becomes the initial value of the generated AantalCijfersClientTabel
            // field, which the generated SetProgramVariables uses as its PadLeft width.
            ProgramVariabelenString += "\r\n\tpublic static int AantalCijfersClientTabel = " + AantalCijfersClientTabel.ToString() + ";";
            ProgramVariabelenString += "\r\n\tpublic static string ApplicatiePrefix = \"" + ApplicatiePrefix + "\";";
            ProgramVariabelenString += "\r\n\tpublic static System.Drawing.Image pubProgrammaLogo = null;";
            ProgramVariabelenString += "\r\n\tpublic static System.Drawing.Icon pubProgrammaIcon = null;";
            ProgramVariabelenString += "\r\n//==============================================================";
            ProgramVariabelenString += "\r\n//Einde automatische programmavariabelen, zet de handmatige hieronder";
            ProgramVariabelenString += "\r\n//==============================================================";
            // Emitted after the closing marker so it sits among the hand-maintained settings; the
            // generated SetProgramVariables copies it into RenteNix.Program.ConnectString.
            ProgramVariabelenString += "\r\n\tpublic static string ConnectString = \"\"; //Een lege ConnectString is voor ZendatixTabelvelden signaal dat er nog geen tabelvelden tabel is, vul deze dus altijd, ook als SecureString wordt gebruikt";
            ProgramVariabelenString += "\r\n\t//public static string ConnectString = \"SecureConnectString\";";
            try
            {
                // Clipboard.SetText throws when another process holds the clipboard; the catch
                // turns that into a message instead of an exception.
                Clipboard.SetText(ProgramVariabelenString);
                ZendatixMessageBoxNew.Show("De onderstaande tekst is naar het clipboard geschreven, plak deze in " + ApplicatiePrefix + ".Program\r\n\r\n" + ProgramVariabelenString);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Code niet naar clipboard kunnen schrijven, probeer het nog een keer of gebruik het imediate window");
                return;
            }

            //Code voor Program.Main van de applicatie
            ProgramVariabelenString = "\r\n\tRenteNix.Program.Applicatie = \"ApplicatieNaam nog in te vullen in SetProgramVariables\"; ";
            ProgramVariabelenString += "\r\n\tRenteNix.Program.ApplicatiePrefix = \"" + ApplicatiePrefix + "\"; ";
            ProgramVariabelenString += "\r\n\t//RenteNix.Program.pubProgrammaLogo = null;";
            try
            {
                Clipboard.SetText(ProgramVariabelenString);
                ZendatixMessageBoxNew.Show("De onderstaande tekst is naar het clipboard geschreven, plak deze in " + ApplicatiePrefix + ".Program.Main\r\n\r\n" + ProgramVariabelenString);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Code niet naar clipboard kunnen schrijven, probeer het nog een keer of gebruik het imediate window");
                return;
            }

            // The order inside the generated method matters. The local Program fields are set
            // first so the RenteNix.Program lines can copy from them, and SetProgramVariablesManual
            // is called last so hand-written settings can override the generated ones.
            string SetProgramVariablesString = "public static void SetProgramVariables(int Vestiging, string Gebruiker)";
            SetProgramVariablesString += "\r\n\t{";
            SetProgramVariablesString += "\r\n\t";
            SetProgramVariablesString += "\r\n\t\t    //=================================================================================";
            SetProgramVariablesString += "\r\n\t\t    //Deze functie niet handmatig aanpassen, gebruik daarvoor SetProgramVariablesManual";
            SetProgramVariablesString += "\r\n\t\t    //=================================================================================";
            SetProgramVariablesString += "\r\n\t\t    Program.Vestiging = Vestiging;";
            // Worked example for the generated line: Vestiging 7 with AantalCijfersClientTabel 3
            // gives VestigingString "007". A number already wider than the width is left as it is,
            // because PadLeft never truncates.
            SetProgramVariablesString += "\r\n\t\t    Program.VestigingString = Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0'); ";
            SetProgramVariablesString += "\r\n\t\t    Program.Gebruiker = Gebruiker; ";
            SetProgramVariablesString += "\r\n\t\t";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.Vestiging = Vestiging;";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.VestigingString = Program.VestigingString;";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.AantalCijfersClientTabel = Program.AantalCijfersClientTabel;";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.ApplicatiePrefix = \"" + ApplicatiePrefix + "\";";
            SetProgramVariablesString += "\r\n\t\t    //ApplicatieNaam wordt in Main gedaan omdat die bijvoorbeeld voor foutmeldingen meteen nodig is";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.ZendatixColor = System.Drawing.Color.MistyRose;";
            SetProgramVariablesString += "\r\n\t\t    //Using secure string FrmWachtwoord sets ZendatixMedewerker in RenteNix";
            SetProgramVariablesString += "\r\n\t\t    //RenteNix.Program.ZendatixMedewerker = Program.ZendatixMedewerker;";
            // The ZendatixMedewerker flag flows from RenteNix.Program into the application's
            // Program, the reverse of the surrounding assignments; the other direction is emitted
            // only as a comment.
            SetProgramVariablesString += "\r\n\t\t    Program.ZendatixMedewerker = RenteNix.Program.ZendatixMedewerker;";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.ConnectString = Program.ConnectString; //Een lege ConnectString is voor ZendatixTabelvelden signaal dat er nog geen tabelvelden tabel is, vul deze dus altijd, ook als SecureString wordt gebruikt";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.pubUseSecureConnectstring  = true;";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.ApplicatieWachtwoord = \"VulApplicatieWachtwoordNogIn\";";
            // The table names are built from the prefix at run time, so with prefix BS the
            // generated code uses BSccFormulierVelden and BSccTabelVelden.
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.pubNaamFormulierVeldenTabel = RenteNix.Program.ApplicatiePrefix + \"ccFormulierVelden\";";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.pubNaamTabelVeldenTabel = RenteNix.Program.ApplicatiePrefix + \"ccTabelVelden\";";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.LogSQLBevatGebruiker = true;";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.LogSQLBevatVestiging = true;";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.EnvironmentVeldinLogSQL = true;";
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Program.pubProgrammaIcon = Program.pubProgrammaIcon;";
            // In the generated method, RenteNix.Computer.SetProgramVariables runs only after all
            // RenteNix.Program values have been assigned, so it sees the final settings.
            SetProgramVariablesString += "\r\n\t\t    RenteNix.Computer.SetProgramVariables(); //Analyseren LogSQL";
            SetProgramVariablesString += "\r\n\t\t    SetProgramVariablesManual(Vestiging, Gebruiker);";
            SetProgramVariablesString += "\r\n\t\t";
            SetProgramVariablesString += "\r\n\t}";
            try
            {
                Clipboard.SetText(SetProgramVariablesString);
                ZendatixMessageBoxNew.Show("De onderstaande SetProgramVariables functie is naar het clipboard geschreven, plak deze in " + ApplicatiePrefix + "." + ApplicatiePrefix + "Utils \r\n\r\n" + SetProgramVariablesString);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Code niet naar clipboard kunnen schrijven, probeer het nog een keer of gebruik het immediate window");
                return;
            }

            // Emitted with an empty body as the place for hand-written settings; the generated
            // SetProgramVariables calls it at its end.
            string SetProgramVariablesManualString = "public static void SetProgramVariablesManual(int Vestiging, string Gebruiker)";
            SetProgramVariablesManualString += "\r\n\t{";
            SetProgramVariablesManualString += "\r\n\t}";
            try
            {
                Clipboard.SetText(SetProgramVariablesManualString);
                ZendatixMessageBoxNew.Show("De onderstaande SetProgramVariablesManual functie is naar het clipboard geschreven, plak deze in " + ApplicatiePrefix + "." + ApplicatiePrefix + "Utils \r\n\r\n" + SetProgramVariablesManualString);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Code niet naar clipboard kunnen schrijven, probeer het nog een keer of gebruik het immediate window");
            }

        }

        /// <summary>
        /// Generates five pieces for a multi-column combo box: the field declaration, optional
        /// tab-page check code, the creation and hookup code for the load event, the
        /// SelectedIndexChanged handler, and the code that selects the stored value. A clipboard
        /// failure here only shows a message, and generation continues with the next piece.
        /// </summary>
        private void GenerateMCBForm()
        {
            if (this.TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel");
                return;
            }

            //Kijk of er een primaire sleutel is
            string TabelPrimarySleutel = "";
            // Keeps the last row flagged as primary. With no primary row the name stays empty, and
            // the suggested textbox name is just "tb".
            for (int i = 0; i < this.DgvTabelVelden.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.DgvTabelVelden.Rows[i].Cells["TabelVeldPrimary"].Value))
                {
                    TabelPrimarySleutel = this.DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString();
                }
            }

            //Voorbereiden
            string NaamVoorbeeldTextbox = "tb" + TabelPrimarySleutel;
            // Every generated piece refers to this textbox as this.<name>, so the answer must
            // match a control on the target form.
            NaamVoorbeeldTextbox = InputBox.Show("Wat is de naam van de voorbeeldtextbox?", "Voorbeeld", NaamVoorbeeldTextbox).Text;
            // Defaults to the table name. The "mcb" prefix is added in every generated line, so it
            // must not be typed here.
            string NaamMCB = InputBox.Show("Wat is de naam van de MCB (zonder mcb voorvoegsel, wordt automatisch toegevoegd)? ", "Naam MCB", this.TabelNaamSelected).Text;
            string NaamMCBInfoText = "Definitie mcb" + NaamMCB + " naar clipboard geschreven, plak deze (bovenin) de class.\r\n\r\n" + "";

            //Maak en kopier de definition string naar het clipboard
            string DefinitionString = "Edneeis.Controls.MultiColumnComboBox mcb" + NaamMCB + " = new Edneeis.Controls.MultiColumnComboBox();\r\n";
            try
            {
                Clipboard.SetText(DefinitionString);
                ZendatixMessageBoxNew.Show(NaamMCBInfoText + DefinitionString);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Clipboard actie mcb definitie mislukt, probeer het opnieuw of plak handmatig\r\n\r\n" + DefinitionString);
            }

            //Kopieer panel functions naar het clipboard
            //Dit is natuurlijk alleen nodig als we op een panel staan anders is 'this' het formulier zelf.
            string MCBPanelString = "\r\n";
            StringBuilder Letterlijk = new StringBuilder();
            // Only a Yes answer fills Letterlijk; otherwise it stays empty and contributes nothing
            // between the line breaks of MCBPanelString.
            if (ZendatixMessageBoxNew.Show("Kan de MCB op een panel, tabblad of subform staan?", "Panel code", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Letterlijk.Append("//===========================================================\r\n");
                Letterlijk.Append("//Deze code controleert of de mcb op een tabblad staat, mag (na de eerste keer) weer verwijderd worden\r\n");
                // The generated check looks at the runtime type of the example textbox's parent.
                // On a TabPage it builds a path through the parent's parent to that tab page's
                // Controls collection.
                Letterlijk.Append("string ParentType = this." + NaamVoorbeeldTextbox + ".Parent.GetType().ToString();\r\n");
                Letterlijk.Append("if (ParentType == \"System.Windows.Forms.TabPage\")\r\n");
                Letterlijk.Append("{\r\n");
                Letterlijk.Append("\t    string ParentParent = \"this.\" + this." + NaamVoorbeeldTextbox + ".Parent.Parent.Name + \".TabPages['\" + this." + NaamVoorbeeldTextbox + ".Parent.Name + \"'].Controls\";\r\n");
                // Inside the generated string literal, single quotes stand in for the double
                // quotes of the statement being built, so the whole statement fits in one literal.
                Letterlijk.Append("\t    string NewMCBLocation = \"this.mcb" + NaamMCB + " = (Edneeis.Controls.MultiColumnComboBox) \"+ ParentParent +\"['mcb" + NaamMCB + "'];\";\r\n");
                // The generated code turns those single quotes back into double quotes before
                // copying, so the pasted statement contains proper C# string literals.
                Letterlijk.Append("\t    Clipboard.SetText(NewMCBLocation.Replace(\"\\'\", \"\\\"\"));\r\n");
                Letterlijk.Append("\t    RenteNix.ZendatixMessageBoxNew.Show(\"Vervang code (this.mcb" + NaamMCB + " = (Edneeis.Controls.MultiColumnComboBox)this.Controls[\\\"mcb" + NaamMCB + "\\\"];\"\r\n + \" door tekst op clipboard:\"\r\n  + ParentParent);\r\n");
                // Both branches stop in the debugger, so the developer sees the outcome while
                // running the form and can then remove the block.
                Letterlijk.Append("\t    System.Diagnostics.Debugger.Break();\r\n");
                Letterlijk.Append("}\r\n");
                Letterlijk.Append("else\r\n");
                Letterlijk.Append("{\r\n");
                Letterlijk.Append("\t    //Code tussen de beide strepen mag vervallen\r\n");
                Letterlijk.Append("\t    System.Diagnostics.Debugger.Break();\r\n");
                Letterlijk.Append("}\r\n");
                Letterlijk.Append("//============================================================\r\n");
            }

            MCBPanelString += Letterlijk.ToString();
            MCBPanelString += "\r\n";

            //Omdat alle mcb definities in een apart mcb class bestand staan zal een verwijzing nodig zijn in dit formulier naar de mcb class

            //Kijk dus eerst wat het clipboard stuk is in het programma._
            //Bij nieuwe applicaties altijd die opnemen in de mcb class of je een apart mcb class moet gebruiken

            string ApplicatieMCBClassNaam = "clMCBClass";
            // Picks, by application prefix, the class that holds the generated mcb...Create
            // methods. Any prefix not listed, and VCE, uses clMCBClass.
            if (Program.ApplicatiePrefix == "BS")
            {
                ApplicatieMCBClassNaam = "BeterSysUtil.McbClass";
            }
            else if (Program.ApplicatiePrefix == "VCE")
            {
                ApplicatieMCBClassNaam = "clMCBClass";
            }
            else if (Program.ApplicatiePrefix == "SUL")
            {
                ApplicatieMCBClassNaam = "SULUtils.clSULMCB";
            }
            else if (Program.ApplicatiePrefix == "DP")
            {
                ApplicatieMCBClassNaam = "clMCB";
            }
            else if (Program.ApplicatiePrefix == "DG")
            {
                ApplicatieMCBClassNaam = "clTemplateMCB";
            }

            // The extra arguments fill the AlleenActief and NaamMCB parameters of the Create
            // method emitted by GenerateMCBDefinition. Example: table Land with MCB name
            // LandHerkomst yields ", true,  \"mcbLandHerkomst\"". When both names are equal, the
            // parameter defaults already give mcbLand, so nothing is added.
            string DuplicateTableNamePrefix = ", true,  \"mcb" + NaamMCB + "\"";
            if (NaamMCB == this.TabelNaamSelected)
            {
                DuplicateTableNamePrefix = "";
            }

            // The generated lookup that follows searches this.Controls for mcb<NaamMCB>, the same
            // name that is passed to Create or defaulted there.
            MCBPanelString += ApplicatieMCBClassNaam + ".mcb" + this.TabelNaamSelected + "Create(this, this." + NaamVoorbeeldTextbox + ", this.ttZendatix" + DuplicateTableNamePrefix + ");\r\n";

            //Met dit gedeelte kun je direkt werken aan de combobox
            MCBPanelString += "this.mcb" + NaamMCB + " = (Edneeis.Controls.MultiColumnComboBox)this.Controls[\"mcb" + NaamMCB + "\"];\r\n";
            // The generated code resets the selection to -1 before it attaches the handler, so the
            // reset itself does not run the handler.
            MCBPanelString += "this.mcb" + NaamMCB + ".SelectedIndex = -1;\r\n";
            MCBPanelString += "this.mcb" + NaamMCB + ".SelectedIndexChanged += new EventHandler(mcb" + NaamMCB + "_SelectedIndexChanged);\r\n";

            try
            {
                Clipboard.SetText(MCBPanelString);
                ZendatixMessageBoxNew.Show("De volgende code voor het vullen van de MCB is naar het clipboard geschreven, plak deze in het formulier, normalerwijze in het load event\r\n\r\n" + MCBPanelString);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Gegenereerde code niet naar clipboard kunnen schrijven, probeer het opnieuw of gebruik het immediate window");
            }

            //Code voor eventhandler op de mcb en doorgeven keyvalue
            string TextBoxValueString = "";
            // The generated handler copies the selected key value into the example textbox, and
            // writes "0" when nothing is selected.
            TextBoxValueString += "private void mcb" + NaamMCB + "_SelectedIndexChanged(object sender, EventArgs e)\r\n";
            TextBoxValueString += "{\r\n";
            TextBoxValueString += "\tif (this.mcb" + NaamMCB + ".SelectedIndex > -1)\r\n";
            TextBoxValueString += "\t{\r\n";
            TextBoxValueString += "\t\tthis." + NaamVoorbeeldTextbox + ".Text = this.mcb" + NaamMCB + ".SelectedValue.ToString();\r\n";
            TextBoxValueString += "\t}\r\n";
            TextBoxValueString += "\telse\r\n";
            TextBoxValueString += "\t{\r\n";
            TextBoxValueString += "\t\tthis." + NaamVoorbeeldTextbox + ".Text = \"0\";\r\n";
            TextBoxValueString += "\t}\r\n";
            TextBoxValueString += "}\r\n";


            try
            {
                Clipboard.SetText(TextBoxValueString);
                ZendatixMessageBoxNew.Show("Bewaarcode mcb naar clipboard geschreven, plak deze als method in het formulier\r\n\r\n" + TextBoxValueString);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Clipboardactie mcb bewaarcode mislukt, probeer het opnieuw of plak handmatig\r\n\r\n" + TextBoxValueString);
            }




            //Code voor SelectedValue zetten buiten formulier (bij aanvullen na press button bijvoorbeeld)
            string OpenInMcbString = "\tif(this." + NaamVoorbeeldTextbox + ".Text != \"\")";
            OpenInMcbString += "\r\n\t{";
            OpenInMcbString += "\r\n\t\tthis.mcb" + NaamMCB + ".SelectedValue = Convert.ToInt32(this." + NaamVoorbeeldTextbox + ".Text);";
            OpenInMcbString += "\r\n\t}";

            try
            {
                Clipboard.SetText(OpenInMcbString);
                ZendatixMessageBoxNew.Show("Code voor kiezen juiste waarde in MCB naar clipboard geschreven, plak in shown event na LaadDataToForm functie\r\n\r\n" + OpenInMcbString);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Schrijven naar clipboard van code kiezen juiste waarde in MCB mislukt, probeer opnieuw of scrhijf handmatig\r\n\r\n" + OpenInMcbString);
            }
            return;
        }




        //This code generates the function that can be copy-pasted in the MCBClass
        private void GenerateMCBDefinition()
        {
            if (this.TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel");
                return;
            }

            //Loop through the datagridview to get the nessesary fields
            string SleutelVeld = "";
            string DescriptionField = "";
            string CodeField = "";
            int DescriptionLength = 0;
            string ActiveFieldName = "";
            for (int i = 0; i < this.DgvTabelVelden.Rows.Count; i++)
            {
                string FieldName = this.DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString();
                bool IsPrimaryField = false;
                // If Convert.ToBoolean throws on the cell value, IsPrimaryField stays false and
                // the row simply is not the key.
                try
                {
                    IsPrimaryField = Convert.ToBoolean(this.DgvTabelVelden.Rows[i].Cells["TabelVeldPrimary"].Value);
                }
                catch
                {
                    //The cell is empty, so everything is fine
                }
                if (IsPrimaryField)
                {
                    SleutelVeld = FieldName;
                }
                // Only fields not marked as ZendatixVeld can become the description column.
                if (!Convert.ToBoolean(this.DgvTabelVelden.Rows[i].Cells["ZendatixVeld"].Value))
                {
                    //Only check the varchars. The field with the largest length is chosen as description
                    if (this.DgvTabelVelden.Rows[i].Cells["TabelVeldType"].Value.ToString().ToLower() == "varchar")
                    {
                        int LengteInProgramma = Convert.ToInt32(this.DgvTabelVelden.Rows[i].Cells["TabelVeldLengte"].Value);
                        // Strict greater-than keeps the first of several varchars with equal
                        // length. For example, Naam(50), Omschrijving(100) and Adres(100) pick
                        // Omschrijving.
                        if (LengteInProgramma > DescriptionLength)
                        {
                            DescriptionLength = LengteInProgramma;
                            DescriptionField = FieldName;
                        }
                    }
                }
                //Get the ActiveField
                if (FieldName.IndexOf("Actief") > -1 || FieldName.IndexOf("Active") > -1)
                {
                    ActiveFieldName = FieldName;
                }
                //Get the Codefield
                if (FieldName.IndexOf("Code") > -1)
                {
                    CodeField = FieldName;
                }
            }

            //Prepare the location of the dataset
            string SysteemTabelLocation = ZoekLocatieDataLayer();

            //Create the text
            string MCBCode = "";
            string TableNameNoAppPrefix = TabelNaamSelected;
            // Only a table name that starts with the prefix is shortened. Substring then skips the
            // prefix plus two more characters, so prefix BS with table BSccKlant gives Klant.
            if (TabelNaamSelected.IndexOf(RenteNix.Program.ApplicatiePrefix) == 0)
            {
                TableNameNoAppPrefix = TabelNaamSelected.Substring(RenteNix.Program.ApplicatiePrefix.Length + 2);
            }
            // Example: with table BSccKlant the path becomes <location>BSccKlant.Klant, and the
            // generated code reads <location>BSccKlant.Klant.pubdtKlant.
            string DataTableLocation = SysteemTabelLocation + this.TabelNaamSelected + "." + TableNameNoAppPrefix;
            MCBCode = "public static void mcb" + this.TabelNaamSelected + "Create(RenteNix.ZendatixForm Formulier, RenteNix.ZendatixTextBox tbVoorbeeld, System.Windows.Forms.ToolTip ttHelpTekst, bool AlleenActief = true, string NaamMCB = \"mcb" + this.TabelNaamSelected + "\")\r\n";
            MCBCode += "\t {\r\n";
            // The generated code works on a Copy, so the active-only filtering below never changes
            // the shared pubdt table.
            MCBCode += "\t\tDataTable dt" + this.TabelNaamSelected + " = " + DataTableLocation + ".pubdt" + TableNameNoAppPrefix + ".Copy();\r\n";

            if (ActiveFieldName != "")
            {
            MCBCode += "\t\tif (AlleenActief == true)\r\n";
            MCBCode += "\t\t{\r\n";
            MCBCode += "\t\t\t DataRow[] dr" + this.TabelNaamSelected + " = dt" + this.TabelNaamSelected + ".Select(\"" + ActiveFieldName + " = true\");\r\n";
            // An upper bound of -1 means Select found no rows. CopyToDataTable throws on an empty
            // row set, so the generated code falls back to Clone, which keeps the columns without
            // any rows.
            MCBCode += "\t\t\tif (dr" + this.TabelNaamSelected + ".GetUpperBound(0) == -1)\r\n";
            MCBCode += "\t\t\t{\r\n";
            MCBCode += "\t\t\t\t           dt" + this.TabelNaamSelected + " = " + DataTableLocation + ".pubdt" + TableNameNoAppPrefix + ".Clone();\r\n";
            MCBCode += "\t\t\t}\r\n";
            MCBCode += "\t\t\telse\r\n";
            MCBCode += "\t\t\t{\r\n";
            MCBCode += "\t\t\t\tdt" + this.TabelNaamSelected + " = " + "dr" + this.TabelNaamSelected + ".CopyToDataTable();\r\n";
            MCBCode += "\t\t\t}\r\n";
            MCBCode += "\t\t}\r\n";
            }

            MCBCode += "\t\t\r\n";
            // Each Kolommen row holds a field name, a header text and a width text. The code
            // column is emitted only when a field containing "Code" was found.
            MCBCode += "\t\t string[,] Kolommen = { \r\n";
            MCBCode += "\t\t\t\t{\"" + SleutelVeld + "\", \"" + SleutelVeld + "\",\"0\"}, \r\n";
            if (CodeField != "")
            {
                MCBCode += "\t\t\t\t{\"" + CodeField + "\", \"Code\",\"50\"}, \r\n";
            }
            MCBCode += "\t\t\t\t{\"" + DescriptionField + "\", \"Omschrijving\",\"250\"}\r\n";
            MCBCode += "\t\t};\r\n";
            MCBCode += "\t\t\t\t\r\n";

            // MaxWidth names the code field when one exists, otherwise the description field, and
            // is passed to MaakMcb as a separate argument.
            string MaxWidth = CodeField.Length > 0 ? CodeField : DescriptionField;

            MCBCode += "\t\tRenteNix.Formulieren.MaakMcb(Formulier, tbVoorbeeld, dt" + this.TabelNaamSelected + ", NaamMCB, Kolommen, \"" + SleutelVeld + "\", \"" + MaxWidth + "\", ttHelpTekst);\r\n";

            MCBCode += "\t\t}\r\n";

            //Put the text on the clipboard
            try
            {
                Clipboard.SetText(MCBCode);
                ZendatixMessageBoxNew.Show("De volgende tekst is op het clipboard gezet, plak deze in de MCBClass van de applicatie\r\n\r\n" + MCBCode);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Gegenereerde code is niet naar clipboard gekopieerd, gebruik immediate window of probeer het nog een keer");
            }
        }

        /// <summary>
        /// Generates an override of SaveAndCloseAsync. For a new record, recognised by an empty key
        /// textbox, it fetches the next key number and fills the user, computer and optional
        /// creation-date textboxes before calling the base save.
        /// </summary>
        private void GenerateSave()
        {
            if (this.TabelNaamSelected == "")
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel");
                return;
            }

            string KeyField = "";
            string GebruikerField = "";
            string ComputerField = "";
            string CreatieDatumField = "";
            for (int i = 0; i < this.DgvTabelVelden.Rows.Count; i++)
            {
                string FieldName = this.DgvTabelVelden.Rows[i].Cells["TabelVeldNaam"].Value.ToString();
                // The user, computer and date roles are taken only from non-primary fields; for
                // each role, the last name containing the word wins.
                if (Convert.ToBoolean(this.DgvTabelVelden.Rows[i].Cells["TabelVeldPrimary"].Value))
                {
                    KeyField = FieldName;
                }
                else
                {
                    if (FieldName.IndexOf("Computer") > -1)
                    {
                        ComputerField = FieldName;
                    }
                    if (FieldName.IndexOf("Gebruiker") > -1)
                    {
                        GebruikerField = FieldName;
                    }
                    // The creation-date field must both contain "Datum" and be flagged
                    // ZendatixVeld, so the table's ordinary date fields are skipped.
                    if (FieldName.IndexOf("Datum") > -1 && Convert.ToBoolean(this.DgvTabelVelden.Rows[i].Cells["ZendatixVeld"].Value))
                    {
                        CreatieDatumField = FieldName;
                    }
                }
            }

            string SaveString = "protected override async Task SaveAndCloseAsync()\r\n";
            SaveString += "{\r\n";
            SaveString += "\t//Voer alle controles uit\r\n";
            SaveString += "\r\n";
            SaveString += "//Controleer of KeyValue is ingevuld, ophalen indien nodig\r\n";
            SaveString += "\tif(this.tb" + KeyField + ".Text == \"\")\r\n";
            SaveString += "\t{\r\n";
            // The generated call asks HaalSysteemTabelIntOpNaam for the number named after the key
            // field, per Vestiging, with Increment 1. The parentheses make ToString apply to the
            // awaited result.
            SaveString += "\t\tthis.tb" + KeyField + ".Text = (await RenteNix.SysteemTabel.HaalSysteemTabelIntOpNaam(RenteNix.Program.Vestiging, \"" + KeyField + "\", Increment:  1)).ToString();\r\n";
            SaveString += "\t\tthis.tb" + GebruikerField + ".Text = RenteNix.Program.Gebruiker;\r\n";
            SaveString += "\t\tthis.tb" + ComputerField + ".Text = Environment.MachineName.ToString();\r\n";
            if (CreatieDatumField != "")
            {
                SaveString += "\t\tthis.tb" + CreatieDatumField + ".Text = DateTime.Now.ToString(\"dd-MM-yyyy\");\r\n";
            }
            SaveString += "\t}\r\n";
            SaveString += "\r\n";
            // The generated fills run before base.SaveAndCloseAsync, so the new key and audit
            // values are already in the textboxes when the base save runs.
            SaveString += "\tawait base.SaveAndCloseAsync();\r\n";
            SaveString += "}\r\n";
            try
            {
                Clipboard.SetText(SaveString);
                ZendatixMessageBoxNew.Show("De volgende tekst is op het clipboard gezet, maak of overschijf hiermee een method SaveAndCloseAsync\r\n\r\nDenk ook aan base.Vestiging en pubSaveAsync bij initialiseren formulier als het een clienttabel is" + SaveString);

            }
            catch
            {
                ZendatixMessageBoxNew.Show("Bewaren SaveString op Clipboard niet gelukt, probeer het opnieuw of gebruik het immediate window");
            }

        }



        /// <summary>
        /// Awaiting Task.Delay(1) lets the caller return before the dialog opens. The code part
        /// runs first because the designer part reads the name and namespace fields it sets; an
        /// empty result means the dialog was cancelled.
        /// </summary>
        private async void GenerateSelectForm2023()
        {
            await Task.Delay(1);
            string CodeText = GenerateSelectForm2023Code();
            if (CodeText == "") { return; }
            string DesignerText = GenerateSelectForm2023Designer();
            // Zoals de DataLayer in de map van de applicatie, in de opgegeven folder
            string Map = System.IO.Path.Combine(SVNCSharpMap, Program.Applicatie, Program.Applicatie, GenerateSelectFormFolder);
            System.IO.Directory.CreateDirectory(Map);
            System.IO.File.WriteAllText(System.IO.Path.Combine(Map, GenerateSelectFormName + ".cs"), CodeText);
            System.IO.File.WriteAllText(System.IO.Path.Combine(Map, GenerateSelectFormName + ".Designer.cs"), DesignerText);
            ZendatixMessageBoxNew.Show("Select formulier " + GenerateSelectFormName + " geschreven in " + Map + ", voeg de bestanden nog handmatig toe aan de solution");

        }

        /// <summary>
        /// Builds the designer partial class with the components container and the Dispose
        /// override. It reads GenerateSelectFormName and GenerateSelectFormNameSpace, so it has to
        /// run after GenerateSelectForm2023Code has stored them.
        /// </summary>
        private string GenerateSelectForm2023Designer()
        {
            System.Text.StringBuilder Letterlijk = new System.Text.StringBuilder();

            Letterlijk.Append("namespace " + GenerateSelectFormNameSpace + "\r\n");
            Letterlijk.Append("{\r\n");
            Letterlijk.Append("partial class " + GenerateSelectFormName + "\r\n");
            Letterlijk.Append("{\r\n");
            Letterlijk.Append("    /// <summary>\r\n");
            Letterlijk.Append("/// Required designer variable.\r\n");
            Letterlijk.Append("/// </summary>\r\n");
            Letterlijk.Append("private System.ComponentModel.IContainer components = null;\r\n");
            Letterlijk.Append("\r\n");
            Letterlijk.Append("/// <summary>\r\n");
            Letterlijk.Append("/// Clean up any resources being used.\r\n");
            Letterlijk.Append("/// </summary>\r\n");
            Letterlijk.Append("/// <param name=\"disposing\">true if managed resources should be disposed; otherwise, false.</param>\r\n");
            Letterlijk.Append("protected override void Dispose(bool disposing)\r\n");
            Letterlijk.Append("{\r\n");
            Letterlijk.Append("    if (disposing && (components != null))\r\n");
            Letterlijk.Append("    {\r\n");
            Letterlijk.Append("        components.Dispose();\r\n");
            Letterlijk.Append("    }\r\n");
            Letterlijk.Append("    base.Dispose(disposing);\r\n");
            Letterlijk.Append("}\r\n");
            Letterlijk.Append("}\r\n");
            Letterlijk.Append("}\r\n");

            return Letterlijk.ToString();
        }

        /// <summary>
        /// Shows FrmZendatixGenerateSelectForm modally for the selected table and builds the select
        /// form's code-behind from its answers. The result holds a class deriving from
        /// Program.pubNaamBasisSelectFormulier, the grid-filling lines from GenerateVulDGV, a
        /// VulKleurtjes override, a Load handler and a CellClick handler that opens the maintenance
        /// form.
        /// </summary>
        private string GenerateSelectForm2023Code()
        {
            FrmZendatixGenerateSelectForm frmZendatixGenerateSelectForm = new FrmZendatixGenerateSelectForm();
            frmZendatixGenerateSelectForm.pubTabelnaam = this.TabelNaamSelected;

            frmZendatixGenerateSelectForm.ShowDialog();


            // An empty form name after the dialog closes ends generation with an empty string,
            // which GenerateSelectForm2023 treats as a cancel.
            if (frmZendatixGenerateSelectForm.pubNaamSelectForm == "") { frmZendatixGenerateSelectForm.Dispose(); return ""; }

            System.Text.StringBuilder Letterlijk = new System.Text.StringBuilder();

            Letterlijk.Append("using System;\r\n");
            Letterlijk.Append("using System.Collections.Generic;\r\n");
            Letterlijk.Append("using System.ComponentModel;\r\n");
            Letterlijk.Append("using System.Data;\r\n");
            Letterlijk.Append("using System.Drawing;\r\n");
            Letterlijk.Append("using System.Linq;\r\n");
            Letterlijk.Append("using System.Text;\r\n");
            Letterlijk.Append("using System.Threading.Tasks;\r\n");
            Letterlijk.Append("using System.Windows.Forms;\r\n");
            Letterlijk.Append("\r\n");

            //Dump everything in a normal .cs file
            GenerateSelectFormName = frmZendatixGenerateSelectForm.pubNaamSelectForm;
            GenerateSelectFormFolder = frmZendatixGenerateSelectForm.pubNaamFolder;

            // Suggests Program.Applicatie as the namespace. The answer is also stored in a field
            // for the designer part.
            GenerateSelectFormNameSpace = InputBox.Show("Geef de namespace\r\nDenk aan RenteNix als dit een Zendatix formulier moet worden", "Namespace", Program.Applicatie).Text;
            Letterlijk.Append("namespace " + GenerateSelectFormNameSpace + "\r\n");
            Letterlijk.Append("{\r\n");
            Letterlijk.Append("\tpublic partial class " + GenerateSelectFormName + " : " + Program.pubNaamBasisSelectFormulier + "\r\n");
            Letterlijk.Append("\t{\r\n");

            //Add a header     
            Letterlijk.Append("\t/// <summary>\r\n");
            Letterlijk.Append("\t/// " + frmZendatixGenerateSelectForm.pubHeader + "\r\n");
            Letterlijk.Append("\t/// </summary>\r\n");
            Letterlijk.Append("\tpublic " + GenerateSelectFormName + "()\r\n");
            Letterlijk.Append("\t{\r\n");
            Letterlijk.Append("\t\tInitializeComponent();\r\n");
            Letterlijk.Append("\t\tthis.Name = \"" + GenerateSelectFormName + "\";\r\n");
            Letterlijk.Append("\t}\r\n");
            Letterlijk.Append("\r\n");
            Letterlijk.Append("\tint RegelNummer = -1;\r\n");
            Letterlijk.Append("\r\n");



            // Splitting with StringSplitOptions.None keeps empty entries, so blank lines in the
            // GenerateVulDGV output stay in place.
            string[] Regels = GenerateVulDGV(false).Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            // The loop stops before the last array element, so the text after the final line break
            // is not appended. Inside the loop the second condition always holds, so with
            // "a\r\nb\r\nc\r\n" the array has four entries: a gets one tab, while b and c get two.
            for (int i = 0; i < Regels.GetUpperBound(0); i++)
            {
                if (i > 0 & i < Regels.GetUpperBound(0))
                {
                    Letterlijk.Append("\t");
                }
                Letterlijk.Append("\t" + RenteNix.Formulieren.EscapeDoubleQuotes(Regels[i], false) + "\r\n");
            }

            Letterlijk.Append("\r\n");
            Letterlijk.Append("protected override void VulKleurtjes()\r\n");
            Letterlijk.Append("{\r\n");
            Letterlijk.Append("    //base.VulKleurtjes();\r\n");
            Letterlijk.Append("}\r\n");
            Letterlijk.Append("\r\n");

            Letterlijk.Append("private void " + frmZendatixGenerateSelectForm.pubNaamSelectForm + "_Load(object sender, EventArgs e)\r\n");
            Letterlijk.Append("{\r\n");
            Letterlijk.Append("    this.Name = \"" + frmZendatixGenerateSelectForm.pubNaamSelectForm + "\";\r\n");
            // The generated Load handler sets the form name again and switches pubGebruikDGVAsync
            // on.
            Letterlijk.Append("    pubGebruikDGVAsync =  true;\r\n");
            Letterlijk.Append("}\r\n");
            Letterlijk.Append("\r\n");
            Letterlijk.Append("\r\n");

            // The generated handler ignores header clicks, where the row or column index is -1,
            // and remembers the first visible row so the grid can return to it. It moves the row
            // marking from the previously marked row to the clicked one and, for the knBewerk
            // column, opens the maintenance form.
            Letterlijk.Append("protected override async void DgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)\r\n");
            Letterlijk.Append("{\r\n");
            Letterlijk.Append("    //Deze code invoegen met #dgvreturn\r\n");
            Letterlijk.Append("    if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }\r\n");
            Letterlijk.Append("    string KolomNaam = this.dgvSelect.Columns[e.ColumnIndex].Name;\r\n");
            Letterlijk.Append("    RegelNummer = e.RowIndex;\r\n");
            Letterlijk.Append("    //Gebruik #dgvoptie op een afhandeling van de opties kolom in te voegen\r\n");
            Letterlijk.Append("\r\n");
            Letterlijk.Append("    //Bij terugkeer naar de DGV standaard naar dezelfde regel terug\r\n");
            Letterlijk.Append("    pubFirstDisplayScrollingRowIndex = this.dgvSelect.FirstDisplayedScrollingRowIndex;\r\n");
            Letterlijk.Append("\r\n");
            Letterlijk.Append("    if (RegelNummerGemarkeerd > -1)\r\n");
            Letterlijk.Append("    {\r\n");
            Letterlijk.Append("        //Verwijder een bestaande markering\r\n");
            Letterlijk.Append("       RenteNix.Formulieren.DGVMarkeerRegel(this.dgvSelect, RegelNummerGemarkeerd, Markeer: false);\r\n");
            Letterlijk.Append("    }\r\n");
            Letterlijk.Append("    RegelNummerGemarkeerd = RegelNummer;\r\n");
            Letterlijk.Append("    RenteNix.Formulieren.DGVMarkeerRegel(this.dgvSelect, RegelNummerGemarkeerd, Markeer: true);\r\n");
            Letterlijk.Append("\r\n");
            Letterlijk.Append("    if (KolomNaam == \"knBewerk\")\r\n");
            Letterlijk.Append("    {\r\n");
            Letterlijk.Append("        //Doe je ding\r\n");
            Letterlijk.Append("        " + frmZendatixGenerateSelectForm.pubNaamMaintForm + " frmMaint = new " + frmZendatixGenerateSelectForm.pubNaamMaintForm + "();\r\n");
            // The key is read from the grid column named by pubNaamKeyKolom and handed to the
            // maintenance form as pubKeyValueString. The form then opens on the tab named by
            // pubNaamTabblad.
            Letterlijk.Append("        frmMaint.pubKeyValueString = this.dgvSelect.Rows[RegelNummer].Cells[\"" + frmZendatixGenerateSelectForm.pubNaamKeyKolom + "\"].Value.ToString();\r\n");
            Letterlijk.Append("        await RenteNix.Formulieren.FormulierOpTabblad(frmMaint, \"" + frmZendatixGenerateSelectForm.pubNaamTabblad + "\");\r\n");
            Letterlijk.Append("        pubVerversOnActivated = true;\r\n");
            Letterlijk.Append("    }\r\n");
            Letterlijk.Append("\r\n");
            Letterlijk.Append("}\r\n");



            // These two braces close the class and namespace opened above; the methods between
            // them are emitted without the extra tab used for the constructor.
            Letterlijk.Append("}\r\n");
            Letterlijk.Append("}\r\n");
            frmZendatixGenerateSelectForm.Dispose();
            return Letterlijk.ToString();
        }

    }


}
