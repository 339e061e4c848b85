/*
 * Static helpers for the main window's tabs, grids and fields. FormulierOpTabblad embeds a form as
 * a child control on a named tab page of the TabControl and adds a row to dtGeopendeTabbladen on
 * every call. FormulierOpTabbladGesloten reads those rows back to choose which tab to select when
 * a tab becomes empty. Both methods find the TabControl as
 * Application.OpenForms[0].Controls[Program.pubNaamTabcontrolContainerformulier], so the container
 * form must be the first open form and that name must be set. The colour and visibility helpers
 * check Program.ZendatixMedewerker to decide whether flagged columns and fields are shown or
 * hidden, and the remaining methods are small pickers, converters and input checks.
 */
using AxAcroPDFLib;
using Edneeis.Controls;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
namespace RenteNix
{
    public partial class Formulieren
    {
        static string formuliernaam;

        public static System.Windows.Forms.Control pubCurrentControl;




        /// <summary>
        /// Rewrites characters in a scan name one replacement at a time: "@" becomes "-AT-", both
        /// square brackets become "-", "(" becomes "v" and ")" is dropped. For example, "a@b(2)[x]"
        /// becomes "a-AT-b(2)[x]", then "a-AT-b(2)-x-", then "a-AT-bv2-x-". A null name throws on
        /// the first Replace.
        /// </summary>
        public static string GeschoondeScanNaam(string OrigineleNaam)
        {


            OrigineleNaam = OrigineleNaam.Replace("@", "-AT-");
            OrigineleNaam = OrigineleNaam.Replace("[", "-").Replace("]", "-");
            OrigineleNaam = OrigineleNaam.Replace("(", "v").Replace(")", "");


            return OrigineleNaam;
        }

        /// <summary>
        /// Runs after form NaamFormulier has left tab NaamTabblad. The first remaining control on
        /// that tab with a different name is shown, and the method returns. If no such control
        /// exists and more than one tab is open, the tab page is removed and the tab opened most
        /// recently before it is selected. When only one tab is open, nothing is changed.
        /// </summary>
        public async static Task FormulierOpTabbladGesloten(string NaamFormulier, string NaamTabblad)
        {
            TabControl tc1 = new TabControl();
            try
            {
                // The new TabControl is only a placeholder. If the lookup throws, for example
                // because no form is open, the method returns without doing anything.
                tc1 = (TabControl)Application.OpenForms[0].Controls[Program.pubNaamTabcontrolContainerformulier];
            }
            catch
            {
                    return;
            }


            // Tabs are matched on Text but then indexed by key (Name). FormulierOpTabblad sets
            // Name equal to NaamTabblad, which keeps the two lookups pointing at the same page.
            for (int i = 0; i < tc1.TabPages.Count; i++)
            {
                if (tc1.TabPages[i].Text == NaamTabblad)
                {
                    int iControls = 0;
                    while (iControls < tc1.TabPages[NaamTabblad].Controls.Count)
                    {
                        if (tc1.TabPages[NaamTabblad].Controls[iControls].Name != NaamFormulier)
                        {
                            try 
                            { 
                                // Only FrmZendatixBasisSelect forms can refresh their grid here.
                                // For any other form type the cast throws, the empty catch skips
                                // the refresh, and the control is still shown below.
                                FrmZendatixBasisSelect frm1 = (FrmZendatixBasisSelect)tc1.TabPages[NaamTabblad].Controls[iControls];
                                if (frm1.pubVerversDGVonActivated)
                                {
                                    await frm1.VulDGVAsyncExternal();
                                }
                            } 
                            catch 
                            {

                            }

                            tc1.TabPages[NaamTabblad].Controls[iControls].Show();
                            return;
                        }
                        iControls++;
                    }

                    // als een tabblad leeg komt te bestaan; kies dan het vorige tabblad






                    if (tc1.TabPages.Count > 1)
                    {
                        // FormulierOpTabblad adds a row on every call, so one tab can have several
                        // rows. All of them are removed before the previous tab is chosen.
                        DataRow[] dr = dtGeopendeTabbladen.Select("NaamTabblad = '" + NaamTabblad.Replace("'", "''") + "'");
                        for (int j = 0; j <= dr.GetUpperBound(0); j++)
                        {
                            dtGeopendeTabbladen.Rows.Remove(dr[j]);
                        }
                        // After those rows are removed, the last remaining row is the tab opened
                        // most recently before this one.
                        String NaamTabbladGekozen = dtGeopendeTabbladen.Rows[dtGeopendeTabbladen.Rows.Count - 1]["NaamTabblad"].ToString();



                        // The chosen tab is selected first, by its key, and the page is removed
                        // afterwards: Mono fails when the selected page disappears.
                        TabPage tpGesloten = tc1.TabPages[NaamTabblad];
                        tc1.SelectedTab = tc1.TabPages[NaamTabbladGekozen];
                        tc1.TabPages.Remove(tpGesloten);
                        return;
                    }

                }
            }


        }

