/*
 * Generates a Windows Forms maintenance form for the selected table as C# source text. It writes
 * two files: a code file and a matching Designer file, both built from the field rows in
 * DgvTabelVelden. It first asks how many leading characters of each field name to drop for label
 * texts. It then walks every grid row and appends to separate buffers: control setup for
 * InitializeComponent, field declarations, Controls.Add lines, SetChildIndex lines and event
 * handler methods. Afterwards it asks for the target folder and form name and writes the .cs file,
 * then the .Designer.cs file. A DataTable describing each field-to-control pair is filled during
 * the loop and handed to AnalyseerFormulier at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        /// <summary>
        /// The method works through modal prompts and message boxes; its only await is the closing
        /// AnalyseerFormulier call, so both files are written before the analysis starts.
        /// </summary>
        private async void GenerateMaintForm2022()
        {
            //<summary>
            //genereert Maintenance formulier in de gewenste codebestanden directorie
            //genereert tevens records in formulierveldentabel basis op naam
            //</summary>
            if ((this.TabelNaamSelected == ""))
            {
                // Nothing can be generated without a table, because its name feeds the form name,
                // the data layer class names and the field analysis.
                ZendatixMessageBoxNew.Show("Kies eerst een tabel");
                return;
            }
            // Holds the name of the most recent text box whose field name contains "Code"; it
            // decides which Leave handlers are emitted and which box gets focus in the generated
            // Shown handler.
            string sveldlabels = "";
            string label = "";
            // Collects one "Controls.SetChildIndex(..., 0)" line per generated control; these are
            // written into InitializeComponent after the Controls.Add lines.
            string datalayerlocatie = "";
            // Collects one "this.Controls.Add" line per generated control; they are written into
            // InitializeComponent after the form size settings.
            StringBuilder sbTekstvelden = new StringBuilder();
            string fldirRootprojectenSolution = System.IO.Directory.GetCurrentDirectory();
            // Cuts the working directory back to the part before the first separator-plus-"bin",
            // e.g. C:\src\RenteNix\bin\Debug becomes C:\src\RenteNix, which is offered as the
            // default output root; when there is no such segment, IndexOf returns -1 and Substring
            // throws.
            fldirRootprojectenSolution = fldirRootprojectenSolution.Substring(0, fldirRootprojectenSolution.IndexOf(System.IO.Path.DirectorySeparatorChar + "bin"));
            // Event handler methods, such as Leave handlers for earlier Code boxes and Click
            // handlers for calendar buttons, that go into the .cs file rather than the Designer
            // file.
            string methods = "";
            // Field declarations for every generated control, written after the #endregion in the
            // Designer file.
            string methoddeclaratie = "";
            // Body text of the generated InitializeComponent: creation and property settings of
            // each control, in grid row order.
            string resources = "";
            string root = "";
            bool Clienttabel = Convert.ToBoolean(this.DgvTabelVelden.Rows[0].Cells["ClientTabel"].Value);
            if ((Clienttabel == true))
            {
                root = Program.ApplicatiePrefix + "\" + RenteNix.Program.VestigingString + \"" + DgvTabelVelden.Rows[0].Cells["TabelNaam"].Value.ToString();
            }
            else
            {
                root = DgvTabelVelden.Rows[0].Cells["TabelNaam"].Value.ToString();
            }
            // The first row's field name is the sample for choosing how many leading characters to
            // strip; the same count is then applied to every row.
            string tepakkenID = DgvTabelVelden.Rows[0].Cells["TabelVeldNaam"].Value.ToString();
            string oproepn = "";
            // Inserts a space after every fifth character so the user can count positions, e.g.
            // "KLNTCodeKlant" is shown as "KLNTC odeKl ant".
            for (int i = 0; i <= tepakkenID.Length - 1; i++)
            {
                oproepn = oproepn + tepakkenID[i];
                if (((i + 1) % 5 == 0))
                {
                    oproepn = oproepn + " ";
                }
            }
            string invoerOverslaan = InputBox.Show("Hoeveel posities van de veldnaam overslaan voor labeltext?\r\n" + oproepn, "", "", false, false).Text;
            int aantaloverslaanvoorlabelveld;
            // Accepts 0 up to the sample name's length; with "KLNTCode" (8 characters) and an
            // answer of 4, label texts start at "Code".
            if (!int.TryParse(invoerOverslaan, out aantaloverslaanvoorlabelveld) || aantaloverslaanvoorlabelveld < 0 || aantaloverslaanvoorlabelveld > tepakkenID.Length)
            {
                ZendatixMessageBoxNew.Show("Geen geldig aantal posities");
                return;
            }
            // Shows the sample split at the chosen position so the user can confirm or change the
            // count before it is used.
            invoerOverslaan = InputBox.Show("Controleer op juistheid splitsing" + '\r' + "n" + oproepn + "\r\n" + tepakkenID.Substring(0, aantaloverslaanvoorlabelveld) + "\r\n" + tepakkenID.Substring(aantaloverslaanvoorlabelveld), "Aantal", aantaloverslaanvoorlabelveld.ToString(), false, false).Text;
            // Only a negative or non-numeric answer is rejected here; a count longer than some
            // field name leaves that name unshortened at the check inside the loop.
            if (!int.TryParse(invoerOverslaan, out aantaloverslaanvoorlabelveld) || aantaloverslaanvoorlabelveld < 0)
            {
                ZendatixMessageBoxNew.Show("Geen geldig aantal posities");
                return;
            }
            sveldlabels = "";
            // Vertical position of the left column of visible controls; each such field adds 30
            // before use, so the first one lands at y = 80.
            int hoogte = 50;
            // Vertical position of the right-hand column for ZendatixVeld controls; it is kept
            // apart from hoogte so both columns grow on their own, and the first entry lands at y
            // = 30.
            int controlhoogte = 0;
            // Shared tab index counter: the header label takes 0, then each field row raises it by
            // one before use, and a label and its text box both get that same value.
            int controlindex = 0;
            List<string[]> controlenlijst = new List<string[]>();

            //maak een table van die velden in een datatable en vul de datatable
            DataTable dtFormVeldData = new DataTable();
            // One row is added per field, holding the table field name, the generated control name
            // and flags for check box, date, double, key and integer key.
            dtFormVeldData.Columns.Add(new DataColumn("FormVeldTabelVeld", typeof(string)));
            dtFormVeldData.Columns.Add(new DataColumn("FormVeldFormVeld", typeof(string)));
            dtFormVeldData.Columns.Add(new DataColumn("FormCheckbox", typeof(bool)));
            dtFormVeldData.Columns.Add(new DataColumn("FormDatumVeld", typeof(bool)));
            dtFormVeldData.Columns.Add(new DataColumn("FormDouble", typeof(bool)));
            dtFormVeldData.Columns.Add(new DataColumn("FormKeyVeld", typeof(bool)));
            dtFormVeldData.Columns.Add(new DataColumn("FormKeyVeldInt", typeof(bool)));

            // The answer is inserted verbatim between quotes in the generated Text assignment of
            // the header label.
            string formulierkop = InputBox.Show("Wat moet de kop op het formulier worden?", TabelNaamSelected, "", false, false).Text;
            //label wordt via code ingevoegd in de .cs
            resources += "\t\tthis.lblFormulierKop = new RenteNix.ZendatixLabel();\r\n";
            // The header label is declared and set up the same way as the field controls, so it
            // appears in InitializeComponent and in the field list.
            methoddeclaratie += "\t\tprivate RenteNix.ZendatixLabel lblFormulierKop;\r\n";
            resources += ("\t\t//\r\n" +
            "\t\t// lblFormulierKop\r\n" +
            "\t\t// \r\n" +
            "\t\tthis.lblFormulierKop.AutoSize = true;\r\n" +
            "\t\tthis.lblFormulierKop.ContextHelpID = \"lblFormulierKop\";\r\n" +
            "\t\tthis.lblFormulierKop.Font = new System.Drawing.Font(\"Microsoft Sans Serif\", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));\r\n" +
            "\t\tthis.lblFormulierKop.Location = new System.Drawing.Point(378, 9);\r\n" +
            "\t\tthis.lblFormulierKop.Name = \"lblFormulierKop\";\r\n" +
            "\t\tthis.lblFormulierKop.ZendatixDatum = new System.DateTime(((long)(0)));\r\n" +
            "\t\tthis.lblFormulierKop.ZendatixTextDUT = null;\r\n" +
            "\t\tthis.lblFormulierKop.ZendatixTextENG = null;\r\n" +
            "\t\tthis.lblFormulierKop.ZendatixTextGER = null;\r\n" +
            "\t\tthis.lblFormulierKop.ZendatixToolTipENG = null;\r\n" +
            "\t\tthis.lblFormulierKop.ZendatixVeld = false;\r\n" +
            "\t\tthis.lblFormulierKop.Size = new System.Drawing.Size(272, 32);\r\n" +
            "\t\tthis.lblFormulierKop.TabIndex = ");

            // The post-increment gives the header tab index 0 and leaves controlindex at 1; each
            // row then adds one first, so the first field gets 2.
            resources += ((controlindex++).ToString() + ";\r\n" +
            "\t\tthis.lblFormulierKop.Text = \"" + formulierkop + "\"; ");


            // Grid row order decides the layout order, the tab order and the order of the
            // generated members.
            for (int a = 0; a <= this.DgvTabelVelden.Rows.Count - 1; a++)
            {
                string veldtype = DgvTabelVelden.Rows[a].Cells["TabelVeldType"].Value.ToString();
                string fieldname = DgvTabelVelden.Rows[a].Cells["TabelVeldNaam"].Value.ToString();
                string fieldnameshortend = fieldname;
                // Shortens only when the name is longer than the count, so a name equal to or
                // shorter than it keeps its full text.
                if ((fieldnameshortend.Length > aantaloverslaanvoorlabelveld))
                {
                    fieldnameshortend = fieldnameshortend.Substring(aantaloverslaanvoorlabelveld);
                }
                // Fields of type "tiny", in any case, become one check box instead of a label and
                // text box pair.
                if ((veldtype.ToLower() == "tiny"))
                {
                    // Check boxes take a slot in the left column just like visible text fields.
                    hoogte = hoogte + 30;
                    controlindex = controlindex + 1;
                    string ctlDeclaratie = "cb" + fieldname;
                    datalayerlocatie = datalayerlocatie + "\t\t\tthis.Controls.SetChildIndex(this." + ctlDeclaratie + ", 0);\r\n";
                    methoddeclaratie += "\t\tprivate RenteNix.ZendatixCheckBox " + ctlDeclaratie + ";\r\n";
                    sbTekstvelden.Append("\r\n\t\t\tthis.Controls.Add(this." + ctlDeclaratie + ");");

                    // The check box starts checked and uses the shortened field name as its
                    // caption, at x = 50 on the current row.
                    resources += ("//\r\n" +
                    "// " + ctlDeclaratie + "\r\n" +
                    "//\r\n" +
                    "this." + ctlDeclaratie + " = new RenteNix.ZendatixCheckBox();\r\n" +
                    " this." + ctlDeclaratie + ".AutoSize = true;\r\n" +
                    "this." + ctlDeclaratie + ".Checked = true;\r\n" +
                    "this." + ctlDeclaratie + ".CheckState = System.Windows.Forms.CheckState.Checked;\r\n" +
                    "this." + ctlDeclaratie + ".Location = new System.Drawing.Point(50 , " + hoogte + ");\r\n" +
                    "this." + ctlDeclaratie + ".Margin = new System.Windows.Forms.Padding(4);\r\n" +
                    "this." + ctlDeclaratie + ".Name = \"" + ctlDeclaratie + "\";\r\n" +
                    "this." + ctlDeclaratie + ".Size = new System.Drawing.Size(140, 25);\r\n" +
                    "this." + ctlDeclaratie + ".TabIndex = " + controlindex + ";\r\n" +
                    "this." + ctlDeclaratie + ".Text = \"" + fieldnameshortend + "\";\r\n" +
                    "this." + ctlDeclaratie + ".UseVisualStyleBackColor = true;\r\n");

                    controlenlijst.Add(new string[] { fieldname, ctlDeclaratie });
                    // Flags this row as a check box; the date, double and key flags stay false.
                    dtFormVeldData.Rows.Add(new object[]{fieldname, ctlDeclaratie,
                        true, false, false, false, false});
                }
                else
                {
                    // The "lbl" and "tb" prefixes produce the control names used in every buffer;
                    // a declaration, a Controls.Add line and a SetChildIndex line are added for
                    // both controls.
                    label = "lbl" + fieldname;
                    methoddeclaratie = methoddeclaratie + "\t\tprivate RenteNix.ZendatixLabel " + label + ";\r\n";
                    sbTekstvelden.Append("\r\n\t\t\tthis.Controls.Add(this." + label + ");");
                    datalayerlocatie = datalayerlocatie + "\t\t\tthis.Controls.SetChildIndex(this." + label + ", 0);\r\n";

                    label = "tb" + fieldname;
                    methoddeclaratie = methoddeclaratie + "\t\tprivate RenteNix.ZendatixTextBox " + label + ";\r\n";
                    sbTekstvelden.Append("\r\n\t\t\tthis.Controls.Add(this." + label + ");");
                    datalayerlocatie = datalayerlocatie + "\t\t\tthis.Controls.SetChildIndex(this." + label + ", 0);\r\n";


                    bool zendatixfield = false;
                    try
                    {
                        // zendatixfield starts from the primary key flag, and later steps can only
                        // set it to true, so a key field is always laid out in the right-hand
                        // column; an empty or unconvertible cell leaves it false.
                        zendatixfield = Convert.ToBoolean(DgvTabelVelden.Rows[a].Cells["TabelVeldPrimary"].Value);
                    }
                    catch
                    {
                    }
                    bool keyveld = false;
                    try
                    {

                        // Reads the same primary key flag for the FormKeyVeld column of the
                        // analysis row.
                        keyveld = Convert.ToBoolean(DgvTabelVelden.Rows[a].Cells["TabelVeldPrimary"].Value);
                    }
                    catch
                    {
                    }
                    // Counts as an integer key only when the row is a key and its type is "int" in
                    // any case.
                    bool keyveldint = (DgvTabelVelden.Rows[a].Cells["TabelVeldType"].Value.ToString().ToLower() == "int" ? keyveld : false);
                    // kalender decides whether a calendar Click handler is added to methods
                    // further on.
                    bool kalender = (DgvTabelVelden.Rows[a].Cells["TabelVeldType"].Value.ToString().ToLower() == "date" ? true : false);
                    try
                    {
                        // Probes the ZendatixVeld cell; when it can't be converted it is set to
                        // false in the grid, so the check below can't throw.
                        Convert.ToBoolean(DgvTabelVelden.Rows[a].Cells["ZendatixVeld"].Value);
                    }
                    catch
                    {
                        DgvTabelVelden.Rows[a].Cells["ZendatixVeld"].Value = false;
                    }
                    if ((Convert.ToBoolean(DgvTabelVelden.Rows[a].Cells["ZendatixVeld"].Value) == true))
                    {
                        zendatixfield = true;
                    }
                    else if ((fieldname.IndexOf("Log") > -1)) //Automatisch zendatixvelden in de logvelden
                    {
                        // Field names containing "Log" (case-sensitive) that lack the ZendatixVeld
                        // flag trigger a Yes/No prompt; Yes treats the field as ZendatixVeld for
                        // this run only, and the user is reminded to mark it in the definition.
                        if ((ZendatixMessageBoxNew.Show("Is veld: " + fieldname + " een ZendatixVeld (niet zichtbaar voor gebruikers)?", "ZendatixVeld", MessageBoxButtons.YesNo) == DialogResult.Yes))
                        {
                            zendatixfield = true;
                            ZendatixMessageBoxNew.Show("Geef in de definitie aan dat het een logveld is");
                        }
                    }

                    // These names match the ones already added to the declaration, Controls.Add
                    // and SetChildIndex buffers above.
                    string ctllabel = "lbl" + fieldname;
                    string ctltxt = "tb" + fieldname;
                    // One tab index serves both the label and its text box.
                    controlindex = controlindex + 1;
                    resources += ("\r\n" +
                    "//\r\n" +
                    "// " + ctllabel + "\r\n" +
                    "// \r\n" +
                    "this." + ctllabel + " = new RenteNix.ZendatixLabel();\r\n" +
                    "this." + ctllabel + ".AutoSize = true;\r\n" +
                    "this." + ctllabel + ".ZendatixTextDUT = null;\r\n" +
                    "this." + ctllabel + ".ZendatixTextENG = null;\r\n" +
                    "this." + ctllabel + ".ZendatixTextGER = null;\r\n" +
                    "this." + ctllabel + ".ContextHelpID = \"" + ctllabel + "\";\r\n" +
                    "this." + ctllabel + ".Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);\r\n" +
                    "this." + ctllabel + ".Name = \"" + ctllabel + "\";\r\n" +
                    "this." + ctllabel + ".ZendatixDatum = new System.DateTime(((long)(0)));\r\n" +
                    "this." + ctllabel + ".ZendatixToolTipENG = null;\r\n");
                    if ((zendatixfield == true))
                    {
                        // ZendatixVeld labels go to x = 700; controlhoogte rises by 30 first, so
                        // three such fields sit at 30, 60 and 90.
                        controlhoogte = controlhoogte + 30;
                        resources += ("this." + ctllabel + ".ZendatixVeld = true;\r\n" +
                        "this." + ctllabel + ".Location = new System.Drawing.Point(700, " + controlhoogte + ");\r\n" +
                        "this." + ctllabel + ".Size = new System.Drawing.Size(140, 25);\r\n");
                    }
                    else
                    {
                        // Visible labels go to x = 50; the text box placed further on reuses the
                        // same hoogte, so the label and its box share one row.
                        hoogte = hoogte + 30;
                        resources += ("this." + ctllabel + ".ZendatixVeld = false;\r\n" +
                        "this." + ctllabel + ".Location = new System.Drawing.Point(50, " + hoogte + ");\r\n" +
                        "this." + ctllabel + ".Size = new System.Drawing.Size(140, 25);\r\n");
                    }
                    // The label shows the shortened field name.
                    resources += ("this." + ctllabel + ".TabIndex = " + controlindex + ";\r\n" +
                    "this." + ctllabel + ".Text = \"" + fieldnameshortend + "\";\r\n");

                    resources += ("\r\n//\r\n" +
                    "// " + ctltxt + "\r\n" +
                    "//\r\n" +
                    "this." + ctltxt + " = new RenteNix.ZendatixTextBox();\r\n" +
                    "this." + ctltxt + ".ZendatixTextDUT = null;\r\n" +
                    "this." + ctltxt + ".ZendatixTextENG = null;\r\n" +
                    "this." + ctltxt + ".ZendatixTextGER = null;\r\n" +
                    "this." + ctltxt + ".ZendatixToolTipENG = null;\r\n" +
                    "this." + ctltxt + ".ContextHelpID = \"" + ctltxt + "\";\r\n" +
                    "this." + ctltxt + ".ZendatixDbType = null;\r\n" +
                    "this." + ctltxt + ".ZendatixAnalyeseerVeld = true;\r\n" +
                    "this." + ctltxt + ".Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);\r\n" +
                    "this." + ctltxt + ".Name = \"" + ctltxt + "\";\r\n" +
                    "this." + ctltxt + ".ZendatixDoubleVeld = false;\r\n" +
                    "this." + ctltxt + ".ZendatixDatumVeld = false;\r\n" +
                    "this." + ctltxt + ".ZendatixHelpNummer = 0;\r\n");
                    // An integer key text box gets a fixed initial Text.
                    if ((keyveldint == true))
                    {
                        resources += ("this." + ctltxt + ".Text = \" - 1\";");
                    }
                    if ((zendatixfield == true))
                    {
                        //Toepassen van eigen type wanneer het log veld. Anders is het te breed
                        if ((fieldname.IndexOf("LogAantekening") > -1))
                        {
                            // A LogAantekening field gets a large multiline box at x = 800 instead
                            // of the narrow one.
                            resources += ("this." + ctltxt + ".ZendatixVeld = true;\r\n" +
                              "this." + ctltxt + ".Location = new System.Drawing.Point(800, " + controlhoogte + ");\r\n" +
                              "this." + ctltxt + ".Size = new System.Drawing.Size(400, 125);\r\n" +
                              "this." + ctltxt + ".Multiline = true;\r\n" +
                              "this." + ctltxt + ".TabStop = false;\r\n");
                            // Adds 100 on top of the usual 30, so the next right-column field
                            // starts below the tall box, e.g. a box at 30 puts the next field at
                            // 160.
                            controlhoogte += 100;
                        }
                        else
                        {
                            // Other ZendatixVeld text boxes sit at x = 800 with TabStop off, so
                            // tabbing passes over them.
                            resources += ("this." + ctltxt + ".ZendatixVeld = true;\r\n" +
                              "this." + ctltxt + ".Location = new System.Drawing.Point(800, " + controlhoogte + ");\r\n" +
                              "this." + ctltxt + ".Size = new System.Drawing.Size(100, 25);\r\n" +
                              "this." + ctltxt + ".TabStop = false;\r\n");
                        }
                    }
                    else
                    {
                        // Width is ten pixels per character, clamped to 20..500: length 8 gives
                        // 80, length 1 gives 20, length 100 gives 500; if the length cell can't be
                        // converted, the exception is caught, the width stays 500 and the date
                        // step below is skipped as well.
                        int textboxbreedte = 500;
                        try
                        {
                            textboxbreedte = Math.Min(500, Convert.ToInt32(DgvTabelVelden.Rows[a].Cells["TabelVeldLengte"].Value) * 10);
                            textboxbreedte = Math.Max(20, textboxbreedte);
                            //check voor datums

                            if ((veldtype == "date"))
                            {
                                // This width of 50 reaches the Size line in the last branch below,
                                // giving Size(50, 25).
                                textboxbreedte = 50;
                                kalender = true;
                                // The calendar button is named "knKalender" plus the text box name
                                // and is declared, added and brought to front like the other
                                // controls.
                                methoddeclaratie = methoddeclaratie + "\t\tprivate RenteNix.ZendatixButton knKalender" + ctltxt + ";\r\n";
                                datalayerlocatie = datalayerlocatie + "\t\t\tthis.Controls.SetChildIndex(this.knKalender" + ctltxt + ", 0);\r\n";
                                sbTekstvelden.Append("\r\n\t\t\tthis.Controls.Add(this.knKalender" + ctltxt + ");");

                                resources += "\r\n//";
                                resources += "\r\n" + "// knKalender" + ctltxt;
                                resources += "\r\n" + "// ";
                                resources += "\r\n" + "this.knKalender" + ctltxt + " = new RenteNix.ZendatixButton();";
                                resources += "\r\n" + "this.knKalender" + ctltxt + ".ContextHelpID = \"FrmBSZendatixSelect.knKalender" + ctltxt + "\";";
                                resources += "\r\n" + "this.knKalender" + ctltxt + ".Location = new System.Drawing.Point(682, 18);";
                                resources += "\r\n" + "this.knKalender" + ctltxt + ".Name = \"knKalender" + ctltxt + "\";";
                                resources += "\r\n" + "this.knKalender" + ctltxt + ".pubBijbehorendeTextBox = null;";
                                resources += "\r\n" + "this.knKalender" + ctltxt + ".ZendatixVeld = false;";
                                resources += "\r\n" + "this.knKalender" + ctltxt + ".Size = new System.Drawing.Size(23, 23);";
                                resources += "\r\n" + "this.knKalender" + ctltxt + ".TabIndex = 14;";
                                resources += "\r\n" + "this.knKalender" + ctltxt + ".Text = \"...\";";
                                resources += "\r\n" + "this.ttZendatix.SetToolTip(this.knKalender" + ctltxt + ", \"Kies datum met een kalender\");";
                                resources += "\r\n" + "this.knKalender" + ctltxt + ".UseVisualStyleBackColor = true;";
                                // The Click target must match the handler name built where
                                // kalender is checked, which uses the same "knKalender" plus text
                                // box name.
                                resources += "\r\n" + "this.knKalender" + ctltxt + ".Click += new System.EventHandler(this.knKalender" + ctltxt + "_Click);";
                                resources += "\r\n";
                            }
                        }
                        catch
                        {

                        }
                        // Visible text boxes sit at x = 150 on the same row as their label.
                        resources += ("this." + ctltxt + ".ZendatixVeld = false;\r\n" +
                          "this." + ctltxt + ".Location = new System.Drawing.Point(150, " + hoogte + ");\r\n");
                        if ((veldtype.ToLower() == "text"))
                        {
                            // A "text" field gets a 500x50 multiline box.
                            resources += ("this." + ctltxt + ".Multiline = true;\r\n");
                            resources += ("this." + ctltxt + ".Size = new System.Drawing.Size(500, 50);\r\n");
                            // The extra 25 makes room for the taller box: with the label at 80,
                            // the next visible row lands at 135 instead of 110.
                            hoogte = hoogte + 25;
                        }
                        else if ((veldtype.ToLower() == "int" || veldtype.ToLower() == "double"))
                        {
                            // Numeric fields get a fixed width of 100, whatever their length.
                            resources += ("this." + ctltxt + ".Size = new System.Drawing.Size(100, 25);\r\n");
                        }
                        else
                        {
                            // All other types use the computed width; varchar fields also get a
                            // MaxLength equal to their field length.
                            resources += ("this." + ctltxt + ".Size = new System.Drawing.Size(" + (Math.Max(20, textboxbreedte)) + ", 25);\r\n");
                            if ((veldtype.ToLower() == "varchar" || veldtype.ToLower() == "text"))
                            {
                                resources += ("this." + ctltxt + ".MaxLength = " + (Convert.ToInt32(DgvTabelVelden.Rows[a].Cells["TabelVeldLengte"].Value)) + ";\r\n");
                            }
                        }
                    }
                    // The text box shares its tab index with its label.
                    resources += ("this." + ctltxt + ".TabIndex = " + controlindex + ";\r\n" + "this." + ctltxt + ".TextOld = null;\r\n");
                    // Matches on the field name part, since the "tb" prefix never contains "Code";
                    // the match is case-sensitive.
                    if ((ctltxt.IndexOf("Code") > -1))
                    {
                        if ((sveldlabels != ""))
                        {
                            // When another Code box is found, the Leave handler of the previous
                            // one is added to methods. The last one is written separately near the
                            // end of the .cs file. With tbACode and tbBCode, tbACode's handler is
                            // added here when tbBCode is reached, and tbBCode's handler comes at
                            // the end, so each gets exactly one.
                            methods = methods + "\r\n\t\tprivate void " + sveldlabels + "_Leave(object sender, EventArgs e)\r\n\t\t{\r\n\t\t\tthis." + sveldlabels + ".Text = this." + sveldlabels + ".Text.ToUpper();\r\n\t\t}\r\n";
                        }
                        sveldlabels = ctltxt;
                        // Every Code text box subscribes its own _Leave handler in
                        // InitializeComponent.
                        resources += "this." + ctltxt + ".Leave += new System.EventHandler(" + ctltxt + "_Leave);";
                    }


                    controlenlijst.Add(new string[]{fieldname, "tb" + fieldname});
                    // Date and datetime rows are flagged as date fields with both key flags false;
                    // all other rows carry the key flags read above.
                    if ((veldtype.ToLower() == "date" || veldtype.ToLower() == "datetime"))
                    {
                        dtFormVeldData.Rows.Add(new object[]{fieldname, "tb" + fieldname, false, true, false, false,
                            false});
                    }
                    else
                    {
                        dtFormVeldData.Rows.Add(new object[]{fieldname, "tb" + fieldname, false, false, false, keyveld,
                            keyveldint});
                    }
                    if (kalender == true)
                    {
                        resources = (resources == null ? "" : resources);
                        string ctlKalenderknop = "knKalender" + ctltxt;
                        // The generated handler opens a clKalender bound to this text box through
                        // pubTextboxReferentie.
                        methods = methods + "\r\n\r\n" + "private async void " + ctlKalenderknop + "_Click(object sender, EventArgs e)" + "\r\n" + " {" + "\r\n" + "\tRenteNix.clKalender kalender = new RenteNix.clKalender();" + "\r\n" + "\tkalender.pubTextboxReferentie = this." + ctltxt + ";" + "\r\n" + "\tkalender.Show();" + "\r\n";
                        // When the selected table name contains "Select", the handler also awaits
                        // VulDGVAsync after showing the calendar.
                        if ((this.TabelNaamSelected.IndexOf("Select") > -1))
                        {
                            methods = methods + "\tawait VulDGVAsync();\r\n";
                        }
                        methods = methods + "\t}\r\n";
                    }
                }
            }
            //Schrijf code

            // schrijf .cs
            //Kies folder location
            FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
            // The dialog starts at the default root; the next prompt is prefilled with the
            // dialog's path, and its typed answer is what the rest of the method uses as root.
            dlgFolder.SelectedPath = fldirRootprojectenSolution;
            dlgFolder.Description = "Selecteer de root van de codebestanden, staat nu op " + fldirRootprojectenSolution;
            dlgFolder.ShowDialog();
            fldirRootprojectenSolution = InputBox.Show("Controleer de root directory codebestanden", "Codebestanden root", dlgFolder.SelectedPath, false, false).Text.ToString();

            //Kies folder vanbinnen
            string folderWerkend = "";
            // Lists direct subfolders, lower-cased and without the bin, obj, datalayer, publish,
            // resources and packages folders, as a hint for the subfolder prompt.
            string[] Folders = System.IO.Directory.GetDirectories(fldirRootprojectenSolution);
            StringBuilder sbFolder = new StringBuilder();
            for (int i = 0; i <= Folders.GetUpperBound(0); i++)
            {
                // Strips the root plus one separator to leave the bare folder name.
                string sFolder = Folders[i].Substring(fldirRootprojectenSolution.Length + 1).ToLower();
                if (((sFolder != "bin")
                            && (sFolder != "obj")
                            && (sFolder != "datalayer")
                            && (sFolder != "publish")
                            && (sFolder != "resources")
                            && (sFolder != "packages")))
                {
                    sbFolder.Append(sFolder + "\r\n");
                }
            }
            // An empty answer puts the files in the root and gives the namespace no suffix.
            folderWerkend = InputBox.Show("Geef naam van de eventuele folder in de solution, laat leeg indien in de root geplaatst mag worden" + "\r\n" + sbFolder.ToString(), "Folder", folderWerkend, false, false).Text;

            //Kies de formuliernaam
            string resourcenaam = TabelNaamSelected;
            // Drops everything up to and including the first "cc", e.g. "xccValuta" becomes
            // "Valuta".
            if (resourcenaam.IndexOf("cc") > -1)   //e.g. codecrediteurtabel, dat is niet op te slaan
            {
                resourcenaam = resourcenaam.Substring(resourcenaam.IndexOf("cc") + 2);
            }
            // Default name, e.g. prefix P and table Valuta give FrmPValutaMaint; the user can
            // change it in the next prompt.
            string formnaam = "Frm" + Program.ApplicatiePrefix + resourcenaam + "Maint";
            formnaam = InputBox.Show("Naam nieuw formulier, ten behoeve van automatische aanmaak formulierveldentabelrecords (geef cancel om geen velden te analyseren, bijvoorbeeld omdat het al gedaan is)", "Naam maintenance formulier", formnaam, false, false).Text;

            // The returned name becomes the base class in the generated class declaration.
            string basismaintform = ZoekBasisMaintFormulierApplicatie(fldirRootprojectenSolution);

            //Juiste folder form aanmaken
            string folderForm = fldirRootprojectenSolution;
            if (folderWerkend != "")
            {
                folderForm = System.IO.Path.Combine(folderForm, folderWerkend);
            }
            //Resource code
            resources = resources + "\r\n";
            // Hooks Shown to the _Shown method emitted in the .cs file; both are built from
            // formnaam, so the names match.
            resources = resources + "\r\n" + "this.Shown += new System.EventHandler(this." + formnaam + "_Shown);";
            resources = resources + "\r\n";
            try
            {
                StringBuilder sbCsBestand = new StringBuilder();
                // Builds the .cs half of the partial class: usings, constructor, Shown handler,
                // Leave and save methods, then the collected handlers.
                sbCsBestand.Append("using System;\r\nusing System.Collections.Generic;\r\nusing System.ComponentModel;\r\nusing System.Data;\r\nusing System.Drawing;\r\nusing System.Linq;\r\nusing System.Text;\r\nusing System.Threading.Tasks;\r\nusing System.Windows.Forms; ");
                sbCsBestand.Append("\r\n\r\n");
                //label namespace: een met folder en zonder
                if ((folderWerkend == ""))
                {
                    // The Designer file builds the same namespace, so the two partial class halves
                    // join.
                    sbCsBestand.Append("namespace " + Program.Applicatie);
                }
                else
                {
                    sbCsBestand.Append("namespace " + Program.Applicatie + "." + folderWerkend);
                }
                sbCsBestand.Append("\r\n" + "{" + "\r\n" + "\tpublic partial class " + formnaam + ":" + basismaintform + "" + "\r\n" + "\t{" + "\r\n" + "\t\tpublic " + formnaam + "()" + "\r\n");
                sbCsBestand.Append("" + "\t\t\t{" + "\r\n" + "\t\t\t\tInitializeComponent();");
                // The generated constructor sets Vestiging, turns on pubSaveAsync and names the
                // form.
                sbCsBestand.Append("\r\n" + "\t\t\tbase.Vestiging = Program.Vestiging;" + "\r\n" + "\t\t\tpubSaveAsync = true;" + "\r\n" + "\t\t\tthis.Name = \"" + formnaam + "\";" + "\r\n ");
                sbCsBestand.Append("\r\n" + "\t\t\t}" + "\r\n");

                //Local properties
                string localTabledossierProperty = "\r\n" + ""  + "\t\tprivate "+ this.ZoekLocatieDataLayer() + "." + this.TabelNaamSelected + "." + this.TabelNaamSelected + " " + this.TabelNaamSelected
                        + "Dossier = new " + this.ZoekLocatieDataLayer() + "." + this.TabelNaamSelected + "." + this.TabelNaamSelected + "();";
                localTabledossierProperty = localTabledossierProperty + "\r\n\r\n";
                // The generated Shown handler first calls Formulieren.ZendatixVelden with
                // ZendatixColor, then loads the record through the Dossier field only when
                // pubKeyValueInt is above -1.
                localTabledossierProperty = localTabledossierProperty + "\t\tprivate async void " + formnaam + "_Shown(object sender, EventArgs e)" + "\r\n";
                localTabledossierProperty = localTabledossierProperty +  "" +
                    " \t\t{" + "\r\n" + 
                    "\t\t\t" + "//Verberg de ZendatixVelden, of kleur ze ZendatixColor" + "\r\n" +
                    "\t\t\t RenteNix.Formulieren.ZendatixVelden(this, RenteNix.Program.ZendatixColor);" + "\r\n" +
                    "" + "\r\n";
                localTabledossierProperty = localTabledossierProperty + "\r\n" ;
                localTabledossierProperty = localTabledossierProperty + "" +
                    "\t\t\tif (pubKeyValueInt> -1)" + "\r\n" +
                    "\t\t\t{\r\n" +
                    "\t\t    await " + this.TabelNaamSelected + "Dossier.LaadDataToForm(this, pubKeyValueInt);" + "" + "\r\n" +
                    "\t\t\t}" + "\r\n";
                localTabledossierProperty = localTabledossierProperty + "\r\n\r\n" ;

                if ((sveldlabels != ""))
                {
                    // Focus goes to the last Code text box found.
                    localTabledossierProperty = localTabledossierProperty + "\t\t\t" + sveldlabels + ".Select();\r\n";
                }


                localTabledossierProperty = localTabledossierProperty + "\t\t}\r\n";


                sbCsBestand.Append(localTabledossierProperty);

                //event methodes
                if ((sveldlabels != ""))
                {
                    // Leave handler for the last Code box; it upper-cases the text when the box
                    // loses focus.
                    string leaveeventmethod = "\t\tprivate void " + sveldlabels + "_Leave(object sender, EventArgs e)";
                    leaveeventmethod = leaveeventmethod + "\r\n" + "\t\t" + "{";
                    leaveeventmethod = leaveeventmethod + "\r\n" + "\t\t\t" + "//Zorg dat de Code altijd in hoofdletters geschreven wordt";
                    leaveeventmethod = leaveeventmethod + "\r\n" + "\t\t\t" + "this." + sveldlabels + ".Text = this." + sveldlabels + ".Text.ToUpper();";
                    leaveeventmethod = leaveeventmethod + "\r\n" + "\t\t" + "}" + "\r\n\r\n";
                    sbCsBestand.Append(leaveeventmethod);
                }

                //bewaar methodes
                string bewaarmethods = "";
                // ZoekLocatieDataLayer gives the prefix of the data layer class; two instances are
                // generated, the Dossier one for loading in Shown and one named after the table
                // for saving in Bewaar.
                string datalayerform = this.ZoekLocatieDataLayer();
                bewaarmethods = bewaarmethods + "\r\n" + "\t\t" + "//zorg dat pubSaveAsync = true";
                sbCsBestand.Append("\r\n" + "\t\tprivate " + datalayerform + "." + this.TabelNaamSelected + "." + this.TabelNaamSelected + " " + this.TabelNaamSelected
                        + " = new " + datalayerform + "." + this.TabelNaamSelected + "." + this.TabelNaamSelected + "();");
                bewaarmethods = bewaarmethods + "\r\n" + "\t";
                // The generated Bewaar closes the form only when SaveDataFromForm returns true;
                // SaveAndCloseAsync just awaits Bewaar.
                bewaarmethods = bewaarmethods + "\r\n" + "\t\t" + "protected override async Task Bewaar() ";
                bewaarmethods = bewaarmethods + "\r\n" + "\t\t" + "{";
                bewaarmethods = bewaarmethods + "\r\n" + "\t\t\t" + "if (await " + this.TabelNaamSelected + ".SaveDataFromForm(this) == true)";
                bewaarmethods = bewaarmethods + "\r\n" + "\t\t\t" + "{";
                bewaarmethods = bewaarmethods + "\r\n" + "\t\t\t\t" + "this.Close();";
                bewaarmethods = bewaarmethods + "\r\n" + "\t\t\t" + "}";
                bewaarmethods = bewaarmethods + "\r\n" + "\t\t" + "}";
                bewaarmethods = bewaarmethods + "\r\n" + "\t";
                bewaarmethods = bewaarmethods + "\r\n" + "\t\t" + "protected async override Task SaveAndCloseAsync()";
                bewaarmethods = bewaarmethods + "\r\n" + "\t\t" + "{";
                bewaarmethods = bewaarmethods + "\r\n" + "\t\t\t" + "await Bewaar();";
                bewaarmethods = bewaarmethods + "\r\n" + "\t\t" + "}";
                bewaarmethods = bewaarmethods + "\r\n";
                sbCsBestand.Append(bewaarmethods);

                //kalenderknop
                if ((methods.Length > 0))
                {
                    try
                    {
                        // Appends the collected calendar Click handlers and the earlier Leave
                        // handlers.
                        sbCsBestand.Append(methods);
                    }
                    catch (Exception ex)
                    {
                        ZendatixMessageBoxNew.Show("De formuliermethods konden niet naar bestand geschreven worden" + "\r\n" + ex.Message + "\r\n" + "Methods: " + methods);
                    }
                }

                //einde class
                sbCsBestand.Append("\t" + "}" + "\r\n" + "}");

                //schrijf cs file
                string uitgeefsel = sbCsBestand.ToString();
                // StreamWriter creates or overwrites formnaam.cs in the chosen folder.
                System.IO.StreamWriter boek = new System.IO.StreamWriter(System.IO.Path.Combine(folderForm, formnaam + ".cs"));
                boek.Write(uitgeefsel);
                boek.Flush();
                boek.Close();
                ZendatixMessageBoxNew.Show("Het CS formulier is geschreven");
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("Het .cs bestand kon niet geschreven worden, foutmelding:" + "\r\n" + ex.Message);
                // Stops here, so no Designer file is written and the field analysis is skipped.
                return;
            }


            //schrijf .Designer.cs
            StringBuilder lbldata = new StringBuilder();
            // Same namespace rule as in the .cs file.
            if ((folderWerkend == null || folderWerkend == ""))
            {
                lbldata.Append("namespace " + Program.Applicatie + "" + "\r\n\r\n" + "" + "{" + "\r\n" + "\tpartial class ");
            }
            else
            {
                lbldata.Append("namespace " + Program.Applicatie + "." + folderWerkend + "" + "\r\n\r\n" + "" + "{" + "\r\n" + "\tpartial class ");
            }
            //label namespace + class + form sub
            lbldata.Append(formnaam + "\r\n" + "\t{" + "\r\n" + "\t\t/// <summary>" + "\r\n" + "\t\t/// Required designer variable." + "\r\n" + "\t\t/// </summary>");
            lbldata.Append("\r\n" + "\t\tprivate System.ComponentModel.IContainer components = null;" + "\r\n\r\n" + "\t\t/// <summary>" + "\r\n" + "\t\t/// Clean up any resources being used." + "\r\n" + "\t\t/// </summary>");
            lbldata.Append("\r\n" + "\t\t/// <param name=\"disposing\">true if managed resources should be disposed; otherwise, false.</param> " + "\r\n" + "\t\tprotected override void Dispose(bool disposing)" + "\r\n" + "\t\t{" + "\r\n" + "\t\t\tif (disposing && (components != null))");
            lbldata.Append("\r\n" + "\t\t\t{" + "\r\n" + "\t\t\t\tcomponents.Dispose();" + "\r\n" + "\t\t\t}" + "\r\n" + "\t\t base.Dispose(disposing);" + "\r\n" + "}");
            // Opens InitializeComponent; the collected control setup follows directly.
            lbldata.Append("\r\n" + "#region Windows Form Designer generated code " + "\r\n" + "/// <summary>" + "\r\n" + "/// Required method for Designer support - do not modify" + "\r\n" + "/// the contents of this method with the code editor." + "\r\n" + "/// </summary>" + "\r\n" + "private void InitializeComponent()" + "\r\n" + "{" + "\r\n");
            //Label properties

            lbldata.Append(resources);

            //Maak de Controls
            lbldata.Append("\r\n" + "\t\t\t" + "//Hier moet de form code komen" + "");
            lbldata.Append("\r\n" + "\t\t\t" + "//" + "");
            lbldata.Append("\r\n" + "\t\t\t" + "// " + formnaam + "");
            lbldata.Append("\r\n" + "\t\t\t" + "//" + "");

            //Resize form

            lbldata.Append("\r\n" + "\t\t\t" + "this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);" + "");
            lbldata.Append("\r\n" + "\t\t\t" + "this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;" + "");
            lbldata.Append("\r\n" + "\t\t\t" + "this.ClientSize = new System.Drawing.Size(1000, 500);" + "");


            // Controls.Add lines come after every control is created in the resources text.
            lbldata.Append(sbTekstvelden.ToString());

            //Resize global form + name setting

            lbldata.Append("\r\n" + "\t\t\t" + "this.Name = \"" + formnaam + "\";" + "");
            lbldata.Append("\r\n" + "\t\t\t" + "this.Text = \"" + formnaam + "\";" + "");
            //Add controls to form
            lbldata.Append("\r\n" + datalayerlocatie + "\r\n");

            //Designer code
            lbldata.Append("\r\n" + "\t\t\t" + "this.ResumeLayout(false);" + "" + "\r\n" + "\t\t\t" + "this.PerformLayout();" + "");
            // Closes InitializeComponent and the designer region.
            lbldata.Append("" + "\t\t" + "}" + "" + "\r\n\r\n" + "" + "\t\t#endregion" + "" + "");

            // Control field declarations come after the region, inside the class.
            lbldata.Append("" + "\r\n\r\n" + methoddeclaratie);
            //Beeindig het bestand
            lbldata.Append("" + "\r\n" + "}" + "" + "\r\n" + "}");
            //schrijf .designer.cs
            string bouwdocuitgeefsel;
            try
            {
                bouwdocuitgeefsel = lbldata.ToString();
                // Creates or overwrites formnaam.Designer.cs in the same folder as the .cs file.
                System.IO.StreamWriter bouwdocboek = new System.IO.StreamWriter(System.IO.Path.Combine(folderForm, formnaam + ".Designer.cs"));
                bouwdocboek.Write(bouwdocuitgeefsel);
                bouwdocboek.Flush();
                bouwdocboek.Close();
            }
            catch (Exception ex)
            {
                // Only reports the failure; the final message and the field analysis still run.
                ZendatixMessageBoxNew.Show("Het designer file kon niet worden geschreven" + "\r\n" + ex.Message);
            }


            // Tells the user to add the files to the solution and to generate the data layer
            // first.
            ZendatixMessageBoxNew.Show("Voeg het formulier " + formnaam + " toe aan de " +
                "solution, en zet de nodige verwijzingen.\r\n" +
                "Dit formulier maakt gebruik van datalayer, zorg dus dat die ook gegenereerd is voordat getest wordt!\r\n" +
                "Formulierveldentabel is reeds bijgewerkt");

            // Hands the per-field rows, the table name and the form name to AnalyseerFormulier.
            await AnalyseerFormulier(dtFormVeldData, this.TabelNaamSelected, formnaam);
        }
    }
}
