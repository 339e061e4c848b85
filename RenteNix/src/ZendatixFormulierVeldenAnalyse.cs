/*
 * A Windows Forms screen that creates an instance of a form by its type name, walks its control
 * tree to list the input controls, and marks those already stored for that form in the form-fields
 * table in MySQL. It also lists the fields of a table chosen from the table-fields table. Clicking
 * Kies in one row of each grid paints that row LightGreen, and KoppelVelden reads those green rows
 * back, derives flags from the table field's type and upserts one link row. Row colour is the only
 * selection state shared by the click handlers and KoppelVelden. The public table-name strings
 * must be set before the form loads, because Load and every query build on them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Edneeis.Controls;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

namespace RenteNix
{
    public class ZendatixFormulierVeldenAnalyse: ZendatixForm
    {
        /// <summary>
        /// Cache of the last form field number handed out; 0 means no number has been fetched yet,
        /// which makes HaalFormVeldVolgendNummer query the database.
        /// </summary>
        int FormVeldVolgendNummer;
        /// <summary>
        /// Distinct table names loaded in Load; they feed the mcbTabellen dropdown.
        /// </summary>
        DataTable dtTabellen = new DataTable();
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private ZendatixTextBox tbFormulierNaam;
        private ZendatixLabel zendatixLabel1;
        private ZendatixButton knAnalyseer;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbNamespace;
        private ZendatixLabel zendatixLabel3;
        private ZendatixDataGridView dgvFormulier;
        private ZendatixLabel zendatixLabel4;
        private ZendatixTextBox tbTabelNaam;
        private ZendatixDataGridView dgvTabel;
        private ZendatixButton knAnalyseerTabel;
        /// <summary>
        /// Load replaces this with the control that Formulieren.MaakMcbAsync puts on the form under
        /// the name "mcbTabellen". Only that control gets the SelectedIndexChanged handler.
        /// </summary>
        private MultiColumnComboBox mcbTabellen = new MultiColumnComboBox();
        private ZendatixLabel zendatixLabel5;
        private ZendatixTextBox tbProjectNaam;
        private ZendatixButton knSluiten;

        /// <summary>
        /// pubNaamTabelVeldenTabel and pubNaamFormulierVeldenTabel are pasted into the SQL text as
        /// table names. Load stops early with a message when pubNaamTabelVeldenTabel is empty.
        /// </summary>
        public string pubNaamTabelVeldenTabel = "";
        public string pubNaamFormulierVeldenTabel = "";
        public string pubNaamContainerFormulierMetTabbladen = "";
        public string pubNaamTabcontrolOpContainerForm = "";

        public ZendatixFormulierVeldenAnalyse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares a value for a single-quoted MySQL literal. Null becomes an empty string, each
        /// backslash is doubled and each quote is doubled, so O'Brien becomes O''Brien and a\b
        /// becomes a\\b.
        /// </summary>
        private static string SqlTekst(string Waarde)
        {
            return (Waarde ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds the type name from the optional namespace and the form name, so namespace X and
        /// form Y give "X.Y". It creates the form in project tbProjectNaam, lists its input
        /// controls, and then fills in the stored definition for each control this form already has
        /// in the form-fields table. The result of ZoekGetal is not used.
        /// </summary>
        private async void knAnalyseer_Click(object sender, EventArgs e)
        {
            ZoekGetal();
        
            string FormulierType = "";
            string FormulierNaam = tbFormulierNaam.Text;
            if (tbNamespace.Text != "")
            {
                FormulierType = tbNamespace.Text +"." + FormulierNaam;
            }
            else
            {
                FormulierType = FormulierNaam;
            }

            // If no instance comes back, nothing changes and the grid keeps its earlier contents.
            Form form = Formulieren.FormulierInstantieer(FormulierType, tbProjectNaam.Text); ;

            if (form != null)
            {
                // AnalyseerControlCollection fills only the first three columns, so
                // FormulierVeldDatum and FormulierTabelVeldNaam stay DBNull for controls that have
                // no stored definition.
                DataTable dtFormulier = new DataTable();
                dtFormulier.Columns.Add(new DataColumn("FormulierVeldNaam", typeof(string)));
                dtFormulier.Columns.Add(new DataColumn("FormulierVeldType", typeof(string)));
                dtFormulier.Columns.Add(new DataColumn("FormulierVeldGedefinieerd", typeof(Boolean)));
                dtFormulier.Columns.Add(new DataColumn("FormulierVeldDatum", typeof(Boolean)));

                dtFormulier.Columns.Add(new DataColumn("FormulierTabelVeldNaam", typeof(string)));

                Control FormulierAnalyseer = form;
                AnalyseerControlCollection(dtFormulier, FormulierAnalyseer);

                // One query loads every stored field of this form, so each control is matched in
                // memory rather than with its own query.
                string sqlFormulierVelden = "Select * from " + pubNaamFormulierVeldenTabel + " where FormVeldFormulier = '" + SqlTekst(tbFormulierNaam.Text) + "'";
                DataTable dtFormulierVelden = await ZendatixMySql.dtAlgemeenAsync(sqlFormulierVelden, Program.ConnectString, "Terug", false);

                for (int i = 0; i < dtFormulier.Rows.Count; i++)
                {
                    // DataTable.Select filters the stored rows on the control name; when several
                    // match, only the first is used.
                    string wc = "FormVeldFormVeld = '" + dtFormulier.Rows[i]["FormulierVeldNaam"].ToString() + "'";
                    DataRow[] drVelden = dtFormulierVelden.Select(wc);

                    // GetUpperBound(0) is -1 for an empty array, so this branch runs when at least
                    // one stored row matched.
                    if (drVelden.GetUpperBound(0) > -1)
                    {
                        dtFormulier.Rows[i]["FormulierVeldGedefinieerd"] = true;
                        dtFormulier.Rows[i]["FormulierVeldDatum"] = Convert.ToBoolean(drVelden[0]["FormDatumVeld"]);
                        dtFormulier.Rows[i]["FormulierTabelVeldNaam"] = drVelden[0]["FormVeldTabelVeld"].ToString();
                    }
                }

                // Clearing the columns and turning off auto-generation means a repeated analysis
                // shows only the columns added below instead of piling them up.
                dgvFormulier.Columns.Clear();
                dgvFormulier.AutoGenerateColumns = false;
                dgvFormulier.AllowUserToAddRows = false;
                dgvFormulier.DataSource = dtFormulier;
                dgvFormulier.pubSQLDGV = sqlFormulierVelden;

                Formulieren.AddTekstKolom(dgvFormulier, "FormulierVeldNaam", "Veldnaam", "FormulierVeldNaam", 30, 0, "", "L", false, true, false, false);
                Formulieren.AddTekstKolom(dgvFormulier, "FormulierVeldType", "VeldType", "FormulierVeldType", 10, 0, "", "L", false, true, false, false);
                Formulieren.AddTekstKolom(dgvFormulier, "FormulierTabelVeldNaam", "Naam", "FormulierTabelVeldNaam", 10, 0, "Tabelveld waarmee gekoppeld is", "L", false, true, false, false);
                Formulieren.AddCheckBoxKolom(dgvFormulier, "FormulierVeldGedefinieerd", "Def", "FormulierVeldGedefinieerd", 5, "Is dit veld al opgenomen in de formulierveldendefinitie?", false);
                Formulieren.AddCheckBoxKolom(dgvFormulier, "FormulierVeldDatum", "Dat", "FormulierVeldDatum", 5, "Is dit een datumveld? ", false);
                // Clicks on this button column are handled in dgvFormulier_CellContentClick.
                Formulieren.AddButtonKolom(dgvFormulier, "knKies", "Kies", 10, "Kies dit formulierveld om te verbinden");

            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Recursively walks the children of a control and compares their full type names as
        /// strings. TabControl, TabPage, GroupBox, Panel and ZendatixPanel are descended into and
        /// not listed. Labels, buttons, grids and the multi-column combo are skipped. A
        /// ZendatixTextBox is listed only when ZendatixAnalyeseerVeld is true, and any other type
        /// is always listed.
        /// </summary>
        private static void AnalyseerControlCollection(DataTable dtFormulier, Control FormulierAnalyseer)
        {
            for (int i = 0; i < FormulierAnalyseer.Controls.Count; i++)
            {
                string ControlType = FormulierAnalyseer.Controls[i].GetType().ToString();
                if (ControlType != "System.Label" &&
                    ControlType != "RenteNix.ZendatixLabel" &&
                    ControlType != "ZendatixButton" &&
                    ControlType != "Edneeis.Controls.MultiColumnComboBox" &&
                    ControlType != "System.Windows.Forms.Button" &&
                    ControlType != "System.Windows.Forms.Label" &&
                    ControlType != "RenteNix.ZendatixPanel" &&
                    ControlType != "RenteNix.ZendatixButton" &&
                    ControlType != "RenteNix.ZendatixDataGridView" &&
                    ControlType != "System.Windows.Forms.GroupBox" &&
                    ControlType != "System.Windows.Forms.Panel" &&
                    ControlType != "System.Windows.Forms.TabControl" &&
                    ControlType != "System.Windows.Forms.TabPage")
                {
                    if (ControlType == "RenteNix.ZendatixTextBox")
                    {
                        if (((ZendatixTextBox)FormulierAnalyseer.Controls[i]).ZendatixAnalyeseerVeld)
                        {
                            // Values fill the columns in order: name, type name, and false for
                            // FormulierVeldGedefinieerd.
                            dtFormulier.Rows.Add(FormulierAnalyseer.Controls[i].Name, ControlType, false);
                        }
                    }
                    else
                    {
                        dtFormulier.Rows.Add(FormulierAnalyseer.Controls[i].Name, ControlType, false);
                    }
                }
                else
                {
                    if (ControlType == "System.Windows.Forms.TabControl" ||
                       ControlType == "System.Windows.Forms.TabPage" ||
                       ControlType == "System.Windows.Forms.GroupBox" ||
                       ControlType == "System.Windows.Forms.Panel" ||
                       ControlType == "RenteNix.ZendatixPanel")
                    {
                        AnalyseerControlCollection(dtFormulier, (Control)FormulierAnalyseer.Controls[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Always returns 1.
        /// </summary>
        private int ZoekGetal()
        {
            int Resultaat = 1;

            return Resultaat;
        }

        /// <summary>
        /// Maximizes the window and requires pubNaamTabelVeldenTabel to be set. It takes the
        /// project name from Program.Applicatie unless the ZendatixFormNamespace variable overrides
        /// it, and takes the form name from ZendatixFormName. It then builds the table dropdown and
        /// splits the screen width between the two grids.
        /// </summary>
        private async void ZendatixFormulierVeldenAnalyse_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            if (pubNaamTabelVeldenTabel == "")
            {
                ZendatixMessageBoxNew.Show("Zet de string pubNaamTabelVeldenTabel met de naam van de tabel die de velden bevat", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            tbProjectNaam.Text = Program.Applicatie;
            string ApplNamespace = "";
            if ((Environment.GetEnvironmentVariable("ZendatixFormNamespace") != null))
            {
                ApplNamespace = Environment.GetEnvironmentVariable("ZendatixFormNamespace").ToString();
            }

            if (ApplNamespace != "")
            {
                tbProjectNaam.Text = ApplNamespace;
            }
            // Setting the variable to an empty string removes it from the process environment, so
            // a later open reads null here and falls back to Program.Applicatie.
            Environment.SetEnvironmentVariable("ZendatixFormNamespace", "");

            // This variable is not cleared. When it is unset, the null passes the check below and
            // the text box ends up empty.
            string ApplFormNaam = Environment.GetEnvironmentVariable("ZendatixFormName");
            if (ApplFormNaam != "")
            {
                tbFormulierNaam.Text = ApplFormNaam;
            }



            string sqlTabellen = "Select Distinct TabelNaam from " + pubNaamTabelVeldenTabel + " order by TabelNaam;";
            dtTabellen = await ZendatixMySql.dtAlgemeenAsync(sqlTabellen, Program.ConnectString, "Terug", false);
            // Builds the dropdown beside tbTabelNaam from dtTabellen with the single column spec
            // TabelNaam/Tabel/100. The next line fetches that control back by name.
            await Formulieren.MaakMcbAsync(this, tbTabelNaam, dtTabellen, "mcbTabellen", new string[,] { { "TabelNaam", "Tabel", "100" } }, "TabelNaam", "TabelNaam", toolTip1);
            mcbTabellen = (MultiColumnComboBox)this.Controls["mcbTabellen"];
            // Starting with no selection makes knAnalyseerTabel_Click insist on a choice. The
            // handler is attached afterwards, so this reset does not fire it.
            mcbTabellen.SelectedIndex = -1;
            mcbTabellen.SelectedIndexChanged += new System.EventHandler(this.mcbTabellen_SelectedIndexChanged);
 

            // Example: a maximized width of 1920 makes each grid 910 wide, with dgvFormulier at
            // x=25 and dgvTabel at x=25+910+25=960.
            int vBreedte = SystemInformation.PrimaryMonitorMaximizedWindowSize.Width;
            dgvFormulier.Width = (vBreedte / 2) - 50;
            dgvFormulier.Left = 25;

            dgvTabel.Width = (vBreedte / 2) - 50;
            dgvTabel.Left = dgvFormulier.Left + dgvFormulier.Width + 25;


        }

        private void mcbTabellen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // tbTabelNaam is what KoppelVelden stores as FormVeldTabel, so it follows the
            // dropdown.
            tbTabelNaam.Text = mcbTabellen.SelectedValue.ToString();
        }

        /// <summary>
        /// Loads every row of the chosen table from the table-fields table and binds them to the
        /// grid. It then colours LightBlue the name cell of each table field that a form control is
        /// already linked to.
        /// </summary>
        private async void knAnalyseerTabel_Click(object sender, EventArgs e)
        {
            if (mcbTabellen.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies nog een tabel om te analyseren", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            string sqlTabelVelden = "Select * from " + pubNaamTabelVeldenTabel + " where TabelNaam = '"+ SqlTekst(mcbTabellen.SelectedValue.ToString()) +"';";
            DataTable TabelVelden = await ZendatixMySql.dtAlgemeenAsync(sqlTabelVelden, Program.ConnectString, "Terug", false);

            dgvTabel.Columns.Clear();
            dgvTabel.AutoGenerateColumns = false;
            dgvTabel.AllowUserToAddRows = false;
            dgvTabel.DataSource = TabelVelden;
            dgvTabel.pubSQLDGV = sqlTabelVelden;

            Formulieren.AddTekstKolom(dgvTabel, "TabelVeldNaam", "Veldnaam", "TabelVeldNaam", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvTabel, "TabelVeldType", "Type", "TabelVeldType", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "TabelVeldPrimary", "Primary", "TabelVeldPrimary", 10, "Is dit veld de primary key", false);
            Formulieren.AddCheckBoxKolom(dgvTabel, "TabelVeldIndex", "Index", "TabelVeldIndex", 10, "Is dit een index veld", false);
            Formulieren.AddButtonKolom(dgvTabel, "knKies", "Kies", 10, "Kies dit veld om te koppelen");

            // Compares every table field with every form row, both sides trimmed. Unlinked form
            // rows hold DBNull, whose text is empty, so they never match a named field.
            if (dgvFormulier.Rows.Count > 0)
            {
                for (int i = 0; i <dgvTabel.Rows.Count; i++)
                {
                    string TabelVeldNaam = dgvTabel.Rows[i].Cells["TabelVeldNaam"].Value.ToString().Trim();

                    for (int a =0; a < dgvFormulier.Rows.Count; a++)
                    {
                        string FormulierTabelVeldNaam = dgvFormulier.Rows[a].Cells["FormulierTabelVeldNaam"].Value.ToString().Trim();

                        if (TabelVeldNaam == FormulierTabelVeldNaam)
                        {
                            dgvTabel.Rows[i].Cells["TabelVeldNaam"].Style.BackColor = Color.LightBlue;
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Header clicks arrive with index -1 and are ignored. Kies whitens the whole form grid,
        /// paints the clicked row LightGreen and calls KoppelVelden, which links only if a table
        /// row is also green, so either grid may be picked first.
        /// </summary>
        private void dgvFormulier_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            if (dgvFormulier.Columns[e.ColumnIndex].Name == "knKies")
            {
                WitFormulier();
                for (int i = 0; i < dgvFormulier.Columns.Count; i++)
                {
                    dgvFormulier.Rows[e.RowIndex].Cells[i].Style.BackColor = Color.LightGreen; 
                }
                KoppelVelden();
            }
        }

        /// <summary>
        /// Resetting every cell to white also clears the green selection.
        /// </summary>
        private void WitFormulier()
        {
            for (int i = 0; i < dgvFormulier.Rows.Count; i++)
            {
                for (int a = 0; a < dgvFormulier.Columns.Count; a++)
                {
                    dgvFormulier.Rows[i].Cells[a].Style.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Besides the green selection, this clears the LightBlue marks set by
        /// knAnalyseerTabel_Click.
        /// </summary>
        private void WitTabel()
        {
            for (int i = 0; i < dgvTabel.Rows.Count; i++)
            {
                for (int a = 0; a < dgvTabel.Columns.Count; a++)
                {
                    dgvTabel.Rows[i].Cells[a].Style.BackColor = Color.White;
                }
            }
        }



        /// <summary>
        /// Finds the green row in each grid by the colour of its first cell; if several are green,
        /// the last one wins. It links only when both grids have a green row. A link already stored
        /// for this form and control keeps its FormVeldNummer, and only a new link draws a fresh
        /// number.
        /// </summary>
        private async void  KoppelVelden()
        {
            int GroenFormulier = -1;
            for (int i = 0; i < dgvFormulier.Rows.Count; i++)
            {
                if (dgvFormulier.Rows[i].Cells[0].Style.BackColor == Color.LightGreen)
                {
                    GroenFormulier = i;
                }
            }

            int GroenTabel = -1;
            for (int i = 0; i < dgvTabel.Rows.Count; i++)
            {
                if (dgvTabel.Rows[i].Cells[0].Style.BackColor == Color.LightGreen)
                {
                    GroenTabel = i;
                }
            }

            if (GroenFormulier > -1 && GroenTabel > -1)
            {
                string FormulierNaam = tbFormulierNaam.Text;

                DataTable dtBestaande= await ZendatixMySql.dtAlgemeenAsync("Select * from " + pubNaamFormulierVeldenTabel + " where FormVeldFormulier = '" + SqlTekst(FormulierNaam) + "' and FormVeldFormVeld = '" + SqlTekst(dgvFormulier.Rows[GroenFormulier].Cells["FormulierVeldNaam"].Value.ToString()) + "'", Program.ConnectString, "Terug", false);

                int FormVeldNummer = -1;
                if (dtBestaande.Rows.Count==0)
                {
                    FormVeldNummer = await HaalFormVeldVolgendNummer();
                }
                else
                {
                    FormVeldNummer = Convert.ToInt32(dtBestaande.Rows[0]["FormVeldNummer"]);
                }

                bool FormCheckBox = false;
                // A type starting with "tiny" (such as tinyint(1)) marks the control as a
                // checkbox.
                if (dgvTabel.Rows[GroenTabel].Cells["TabelVeldType"].Value.ToString().ToLower().StartsWith("tiny"))
                {
                    FormCheckBox = true;
                }

                bool FormKeyVeld = false;
                bool FormKeyVeldInt = false;
                // FormKeyVeldInt is set only for a primary key whose type is exactly "int"; a type
                // such as "int(11)" leaves it false.
                if (dgvTabel.Rows[GroenTabel].Cells["TabelVeldPrimary"].Value.ToString() == "1" )
                { 
                    FormKeyVeld = true; 
                    if (dgvTabel.Rows[GroenTabel].Cells["TabelVeldType"].Value.ToString().ToLower() == "int")
                    {
                        FormKeyVeldInt = true;
                    }
                }

                bool FormDatumVeld = false;

                // "date*" means "dat" followed by any number of e's, so any type containing "dat"
                // matches: "date" and "datetime" do, "timestamp" does not.
                Regex r = new Regex("date*");
                if (r.IsMatch(dgvTabel.Rows[GroenTabel].Cells["TabelVeldType"].Value.ToString().ToLower()))
                {
                    FormDatumVeld = true;
                }

                bool isDouble = false;
                if (dgvTabel.Rows[GroenTabel].Cells["TabelVeldType"].Value.ToString().ToLower() == "double")
                {
                    isDouble = true;
                }

                // The flags are inserted as True or False, which MySQL reads as boolean literals.
                // On a duplicate key the existing row is updated in place; FormVeldNummer and
                // FormVeldFormulier are not in the update list.
                string sqlKoppeling = "Insert into " + pubNaamFormulierVeldenTabel +
                                        "(FormVeldNummer, FormVeldFormulier, FormDouble, FormDatumVeld, FormCheckBox," +
                                        " FormKeyVeld, FormKeyVeldInt, FormVeldTabel, FormVeldTabelVeld, FormVeldFormVeld)" +
                                        " values (" + FormVeldNummer.ToString() + ", '" + SqlTekst(FormulierNaam) + "', " + isDouble.ToString() + ", " +
                                        FormDatumVeld.ToString() + ", " + FormCheckBox.ToString() + ", " +
                                        FormKeyVeld.ToString() + ", " + FormKeyVeldInt.ToString() + ", '" + SqlTekst(tbTabelNaam.Text) + "', '" +
                                        SqlTekst(dgvTabel.Rows[GroenTabel].Cells["TabelVeldNaam"].Value.ToString()) + "', '" +
                                        SqlTekst(dgvFormulier.Rows[GroenFormulier].Cells["FormulierVeldNaam"].Value.ToString()) + "') " +
                                        "on duplicate key update " +
                                        " FormDouble = " + isDouble.ToString() + ", " +
                                        " FormKeyVeld = " + FormKeyVeld.ToString() + " , " +
                                        " FormKeyVeldInt = " + FormKeyVeldInt.ToString() + " , " +
                                        " FormVeldTabel = '" + SqlTekst(tbTabelNaam.Text) + "', " +
                                        " FormDatumVeld = " + FormDatumVeld.ToString() + " , " +
                                        " FormCheckBox = " + FormCheckBox.ToString() + " , " +
                                        "FormVeldTabelVeld = '" + SqlTekst(dgvTabel.Rows[GroenTabel].Cells["TabelVeldNaam"].Value.ToString()) + "', " +
                                        " FormVeldFormVeld = '" + SqlTekst(dgvFormulier.Rows[GroenFormulier].Cells["FormulierVeldNaam"].Value.ToString()) + "'";
                if (isDouble)
                {
                    sqlKoppeling = sqlKoppeling + ";";
                }

                await ZendatixMySql.RunSQLAsync(sqlKoppeling, "", true, true, "Aanroepende functie niet ingesteld");



                // Whitening both grids drops both selections, so the next link needs a new Kies
                // click in each grid.
                WitFormulier();
                WitTabel();
            }
        }

        /// <summary>
        /// Haal hier het volgende formulierveld nummer op.
        /// </summary>
        /// <returns>Volgende nummer wordt doorgegeven</returns>
        private async Task<int> HaalFormVeldVolgendNummer()
        {
            // The first call reads the highest stored FormVeldNummer and returns it plus one, or
            // 1000 if the table is empty. Later calls only increment the cache, so with a stored
            // maximum of 1042 the calls return 1043, then 1044.
            if (FormVeldVolgendNummer == 0)
            {
                DataTable dtVelden = await ZendatixMySql.dtAlgemeenAsync("Select FormVeldNummer from " + pubNaamFormulierVeldenTabel + " Order by FormVeldNummer desc limit 0,1;", Program.ConnectString, "Terug", false);

                if (dtVelden.Rows.Count == 0)
                {
                    FormVeldVolgendNummer = 1000;
                }
                else
                {
                    FormVeldVolgendNummer = Convert.ToInt32(dtVelden.Rows[0]["FormVeldNummer"]) + 1;
                }
                return FormVeldVolgendNummer;
            }
            else
            {
                FormVeldVolgendNummer ++;
                return FormVeldVolgendNummer;
            }
        }


        /// <summary>
        /// Mirrors dgvFormulier_CellContentClick for the table grid: Kies whitens it, paints the
        /// clicked row LightGreen and tries to link.
        /// </summary>
        private void dgvTabel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            if (dgvTabel.Columns[e.ColumnIndex].Name == "knKies")
            {
                WitTabel();
                for (int i = 0; i < dgvTabel.Columns.Count; i++)
                {
                    dgvTabel.Rows[e.RowIndex].Cells[i].Style.BackColor = Color.LightGreen;
                }
                KoppelVelden();
            }
        }

        /// <summary>
        /// Replaces Formulieren.dtFormulierVelden with an empty table and reminds the user to
        /// refresh the master data in the application. It then calls Formulieren.SluitenTabblad
        /// when Program.pubNaamContainerFormulierApplicatie is set, and otherwise closes this form.
        /// </summary>
        private void knSluiten_Click(object sender, EventArgs e)
        {
            Formulieren.dtFormulierVelden = new DataTable();
            ZendatixMessageBoxNew.Show("Geef in de applicatie zelf ook nog een ververs stamgegevens!", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

            if (Program.pubNaamContainerFormulierApplicatie != "")
            {
                Formulieren.SluitenTabblad("");
            }
            else
            {
                Close();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZendatixFormulierVeldenAnalyse));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.knAnalyseerTabel = new RenteNix.ZendatixButton();
            this.dgvTabel = new RenteNix.ZendatixDataGridView();
            this.zendatixLabel4 = new RenteNix.ZendatixLabel();
            this.tbTabelNaam = new RenteNix.ZendatixTextBox();
            this.dgvFormulier = new RenteNix.ZendatixDataGridView();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.tbNamespace = new RenteNix.ZendatixTextBox();
            this.knAnalyseer = new RenteNix.ZendatixButton();
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbFormulierNaam = new RenteNix.ZendatixTextBox();
            this.zendatixLabel5 = new RenteNix.ZendatixLabel();
            this.tbProjectNaam = new RenteNix.ZendatixTextBox();
            this.knSluiten = new RenteNix.ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormulier)).BeginInit();
            this.SuspendLayout();
            // 
            // knAnalyseerTabel
            // 
            this.knAnalyseerTabel.ContextHelpID = "ZendatixFormulierVeldenAnalyse.knAnalyseerTabel";
            this.knAnalyseerTabel.Location = new System.Drawing.Point(1123, 96);
            this.knAnalyseerTabel.Name = "knAnalyseerTabel";
            this.knAnalyseerTabel.pubBijbehorendeTextBox = null;
            this.knAnalyseerTabel.ZendatixVeld = false;
            this.knAnalyseerTabel.Size = new System.Drawing.Size(75, 23);
            this.knAnalyseerTabel.TabIndex = 10;
            this.knAnalyseerTabel.Text = "Analyseer";
            this.toolTip1.SetToolTip(this.knAnalyseerTabel, "Analyseer de tabelvelden");
            this.knAnalyseerTabel.UseVisualStyleBackColor = true;
            this.knAnalyseerTabel.Click += new System.EventHandler(this.knAnalyseerTabel_Click);
            // 
            // dgvTabel
            // 
            this.dgvTabel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTabel.ContextHelpID = "dgvTabel";
            this.dgvTabel.Location = new System.Drawing.Point(665, 141);
            this.dgvTabel.Name = "dgvTabel";
            this.dgvTabel.Size = new System.Drawing.Size(552, 583);
            this.dgvTabel.TabIndex = 12;
            this.dgvTabel.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTabel_CellContentClick);
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel4";
            this.zendatixLabel4.Location = new System.Drawing.Point(653, 102);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(60, 13);
            this.zendatixLabel4.TabIndex = 8;
            this.zendatixLabel4.Text = "Tabelnaam";
            // 
            // tbTabelNaam
            // 
            this.tbTabelNaam.ZendatixTextDUT = null;
            this.tbTabelNaam.ZendatixTextENG = null;
            this.tbTabelNaam.ContextHelpID = "tbTabelNaam";
            this.tbTabelNaam.Location = new System.Drawing.Point(860, 99);
            this.tbTabelNaam.Name = "tbTabelNaam";
            this.tbTabelNaam.ZendatixDbType = null;
            this.tbTabelNaam.ZendatixDoubleVeld = false;
            this.tbTabelNaam.ZendatixHelpNummer = 0;
            this.tbTabelNaam.ZendatixVeld = false;
            this.tbTabelNaam.Size = new System.Drawing.Size(239, 20);
            this.tbTabelNaam.TabIndex = 9;
            this.tbTabelNaam.TextOld = null;
            // 
            // dgvFormulier
            // 
            this.dgvFormulier.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFormulier.ContextHelpID = "dgvFormulier";
            this.dgvFormulier.Location = new System.Drawing.Point(45, 146);
            this.dgvFormulier.Name = "dgvFormulier";
            this.dgvFormulier.Size = new System.Drawing.Size(537, 578);
            this.dgvFormulier.TabIndex = 11;
            this.dgvFormulier.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormulier_CellContentClick);
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel3.Location = new System.Drawing.Point(42, 18);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(551, 13);
            this.zendatixLabel3.TabIndex = 0;
            this.zendatixLabel3.Text = "Zorg dat in RenteNix de Applicatienaam gezet is, namespace is alleen nodig bij" +
    " mappen (bijvoorbeeld Recept2014)";
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(42, 102);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(167, 13);
            this.zendatixLabel2.TabIndex = 5;
            this.zendatixLabel2.Text = "Optionele namespace/foldername";
            // 
            // tbNamespace
            // 
            this.tbNamespace.ZendatixTextDUT = null;
            this.tbNamespace.ZendatixTextENG = null;
            this.tbNamespace.ContextHelpID = "tbNamespace";
            this.tbNamespace.Location = new System.Drawing.Point(249, 99);
            this.tbNamespace.Name = "tbNamespace";
            this.tbNamespace.ZendatixDbType = null;
            this.tbNamespace.ZendatixDoubleVeld = false;
            this.tbNamespace.ZendatixHelpNummer = 0;
            this.tbNamespace.ZendatixVeld = false;
            this.tbNamespace.Size = new System.Drawing.Size(239, 20);
            this.tbNamespace.TabIndex = 6;
            this.tbNamespace.TextOld = null;
            this.toolTip1.SetToolTip(this.tbNamespace, "Afwijkende namespace, danwel formulier is opgenomen in een folder");
            // 
            // knAnalyseer
            // 
            this.knAnalyseer.ContextHelpID = "ZendatixFormulierVeldenAnalyse.knAnalyseer";
            this.knAnalyseer.Location = new System.Drawing.Point(507, 97);
            this.knAnalyseer.Name = "knAnalyseer";
            this.knAnalyseer.pubBijbehorendeTextBox = null;
            this.knAnalyseer.ZendatixVeld = false;
            this.knAnalyseer.Size = new System.Drawing.Size(75, 23);
            this.knAnalyseer.TabIndex = 7;
            this.knAnalyseer.Text = "Analyseer";
            this.knAnalyseer.UseVisualStyleBackColor = true;
            this.knAnalyseer.Click += new System.EventHandler(this.knAnalyseer_Click);
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(42, 50);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(177, 13);
            this.zendatixLabel1.TabIndex = 1;
            this.zendatixLabel1.Text = "Formuliernaam exclusief namespace";
            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.ZendatixTextDUT = null;
            this.tbFormulierNaam.ZendatixTextENG = null;
            this.tbFormulierNaam.ContextHelpID = "tbFormulierNaam";
            this.tbFormulierNaam.Location = new System.Drawing.Point(249, 47);
            this.tbFormulierNaam.Name = "tbFormulierNaam";
            this.tbFormulierNaam.ZendatixDbType = null;
            this.tbFormulierNaam.ZendatixDoubleVeld = false;
            this.tbFormulierNaam.ZendatixHelpNummer = 0;
            this.tbFormulierNaam.ZendatixVeld = false;
            this.tbFormulierNaam.Size = new System.Drawing.Size(239, 20);
            this.tbFormulierNaam.TabIndex = 2;
            this.tbFormulierNaam.TextOld = null;
            // 
            // zendatixLabel5
            // 
            this.zendatixLabel5.AutoSize = true;
            this.zendatixLabel5.ZendatixTextDUT = null;
            this.zendatixLabel5.ZendatixTextENG = null;
            this.zendatixLabel5.ContextHelpID = "zendatixLabel5";
            this.zendatixLabel5.Location = new System.Drawing.Point(42, 76);
            this.zendatixLabel5.Name = "zendatixLabel5";
            this.zendatixLabel5.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel5.ZendatixVeld = false;
            this.zendatixLabel5.Size = new System.Drawing.Size(113, 13);
            this.zendatixLabel5.TabIndex = 3;
            this.zendatixLabel5.Text = "Optionele projectnaam";
            // 
            // tbProjectNaam
            // 
            this.tbProjectNaam.ZendatixTextDUT = null;
            this.tbProjectNaam.ZendatixTextENG = null;
            this.tbProjectNaam.ContextHelpID = "tbProjectNaam";
            this.tbProjectNaam.Location = new System.Drawing.Point(249, 73);
            this.tbProjectNaam.Name = "tbProjectNaam";
            this.tbProjectNaam.ZendatixDbType = null;
            this.tbProjectNaam.ZendatixDoubleVeld = false;
            this.tbProjectNaam.ZendatixHelpNummer = 0;
            this.tbProjectNaam.ZendatixVeld = false;
            this.tbProjectNaam.Size = new System.Drawing.Size(239, 20);
            this.tbProjectNaam.TabIndex = 4;
            this.tbProjectNaam.TextOld = null;
            // 
            // knSluiten
            // 
            this.knSluiten.ContextHelpID = "ZendatixFormulierVeldenAnalyse.knSluiten";
            this.knSluiten.Location = new System.Drawing.Point(647, 16);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.pubBijbehorendeTextBox = null;
            this.knSluiten.ZendatixVeld = false;
            this.knSluiten.Size = new System.Drawing.Size(75, 23);
            this.knSluiten.TabIndex = 13;
            this.knSluiten.Text = "Sluiten";
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // ZendatixFormulierVeldenAnalyse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1362, 742);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.zendatixLabel5);
            this.Controls.Add(this.tbProjectNaam);
            this.Controls.Add(this.knAnalyseerTabel);
            this.Controls.Add(this.dgvTabel);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbTabelNaam);
            this.Controls.Add(this.dgvFormulier);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbNamespace);
            this.Controls.Add(this.knAnalyseer);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.tbFormulierNaam);
            this.Name = "ZendatixFormulierVeldenAnalyse";
            this.Text = "ZendatixFormulierVeldenAnalyse";
            this.Load += new System.EventHandler(this.ZendatixFormulierVeldenAnalyse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormulier)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