        /// <summary>
        /// Writes one row for each opened form with the current timestamp, form name, user, branch
        /// number and machine name. The string values are escaped with MySqlHelper.EscapeString,
        /// and null names become empty strings. Program.Vestiging is inserted as an unquoted
        /// number. The method returns the result of RunSQL, or false if RunSQL throws.
        /// </summary>
        public static bool SaveGeopendFormulier(string FormName)
        {
            string SQL = "Insert into " + Program.ApplicatiePrefix + "ccZendatixGeopendeFormulieren (OpenDatumTijd, OpenFormName, OpenGebruiker, OpenVestiging, OpenComputer) values ("
                + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now,true) 
                + ", '"  
                + MySqlHelper.EscapeString(FormName ?? "")
                + "', '"
                + MySqlHelper.EscapeString(Program.Gebruiker ?? "")
                + "', "
                + Program.Vestiging.ToString()
                + ", '"
                + MySqlHelper.EscapeString(System.Environment.MachineName)
                + "')";

            bool OpgeslagenGeopendeFormulier = false;
            try 
            {
                OpgeslagenGeopendeFormulier = ZendatixMySql.RunSQL(SQL, "", false);
            }
            catch 
            { 
                OpgeslagenGeopendeFormulier = false;
            }

            return OpgeslagenGeopendeFormulier;
        }

