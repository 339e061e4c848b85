/*
 * Fills a Windows Forms form with one stored record per table, driven by the ccFormulierVelden
 * metadata that maps database columns to control names. LaadStamgegevens and LaadStamgegevensAsync
 * both work in the same order: find the tables listed for the form, build each table's physical
 * name, and resolve the key from the arguments or from the key control. They then run a select
 * built by MaakSQLText and copy row 0 into each control by field type. Both methods share the
 * static pubCurrentControl, which points at the control being filled, and the static one-time
 * message flags. GenerateInsertString turns a key range of rows into INSERT statements.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading.Tasks;
using Edneeis.Controls;
using System.Globalization;

namespace RenteNix
{
    public partial class Formulieren
    {
        /// <summary>
        /// Returns false when the form has no tables in the metadata, when a table has no field
        /// rows, or when a data query returns null. Otherwise it returns true, even if some tables
        /// were skipped or some controls were not found. The key passed in is used for the first
        /// table only. Every later table takes its key from its own key control, because the key is
        /// cleared after each query.
        /// </summary>
        public static async Task<bool> LaadStamgegevens(Form frm, int SleutelInt, string SleutelString, int Clienttabel, String TabelPrefix = "", int AantalCijfersClientTabel = -1, String FormulierNaam = "",
                        String ConnectStringFormulierVelden = "", String TabelPrefixFormulierVelden = "", String TabelNaamAanlevering = "", bool LaadSleutelveld0 = false)
        {

            // An empty TabelPrefix or an AantalCijfersClientTabel of -1 means the Program defaults
            // are used in its place.
            if (TabelPrefix == "")
            {
                TabelPrefix = Program.ApplicatiePrefix;
            }
            if (AantalCijfersClientTabel == -1)
            {
                AantalCijfersClientTabel = Program.AantalCijfersClientTabel;
            }
            if (FormulierNaam == "") { FormulierNaam = frm.Name; }
            // Any form name that contains "pwd" is always replaced by the form's own Name,
            // whatever the medewerker flag is.
            if (FormulierNaam.IndexOf("pwd") > -1)
            {
                if (Program.ZendatixMedewerker)
                {
                    FormulierNaam = frm.Name;

                }
                else
                {
                    FormulierNaam = frm.Name;
                }
            }
            // dtAlleTabellen is a static cache of every table/form pair in ccFormulierVelden. It
            // is loaded on the first call and is only queried again while it stays empty.
            if (dtAlleTabellen.Rows.Count == 0)
            {
                dtAlleTabellen = ZendatixMySql.dtAlgemeen("select distinct FormVeldTabel, FormVeldFormulier from " + Program.ApplicatiePrefix + "ccFormulierVelden;");
            }
            string TabelAanmaakStatement;
            // The table rows for this form are filtered out of the cache. GetUpperBound(0) is -1
            // only for an empty array, so the load stops with false when no table is defined for
            // the form.
            DataRow[] myRow = dtAlleTabellen.Select("FormVeldFormulier = '" + FormulierNaam + "'");
            if (myRow.GetUpperBound(0) == -1)
            {
                MessageBox.Show("Geen tabellen gedefinieerd voor formulier, waarschijnlijk moeten velden geanalyseerd worden");
                return false;
            }
            // The copy lets the table list be edited below without changing the shared cache.
            DataTable Tabellen = myRow.CopyToDataTable();
            // When TabelNaamAanlevering is given, it replaces the first table name and every later
            // row is removed, so only that table is loaded. With 3 rows, i=3 removes index 2 and
            // i=2 removes index 1, which leaves one row.
            if (TabelNaamAanlevering != "")
            {
                Tabellen.Rows[0]["FormVeldTabel"] = TabelNaamAanlevering;
                for (int i = Tabellen.Rows.Count; i > 1; i--)
                {
                    Tabellen.Rows.Remove(Tabellen.Rows[i - 1]);
                }
            }
            if ((Tabellen.Rows.Count == 0) && Program.ZendatixMedewerker)
            {
                FormulierNaam = FormulierNaam == "" ? "Geen formuliernaam opgegeven" : FormulierNaam;
                ZendatixMessageBoxNew.Show("Geen tabellen voor " + FormulierNaam, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            // Each pass handles one table. Every "goto L0" skips the rest of the pass and lands on
            // the step that advances j.
            int j = 0;
            while (j < Tabellen.Rows.Count)
            {
                string TabelNaam;
                // With Clienttabel -1 the metadata name is used unchanged. Otherwise the name is
                // prefix + zero-padded client number + metadata name: prefix "AA", client 7 and 3
                // digits give "AA007" before the table name. PadLeft never shortens a longer
                // number.
                if (Clienttabel == -1)
                {
                    TabelNaam = Tabellen.Rows[j]["FormVeldTabel"].ToString();

                }
                else
                {
                    TabelNaam = TabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + Tabellen.Rows[j]["FormVeldTabel"].ToString();
                }
                // The field list is looked up under the unprefixed metadata table name, not the
                // physical TabelNaam.
                DataTable TabelVelden1 = await ZoekFormulierVelden(FormulierNaam, Tabellen.Rows[j]["FormVeldTabel"].ToString());
                // Rows with FormKeyVeld = 1 mark the key field. Only the first such row is used.
                DataRow[] TabelRows = TabelVelden1.Select("FormKeyVeld = 1");
                if (TabelVelden1.Rows.Count == 0)
                {
                    ZendatixMessageBoxNew.Show("In de tabel FormulierVelden moet de tabel " + Tabellen.Rows[j]["FormVeldTabel"].ToString() + " nog gedefinieerd worden, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return false;
                }
                if (TabelRows.Length > 0)
                {
                    // TabelAanmaakStatement holds the key column name, which is later passed to
                    // MaakSQLText as the column in the where clause.
                    TabelAanmaakStatement = TabelRows[0]["FormVeldTabelVeld"].ToString();
                    string sFormVeldFormVeld = TabelRows[0]["FormVeldFormVeld"].ToString();
                    pubCurrentControl = null;
                    // The control is first looked up among the form's direct children by name,
                    // where the indexer gives null when it is not found. Only then is
                    // getFromTabControls searched.
                    if (frm.Controls[sFormVeldFormVeld] == null)
                    {
                        pubCurrentControl = getFromTabControls(frm, sFormVeldFormVeld);
                    }
                    else
                    {
                        pubCurrentControl = frm.Controls[sFormVeldFormVeld];
                    }
                    if (pubCurrentControl == null)
                    {
                        ZendatixMessageBoxNew.Show("Ernstige fout, ga niet door maar waarschuw Zendatix Consultancy\r\nGeef de volgende informatie door:\r\nCurrentControl is null, " + sFormVeldFormVeld, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                    // When no integer key was passed and the key is numeric (FormKeyVeldInt "1"),
                    // the key is read from the control's text. Convert.ToInt32 throws on text that
                    // is not a number. With LaadSleutelveld0 set, a key of 0 is kept as it is, so
                    // record 0 can be loaded.
                    if ((pubCurrentControl != null) && (SleutelInt == 0) && !LaadSleutelveld0 && (TabelRows[0]["FormKeyVeldInt"].ToString() == "1"))
                    {
                        if (pubCurrentControl.Text != "")
                        {
                            SleutelInt = Convert.ToInt32(pubCurrentControl.Text);
                        }
                        else
                        {
                            SleutelInt = 0;
                        }
                    }
                    // For a text key (FormKeyVeldInt "0"), an empty SleutelString is taken from
                    // the control. The control text may itself be empty.
                    if ((pubCurrentControl != null) && (SleutelString == "") && (TabelRows[0]["FormKeyVeldInt"].ToString() == "0"))
                    {
                        SleutelString = pubCurrentControl.Text;
                    }

                }
                else
                {
                    // A table without a key field cannot be queried, so it is skipped. Only users
                    // with the medewerker flag see a message.
                    if (Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show("Geen sleutelveld aangetroffen voor " + Tabellen.Rows[j]["FormVeldTabel"].ToString() + " op formulier: " + FormulierNaam, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }

                    TabelAanmaakStatement = "Niks";
                    goto L0;
                }
                string sSQL;
                
                sSQL = "niks";
                // A text key takes priority over the integer key. An integer key of 0 skips the
                // table unless LaadSleutelveld0 asks for record 0 to be loaded.
                if (SleutelString.Length == 0)
                {
                    if ((SleutelInt == 0) && !LaadSleutelveld0)
                    {
                        goto L0;
                    }
                    else
                    {
                        sSQL = MaakSQLText(TabelVelden1, TabelNaam, TabelAanmaakStatement, SleutelInt, true);
                    }
                }
                else
                {
                    sSQL = MaakSQLText(TabelVelden1, TabelNaam, TabelAanmaakStatement, SleutelString, true);
                }
                // The key is remembered for the no-record case and then cleared, together with
                // LaadSleutelveld0. As a result every later table resolves its key from its own
                // key control.
                int GeladenSleutelInt = SleutelInt;
                SleutelInt = 0;
                LaadSleutelveld0 = false;
                SleutelString = "";
                // The data query always runs on Program.ConnectString. A null result ends the
                // whole load with false, and tables after this one are not loaded.
                DataTable TabelVelden = ZendatixMySql.dtAlgemeen(sSQL, Program.ConnectString);
                if (TabelVelden == null)
                {
                    return false;
                }
                // No record matches the key. Instead of filling fields, the first field row's
                // control (not necessarily the key control) gets a key value, and the rest of the
                // form keeps its contents.
                if (TabelVelden.Rows.Count == 0)
                {
                    DataRow row = TabelVelden1.Rows[0];
                    if (frm.Controls[row["FormVeldFormVeld"].ToString()] == null)
                    {
                        pubCurrentControl = getFromTabControls(frm, row["FormVeldFormVeld"].ToString());
                    }
                    else
                    {
                        pubCurrentControl = frm.Controls[row["FormVeldFormVeld"].ToString()];
                    }
                    if (pubCurrentControl == null)
                    {
                        ZendatixMessageBoxNew.Show("Currentcontrol is null, waarschuw Zendatix Consultancy, RenteNix.Formulieren.LaadStamgegevens", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        goto L0;
                    }
                    try
                    {
                        // With a positive key, frm.Tag must be a string array whose element 0
                        // becomes the control text. A Tag of another type, a null Tag or an empty
                        // array throws, and the catch below handles it.
                        if (GeladenSleutelInt > 0)
                        {
                            string[] sleutelArray = (string[])frm.Tag;
                            pubCurrentControl.Text = sleutelArray[0];
                        }
                    }
                    catch
                    {
                        // A Tag that is not an array is shown as text, through ToString, in the
                        // control.
                        if (frm.Tag != null)
                        {
                            pubCurrentControl.Text = frm.Tag.ToString();
                            goto L0;

                        }
                        // With no Tag at all, the control's current text is stored into frm.Tag.
                        frm.Tag = pubCurrentControl.Text;
                    }
                    goto L0;
                }
                else
                {
                    string sFormVeldFormVeld2;
                    // A record was found, and row 0 of the result is copied into each field's
                    // control. Fields whose control cannot be found are reported and skipped.
                    foreach (DataRow rw in TabelVelden1.Rows)
                    {
                        sFormVeldFormVeld2 = rw["FormVeldFormVeld"].ToString();
                        if (frm.Controls[sFormVeldFormVeld2] == null)
                        {
                            pubCurrentControl = getFromTabControls(frm, sFormVeldFormVeld2);
                        }
                        else
                        {
                            pubCurrentControl = frm.Controls[sFormVeldFormVeld2];
                        }
                        if (pubCurrentControl == null)
                        {
                            ZendatixFoutmelding("CurrentControl is null, " + sFormVeldFormVeld2, "RenteNix.Formulieren.LaadStamgegevens", "Waarschijnlijk een veld niet goed benoemd");
                        }
                        else if (!Convert.ToBoolean(rw["AlleenSave"]))
                        {
                            // Fields flagged AlleenSave are not loaded. The remaining fields are
                            // handled by the first flag that is true, checked in this order: date,
                            // rich text, multi-column combo box, check box, and otherwise plain
                            // text.
                            if (Convert.ToBoolean(rw["FormDatumVeld"]))
                            {
                                String sFormVedTabelVeld = rw["FormVeldTabelVeld"].ToString();
                                string sFormVeldTabelVeld = rw["FormVeldTabelVeld"].ToString();
                                // The column arrives already formatted as dd-MM-yyyy by the
                                // DATE_FORMAT in MaakSQLText, under the same column name.
                                string RowValue = TabelVelden.Rows[0][sFormVeldTabelVeld].ToString();
                                try
                                {
                                    // An empty date leaves the control's current text unchanged.
                                    if (RowValue!="")
                                    {
                                        DateTime myValue = Convert.ToDateTime(RowValue, CultureInfo.GetCultureInfo("nl-NL")); //Harde vastlegging nl-NL, perspectief is nl-BE, dan is het 01 maart 206
                                        // "05-03-2024" is parsed with nl-NL as 5 March and shown
                                        // again as 05-03-2024, so the displayed format does not
                                        // depend on the machine's culture.
                                        pubCurrentControl.Text = myValue.ToString("dd-MM-yyyy");

                                    }
                                }
                                catch (Exception FrmDatumErr)
                                {
                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show("RenteNix.Formulieren, FormDatumVeld, foutmelding: " + FrmDatumErr.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                                    }
                                    else
                                    {
                                        ZendatixFoutmelding("Iets met een datumveld in formulier: " + frm.Name + "\r\n" + sFormVedTabelVeld, "RenteNix.Formulieren.LaadStamgegevens", FrmDatumErr.Message);
                                    }

                                }
                            }
                            else if (Convert.ToBoolean(rw["FrmRtb"]))
                            {
                                String sFormVedTabelVeld = rw["FormVeldTabelVeld"].ToString();
                                // Setting Rtf throws on text that is not valid RTF, and the cast
                                // throws when the control is not a RichTextBox. In both cases the
                                // raw value is put into Text instead.
                                try
                                {

                                    ((RichTextBox)pubCurrentControl).Rtf = TabelVelden.Rows[0][sFormVedTabelVeld].ToString();
                                }
                                catch (Exception FrmRtbErr)
                                {
                                    String err = FrmRtbErr.Message;
                                    pubCurrentControl.Text = TabelVelden.Rows[0][sFormVedTabelVeld].ToString();
                                }
                            }
                            else if (Convert.ToBoolean(rw["FrmMcb"]))
                            {
                                string SourceTable;
                                string McbMember;
                                // The lookup table name is always built with prefix and padded
                                // client number, even when Clienttabel is -1.
                                SourceTable = TabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + rw["McbSourceTable"].ToString();
                                McbMember = rw["McbMembers"].ToString();
                                try
                                {
                                    // The combo box is filled from every row of the lookup table,
                                    // selecting only the columns listed in McbMembers.
                                    DataTable FrmMcbTabel = ZendatixMySql.dtAlgemeen("select " + McbMember + " from " + SourceTable + ";");
                                    MultiColumnComboBox cmb = (MultiColumnComboBox)pubCurrentControl;
                                    cmb.DataSource = FrmMcbTabel;
                                    string[] aMember;
                                    // The comma-separated member list gives one column per name.
                                    // The first name is the value member and the last is the
                                    // display member, so "Id,Code,Naam" gives value Id and display
                                    // Naam.
                                    aMember = McbMember.Split(',');
                                    foreach (string C1 in aMember)
                                    {
                                        cmb.Columns.Add(new MultiColumnComboBox.Column(C1));
                                    }
                                    cmb.ValueMember = aMember[0];
                                    cmb.DisplayMember = aMember[aMember.Length - 1];
                                    cmb.ShowColumns = true;
                                    cmb.ShowColumnHeader = true;
                                }
                                catch (Exception FrmMCBerr)
                                {
                                    string err = FrmMCBerr.Message;
                                    // A failed lookup query or a cast failure skips only this
                                    // field, and loading goes on with the next one.
                                    continue;
                                }
                            }
                            else if (Convert.ToBoolean(rw["FormCheckBox"]))
                            {
                                String sFormVeldTabelVeld = rw["FormVeldTabelVeld"].ToString();
                                String sFormVeldFormVeld = rw["FormVeldFormVeld"].ToString();
                                // The cast throws when the control is not a CheckBox. That
                                // exception is not caught here.
                                CheckBox chkVeld = (CheckBox)pubCurrentControl;
                                if (chkVeld == null)
                                {
                                    if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                                    {
                                        ZendatixMessageBoxNew.Show("Checkbox control " + sFormVeldFormVeld + " niet gevonden op formulier " + frm.Name + "\r\n Waarschuw Zendatix Consultancy.", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                                    }
                                }
                                else
                                {
                                    // An empty or null column leaves the box unchecked. Any other
                                    // value goes through Convert.ToBoolean.
                                    if (TabelVelden.Rows[0][sFormVeldTabelVeld.Trim()].ToString() == "")
                                    {
                                        chkVeld.Checked = false;

                                    }
                                    else
                                    {
                                        chkVeld.Checked = Convert.ToBoolean(TabelVelden.Rows[0][sFormVeldTabelVeld.Trim()]);
                                    }
                                }
                            }
                            else
                            {
                                // The FrmEncrypted column may be missing from the metadata table.
                                // Reading it then throws, and the field is treated as not
                                // encrypted.
                                bool FrmEncrypted = false;
                                try
                                {
                                    FrmEncrypted = Convert.ToBoolean(rw["FrmEncrypted"]);
                                }
                                catch
                                {
                                    // MessageEncrypted is static, so the missing-column notice
                                    // appears once per process for both load methods.
                                    if (Program.ZendatixMedewerker && !MessageEncrypted)
                                    {
                                        ZendatixMessageBoxNew.Show("Voeg het veld FrmEncrypted nog toe aan AAAccFormulierVelden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                                        MessageEncrypted = true;
                                    }
                                }
                                try
                                {
                                    // The column name is trimmed before lookup, so stray spaces in
                                    // the metadata are ignored.
                                    string sTabelVelden = TabelVelden.Rows[0][rw["FormVeldTabelVeld"].ToString().Trim()].ToString();
                                    if (FrmEncrypted)
                                    {
                                        // Encrypted fields are decrypted before display. A decrypt
                                        // failure is caught below like any other read error.
                                        pubCurrentControl.Text = Encryptie.Decrypt(sTabelVelden,true);
                                    }
                                    else
                                    {
                                        pubCurrentControl.Text = sTabelVelden;
                                    }
                                }
                                //Databasevelden kunnen ook null zijn,dus dit fout opvangen en doorgaan met de rest.
                                catch (Exception LaadStamgegevensErr)
                                {
                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show(LaadStamgegevensErr.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                                    }
                                }
                            }
                        }

                    }
                }
            // Every skip and every finished table reaches this step, which moves on to the next
            // table.
            L0:
                int i = j;
                j = i + 1;
            }
            // True is returned once every table has been visited, whether each was loaded, left
            // empty or skipped.
            return true;
        }
        /// <summary>
        /// Laadt de formulier bij Sleutelwaarde en FormulierNaam, hier wordt het stamgegevensformulier gevuld
        /// </summary>
        /// <param name="frm">Formulier</param>
        /// <param name="SleutelInt">Bij een bestaand formulier de waarde van het SleutelVeld (Integer)</param>
        /// <param name="SleutelString">Bij een bestaand formulier de waarde van het SleutelVeld (String)</param>
        /// <param name="Clienttabel">Voor een mysql database met clienttabellen, het tabelnummer uit de begincode van de stamgegeventabel</param>
        /// <param name="TabelPrefix">Het begin van de stamgegevenstabellen</param>
        /// <param name="AantalCijfersClientTabel">Het aantal cijfers van Clienttabel</param>
        /// <param name="ConnectString">Connectiestring van de server waar de stamgegevens staan, standaard Program.ConnectString</param>
        /// <param name="FormulierNaam">Naam van het formulier in de formulierveldentabel, standaard de naam van het formulier</param>
        /// <param name="ConnectStringFormulierVelden">Connectiestring van de Server waar de formulierveldentabel op staat, meestal niet meegegven want deze staan op de centrale server, 
        ///                                           tenzij het aan de client is aangeleverd om alles in 1 keer te kunnen aanleveren
        /// </param>
        /// <param name="TabelPrefixFormulierVelden">Tabelprefix van de formuliervelden, standaard Program.ApplicatiePrefix</param>
        /// <param name="TabelNaamAanlevering">Indien opgegeven wordt alleen deze tabel gebruikt in plaats van de tabellen van het formulier</param>
        /// <returns>True bij een goede afsluiting, False bij een fout</returns>
        public static async Task<bool> LaadStamgegevensAsync(Form frm, int SleutelInt, string SleutelString = "", int Clienttabel = -1, String TabelPrefix = "", int AantalCijfersClientTabel = -1, string ConnectString = "", String FormulierNaam = "", string ConnectStringFormulierVelden = "", string TabelPrefixFormulierVelden = "", string TabelNaamAanlevering = "")
        {
            // Works like LaadStamgegevens but with configurable servers: table names are read
            // fresh from ccFormulierVelden on ConnectStringFormulierVelden on every call, and data
            // is read from ConnectString with a fallback to Program.ConnectString. It does not
            // support LaadSleutelveld0. A TabelNaamAanlevering value only triggers a notice for
            // medewerker users and is then applied below.
            if (TabelNaamAanlevering != "")
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Onderzoek wat de parameter TabelNaamAanlevering inhoudt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }
            // The key passed in is captured before any key is read from controls. It is used as
            // the text for a new record when the form Tag gives no key. With SleutelInt 0 and no
            // string key this holds "0".
            string WaardeSleutelVeld = SleutelInt.ToString();// Als SleutelInt == 0 en SleutelString == "" dan krijgen de 2 sleutelvelden als waarde ""
            if (SleutelString != "")
            {
                WaardeSleutelVeld = SleutelString;
            }
            // Clienttabel -2 selects Program.Vestiging as the client number, and -1 keeps
            // unprefixed table names.
            if (Clienttabel == -2)
            {
                Clienttabel = Program.Vestiging;
            }
            if (TabelPrefix == "")
            {
                TabelPrefix = Program.ApplicatiePrefix;
            }
            if (AantalCijfersClientTabel == -1)
            {
                AantalCijfersClientTabel = Program.AantalCijfersClientTabel;
            }
            // Every empty connection or prefix argument falls back to Program.ConnectString or
            // Program.ApplicatiePrefix.
            if (ConnectString == "")
            {
                ConnectString = Program.ConnectString;
            }
            if (FormulierNaam == "") { FormulierNaam = frm.Name; }
            if (ConnectStringFormulierVelden == "")
            {
                ConnectStringFormulierVelden = Program.ConnectString;
            }
            if (TabelPrefixFormulierVelden == "")
            {
                TabelPrefixFormulierVelden = Program.ApplicatiePrefix;
            }
            // A connection string without "server" is replaced by Program.ConnectString only when
            // the medewerker flag is set. Otherwise it is used as given.
            if (ConnectString.IndexOf("server") == -1)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Geen geldige connectstring", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    ConnectString = Program.ConnectString;
                }
            }
            // The form's tables come from the given metadata server and prefix, so no shared cache
            // is read or filled here.
            DataTable Tabellen = await ZendatixMySql.dtAlgemeenAsync("select distinct FormVeldTabel from " + TabelPrefixFormulierVelden + "ccFormulierVelden where FormVeldFormulier = '" + FormulierNaam + "';", ConnectStringFormulierVelden);
            string TabelAanmaakStatement;
            // The row-count check means an empty table list is never indexed. With rows, only the
            // given table remains, as in LaadStamgegevens.
            if ((TabelNaamAanlevering != "") && (Tabellen.Rows.Count > 0))
            {
                Tabellen.Rows[0]["FormVeldTabel"] = TabelNaamAanlevering;
                for (int i = Tabellen.Rows.Count; i > 1; i--)
                {
                    Tabellen.Rows.Remove(Tabellen.Rows[i - 1]);
                }
            }
            if ((Tabellen.Rows.Count == 0) && Program.ZendatixMedewerker)
            {
                ZendatixMessageBoxNew.Show("Geen tabellen voor " + FormulierNaam, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            // Each pass handles one table, and every "goto L0" moves on to the next one.
            int j = 0;
            while (j < Tabellen.Rows.Count)
            {
                string TabelNaam;
                if (Clienttabel == -1)
                {
                    TabelNaam = Tabellen.Rows[j]["FormVeldTabel"].ToString();
                }
                else
                {
                    TabelNaam = TabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + Tabellen.Rows[j]["FormVeldTabel"].ToString();
                }
                DataTable FormulierVelden = await ZoekFormulierVelden(FormulierNaam, Tabellen.Rows[j]["FormVeldTabel"].ToString());
                DataRow[] TabelRows = FormulierVelden.Select("FormKeyVeld = 1");
                if (FormulierVelden.Rows.Count == 0)
                {
                    ZendatixMessageBoxNew.Show("In de tabel FormulierVelden moet de tabel " + Tabellen.Rows[j]["FormVeldTabel"].ToString() + " nog gedefinieerd worden, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return false;
                }
                if (TabelRows.Length > 0)
                {
                    TabelAanmaakStatement = TabelRows[0]["FormVeldTabelVeld"].ToString();
                    string sFormVeldFormVeld = TabelRows[0]["FormVeldFormVeld"].ToString();
                    pubCurrentControl = null;
                    if (frm.Controls[sFormVeldFormVeld] == null)
                    {
                        pubCurrentControl = getFromTabControls(frm, sFormVeldFormVeld);
                    }
                    else
                    {
                        pubCurrentControl = frm.Controls[sFormVeldFormVeld];
                    }
                    if ((pubCurrentControl == null) && Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show("Zendatix mededeling:\r\n\r\nCurrentControl is null, " + sFormVeldFormVeld, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                    // The key is read from the control only when neither key was passed, and a 0
                    // key then skips the table.
                    if ((pubCurrentControl != null) && (SleutelInt == 0) && (SleutelString == "") && (TabelRows[0]["FormKeyVeldInt"].ToString() == "1"))
                    {
                        if (pubCurrentControl.Text != "")
                        {
                            SleutelInt = Convert.ToInt32(pubCurrentControl.Text);
                        }
                        else
                        {
                            SleutelInt = 0;
                        }
                    }
                    if ((pubCurrentControl != null) && (SleutelString == "") && (TabelRows[0]["FormKeyVeldInt"].ToString() == "0"))
                    {
                        SleutelString = pubCurrentControl.Text;
                    }

                }
                else
                {
                    if (Program.ZendatixMedewerker)
                    {

                        // The table/form pairs listed here are known to have no key field, so the
                        // warning is left out for them. GetUpperBound(0) + 1 is the number of
                        // pairs, here 1.
                        string[,] strDetailSchermen = new string[1, 2] {
                                    {"ReceptStandaard","FrmBSPatientReceptMaint2015Detail"}
                                 };
                        for (int y = 0; y < strDetailSchermen.GetUpperBound(0) + 1; y++)
                        {
                            if ((strDetailSchermen[y, 0].ToString() == Tabellen.Rows[j]["FormVeldTabel"].ToString()) &&
                                (strDetailSchermen[y, 1].ToString() == FormulierNaam))
                            {
                                goto L9999;
                            }
                        }

                        ZendatixMessageBoxNew.Show("Geen sleutelveld aangetroffen voor " + Tabellen.Rows[j]["FormVeldTabel"].ToString() + " op formulier: " + FormulierNaam, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                    }

                    TabelAanmaakStatement = "Niks";
                // Listed pairs and warned tables alike are skipped, because there is no key to
                // query on.
                L9999:
                    goto L0;
                }

                string sSQL;
                
                sSQL = "niks";
                // A text key takes priority over the integer key. A key of 0 with no text key
                // skips the table.
                if (SleutelString.Length == 0)
                {
                    if (SleutelInt == 0)
                    {
                        goto L0;
                    }
                    else
                    {
                        sSQL = MaakSQLText(FormulierVelden, TabelNaam, TabelAanmaakStatement, SleutelInt, true);
                    }
                }
                else
                {
                    sSQL = MaakSQLText(FormulierVelden, TabelNaam, TabelAanmaakStatement, SleutelString, true);
                }
                // Both keys are cleared, so later tables read their keys from their own key
                // controls.
                SleutelInt = 0;
                SleutelString = "";
                // A null result from this query, or from the fallback, ends the load with false.
                DataTable TabelVelden = ZendatixMySql.dtAlgemeen(sSQL, ConnectString);

                if ((TabelVelden != null) && (TabelVelden.Rows.Count == 0)) // Kijken of bij de tweede server wel gegevens zijn, als in foutscherm 'Opnieuw inlezen' wordt gedaan
                {
                    // The fallback only applies when the data server differs from
                    // Program.ConnectString. It is tried only when the first query returned an
                    // empty table, not a null one.
                    if (ConnectString != Program.ConnectString)
                    {
                        TabelVelden = ZendatixMySql.dtAlgemeen(sSQL, Program.ConnectString);
                        // ReplicatieMededeling is static, so the notice about data taken from the
                        // general server appears once per process.
                        if ((TabelVelden != null) && (TabelVelden.Rows.Count > 0) && (!ReplicatieMededeling))
                        {
                            ZendatixMessageBoxNew.Show("In verband met vertraging in de replicatie zijn gegevens van de algemene server afgehaald", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                            ReplicatieMededeling = true;
                        }
                    }
                }
                if (TabelVelden == null)
                {
                    return false;
                }
                // No record was found. The first field row's control may receive a key value, and
                // the other controls are left as they are.
                if (TabelVelden.Rows.Count == 0)
                {
                    DataRow row = FormulierVelden.Rows[0];
                    if (frm.Controls[row["FormVeldFormVeld"].ToString()] == null)
                    {
                        pubCurrentControl = getFromTabControls(frm, row["FormVeldFormVeld"].ToString());
                    }
                    else
                    {
                        pubCurrentControl = frm.Controls[row["FormVeldFormVeld"].ToString()];
                    }
                    if (pubCurrentControl == null)
                    {
                        ZendatixMessageBoxNew.Show("Currentcontrol is null, waarschuw Zendatix Consultancy, RenteNix.Formulieren.LaadStamgegevens", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                    else if (frm.Tag != null) // En constructie in 3.0 wordt FormDokterProv in meerdere tabs opgedeeld, ivm de performance.
                    {
                        // This branch runs only when frm.Tag is set. A string array puts element 0
                        // into the control and reports the array use through the error helper. Any
                        // other Tag, or an empty array, throws, and the key captured at the start
                        // is used instead.
                        try
                        {
                            string[] sleutelArray = (string[])frm.Tag;
                            pubCurrentControl.Text = sleutelArray[0];
                            await ZendatixFoutmeldingAsync("Verouderde code bij nieuwe waarde", "RenteNix.Formulieren.LaadStamgegevensAsync", "Nieuwe waarde aan formulier gegeven via een TagArray");

                        }
                        catch
                        {
                            pubCurrentControl.Text = WaardeSleutelVeld;
                        }
                    }
                }
                else
                {
                    // A record was found, and row 0 is copied into each control by field type, in
                    // the same order of checks as LaadStamgegevens.
                    foreach (DataRow rw in FormulierVelden.Rows)
                    {
                        String sFormVeldFormVeld = rw["FormVeldFormVeld"].ToString();
                        if (frm.Controls[sFormVeldFormVeld] == null)
                        {
                            pubCurrentControl = getFromTabControls(frm, sFormVeldFormVeld);
                        }
                        else
                        {
                            pubCurrentControl = frm.Controls[sFormVeldFormVeld];
                        }
                        if (pubCurrentControl == null)
                        {
                            ZendatixMessageBoxNew.Show("Ernstige fout, ga niet door maar waarschuw Zendatix Consultancy\r\nGeef de volgende informatie door:\r\nCurrentControl = null, Formulier:" + FormulierNaam + " Formulierveld: " + sFormVeldFormVeld, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        }
                        else if (!Convert.ToBoolean(rw["AlleenSave"]))
                        {
                            if (Convert.ToBoolean(rw["FormDatumVeld"]))
                            {
                                String sFormVeldTabelVeld = rw["FormVeldTabelVeld"].ToString();
                                string RowValue = TabelVelden.Rows[0][sFormVeldTabelVeld].ToString();
                                try
                                {
                                    if (RowValue != "")
                                    {                                        
                                        // The DATE_FORMAT value dd-MM-yyyy is parsed with nl-NL.
                                        // Unlike LaadStamgegevens, it is then shown with
                                        // ToShortDateString, which follows the current culture of
                                        // the thread.
                                        DateTime myValue = Convert.ToDateTime(RowValue, CultureInfo.GetCultureInfo("nl-NL"));
                                        pubCurrentControl.Text = myValue.ToShortDateString();
                                    }
                                }
                                catch (Exception FrmDatumErr)
                                {
                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show("RenteNix.Formulieren, FormDatumVeld, foutmelding: " + FrmDatumErr.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                                    }
                                }
                            }
                            else if (Convert.ToBoolean(rw["FrmRtb"]))
                            {
                                String sFormVeldTabelVeld = rw["FormVeldTabelVeld"].ToString();
                                try
                                {
                                    ((RichTextBox)pubCurrentControl).Rtf = TabelVelden.Rows[0][sFormVeldTabelVeld].ToString();
                                }
                                catch (Exception FrmRtbErr)
                                {
                                    String err = FrmRtbErr.Message;
                                    pubCurrentControl.Text = TabelVelden.Rows[0][sFormVeldTabelVeld].ToString();
                                }
                            }
                            else if (Convert.ToBoolean(rw["FrmMcb"]))
                            {
                                string SourceTable;
                                // The lookup table name always includes prefix and padded client
                                // number. It is queried on ConnectString, the data server, with
                                // the first listed member as value and the last as display.
                                SourceTable = TabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + rw["McbSourceTable"].ToString();
                                String McbMembers = rw["McbMembers"].ToString();
                                try
                                {
                                    DataTable FrmMcbTabel = await ZendatixMySql.dtAlgemeenAsync("select " + McbMembers + " from " + SourceTable + ";", ConnectString);
                                    MultiColumnComboBox cmb = (MultiColumnComboBox)pubCurrentControl;
                                    cmb.DataSource = FrmMcbTabel;
                                    string[] aMember;
                                    aMember = McbMembers.Split(',');
                                    foreach (string C1 in aMember)
                                    {
                                        cmb.Columns.Add(new MultiColumnComboBox.Column(C1));
                                    }
                                    cmb.ValueMember = aMember[0];
                                    cmb.DisplayMember = aMember[aMember.Length - 1];
                                    cmb.ShowColumns = true;
                                    cmb.ShowColumnHeader = true;
                                }
                                catch (Exception FrmMCBerr)
                                {
                                    string err = FrmMCBerr.Message;
                                    // A failed lookup query or cast skips only this combo box
                                    // field.
                                    continue;
                                }
                            }
                            else if (Convert.ToBoolean(rw["FormCheckBox"]))
                            {
                                String sFormVeldTabelVeld = rw["FormVeldTabelVeld"].ToString();
                                // A control that is not a CheckBox throws here and the exception
                                // is not caught. An empty column unchecks the box.
                                CheckBox chkVeld = (CheckBox)pubCurrentControl;
                                if (chkVeld == null)
                                {
                                    if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                                    {
                                        ZendatixMessageBoxNew.Show("Checkbox control " + sFormVeldFormVeld + " niet gevonden op formulier " + frm.Name + "\r\n Waarschuw Zendatix Consultancy.", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                                    }
                                }
                                else
                                {
                                    if (TabelVelden.Rows[0][sFormVeldTabelVeld.Trim()].ToString() == "")
                                    {
                                        chkVeld.Checked = false;
                                    }
                                    else
                                    {
                                        chkVeld.Checked = Convert.ToBoolean(TabelVelden.Rows[0][sFormVeldTabelVeld.Trim()]);
                                    }
                                }
                            }
                            else
                            {
                                bool FrmEncrypted = false;
                                try
                                {
                                    // A missing FrmEncrypted column makes the field plain text,
                                    // and the notice about it is shared with LaadStamgegevens
                                    // through MessageEncrypted.
                                    FrmEncrypted = Convert.ToBoolean(rw["FrmEncrypted"]);
                                }
                                catch
                                {
                                    if (Program.ZendatixMedewerker && !MessageEncrypted)
                                    {
                                        ZendatixMessageBoxNew.Show("Voeg het veld FrmEncrypted nog toe aan AAAccFormulierVelden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                                        MessageEncrypted = true;
                                    }
                                }
                                try
                                {
                                    string sTabelVelden = TabelVelden.Rows[0][rw["FormVeldTabelVeld"].ToString().Trim()].ToString();
                                    if (FrmEncrypted)
                                    {
                                        // Encrypted columns are decrypted before display. Read or
                                        // decrypt errors are shown only to medewerker users, and
                                        // loading continues with the next field.
                                        pubCurrentControl.Text = Encryptie.Decrypt(sTabelVelden, true);
                                    }
                                    else
                                    {
                                        pubCurrentControl.Text = sTabelVelden;
                                    }
                                }
                                //Databasevelden kunnen ook null zijn,dus dit fout opvangen en doorgaan met de rest.
                                catch (Exception LaadStamgegevensErr)
                                {
                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show(LaadStamgegevensErr.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                                    }
                                }
                            }
                        }
                    }
                }
            // Every skip and every finished table reaches this step, which advances j.
            L0:
                int i = j;
                j = i + 1;
            }
            // True is returned even when tables were skipped for missing keys or missing records.
            return true;
        }

        /// <summary>
        /// Maakt een insert string van records in een tabel vanuit een MySQL database
        /// </summary>
        /// <param name="Server">Alleen dit meegeven als de tabel op een andere server staat</param>
        /// <param name="User">Alleen dit meegeven als de tabel op een andere server staat</param>
        /// <param name="Password">Alleen dit meegeven als de tabel op een andere server staat</param>
        /// <param name="Database">Alleen dit meegeven als de tabel op een andere server staat</param>
        /// <param name="Tabel">De tabel</param>
        /// <param name="PrimaryKeyNaam">De naam van de primary key</param>
        /// <param name="PrimaryKeyVan">Originele waarde vanaf</param>
        /// <param name="PrimaryKeyTot">Originele waarde tot</param>
        /// <returns>String met insert statements</returns>
        public static string GenerateInsertString(string Server, string User, string Password, string Database, string Tabel, string PrimaryKeyNaam, string PrimaryKeyVan, string PrimaryKeyTot)
        {
            // The connection string is built from the four parts given as arguments.
            string ConnectString = "server=" + Server + ";uid=" + User + ";pwd=" + Password + ";database=" + Database + ";CharSet=utf8";

            // Rows are selected with the key between PrimaryKeyVan and PrimaryKeyTot, both bounds
            // included. The bounds are inserted as written, without quotes.
            DataTable dt = ZendatixMySql.dtAlgemeen("Select * from " + Tabel + " where " + PrimaryKeyNaam + " >= " + PrimaryKeyVan + " and " + PrimaryKeyNaam + " <= " + PrimaryKeyTot + ";", ConnectString);
            // A null result or an empty range both give an empty string.
            if (dt == null)
            {
                return "";
            }

            if (dt.Rows.Count == 0)
            {
                return "";
            }

            // The column list is written once and reused as the opening of every row's statement.
            string sIns = "INSERT into " + Tabel + "(";

            bool Filler = true;
            for (int i = 0; i < dt.Columns.Count; i++)
            {

                if (!Filler)
                {
                    sIns += ", ";
                }
                else
                {
                    Filler = false;
                }

                sIns += dt.Columns[i].ColumnName;

            }

            sIns += ") values (";

            Filler = true;

            string sInsFinal = "";

            // Each row becomes a separate statement ending in ";\r\n". For example, Id 5 (Int32)
            // with an empty Naam (String) gives "INSERT into T(Id, Naam) values ('5', NULL);".
            for (int r = 0; r < dt.Rows.Count; ++r)
            {
                sInsFinal += sIns;

                for (int n = 0; n < dt.Columns.Count; n++)
                {
                    if (n > 0)
                    {
                        sInsFinal += ", ";
                    }

                    // Values are formatted by the .NET type the column has in the DataTable.
                    string DatType = dt.Columns[n].DataType.ToString();

                    // Both an empty string and DBNull become NULL, because both give "" through
                    // ToString.
                    if (DatType == "System.String")
                    {
                        if (dt.Rows[r][n].ToString() == "")
                        {
                            sInsFinal += "NULL";
                        }
                        else
                        {
                            sInsFinal += "'" + EscapeQuotes(dt.Rows[r][n].ToString()) + "'";
                        }
                    }
                    else if (DatType == "System.DateTime")
                    {

                        // Dates are written by MaakMySqlDatum. Null or empty dates become NULL.
                        if (dt.Rows[r][n].ToString() == "")
                        {
                            sInsFinal += "NULL";
                        }
                        else
                        {
                            sInsFinal += ZendatixMySql.MaakMySqlDatum(Convert.ToDateTime(dt.Rows[r][n]));
                        }
                    }
                    else if (DatType == "System.Int32" || DatType == "System.SByte" || DatType == "System.Int16")
                    {
                        // Int32, SByte and Int16 values are written quoted. A DBNull value becomes
                        // '' here instead of NULL.
                        sInsFinal += "'" + dt.Rows[r][n].ToString() + "'";
                    }
                    else
                    {
                        // Every other type is written unquoted with the invariant culture, so a
                        // decimal 1,5 appears as 1.5. DBNull becomes NULL.
                        sInsFinal += dt.Rows[r][n] == DBNull.Value ? "NULL" : Convert.ToString(dt.Rows[r][n], CultureInfo.InvariantCulture);
                    }
                }

                // The statement is closed, and the shared column prefix is appended again on the
                // next row.
                sInsFinal += ");\r\n";

            }
            return sInsFinal;
        }


        /// <summary>
        /// Builds a select of every FormVeldTabelVeld column of the field list, for one key value
        /// on TabelNaam. Fields Naam and GebDatum (date), key Code and value "AB" on table T give
        /// "Select Naam, DATE_FORMAT(GebDatum,'%d-%m-%Y') as GebDatum from T where((( T.Code) =
        /// 'AB'));".
        /// </summary>
        public static string MaakSQLText(DataTable FormulierVelden, string TabelNaam, string SleutelVeld, string SleutelWaarde, bool exact)
        {
            string statement = "Select ";
            for (int i = 0; i < FormulierVelden.Rows.Count; i++)
            {
                // Date columns are formatted by MySQL as dd-mm-yyyy and aliased back to their own
                // name, so callers can read them under the original column name.
                if (Convert.ToBoolean(FormulierVelden.Rows[i]["FormDatumVeld"]))
                {
                    statement += " DATE_FORMAT(" + FormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString() + ",'%d-%m-%Y') as " + FormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString() + ",";
                }
                else
                {
                    statement += FormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString() + ",";
                }
            }
            // exact compares with "=", otherwise a LIKE with % on both sides matches the value
            // anywhere in the column.
            if (exact)
            {
                statement = statement.TrimEnd(',') + " from " + TabelNaam + " where((( " + TabelNaam + "." + SleutelVeld + ") = ";
            }
            else
            {
                statement = statement.TrimEnd(',') + " from " + TabelNaam + " where((( " + TabelNaam + "." + SleutelVeld + ") like '%";
            }
            // IndexOf > 0 matches "datum" anywhere but at the start of the column name. Both
            // branches escape and quote the value in the same way.
            if (SleutelVeld.ToLower().IndexOf("datum") > 0)
            {
                statement += exact ? "'" + EscapeSqlString(SleutelWaarde) + "'));" : EscapeSqlString(SleutelWaarde) + "%'));";
            }
            else
            {
                if (exact)
                {
                    statement += "'" + EscapeSqlString(SleutelWaarde) + "'));";
                }
                else
                {
                    statement += EscapeSqlString(SleutelWaarde) + "%'));";
                }
            }
            return statement;
        }

        /// <summary>
        /// Returns null or empty input unchanged. When concatenated, null then adds nothing to the
        /// statement.
        /// </summary>
        private static string EscapeSqlString(string waarde)
        {
            if (string.IsNullOrEmpty(waarde))
            {
                return waarde;
            }
            // Backslashes are doubled and single quotes doubled, so a\b'c becomes a\\b''c inside
            // the quoted literal.
            return waarde.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// Exact is not read, so the comparison is always equality with the unquoted number. Key Id
        /// 42 on table T ends in "from T where((( T.Id) = 42));".
        /// </summary>
        public static string MaakSQLText(DataTable FormulierVelden, string TabelNaam, string SleutelVeld, int SleutelWaarde, bool Exact)
        {
            string statement = "Select ";
            for (int i = 0; i < FormulierVelden.Rows.Count; i++)
            {
                if (Convert.ToBoolean(FormulierVelden.Rows[i]["FormDatumVeld"]))
                {

                    statement += " DATE_FORMAT(" + FormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString() + ",'%d-%m-%Y') as " + FormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString() + ",";
                }
                else
                {
                    statement += FormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString() + ",";
                }
            }
            // The trailing comma of the column list is trimmed before the from clause is added.
            statement = statement.TrimEnd(',') + " from " + TabelNaam + " where((( " + TabelNaam + "." + SleutelVeld + ") = ";
            statement += SleutelWaarde.ToString() + "));";
            return statement;
        }

    }

}
