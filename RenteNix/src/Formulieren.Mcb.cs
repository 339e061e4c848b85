/*
 * Builds and places multi-column dropdowns, prints a form's field list, opens forms by type name,
 * and cleans up numbers, paths, quotes and addresses. MaakMcb and MaakMcbAsync both find the
 * container of a placeholder text box by comparing ancestor names with the form name, up to four
 * levels. They remove any earlier combo with the same name, copy the box's layout, columns, data
 * and tooltip onto a new combo, and hide the box. The async variant also writes a row to a log
 * table. DocumenteerFormulier fills a shared table that the BeginPrint and PrintPage handlers then
 * read page by page, through the shared row counter RecordNummer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    public partial class Formulieren
    {
        /// <summary>
        /// Replaces tbVoorbeeld with a multi-column combo named naamMcb, bound to dtData. It
        /// returns false only when the form has no controls or the table is missing or has no
        /// columns; every other problem is shown in a message box or swallowed, and the method
        /// returns true. Each row of mcbKolommen is {column name, header, width}, and the width
        /// must parse as an integer.
        /// </summary>
        public static bool MaakMcb(Form Formulier, ZendatixTextBox tbVoorbeeld,
                DataTable dtData, string naamMcb, string[,] mcbKolommen,
                string sValueMember, string sDisplayMember, ToolTip ttHelpTekst)
        {
            // The form must have at least one control, because Controls[0] below is read
            // unconditionally as the starting value for oudeMcb.
            if (Formulier.Controls.Count == 0)
                return false;
            if (dtData == null)
            {
                ZendatixMessageBoxNew.Show("Geen datatable aangeleverd in RenteNix.Formulieren.MaakMcb, waarschuw Zendatix Consultancy (" + tbVoorbeeld.Name + ")", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            if (dtData.Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen datatable aangeleverd in RenteNix.Formulieren.MaakMcb, waarschuw Zendatix Consultancy (" + tbVoorbeeld.Name + ")", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            // Initial value only; each branch below overwrites it with the control found by name
            // in the text box's container.
            Control oudeMcb = Formulier.Controls[0];
            try
            {
                // Walks up the parent chain until an ancestor's name equals the form name, then
                // reaches the same container again by name-indexed lookups from the form downward.
                // A null parent along the way throws, and the catch below ignores it, so a missing
                // old combo is not an error.
                if (tbVoorbeeld.Parent.Name == Formulier.Name)
                {
                    oudeMcb = Formulier.Controls[naamMcb];
                    Formulier.Controls.Remove(oudeMcb);
                }
                else if (tbVoorbeeld.Parent.Parent.Name == Formulier.Name)
                {
                    oudeMcb = Formulier.Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb];
                    Formulier.Controls[tbVoorbeeld.Parent.Name].Controls.Remove(oudeMcb);
                    Formulier.Controls[tbVoorbeeld.Parent.Name].Controls.RemoveByKey(naamMcb);
                }
                else if (tbVoorbeeld.Parent.Parent.Parent.Name == Formulier.Name)
                {
                    oudeMcb = Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb];
                    Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls.Remove(oudeMcb);
                    Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls.RemoveByKey(naamMcb);
                }
                else if (tbVoorbeeld.Parent.Parent.Parent.Parent.Name == Formulier.Name)
                {
                    oudeMcb = Formulier.Controls[tbVoorbeeld.Parent.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb];
                    Formulier.Controls[tbVoorbeeld.Parent.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls.Remove(oudeMcb);
                }
                else
                    ZendatixMessageBoxNew.Show("De te verwijderen MCB zit nog een niveau dieper, waarschuw Zendatix Consultancy", "",
                        MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            catch
            {
            }
            // Setting Parent already adds the combo to the text box's container; position, size
            // and anchor are copied so the combo sits exactly where the box was.
            Edneeis.Controls.MultiColumnComboBox mcbNieuw = new Edneeis.Controls.MultiColumnComboBox();
            mcbNieuw.Name = naamMcb;
            mcbNieuw.Parent = tbVoorbeeld.Parent;
            mcbNieuw.Top = tbVoorbeeld.Top;
            mcbNieuw.Left = tbVoorbeeld.Left;
            mcbNieuw.Width = tbVoorbeeld.Width;
            mcbNieuw.Height = tbVoorbeeld.Height;
            mcbNieuw.Anchor = tbVoorbeeld.Anchor;
            mcbNieuw.DataSource = dtData;
            int totaleBreedte = 0;
            bool valueMemberGevonden = false;
            bool displayMemberGevonden = false;
            // Example: widths "60" and "120" give totaleBreedte 180. With a combo 250 wide, 360 >
            // 250, so the drop-down opens 360 wide and leaves the visible combo unchanged.
            for (int i = 0; i <= mcbKolommen.GetUpperBound(0); i++)
            {
                mcbNieuw.Columns.Add(new Edneeis.Controls.MultiColumnComboBox.Column(mcbKolommen[i, 0], mcbKolommen[i, 1], Convert.ToInt32(mcbKolommen[i, 2])));
                totaleBreedte += Convert.ToInt32(mcbKolommen[i, 2]);
                string kolomNaam = mcbKolommen[i, 0].ToString();
                if (kolomNaam == sDisplayMember)
                    displayMemberGevonden = true;
                if (kolomNaam == sValueMember)
                    valueMemberGevonden = true;
            }
            if (totaleBreedte * 2 > mcbNieuw.Width)
                mcbNieuw.DropDownWidth = totaleBreedte * 2;
            // These checks only compare against the configured column names, not against dtData
            // itself; a missing member is reported but the build continues.
            if (!displayMemberGevonden)
                ZendatixFoutmelding("Displaymember niet aanwezig (RenteNix.formulieren.MaakMcb)", naamMcb, "Fout november 2015, MCB Displaymember");
            if (!valueMemberGevonden)
                ZendatixFoutmelding("Valuemember niet aanwezig (RenteNix.Formulieren.MaakMcb)", naamMcb, "Fout november 2015, MCB Valuemember");
            try
            {
                // Setting a member that the bound table lacks throws here; the message explains
                // the cause and the method continues without those members.
                mcbNieuw.DisplayMember = sDisplayMember;
                mcbNieuw.ValueMember = sValueMember;
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Als het hier misgaat wordt een kolom gedefinieerd die niet in de onderliggende datatabel voorkomt, waarschuw Zendatix Consultancy", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            mcbNieuw.ShowColumnHeader = true;
            mcbNieuw.ShowColumns = true;
            mcbNieuw.TabIndex = tbVoorbeeld.TabIndex;
            // For the flagged user the combo is re-added through the same name-based walk used for
            // removal. For others the code scans top-level form controls and their direct children
            // for one named like the parent, so it covers two levels at most.
            if (Program.ZendatixMedewerker)
            {
                if (tbVoorbeeld.Parent.Name == Formulier.Name)
                    Formulier.Controls.Add(mcbNieuw);
                else if (tbVoorbeeld.Parent.Parent.Name == Formulier.Name)
                    Formulier.Controls[tbVoorbeeld.Parent.Name].Controls.Add(mcbNieuw);
                else if (tbVoorbeeld.Parent.Parent.Parent.Name == Formulier.Name)
                    Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls.Add(mcbNieuw);
                else if (tbVoorbeeld.Parent.Parent.Parent.Parent.Name == Formulier.Name)
                    Formulier.Controls[tbVoorbeeld.Parent.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls.Add(mcbNieuw);
                else
                    ZendatixMessageBoxNew.Show("mcb kon niet geplaatst worden, waarschuw Zendatix Consultancy", "",
                        MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            else if (tbVoorbeeld.Parent != null)
            {
                for (int i = 0; i < Formulier.Controls.Count; i++)
                {
                    if (Formulier.Controls[i].Name == tbVoorbeeld.Parent.Name)
                    {
                        Formulier.Controls[i].Controls.Add(mcbNieuw);
                        break;
                    }
                    for (int j = 0; j < Formulier.Controls[i].Controls.Count; j++)
                    {
                        if (Formulier.Controls[i].Controls[j].Name == mcbNieuw.Parent.Name)
                        {
                            Formulier.Controls[i].Controls[j].Controls.Add(mcbNieuw);
                            break;
                        }
                    }
                }
            }
            else
                Formulier.Controls.Add(mcbNieuw);
            // Clears the selection on the bound combo so that it starts empty, looked up again by
            // name at the same depth as the text box.
            try
            {
                if (tbVoorbeeld.Parent.Name == Formulier.Name)
                    ((Edneeis.Controls.MultiColumnComboBox)Formulier.Controls[naamMcb]).SelectedIndex = -1;
                else if (tbVoorbeeld.Parent.Parent.Name == Formulier.Name)
                    ((Edneeis.Controls.MultiColumnComboBox)Formulier.Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb]).SelectedIndex = -1;
                else if (tbVoorbeeld.Parent.Parent.Parent.Name == Formulier.Name)
                    ((Edneeis.Controls.MultiColumnComboBox)Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb]).SelectedIndex = -1;
                else if (tbVoorbeeld.Parent.Parent.Parent.Parent.Name == Formulier.Name)
                    ((Edneeis.Controls.MultiColumnComboBox)Formulier.Controls[tbVoorbeeld.Parent.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb]).SelectedIndex = -1;
                else if (Program.ZendatixMedewerker)
                    ZendatixMessageBoxNew.Show("De mcb zit nog dieper? ", "",
                        MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            catch
            {
            }
            // Copies the text box's tooltip. When the language code is "ENG", a non-blank English
            // tooltip on the box replaces it; a null one throws and only the flagged user is told.
            try
            {
                string toolTipTekst = ttHelpTekst.GetToolTip(tbVoorbeeld);
                if (Program.pubTaalCode == "ENG")
                {
                    try
                    {
                        string toolTipEngels = tbVoorbeeld.ZendatixToolTipENG.ToString();
                        if (toolTipEngels.Trim() != "")
                            toolTipTekst = toolTipEngels;
                    }
                    catch
                    {
                        if (Program.ZendatixMedewerker)
                            ZendatixMessageBoxNew.Show("Zendatix Consultancy melding\r\nGeen ENG tooltip bij " + tbVoorbeeld.Name + "\r\nNaam mcb: " + naamMcb, "",
                                MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                    }
                }
                ttHelpTekst.SetToolTip(mcbNieuw, toolTipTekst);
            }
            catch
            {
                if (Program.ZendatixMedewerker)
                    ZendatixMessageBoxNew.Show("Tooltip niet gelukt", "",
                        MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            // Any key pressed in the combo opens the list, so typing starts a search in the open
            // drop-down.
            mcbNieuw.KeyDown += new KeyEventHandler(McbStandaard_KeyDown);
            // A placeholder marked ZendatixVeld has the flag cleared and hands its marking to the
            // combo: coloured for the flagged user, hidden for everyone else. In all cases the
            // text box itself ends hidden.
            if (tbVoorbeeld.ZendatixVeld)
            {
                tbVoorbeeld.ZendatixVeld = false;
                if (Program.ZendatixMedewerker)
                    mcbNieuw.BackColor = Program.ZendatixColor;
                else
                    mcbNieuw.Visible = false;
                tbVoorbeeld.Visible = false;
            }
            else
                tbVoorbeeld.Visible = false;
            return true;
        }

        /// <summary>
        /// Opens the drop-down on key press; the DroppedDown check avoids setting it again while
        /// the list is already open.
        /// </summary>
        private static void McbStandaard_KeyDown(object sender, KeyEventArgs e)
        {
            Edneeis.Controls.MultiColumnComboBox mcb = (Edneeis.Controls.MultiColumnComboBox)sender;
            if (!mcb.DroppedDown)
                mcb.DroppedDown = true;
        }
        
        /// <summary>
        /// Same replacement as MaakMcb, with these differences: the old combo is also disposed, the
        /// list is at least 150 high, the combo is placed at three levels at most, display and
        /// value members are not checked, and a log row is written. The only await is the final log
        /// insert, so all control work runs synchronously on the caller's thread before the method
        /// yields.
        /// </summary>
        public static async Task<bool> MaakMcbAsync(Form Formulier, ZendatixTextBox tbVoorbeeld,
                DataTable dtData, string naamMcb, string[,] mcbKolommen,
                string sValueMember, string sDisplayMember, ToolTip ttHelpTekst)
        {
            if (dtData == null)
            {
                ZendatixMessageBoxNew.Show("Geen datatable aangeleverd in RenteNix.Formulieren.MaakMcb, waarschuw Zendatix Consultancy (" + tbVoorbeeld.Name + ")", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            if (dtData.Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen datatable aangeleverd in RenteNix.Formulieren.MaakMcb, waarschuw Zendatix Consultancy (" + tbVoorbeeld.Name + ")", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            Control oudeMcb = null;
            try
            {
                if (tbVoorbeeld.Parent.Name == Formulier.Name)
                    oudeMcb = Formulier.Controls[naamMcb];
                else if (tbVoorbeeld.Parent.Parent.Name == Formulier.Name)
                    oudeMcb = Formulier.Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb];
                else if (tbVoorbeeld.Parent.Parent.Parent.Name == Formulier.Name)
                    oudeMcb = Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb];
                else if (tbVoorbeeld.Parent.Parent.Parent.Parent.Name == Formulier.Name)
                    oudeMcb = Formulier.Controls[tbVoorbeeld.Parent.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb];
                else
                    ZendatixMessageBoxNew.Show("De te verwijderen MCB zit nog een niveau dieper, waarschuw Zendatix Consultancy", "",
                        MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                // Removal is tried on the form's top-level collection whatever depth the old combo
                // was found at; the old control is disposed in any case.
                Formulier.Controls.Remove(oudeMcb);
                if (oudeMcb != null)
                {
                    try
                    {
                        oudeMcb.Dispose();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            Edneeis.Controls.MultiColumnComboBox mcbNieuw = new Edneeis.Controls.MultiColumnComboBox();
            mcbNieuw.Name = naamMcb;
            mcbNieuw.Parent = tbVoorbeeld.Parent;
            mcbNieuw.Top = tbVoorbeeld.Top;
            mcbNieuw.Left = tbVoorbeeld.Left;
            mcbNieuw.Width = tbVoorbeeld.Width;
            mcbNieuw.Height = tbVoorbeeld.Height;
            mcbNieuw.Anchor = tbVoorbeeld.Anchor;
            mcbNieuw.DataSource = dtData;
            int totaleBreedte = 0;
            for (int i = 0; i <= mcbKolommen.GetUpperBound(0); i++)
            {
                mcbNieuw.Columns.Add(new Edneeis.Controls.MultiColumnComboBox.Column(mcbKolommen[i, 0], mcbKolommen[i, 1], Convert.ToInt32(mcbKolommen[i, 2])));
                totaleBreedte += Convert.ToInt32(mcbKolommen[i, 2]);
            }
            if (totaleBreedte * 2 > mcbNieuw.Width)
                mcbNieuw.DropDownWidth = totaleBreedte * 2;
            // No try here: a display or value member that the bound table lacks throws out of the
            // method, unlike in MaakMcb.
            mcbNieuw.DisplayMember = sDisplayMember;
            mcbNieuw.ValueMember = sValueMember;
            mcbNieuw.ShowColumnHeader = true;
            mcbNieuw.ShowColumns = true;
            mcbNieuw.TabIndex = tbVoorbeeld.TabIndex;
            // Gives the drop-down a minimum height of 150 so a few rows stay visible.
            if (mcbNieuw.DropDownHeight < 150)
                mcbNieuw.DropDownHeight = 150;
            if (tbVoorbeeld.Parent.Name == Formulier.Name)
                Formulier.Controls.Add(mcbNieuw);
            else if (tbVoorbeeld.Parent.Parent.Name == Formulier.Name)
                Formulier.Controls[tbVoorbeeld.Parent.Name].Controls.Add(mcbNieuw);
            else if (tbVoorbeeld.Parent.Parent.Parent.Name == Formulier.Name)
                Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls.Add(mcbNieuw);
            else
                ZendatixMessageBoxNew.Show("mcb kon niet geplaatst worden, waarschuw Zendatix Consultancy", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            try
            {
                if (tbVoorbeeld.Parent.Name == Formulier.Name)
                    ((Edneeis.Controls.MultiColumnComboBox)Formulier.Controls[naamMcb]).SelectedIndex = -1;
                else if (tbVoorbeeld.Parent.Parent.Name == Formulier.Name)
                    ((Edneeis.Controls.MultiColumnComboBox)Formulier.Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb]).SelectedIndex = -1;
                else if (tbVoorbeeld.Parent.Parent.Parent.Name == Formulier.Name)
                    ((Edneeis.Controls.MultiColumnComboBox)Formulier.Controls[tbVoorbeeld.Parent.Parent.Name].Controls[tbVoorbeeld.Parent.Name].Controls[naamMcb]).SelectedIndex = -1;
                else if (Program.ZendatixMedewerker)
                    ZendatixMessageBoxNew.Show("De mcb zit nog dieper? ", "",
                        MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            catch
            {
            }
            try
            {
                ttHelpTekst.SetToolTip(mcbNieuw, ttHelpTekst.GetToolTip(tbVoorbeeld));
            }
            catch
            {
                if (Program.ZendatixMedewerker)
                    ZendatixMessageBoxNew.Show("Tooltip niet gelukt", "",
                        MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            tbVoorbeeld.Visible = false;
            // Logging happens only when a connection string is set. The text records the combo
            // name, the box name, the parent name and the row count, for example "MaakMcbAsync:
            // mcbKlant, tbKlant, pnlKop, 42 regels".
            if (Program.ConnectString != "")
            {
                string logTekst = "MaakMcbAsync: " + naamMcb + ", " + tbVoorbeeld.Name + ", " + tbVoorbeeld.Parent.Name + ", " + dtData.Rows.Count.ToString() + " regels";
                // The log text and the user name pass through MySqlHelper.EscapeString before
                // being put between quotes; concatenating with "" turns a null user into an empty
                // string.
                string sql = "Insert into LogSQL(sqlExecuted, Gebruiker, Omgeving, Vestiging, Uitvoerdatum, Computer, VersieNummer) values (\""
                    + MySqlHelper.EscapeString(logTekst) + "\", '" + MySqlHelper.EscapeString("" + Program.Gebruiker) + "','MaakMcbAsync', "
                    + Program.Vestiging.ToString() + ", " + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ",'"
                    + Environment.MachineName + "', '" + Computer.VersieNummer() + "')";
                // Applications built from the template log to a prefixed table: " LogSQL" becomes
                // " " + prefix + "ccLogSQL", and any quoted 'Ontwikkel' literal becomes -1.
                if (Program.pubApplicatieVanTemplate)
                {
                    sql = sql.Replace(" LogSQL", " " + Program.ApplicatiePrefix + "ccLogSQL");
                    sql = sql.Replace("'Ontwikkel'", "-1");
                }
                await ZendatixMySql.RunSQLAsync(sql, "", true, false, "Aanroepende functie niet ingesteld");
            }
            return true;
        }
        /// <summary>
        /// Strings of six characters or fewer are returned unchanged; longer ones lose every '.'.
        /// Example: "1.234.567" becomes "1234567", while "12.345" stays as it is.
        /// </summary>
        public static string VerwijderDuizendSeparator(string AangeleverdGetal)
        {
            if (AangeleverdGetal.Length <= 6)
                return AangeleverdGetal;
            String Teruggeven = "";
            for (int i = 0; i < AangeleverdGetal.Length; i++)
            {
                if (AangeleverdGetal[i] != '.')
                    Teruggeven += AangeleverdGetal[i];
            }
            return Teruggeven;
        }
        /// <summary>
        /// Returns the text after the last backslash, for example "C:\map\rapport.pdf" becomes
        /// "rapport.pdf". A backslash only at position 0 is not cut, so "\rapport.pdf" is returned
        /// whole. The recursive call finds no further backslash and returns its input.
        /// </summary>
        public static string ExtractFilenaam(string VolledigPad)
        {
            String Teruggeven = VolledigPad;
            int offset = Teruggeven.LastIndexOf("\\");
            if (offset > 0)
            {
                Teruggeven = Teruggeven.Substring(offset + 1);
                Teruggeven = ExtractFilenaam(Teruggeven);
            }
            return Teruggeven;
        }
        /// <summary>
        /// Looks under HKLM\Software for the PDF reader vendor's key and reports in AdobeString
        /// which product keys are installed. The reader key is checked before the full-product key,
        /// and each subkey name found is listed on its own line. Every path sets the out string;
        /// the result is true only when one of the two product keys exists.
        /// </summary>
        public static bool TestAcrobat(out String AdobeString)
        {
            Microsoft.Win32.RegistryKey reg = null;
            using (Microsoft.Win32.RegistryKey software = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software"))
                reg = software.OpenSubKey("Adobe");
            if (reg == null)
            {
                AdobeString = ("Op deze computer is geen Adobe Acrobat (reader) geïnstalleerd. Formulieren met afbeeldingen werken daarom niet. Ga naar www.adobe.nl om de gratis Adobe Reader te downloaden");
                return false;
            }
            Microsoft.Win32.RegistryKey reg2 = reg.OpenSubKey("Acrobat Reader");
            if (reg2 != null)
            {
                string[] versies = reg2.GetSubKeyNames();
                AdobeString = ("The following version(s) of Acrobat Reader are installed: \r\n");
                foreach (string versie in versies)
                    AdobeString += (versie.ToString() + "\r\n");
                reg2.Close();
                reg.Close();
                return true;
            }
            reg2 = reg.OpenSubKey("Adobe Acrobat");
            if (reg2 != null)
            {
                string[] versies = reg2.GetSubKeyNames();
                AdobeString = ("The following version(s) of Acrobat are installed: \r\n");
                foreach (string versie in versies)
                    AdobeString += (versie.ToString() + "\r\n");
                reg2.Close();
                reg.Close();
                return true;
            }
            reg.Close();
            AdobeString = ("Merkwaardig, er is wel een Adobe key in de registry, maar geen Acrobat Reader key");
            return false;
        }
        
        /// <summary>
        /// Lists the top-level controls of the open form named Formuliernaam in tab order, then
        /// shows a maximised print preview. Controls inside containers are not listed. The form
        /// must be open under that name, because the lookup by name is used directly.
        /// </summary>
        public static void DocumenteerFormulier(string Formuliernaam)
        {
            formuliernaam = Formuliernaam;
            // The columns are created on the first call only; later calls clear the rows instead,
            // because the table built from the sorted view keeps the same three columns.
            if (dtFormulierControls.Columns.Count == 0)
            {
                dtFormulierControls.Columns.Add("Controlnaam", typeof(String));
                dtFormulierControls.Columns.Add("Controltype", typeof(String));
                dtFormulierControls.Columns.Add("Tabvolgorde", typeof(int));
            }
            else
                dtFormulierControls.Rows.Clear();

            for (int i = 0; i < Application.OpenForms[Formuliernaam].Controls.Count; i++)
            {
                DataRow dr = dtFormulierControls.NewRow();
                dr["Controlnaam"] = Application.OpenForms[Formuliernaam].Controls[i].Name.ToString();
                dr["Controltype"] = Application.OpenForms[Formuliernaam].Controls[i].GetType().ToString();
                dr["Tabvolgorde"] = Application.OpenForms[Formuliernaam].Controls[i].TabIndex;
                dtFormulierControls.Rows.Add(dr);
            }
            // Replaces the shared table with a copy sorted by TabIndex, so the print handlers read
            // rows in tab order.
            dtFormulierControls = new DataView(dtFormulierControls) { Sort = "Tabvolgorde" }.ToTable();
            System.Drawing.Printing.PrintDocument prFormulier = new System.Drawing.Printing.PrintDocument();

            prFormulier.BeginPrint += new System.Drawing.Printing.PrintEventHandler(prFormulier_BeginPrint);
            prFormulier.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(prFormulier_PrintPage);

            PrintPreviewDialog ppd = new PrintPreviewDialog()
            {
                Document = prFormulier,
                WindowState = FormWindowState.Maximized
            };
            // The preview renders the document through the two handlers below; BeginPrint runs
            // again for each render, such as a later print from the preview.
            ppd.ShowDialog();
            ppd.Dispose();
        }

        /// <summary>
        /// Draws the header and then rows starting at RecordNummer, 20 units apart from y = 80.
        /// Rows whose name starts with "label" (case-sensitive) are skipped but still counted. When
        /// the next line would pass the page height minus 100, it flags another page and returns,
        /// and RecordNummer lets the next call continue.
        /// </summary>
        private static void prFormulier_PrintPage(object sender, PrintPageEventArgs e)
        {
            int iYpos = 80;
            int iRegelhoogte = 20;
            e.Graphics.DrawString(formuliernaam, FontVerdanaBody, Brushes.Black, 20, 20);
            // strF is right-aligned, so the date and the tab-position column end at x = 750.
            e.Graphics.DrawString(DateTime.Today.ToString("dd-MM-yyyy"), FontVerdanaBody, Brushes.Black, 750, 20, strF);
            e.Graphics.DrawString("Naam", FontVerdanaBody, Brushes.Black, 20, 60);
            e.Graphics.DrawString("Type", FontVerdanaBody, Brushes.Black, 220, 60);
            e.Graphics.DrawString("Tab positie", FontVerdanaBody, Brushes.Black, 750, 60, strF);

            for (int i = RecordNummer; i < dtFormulierControls.Rows.Count; i++)
            {
                if (dtFormulierControls.Rows[i]["Controlnaam"].ToString().IndexOf("label") != 0)
                {
                    e.Graphics.DrawString(dtFormulierControls.Rows[i]["Controlnaam"].ToString(), FontVerdanaBody, Brushes.Black, 20, iYpos);
                    e.Graphics.DrawString(dtFormulierControls.Rows[i]["Controltype"].ToString(), FontVerdanaBody, Brushes.Black, 220, iYpos);
                    e.Graphics.DrawString(dtFormulierControls.Rows[i]["Tabvolgorde"].ToString(), FontVerdanaBody, Brushes.Black, 750, iYpos, strF);
                    RecordNummer++;
                    iYpos += iRegelhoogte;
                    if (iYpos > e.PageBounds.Height - 100)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                }
                else
                    RecordNummer++;

            }
        }

        /// <summary>
        /// Resets the row counter so that each render starts at the first row, and sets the
        /// alignments used by PrintPage.
        /// </summary>
        private static void prFormulier_BeginPrint(object sender, PrintEventArgs e)
        {
            RecordNummer = 0;
            strF.Alignment = StringAlignment.Far;
            strC.Alignment = StringAlignment.Center;
            strN.Alignment = StringAlignment.Near;
        }

        /// <summary>
        /// Scans backwards and returns everything up to and including the last backslash, for
        /// example "C:\map\rapport.pdf" becomes "C:\map\". Without a backslash the whole input is
        /// returned.
        /// </summary>
        public static string ExtractDirnaam(string VolledigPad)
        {
            String Teruggeven = VolledigPad;
            for (int i = VolledigPad.Length; i > 0; i--)
            {
                if (Teruggeven[i - 1] == ('\\') || Teruggeven[i - 1] == System.IO.Path.DirectorySeparatorChar)
                    return Teruggeven.Substring(0, i);
            }
            return Teruggeven;
        }
        
        /// <summary>
        /// Resolves the form as "Product.Formulier,Product", that is a type in the namespace and
        /// assembly named after Application.ProductName. Type.GetType returns null when no such
        /// type exists, which is reported here.
        /// </summary>
        public static void ToonFormulier(string FormulierNaam, bool ToonDialog)
        {
            string TypeNaam = Application.ProductName + "." + FormulierNaam + "," + Application.ProductName;
            Type t = Type.GetType(TypeNaam);
            if (t == null)
            {
                ZendatixMessageBoxNew.Show("Formulier " + TypeNaam 
                    + " niet gevonden, waarschuw Zendatix Consultancy.", "", 
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // Creates the form through its parameterless constructor; the form's Name is then set
            // to the requested name so lookups by name find it.
            Form frmNieuw = (Form)Activator.CreateInstance(t);
            frmNieuw.Name = FormulierNaam;
            frmNieuw.AutoScroll = true;
            if (ToonDialog == false)
            {
                frmNieuw.Show();
                return;
            }
            frmNieuw.ShowDialog();
        }
        /// <summary>
        /// When the text starts with a single quote, the first and last characters are dropped, for
        /// example "'abc'" becomes "abc". Other text, and empty text, comes back unchanged.
        /// </summary>
        public static string StripEnkeleQuotes(string Origineel)
        {
            if (Origineel.Length == 0)
                return "";
            char quote = '\'';
            if (Origineel[0] == quote)
                return Origineel.Substring(1, Math.Max(0, Origineel.Length - 2));
            else
                return Origineel;
        }
        /// <summary>
        /// Returns the text before the first character from index 2 onward that lies between '0'
        /// and ';' inclusive. Example: "Dorpsweg 5" cuts at '5' (index 9) and returns "Dorpsweg "
        /// with its trailing space. If no such character is found, the whole input is returned.
        /// </summary>
        public static string StraatNaam(string VolledigAdres)
        {
            for (int i = 2; i < VolledigAdres.Length; i++)
            {
                if (VolledigAdres[i] > '/' && VolledigAdres[i] < '<')
                    return VolledigAdres.Substring(0, i);
            }
            return VolledigAdres;
        }
        /// <summary>
        /// Rebinds an existing combo. The columns are cleared first, so repeated calls do not stack
        /// columns. Each row of kolommen is {name, header, width}; a width of 0 uses the
        /// constructor without a header. The selection is reset to none at the end.
        /// </summary>
        public static void VulMCB(Edneeis.Controls.MultiColumnComboBox mcb, DataTable Inhoud, string[,] kolommen, string DataKolom, string DisplayKolom)
        {
            mcb.DataSource = Inhoud;
            mcb.Columns.Clear();
            for (int i = 0; i <= kolommen.GetUpperBound(0); i++)
            {
                if (Convert.ToInt32(kolommen[i, 2]) == 0)
                    mcb.Columns.Add(new Edneeis.Controls.MultiColumnComboBox.Column(kolommen[i, 0], Convert.ToInt32(kolommen[i, 2])));
                else
                    mcb.Columns.Add(new Edneeis.Controls.MultiColumnComboBox.Column(kolommen[i, 0], kolommen[i, 1], Convert.ToInt32(kolommen[i, 2])));
            }
            mcb.ValueMember = DataKolom;
            mcb.DisplayMember = DisplayKolom;
            mcb.ShowColumnHeader = true;
            mcb.ShowColumns = true;
            mcb.SelectedIndex = -1;
        }

        /// <summary>
        /// An open form whose Name equals FormulierNaam is activated and brought to the front
        /// instead of being created again. Otherwise the type is resolved in the namespace and
        /// assembly named ApplicatieNaam, and a new instance is created.
        /// </summary>
        public static void OpenFormulier(String ApplicatieNaam, String FormulierNaam, string[] TagArray)
        {
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                if (Application.OpenForms[i].Name == FormulierNaam)
                {
                    Application.OpenForms[i].Activate();
                    Application.OpenForms[i].BringToFront();
                    return;
                }
            }
            Type t = Type.GetType(ApplicatieNaam + "." + FormulierNaam + "," + ApplicatieNaam);
            if (t == null)
            {
                ZendatixMessageBoxNew.Show("Formulier " + FormulierNaam + " bestaat niet, waarschuw Zendatix Consultancy", "", 
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            Form frmNieuw = (Form)Activator.CreateInstance(t);

            // Setting Name lets the open-forms loop above find this instance next time. Tag
            // carries TagArray to the new form before Show, so the form can read it during
            // loading.
            frmNieuw.Name = FormulierNaam;
            frmNieuw.AutoScroll = true;
            frmNieuw.Tag = TagArray;
            frmNieuw.Show();
            frmNieuw.BringToFront();
        }

        /// <summary>
        /// Creates the form but does not show it; the caller shows it. Returns null after a message
        /// when the name is empty or no such type exists in the product assembly.
        /// </summary>
        public static Form OpenFormulier(String NaamFormulier)
        {
            if (NaamFormulier.Length == 0)
            {
                ZendatixMessageBoxNew.Show("De naam van het formulier is nog niet gedefinieerd. Procedure afgebroken", "", 
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }
            Type t = Type.GetType(Application.ProductName + "." + NaamFormulier + "," + Application.ProductName);
            if (t == null)
            {
                ZendatixMessageBoxNew.Show("Formulier " + NaamFormulier + " niet gevonden, waarschuw Zendatix Consultancy.", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }
            Form frmNieuw = (Form)Activator.CreateInstance(t);
            frmNieuw.Name = NaamFormulier;
            return frmNieuw;
        }
    }
}