        /// <summary>
        /// Shows ToonFormulier on the tab named NaamTabblad and creates the tab if it does not
        /// exist yet. If the tab already holds a form with the same Name, that form is shown
        /// instead of the new instance. Every call, including one that reopens an existing tab,
        /// adds a row to dtGeopendeTabbladen, and FormulierOpTabbladGesloten relies on those rows.
        /// </summary>
        public async static Task FormulierOpTabblad(ZendatixForm ToonFormulier, string NaamTabblad)
        {
            // The await returns control to the caller at once. Under the Windows Forms
            // synchronization context, the rest of the method continues on the UI thread.
            await Task.Delay(1);

            // This check only warns; the method still goes on to the lookup below.
            if (Program.pubNaamTabcontrolContainerformulier == "")
            {
                ZendatixMessageBoxNew.Show("pubNaamTabcontrolContainerformulier is niet ingesteld, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }

            TabControl tc1 = new TabControl();
            try
            {
                tc1 = (TabControl)Application.OpenForms[0].Controls[Program.pubNaamTabcontrolContainerformulier];
            }
            catch
            {
                return;
            }


            // A form can only be added to another control's Controls collection when TopLevel is
            // false, because Windows Forms rejects top-level controls as children. Docking and
            // removing the border make the form fill the tab page.
            ToonFormulier.Dock = DockStyle.Fill;
            ToonFormulier.FormBorderStyle = FormBorderStyle.None;
            ToonFormulier.TopLevel = false;
            ToonFormulier.ZendatixNaamTabblad = NaamTabblad;
            ToonFormulier.pubNaamTabblad = NaamTabblad;
            bool TabbladOpen = false;

            
                // tc1 is null when the first open form has no control with the configured name.
                if (tc1 == null)
                {
                    ZendatixMessageBoxNew.Show("Geen tabcontrol gevonden om formulier te openen, probeer het opnieuw, waarschuw Zendatix Consultancy als dit vaker voorkomt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
                }


            for (int i = 0; i < tc1.TabPages.Count; i++)
            {


                if (tc1.TabPages[i].Text == NaamTabblad)
                {

                    // Name is aligned with Text so that the TabPages[NaamTabblad] key lookups
                    // further down find this page.
                    if (tc1.TabPages[i].Name !=NaamTabblad) { tc1.TabPages[i].Name = NaamTabblad; }

                    TabbladOpen = true;
                }
            }

            if (TabbladOpen)
            {

                bool gevonden = false;
                // Forms are compared by Name. Every other form on the tab is hidden, so only the
                // requested form stays visible.
                for (int i = 0; i < tc1.TabPages[NaamTabblad].Controls.Count; i++)
                {


                    if (tc1.TabPages[NaamTabblad].Controls[i].Name == ToonFormulier.Name)
                    {
                        tc1.TabPages[NaamTabblad].Controls[i].Show();
                        gevonden = true;
                    }
                    else
                    {
                        tc1.TabPages[NaamTabblad].Controls[i].Hide();
                    }

                }
                if (!gevonden)
                {
                    // The new form is added only when no form with its Name is present yet. It is
                    // shown by the last lines of the method.
                    tc1.TabPages[NaamTabblad].Controls.Add(ToonFormulier);
                }



            }
            else
            {

                // The new page's key is the full NaamTabblad. The cast to FrmZendatixBasisSelect
                // below passes the container names only to forms of that type, and for any other
                // type the empty catch skips that step.
                ZendatixTabPage tp1 = new ZendatixTabPage();
                tp1.Name = NaamTabblad;



                ///  Format naam tab

                int iPositieEnterInNaam = NaamTabblad.IndexOf("\r\n");
                // A line break after the first character switches the whole TabControl to fixed
                // 90x50 tabs. The label is the part after the break when the break lies in the
                // first half, otherwise the part before it. For example, "Ab\r\nKlantgegevens" has
                // length 17 and the break at 2; 17/2 = 8 is greater than 2, so the label becomes
                // "Klantgegevens".
                if (iPositieEnterInNaam > 0)
                {
                    tc1.ItemSize = new Size(90, 50);
                    tc1.SizeMode = TabSizeMode.Fixed;

                    if (NaamTabblad.Length / 2 > iPositieEnterInNaam)
                    {
                        tp1.Text = NaamTabblad.Substring(iPositieEnterInNaam + 2);
                    }
                    else
                    {
                        tp1.Text = NaamTabblad.Substring(0, iPositieEnterInNaam);
                    }
                }
                else
                {
                    tp1.Text = NaamTabblad;
                }

                ///\ Format naam

                try
                {
                    ((FrmZendatixBasisSelect)(ToonFormulier)).pubNaamContainerFormulierMetTabbladen = Program.pubNaamContainerFormulierApplicatie;
                    ((FrmZendatixBasisSelect)(ToonFormulier)).pubNaamTabcontrolOpContainerForm = Program.pubNaamTabcontrolContainerformulier;
                }
                catch { }

                tp1.Controls.Add(ToonFormulier);

                // The form is shown through the page's own Controls collection, looked up by its
                // Name.
                tp1.Controls[ToonFormulier.Name].Show();
                tp1.AutoScroll = true;
                tc1.TabPages.Add(tp1);
                // This line sets Text to the full NaamTabblad again after the page is added, so it
                // replaces the label chosen above.
                tp1.Text = NaamTabblad;

            }  /// einde tabblad toevoegen

            /// open tabbladen in globale dtGeopendeTabbladen

            if (dtGeopendeTabbladen.Columns.Count == 0)
            {
                // The single column is created the first time any tab is opened.
                dtGeopendeTabbladen.Columns.Add(new DataColumn("NaamTabblad", typeof(System.String)));
            }
            // The row is added even when the tab already existed, so reopening a tab creates
            // duplicate rows. FormulierOpTabbladGesloten removes all of them together.
            dtGeopendeTabbladen.Rows.Add(new string[] {NaamTabblad});

            // end dtGependeTabblad



            tc1.SelectedTab = tc1.TabPages[NaamTabblad];

            // The form's width is set 50 pixels narrower than the TabControl, and the form is
            // shown again after the tab is selected.
            tc1.TabPages[NaamTabblad].Controls[ToonFormulier.Name].Width = tc1.Width - 50;
            tc1.TabPages[NaamTabblad].Controls[ToonFormulier.Name].Show();
        }




        /// <summary>
        /// Kopieert De selected value van de multicombobox naar de textbox
        /// </summary>
        public static void MCBSelectedToTextBox(MultiColumnComboBox mcb, ZendatixTextBox tbMCB)
        {
            // SelectedIndex -1 means nothing is selected, and in that case the text box receives
            // "0".
            if (mcb.SelectedIndex == -1)
            {
                tbMCB.Text = "0";
                return;
            }
            tbMCB.Text = mcb.SelectedValue.ToString();
        }

        public static void MCBTextBoxToSelected(MultiColumnComboBox mcb, ZendatixTextBox tbMCB)
        {
            if (tbMCB.Text != "")
            {
                // Convert.ToInt32 throws on text that is not a whole number. Empty text leaves the
                // combo's selection unchanged.
                mcb.SelectedValue = Convert.ToInt32(tbMCB.Text);
            }
        }


        /// <summary>
        /// Returns an empty string for null and the object's own ToString otherwise. DBNull.Value
        /// also yields an empty string through ToString.
        /// </summary>
        public static string ZendatixToString(object value)
        {
            if (value == null)
            {
                return "";
            }
            else
            {
                return value.ToString();
            }
        }



        /// <summary>
        /// Lazy cache of the ccFormulierVelden table. It is queried again whenever the cached table
        /// has no rows, so an empty table is fetched on every get. The setter ignores the assigned
        /// value and installs an empty table, so any assignment forces a reload on the next read.
        /// </summary>
        public static DataTable dtFormulierVelden
        {
            get {
                if (_dtFormulierVelden.Rows.Count == 0)
                {
                    _dtFormulierVelden = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccFormulierVelden ", "", "", true);
                }

                return _dtFormulierVelden;
            }
            set { _dtFormulierVelden = new DataTable(); }
        }


        /// <summary>
        /// Async variant that fills the same _dtFormulierVelden cache, so whichever of the two runs
        /// first loads the table for both.
        /// </summary>
        public async static Task<DataTable> dtFormulierVeldenAsync()
        {
            if (_dtFormulierVelden.Rows.Count == 0)
            {
                _dtFormulierVelden = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccFormulierVelden ", "", "Terug", false);
            }

            return _dtFormulierVelden;
        }


        /// <summary>
        /// /// Sluit het zichtbare tabblad op een formulier
        /// </summary>
        public static void SluitenTabblad(string TabbladNaam = "")
        {
            // Removes a tab page from the TabControl on the container form found by name in
            // Application.OpenForms. Both program names must be set, or a message is shown and
            // nothing changes. With no name given, the selected tab is removed and any failure is
            // reported. With a name, failures are not caught. Rows in dtGeopendeTabbladen are not
            // touched.
            if (Program.pubNaamContainerFormulierApplicatie == "")
            {
                ZendatixMessageBoxNew.Show("Voor deze functie moet programmavariabele pubNaamContainerFormulierApplicatie ingevuld zijn, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            else if (Program.pubNaamTabcontrolContainerformulier == "")
            {
                ZendatixMessageBoxNew.Show("Voor deze functie moet programmavariabele pubNaamTabcontrolContainerFormulier ingevuld zijn, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;

            }
            else
            {
                if (TabbladNaam == "")
                {
                    try
                    {
                        TabControl tc1 = (TabControl)Application.OpenForms[Program.pubNaamContainerFormulierApplicatie].Controls[Program.pubNaamTabcontrolContainerformulier];

                        tc1.TabPages.Remove(tc1.TabPages[tc1.SelectedTab.Name]);

                    }
                    catch 
                    {
                        ZendatixMessageBoxNew.Show("Mounten tabblad niet gelukt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                }
                else
                {

                    TabControl tc1 = (TabControl)Application.OpenForms[Program.pubNaamContainerFormulierApplicatie].Controls[Program.pubNaamTabcontrolContainerformulier];
                    tc1.TabPages.Remove(tc1.TabPages[TabbladNaam]);
                }
            }
        }



        /// <summary>
        /// /// Controleert of de ingevoerde string tekens bevat uit de vereden tekens
        /// </summary>
        public static bool VerbodenTekensInString(string TeOnderzoekenString, string[] VerbodenTekens)
        {
            // Returns true as soon as one entry of VerbodenTekens occurs in the string, and false
            // when none occurs or the array is empty. String.IndexOf(string) uses
            // culture-sensitive comparison in .NET Framework.
            for (int i = 0; i <= VerbodenTekens.GetUpperBound(0); i++)
            {
                if (TeOnderzoekenString.IndexOf(VerbodenTekens[i]) > -1)
                {
                    return true;
                }
            }
            return false;
        }






        /// <summary>
        /// /// Instantieert een formulier
        /// </summary>
        public static Form FormulierInstantieer(string formuliernaam, string ApplicatieNaam)
        {

            // Builds an assembly-qualified name on the assumption that the namespace equals the
            // assembly name. For example, "FrmKlant" with "RenteNix" gives
            // "RenteNix.FrmKlant,RenteNix". Type.GetType returns null when that type cannot be
            // found.
            string strTypeNaam = ApplicatieNaam + "." + formuliernaam + "," + ApplicatieNaam;
            Type strTypeFrm = Type.GetType(strTypeNaam);
            if (strTypeFrm == null)
            {
                ZendatixMessageBoxNew.Show("Formulier " + strTypeNaam + " niet gevonden, het kan zijn dat de name property afwijkt van de filenaam.\r\nHet kan ook zijn dat het formulier niet in de huidige projecten is opgenomen\r\n Waarschuw Zendatix Consultancy.", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            Form FormToInstantiate = null;
            try
            {
                // Activator.CreateInstance needs a public parameterless constructor. If creation
                // throws, the message is shown and null is returned.
                FormToInstantiate = (Form)Activator.CreateInstance(strTypeFrm);
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("Formulier " + formuliernaam + " kon niet geïnstantieerd worden, waarschuw Zendatix Consultancy en geef de volgende foutmelding door:\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }

            return FormToInstantiate;
        }




        /// <summary>
        /// Converteer een waarde naar een int
        /// </summary>
        public static int ZendatixConvertToInt32(object value, int defaultValue = 0)
        {
            // Null and any conversion failure (format, overflow or invalid cast, including DBNull)
            // return defaultValue. Doubles are rounded to even by Convert, so 2.5 gives 2 and 3.5
            // gives 4, while the string "1.5" throws inside and returns defaultValue.
            if (value == null)
            {
                return defaultValue;
            }
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                return defaultValue;
            }

        }

        /// <summary>
        /// Kies Vestiging met InputBox
        /// </summary>
        public static int KiesVestiging(bool AlleenActief = true)
        {
            // Lists the branches as number and name lines in an input box and returns the number
            // the user types. An empty or non-numeric answer (also Cancel) gives -1, and the
            // number is not checked against the listed rows.
            string strQuery = "Select * from " + Program.ApplicatiePrefix + "ccVestigingen ";
            if (AlleenActief)
            {
                strQuery = strQuery + " where VestigingActief = true ";
            }
            strQuery = strQuery + " order by VestigingNummer ";

            DataTable dtVestigingen = ZendatixMySql.dtAlgemeen(strQuery, "", "", true);
            string strKeuze = "Welke vestiging? \r\n\r\n";
            for (int i = 0; i < dtVestigingen.Rows.Count; i++)
            {
                strKeuze = strKeuze + dtVestigingen.Rows[i]["VestigingNummer"].ToString() + " " + dtVestigingen.Rows[i]["VestigingNaam"].ToString() + "\r\n";
            }
            return ZendatixConvertToInt32(InputBox.Show(strKeuze,"","",false,false).Text, -1);


        }

        /// <summary>
        /// /// Toont de banner met actuele karakters
        /// </summary>
        public static void MaxLengteText(ZendatixTextBox tbTeMetenLengte, ZendatixTextBox tbDisplayLengte, int MaxAantalTekens, ToolTip ttZendatix)
        {
            // Shows the current length. The box turns red once the length reaches the maximum, so
            // with MaxAantalTekens 10 a 10-character text is already red.
            tbDisplayLengte.Text = tbTeMetenLengte.Text.Length.ToString();
            if (tbTeMetenLengte.Text.Length < MaxAantalTekens)
            {
                tbDisplayLengte.BackColor = Color.White;
                ttZendatix.SetToolTip(tbDisplayLengte, "Maximaal " + MaxAantalTekens.ToString() + " tekens");
            }
            else
            {
                tbDisplayLengte.BackColor = Color.Red;
                ttZendatix.SetToolTip(tbDisplayLengte, "Maximaal " + MaxAantalTekens.ToString() + " tekens, lengte is nu " + tbTeMetenLengte.Text.Length.ToString() + " tekens");
            }

        }


        /// <summary>
        /// Folderbrowser afhandeling
        /// </summary>
        public static void ZendatixFolderBrowser(ZendatixTextBox tbDirectory)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (tbDirectory.Text != "")
            {
                try
                {
                    // Presets the dialog to the current folder text. A value the dialog rejects is
                    // ignored.
                    fbd.SelectedPath = tbDirectory.Text;
                }
                catch { }
            }
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // The text box is updated only when the user confirms with OK and a path was
                // chosen.
                if (fbd.SelectedPath != "")
                {
                    tbDirectory.Text = fbd.SelectedPath;
                }
            }
        }


        /// <summary>
        /// Kolombreedtes instellen
        /// </summary>
        public static void InstellenKolombreedtes(ZendatixDataGridView dgvSelect)
        {
              // Staff see this notice at most once per grid, because the flag on the grid
              // suppresses repeats.
              if (Program.ZendatixMedewerker && dgvSelect.pubSQLDGV =="" && !dgvSelect.MededelingPubSLDGVGetoond)
                {
                    ZendatixMessageBoxNew.Show("Zendatix mededeling: pubSQLDGV is niet ingesteld op (formulier)" + dgvSelect.Parent.Name + "(" + dgvSelect.Name + ")", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    dgvSelect.MededelingPubSLDGVGetoond = true;
                }

            if (Program.pubInstellenKolombreedtesMogelijk)
            {
                // Saved widths are matched on both grid name and parent form name, so the same
                // grid name on another form does not share widths.
                string strFilter = "KolomBreedteDataGridView = '" + dgvSelect.Name + "' and KolomBreedteFormulier = '"+ dgvSelect.Parent.Name +"'";

                try 
                { 
                    DataRow[] drKolomBreedtes = dgvSelect.dtKolomBreedtes.Select(strFilter);
                    for (int i = 0; i <= drKolomBreedtes.GetUpperBound(0); i++)
                    {

                        string strKolombreedte = drKolomBreedtes[i]["KolomBreedteKolomNaam"].ToString();
                        // Rows for columns the grid does not have are skipped.
                        if (dgvSelect.Columns.Contains(strKolombreedte))
                        {
                            dgvSelect.Columns[strKolombreedte].Width = Convert.ToInt32(drKolomBreedtes[i]["KolomBreedteBreedte"]);
                        }

                    }
                }
                catch(System.Exception ex) 
                {
                    // A failure, such as a missing table or column, is reported once per grid and
                    // only to staff.
                    if (Program.ZendatixMedewerker && !dgvSelect.MededelingKolombreedteTabelOntbreektGegeven)
                    {
                        ZendatixMessageBoxNew.Show("Fout bij instellen kolombreedte, waarschijnlijk bestaat tabel niet\r\nFoutmelding: " +ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        dgvSelect.MededelingKolombreedteTabelOntbreektGegeven = true;
                    }
                }

            }



         

            

        }


        /// <summary>
        /// Kleurtjes overal instellen
        /// </summary>
        public async static Task<bool> VulKleurtjesAlgemeen(ZendatixDataGridView dgvSelect)
        {

            // Styles each column according to its exact runtime type name, so subclasses of these
            // column types match no branch. Flagged button and checkbox columns are highlighted
            // for staff and given width 0 for others. Every editable column except button columns
            // ends up light green, which replaces a colour set earlier in the same pass. Any
            // exception shows a notice to staff, and the method always returns true.
            await Task.Delay(1);

            for (int i = 0; i < dgvSelect.Columns.Count; i++)
            {
                try
                {

                    string tTypeColumn = dgvSelect.Columns[i].GetType().ToString();

                    if (tTypeColumn == "RenteNix.ZendatixDataGridViewColumn")
                    {
                        ZendatixDataGridViewColumn dgvc1 = (ZendatixDataGridViewColumn)dgvSelect.Columns[i];
                        if (dgvc1.ZendatixZendatixBreedte)
                        {
                            dgvc1.DefaultCellStyle.BackColor = Program.ZendatixColor;
                        }
                    }
                    else if (tTypeColumn == "RenteNix.ZendatixDataGridViewButtonColumn")
                    {

                        if (((ZendatixDataGridViewButtonColumn)dgvSelect.Columns[i]).ZendatixZendatixBreedte)
                        {
                            if (Program.ZendatixMedewerker)
                            {
                                Font gc = new Font(dgvSelect.Columns[i].DefaultCellStyle.Font, FontStyle.Italic);
                                dgvSelect.Columns[i].DefaultCellStyle.Font = gc;
                                dgvSelect.Columns[i].DefaultCellStyle.BackColor = Program.ZendatixColor;
                            }
                            else
                            {
                                dgvSelect.Columns[i].Width = 0;
                            }
                        }
                    }
                    else if (tTypeColumn == "RenteNix.ZendatixDataGridViewCheckBoxColumn")
                    {
                        ZendatixDataGridViewCheckBoxColumn c1 = (ZendatixDataGridViewCheckBoxColumn)dgvSelect.Columns[i];

                        if (c1.ZendatixZendatixBreedte)
                        {
                            if (Program.ZendatixMedewerker)
                            {
                                c1.DefaultCellStyle.BackColor = Program.ZendatixColor;
                            }
                            else
                            {
                                c1.Width = 0;
                            }

                        }
                        else
                        {
                            if (c1.AjustPossible)
                            {
                                c1.DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                        }

                    }

                    // This runs after the type-specific branches, so editable columns end light
                    // green whatever colour those branches gave them.
                    if (!dgvSelect.Columns[i].ReadOnly && tTypeColumn != "RenteNix.ZendatixDataGridViewButtonColumn")
                    {
                        dgvSelect.Columns[i].DefaultCellStyle.BackColor = Color.LightGreen;
                    }


                }
                catch
                {
                    if (Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show(dgvSelect.Columns[i].Name + " heeft geen eigenschap ZendatixZendatixBreedte", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                }


            }
            return true;
        }



        /// <summary>
        /// Laden PDF file
        /// </summary>
        public static void LoadPDFFile(AxAcroPDF AdobeViewerControl, string path)
        {
            if (AdobeViewerControl == null)
            {
                ZendatixMessageBoxNew.Show("Adobe viewer control is null", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // Calls LoadFile late-bound through reflection on the ActiveX object returned by
            // GetOcx, passing the path as its only argument.
            AdobeViewerControl.GetOcx().GetType().InvokeMember(
               "LoadFile",
               System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.OptionalParamBinding,
               null,
               AdobeViewerControl.GetOcx(),
               new object[] { path }
           );
        }


        /// <summary>
        /// Kleurt achtergrond datagridview
        /// </summary>
        public static void KleurDataGridView(ZendatixDataGridView dgvSelect, string NaamKleurKolom, string NaamTeKleurenKolom = "")
        {
            // Colours each row's target cell with the colour held in the source column, which is
            // the same column when no target is given. ColorConverter accepts colour names and
            // integer strings, such as the ARGB number ZoekKleur writes. Rows with a null or
            // unconvertible value are skipped silently.
            if (NaamTeKleurenKolom == "")
            {
                NaamTeKleurenKolom = NaamKleurKolom;
            }
            for (int i = 0; i < dgvSelect.Rows.Count; i++)
            {
                try
                {
                    ColorConverter converter = new ColorConverter();

                    string Kleurnummer = dgvSelect.Rows[i].Cells[NaamKleurKolom].Value.ToString();

                    System.Drawing.Color color = (System.Drawing.Color)converter.ConvertFrom(Kleurnummer);
                    dgvSelect.Rows[i].Cells[NaamTeKleurenKolom].Style.BackColor = color;
                }

                catch
                {

                }
            }



        }

        /// <summary>
        /// Kleur achtergrondkleur textbox
        /// </summary>
        public static void KleurTextbox(ZendatixTextBox teKleuren)
        {
            // Empty text is treated as the fixed default string, and that string is replaced by
            // "-1" before conversion. Text that ColorConverter cannot read leaves the colour
            // unchanged and shows a notice to staff only.
            ColorConverter converter = new ColorConverter();
            string Kleurnummer = "-16777216";
            if (teKleuren.Text != "")
            {
                Kleurnummer = teKleuren.Text;
            }

            if (Kleurnummer == "-16777216")
            {
                Kleurnummer = "-1"; ;
            }
            try
            {
                teKleuren.BackColor = (System.Drawing.Color)converter.ConvertFrom(Kleurnummer);
            }
            catch
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Kleurnummer " + teKleuren.Text + " is niet geldig in " + teKleuren.Name, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }

        }


        /// <summary>
        /// Formulier zoeken kleur
        /// </summary>
        public static void ZoekKleur(TextBox tbTeKleuren)
        {
            ColorDialog colorDialog1 = new ColorDialog();

            colorDialog1.AllowFullOpen = false;
            colorDialog1.ShowHelp = true;
            colorDialog1.Color = tbTeKleuren.BackColor;

            

            // The dialog result is not checked, so Cancel still applies the dialog's colour, which
            // starts as the box's current BackColor.
            colorDialog1.ShowDialog();

            // The back colour is rebuilt from RGB with full opacity. Text receives the ARGB
            // integer, the format KleurTextbox and KleurDataGridView read back.
            tbTeKleuren.BackColor = System.Drawing.Color.FromArgb(colorDialog1.Color.R, colorDialog1.Color.G, colorDialog1.Color.B);
            tbTeKleuren.Text = colorDialog1.Color.ToArgb().ToString();
        }



        /// <summary>
        /// Markeert een regel
        /// </summary>
        public static void DGVMarkeerRegel(ZendatixDataGridView dgv, int RegelNummer, bool Markeer)
        {
            // Markeer true applies the bold font held in stdFont to every cell of the row, and
            // false applies the regular font held in BoldFont. An invalid row number is caught and
            // ignores the call.
            if (dgv == null)
            {
                return;
            }

            Font stdFont = new Font(dgv.Font, FontStyle.Bold);
            Font BoldFont = new Font(dgv.Font, FontStyle.Regular);

            try
            {
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    if (Markeer)
                        dgv.Rows[RegelNummer].Cells[i].Style.Font = stdFont;
                    else
                        dgv.Rows[RegelNummer].Cells[i].Style.Font = BoldFont;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Walks the control tree, descending into ZendatixPanel, TabControl and TabPage by exact
        /// type name. Flagged text boxes, labels, buttons and checkboxes are hidden for non-staff.
        /// For staff they are shown and, except buttons, given the given background colour. Flagged
        /// text boxes also lose their tab stop, and the container is sent to back when one is
        /// shown.
        /// </summary>
        public static void ZendatixVelden(Control TeOnderzoekenControl, System.Drawing.Color AchtergrondZendatixVeld)
        {
            for (int i = 0; i < TeOnderzoekenControl.Controls.Count; i++)
            {
                string strType = TeOnderzoekenControl.Controls[i].GetType().ToString();

                if (strType == "RenteNix.ZendatixTextBox")
                {
                    ZendatixTextBox tb1 = (ZendatixTextBox)TeOnderzoekenControl.Controls[i];

                    if (tb1.ZendatixVeld)
                    {
                        tb1.TabStop = false;
                        if (!Program.ZendatixMedewerker)
                        {
                            TeOnderzoekenControl.Controls[i].Visible = false;
                        }
                        else
                        {
                            TeOnderzoekenControl.Controls[i].Visible = true;
                            TeOnderzoekenControl.SendToBack();
                            TeOnderzoekenControl.Controls[i].BackColor = AchtergrondZendatixVeld;
                        }

                    }
                }
                else if (strType == "RenteNix.ZendatixLabel")
                {
                    if (((ZendatixLabel)TeOnderzoekenControl.Controls[i]).ZendatixVeld)
                    {
                        if (!Program.ZendatixMedewerker)
                        {
                            TeOnderzoekenControl.Controls[i].Visible = false;
                        }
                        else
                        {
                            TeOnderzoekenControl.Controls[i].Visible = true;
                            TeOnderzoekenControl.Controls[i].BackColor = AchtergrondZendatixVeld;
                        }

                    }
                }
                else if (strType == "RenteNix.ZendatixButton")
                {
                    if (((ZendatixButton)TeOnderzoekenControl.Controls[i]).ZendatixVeld)
                    {
                        if (!Program.ZendatixMedewerker)
                        {
                            TeOnderzoekenControl.Controls[i].Visible = false;
                        }
                        else
                        {
                            TeOnderzoekenControl.Controls[i].Visible = true;

                        }

                    }
                }
                else if (strType == "RenteNix.ZendatixCheckBox")
                {
                    if (((ZendatixCheckBox)TeOnderzoekenControl.Controls[i]).ZendatixVeld)
                    {
                        if (!Program.ZendatixMedewerker)
                        {
                            TeOnderzoekenControl.Controls[i].Visible = false;
                        }
                        else
                        {
                            TeOnderzoekenControl.Controls[i].Visible = true;
                            TeOnderzoekenControl.Controls[i].BackColor = AchtergrondZendatixVeld;
                        }

                    }
                }
                else if (strType == "RenteNix.ZendatixPanel" || strType == "System.Windows.Forms.TabControl" || strType == "System.Windows.Forms.TabPage")
                {
                    ZendatixVelden(TeOnderzoekenControl.Controls[i], AchtergrondZendatixVeld);
                }
            }
        }

        public static bool WachtwoordVoldoetEisen(string NieuwWachtwoord, int AantalTekens)
        {

            // The length is checked first so that a short password gets the message and false
            // without running the patterns.
            if (NieuwWachtwoord.Length < AantalTekens)
            {
                ZendatixMessageBoxNew.Show("Uw nieuwe wachtwoord voldoet niet aan de eisen van minimaal " + AantalTekens.ToString() + " tekens waarvan minimaal 1 bijzonder teken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }


            // With AantalTekens 8, the pattern needs at least 8 characters, a character from the
            // letter class and one from the digit or non-word class.
            string StrongPasswordRegex = "(?=^.{" + AantalTekens.ToString () + ",}$)(?=.*[a-z-A-Z])(?=.*[\\d-\\W+])(?![.\\n]).*$";
            Match matchStrong = Regex.Match(NieuwWachtwoord, StrongPasswordRegex, RegexOptions.CultureInvariant);
            bool match = matchStrong.Success;

            // check for countries where you can use letters with accent to != false

            Regex rex = new Regex(@"[a-zA-Z0-9 \\\-~!@#$%^*()_+{}:|""?`;',./[\]]+");
            Match matchLetters = Regex.Match(NieuwWachtwoord, rex.ToString(), RegexOptions.CultureInvariant);
            // When the first pattern fails, the result falls back to whether matchLetters found a
            // run of characters from the listed ASCII set somewhere in the password and the
            // password also holds a digit or non-word character.
            if (!matchStrong.Success)
            {
                match = matchLetters.Success && Regex.IsMatch(NieuwWachtwoord, "[\\d\\W]", RegexOptions.CultureInvariant);
            }

            if (!match)
            {
                ZendatixMessageBoxNew.Show("Uw nieuwe wachtwoord voldoet niet aan de eisen van minimaal " + AantalTekens.ToString() + " tekens waarvan minimaal 1 bijzonder teken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

            }
            return match;

        }

        /// <summary>
        /// Geeft de gewenste nederlandse volledige postcode terug
        /// </summary>
        public static string FormatPostCodeNL(string PostCodeInput)
        {
            // The pattern is not anchored, so it also matches inside longer text. A match of
            // exactly six trimmed characters gets a space after the fourth, and the result is
            // upper-cased. For example, "1234ab" becomes "1234 AB". Input that does not match
            // returns an empty string.
            string pattern = @"[1-9][0-9]{3}[\s]?[A-Za-z]{2}";

            if (Regex.IsMatch(PostCodeInput, pattern))
            {
                if (PostCodeInput.Trim().Length == 6)
                {
                    //  zonder spatie; toevoegen
                    PostCodeInput = PostCodeInput.Trim().Substring(0, 4) + " " + PostCodeInput.Trim().Substring(4, 2);
                }
                return PostCodeInput.ToUpper();
            }
            else
            {
                return "";
            }
        }






        /// <summary>
        /// Opens a file dialog prefilled with "*.pdf" and returns FileName when the user confirms
        /// with OK, otherwise an empty string.
        /// </summary>
        public static string bladerPDF()
        {
            OpenFileDialog ofd1 = new OpenFileDialog();

            ofd1.FileName = "*.pdf";
            string a = "";
            if (ofd1.ShowDialog() == DialogResult.OK)
            {
                a = ofd1.FileName.ToString();
            }

            ofd1.Dispose();
            return a;


        }




        /// <summary>
        /// ///  Test bsn/sofinumer
        /// </summary>
        public static bool TestBSN(string TeTestenBSN)
        {
            // Trims the input and passes it to RenteNixs.SofiNummerTest with false as the second
            // argument.
            return RenteNixs.SofiNummerTest(TeTestenBSN.Trim(), false);
        }

        /// <summary>
        /// ///  Minimum van 2 datums
        /// </summary>
        public static DateTime MinDatum(DateTime Datum1, DateTime Datum2)
        {
            // When both dates are equal, Datum2 is returned.
            if (Datum1 < Datum2)
            {
                return Datum1;
            }
            else
            {
                return Datum2;
            }
        }

        /// <summary>
        /// ///  Maximum van 2 datums
        /// </summary>
        public static DateTime MaxDatum(DateTime Datum1, DateTime Datum2)
        {
            // When both dates are equal, Datum2 is returned.
            if (Datum1 > Datum2)
            {
                return Datum1;
            }
            else
            {
                return Datum2;
            }
        }



        /// <summary>
        /// ///  Maakt een cultuurneutraal getal, doel is om het als variabele op te slaan en te converteren naar double
        /// </summary>
        public static string MaakDoubleCultuurNeutraal(string IngevoerdeWaarde)
        {
            // Parses with the user's culture and writes the number back with a point as decimal
            // separator. Under nl-NL, "1,5" becomes "1.5", while "1.5" is read with a group
            // separator and becomes "15". Invalid input throws.
            return Convert.ToDouble(IngevoerdeWaarde, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Vul Mcb met Jaren
        /// </summary>
        public static bool MaakMcbJaar(System.Windows.Forms.Form Formulier,ZendatixTextBox tbVoorbeeld, ToolTip ttHelpTekst, int AantalJaren = 5, int StartJaar = 0, bool JarenVerleden = true)
        {
            DataTable dtItems = new DataTable();
            dtItems.Columns.Add(new DataColumn("Jaar", typeof(int)));
            // A StartJaar of 0 means the current year.
            if(StartJaar == 0) { StartJaar = DateTime.Today.Year; }


            for (int i = 0; i < AantalJaren; i ++)
            {
                if (JarenVerleden)
                {
                    // Post-decrement adds the current year before stepping, so AantalJaren 3 from
                    // 2020 gives 2020, 2019 and 2018. The other branch counts upward in the same
                    // way.
                    dtItems.Rows.Add(StartJaar--);
                }
                else
                {
                    dtItems.Rows.Add(StartJaar++);
                }
                
            }


            // Defines one column, Jaar, with entries Jaar and 100, and the combo is named mcbJaar
            // with Jaar as both value and display member.
            string[,] mcbKolommen = new string[1, 3] { { "Jaar", "Jaar", "100" } }; ;

            return MaakMcb(Formulier, tbVoorbeeld, dtItems, "mcbJaar", mcbKolommen, "Jaar", "Jaar", ttHelpTekst);
        }
        public static bool MaakMcb(System.Windows.Forms.Form Formulier,ZendatixTextBox tbVoorbeeld, List<string> DataList, string naamMcb, string[,] mcbKolommen, string sValueMember, string sDisplayMember, ToolTip ttHelpTekst)
        {
            // Converts the list with Datatables.ListToDataTable and passes the table to the
            // DataTable overload with the same arguments.
            DataTable dtInput = Datatables.ListToDataTable(DataList);

            return MaakMcb(Formulier, tbVoorbeeld, dtInput, naamMcb, mcbKolommen, sValueMember, sDisplayMember, ttHelpTekst);

        }




    }
}
