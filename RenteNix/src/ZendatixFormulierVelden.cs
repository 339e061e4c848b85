/*
 * Maintains the rows of a form-fields table, in which each row maps a control on a form to a
 * column in a database table and carries a set of 0/1 flags. The grid is filled by VulDGV when the
 * form is shown, and refilled with a filter from the picker combo box, from a row's Form button,
 * or without one by Reset. New rows get numbers from HaalFormVeldVolgendNummer, which keeps one
 * shared counter. The Excel and Maint buttons build preset rows through InitializeVeldstructuur
 * and ToevoegenVeld into the table bound to the grid. KnBewaar_Click checks the rows, deletes the
 * rows marked red, writes the table back and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using Edneeis.Controls;



namespace RenteNix
{
    public partial class ZendatixFormulierVelden : ZendatixForm
    {
        /// <summary>
        /// Next free FormVeldNummer. Zero means it has not been read from the database yet. Once
        /// read, each call raises it by one: with 1042 as the highest stored number, calls give
        /// 1043, 1044 and so on.
        /// </summary>
        private int FormVeldVolgendNummer;
        /// <summary>
        /// The form whose controls knAnalyseer lists. The calling code must set it, and while it is
        /// null the button only shows a message.
        /// </summary>
        public Form pubFormulierAnalyseren;
        /// <summary>
        /// One form-field row as it is built by the Excel and Maint presets. The int flags hold 0
        /// or 1 for the checkbox columns. FormRtb is written to the column named FrmRtb.
        /// </summary>
        private struct Veldstructuur
        {
            public int FormVeldNummer;
            public string FormVeldFormulier;
            public string FormVeldFormVeld;
            public string FormVeldTabel;
            public string FormVeldTabelVeld;
            public int FormKeyVeld;
            public int FormCheckBox;
            public int FormDatumVeld;
            public int FormLtb;
            public int FormRtb;
            public int FormKeyVeldInt;
            public int FormDouble;
            public int AlleenSave;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the default constructor always
        /// finds these two strings empty and replaces them with Program's values.
        /// </summary>
        public string pubConnectstring = "";
        public string pubNaamFormulierVelden = "";
        /// <summary>
        /// Row index of the last clicked cell, -1 until a cell is clicked. ContextMenuZendatix uses
        /// it to place the menu vertically.
        /// </summary>
        private int prvRegelNummber = -1;
        /// <summary>
        /// Filter on FormVeldFormulier used by VulDGV. An empty string loads the rows of all forms.
        /// </summary>
        string AlleenFormulierNaam = "";
        /// <summary>
        /// Table and form names that InitializeVeldstructuur copies into every preset row. The
        /// Excel and Maint handlers set both before any rows are built.
        /// </summary>
        private string TabelNaamDefault;
        private string FormulierNaamDefault;
        /// <summary>
        /// Replaced in VulKiesFormulier by the control that MaakMcbAsync adds under the name
        /// mcbKiesFormulier.
        /// </summary>
        MultiColumnComboBox mcbKiesFormulier = new MultiColumnComboBox();
        /// <summary>
        /// Work table for the presets. The Excel and Maint handlers point it at the grid's
        /// DataSource, so rows added by ToevoegenVeld land in the table the grid shows.
        /// </summary>
        DataTable dtFormulierVelden = new DataTable();
        public ZendatixFormulierVelden()
        {
            InitializeComponent();
            if (pubConnectstring == "")
            {
                pubConnectstring = Program.ConnectString;
            }
            if (pubNaamFormulierVelden=="")
            {
                // Table name is the application prefix followed by ccFormulierVelden.
                pubNaamFormulierVelden = Program.ApplicatiePrefix + "ccFormulierVelden";
            }
            WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        ///  Hiermee wordt de standaard connectstring overreden
        /// </summary>
        /// <param name="Cstring">De gebruikte connectstring</param>
        /// <param name="naamformuliervelden">De naam van de tabel ccFormulierVelden (met eventueel applicatieprefix</param>
        public ZendatixFormulierVelden(string Cstring, string naamformuliervelden)
        {
            InitializeComponent();
            pubConnectstring = Cstring;
            pubNaamFormulierVelden = naamformuliervelden;
            WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        ///  Hiermee wordt de standaard connectstring overreden
        /// </summary>
        /// <param name="Cstring">De gebruikte connectstring</param>
        /// <param name="naamformulierveldentabel">De naam van de tabel ccFormulierVelden (met eventueel applicatieprefix</param>
        /// <param name="NaamMDIParent">De naam van hoofdform (MDIParent)
        /// </param>
        public ZendatixFormulierVelden(string Cstring, string naamformulierveldentabel, string NaamMDIParent)
        {
            InitializeComponent();
            pubConnectstring = Cstring;
            pubNaamFormulierVelden = naamformulierveldentabel;
            // The parent is looked up among the open forms by name.
            MdiParent = Application.OpenForms[NaamMDIParent];
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Reads the distinct form names and builds a one-column picker of width 400 tied to
        /// tbKiesFormulier. The selection is cleared before the handler is attached, so building
        /// the picker does not reload the grid.
        /// </summary>
        private async void VulKiesFormulier()
        {
            var dt = await ZendatixMySql.dtAlgemeenAsync("select distinct FormVeldFormulier from " + pubNaamFormulierVelden + " Order by FormVeldFormulier;", pubConnectstring, "Terug", false);
            // Each row is column name, header text and width.
            string[,] MCBKolommen = new string[,]
            {  { "FormVeldFormulier", "Formulier","400" } };
            await Formulieren.MaakMcbAsync(this, tbKiesFormulier, dt, "mcbKiesFormulier", MCBKolommen, "FormVeldFormulier", "FormVeldFormulier",
                             toolTip1);
            mcbKiesFormulier = (MultiColumnComboBox)Controls["mcbKiesFormulier"];
            mcbKiesFormulier.SelectedIndex = -1;
            mcbKiesFormulier.SelectedIndexChanged += new EventHandler(mcbKiesFormulier_SelectedIndexChanged);
            mcbKiesFormulier.Select();
        }
        /// <summary>
        /// A cleared selection removes the filter; otherwise the selected FormVeldFormulier value
        /// becomes the filter. Both paths then reload the grid.
        /// </summary>
        private void mcbKiesFormulier_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcbKiesFormulier.SelectedIndex==-1)
            {
                AlleenFormulierNaam = "";
            }
            else
            {
                AlleenFormulierNaam = mcbKiesFormulier.SelectedValue.ToString();
            }
            
            VulDGV();
        }

        /// <summary>
        /// Builds the query, rebuilds every grid column and binds the result. Because the columns
        /// are cleared first, calling this again for a new filter leaves no duplicate columns.
        /// </summary>
        private async void VulDGV()
        {
            string sqlVelden;
            sqlVelden = "select * from " + pubNaamFormulierVelden;
            if (AlleenFormulierNaam != "")
            {
                // Backslashes are doubled and single quotes doubled for the string literal. For
                // example, the name a'b becomes a''b.
                sqlVelden = sqlVelden + " where FormVeldFormulier = '" + AlleenFormulierNaam.Replace("\\", "\\\\").Replace("'", "''") + "'";
            }
            sqlVelden += " Order by FormVeldFormulier, FormVeldFormVeld;";

            DataTable dtVelden = await ZendatixMySql.dtAlgemeenAsync(sqlVelden, pubConnectstring, "Terug", false);
            // If the query returns no table, the form closes instead of showing an empty grid.
            if (dtVelden == null)
            {
                Close();
                return;
            }
            DgvFormulierVelden.pubSQLDGV = sqlVelden;
            // AutoGenerateColumns is switched off below, so only the columns declared here are
            // shown. The names FrmRtb and FrmEncrypted must match the save list in KnBewaar_Click
            // and the names used in ToevoegenVeld.
            DgvFormulierVelden.Columns.Clear();
            Formulieren.AddTekstKolom(DgvFormulierVelden, "FormVeldNummer", "Nummer", "FormVeldNummer",
                                      7, 0, "", "L", false,true, false, false);
            Formulieren.AddTekstKolom(DgvFormulierVelden, "FormVeldTabel", "VeldTabel", "FormVeldTabel",
                                      15, 0, "", "L", false,true, false, false);
            Formulieren.AddTekstKolom(DgvFormulierVelden, "FormVeldTabelVeld","Tabelveld", "FormVeldTabelVeld",
                                      30, 0, "Naam van het veld in de tabel", "L", false,true, false, false);
            Formulieren.AddTekstKolom(DgvFormulierVelden, "FormVeldFormulier","Formulier", "FormVeldFormulier",
                                      20, 0, "", "L",false, true, false, false);
            Formulieren.AddTekstKolom(DgvFormulierVelden, "FormVeldFormVeld", "FormVeld", "FormVeldFormVeld",
                                      30, 0, "Naam van het veld op het formulier", "L",false, true, false, false);
            Formulieren.AddCheckBoxKolom(DgvFormulierVelden, "FormKeyVeld", "KeyVeld", "FormKeyVeld",
                                         7, "Selecteer voor KeyVeld", true);
            Formulieren.AddCheckBoxKolom(DgvFormulierVelden, "FormCheckBox", "Checkbox", "FormCheckBox",
                                         7, "Selecteer voor Checkbox", true);
            Formulieren.AddCheckBoxKolom(DgvFormulierVelden, "FormDatumVeld", "Datumveld", "FormDatumVeld",
                                         7, "Vink aan als het een datumveld is", true);
            Formulieren.AddCheckBoxKolom(DgvFormulierVelden, "FormLtb", "Ltb", "FormLtb",
                                         7, "Selecteer voor LTB", true);
            Formulieren.AddCheckBoxKolom(DgvFormulierVelden, "FrmRtb", "Rtb", "FrmRtb",
                                         7, "Selecteer voor RTB", true);
            Formulieren.AddCheckBoxKolom(DgvFormulierVelden, "FormKeyVeldInt", "KeyVeldInt", "FormKeyVeldInt",
                                         7, "Vink aan als het een keyveld is, en een integer", true);
            Formulieren.AddCheckBoxKolom(DgvFormulierVelden, "FormDouble", "Double", "FormDouble",
                                         7, "Selecteer voor Double", true);
            Formulieren.AddCheckBoxKolom(DgvFormulierVelden, "AlleenSave", "Alleen Save", "AlleenSave",
                                         7, "Selecteer voor AlleenSave", true);

            Formulieren.AddCheckBoxKolom(DgvFormulierVelden, "FrmEncrypted", "Encrypted", "FrmEncrypted",
                                         7, "Veld encrypted opslaan", true);
            // The four button columns go last. DgvFormulierVelden_CellClick identifies them by
            // these column names.
            Formulieren.AddButtonKolom(DgvFormulierVelden, "knForm", "Form", 5, "Toon alleen dit formulier");
            Formulieren.AddButtonKolom(DgvFormulierVelden, "knDelete", "Del", 5, "Verwijder deze regel");
            Formulieren.AddButtonKolom(DgvFormulierVelden, "knOpties", "Opties", 5, "Opties inzake deze regel");
            Formulieren.AddButtonKolom(DgvFormulierVelden, "Nieuw", "Nieuw", 10, "Klik hier om een nieuwe regel toe te voegen");
            DgvFormulierVelden.AutoGenerateColumns = false;
            DgvFormulierVelden.DataSource = dtVelden;
            // The row count of the bound result is shown next to the picker.
            tbAantalFormulierVelden.Text = DgvFormulierVelden.Rows.Count.ToString();
        }
        /// <summary>
        /// Builds a fresh menu on each call. BeginInvoke delays the dispose until the Closed event
        /// has finished. X is three quarters of the way across the grid and Y steps down by row:
        /// with top 12, row 3 and row height 22, Y is 12+50+66=128.
        /// </summary>
        private void ContextMenuZendatix()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
            ToolStripMenuItem tsiEncrypt = new ToolStripMenuItem("Encrypt", null, new EventHandler(EncryptVeld));
            tsiEncrypt.ToolTipText = "Encrypt het bestaande veld";
            menu.Items.Add(tsiEncrypt);
            int X = Controls["DgvFormulierVelden"].Left + (int)(0.75 * Controls["DgvFormulierVelden"].Width);
            int Y = Controls["DgvFormulierVelden"].Top +50+ prvRegelNummber * DgvFormulierVelden.Rows[0].Height;
            menu.Show(X, Y);
        }
        private void EncryptVeld(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Saves the grid and closes the form. Nothing is written until every row has passed the
        /// four text checks.
        /// </summary>
        private async void KnBewaar_Click(object sender, EventArgs e)
        {
            Cursor=Cursors.WaitCursor;
            // A DBNull cell gives an empty string here, so rows added by the Nieuw button fail
            // this check until their FormVeld and TabelVeld are filled in. The first failing cell
            // is selected and the cursor is restored before returning.
            for (int i = 0; i < DgvFormulierVelden.Rows.Count; i++)
            {
                if (DgvFormulierVelden.Rows[i].Cells["FormVeldFormulier"].Value.ToString()=="")
                {
                    ZendatixMessageBoxNew.Show("U heeft geen FormVeldFormulier ingevoerd");
                    DgvFormulierVelden.Rows[i].Cells["FormVeldFormulier"].Selected = true;
                    Cursor = Cursors.Default;
                    return;
                }
                if (DgvFormulierVelden.Rows[i].Cells["FormVeldFormVeld"].Value.ToString()=="")
                {
                    ZendatixMessageBoxNew.Show("U heeft geen FormVeldFormVeld ingevoerd");
                    DgvFormulierVelden.Rows[i].Cells["FormVeldFormVeld"].Selected = true;
                    Cursor = Cursors.Default;
                    return;
                }
                if (DgvFormulierVelden.Rows[i].Cells["FormVeldTabel"].Value.ToString() == "")
                {
                    ZendatixMessageBoxNew.Show("U heeft geen FormVeldTabel ingevoerd");
                    DgvFormulierVelden.Rows[i].Cells["FormVeldTabel"].Selected = true;
                    Cursor = Cursors.Default;
                    return;
                }
                if (DgvFormulierVelden.Rows[i].Cells["FormVeldTabelVeld"].Value.ToString() == "")
                {
                    ZendatixMessageBoxNew.Show("U heeft geen FormVeldTabelVeld ingevoerd");
                    DgvFormulierVelden.Rows[i].Cells["FormVeldTabelVeld"].Selected = true;
                    Cursor = Cursors.Default;
                    return;
                }
            }
            // Rows marked red by the Del button are deleted and removed from the grid. The loop
            // runs backwards so that removing a row does not shift the rows still to be visited.
            for (int i = DgvFormulierVelden.Rows.Count - 1;i > -1;i--)
            {
                if ( DgvFormulierVelden.Rows[i].Cells["FormVeldNummer"].Style.BackColor == Color.Red)
                {
                    await ZendatixMySql.RunSQLAsync("Delete from " + pubNaamFormulierVelden 
                        + " where FormVeldNummer = " 
                        + DgvFormulierVelden.Rows[i].Cells["FormVeldNummer"].Value.ToString() + ";", "", true, true, "Aanroepende functie niet ingesteld");
                    DgvFormulierVelden.Rows.Remove(DgvFormulierVelden.Rows[i]);
                }
            }
            // The save list names the columns written back, and FormVeldNummer is passed as the
            // key column.
            DataTable dt = (DataTable)DgvFormulierVelden.DataSource;
            string[] lstVeldNaam = { "FormVeldNummer", "FormVeldFormulier",
                "FormVeldFormVeld", "FormVeldTabel",
                "FormVeldTabelVeld", "FormKeyVeld", "FormCheckBox", "FormDatumVeld", "FormLtb", 
                "FrmRtb", "FormKeyVeldInt", "FormDouble", "AlleenSave", "FrmEncrypted"};
            await Formulieren.BewaarDataGridViewAsync(pubNaamFormulierVelden, "FormVeldNummer", dt, lstVeldNaam, false, pubConnectstring);
            Cursor = Cursors.Default;
            Close();
        }

        private void ZendatixFormulierVelden_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The highest stored number is read only on the first call, and later calls just count up.
        /// An empty table starts at 1000. Rows skipped as duplicates by ToevoegenVeld still use up
        /// a number.
        /// </summary>
        private async Task<int> HaalFormVeldVolgendNummer()
        {
            if (FormVeldVolgendNummer == 0)
            {
                DataTable dt = await ZendatixMySql.dtAlgemeenAsync("Select FormVeldNummer from " + pubNaamFormulierVelden + " Order by FormVeldNummer desc limit 0,1;", pubConnectstring, "Terug", false);
                if (dt.Rows.Count == 0)
                {
                    FormVeldVolgendNummer = 1000;
                }
                else
                {
                    FormVeldVolgendNummer = Convert.ToInt32(dt.Rows[0]["FormVeldNummer"]) + 1;
                }
                return FormVeldVolgendNummer;
            }
            FormVeldVolgendNummer++;
            return FormVeldVolgendNummer;
        }

        /// <summary>
        /// Clicks on headers (index -1) are ignored. The clicked row is recorded before the column
        /// name picks the action.
        /// </summary>
        private async void DgvFormulierVelden_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            string KolomNaam = DgvFormulierVelden.Columns[e.ColumnIndex].Name;
            prvRegelNummber = e.RowIndex;
            if (KolomNaam == "Nieuw")
            {
                // A non-integer answer, including an empty one, makes Convert throw and stops the
                // action. A count of 0 or less adds no rows.
                string InpAantal = InputBox.Show("Aantal nieuwe regels toe te voegen", "Aantal", "1").Text;
                int Aantal = 1;
                try
                {
                    Aantal = Convert.ToInt32(InpAantal);
                }
                catch
                {
                    ZendatixMessageBoxNew.Show("Geen geldig aantal regels, procedure afgebroken");
                    return;
                }
                DataTable dtFormuliervelden = (DataTable)DgvFormulierVelden.DataSource;
                // The clicked row's table and form names are offered as defaults for the new rows.
                string TabelNaam = InputBox.Show("Tabelnaam voor de nieuwe velden: ", "Tabelnaam",
                    DgvFormulierVelden.Rows[e.RowIndex].Cells["FormVeldTabel"].Value.ToString()).Text;
                string FormulierNaam = InputBox.Show("Formuliernaam voor de nieuwe velden: ", "Formuliernaam",
                    DgvFormulierVelden.Rows[e.RowIndex].Cells["FormVeldFormulier"].Value.ToString()).Text;
                for (int i = 0; i < Aantal; i++)
                {
                    DataRow dataNieuweRegel = dtFormuliervelden.NewRow();
                    dataNieuweRegel["FormVeldFormulier"] = FormulierNaam;
                    dataNieuweRegel["FormVeldTabel"] = TabelNaam;
                    // The grid is sorted by number, highest first, before each new row is added.
                    // After all rows are added, it is sorted by form name.
                    DgvFormulierVelden.Sort(DgvFormulierVelden.Columns["FormVeldNummer"], ListSortDirection.Descending);
                    dataNieuweRegel["FormVeldNummer"] = await HaalFormVeldVolgendNummer();
                    dtFormuliervelden.Rows.Add(dataNieuweRegel);
                }
                DgvFormulierVelden.DataSource = dtFormuliervelden;
                DgvFormulierVelden.Sort(DgvFormulierVelden.Columns["FormVeldFormulier"], ListSortDirection.Ascending);
            }
            if (KolomNaam == "knDelete")
            {
                // The row is coloured red and deleted from the database at once. The red colour
                // also makes KnBewaar_Click delete it again and remove it from the grid.
                DgvFormulierVelden.Rows[e.RowIndex].Cells["FormVeldNummer"].Style.BackColor = Color.Red;
                string Sleutel = DgvFormulierVelden.Rows[e.RowIndex].Cells["FormVeldNummer"].Value.ToString();
                await ZendatixMySql.RunSQLAsync("Delete from "+pubNaamFormulierVelden+" where FormVeldNummer = " 
                    + Sleutel, "", true, true, "Aanroepende functie niet ingesteld");
            }
            if (KolomNaam == "knOpties")
            {
                ContextMenuZendatix();
            }
            // Shows only the clicked row's form by setting the filter and reloading.
            if (KolomNaam == "knForm")
            {                
                AlleenFormulierNaam = DgvFormulierVelden.Rows[e.RowIndex].Cells["FormVeldFormulier"].Value.ToString();
                VulDGV();
            }

        }

        private void knSluit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter acts like a click on the first selected cell, so Enter on a button cell runs that
        /// button's action. SelectedCells[0] requires a selected cell.
        /// </summary>
        private void DgvFormulierVelden_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DataGridViewCellEventArgs E = new DataGridViewCellEventArgs(DgvFormulierVelden.SelectedCells[0].ColumnIndex
                                                                            , DgvFormulierVelden.SelectedCells[0].RowIndex);
                DgvFormulierVelden_CellClick(sender, E);
            }
        }
        /// <summary>
        /// Clears the filter and reloads all rows. The picker's selection is left as it is.
        /// </summary>
        private void knReset_Click(object sender, EventArgs e)
        {
            AlleenFormulierNaam = "";
            VulDGV();
        }
        /// <summary>
        /// Every field of regel is overwritten, so the value passed in does not matter. Each call
        /// takes the next number from the counter. The form and table names come from
        /// FormulierNaamDefault and TabelNaamDefault.
        /// </summary>
        private async Task<Veldstructuur> InitializeVeldstructuur(Veldstructuur regel
                                                      ,string FormulierVeldNaam
                                                      , string TabelVeldNaam
                                                      , int FormKeyVeld
                                                      , int FormCheckBox
                                                      , int FormDatumVeld
                                                      , int FormLtb
                                                      , int FormRtb
                                                      , int FormKeyVeldInt
                                                      , int FormDouble
                                                      , int AlleenSave)
        {
            regel.FormVeldNummer = await HaalFormVeldVolgendNummer();
            regel.FormVeldFormulier = FormulierNaamDefault;
            regel.FormVeldFormVeld = FormulierVeldNaam;
            regel.FormVeldTabel = TabelNaamDefault;
            regel.FormVeldTabelVeld = TabelVeldNaam;
            regel.FormKeyVeld =FormKeyVeld;
            regel.FormCheckBox = FormCheckBox;
            regel.FormDatumVeld = FormDatumVeld;
            regel.FormLtb = FormLtb;
            regel.FormRtb = FormRtb;
            regel.FormKeyVeldInt = FormKeyVeldInt;
            regel.FormDouble = FormDouble;
            regel.AlleenSave = AlleenSave;
            return regel;
        }
        /// <summary>
        /// A row with the same form and form field already present is skipped: GetUpperBound(0) is
        /// -1 only when Select finds no match. The result is true in both cases, and callers ignore
        /// it. The Encrypted column is not set.
        /// </summary>
        private bool ToevoegenVeld(Veldstructuur NieuwVeld)
        {
            if (dtFormulierVelden.Select("FormVeldFormulier = '" + NieuwVeld.FormVeldFormulier
                + "' and FormVeldFormVeld = '" + NieuwVeld.FormVeldFormVeld + "'").GetUpperBound(0) > -1)
            {
                return true;
            }
            DataRow drNieuwVeld = dtFormulierVelden.NewRow();
            drNieuwVeld["FormVeldNummer"] = NieuwVeld.FormVeldNummer;
            drNieuwVeld["FormVeldFormulier"] = NieuwVeld.FormVeldFormulier;
            drNieuwVeld["FormVeldFormVeld"] = NieuwVeld.FormVeldFormVeld;
            drNieuwVeld["FormVeldTabel"] = NieuwVeld.FormVeldTabel;
            drNieuwVeld["FormVeldTabelVeld"] = NieuwVeld.FormVeldTabelVeld;
            drNieuwVeld["FormKeyVeld"] = NieuwVeld.FormKeyVeld;
            drNieuwVeld["FormCheckBox"] = NieuwVeld.FormCheckBox;
            drNieuwVeld["FormDatumVeld"] = NieuwVeld.FormDatumVeld;
            drNieuwVeld["FormLtb"] = NieuwVeld.FormLtb;
            drNieuwVeld["FrmRtb"] = NieuwVeld.FormRtb;
            drNieuwVeld["FormKeyVeldInt"] = NieuwVeld.FormKeyVeldInt;
            drNieuwVeld["FormDouble"] = NieuwVeld.FormDouble;
            drNieuwVeld["AlleenSave"] = NieuwVeld.AlleenSave;
            dtFormulierVelden.Rows.Add(drNieuwVeld);
            return true;
        }
        /// <summary>
        /// Adds the six fields of an Excel-export form for table ExportExcel and then saves. An
        /// empty form name stops the action. In the calls, the flags follow the order KeyVeld,
        /// CheckBox, DatumVeld, Ltb, Rtb, KeyVeldInt, Double, AlleenSave.
        /// </summary>
        private async void knExcel_Click(object sender, EventArgs e)
        {
            TabelNaamDefault = "ExportExcel";
            FormulierNaamDefault = InputBox.Show("Hoe heet het excel export formulier? ", "Cancel om procedure af te breken",
                                                                   "FrmCYRIVOExportExcelMaint").Text;
            if (FormulierNaamDefault == "")
            {
                ZendatixMessageBoxNew.Show("Procedure afgebroken");
                return;
            }
            dtFormulierVelden = (DataTable)DgvFormulierVelden.DataSource;
            // cbActief is marked as a checkbox.
            Veldstructuur regel = await InitializeVeldstructuur(default(Veldstructuur), "cbActief", "Actief", 0, 1, 0, 0, 0, 0, 0, 0);
            ToevoegenVeld(regel);
            regel = await InitializeVeldstructuur(regel, "tbExportExcelCategorie", "ExportExcelCategorie", 0, 0, 0, 0, 0, 0, 0, 0);
            ToevoegenVeld(regel);
            regel = await InitializeVeldstructuur(regel, "tbOmschrijving", "Omschrijving", 0, 0, 0, 0, 0, 0, 0, 0);
            ToevoegenVeld(regel);
            regel = await InitializeVeldstructuur(regel, "tbSQLText", "SQLText", 0, 0, 0, 0, 0, 0, 0, 0);
            ToevoegenVeld(regel);
            regel = await InitializeVeldstructuur(regel, "tbToelichting", "Toelichting", 0, 0, 0, 0, 0, 0, 0, 0);
            ToevoegenVeld(regel);
            // Volgnummer is the key and is marked as an integer key.
            regel = await InitializeVeldstructuur(regel, "tbVolgnummer", "Volgnummer", 1, 0, 0, 0, 0, 1, 0, 0);
            ToevoegenVeld(regel);

            DgvFormulierVelden.DataSource = dtFormulierVelden;
            // Saves through the Bewaar handler, so the same checks run, red rows are deleted and
            // the form closes.
            KnBewaar_Click(sender, e);
        }

        private void tbKiesFormulier_Click(object sender, EventArgs e)
        {
            VulKiesFormulier();
        }

        /// <summary>
        /// Lists by name each ZendatixTextBox among the analysed form's direct child controls, one
        /// message each. Controls inside containers are not visited. The type is matched by its
        /// full name.
        /// </summary>
        private void knAnalyseer_Click(object sender, EventArgs e)
        {
            if (pubFormulierAnalyseren==null)
            {
                ZendatixMessageBoxNew.Show("Laat de aanroepende applicatie het te analyseren formulier instellen op dit form");
                return;
            }
            for (int i = 0; i < pubFormulierAnalyseren.Controls.Count; i++)
            {
                if (pubFormulierAnalyseren.Controls[i].GetType().ToString()== "RenteNix.ZendatixTextBox")
                {
                    ZendatixMessageBoxNew.Show(pubFormulierAnalyseren.Controls[i].Name);
                }
            }
        }

        /// <summary>
        /// The grid is filled once the form is shown.
        /// </summary>
        private void ZendatixFormulierVelden_Shown(object sender, EventArgs e)
        {
            VulDGV();
        }

        /// <summary>
        /// Adds six standard fields for a maintenance form without saving, so the user can rename
        /// the fields first. Only an empty form name stops the action.
        /// </summary>
        private async void knZendatixMaintFields_Click(object sender, EventArgs e)
        {
            TabelNaamDefault = InputBox.Show("Tabelnaam, zonder een eventuele applicatieprefix als het een clienttabel betreft","").Text;
            FormulierNaamDefault = InputBox.Show("Hoe heet het formulier? ", "Cancel om procedure af te breken",
                                                                   "FrmCYRIVOExportExcelMaint").Text;
            if (FormulierNaamDefault == "")
            {
                ZendatixMessageBoxNew.Show("Procedure afgebroken");
                return;
            }
            dtFormulierVelden = (DataTable)DgvFormulierVelden.DataSource;
            // K is the key and is marked as an integer key, and D is marked as a date field.
            Veldstructuur regel = await InitializeVeldstructuur(default(Veldstructuur), "tbZendatixKeyValue", "K", 1, 0, 0, 0, 0, 1, 0, 0);
            ToevoegenVeld(regel);
            regel = await InitializeVeldstructuur(regel, "tbZendatixGebruiker", "G", 0, 0, 0, 0, 0, 0, 0, 0);
            ToevoegenVeld(regel);
            regel = await InitializeVeldstructuur(regel, "tbZendatixComputer", "C", 0, 0, 0, 0, 0, 0, 0, 0);
            ToevoegenVeld(regel);
            regel = await InitializeVeldstructuur(regel, "tbZendatixDatum", "D", 0, 0, 1, 0, 0, 0, 0, 0);
            ToevoegenVeld(regel);
            regel = await InitializeVeldstructuur(regel, "tb1", "T", 0, 0, 0, 0, 0, 0, 0, 0);
            ToevoegenVeld(regel);
            regel = await InitializeVeldstructuur(regel, "tb2", "V", 0, 0, 0, 0, 0, 0, 0, 0);
            ToevoegenVeld(regel);
            DgvFormulierVelden.DataSource = dtFormulierVelden;
            ZendatixMessageBoxNew.Show("Pas de veldnamen aan en druk op bewaar");
        }
        private void DgvFormulierVelden_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// When a table field is entered and the form field is still empty, the form field gets the
        /// name with a tb prefix. For example, Omschrijving gives tbOmschrijving.
        /// </summary>
        private void DgvFormulierVelden_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            if (DgvFormulierVelden.Columns[e.ColumnIndex].Name == "FormVeldTabelVeld")
            {
                string tabelVeld = DgvFormulierVelden.Rows[e.RowIndex].Cells["FormVeldTabelVeld"].Value.ToString();
                if (tabelVeld != "")
                {
                    if (DgvFormulierVelden.Rows[e.RowIndex].Cells["FormVeldFormVeld"].Value.ToString() == "")
                    {
                        DgvFormulierVelden.Rows[e.RowIndex].Cells["FormVeldFormVeld"].Value = "tb"+tabelVeld;
                    }
                }
            }
        }
    }
}
